namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A SINE wave shape of steel deck.
    /// </summary> 
    public interface IIsmSineWaveSteelDeck : IIsmParametricSteelDeck
    {
        /// <summary>
        /// The depth.
        /// </summary> 
        double? Depth
        { get; set; }

        /// <summary>
        /// The thickness.
        /// </summary> 
        double? Thickness
        { get; set; }

        /// <summary>
        /// The wave length.
        /// </summary> 
        double? WaveLength
        { get; set; }

        /// <summary>
        /// Copy the shadow id if the units are compatible.
        /// </summary>
        /// <param name="distanceTolerance"></param>
        /// <param name="thicknessTolerance"></param>
        bool CopyShadowId(double distanceTolerance, double thicknessTolerance);
    }
}
