using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// A member with surface-like dimensions.
    /// </summary>
    public interface IIsmSurfaceMember : IIsmSpanningMember, IIsmSurfaceMemberRegion
    {
        /// <summary>
        /// The kind of member this member is usually thought of as, such as Floor or Shear Wall.
        /// </summary>
        IsmSurfaceMemberUse? Use
        { get; set; }

        /// <summary>
        /// The kind of system this is.
        /// </summary>
        IsmSurfaceMemberSystemKind? SystemKind
        { get; set; }

        /// <summary>
        /// Checks only the member's base surface; the inherited IsPlanar checks the boundary curves
        /// instead.
        /// </summary>
        bool IsBaseSurfacePlanar();

        /// <summary>
        /// Add a Surface Member Modifier to this Surface Member.
        /// </summary>
        /// <param name="id"></param>
        IIsmSurfaceMemberModifier AddModifier(string id);

        /// <summary>
        /// Add a Surface Member Opening to this Surface Member.
        /// </summary>
        /// <param name="id"></param>
        IIsmSurfaceMemberOpening AddOpening(string id);

        /// <summary>
        /// Modifiers added to this Surface Member.
        /// </summary>
        IList<IIsmSurfaceMemberModifier> Modifiers
        { get; }

        /// <summary>
        /// Openings added to this Surface Member.
        /// </summary>
        IList<IIsmSurfaceMemberOpening> Openings
        { get; }

        /// <summary>
        /// Returns all regions contained within or regions/openings modifying this surface member.
        /// </summary>
        IList<IIsmSurfaceMemberRegion> AllRegions
        { get; }

        /// <summary>
        /// If all proper regions use the same material.
        /// </summary>
        bool HasUniformMaterial
        { get; }

        /// <summary>
        /// Sets the same material for all regions.
        /// </summary>
        /// <param name="material"></param>
        void SetUniformMaterial(IIsmSurfaceMemberMaterial material);

        bool SetUseBasedOnBoundary();

        /// <summary>
        /// Returns bool?, so callers must handle null as a third result besides corner and not
        /// corner.
        /// </summary>
        bool? IsCornerNode(IIsmNode node, double tolerance);

        /// <summary>
        /// Takes the same two tolerances as IsInteriorNode. Give both the same values so that a
        /// node is judged against the same corner and edge bands.
        /// </summary>
        bool? IsEdgeNode(IIsmNode node, double cornerTolerance, double edgeTolerance);

        bool? IsInteriorNode(IIsmNode node, double cornerTolerance, double edgeTolerance);

        /// <summary>
        /// Takes the single tolerance that IsCornerNode uses.
        /// </summary>
        IList<IIsmNode> CornerNodes(double tolerance);

        bool AlignNodes();

        /// <summary>
        /// AutoArea, AutoVolume and AutoWeight are nullable, so treat null as no value rather than
        /// as zero.
        /// </summary>
        double? AutoArea
        { get; }

        double? AutoVolume
        { get; }

        double? AutoWeight
        { get; }

        /// <summary>
        /// Returns double?, so a member whose area cannot be found can yield null instead of 0.
        /// </summary>
        double? CalculateArea();

        double? CalculateVolume();

        double? CalculateWeight();

        // Copy SystemKind from compatible shadow Surface Member if defined.
        bool CopyCompatibleShadowSystemKind();

        // Set this surface member's surface and same as the given parameter. If not possible update the modifiers and openings and continue checking all values.
        bool SetPlacementSurfaceAndAdjustAll(IsmPlacementSurface placementSurface);

        // Copy Placement Surface from compatible shadow Surface Member into this Surface Member. If not possible update the modifiers and openings and continue checking all values.
        bool CopyShadowPlacementSurfaceAndAdjustAll();

        // Check if the orientation is a shadow and adjust the modifiers and openings and the one.  
        // Otherwise, it is adjust the modifiers and openings, reverse their orientation, and continue checking all values.
        bool CopyShadowBoundaryOrientationAndAdjustAll();

        // Copy BoundaryOrientationProjection, BoundaryVertexOrder, SystemKind and PlacementSurface from the shadow surface member into this surface member
        bool CopyShadowId(double tolerance);

        // Reverse the boundary orientation and boundary vertex order
        void ReverseOrientation();
       
        /// <summary>
        /// ReverseOrientation and the CopyShadow methods above align orientation and vertex order,
        /// which is part of reaching a comparable form.
        /// </summary>
        void PutInStandardForm();
    }
}
