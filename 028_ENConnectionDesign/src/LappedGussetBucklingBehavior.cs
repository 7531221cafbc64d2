namespace ENConnectionDesign
{
    /// <summary>
    /// Lapped gusset buckling behavior cases
    /// </summary>
    public enum LappedGussetBucklingBehavior
    {
        /// <summary>
        /// CaseNone is zero, so an uninitialised value reads as no buckling case.
        /// </summary>
        CaseNone,
        CaseA,
        CaseB1,
        CaseB2,
        CaseC
    }
}
