namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A single rebar.
    /// </summary>
    public interface IIsmSingleRebar : IIsmParallelRebar
    {
        /// <summary>
        /// The angle, in radians, of the first bend where the rebar turns to the pattern surface.
        /// </summary>
        double? StartHookDirection
        { get; set; }

        /// <summary>
        /// The angle, in radians, of the last bend where the rebar turns to the pattern surface.
        /// </summary>
        double? EndHookDirection
        { get; set; }
    }
}
