/*
 * Declares the input contracts for angle cleat connections: two interfaces, IAngleCleatBCF and
 * IAngleCleatBCW, plus a two-value gusset location enum. Both interfaces extend IConnection and
 * expose loads; bolt, slip, weld and edge options; beam and support sections with materials and
 * geometry; the cleat angle; and separate bolt and weld layouts for the beam side and the cleat's
 * support side. They differ in the loads type and a few flags. IAngleCleatBCF adds seismic
 * provisions and a gravity design shear, while IAngleCleatBCW adds an opposite connection flag.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using NZSConnectionDesign.Loads;
using ConnectionDesignFramework.Model;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
	enum GussetLocation
	{
		Upper,
		Lower
	}

	/// <summary>
	/// Loads has only a getter here, so through this interface callers change load values on the
	/// returned object rather than replacing it.
	/// </summary>
	public interface IAngleCleatBCF : IConnection
	{
		LoadsV2Ax Loads {get;}

		/// <summary>
		/// SeismicProvisions and GravityDesignShear exist only on this interface; IAngleCleatBCW
		/// has neither.
		/// </summary>
		bool SeismicProvisions { get; set; }
		Quantity GravityDesignShear { get; set; }
		bool MinimumDesignActions { get; set; }

		ElementEdgeType EdgeType { get; set; }
		bool IsCorrosionExposed { get; set; }
		bool ThreadsIncludedInShearPlane { get; set; }
		bool ConsiderSlipResistanceAtBeam { get; set; }
		/// <summary>
		/// FrictionCoefficient is a plain double, while lengths and offsets in these interfaces are
		/// Quantity values that carry units.
		/// </summary>
		double FrictionCoefficient { get; set; }
		WeldingCategory WeldCategory { get; set; }
		/// <summary>
		/// Sections, plate materials, the angle, bolts and welds are identified by string names
		/// rather than typed objects.
		/// </summary>
		string BeamSection { get; set; }
		string BeamPlateMaterial { get; set; }
		/// <summary>
		/// Skew and slope angles are plain doubles, unlike ConnEccHrz and Setback, which are
		/// Quantity values.
		/// </summary>
		double SkewAngle { get; set; }
		double SlopeAngle { get; set; }
		Quantity ConnEccHrz { get; set; }
		Quantity Setback { get; set; }
		BuiltUpIFlangePosition BeamFlangePosition { get; set; }
		SectionRotationAngle Rotation { get; set; }
		Quantity Dc1 { get; set; }
		Quantity Ct { get; set; }
		Quantity Dc2 { get; set; }
		Quantity Cb { get; set; }

		string SupportSection { get; set; }
		string SupportPlateMaterial { get; set; }
		bool ColumnEnd { get; set; }
		BuiltUpIFlangePosition SupportFlangePosition { get; set; }
		string Angle { get; set; }
		string CangleMaterial { get; set; }
		bool ShortSideOnBeam { get; set; }
		bool Double { get; set; }
		Quantity Length { get; set; }
		ConnectionPosition PosC { get; set; }
		Quantity BoltDistanceToTopBeamFlange { get; set; }

		//ALL CONNECTION COMPONENTS
		//BEAM PLATE
		ConnectionTypes BeamPlateBoltsBolted { get; set; }
		string BeamPlateBoltsBolt { get; set;}
		/// <summary>
		/// Column and row counts are ints. The spacings and edge distances that follow are Quantity
		/// values.
		/// </summary>
		int BeamPlateBoltsNcol { get; set; }
		int BeamPlateBoltsNrow { get; set; }
		Quantity BeamPlateBoltsSpaH { get; set; }
		Quantity BeamPlateBoltsSpaV { get; set; }
		Quantity BeamSidePlateLev { get; set; }
		Quantity BeamSidePlateLeh { get; set; }
		/// <summary>
		/// The hole type and slot direction come in two pairs, one under BeamPlateBolts and one
		/// under BeamSidePlate, so each pair is set on its own.
		/// </summary>
		HoleTypes BeamPlateBoltsBoltHT { get; set; }
		SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }
		HoleTypes BeamSidePlateBoltHT { get; set; }
		SlotDirection BeamSidePlateBoltVertSlot { get; set;}
		string BeamPlateWeldsWeld { get; set; }
		Quantity BeamPlateWeldsWeldSize { get; set; }

		//CLEAT
		ConnectionTypes SupportPlateBoltsBolted { get; set; }
		/// <summary>
		/// The cleat's support side repeats the beam side's bolt, count, spacing, edge, hole, slot
		/// and weld members under SupportPlate and SupSidePlate names.
		/// </summary>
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

	/// <summary>
	/// Matches IAngleCleatBCF member for member except for the loads type, the missing seismic and
	/// gravity shear members, and the added OppositeConnection flag.
	/// </summary>
	public interface IAngleCleatBCW : IConnection
	{
		/// <summary>
		/// LoadsV2AxOpV2 is a different type from the LoadsV2Ax used by IAngleCleatBCF, so code
		/// reading loads must handle the two interfaces separately.
		/// </summary>
		LoadsV2AxOpV2 Loads { get; }
		bool MinimumDesignActions { get; set; }

		/// <summary>
		/// OppositeConnection appears only on this interface.
		/// </summary>
		bool OppositeConnection { get; set; }
		ElementEdgeType EdgeType { get; set; }
		bool IsCorrosionExposed { get; set; }
		bool ThreadsIncludedInShearPlane { get; set; }
		bool ConsiderSlipResistanceAtBeam { get; set; }
		double FrictionCoefficient { get; set; }
		WeldingCategory WeldCategory { get; set; }
		string BeamSection { get; set; }
		string BeamPlateMaterial { get; set; }
		double SkewAngle { get; set; }
		double SlopeAngle { get; set; }
		Quantity ConnEccHrz { get; set; }
		Quantity Setback { get; set; }
		BuiltUpIFlangePosition BeamFlangePosition { get; set; }
		SectionRotationAngle Rotation { get; set; }
		Quantity Dc1 { get; set; }
		Quantity Ct { get; set; }
		Quantity Dc2 { get; set; }
		Quantity Cb { get; set; }

		string SupportSection { get; set; }
		string SupportPlateMaterial { get; set; }
		bool ColumnEnd { get; set; }
		BuiltUpIFlangePosition SupportFlangePosition { get; set; }
		string Angle { get; set; }
		string CangleMaterial { get; set; }
		bool ShortSideOnBeam { get; set; }
		bool Double { get; set; }
		Quantity Length { get; set; }
		ConnectionPosition PosC { get; set; }
		Quantity BoltDistanceToTopBeamFlange { get; set; }

		//ALL CONNECTION COMPONENTS

		//BEAM PLATE
		ConnectionTypes BeamPlateBoltsBolted { get; set; }
		string BeamPlateBoltsBolt { get; set; }
		int BeamPlateBoltsNcol { get; set; }
		int BeamPlateBoltsNrow { get; set; }
		Quantity BeamPlateBoltsSpaH { get; set; }
		Quantity BeamPlateBoltsSpaV { get; set; }
		Quantity BeamSidePlateLev { get; set; }
		Quantity BeamSidePlateLeh { get; set; }
		HoleTypes BeamPlateBoltsBoltHT { get; set; }
		SlotDirection BeamPlateBoltsBoltVertSlot { get; set; }
		HoleTypes BeamSidePlateBoltHT { get; set; }
		SlotDirection BeamSidePlateBoltVertSlot { get; set; }
		string BeamPlateWeldsWeld { get; set; }
		Quantity BeamPlateWeldsWeldSize { get; set; }

		//CLEAT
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

}
