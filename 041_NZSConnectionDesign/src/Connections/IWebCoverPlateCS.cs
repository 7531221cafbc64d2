using SteelFrameConnectionElements;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
	/// <summary>
	/// Settings for a column splice with web cover plates, using a top column and a bottom column.
	/// </summary>
	public interface IWebCoverPlateCS : IConnection
	{
		LoadsSerCV2Ax Loads { get; }
		ElementEdgeType EdgeType { get; set; }
		bool IsCorrosionExposed { get; set; }
		bool ThreadsIncludedInShearPlane { get; set; }
		/// <summary>
		/// The friction coefficient applies only when slip resistance is considered.
		/// </summary>
		bool ConsiderSlipResistanceAtBeam { get; set; }
		double FrictionCoefficient { get; set; }
		bool MomentConnectionExist { get; set; }
		Quantity Setback { get; set; }
		string TopColumnSection { get; set; }        // [vc3 Top column section name
		string TopColumnPlateMaterial { get; set; }        // [vc1]Material grade of the web plates
		BuiltUpIFlangePosition TopColumnFlangePosition { get; set; }        // [vc3] Top column configuration; Inverted/Erected[Web is on left/right]
		string BotColumnSection { get; set; }        // [vc4] Bottom column section name
		string BotColumnPlateMaterial { get; set; }        // [vc4]Grade of Bottom Column Web plate
		BuiltUpIFlangePosition BottomColumnFlangePosition { get; set; }        // [vc4] Bottom Column configuration; Inverted/Erected[Web is on left/right]
		/// <summary>
		/// One thickness and material are used for both the left and right plates.
		/// </summary>
		Quantity LPlateTp { get; set; }        // [vc5 t platel1 t platel2] Plate thickness for the left/right plates
		string LPlateMaterial { get; set; }        // [vc5] Plates for left/right connection grade
		PlateComponentType PlateType { get; set; }        // [vc5] Plate type (erected/inverted) web is on left/right
		/// <summary>
		/// The meaning of this flag is given in its own comment and is not obvious from the name;
		/// read it before changing the default.
		/// </summary>
		bool SymmetricalConnection { get; set; }        // [This is default;False means symmetrical due to variable depth members]
		/// <summary>
		/// Stored as a bool, so only two plate-count options can be chosen.
		/// </summary>
		bool PlateNp { get; set; }        // [vc9] Number of plates to be used for bolt shear-plates
		/// <summary>
		/// The bolt is chosen by catalogue name and stored as a string.
		/// </summary>
		string LMemberPlateBoltsBolt { get; set; }        // [vc2]Istore.Bolt.name(hole diameter = size(mm)+0 - No edge chamfering required for bolts in vertical shear
		/// <summary>
		/// The number of bolts per side is Ncol × Nrow, for example 2 × 3 = 6.
		/// </summary>
		int LMemberPlateBoltsNcol { get; set; }        // [vc2] Number of bolts in a column(vertically separated bolts)
		int LMemberPlateBoltsNrow { get; set; }        // [vc2] Number of bolts in a row(across width of beam)
		Quantity LMemberPlateBoltsSpaH { get; set; }        // [vc2] Horizontal spacing between bolt shear-plates/nominal bolt gauge
		Quantity LMemberPlateBoltsSpaV { get; set; }        // [vc2] Vertical spacing between bolt sheark-plates
		Quantity LPlateLev { get; set; }        // [vc3/vc5.2] [Left plate] Edge distance,TOP  edge of PLATE1 to top of vertical back of section
		Quantity LPlateLeh { get; set; }        // [vc3/v5.1] [Left plate] Edge distance,RIGHT edge of PLATE1 to left of vertical web of section
		Quantity efL { get; set; }        // [vc3 Left endplate,PLATE1] Point of force application(mm)[vc3]
		/// <summary>
		/// Each side has two hole-type and slot pairs: one for the plate's holes and one for the
		/// member's holes. The names differ only in the case of "member".
		/// </summary>
		HoleTypes LPlateBoltsBoltHT { get; set; }        // [vc3 Left PLATE] Hole type preparation for the left plate
		SlotDirection LPlateBoltsBoltVertSlot { get; set; }        // [vc3 Left PLATE] Vertical slotted/cut distance of the left plate holes
		HoleTypes LmemberPlateBoltsBoltHT { get; set; }        // [vc4 Left Member to plate] Hole type preparation)for the bolts across web
		SlotDirection LmemberPlateBoltsBoltVertSlot { get; set; }        // [vc4 Left Member to plate] Slot distance perpendicular to member axis after adding 1.5dia for left member to plate
		/// <summary>
		/// The right side mirrors the left-side settings. There is no separate bolted-or-welded
		/// choice in this interface.
		/// </summary>
		string RMemberPlateBoltsBolt { get; set; }        // [vc2]Istore.Bolt.name(hole diameter = size(mm)+0 - No edge chamfering required for bolts in vertical shear
		int RMemberPlateBoltsNcol { get; set; }        // [vc2] Number of bolts in a column(vertically separated bolts)
		int RMemberPlateBoltsNrow { get; set; }        // [vc2] Number of bolts in a row(across width of beam)
		Quantity RMemberPlateBoltsSpaH { get; set; }        // [vc2] Horizontal spacing between bolt shear-plates/nominal bolt gauge
		Quantity RMemberPlateBoltsSpaV { get; set; }        // [vc2] Vertical spacing between bolt sheark-plates
		Quantity RPlateLev { get; set; }        // [vc5] Edge distance,TOP  edge of PLATE1 to top of vertical back of right section
		Quantity RPlateLeh { get; set; }        // [vc5] Edge distance,RIGHT edge of PLATE1 to left of vertical web of right section
		Quantity efR { get; set; }        // [vc5] Point of force application
		HoleTypes RPlateBoltsBoltHT { get; set; }        // [VC3 RIGHT member to plate holes] hole type preparation  for right plate
		SlotDirection RPlateBoltsBoltVertSlot { get; set; }        // [VC3 RIGHT member to plate holes] Vertical slotted/cut distance of the  holes in right plate along the member axis
		/// <summary>
		/// Differs from RPlateBoltsBoltHT only in the case of "member". This one describes the
		/// holes in the member, not the plate.
		/// </summary>
		HoleTypes RmemberPlateBoltsBoltHT { get; set; }
		SlotDirection RmemberPlateBoltsBoltVertSlot { get; set; }        // [VC3 RIGHT member to plate holes] Vertical slotted/cut distance after adding washers to the bolts
	}
}
