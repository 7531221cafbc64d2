namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// Thing left when all points in one Space are removed from another.
    /// </summary>
    public interface IIsmSpaceDifference3D : IIsmSpace3D
    {
        /// <summary>
        /// Operand order matters for a difference, unlike for a union or an intersection, so the
        /// two must not be swapped.
        /// </summary>
        IIsmSpace3D FirstOperand
        { get; }

        IIsmSpace3D SecondOperand
        { get; }


        IIsmSpaceDifference3D Offset(IIsmPoint3D distance);

        new IIsmSpaceDifference3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

        new IIsmSpaceDifference3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
    }
}
