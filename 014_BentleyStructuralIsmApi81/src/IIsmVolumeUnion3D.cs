namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A Volume built of one or more other Volumes.
    /// </summary>
    public interface IIsmVolumeUnion3D : IIsmVolume3D
    {
        ///<summary>
        /// The first Volume from which the union is built.
        /// </summary>
        IIsmVolume3D FirstOperand
        { get; }

        /// <summary>
        /// The second Volume from which the union is built.
        /// </summary>
        IIsmVolume3D SecondOperand
        { get; }

        /// <summary>
        /// Both operands are Volumes, as Union(IIsmVolume3D) requires, unlike in the difference and
        /// intersection types.
        /// </summary>
        IIsmVolumeUnion3D Offset(IIsmPoint3D distance);

        new IIsmVolumeUnion3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

        new IIsmVolumeUnion3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
    }
}
