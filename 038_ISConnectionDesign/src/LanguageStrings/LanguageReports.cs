namespace ISConnectionDesign.LanguageStrings
{
    /// <summary>
    /// Capacity names of the directly welded plate design's checks: the capacity descriptors of the
    /// same checks (the gusset, member and support checks numbered 150 to 159 and the web checks).
    /// </summary>
    internal static class LanguageReports
    {
        public const int GussetSectionYielding = CapacityDescriptors.MemberYieldingNormalStress;
        public const int GussetShearYielding = CapacityDescriptors.BeamShearYielding;
        public const int GussetCombinedWeldStrength = CapacityDescriptors.MemberWeldShear;
        public const int GussetEdgeShearYielding = CapacityDescriptors.GussetEdgeShearStress;
        public const int GussetEdgeTensionYielding = CapacityDescriptors.GussetEdgeTensionStress;
        public const int MemberWebInTransverseTension = CapacityDescriptors.WebInTransverseTension;
        public const int MemberWebInTransverseCompression = CapacityDescriptors.WebInTransverseCompression;
        public const int MemberChordFaceFailure = CapacityDescriptors.SupportHSSChordPlastification;
        public const int RolledColumnWebInShear = CapacityDescriptors.ColumnWebPanelShearResistance;
        public const int MemberCapacityFinPlateConnectedIBeamFlangeTransverseTension = CapacityDescriptors.ColumnWebTyingCapacity;
        public const int MemberCapacityFinPlateConnectedHollowSectionWallTransverseTension = CapacityDescriptors.ColumnWallTyingCapacity;
    }
}
