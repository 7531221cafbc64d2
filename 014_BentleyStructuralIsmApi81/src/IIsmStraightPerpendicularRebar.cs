namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A Perpendicular Rebar shaped as a line.
    /// </summary>
    public interface IIsmStraightPerpendicularRebar : IIsmPerpendicularRebar
    {
        /// <summary>
        /// The length of the line formed by this Perpendicular Rebar.
        /// </summary>
        double? Length
        { get; set; }
    }
}
