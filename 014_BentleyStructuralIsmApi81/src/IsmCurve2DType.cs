/*
 * Enumerates the kinds of 2D curve, with Unset as the zero default.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
    public enum IsmCurve2DType { Unset = 0, CircularArc = 100, CurveChain = 200, EllipticalArc = 250, LineSegment = 300, Polyline = 400 };
}
