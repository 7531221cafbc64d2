using System;
using System.Linq;
using System.Security.Cryptography;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using General.Core;
using Bentley.GeometryNET;
using SteelFrameConnectionElements;
using SteelConnectionElements;

namespace AISCConnectionDesign.Connections
{
	/// <summary>
	/// Gusset To Base Plate and Braces Connection
	///
	/// Connection Scope: Gusset To Base Plate With Braces And Column
	///
	///   Element:  Upper Left Brace Claw. Represents the connection wrapping around a brace that is placed on the upper-left side of the Gusset Plate. Might not exist or it might be fixed.
	///   Element:  Upper Left Brace Splice. Represents the connection wrapping around a brace that is placed on the upper-left side of the Gusset Plate, only if it exceeds the Clip Distance of the Gusset Plate and therefore a splice is needed to add in enough length. Might not exist or it might be fixed.
	///   Element:  Upper Left Brace Strengthener. Represents the connection wrapping around a brace that is placed on the upper-left side of the Gusset Plate, only if there is a brace strengthener. Might not exist or it might be fixed.
	///   Element:  Upper Left Column Connector. Represents the connection pertaining to the connection between the brace on the upper-left side of the gusset plate and the supporting members that lie above it (i.e. Beam, Gusset)
	///   Element:  Connector.  Represents the connection of a clip and the edge of the Gusset Plate. Either 2 or 3 connectors represent connection of the gusset plate to the connected members.  The connector is an edge within which you can place a clip.
	///   Element:  Gusset Plate.  Represents the plate that connects the brace to the beam and column. It is a 5 sided polygonal shape.
	///   Element:  Upper Left Beam Connector. Represents the connection pertaining to the connection between the brace on the upper-left side of the gusset plate and the supporting members that lie above it on the left side. (i.e. Steel Beam).
	///   Element:  Lower Left Column Connector. Represents the connection pertaining to the connection between the brace on the upper-left side of the gusset plate and the supporting members that lie below it on the left side (i.e.Steel Beam).
	///   Element:  Lower End Of Gusset to Column Clip.  Represents the clip intersection between the Lower End of Gusset and the column.  Might not exist or might be fixed.
	/// </summary>
	public partial class GPlateBP : SteelConnection, IGPlateBP
	{

		#region Upper Left Brace Claw
		/// <summary>
		/// Gets or sets the gage for the upper left brace welds.
		/// </summary>
		/// 
		[Descriptor] public Quantity ULBrace_Claw_Gage { get; set; }
		/// <summary>
		/// Gets or sets the Vertical Space between Bolts for the upper left brace claw
		/// </summary>
		[Descriptor] public Quantity ULBrace_Claw_Bolts_spaV { get; set; }
		/// <summary>
		/// Gets or sets the Bolt Type for the upper left brace claw
		/// </summary>
		[Descriptor] public string ULBrace_Claw_Bolts_bolt { get; set; }
		/// <summary>
		/// Gets or sets the Hole Type for the upper left brace claw
		/// </summary>
		[Descriptor] public HoleTypes ULBrace_Claw_Bolts_bolt_HT { get; set; }
		/// <summary>
		/// Gets or sets the Vertical Slot Direction for the upper left brace claw
		/// </summary>
		[Descriptor] public SlotDirection ULBrace_Claw_Bolts_bolt_VertSlot { get; set; }
		/// <summary>
		/// Edge distance to first bolt from ridge of claw
		/// </summary>
		[Descriptor] public Quantity ULBrace_Claw_Leh { get; set; }
		/// <summary>
		/// Edge distance to first bolt from wall of claw
		/// </summary>
		[Descriptor] public Quantity ULBrace_Claw_Lev { get; set; }
		/// <summary>
		/// The eccentricity of the upper left brace claw
		/// </summary>
		[Descriptor] public Quantity ULBrace_Claw_Ecc { get; set; }
		#endregion

		#region Upper Left Brace Splice
		/// <summary>
		/// Material of Upper Left Brace Splice
		/// </summary>
		[Descriptor] public string ULBrace_Splice_Material { get; set; }
		/// <summary>
		/// The number of bolt columns for the upper left brace splice
		/// </summary>
		[Descriptor] public int ULBrace_Splice_Bolts_ncol { get; set; }
		/// <summary>
		/// The number of bolt rows for the upper left brace splice
		/// </summary>
		[Descriptor] public int ULBrace_Splice_Bolts_nrow { get; set; }
		/// <summary>
		/// The Horizontal Space between Bolts for the upper left brace splice
		/// </summary>
		[Descriptor] public Quantity ULBrace_Splice_Bolts_spaH { get; set; }
		/// <summary>
		/// The Vertical Space between Bolts for the upper left brace splice
		/// </summary>
		[Descriptor] public Quantity ULBrace_Splice_Bolts_spaV { get; set; }
		/// <summary>
		/// The edge distance to first bolt for the upper left brace splice
		/// </summary>
		[Descriptor] public Quantity ULBrace_Splice_Leh { get; set; }
		/// <summary>
		/// The distance distance to first bolt for the upper left brace splice
		/// </summary>
		[Descriptor] public Quantity ULBrace_Splice_Lev { get; set; }
		/// <summary>
		/// The thickness of the upper left brace splice
		/// </summary>
		[Descriptor] public Quantity ULBrace_Splice_t { get; set; }
		/// <summary>
		/// Gets or sets the Bolt Type for the upper left brace splice
		/// </summary>
		[Descriptor] public string ULBrace_Splice_Bolts_bolt { get; set; }
		/// <summary>
		/// Gets or sets the Hole Type for the upper left brace splice
		/// </summary>
		[Descriptor] public HoleTypes ULBrace_Splice_Bolts_bolt_HT { get; set; }
		/// <summary>
		/// Gets or sets the Vertical Slot Direction for the upper left brace splice
		/// </summary>
		[Descriptor] public SlotDirection ULBrace_Splice_Bolts_bolt_VertSlot { get; set; }
		/// <summary>
		/// For ULBrace_Splice: Whether it is a single or double splice plate
		/// </summary>
		[Descriptor] public bool ULBrace_Splice_Double { get; set; }
		/// <summary>
		/// The eccentricity of the upper left brace splice
		/// </summary>
		[Descriptor] public Quantity ULBrace_Splice_Ecc { get; set; }
		#endregion

		#region Upper Left Brace Strengthener
		/// <summary>
		/// Gets or sets the ULBrace_ReinforcementThickness
		/// </summary>
		[Descriptor] public Quantity ULBrace_ReinforcementThickness { get; set; }
		/// <summary>
		/// Gets or sets the ULBrace_ReinforcementHeight
		/// </summary>
		[Descriptor] public Quantity ULBrace_ReinforcementHeight { get; set; }
		/// <summary>
		/// Gets or sets the ULBrace_ReinforcementLength
		/// </summary>
		[Descriptor] public Quantity ULBrace_ReinforcementLength { get; set; }
		/// <summary>
		/// Gets or sets the strengthener weld sizes.
		/// </summary>
		[Descriptor] public string ULBrace_ReinforcementWeld { get; set; }

		/// <summary>
		/// Gets or sets the ULBrace_ReinforcementWeldD
		/// </summary>
		[Descriptor] public int ULBrace_ReinforcementWeldD { get; set; }
		#endregion

		#region Gusset Plate
		/// <summary>
		/// Gets or sets the ULColCnx_ClipType.
		/// </summary>
		[Descriptor] public GussetConnectorType ULColCnx_ClipType { get; set; }
		/// <summary>
		/// Gets or sets the ULBrace_GussetPlate_sC
		/// </summary>
		[Descriptor] public Quantity ULBrace_GussetPlate_sC { get; set; }
		#endregion

		#region Upper Left Column Connector Plate
		/// <summary>
		/// The thickness of the shear plate between the gusset plate and the column
		/// </summary>
		[Descriptor] public Quantity ULColCnx_SP_tp { get; set; }
		/// <summary>
		/// Shear plate material
		/// </summary>
		[Descriptor] public string ULColCnx_SP_Material { get; set; }
		/// <summary>
		/// The number of bolt rows to attach the shear plate to the base plate
		/// </summary>
		[Descriptor] public int ULColCnx_SP_BP_bolts_nrow { get; set; }
		/// <summary>
		/// The number of bolt columns to attach the shear plate to the base plate
		/// </summary>
		[Descriptor] public int ULColCnx_SP_BP_bolts_ncol { get; set; }
		/// <summary>
		/// The horizontal space between bolts on row of shear plate to attach the shear plate to the base plate
		/// </summary>
		[Descriptor] public Quantity ULColCnx_SP_BP_bolts_spaH { get; set; }
		/// <summary>
		/// The vertical space between bolts on row of shear plate to attach the shear plate to the base plate
		/// </summary>
		[Descriptor] public Quantity ULColCnx_SP_BP_bolts_spaV { get; set; }
		/// <summary>
		/// The distance from the plate 'v' edge to the shear plate to base plate connection
		/// </summary>
		[Descriptor] public Quantity ULColCnx_SP_BP_Lev { get; set; }
		/// <summary>
		/// The distance from the plate 'h' edge to the shear plate to base plate connection
		/// </summary>
		[Descriptor] public Quantity ULColCnx_SP_BP_Leh { get; set; }
		/// <summary>
		/// The 'a' setback dimension between the gusset and hs setback dimension: AISC 4-15d
		/// </summary>
		[Descriptor] public Quantity ULColCnx_SP_a { get; set; }
		/// <summary>
		/// SP_BP_connection: Bolt Table Entity
		/// </summary>
		[Descriptor] public string ULColCnx_SP_BP_bolts_bolt { get; set; }
		/// <summary>
		/// SP_BP_connection: Bolt Hole Type
		/// </summary>
		[Descriptor] public HoleTypes ULColCnx_SP_BP_bolts_bolt_HT { get; set; }
		/// <summary>
		/// SP_BP_connection: Bolt Slot Direction
		/// </summary>
		[Descriptor] public SlotDirection ULColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
		/// <summary>
		/// Weld Table Entity
		/// </summary>
		[Descriptor] public string ULColCnx_SP_SP_welds_Weld { get; set; }
		/// <summary>
		/// Weld Leg Length
		/// </summary>
		[Descriptor] public int ULColCnx_SP_SP_welds_Weld_D { get; set; }
		/// <summary>
		/// The eccentricity of the upper left column connector
		/// </summary>
		[Descriptor] public Quantity ULColCnx_SP_Eccentricity { get; set; }
		#endregion
		/// <summary>
		///Double Weld to Gusset		Table Entity
		/// </summary>
		[Descriptor] public string ULColCnx_DW_BP_welds_Weld { get; set; }
		/// <summary>
		///Double Weld to Gusset		Weld Leg Length
		/// </summary>
		[Descriptor] public int ULColCnx_DW_BP_welds_Weld_D { get; set; }

		#region Upper Left Column Connector Angle
		/// <summary>
		/// Gets or sets the angle  for the upper left column connector angles.
		/// </summary>
		[Descriptor] public string ULColCnx_CA_Angle { get; set; }
		/// <summary>
		/// Gets or sets the angle connection material for the upper left column connector angles.
		/// </summary>
		[Descriptor] public string ULColCnx_CA_Material { get; set; }
		/// <summary>
		/// The angle leg that is against the plate
		/// </summary>
		[Descriptor] public bool ULColCnx_CA_LongSideOnSupport { get; set; }
		/// <summary>
		/// The eccentricity of the upper left column connector angle support end
		/// </summary>
		[Descriptor] public Quantity ULColCnx_CA_Eccentricity { get; set; }
		/// <summary>
		/// To what the angle leg is welded
		/// </summary>
		[Descriptor] public ConnectionTypes ULColCnx_CA_WeldedToSupport { get; set; }
		/// <summary>
		/// The gage for the upper left column connector angles.
		/// </summary>
		[Descriptor] public Quantity ULColCnx_CA_Gage { get; set; }
		/// <summary>
		/// The number of bolt rows to attach the angle support end to the support
		/// </summary>
		[Descriptor] public int ULColCnx_CA_SP_bolts_nrow { get; set; }
		/// <summary>
		/// The number of bolt columns to attach the angle support end to the support
		/// </summary>
		[Descriptor] public int ULColCnx_CA_SP_bolts_ncol { get; set; }
		/// <summary>
		/// The horizontal space between bolts on row to attach the angle support end to the support
		/// </summary>
		[Descriptor] public Quantity ULColCnx_CA_SP_bolts_spaH { get; set; }
		/// <summary>
		/// The vertical space between bolts on row to attach the angle support end to the support
		/// </summary>
		[Descriptor] public Quantity ULColCnx_CA_SP_bolts_spaV { get; set; }
		/// <summary>
		/// The distance the bolt is set from the angle support end edge h-side of host
		/// </summary>
		[Descriptor] public Quantity ULColCnx_CA_SP_Leh { get; set; }
		/// <summary>
		/// The distance the bolt is set from the angle support end edge v-side of host
		/// </summary>
		[Descriptor] public Quantity ULColCnx_CA_SP_Lev { get; set; }
		/// <summary>
		/// connection of the angle support end to support: the bolt type of (SP)port(SP)
		/// </summary>
		[Descriptor] public string ULColCnx_CA_SP_bolts_bolt { get; set; }
		/// <summary>
		/// connection of the angle support end to support: the hole type of (SP)port(SP)
		/// </summary>
		[Descriptor] public HoleTypes ULColCnx_CA_SP_bolts_bolt_HT { get; set; }
		/// <summary>
		/// connection of the angle support end to support: the hole slot type of (SP)port(SP)
		/// </summary>
		[Descriptor] public SlotDirection ULColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
		/// <summary>
		/// connection of the angle support end to the support: the weld size
		/// </summary>
		[Descriptor] public string ULColCnx_CA_SP_welds_Weld { get; set; }
		/// <summary>
		/// connection of the angle support end to the support: the weld size
		/// </summary>
		[Descriptor] public int ULColCnx_CA_SP_welds_Weld_D { get; set; }
		/// <summary>
		/// Is the beam welded ?
		/// </summary>
		[Descriptor] public ConnectionTypes ULColCnx_CA_WeldedToBeam { get; set; }

		/// <summary>
		/// The number of bolt rows to attach the angle beam end to the beam
		/// </summary>
		[Descriptor] public int ULColCnx_CA_BP_bolts_nrow { get; set; }
		/// <summary>
		/// The number of bolt columns to attach the angle beam end to the beam
		/// </summary>
		[Descriptor] public int ULColCnx_CA_BP_bolts_ncol { get; set; }
		/// <summary>
		/// The horizontal space between bolts on row to attach the angle beam end to the beam
		/// </summary>
		[Descriptor] public Quantity ULColCnx_CA_BP_bolts_spaH { get; set; }
		/// <summary>
		/// The vertical space between bolts on row to attach the angle beam end to the beam
		/// </summary>
		[Descriptor] public Quantity ULColCnx_CA_BP_bolts_spaV { get; set; }
		/// <summary>
		/// The distance the bolt is set from the angle beam end edge h-side of host
		/// </summary>
		[Descriptor] public Quantity ULColCnx_CA_BP_Leh { get; set; }
		/// <summary>
		/// The distance the bolt is set from the angle beam end edge v-side of host
		/// </summary>
		[Descriptor] public Quantity ULColCnx_CA_BP_Lev { get; set; }
		/// <summary>
		/// connection of the angle beam end to beam: the bolt type of (BP)port(SP)
		/// </summary>
		[Descriptor] public string ULColCnx_CA_BP_bolts_bolt { get; set; }
		/// <summary>
		/// connection of the angle beam end to beam: the hole type of (BP)port(SP)
		/// </summary>
		[Descriptor] public HoleTypes ULColCnx_CA_BP_bolts_bolt_HT { get; set; }
		/// <summary>
		/// connection of the angle beam end to beam: the hole slot type of (BP)port(SP)
		/// </summary>
		[Descriptor] public SlotDirection ULColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
		/// <summary>
		/// connection of the angle beam end to the beam: the weld size
		/// </summary>
		[Descriptor] public string ULColCnx_CA_BP_welds_Weld { get; set; }
		/// <summary>
		/// connection of the angle beam end to the beam: the weld size
		/// </summary>
		[Descriptor] public int ULColCnx_CA_BP_welds_Weld_D { get; set; }
		#endregion
		/// <summary>
		/// The length of the upper left column connector
		/// </summary>
		[Descriptor] public Quantity ULColCnx_CA_SP_L { get; set; }
		#region Upper Left Beam Connector
		/// <summary>
		///Double Weld to Gusset		Table Entity
		/// </summary>
		[Descriptor] public string ULBeamCnx_DW_BP_welds_Weld { get; set; }

		/// <summary>
		///Double Weld to Gusset		Weld Leg Length
		/// </summary>
		[Descriptor] public int ULBeamCnx_DW_BP_welds_Weld_D { get; set; }


		#endregion
	}
}
