/*
 * Narrows the space operations of IIsmSpace3D so that offsets and coordinate changes return a
 * volume.
 */
namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A volume having a surface area.
    /// </summary>
    public interface IIsmVolume3D : IIsmSpace3D
    {
        IIsmVolume3D Intersection(IIsmSpace3D other);

        IIsmVolume3D Difference(IIsmSpace3D other);

        /// <summary>
        /// Union accepts only another volume, while Intersection and Difference accept any space.
        /// </summary>
        IIsmVolume3D Union(IIsmVolume3D other);


        IIsmVolume3D Offset(IIsmPoint3D distance);

        new IIsmVolume3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

        new IIsmVolume3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
    }
}
