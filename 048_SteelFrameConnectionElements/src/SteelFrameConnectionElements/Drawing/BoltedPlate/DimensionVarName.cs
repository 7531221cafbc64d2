namespace SteelFrameConnectionElements.Drawing.BoltedPlate
{
    /// <summary>
    /// DXF variable ids of the bolt dimensions, as TDxfBoltedForBeamWeb passes them by number
    /// (SpaV 1, gage SpaH 2, LeV 4, LeH 5).
    /// </summary>
    public enum DimensionVarName
    {
        SpaV = 1,
        GageSpaH = 2,
        LeV = 4,
        LeH = 5
    }
}
