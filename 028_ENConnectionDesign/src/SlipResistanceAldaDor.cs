namespace ENConnectionDesign
{    
    /// <summary>
    /// Slip resistance aldador condition cases
    /// </summary>
    public enum SlipResistanceAldaDor
    {
        /// <summary>
        /// Serviceability is zero and therefore the default state.
        /// </summary>
        Serviceability,
        Ultimate
    }
}
