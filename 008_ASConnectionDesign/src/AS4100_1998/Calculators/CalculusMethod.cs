namespace ASConnectionDesign.AS4100_1998.Calculators
{
    /// <summary>
    /// The flow type for calculations.
    /// </summary>
    public enum CalculusMethod
    {
        /// <summary>
        /// Elastic Method.
        /// </summary>
        Elastic = 0,

        /// <summary>
        /// Plastic Method.
        /// </summary>
        Plastic = 1
    }
}
