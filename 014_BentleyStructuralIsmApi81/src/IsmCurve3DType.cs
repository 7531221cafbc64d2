/*
 * Enumerates the kinds of 3D curve; unlike the 2D list, it includes Bspline.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
    public enum IsmCurve3DType { Unset = 0, CircularArc = 20, CurveChain = 30, EllipticalArc = 40, LineSegment = 100, Polyline = 200, Bspline = 300 };
}
