namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// Thing left when all points in one Volume are removed from another.
    /// </summary>
    public interface IIsmVolumeDifference3D : IIsmVolume3D
    {
        /// <summary>
        /// FirstOperand is a Volume, but SecondOperand may be any Space, as Difference(IIsmSpace3D)
        /// allows.
        /// </summary>
        IIsmVolume3D FirstOperand
        { get; }

        IIsmSpace3D SecondOperand
        { get; }


        IIsmVolumeDifference3D Offset(IIsmPoint3D distance);

        new IIsmVolumeDifference3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

        new IIsmVolumeDifference3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
    }
}
