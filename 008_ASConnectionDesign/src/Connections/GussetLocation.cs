namespace ASConnectionDesign.Connections
{
    /// <summary>
    /// Options for gusset location Upper or Lower in the chord.
    /// </summary>
    internal enum GussetLocation
    {
        /// <summary>
        /// Upper position.
        /// </summary>
        Upper = 0,

        /// <summary>
        /// Lower position.
        /// </summary>
        Lower = 1
    }
}
