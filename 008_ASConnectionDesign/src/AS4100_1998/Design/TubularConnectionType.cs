namespace ASConnectionDesign.AS4100_1998.Design
{
    /// <summary>
    /// Tubular Connection type.
    /// </summary>
    public enum TubularConnectionType
    {
        /// <summary>
        /// truss_X
        /// </summary>
        Truss_X = 0,

        /// <summary>
        /// Truss Y
        /// </summary>
        Truss_Y = 1,

        /// <summary>
        /// Truss K Gap
        /// </summary>
        Truss_K_gap = 2,

        /// <summary>
        /// truss_K_overlap
        /// </summary>
        Truss_K_overlap = 3
    }
}
