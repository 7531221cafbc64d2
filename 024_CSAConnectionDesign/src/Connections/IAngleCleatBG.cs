/*
 * Defines an angle-cleat connection's inputs over IConnection, sharing most members with
 * IAngleCleatBCW but adding centered and DistTopGirder and lacking ColumnEnd. Loads is read-only
 * and implementer-owned. The rest are settable inputs that the interface neither orders nor
 * checks. Dimensions are Quantity values with units.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
namespace CSAConnectionDesign.Connections
{
	#region AngleCleatBG

	public interface IAngleCleatBG : IConnection
	{

		LoadsV2Ax Loads { get; }
		/// <summary>
		/// Written as an expanded property block, but it declares the same plain get/set as the
		/// one-line members.
		/// </summary>
		bool OppositeConnection
		{
			get; set;
		}

		bool ShearedEdges { get; set; }
		bool ThreadsIncludedInShearPlane { get; set; }
		bool ConsiderSlipResistanceAtBeam { get; set; }
		SurfaceClass ContactSurfaceClass { get; set; }
		// Beam plate related properties
		string BeamSection { get; set; }
		string BeamPlateMaterial { get; set; }
		/// <summary>
		/// The lowercase name is used as is; its type is written with the full
		/// SteelFrameConnectionElements namespace.
		/// </summary>
		SteelFrameConnectionElements.GirderBeamAlignment centered { get; set; }
		/// <summary>
		/// A Quantity, so this distance carries its unit like the other dimensions.
		/// </summary>
		Quantity DistTopGirder { get; set; }
		double SkewAngle { get; set; }
		double SlopeAngle { get; set; }
		Quantity ConnEccHrz { get; set; }
		Quantity Setback { get; set; }
		BuiltUpIFlangePosition BeamFlangePosition { get; set; }
		SectionRotationAngle Rotation { get; set; }
		// Truss connection
		Quantity Dc1 { get; set; }
		Quantity Ct { get; set; }
		Quantity Dc2 { get; set; }
		Quantity Cb { get; set; }
		// Support plate related properties
		string SupportSection { get; set; }
		string SupportPlateMaterial { get; set; }
		/// <summary>
		/// The support group has no ColumnEnd flag, unlike IAngleCleatBCF and IAngleCleatBCW.
		/// </summary>
		BuiltUpIFlangePosition SupportFlangePosition { get; set; }
		// Angle cleat seat related properties
		string Angle { get; set; }
		string CangleMaterial { get; set; }
		bool ShortSideOnBeam { get; set; }
		bool Double { get; set; }
		Quantity Length { get; set; }
		ConnectionPosition PosC { get; set; }
		Quantity DistTopEdge { get; set; }
		// Bolt group and welds related properties
		ConnectionTypes BeamPlateBoltsBolted { get; set; }
		string BeamPlateBoltsBolt { get; set; }
		/// <summary>
		/// Counts are plain ints that the interface leaves unchecked, so zero or negative values
		/// pass through to implementers.
		/// </summary>
		int BeamPlateBoltsNcol { get; set; }
		int BeamPlateBoltsNrow { get; set; }
		Quantity BeamPlateBoltsSpaH { get; set; }
		Quantity BeamPlateBoltsSpaV { get; set; }
		Quantity BeamSidePlateLev { get; set; }
		Quantity BeamSidePlateLeh { get; set; }
		/// <summary>
		/// Hole type and slot direction are separate for the plate bolts and the side plate on each
		/// side, four pairs in all.
		/// </summary>
		HoleTypes BeamPlateBoltsBoltHT { get; set; }
		SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }
		HoleTypes BeamSidePlateBoltHT { get; set; }
		SlotDirection BeamSidePlateBoltVertSlot { get; set; }
		string BeamPlateWeldsWeld { get; set; }
		Quantity BeamPlateWeldsWeldSize { get; set; }
		ConnectionTypes SupportPlateBoltsBolted { get; set; }
		string SupportPlateBoltsBolt { get; set; }
		int SupportPlateBoltsNcol { get; set; }
		int SupportPlateBoltsNrow { get; set; }
		Quantity SupportPlateBoltsSpaH { get; set; }
		Quantity SupportPlateBoltsSpaV { get; set; }
		Quantity SupSidePlateLev { get; set; }
		Quantity SupSidePlateLeh { get; set; }
		HoleTypes SupportPlateBoltsBoltHT { get; set; }
		SlotDirection SupportPlateBoltsBoltVertSlot { get; set; }
		HoleTypes SupSidePlateBoltHT { get; set; }
		SlotDirection SupSidePlateBoltVertSlot { get; set; }
		string SupportPlateWeldsWeld { get; set; }
		Quantity SupportPlateWeldsWeldSize { get; set; }

	}
	#endregion
}
