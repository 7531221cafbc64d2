namespace ASConnectionDesign
{
    /// <summary>
    /// Type of edge in a element.
    /// </summary>
    public enum ElementEdgeType
    {
        /// <summary>
        /// edge has been produced by guillotine or oxy-cut.
        /// </summary>
        Sheared = 0,

        /// <summary>
        /// edge has been produced by a saw or torch.
        /// </summary>
        MachineCut = 1,

        /// <summary>
        /// edge has been produced by rolling or by planing or machining of a sheared or a flame cut plate edge.
        /// </summary>
        RolledEdge = 2,

        End = 3,

        Other = 4,

        Horizontal = 5,

        Vertical = 6
    }
}
