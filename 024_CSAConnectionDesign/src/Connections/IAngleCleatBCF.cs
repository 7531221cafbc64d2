/*
 * Defines an angle-cleat connection's inputs on top of IConnection: a read-only load set and
 * settable beam, support, cleat, bolt-group and weld properties. Implementers hold every value,
 * and the interface itself sets no order, range or default. Dimensions are Quantity values, so
 * each carries its unit.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
namespace CSAConnectionDesign.Connections
{
	#region AngleCleatBCF

	public interface IAngleCleatBCF : IConnection
	{
		/// <summary>
		/// Get-only: callers cannot swap the load set through this interface, and the implementer
		/// owns the instance.
		/// </summary>
		LoadsV2Ax Loads { get; }
		bool ShearedEdges { get; set; }
		bool ThreadsIncludedInShearPlane { get; set; }
		bool ConsiderSlipResistanceAtBeam { get; set; }
		SurfaceClass ContactSurfaceClass { get; set; }
		// Beam plate related properties
		string BeamSection { get; set; }
		string BeamPlateMaterial { get; set; }
		/// <summary>
		/// Both angles are plain doubles with no unit attached, unlike the Quantity members, so the
		/// angle unit is fixed by implementers.
		/// </summary>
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
		bool ColumnEnd { get; set; }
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
		/// Column and row counts are plain ints with no lower bound here, so zero or negative
		/// values reach implementers unchecked.
		/// </summary>
		int BeamPlateBoltsNcol { get; set; }
		int BeamPlateBoltsNrow { get; set; }
		Quantity BeamPlateBoltsSpaH { get; set; }
		Quantity BeamPlateBoltsSpaV { get; set; }
		Quantity BeamSidePlateLev { get; set; }
		Quantity BeamSidePlateLeh { get; set; }
		/// <summary>
		/// Hole type and slot direction are kept separately for the beam plate bolts and the beam
		/// side plate, so the two can differ.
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
