/*
 * Declares a 2D perimeter surface with offset, rotation about a point or the origin, and Y-axis
 * mirroring, each returning an IIsmPerimeterSurface2D.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
    public interface IIsmPerimeterSurface2D : IIsmSurface2D
    {
        IIsmPerimeterSurface2D Offset(IIsmPoint2D distance);
        IIsmPerimeterSurface2D RotatedAbout(IIsmPoint2D center, double angle);
        IIsmPerimeterSurface2D Rotated(double angle); // (this one about 0,0)
        IIsmPerimeterSurface2D MirroredAboutYAxis();
    }
}
