namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A Shape in 2D space.
    /// </summary>
    public interface IIsmShape2D : IIsmGeometric2D
    {
        /// <summary>
        /// What kind of Shape this is.
        /// </summary>
        IsmShape2DType ShapeType
        { get; }

        /// <summary>
        /// The number of Surfaces used to create this Shape.
        /// </summary>
        int SurfaceCount
        { get; }

        /// <summary>
        /// The area of this 2D shape.
        /// </summary>
        double Area
        { get; }

        /// <summary>
        /// The union of this Shape and another 2D Shape.
        /// </summary>
        /// <param name="otherShape"></param>
        IIsmShape2D Union(IIsmShape2D otherShape);

        /// <summary>
        /// The intersection of this Shape and another 2D Shape.
        /// </summary>
        /// <param name="otherShape"></param>
        IIsmShape2D Intersection(IIsmShape2D otherShape);

        /// <summary>
        /// This Shape minus another 2D Shape.
        /// </summary>
        /// <param name="otherShape"></param>
        IIsmShape2D Subtract(IIsmShape2D otherShape);

        /// <summary>
        /// A specified Surface this Shape.
        /// </summary>
        /// <param name="index"></param>
        IIsmSurface2D Surface(int index);

        /// <summary>
        /// Moves the shape by a displacement given as a 2D point holding the x and y distances.
        /// </summary>
        IIsmShape2D Offset(IIsmPoint2D distance);

        /// <summary>
        /// Rotates about the given center; Rotated below takes only the angle and no center.
        /// </summary>
        IIsmShape2D RotatedAbout(IIsmPoint2D center, double angle);

        IIsmShape2D Rotated(double angle);

        /// <summary>
        /// Mirroring about the y axis negates x and keeps y, so a point at (2, 3) ends up at (-2,
        /// 3).
        /// </summary>
        IIsmShape2D MirroredAboutYAxis();

        /// <summary>
        /// Takes both a proportional and an absolute tolerance, so two shapes need not match
        /// exactly to count as equal.
        /// </summary>
        bool Equals(IIsmShape2D other, double proportionalTolerance, double absoluteTolerance);
    }
}
