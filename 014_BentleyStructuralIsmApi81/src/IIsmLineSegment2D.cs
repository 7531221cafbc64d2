/*
 * Declares a 2D line segment as an IIsmCurve2D, adding no members.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
    public interface IIsmLineSegment2D : IIsmCurve2D
    {
    }
}
