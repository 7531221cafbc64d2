namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// Angle unit.
    /// </summary>
    public enum IsmAngleUnit
    {
        /// <summary>Angle unit not specified.</summary>
        Unset = 0,

        /// <summary>Represents a degree.</summary>
        Degree = 10,

        /// <summary>Represents a radian.</summary>
        Radian = 20
    }
}
