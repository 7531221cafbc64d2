namespace AISCConnectionDesign.LanguageStrings
{
    /// <summary>
    /// Capacity names of the base plate and its anchors (the Name of ReportCapacity), numbered on
    /// from the part's highest capacity number (Reports.EReportTagType's).
    /// </summary>
    public static class BasePlateReportsInfo
    {
        public const int ConcreteBearingId = 447;
        public const int PlateYieldingAtBearingId = 448;
        public const int PlateYieldingAtTensionId = 449;
        public const int ColumnWeldId = 450;
        public const int ShearLugConcreteBearingId = 451;
        public const int ShearLugFlexureId = 452;
        public const int ShearLugWeldId = 453;
        public const int GussetWeldId = 454;
        public const int AnchorSteelTensionId = 455;
        public const int AnchorConcreteBreakoutTensionId = 456;
        public const int AnchorPulloutId = 457;
        public const int AnchorSideFaceBlowoutId = 458;
        public const int AnchorSteelShearId = 459;
        public const int AnchorConcreteBreakoutShearId = 460;
        public const int AnchorPryoutId = 461;
        public const int AnchorTensionShearInteractionId = 462;
    }
}
