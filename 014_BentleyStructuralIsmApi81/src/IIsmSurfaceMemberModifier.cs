namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A region inside a Surface Member that overlays some characteristic on the underlaying Member.
    /// </summary>
    public interface IIsmSurfaceMemberModifier : IIsmSubObject, IIsmSurfaceMemberRegion
    {
        /// <summary>
        /// Modifier use.
        /// </summary>
        IsmSurfaceMemberModifierUse? Use
        { get; set; }

        /// <summary>
        /// Copy Shadow Id case sensitive by name. Copy Use enum into UserString if same string. Copy
        /// ModificationPriority into General userString if same string.
        /// </summary>
        /// <param name="tolerance">Tolerance value to be used with the Use method.</param>
        bool CopyShadowId(double tolerance);

        /// <summary>
        /// Matches the shadow by ModificationPriority rather than by name, as CopyShadowId does. A
        /// priority of 1 outranks 2, 3 and so on, and the priority is int?, so it can also be null.
        /// </summary>
        bool CopyShadowIdByModificationPriority();

        /// <summary>
        /// The Member this Modifier resides in.
        /// </summary>
        IIsmSurfaceMember SurfaceMember
        { get; }

        /// <summary>
        /// Order which the modifier is considered for overlay on its Member's boundaries.
        /// </summary>
        /// <remarks>
        /// 1 is the highest priority.
        /// </remarks>
        int? ModificationPriority
        { get; set; }

        // Set surface member modifier surface and same as the given parameter. If not possible update the modifier offset and continue checking all values.
        bool SetPlacementSurfaceAndAdjustOffset(IsmPlacementSurface placementSurface);

        // Copy Placement Surface from compatible shadow into this Modifier and adjust the modifier offset if needed.
        bool CopyShadowPlacementSurfaceAndAdjustOffset();

        /// <summary>
        /// Project boundary onto parent surface member surface.
        /// </summary>
        void ForceBoundaryToBeInSurfaceMemberSurface();
    }
}
