namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A spiral tie rebar.
    /// </summary>
    public interface IIsmSpiralTieRebar : IIsmPerpendicularRebar
    {
        /// <summary>
        /// The diameter of the loop pattern surface.
        /// </summary>
        double? Diameter
        { get; set; }
    }
}
