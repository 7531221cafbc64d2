/*
 * Defines a beam splice's inputs over IConnection: a read-only load set, seismic and slip options,
 * beam and haunch geometry, end-plate bolts, welds and stiffener. Implementers hold all values,
 * and the interface sets no order, range or default.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
namespace CSAConnectionDesign.Connections
{
	#region BeamSplice

	public interface IBEPBeamSplice : IConnection
	{
		LoadsPVM_BS Loads { get; }
		/// <summary>
		/// SeismicProvisions is a separate flag from SeismicLoadResistingSystem, whose
		/// MomentFrameType also has a None value; the interface does not tie the two together.
		/// </summary>
		bool SeismicProvisions { get; set; }
		MomentFrameType SeismicLoadResistingSystem { get; set; }
		bool SnugTightBolts { get; set; }
		bool ShearedEdges { get; set; }
		bool ThreadsIncludedInShearPlane { get; set; }
		bool ConsiderSlipResistanceAtBeam { get; set; }
		SurfaceClass ContactSurfaceClass { get; set; }
		double SlopeAngle { get; set; }
		MemberSectionType BeamType { get; set; }
		string BeamSection { get; set; }
		string BeamMaterial { get; set; }
		Quantity LengthBetweenSupports { get; set; }
		/// <summary>
		/// Haunch inputs are always present on the interface, whatever BeamType holds.
		/// </summary>
		string HaunchSection { get; set; }
		Quantity HaunchInitialDepth { get; set; }
		Quantity HaunchFinalDepth { get; set; }
		Quantity HaunchLength { get; set; }
		Quantity GravityPlasticHingeShear { get; set; }
		string Bolt { get; set; }
		/// <summary>
		/// BoltColumns is a plain int that the interface leaves unchecked.
		/// </summary>
		int BoltColumns { get; set; }
		Quantity SpaH2 { get; set; }
		string EndPlateMaterial { get; set; }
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
		/// Top and bottom each keep a normal and a seismic bolt configuration as separate values,
		/// so both can be set at once.
		/// </summary>
		BEPBoltConfiguration TopBoltConfiguration { get; set; }
		BEPBoltConfiguration TopBoltConfigurationSeismic { get; set; }
		Quantity TopBoltSpaV { get; set; }
		Quantity OuterTopBoltBeamFlangeDistance { get; set; }
		Quantity InnerTopBoltBeamFlangeDistance { get; set; }
		BEPBoltConfiguration BottomBoltConfiguration { get; set; }
		BEPBoltConfiguration BottomBoltConfigurationSeismic { get; set; }
		Quantity BottomBoltSpaV { get; set; }
		Quantity OuterBottomBoltBeamFlangeDistance { get; set; }
		Quantity InnerBottomBoltBeamFlangeDistance { get; set; }
		Quantity ThicknessOfStiffener { get; set; }
		WeldTypeDraw StiffenerWeldType { get; set; }
		string StiffenerWeld { get; set; }
		Quantity StiffenerWeldSize { get; set; }
		string BeamStiffenerMaterial { get; set; }

	}
	#endregion
}
