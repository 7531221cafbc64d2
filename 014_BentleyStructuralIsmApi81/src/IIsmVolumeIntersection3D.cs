namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A Volume that contains the points shared by two other Volumes.
    /// </summary>
    public interface IIsmVolumeIntersection3D : IIsmVolume3D
    {
        /// <summary>
        /// SecondOperand may be any Space; the result is still a Volume because it lies within
        /// FirstOperand.
        /// </summary>
        IIsmVolume3D FirstOperand
        { get; }

        IIsmSpace3D SecondOperand
        { get; }


        IIsmVolumeIntersection3D Offset(IIsmPoint3D distance);

        new IIsmVolumeIntersection3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

        new IIsmVolumeIntersection3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
    }
}
