namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A 2D shape extruded along a line.
    /// </summary>
    public interface IIsmSolidExtrusion3D : IIsmSolid3D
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
        IIsmSurface2D BaseSurface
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
        /// Returns the extrusion type, so CoordinateSystem, BaseSurface, Thickness and Placement
        /// are still reachable after a move.
        /// </summary>
        IIsmSolidExtrusion3D Offset(IIsmPoint3D distance);

        /// <summary>
        /// The new modifier narrows the return type. An implementing class must also supply the
        /// inherited IIsmSolid3D member, for example through an explicit interface implementation.
        /// </summary>
        new IIsmSolidExtrusion3D InLocalCoordinates(IIsmCoordinateSystem3D coordinateSystem);

        /// <summary>
        /// Narrowed in the same way as InLocalCoordinates and takes the same kind of coordinate
        /// system.
        /// </summary>
        new IIsmSolidExtrusion3D InGlobalCoordinates(IIsmCoordinateSystem3D coordinateSystem);
    }
}
