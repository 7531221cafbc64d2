namespace ASConnectionDesign.AS4100_1998.Design.TrussGussetChordBranches
{
    /// <summary>
    /// Type specifillayout for On Adjust Geometry.
    /// </summary>
    public delegate void OnAdjustGeometry();

    /// <summary>
    /// Type specifillayout for On Report Load Equations.
    /// </summary>
    public delegate void OnReportLoadEquations();
}
