/*
 * Declares a steel joist whose parameters are read back through bool-returning methods that fill
 * out parameters, one method per joist kind.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
    public interface IIsmParametricSteelJoist : IIsmSteelJoist
    {
        bool GetParallelChord(out double depth, out IsmSteelJoistBearing bearing);
        bool GetSjiGirderParallelChord(out double depth, out int spaces, out double pointLoad,
            out IsmLimitState loadKind, out IsmSteelJoistBearing bearing);
    }
}
