namespace ConnectionDesignFramework.Database
{
    /// <summary>
    /// Variable IDs of the EN gusset plate connection's member inputs (GPlateCBB's numbering, as its
    /// EqualData and AcquireData number them) under the names part 029's view model uses.
    /// </summary>
    public enum ProposedConnectionAttributes
    {
        HasLLBrace = 42,
        HasLRBrace = 43,
        AlignBeams = 44,
        Column_Section = 45,
        Column_Material = 46,
        ColumnOrientation = 47,
        IsColumnEnd = 48,
        SupportingMemberFlangePosition = 49,
        RightBeam_Section = 50,
        RightBeam_Material = 51,
        RightBeamFlangePosition = 52,
        LeftBeam_Section = 53,
        LeftBeam_Material = 54,
        LeftBeamFlangePosition = 55
    }
}
