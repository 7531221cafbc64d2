namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A planar Shape.
    /// </summary>
    public interface IIsmSurface2D : IIsmShape2D
    {
        /// <summary>
        /// The generated type that best describes this Surface, e.g. CircularSurface vs PolygonSurface.
        /// </summary>
        IsmSurface2DType SurfaceType
        { get; }

        /// <summary>
        /// The Surface's outer Perimeter.
        /// </summary>
        IIsmCurve2D Perimeter
        { get; }

        /// <summary>
        /// The number of holes in this Surface.
        /// </summary>
        int HoleCount
        { get; }

        /// <summary>
        /// A specific hole in this Surface.
        /// </summary>
        /// <param name="index"></param>
        IIsmCurve2D HolePerimeter(int index);

        /// <summary>
        /// Returns a Surface, so Perimeter, HoleCount and HolePerimeter are still available on the
        /// moved result.
        /// </summary>
        IIsmSurface2D Offset(IIsmPoint2D distance);

        new IIsmSurface2D RotatedAbout(IIsmPoint2D center, double angle);

        new IIsmSurface2D Rotated(double angle);

        new IIsmSurface2D MirroredAboutYAxis();

        /// <summary>
        /// Overloads on an IIsmSurface2D argument. A call made with a plain IIsmShape2D argument
        /// binds to the inherited IIsmShape2D overload.
        /// </summary>
        new bool Equals(IIsmSurface2D other, double proportionalTolerance, double absoluteTolerance);
    }
}
