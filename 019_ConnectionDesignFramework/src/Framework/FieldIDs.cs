namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// Variable IDs of the braces' fields of the vertical X-brace gusset view model (upper right, upper
    /// left and lower left brace).
    /// </summary>
    public enum FieldIDs
    {
        URBrace_Invert = 14,
        URBrace_GussetPlate_Le = 15,
        URBrace_GussetPlate_LeS = 16,
        URBrace_GussetPlate_LeI = 17,
        ULBrace_Section = 18,
        ULBrace_Material = 19,
        ULBrace_SlopeAngle = 20,
        ULBrace_Rotation = 21,
        ULBrace_DoubleSection = 22,
        ULBrace_OSL = 23,
        ULBrace_LSOG = 24,
        ULBrace_Invert = 25,
        ULBrace_GussetPlate_Le = 26,
        ULBrace_GussetPlate_LeS = 27,
        ULBrace_GussetPlate_LeI = 28,
        LLBrace_Section = 29,
        LLBrace_Material = 30,
        LLBrace_SlopeAngle = 31,
        LLBrace_Rotation = 32,
        LLBrace_DoubleSection = 33,
        LLBrace_OSL = 34,
        LLBrace_LSOG = 35,
        LLBrace_Invert = 36,
        LLBrace_GussetPlate_Le = 37,
        LLBrace_GussetPlate_LeS = 38,
        LLBrace_GussetPlate_LeI = 39
    }
}
