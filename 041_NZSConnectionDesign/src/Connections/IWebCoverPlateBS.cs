/*
 * Declares the settings of a cover plate splice between a left and a right member as an extension
 * of IConnection. Loads is read-only, while every other member is a read-write input: global
 * design options, the section, material and orientation of each member, shared plate settings, and
 * then matching left and right groups for bolts, holes, edge distances, welds and plate size.
 */
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

namespace NZSConnectionDesign.Connections
{
	public interface IWebCoverPlateBS : IConnection
	{
		/// <summary>
		/// Get-only, so callers can work with the returned load object but cannot replace it.
		/// </summary>
		LoadsSerV2Ax Loads { get; }
		ElementEdgeType EdgeType { get; set; }
		bool IsCorrosionExposed { get; set; }
		bool ThreadsIncludedInShearPlane { get; set; }
		bool ConsiderSlipResistanceAtBeam { get; set; }
		/// <summary>
		/// A plain double rather than a Quantity, so it carries no unit.
		/// </summary>
		double FrictionCoefficient { get; set; }
		bool MomentConnectionExist { get; set; }
		bool CenteredMembers { get; set; }
		Quantity Setback { get; set; }
		string LMemberSection { get; set; }
		string LMemberPlateMaterial { get; set; }
		BuiltUpIFlangePosition LeftBeamFlangePosition { get; set; }
		SectionRotationAngle LeftBeamRotation { get; set; }
		string RMemberSection { get; set; }
		string RMemberPlateMaterial { get; set; }
		BuiltUpIFlangePosition RightBeamFlangePosition { get; set; }
		SectionRotationAngle RightBeamRotation { get; set; }
		/// <summary>
		/// A single plate thickness with no left or right pair, unlike the bolt and edge settings
		/// below.
		/// </summary>
		Quantity PlateTp { get; set; }
		string LPlateMaterial { get; set; }
		PlateComponentType PlateType { get; set; }
		bool SymmetricalConnection { get; set; }
		bool PlateNp { get; set; }
		ConnectionPosition PosC { get; set; }
		Quantity WeldSetBack { get; set; }
		WeldingCategory WeldCategory { get; set; }
		/// <summary>
		/// Typed as ConnectionTypes rather than bool, so it holds a connection kind, not a yes/no
		/// flag.
		/// </summary>
		ConnectionTypes LMemberPlateBoltsBolted { get; set; }
		string LMemberPlateBoltsBolt { get; set; }
		Quantity LeftBoltDistanceToTopBeamFlange { get; set; }
		/// <summary>
		/// Bolt counts are plain ints, unlike the spacings and edge distances, which are Quantity
		/// values.
		/// </summary>
		int LMemberPlateBoltsNcol { get; set; }
		int LMemberPlateBoltsNrow { get; set; }
		Quantity LMemberPlateBoltsSpaH { get; set; }
		Quantity LMemberPlateBoltsSpaV { get; set; }
		Quantity LPlateLev { get; set; }
		Quantity LPlateLeh { get; set; }
		HoleTypes LMemberPlateBoltsBoltHT { get; set; }
		SlotDirection LMemberPlateBoltsBoltVertSlot { get; set; }
		HoleTypes LPlateBoltsBoltHT { get; set; }
		SlotDirection LPlateBoltsBoltVertSlot { get; set; }
		Quantity efL { get; set; }        // [vc3 Left endplate,PLATE1] Point of force application[vc3]
		string LMemberPlateWeldsWeld { get; set; }
		Quantity LMemberPlateWeldsWeldSize { get; set; }
		Quantity LPlateB { get; set; }        // [vc4.1] Plate width for End plate or 2 flat plates with common centreline
		Quantity LPlateL { get; set; }        // [vc4.2] Plate depth for End plate or 2 flat plates
		/// <summary>
		/// The right-hand group repeats the left-hand bolt, hole, edge distance and weld settings
		/// for the right member.
		/// </summary>
		ConnectionTypes RMemberPlateBoltsBolted { get; set; }
		string RMemberPlateBoltsBolt { get; set; }
		Quantity RightBoltDistanceToTopBeamFlange { get; set; }
		int RMemberPlateBoltsNcol { get; set; }
		int RMemberPlateBoltsNrow { get; set; }
		Quantity RMemberPlateBoltsSpaH { get; set; }
		Quantity RMemberPlateBoltsSpaV { get; set; }
		Quantity RPlateLev { get; set; }
		Quantity RPlateLeh { get; set; }
		HoleTypes RMemberPlateBoltsBoltHT { get; set; }
		SlotDirection RMemberPlateBoltsBoltVertSlot { get; set; }
		HoleTypes RPlateBoltsBoltHT { get; set; }
		SlotDirection RPlateBoltsBoltVertSlot { get; set; }
		Quantity efR { get; set; }        // [vc3 ]Point of force application
		string RMemberPlateWeldsWeld { get; set; }
		Quantity RMemberPlateWeldsWeldSize { get; set; }
		Quantity RPlateB { get; set; }        // [vc4.1] plate width for End plate or plate1
	}
}
