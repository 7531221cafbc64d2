namespace NZSConnectionDesign.NZS3404_1997.Design
{
    /// <summary>
    /// Capacity names (the numbers the connection classes label capacities by) of the NZS designs.
    /// </summary>
    internal static class CapacityNotesNumbers
    {
        public const int CapacityNote_007_WebWeldResistance = 7;
        public const int CapacityNote_069_TopFlangeTransverseWeldResistance = 69;
        public const int CapacityNote_070_BottomFlangeTransverseWeldResistance = 70;
        public const int CapacityNote_132_ConnectionDesignShearResistance = 132;
        public const int CapacityNote_133_ConnectionDesignMomentResistance = 133;
        public const int CapacityNote_134_BeamWebShearWithMaximumFlexureResistance = 134;
    }
}
