namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// The kind of procedure used to test concrete compressive strength in ultimate states. Affects property calculations.
    /// </summary>
    public enum IsmConcreteCompressiveStrengthTest
    {
        /// <summary>
        /// Unset.
        /// </summary>
        Unset = 0,

        /// <summary>
        /// Tested using a standard British cube.
        /// </summary>
        BritishStandardsCube = 10,

        /// <summary>
        /// Tested using a standard cylinder.
        /// </summary>
        StandardCylinder = 20
    }
}
