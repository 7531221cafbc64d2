namespace ASConnectionDesign
{
    /// <summary>
    /// Serviceability, main meaning of maximum load acceptable without joint maintenance.
    /// Ultimate, load when slip occurs.
    /// </summary>
    public enum SlipResistanceLimitState
    {
        /// <summary>
        /// Ultimate.
        /// </summary>
        Ultimate = 0,

        /// <summary>
        /// Serviceability.
        /// </summary>
        Serviceability = 1
    }
}
