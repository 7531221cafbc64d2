namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A surface in 3D space.
    /// </summary>
    public interface IIsmSurface3D : IIsmGeometric3D
    {
        /// <summary>
        /// The kind of surface this is.
        /// </summary>
        IsmSurface3DType SurfaceType
        { get; }

        /// <summary>
        /// Whether this is a plane.
        /// </summary>
        bool IsPlanar
        { get; }

        /// <summary>
        /// The point on this Surface that is closest to a specified point.
        /// </summary>
        /// <param name="point"></param>
        IIsmPoint3D ClosestPoint(IIsmPoint3D point);

        /// <summary>
        /// The perpendicular direction (normal) to this Surface at a specified point on the Surface.
        /// </summary>
        /// <param name="point"></param>
        IIsmPoint3D NormalVectorAt(IIsmPoint3D point);

        /// <summary>
        /// Whether this Surface contains a specified point.
        /// </summary>
        /// <param name="point"></param>
        /// <param name="tolerance"></param>
        bool IsPointOnSurface(IIsmPoint3D point, double tolerance);

        /// <summary>
        /// Whether this Surface contains a specified 3D curve.
        /// </summary>
        /// <param name="curve"></param>
        /// <param name="tolerance"></param>
        bool IsCurveOnSurface(IIsmCurve3D curve, double tolerance);

        /// <summary>
        /// Moves the surface by a 3D displacement. ClosestPoint, NormalVectorAt and the on-surface
        /// tests then apply to the returned surface, not to this one.
        /// </summary>
        IIsmSurface3D Offset(IIsmPoint3D distance);

        /// <summary>
        /// IIsmTrimmedSurface3D has a matching pair of conversions that return its own type.
        /// </summary>
        IIsmSurface3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

        /// <summary>
        /// Paired with InLocalCoordinates; both take the same coordinate system argument.
        /// </summary>
        IIsmSurface3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
    }
}
