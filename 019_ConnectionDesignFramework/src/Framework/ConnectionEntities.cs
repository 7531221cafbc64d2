namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// Variable IDs of the EN gusset plate connection's brace inputs (GPlateCBB's numbering, as its
    /// EqualData and AcquireData number them) under the names part 029's view model uses.
    /// </summary>
    public enum ConnectionEntities
    {
        URBrace_Section = 56,
        URBrace_Material = 57,
        URBrace_SlopeAngle = 58,
        URBrace_Rotation = 59,
        URBrace_OSL = 60,
        URBrace_LSOG = 61,
        URBrace_Invert = 62,
        URBrace_dV = 63,
        URBrace_WP_x = 64,
        URBrace_WP_y = 65,
        URBrace_GussetPlate_Le = 66,
        URBrace_GussetPlate_LeS = 67,
        URBrace_GussetPlate_LeI = 68,
        ULBrace_Section = 69,
        ULBrace_Material = 70,
        ULBrace_SlopeAngle = 71,
        ULBrace_Rotation = 72,
        ULBrace_OSL = 73,
        ULBrace_LSOG = 74,
        ULBrace_Invert = 75,
        ULBrace_dV = 76,
        ULBrace_WP_x = 77,
        ULBrace_WP_y = 78,
        ULBrace_GussetPlate_Le = 79,
        ULBrace_GussetPlate_LeS = 80,
        ULBrace_GussetPlate_LeI = 81
    }
}
