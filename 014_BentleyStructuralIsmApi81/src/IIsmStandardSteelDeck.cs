namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A standard shape of steel deck.
    /// </summary> 
    public interface IIsmStandardSteelDeck : IIsmParametricSteelDeck
    {
        /// <summary>
        /// The bottom horizontal width.
        /// </summary> 
        double? BottomHorizontalWidth
        { get; set; }

        /// <summary>
        /// The depth.
        /// </summary> 
        double? Depth
        { get; set; }

        /// <summary>
        /// The diagonal width.
        /// </summary> 
        double? DiagonalWidth
        { get; set; }

        /// <summary>
        /// The thickness.
        /// </summary> 
        double? Thickness
        { get; set; }

        /// <summary>
        /// The top horizontal width.
        /// </summary> 
        double? TopHorizontalWidth
        { get; set; }

        /// <summary>
        /// Copy the shadow id if the units are compatible.
        /// </summary>
        /// <param name="distanceTolerance"></param>
        /// <param name="thicknessTolerance"></param>
        bool CopyShadowId(double distanceTolerance, double thicknessTolerance);
    }
}
