namespace ASConnectionDesign.AS4100_1998.Design.BearingPad
{
    /// <summary>
    /// Message codes of the support side checks; each value is the number in its name (code 8, the
    /// weld category, is the one DesignCodeAS.CheckWeldCategoryForRecommendedDetailing returns).
    /// </summary>
    enum ESupportBeamSideErrorMessages
    {
        ERROR_8 = 8,
        ERROR_13 = 13
    }
}
