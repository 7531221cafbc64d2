namespace AISCConnectionDesign.LanguageStrings
{
    /// <summary>
    /// Warning ids of the flange plate designs, numbered on from ReportsInfo.BeamFlangeInSupportId.
    /// </summary>
    public enum Messages
    {
        TransverseBoltSpacingInBeamFlangeAdequate = 94,
        MinimumTransverseBoltSpacingInBeamFlangeAdequate = 95,
        BottomPlateWidthInBeamAnsweredToOptimization = 96,
        BottomPlateWidthInSupportAnsweredToOptimization = 97,
        TopPlateWidthInBeamAnsweredToOptimization = 98,
        TopPlateWidthInSupportAnsweredToOptimization = 99,
        BeamSetbackBiggerThanPlate = 100,
    }
}
