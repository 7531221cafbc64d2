namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// The way the properties are specified of computed for a concrete material.
    /// </summary>
    public enum IsmConcretePropertyCalc
    {
        /// <summary>
        /// Unset.
        /// </summary>
        Unset = 0,

        /// <summary>
        /// Indicates whether the concrete properties are computed according to a specified code.
        /// </summary>
        PerCode = 10,

        /// <summary>
        /// Indicates whether the concrete properties are specified independently from a code.
        /// </summary>
        Specified = 20
    }
}
