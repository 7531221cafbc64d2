/*
 * Defines a spanning member along a 3D curve, with an orientation vector, material, section and
 * placement point. It carries start and end reactions, end fixities, steel connection tags,
 * ordered nodes and shear stud zones. Length, volume and weight are given both as Auto values and
 * as Calculate methods. Several bool-returning methods change the location and related settings
 * together, or copy values from a shadow.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmCurveMember : IIsmSpanningMember, IIsmMember, IIsmObject, IIsmPropertyHolder
	{
		IsmCurveMemberUse? Use { get; set; }

		IsmCurveMemberAxialBehavior? AxialBehavior { get; set; }

		double? Camber { get; set; }

		IIsmPoint3D Orientation { get; set; }

		IIsmCurve3D Location { get; set; }

		IsmCurveMemberSystemKind? SystemKind { get; set; }

		IIsmCurveMemberMaterial Material { get; set; }

		IIsmSection Section { get; set; }

		IsmSectionPlacementPoint? PlacementPoint { get; set; }

		bool? MirrorShapeAboutYAxis { get; set; }

		double? ReactionForceAtStart { get; set; }

		double? ReactionForceAtEnd { get; set; }

		double? ReactionMomentAtStart { get; set; }

		double? ReactionMomentAtEnd { get; set; }

		IsmLimitState? ReactionLimitState { get; set; }

		IList<string> SteelConnectionTagAtStart { get; set; }

		IList<string> SteelConnectionTagAtEnd { get; set; }

		IList<IIsmNode> NodesInOrder { get; }

		IIsmNode FirstNode { get; }

		IIsmNode LastNode { get; }

		/// <summary>
		/// These node tests take a tolerance and return bool?, so a caller must handle null as well
		/// as true and false.
		/// </summary>
		bool? IsStartNode(IIsmNode node, double tolerance);

		bool? IsEndNode(IIsmNode node, double tolerance);

		bool? IsInteriorNode(IIsmNode node, double tolerance);

		bool AlignNodes();

		/// <summary>
		/// Twelve fixity flags follow: suffix 1 and suffix 2 each cover translation and rotation
		/// about R, S and T, six per suffix.
		/// </summary>
		bool? RAxisTranslationFixity1 { get; set; }
		
		bool? SAxisTranslationFixity1 { get; set; }
		
		bool? TAxisTranslationFixity1 { get; set; }
		
		bool? RAxisRotationFixity1 { get; set; }
		
		bool? SAxisRotationFixity1 { get; set; }
		
		bool? TAxisRotationFixity1 { get; set; }
		
		bool? RAxisTranslationFixity2 { get; set; }
		
		bool? SAxisTranslationFixity2 { get; set; }
		
		bool? TAxisTranslationFixity2 { get; set; }
		
		bool? RAxisRotationFixity2 { get; set; }
		
		bool? SAxisRotationFixity2 { get; set; }
		
		bool? TAxisRotationFixity2 { get; set; }
		
		bool SetUseBasedOnLocation();

		/// <summary>
		/// Zones created here appear in ShearStudZones and ShearStudZonesInOrder, and
		/// TotalShearStudCount is nullable.
		/// </summary>
		IIsmShearStudZone AddShearStudZone();

		IList<IIsmShearStudZone> ShearStudZones { get; }

		IList<IIsmShearStudZone> ShearStudZonesInOrder { get; }

		int? TotalShearStudCount { get; }

		/// <summary>
		/// Takes a stud count, while CopyShadowId takes a tolerance and the other CopyShadow
		/// methods here take nothing.
		/// </summary>
		bool CopyShadowShearStudZones(int studCount);

		double? AutoLength { get; }

		double? AutoVolume { get; }

		double? AutoWeight { get; }

		double? CalculateLength();

		double? CalculateVolume();

		double? CalculateWeight();

		/// <summary>
		/// The frame comes back as an IIsmCoordinateSystem3D, so its conversion methods can map
		/// points and vectors at the start.
		/// </summary>
		IIsmCoordinateSystem3D CoordinateSystemAtStart();

		bool ReverseLocationAndAdjustAll();

		bool SetPlacementPointAndAdjustLocation(IsmSectionPlacementPoint placementPoint);

		bool ForceOrientationPerpendicularToLocation();

		bool CopyShadowMirrorAndAdjustAll();

		bool CopyShadowPlacementPointAndAdjustLocation();

		bool CopyCompatibleShadowSystemKind();

		bool CopyShadowId(double tolerance);

		void PutInStandardForm();
	}
}
