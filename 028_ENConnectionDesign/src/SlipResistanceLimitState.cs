namespace ENConnectionDesign
{    
    /// <summary>
    /// Slip resistance limit state condition cases
    /// </summary>
    public enum SlipResistanceLimitState
    {
        /// <summary>
        /// Serviceability is zero and therefore the default state.
        /// </summary>
        Serviceability,
        Ultimate
    }
}
