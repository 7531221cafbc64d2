/*
 * Declares a 3D line segment as an IIsmCurve3D, adding no members.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
    public interface IIsmLineSegment3D : IIsmCurve3D
    {
    }
}
