namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A 2D shape extruded along a line.
    /// </summary>
    public interface IIsmVolumeExtrusion3D : IIsmVolume3D
    {
        /// <summary>
        /// The coordinate system employed by the extrusion. The Shape is on the XY plane. The line is along the z axis.
        /// </summary>
        /// <remarks>
        /// The coordinate system has the same units as the Model in which it resides.
        /// </remarks>
        IIsmCoordinateSystem3D CoordinateSystem
        { get; }

        /// <summary>
        /// The shape that is extruded.
        /// </summary>
        IIsmShape2D BaseShape
        { get; }

        /// <summary>
        /// The distance traversed by the extruded shape.
        /// </summary>
        /// <remarks>
        /// This values is in the same units as the model in which tis extrusion resides.
        /// </remarks>
        double Thickness
        { get; }

        /// <summary>
        /// Where the 2D Shape in positioned along the Extrusion's line.
        /// </summary>
        /// <remarks>
        /// The placement may not be Unset.
        /// </remarks>
        IsmExtrusionPlacement Placement
        { get; }

        /// <summary>
        /// Same layout as IIsmSolidExtrusion3D, except that BaseShape is any IIsmShape2D rather
        /// than a single surface. Placement may not be Unset, so a placement must always be given.
        /// </summary>
        IIsmVolumeExtrusion3D Offset(IIsmPoint3D distance);

        /// <summary>
        /// The new modifier narrows the return type; an implementing class must also supply the
        /// inherited IIsmVolume3D member.
        /// </summary>
        new IIsmVolumeExtrusion3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

        new IIsmVolumeExtrusion3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
    }
}
