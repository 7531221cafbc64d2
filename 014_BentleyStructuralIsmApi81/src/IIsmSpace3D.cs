namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// Any object having (possibly zero) volume.
    /// </summary>
    public interface IIsmSpace3D : IIsmGeometric3D
    {
        /// <summary>
        /// What kind of Space this is.
        /// </summary>
        IsmSpace3DType SpaceType
        { get; }

        /// <summary>
        /// The thing these Spaces have in common.
        /// </summary>
        /// <param name="other"></param>
        IIsmSpace3D Intersection(IIsmSpace3D other);

        /// <summary>
        /// Result when one Space is removed from another.
        /// </summary>
        /// <param name="other"></param>
        IIsmSpace3D Difference(IIsmSpace3D other);

        /// <summary>
        /// Everything in two Spaces.
        /// </summary>
        /// <param name="other"></param>
        IIsmSpace3D Union(IIsmSpace3D other);

        /// <summary>
        /// This is the base of the Offset chain; each derived Space type declares Offset again with
        /// its own return type.
        /// </summary>
        IIsmSpace3D Offset(IIsmPoint3D distance);

        /// <summary>
        /// InLocalCoordinates and InGlobalCoordinates form a pair, and derived types hide both with
        /// new.
        /// </summary>
        IIsmSpace3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

        /// <summary>
        /// Paired with InLocalCoordinates and takes the same coordinate system argument.
        /// </summary>
        IIsmSpace3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
    }
}
