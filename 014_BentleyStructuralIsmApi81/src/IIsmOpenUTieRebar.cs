namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// This interface represents an open column rebar that is 
    /// located perpendicular to its layout path.
    /// </summary>
    public interface IIsmOpenUTieRebar : IIsmPerpendicularRebar
    {
        /// <summary>
        /// Both sizes are nullable, so either may be left unset.
        /// </summary>
        double? Depth { get; set; }       // Z distance
        double? Width { get; set; }       // X distance
    }
}
