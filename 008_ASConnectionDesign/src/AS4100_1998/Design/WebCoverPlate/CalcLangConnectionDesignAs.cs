namespace ASConnectionDesign.AS4100_1998.Design.WebCoverPlate
{
    /// <summary>
    /// The capacity names of the web cover plate's checks, passed to ReportCapacity as numbers;
    /// they follow the last capacity number the part's other designs report (377).
    /// </summary>
    internal enum CalcLangConnectionDesignAs
    {
        CDWCP_IndividualBoltShearInInteriorSurface = 378,
        CDWCP_BoltsSlipInInteriorSurface,
        CDWCP_BoltBearingAgainstPlate,
        CDWCP_BoltBearingAgainstMember,
        CDWCP_BoltVerticalTearingAgainstPlate,
        CDWCP_BoltHorizontalTearingAgainstPlatePositive,
        CDWCP_BoltHorizontalTearingAgainstPlateNegative,
        CDWCP_BoltVerticalTearingAgainstMember,
        CDWCP_BoltHorizontalTearingAgainstMember,
        CDWCP_PlateShearCapacity,
        CDWCP_PlateNetShearRupture,
        CDWCP_PlateBlockShearRupture,
        CDWCP_PlateBendingCapacity,
        CDWCP_PlateFlexuralRupture,
        CDWCP_PlateGrossAreaTension,
        CDWCP_PlateNetAreaTension,
        CDWCP_PlateBlockShearRuptureTension,
        CDWCP_MemberWebBlockShearRuptureTension,
        CDWCP_PlateAxialCompression,
        CDWCP_InteractionBendingAxialCapacity,
        CDWCP_WeldGroupCapacity,
    }
}
