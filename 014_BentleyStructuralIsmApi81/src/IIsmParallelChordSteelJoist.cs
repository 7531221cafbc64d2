/*
 * Declares a parallel-chord steel joist with an optional depth and bearing.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
    public interface IIsmParallelChordSteelJoist : IIsmParametricSteelJoist
    {
        double? Depth { get; set; }
        IsmSteelJoistBearing? Bearing { get; set; }

        bool CopyShadowId(double depthTolerance);
    }
}
