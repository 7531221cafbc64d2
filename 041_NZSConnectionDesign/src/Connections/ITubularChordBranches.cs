using SteelFrameConnectionElements;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
	/// <summary>
	/// Settings for branch members welded to a truss chord. There are up to three positions on each
	/// side of the chord, top and bottom.
	/// </summary>
	public interface ITubularChordBranches : IConnection
	{
		LoadsChordBranches Loads { get; }
		WeldingCategory WeldCategory { get; set; }
		/// <summary>
		/// Each Has flag turns on the branch with the same prefix below. The section, material and
		/// rotation of a disabled branch stay stored.
		/// </summary>
		bool HasUR { get; set; }
		bool HasU { get; set; }
		bool HasUL { get; set; }
		bool HasLL { get; set; }
		bool HasL { get; set; }
		bool HasLR { get; set; }
		/// <summary>
		/// The gap, overlap and eccentricity settings for each side sit beside the configuration
		/// that selects between them, so each side is set on its own.
		/// </summary>
		AdjacentBranchConfiguration TopConfig { get; set; }
		Quantity TopGap { get; set; }
		Quantity TopOverlap { get; set; }
		Quantity TopUserEcc { get; set; }
		TrussBranchPlacementOrder TopBranchPlacementOrder { get; set; }
		AdjacentBranchConfiguration BottomConfig { get; set; }
		Quantity BottomGap { get; set; }
		Quantity BottomOverlap { get; set; }
		Quantity BottomUserEcc { get; set; }
		TrussBranchPlacementOrder BottomBranchPlacementOrder { get; set; }
		string ChordSection { get; set; }
		string ChordMaterial { get; set; }
		bool ChordRotated { get; set; }
		string URBranch_Section { get; set; }
		string URBranch_Material { get; set; }
		/// <summary>
		/// Only the four inclined positions carry a slope angle. The U and L branches have none, so
		/// their geometry is taken as fixed.
		/// </summary>
		double URBranch_SlopeAngle { get; set; }
		bool URBranch_Rotated { get; set; }
		string UBranch_Section { get; set; }
		string UBranch_Material { get; set; }
		bool UBranch_Rotated { get; set; }
		string ULBranch_Section { get; set; }
		string ULBranch_Material { get; set; }
		double ULBranch_SlopeAngle { get; set; }
		bool ULBranch_Rotated { get; set; }
		string LLBranch_Section { get; set; }
		string LLBranch_Material { get; set; }
		double LLBranch_SlopeAngle { get; set; }
		bool LLBranch_Rotated { get; set; }
		string LBranch_Section { get; set; }
		string LBranch_Material { get; set; }
		bool LBranch_Rotated { get; set; }
		string LRBranch_Section { get; set; }
		string LRBranch_Material { get; set; }
		double LRBranch_SlopeAngle { get; set; }
		bool LRBranch_Rotated { get; set; }
		string Weld { get; set; }        // The name of the weld
		TrussWeldType WeldType { get; set; }        // Weld Type groove or fillet
		/// <summary>
		/// The meaning depends on WeldType: the leg size for a fillet weld and the penetration for
		/// a groove weld.
		/// </summary>
		Quantity WeldSize { get; set; }        // Leg size for fillet weld or penetration length for groove weld
		TrussReinforcingPlateType ReinforcingPlateType { get; set; }        // Reinforcing Plate Type as defined by the enum SteelFrameConnectionElements.TrussReinforcingPlateType
		string ReinforcingPlateMaterial { get; set; }        // The Grade of steel used
		Quantity ReinforcingPlateLength { get; set; }        // The Length of the Plate along the members
		Quantity ReinforcingPlateWidth { get; set; }        // The Width of the plate from the end of flat-bar to end of flat-bar [The sum of the two plates (if present)]
		Quantity ReinforcingPlateThickness { get; set; }        // Same as the flat-bar section
	}
}
