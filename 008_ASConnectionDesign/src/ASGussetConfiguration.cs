namespace ASConnectionDesign
{
    /// <summary>
    /// Type of Gusset Configuration.
    /// </summary>
    public enum ASGussetConfiguration
    {
        /// <summary>
        /// Corner Braced chord.
        /// </summary>
        Corner = 0,

        /// <summary>
        /// Y-braced chord.
        /// </summary>
        Y = 1,

        /// <summary>
        /// K-braced chord.
        /// </summary>
        K = 2,

        UnTyped = 3
    }
}
