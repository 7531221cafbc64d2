namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A volume having a surface area.
    /// </summary>
    public interface IIsmSolid3D : IIsmVolume3D
    {
        /// <summary>
        /// Declared again here so that a caller holding a Solid gets a Solid back.
        /// </summary>
        IIsmSolid3D Offset(IIsmPoint3D distance);

        IIsmSolid3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

        IIsmSolid3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
    }
}
