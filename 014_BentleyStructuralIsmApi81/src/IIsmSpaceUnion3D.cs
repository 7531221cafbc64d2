namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A Space built of one or more other Spaces.
    /// </summary>
    public interface IIsmSpaceUnion3D : IIsmSpace3D
    {
        ///<summary>
        /// The first Space from which the union is built.
        /// </summary>
        IIsmSpace3D FirstOperand
        { get; }

        /// <summary>
        /// The second Space from which the union is built.
        /// </summary>
        IIsmSpace3D SecondOperand
        { get; }

        /// <summary>
        /// Returns the union type, so FirstOperand and SecondOperand are still reachable after the
        /// move.
        /// </summary>
        IIsmSpaceUnion3D Offset(IIsmPoint3D distance);

        /// <summary>
        /// The new modifier hides the IIsmSpace3D conversions so that a union comes back.
        /// </summary>
        new IIsmSpaceUnion3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

        new IIsmSpaceUnion3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
    }
}
