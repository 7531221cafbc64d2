/*
 * Declares 80 auto-properties on the partial GPlateCBB connection, each tagged [Descriptor],
 * covering the LR column-side, beam-side and brace values. No member holds logic: each setter
 * stores whatever it is given without checks, so null strings and zero or negative ints pass
 * through to whatever reads them. The members form blocks that share a naming pattern. The
 * LRColCnx_CA and LRBeamCnx_CA blocks list the same thirty suffixes, with the same types, in the
 * same order.
 */
using System;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelConnectionElements;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Model;
using Bentley.Structural.Units;

namespace ISConnectionDesign.Connections
{
    public partial class GPlateCBB:SteelConnection, IGPlateCBB, IConnection
    {
        /// <summary>
        /// The only member with the LRColCnx_DW prefix. It is typed as a Quantity from the units
        /// library rather than a bare double, as is every other size and length in this class.
        /// </summary>
        [Descriptor] public Quantity LRColCnx_DW_BP_welds_Weld_Size { get; set; }
        /// <summary>
        /// Start of the thirty-member LRColCnx_CA block. The LRBeamCnx_CA block at the end of the
        /// class mirrors it suffix for suffix. Its String members are null until assigned.
        /// </summary>
        [Descriptor] public String LRColCnx_CA_Angle { get; set; }
        [Descriptor] public String LRColCnx_CA_Material { get; set; }
        /// <summary>
        /// When never assigned, this Boolean holds the language default of false.
        /// </summary>
        [Descriptor] public Boolean LRColCnx_CA_LongSideOnSupport { get; set; }
        [Descriptor] public Quantity LRColCnx_CA_Eccentricity { get; set; }
        /// <summary>
        /// When never assigned, this enum holds its zero value, which need not be one of its named
        /// members.
        /// </summary>
        [Descriptor] public ConnectionTypes LRColCnx_CA_WeldedToSupport { get; set; }
        [Descriptor] public Quantity LRColCnx_CA_Gage { get; set; }
        /// <summary>
        /// Each bolt group uses the same seven members: a bolt String, a HoleTypes, a
        /// SlotDirection, two ints and two Quantities. The same set repeats under the BP prefix and
        /// in the beam-side blocks.
        /// </summary>
        [Descriptor] public String LRColCnx_CA_SP_bolts_bolt { get; set; }
        [Descriptor] public HoleTypes LRColCnx_CA_SP_bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection LRColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// These are plain ints with no bounds. An unset value is 0, and negative values are stored
        /// as given.
        /// </summary>
        [Descriptor] public int LRColCnx_CA_SP_bolts_nrow { get; set; }
        [Descriptor] public int LRColCnx_CA_SP_bolts_ncol { get; set; }
        [Descriptor] public Quantity LRColCnx_CA_SP_bolts_spaH { get; set; }
        [Descriptor] public Quantity LRColCnx_CA_SP_bolts_spaV { get; set; }
        [Descriptor] public Quantity LRColCnx_CA_SP_Leh { get; set; }
        [Descriptor] public Quantity LRColCnx_CA_SP_Lev { get; set; }
        /// <summary>
        /// Welds are described by a String paired with a Quantity whose name ends in _Size. The two
        /// are set independently, so one can be assigned without the other.
        /// </summary>
        [Descriptor] public String LRColCnx_CA_SP_welds_Weld { get; set; }
        [Descriptor] public Quantity LRColCnx_CA_SP_welds_Weld_Size { get; set; }
        [Descriptor] public ConnectionTypes LRColCnx_CA_WeldedToBeam { get; set; }
        [Descriptor] public String LRColCnx_CA_BP_bolts_bolt { get; set; }
        [Descriptor] public HoleTypes LRColCnx_CA_BP_bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection LRColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int LRColCnx_CA_BP_bolts_nrow { get; set; }
        [Descriptor] public int LRColCnx_CA_BP_bolts_ncol { get; set; }
        [Descriptor] public Quantity LRColCnx_CA_BP_bolts_spaH { get; set; }
        [Descriptor] public Quantity LRColCnx_CA_BP_bolts_spaV { get; set; }
        [Descriptor] public Quantity LRColCnx_CA_BP_Leh { get; set; }
        [Descriptor] public Quantity LRColCnx_CA_BP_Lev { get; set; }
        [Descriptor] public String LRColCnx_CA_BP_welds_Weld { get; set; }
        [Descriptor] public Quantity LRColCnx_CA_BP_welds_Weld_Size { get; set; }
        [Descriptor] public Quantity LRColCnx_CA_SP_L { get; set; }
        /// <summary>
        /// This enum-typed member and the LRBrace member after it sit between the column-side and
        /// beam-side blocks.
        /// </summary>
        [Descriptor] public GussetConnectorType LRBeamCnx_ClipType { get; set; }
        [Descriptor] public Quantity LRBrace_GussetPlate_sB { get; set; }
        /// <summary>
        /// Start of the LRBeamCnx_SP block. It holds one bolt group under the BP prefix and one
        /// weld pair under the SP prefix.
        /// </summary>
        [Descriptor] public Quantity LRBeamCnx_SP_tp { get; set; }
        [Descriptor] public String LRBeamCnx_SP_Material { get; set; }
        [Descriptor] public String LRBeamCnx_SP_BP_bolts_bolt { get; set; }
        [Descriptor] public HoleTypes LRBeamCnx_SP_BP_bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection LRBeamCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int LRBeamCnx_SP_BP_bolts_nrow { get; set; }
        [Descriptor] public int LRBeamCnx_SP_BP_bolts_ncol { get; set; }
        [Descriptor] public Quantity LRBeamCnx_SP_BP_bolts_spaH { get; set; }
        [Descriptor] public Quantity LRBeamCnx_SP_BP_bolts_spaV { get; set; }
        /// <summary>
        /// Here Lev is declared before Leh, the reverse of the order in both _CA blocks.
        /// Declaration order alone does not change how each auto-property stores its value.
        /// </summary>
        [Descriptor] public Quantity LRBeamCnx_SP_BP_Lev { get; set; }
        [Descriptor] public Quantity LRBeamCnx_SP_BP_Leh { get; set; }
        [Descriptor] public Quantity LRBeamCnx_SP_a { get; set; }
        [Descriptor] public String LRBeamCnx_SP_SP_welds_Weld { get; set; }
        [Descriptor] public Quantity LRBeamCnx_SP_SP_welds_Weld_Size { get; set; }
        [Descriptor] public Quantity LRBeamCnx_SP_Eccentricity { get; set; }
        [Descriptor] public String LRBeamCnx_DW_BP_welds_Weld { get; set; }
        [Descriptor] public Quantity LRBeamCnx_DW_BP_welds_Weld_Size { get; set; }
        /// <summary>
        /// Start of the beam-side counterpart of the LRColCnx_CA block. Types and suffix order
        /// match that block member for member.
        /// </summary>
        [Descriptor] public String LRBeamCnx_CA_Angle { get; set; }
        [Descriptor] public String LRBeamCnx_CA_Material { get; set; }
        [Descriptor] public Boolean LRBeamCnx_CA_LongSideOnSupport { get; set; }
        [Descriptor] public Quantity LRBeamCnx_CA_Eccentricity { get; set; }
        [Descriptor] public ConnectionTypes LRBeamCnx_CA_WeldedToSupport { get; set; }
        [Descriptor] public Quantity LRBeamCnx_CA_Gage { get; set; }
        [Descriptor] public String LRBeamCnx_CA_SP_bolts_bolt { get; set; }
        [Descriptor] public HoleTypes LRBeamCnx_CA_SP_bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection LRBeamCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int LRBeamCnx_CA_SP_bolts_nrow { get; set; }
        [Descriptor] public int LRBeamCnx_CA_SP_bolts_ncol { get; set; }
        [Descriptor] public Quantity LRBeamCnx_CA_SP_bolts_spaH { get; set; }
        [Descriptor] public Quantity LRBeamCnx_CA_SP_bolts_spaV { get; set; }
        [Descriptor] public Quantity LRBeamCnx_CA_SP_Leh { get; set; }
        [Descriptor] public Quantity LRBeamCnx_CA_SP_Lev { get; set; }
        [Descriptor] public String LRBeamCnx_CA_SP_welds_Weld { get; set; }
        [Descriptor] public Quantity LRBeamCnx_CA_SP_welds_Weld_Size { get; set; }
        [Descriptor] public ConnectionTypes LRBeamCnx_CA_WeldedToBeam { get; set; }
        [Descriptor] public String LRBeamCnx_CA_BP_bolts_bolt { get; set; }
        [Descriptor] public HoleTypes LRBeamCnx_CA_BP_bolts_bolt_HT { get; set; }
        [Descriptor] public SlotDirection LRBeamCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int LRBeamCnx_CA_BP_bolts_nrow { get; set; }
        [Descriptor] public int LRBeamCnx_CA_BP_bolts_ncol { get; set; }
        [Descriptor] public Quantity LRBeamCnx_CA_BP_bolts_spaH { get; set; }
        [Descriptor] public Quantity LRBeamCnx_CA_BP_bolts_spaV { get; set; }
        [Descriptor] public Quantity LRBeamCnx_CA_BP_Leh { get; set; }
        [Descriptor] public Quantity LRBeamCnx_CA_BP_Lev { get; set; }
        [Descriptor] public String LRBeamCnx_CA_BP_welds_Weld { get; set; }
        [Descriptor] public Quantity LRBeamCnx_CA_BP_welds_Weld_Size { get; set; }
        /// <summary>
        /// Last of the 80 properties. Like LRColCnx_CA_SP_L, it is declared after the BP members
        /// rather than beside the other SP members.
        /// </summary>
        [Descriptor] public Quantity LRBeamCnx_CA_SP_L { get; set; }

    }
}
