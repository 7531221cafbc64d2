/*
 * Declares the editable state of a tubular chord-and-branches connection: a load table, the design
 * code, six branch presence flags, top and bottom adjacency settings, chord and per-branch
 * section, material and rotation, weld data and reinforcing plate data. Sections, materials and
 * the weld are held as strings, and lengths as Quantity values. It extends IConnection, so
 * implementers must satisfy both contracts.
 */
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace AISCTrussConnectionDesign.Connections
{
	public interface ITubularChordBranches : IConnection
	{
		LoadsChordBranches Loads { get; }
		AISCDesignCode DesignCode { get; set; }

		/// <summary>
		/// These six flags are independent; the interface itself enforces nothing between them and
		/// the branch properties below.
		/// </summary>
		bool HasUR { get; set; }
		bool HasU { get; set; }
		bool HasUL { get; set; }
		bool HasLL { get; set; }
		bool HasL { get; set; }
		bool HasLR { get; set; }

		/// <summary>
		/// The top and bottom groups have the same shape: a configuration, gap, overlap, user
		/// eccentricity and placement order.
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
		double URBranch_SlopeAngle { get; set; }
		bool URBranch_Rotated { get; set; }

		/// <summary>
		/// The U and L branches have no slope angle property, unlike UR, UL, LL and LR.
		/// </summary>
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

		string Weld { get; set; }
		TrussWeldType WeldType { get; set; }
		int WeldD { get; set; }

		TrussReinforcingPlateType ReinforcingPlateType { get; set; }
		string ReinforcingPlateMaterial { get; set; }
		Quantity ReinforcingPlateLength { get; set; }
		Quantity ReinforcingPlateWidth { get; set; }
		Quantity ReinforcingPlateThickness { get; set; }
	}
}
