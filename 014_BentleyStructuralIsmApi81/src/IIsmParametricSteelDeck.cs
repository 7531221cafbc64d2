/*
 * Declares a steel deck whose profile dimensions are read through bool-returning methods with out
 * parameters, one method per deck geometry.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
    public interface IIsmParametricSteelDeck : IIsmSteelDeck
    {
        bool GetStandardDeckDimensions(out double depth, out double topHorizontalWidth, out double diagonalWidth, out double bottomHorizontalWidth);
        bool GetSineWaveDeckDimensions(out double depth, out double waveLength);
    }
}
