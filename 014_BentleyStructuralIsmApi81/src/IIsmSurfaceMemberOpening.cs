namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A region inside a Surface Member that has not properties - always zero thickness and density.
    /// </summary>
    public interface IIsmSurfaceMemberOpening : IIsmSubObject
    {
        /// <summary>
        /// Copy the shadow id case sensitive by name.
        /// </summary>
        /// <param name="tolerance"></param>
        bool CopyShadowId(double tolerance);

        /// <summary>
        /// Checks if the boundary point ordering is the same, if not reverse them in one of the boundaries and save during the adjusting process.
        /// </summary>
        bool CopyShadowBoundaryPointOrder();

        /// <summary>
        /// The Surface Member in which this Opening is.
        /// </summary>
        IIsmSurfaceMember SurfaceMember
        { get; }

        /// <summary>
        /// The location and boundary of this planar Opening.
        /// </summary>
        /// <remarks>
        /// The boundary must be planar and lie along the xy plane on the SurfaceMemberSurface.
        /// </remarks>
        IIsmTrimmedSurface3D Location
        { get; set; }

        /// <summary>
        /// An Opening has zero thickness and density, so its boundary is all that describes it.
        /// Location must be planar and lie on the xy plane of the member surface.
        /// </summary>
        new IIsmCurve3D GetPlanarBoundary();

        /// <summary>
        /// The boundary must be planar. ForceBoundaryToBeInSurfaceMemberSurface projects a boundary
        /// onto the parent member's surface.
        /// </summary>
        new void SetPlanarBoundary(IIsmCurve3D planarBoundary);

        /// <summary>
        /// Project boundary onto parent surface member surface.
        /// </summary>
        void ForceBoundaryToBeInSurfaceMemberSurface();
    }
}
