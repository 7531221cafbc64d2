using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;

namespace NZSConnectionDesign.Connections
{
	/// <summary>
	/// Settings for a bolted end-plate mitred knee joining a beam to a column. The loads object can
	/// only be read through this interface, so callers change load values on the returned object
	/// rather than replacing it.
	/// </summary>
	public interface IMitredKneeBCF : IConnection
	{
		LoadsMitredKnee Loads { get; }
		ElementEdgeType EdgeType { get; set; }        // Hot rolled or Flame cut/Sheared
		bool IsCorrosionExposed { get; set; }        // Is the connection corrosion exposed?
		bool ThreadsIncludedInShearPlane { get; set; }        // Are threads included in shear plane?
		WeldingCategory WeldCategory { get; set; }        // Weld category as defined in AS4100 table 9.5.1(B)
		bool SeismicProvisions { get; set; }        // Seismic provisions as defined in NZS 3404 section 12.10
		MemberCategory CategoryOfMembers { get; set; }        // Category of the member built up or of closed section
		MemberSectionType BeamType { get; set; }        // Type of section "Standard" or "Built up"
		string BeamSection { get; set; }        // The section name
		string BeamMaterial { get; set; }        // Material name
		Quantity BeamInitialDepth { get; set; }        // [vc3 depth] Depth of the section
		Quantity BeamFinalDepth { get; set; }        // [vc3 depth] Depth of the section
		Quantity BeamLength { get; set; }        // [vc4 length] Length of the beam from the start to end node
		/// <summary>
		/// Plain double with no unit attached, unlike the Quantity members, so whatever reads it
		/// must agree on the angle unit.
		/// </summary>
		double BeamSlopeAngle { get; set; }
		BuiltUpIFlangePosition BeamFlangePosition { get; set; }
		string HaunchSection { get; set; }
		/// <summary>
		/// Each member has both an initial and a final depth, so a tapering member can be
		/// described. Set both, even for a member of constant depth.
		/// </summary>
		Quantity HaunchInitialDepth { get; set; }
		Quantity HaunchFinalDepth { get; set; }
		Quantity HaunchLength { get; set; }
		MemberSectionType ColumnType { get; set; }
		string ColumnSection { get; set; }
		string ColumnMaterial { get; set; }
		Quantity ColumnInitialDepth { get; set; }
		Quantity ColumnFinalDepth { get; set; }
		Quantity ColumnLength { get; set; }
		BuiltUpIFlangePosition ColumnFlangePosition { get; set; }
		/// <summary>
		/// The bolt and weld settings here are names, held as strings, and are not type-checked
		/// when set.
		/// </summary>
		string Bolt { get; set; }
		int BoltColumns { get; set; }
		bool IncludeStitchBolts { get; set; }
		string EndPlateMaterial { get; set; }
		PlateComponentType PlateComponentType { get; set; }
		Quantity EndPlateThickness { get; set; }
		Quantity EndPlateLeV { get; set; }
		Quantity EndPlateLeH { get; set; }
		Quantity EndPlateSpaH { get; set; }
		HoleTypes EndPlateHoleType { get; set; }
		SlotDirection EndPlateVertSlot { get; set; }
		WeldTypeDraw FlangeWeldType { get; set; }
		string FlangeWeld { get; set; }
		Quantity FlangeWeldSize { get; set; }
		WeldTypeDraw WebWeldType { get; set; }
		string WebWeld { get; set; }
		Quantity WebWeldSize { get; set; }
		/// <summary>
		/// Bolt groups are split into outer and inner and into top and bottom, and each has its own
		/// count and flange distance. Only the inner groups carry a vertical spacing.
		/// </summary>
		int OuterTopBoltsNro { get; set; }
		Quantity OuterTopBoltBeamFlangeDistance { get; set; }
		int InnerTopBoltsNro { get; set; }
		Quantity InnerTopBoltBeamFlangeDistance { get; set; }
		Quantity InnerTopBoltSpaV { get; set; }
		int OuterBottomBoltsNro { get; set; }
		Quantity OuterBottomBoltBeamFlangeDistance { get; set; }
		int InnerBottomBoltsNro { get; set; }
		Quantity InnerBottomBoltBeamFlangeDistance { get; set; }
		Quantity InnerBottomBoltSpaV { get; set; }
		HoleTypes ColumnHoleType { get; set; }
		SlotDirection ColumnBoltsVertSlot { get; set; }

		/// <summary>
		/// The stiffener settings below are grouped after this flag, which decides whether they
		/// apply.
		/// </summary>
		bool HasBeamStiffeners { get; set; }
		Quantity ThicknessOfStiffener { get; set; }
		WeldTypeDraw StiffenerWeldType { get; set; }
		string StiffenerWeld { get; set; }
		Quantity StiffenerWeldSize { get; set; }
		string BeamStiffenerMaterial { get; set; }
		PlateComponentType BeamStiffenerPlateType { get; set; }
	}
}
