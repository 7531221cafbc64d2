namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A bounded Surface.
    /// </summary>
    public interface IIsmTrimmedSurface3D : IIsmGeometric3D
    {
        /// <summary>
        /// The un-bounded Surface used by this bounded Surface.
        /// </summary>
        IIsmSurface3D Surface
        { get; }

        /// <summary>
        /// The boundaries of this trimmed Surface.
        /// </summary>
        IIsmCurve3D[] Boundaries
        { get; }

        /// <summary>
        /// Returns a trimmed surface, so Boundaries move together with Surface. Boundaries is an
        /// array, so its length is fixed for each returned instance.
        /// </summary>
        IIsmTrimmedSurface3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

        IIsmTrimmedSurface3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

        /// <summary>
        /// Creates opening location base on the current trimmed surface 3D.
        /// </summary>
        /// <param name="openingBoundary">The opening boundary</param>
        IIsmTrimmedSurface3D CreateOpeningLocation(IIsmCurve3D openingBoundary);

        /// <summary>
        /// Creates opening location base on the current trimmed surface 3D.
        /// </summary>
        /// <param name="openingBoundary">The opening boundary</param>
        /// <param name="projectionDirection">The oppening projection direction</param>
        IIsmTrimmedSurface3D CreateOpeningLocation(IIsmCurve3D openingBoundary, IIsmPoint3D projectionDirection);
    }
}
