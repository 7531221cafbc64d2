namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A Space that contains the points shared by two other Spaces.
    /// </summary>
    public interface IIsmSpaceIntersection3D : IIsmSpace3D
    {
        /// <summary>
        /// An intersection is symmetric, so swapping FirstOperand and SecondOperand gives the same
        /// set of points.
        /// </summary>
        IIsmSpace3D FirstOperand
        { get; }

        IIsmSpace3D SecondOperand
        { get; }


        IIsmSpaceIntersection3D Offset(IIsmPoint3D distance);

        new IIsmSpaceIntersection3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

        new IIsmSpaceIntersection3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
    }
}
