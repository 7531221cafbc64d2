namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A region within a Surface Member.
    /// </summary>
    public interface IIsmSurfaceMemberRegion : IIsmPropertyHolder
    {
        /// <summary>
        /// The location and boundary of this planar SurfaceMemberRegion.
        /// </summary>
        /// <remarks>
        /// The boundary must be planar and lie along the xy plane on the SurfaceMemberSurface.
        /// </remarks>
        IIsmTrimmedSurface3D Location
        { get; set; }

        /// <summary>
        /// Location must be planar and lie on the xy plane of the member surface. IsPlanar is true
        /// when every boundary curve is planar.
        /// </summary>
        new IIsmCurve3D GetPlanarBoundary();

        /// <summary>
        /// A curve that is not planar breaks the Location rule. Point order also matters:
        /// CopyShadowBoundaryPointOrderAndAdjustAll reverses one boundary when the two orders
        /// differ, so reversing a curve here changes how the region lines up with its shadow.
        /// </summary>
        new void SetPlanarBoundary(IIsmCurve3D planarBoundary);

        /// <summary>
        /// Which side of the underlaying Member's surface is used as the plane on which the member's Region lies on.
        /// </summary>
        IsmPlacementSurface? PlacementSurface
        { get; set; }

        /// <summary>
        /// Whether the Member or Region behaves like a shell or a membrane.
        /// </summary>
        IsmSurfaceMemberBendingBehavior? BendingBehavior
        { get; set; }

        /// <summary>
        /// Surface member region thickness.  Can be Unset to derive thickness from material.
        /// </summary>
        double? Thickness
        { get; set; }

        /// <summary>
        /// The offset distance from the SurfaceMember's surface in this Region's plane.
        /// </summary>
        double? SurfaceOffset
        { get; set; }

        /// <summary>
        /// The orientation of the axis used to define strength and flexibility of members.
        /// </summary>
        IIsmPoint3D RAxisOrientation
        { get; set; }

        /// <summary>
        /// The Material from which this Region is constructed.
        /// </summary>
        IIsmSurfaceMemberMaterial Material
        { get; set; }

        /// <summary>
        /// Each boundary curve is planar.
        /// </summary>
        bool IsPlanar
        { get; }

        /// <summary>
        /// True if this region uses a solid material, false if it uses a steel deck.
        /// </summary>
        bool HasSolidMaterial
        { get; }

        /// <summary>
        /// Checks if the boundary point ordering is the same, if not reverse them in one of the boundaries and save during the adjusting process.
        /// </summary>
        bool CopyShadowBoundaryPointOrderAndAdjustAll();

        // Copy the bending behavior from a compatible shadow. If not possible adjust the offset. Does not compare based on tolerance. The one passed in is precise.
        bool CopyCompatibleShadowBendingBehavior();
    }
}
