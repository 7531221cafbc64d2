/*
 * Holds the lower-right group of settable values for one partial piece of GPlateCBB, as 87
 * auto-implemented properties that are each tagged with DescriptorAttribute and carry no logic of
 * their own. Most values fall into a run prefixed LRColCnx and a run prefixed LRBeamCnx, with one
 * member prefixed LRBrace placed inside the beam run. From SP_BP_Lev through CA_SP_L the two runs
 * repeat the same suffixes, types and order. A suffix added or retyped in one run therefore has a
 * same-named twin to check in the other. No member here reads another, so the order in which they
 * are assigned does not matter within this file.
 */
using System;
using General.Core;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;

namespace AISCConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB, IConnection
    {
        /// <summary>
        /// The column run starts directly at SP_BP_Lev. It has no ClipType, tp, Material or SP_BP
        /// bolt members, which the beam run declares before its own SP_BP_Lev.
        /// </summary>
        [DescriptorAttribute] public Quantity LRColCnx_SP_BP_Lev { get; set; }
        [DescriptorAttribute] public Quantity LRColCnx_SP_BP_Leh { get; set; }
        [DescriptorAttribute] public Quantity LRColCnx_SP_a { get; set; }
        /// <summary>
        /// Each weld is described by a String paired with an Int32 whose name ends in _D. The two
        /// are stored separately, so setting one never changes the other, and every _welds_Weld
        /// pair in this file follows this pattern.
        /// </summary>
        [DescriptorAttribute] public String LRColCnx_SP_SP_welds_Weld { get; set; }
        [DescriptorAttribute] public Int32 LRColCnx_SP_SP_welds_Weld_D { get; set; }
        /// <summary>
        /// Lengths and offsets use Quantity from Bentley.Structural.Units, so the value carries its
        /// own unit rather than a bare number.
        /// </summary>
        [DescriptorAttribute] public Quantity LRColCnx_SP_Eccentricity { get; set; }
        [DescriptorAttribute] public String LRColCnx_DW_BP_welds_Weld { get; set; }
        [DescriptorAttribute] public Int32 LRColCnx_DW_BP_welds_Weld_D { get; set; }
        [DescriptorAttribute] public String LRColCnx_CA_Angle { get; set; }
        [DescriptorAttribute] public String LRColCnx_CA_Material { get; set; }
        /// <summary>
        /// A Boolean that is never assigned reads as false, the C# default.
        /// </summary>
        [DescriptorAttribute] public Boolean LRColCnx_CA_LongSideOnSupport { get; set; }
        [DescriptorAttribute] public Quantity LRColCnx_CA_Eccentricity { get; set; }
        /// <summary>
        /// An enum property that is never assigned holds the value whose underlying number is zero.
        /// </summary>
        [DescriptorAttribute] public ConnectionTypes LRColCnx_CA_WeldedToSupport { get; set; }
        [DescriptorAttribute] public Quantity LRColCnx_CA_Gage { get; set; }
        /// <summary>
        /// This bolt group is spread over seven properties: a String, HoleTypes, SlotDirection, two
        /// Int32 counts and two Quantity spacings. Each is set independently, with no check that
        /// they agree.
        /// </summary>
        [DescriptorAttribute] public String LRColCnx_CA_SP_bolts_bolt { get; set; }
        [DescriptorAttribute] public HoleTypes LRColCnx_CA_SP_bolts_bolt_HT { get; set; }
        [DescriptorAttribute] public SlotDirection LRColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// Any Int32 is stored as given, including zero or a negative number. Unassigned counts
        /// read as 0.
        /// </summary>
        [DescriptorAttribute] public Int32 LRColCnx_CA_SP_bolts_nrow { get; set; }
        [DescriptorAttribute] public Int32 LRColCnx_CA_SP_bolts_ncol { get; set; }
        [DescriptorAttribute] public Quantity LRColCnx_CA_SP_bolts_spaH { get; set; }
        [DescriptorAttribute] public Quantity LRColCnx_CA_SP_bolts_spaV { get; set; }
        [DescriptorAttribute] public Quantity LRColCnx_CA_SP_Leh { get; set; }
        [DescriptorAttribute] public Quantity LRColCnx_CA_SP_Lev { get; set; }
        [DescriptorAttribute] public String LRColCnx_CA_SP_welds_Weld { get; set; }
        [DescriptorAttribute] public Int32 LRColCnx_CA_SP_welds_Weld_D { get; set; }
        /// <summary>
        /// This member has the same ConnectionTypes type as WeldedToSupport but is stored
        /// separately, so each can take a different value.
        /// </summary>
        [DescriptorAttribute] public ConnectionTypes LRColCnx_CA_WeldedToBeam { get; set; }
        /// <summary>
        /// The second bolt group repeats the seven-property layout of the CA_SP group, with its own
        /// values.
        /// </summary>
        [DescriptorAttribute] public String LRColCnx_CA_BP_bolts_bolt { get; set; }
        [DescriptorAttribute] public HoleTypes LRColCnx_CA_BP_bolts_bolt_HT { get; set; }
        [DescriptorAttribute] public SlotDirection LRColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        [DescriptorAttribute] public Int32 LRColCnx_CA_BP_bolts_nrow { get; set; }
        [DescriptorAttribute] public Int32 LRColCnx_CA_BP_bolts_ncol { get; set; }
        [DescriptorAttribute] public Quantity LRColCnx_CA_BP_bolts_spaH { get; set; }
        [DescriptorAttribute] public Quantity LRColCnx_CA_BP_bolts_spaV { get; set; }
        [DescriptorAttribute] public Quantity LRColCnx_CA_BP_Leh { get; set; }
        [DescriptorAttribute] public Quantity LRColCnx_CA_BP_Lev { get; set; }
        [DescriptorAttribute] public String LRColCnx_CA_BP_welds_Weld { get; set; }
        [DescriptorAttribute] public Int32 LRColCnx_CA_BP_welds_Weld_D { get; set; }
        /// <summary>
        /// This is the last member of the column run. Its beam twin, LRBeamCnx_CA_SP_L, closes the
        /// file.
        /// </summary>
        [DescriptorAttribute] public Quantity LRColCnx_CA_SP_L { get; set; }
        /// <summary>
        /// GussetConnectorType appears only here, and no column member of that type is declared in
        /// this file.
        /// </summary>
        [DescriptorAttribute]public GussetConnectorType LRBeamCnx_ClipType { get; set; }
        /// <summary>
        /// This is the only member in this file prefixed LRBrace, even though it sits between beam
        /// members.
        /// </summary>
        [DescriptorAttribute] public Quantity LRBrace_GussetPlate_sB { get; set; }
        /// <summary>
        /// Plate thickness and material are declared only for the beam run in this file.
        /// </summary>
        [DescriptorAttribute] public Quantity LRBeamCnx_SP_tp { get; set; }
        [DescriptorAttribute] public String LRBeamCnx_SP_Material { get; set; }
        /// <summary>
        /// This bolt group on SP_BP has no counterpart in the column run.
        /// </summary>
        [DescriptorAttribute] public String LRBeamCnx_SP_BP_bolts_bolt { get; set; }
        [DescriptorAttribute] public HoleTypes LRBeamCnx_SP_BP_bolts_bolt_HT { get; set; }
        [DescriptorAttribute] public SlotDirection LRBeamCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
        [DescriptorAttribute] public Int32 LRBeamCnx_SP_BP_bolts_nrow { get; set; }
        [DescriptorAttribute] public Int32 LRBeamCnx_SP_BP_bolts_ncol { get; set; }
        [DescriptorAttribute] public Quantity LRBeamCnx_SP_BP_bolts_spaH { get; set; }
        [DescriptorAttribute] public Quantity LRBeamCnx_SP_BP_bolts_spaV { get; set; }
        /// <summary>
        /// From here on, the beam run repeats the column run suffix for suffix, starting at the
        /// same SP_BP_Lev.
        /// </summary>
        [DescriptorAttribute] public Quantity LRBeamCnx_SP_BP_Lev { get; set; }
        [DescriptorAttribute] public Quantity LRBeamCnx_SP_BP_Leh { get; set; }
        [DescriptorAttribute] public Quantity LRBeamCnx_SP_a { get; set; }
        [DescriptorAttribute] public String LRBeamCnx_SP_SP_welds_Weld { get; set; }
        [DescriptorAttribute] public Int32 LRBeamCnx_SP_SP_welds_Weld_D { get; set; }
        [DescriptorAttribute] public Quantity LRBeamCnx_SP_Eccentricity { get; set; }
        [DescriptorAttribute] public String LRBeamCnx_DW_BP_welds_Weld { get; set; }
        [DescriptorAttribute] public Int32 LRBeamCnx_DW_BP_welds_Weld_D { get; set; }
        [DescriptorAttribute] public String LRBeamCnx_CA_Angle { get; set; }
        [DescriptorAttribute] public String LRBeamCnx_CA_Material { get; set; }
        [DescriptorAttribute] public Boolean LRBeamCnx_CA_LongSideOnSupport { get; set; }
        [DescriptorAttribute] public Quantity LRBeamCnx_CA_Eccentricity { get; set; }
        [DescriptorAttribute] public ConnectionTypes LRBeamCnx_CA_WeldedToSupport { get; set; }
        [DescriptorAttribute] public Quantity LRBeamCnx_CA_Gage { get; set; }
        /// <summary>
        /// This mirrors the column CA_SP bolt group in layout and types, but its values are
        /// independent.
        /// </summary>
        [DescriptorAttribute] public String LRBeamCnx_CA_SP_bolts_bolt { get; set; }
        [DescriptorAttribute] public HoleTypes LRBeamCnx_CA_SP_bolts_bolt_HT { get; set; }
        [DescriptorAttribute] public SlotDirection LRBeamCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        [DescriptorAttribute] public Int32 LRBeamCnx_CA_SP_bolts_nrow { get; set; }
        [DescriptorAttribute] public Int32 LRBeamCnx_CA_SP_bolts_ncol { get; set; }
        [DescriptorAttribute] public Quantity LRBeamCnx_CA_SP_bolts_spaH { get; set; }
        [DescriptorAttribute] public Quantity LRBeamCnx_CA_SP_bolts_spaV { get; set; }
        [DescriptorAttribute] public Quantity LRBeamCnx_CA_SP_Leh { get; set; }
        [DescriptorAttribute] public Quantity LRBeamCnx_CA_SP_Lev { get; set; }
        [DescriptorAttribute] public String LRBeamCnx_CA_SP_welds_Weld { get; set; }
        [DescriptorAttribute] public Int32 LRBeamCnx_CA_SP_welds_Weld_D { get; set; }
        [DescriptorAttribute] public ConnectionTypes LRBeamCnx_CA_WeldedToBeam { get; set; }
        /// <summary>
        /// This mirrors the column CA_BP bolt group member for member.
        /// </summary>
        [DescriptorAttribute] public String LRBeamCnx_CA_BP_bolts_bolt { get; set; }
        [DescriptorAttribute] public HoleTypes LRBeamCnx_CA_BP_bolts_bolt_HT { get; set; }
        [DescriptorAttribute] public SlotDirection LRBeamCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        [DescriptorAttribute] public Int32 LRBeamCnx_CA_BP_bolts_nrow { get; set; }
        [DescriptorAttribute] public Int32 LRBeamCnx_CA_BP_bolts_ncol { get; set; }
        [DescriptorAttribute] public Quantity LRBeamCnx_CA_BP_bolts_spaH { get; set; }
        [DescriptorAttribute] public Quantity LRBeamCnx_CA_BP_bolts_spaV { get; set; }
        [DescriptorAttribute] public Quantity LRBeamCnx_CA_BP_Leh { get; set; }
        [DescriptorAttribute] public Quantity LRBeamCnx_CA_BP_Lev { get; set; }
        [DescriptorAttribute] public String LRBeamCnx_CA_BP_welds_Weld { get; set; }
        [DescriptorAttribute] public Int32 LRBeamCnx_CA_BP_welds_Weld_D { get; set; }
        /// <summary>
        /// This ends the beam run and matches LRColCnx_CA_SP_L in type and position.
        /// </summary>
        [DescriptorAttribute] public Quantity LRBeamCnx_CA_SP_L { get; set; }
    }
}
