/*
 * Declares, as auto-implemented properties of the partial GPlateCBB class, a flat set of
 * LR-prefixed settings: an LRColCnx_ group, a lone LRBrace_GussetPlate_sB, and an LRBeamCnx_
 * group. Each property has a public getter and setter with no logic, so values are stored and
 * returned unchanged. Nothing here checks ranges, units or agreement between properties. Each
 * LRColCnx_ property has an LRBeamCnx_ twin with the same suffix and type, and the twins are
 * declared in the same relative order. When editing one group, check its twin to keep the two
 * aligned.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;

namespace CSAConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB, IConnection
    {
        /// <summary>
        /// Every property in this file carries the same parameterless DescriptorAttribute, and none
        /// has an initializer, so a new instance holds the language defaults until a caller assigns
        /// values.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LRColCnx_SP_BP_bolts_spaV { get; set; }
        [DescriptorAttribute()]
        public Quantity LRColCnx_SP_BP_Lev { get; set; }
        [DescriptorAttribute()]
        public Quantity LRColCnx_SP_BP_Leh { get; set; }
        [DescriptorAttribute()]
        public Quantity LRColCnx_SP_a { get; set; }
        /// <summary>
        /// String properties such as this weld name start as null, because nothing here assigns an
        /// initial value. An empty or unknown name is stored as given.
        /// </summary>
        [DescriptorAttribute()]
        public string LRColCnx_SP_SP_welds_Weld { get; set; }
        [DescriptorAttribute()]
        public Quantity LRColCnx_SP_SP_welds_Weld_Size { get; set; }
        [DescriptorAttribute()]
        public Quantity LRColCnx_SP_Eccentricity { get; set; }
        [DescriptorAttribute()]
        public string LRColCnx_DW_BP_welds_Weld { get; set; }
        [DescriptorAttribute()]
        public Quantity LRColCnx_DW_BP_welds_Weld_Size { get; set; }
        [DescriptorAttribute()]
        public string LRColCnx_CA_Angle { get; set; }
        [DescriptorAttribute()]
        public string LRColCnx_CA_Material { get; set; }
        /// <summary>
        /// This is the only bool in the LRColCnx_ group, and it defaults to false on a new
        /// instance.
        /// </summary>
        [DescriptorAttribute()]
        public bool LRColCnx_CA_LongSideOnSupport { get; set; }
        [DescriptorAttribute()]
        public Quantity LRColCnx_CA_Eccentricity { get; set; }
        /// <summary>
        /// Enum-typed properties start at their enum's zero value. The setter accepts any value of
        /// the underlying type, including one cast from an integer that names no member, because C#
        /// does not restrict enum assignments.
        /// </summary>
        [DescriptorAttribute()]
        public ConnectionTypes LRColCnx_CA_WeldedToSupport { get; set; }
        [DescriptorAttribute()]
        public Quantity LRColCnx_CA_Gage { get; set; }
        [DescriptorAttribute()]
        public string LRColCnx_CA_SP_bolts_bolt { get; set; }
        /// <summary>
        /// Hole type and slot direction are stored independently. Setting a slot direction does not
        /// change the hole type, and nothing here rejects a pairing of the two.
        /// </summary>
        [DescriptorAttribute()]
        public HoleTypes LRColCnx_CA_SP_bolts_bolt_HT { get; set; }
        [DescriptorAttribute()]
        public SlotDirection LRColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// The nrow and ncol counts are plain ints that default to 0 and accept negative numbers.
        /// They are not tied to the spaH and spaV spacings that follow, so changing one leaves the
        /// others as they were.
        /// </summary>
        [DescriptorAttribute()]
        public int LRColCnx_CA_SP_bolts_nrow { get; set; }
        [DescriptorAttribute()]
        public int LRColCnx_CA_SP_bolts_ncol { get; set; }
        [DescriptorAttribute()]
        public Quantity LRColCnx_CA_SP_bolts_spaH { get; set; }
        [DescriptorAttribute()]
        public Quantity LRColCnx_CA_SP_bolts_spaV { get; set; }
        [DescriptorAttribute()]
        public Quantity LRColCnx_CA_SP_Leh { get; set; }
        [DescriptorAttribute()]
        public Quantity LRColCnx_CA_SP_Lev { get; set; }
        [DescriptorAttribute()]
        public string LRColCnx_CA_SP_welds_Weld { get; set; }
        [DescriptorAttribute()]
        public Quantity LRColCnx_CA_SP_welds_Weld_Size { get; set; }
        /// <summary>
        /// WeldedToBeam and WeldedToSupport are two separate ConnectionTypes values. Assigning one
        /// never alters the other.
        /// </summary>
        [DescriptorAttribute()]
        public ConnectionTypes LRColCnx_CA_WeldedToBeam { get; set; }
        [DescriptorAttribute()]
        public string LRColCnx_CA_BP_bolts_bolt { get; set; }
        [DescriptorAttribute()]
        public HoleTypes LRColCnx_CA_BP_bolts_bolt_HT { get; set; }
        [DescriptorAttribute()]
        public SlotDirection LRColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        [DescriptorAttribute()]
        public int LRColCnx_CA_BP_bolts_nrow { get; set; }
        [DescriptorAttribute()]
        public int LRColCnx_CA_BP_bolts_ncol { get; set; }
        [DescriptorAttribute()]
        public Quantity LRColCnx_CA_BP_bolts_spaH { get; set; }
        [DescriptorAttribute()]
        public Quantity LRColCnx_CA_BP_bolts_spaV { get; set; }
        [DescriptorAttribute()]
        public Quantity LRColCnx_CA_BP_Leh { get; set; }
        [DescriptorAttribute()]
        public Quantity LRColCnx_CA_BP_Lev { get; set; }
        [DescriptorAttribute()]
        public string LRColCnx_CA_BP_welds_Weld { get; set; }
        [DescriptorAttribute()]
        public Quantity LRColCnx_CA_BP_welds_Weld_Size { get; set; }
        /// <summary>
        /// LRColCnx_CA_SP_L is declared after all the CA_BP members rather than beside the other
        /// CA_SP ones. Its LRBeamCnx_ twin is placed the same way, at the very end of the class.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LRColCnx_CA_SP_L { get; set; }
        /// <summary>
        /// The LRBeamCnx_ group opens with members that have no LRColCnx_ twin in this class. These
        /// run from this clip type down to LRBeamCnx_SP_BP_bolts_spaH.
        /// </summary>
        [DescriptorAttribute()]
        public GussetConnectorType LRBeamCnx_ClipType { get; set; }
        /// <summary>
        /// This is the only LRBrace_ property in the file. It sits between LRBeamCnx_ members but
        /// belongs to neither group, so mirroring edits between the two groups should leave it out.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LRBrace_GussetPlate_sB { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBeamCnx_SP_tp { get; set; }
        [DescriptorAttribute()]
        public string LRBeamCnx_SP_Material { get; set; }
        [DescriptorAttribute()]
        public string LRBeamCnx_SP_BP_bolts_bolt { get; set; }
        [DescriptorAttribute()]
        public HoleTypes LRBeamCnx_SP_BP_bolts_bolt_HT { get; set; }
        [DescriptorAttribute()]
        public SlotDirection LRBeamCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// Like their LRColCnx_ twins, these counts default to 0 and are not checked against the
        /// neighbouring spacing or edge-distance values.
        /// </summary>
        [DescriptorAttribute()]
        public int LRBeamCnx_SP_BP_bolts_nrow { get; set; }
        [DescriptorAttribute()]
        public int LRBeamCnx_SP_BP_bolts_ncol { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBeamCnx_SP_BP_bolts_spaH { get; set; }
        /// <summary>
        /// From here to the end of the class, each LRBeamCnx_ property matches, in order, the
        /// suffix and type of an LRColCnx_ property. The sequence starts with
        /// LRColCnx_SP_BP_bolts_spaV and ends with LRColCnx_CA_SP_L.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LRBeamCnx_SP_BP_bolts_spaV { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBeamCnx_SP_BP_Lev { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBeamCnx_SP_BP_Leh { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBeamCnx_SP_a { get; set; }
        [DescriptorAttribute()]
        public string LRBeamCnx_SP_SP_welds_Weld { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBeamCnx_SP_SP_welds_Weld_Size { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBeamCnx_SP_Eccentricity { get; set; }
        [DescriptorAttribute()]
        public string LRBeamCnx_DW_BP_welds_Weld { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBeamCnx_DW_BP_welds_Weld_Size { get; set; }
        [DescriptorAttribute()]
        public string LRBeamCnx_CA_Angle { get; set; }
        [DescriptorAttribute()]
        public string LRBeamCnx_CA_Material { get; set; }
        /// <summary>
        /// This is the single bool in the LRBeamCnx_ group, false until set.
        /// </summary>
        [DescriptorAttribute()]
        public bool LRBeamCnx_CA_LongSideOnSupport { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBeamCnx_CA_Eccentricity { get; set; }
        [DescriptorAttribute()]
        public ConnectionTypes LRBeamCnx_CA_WeldedToSupport { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBeamCnx_CA_Gage { get; set; }
        [DescriptorAttribute()]
        public string LRBeamCnx_CA_SP_bolts_bolt { get; set; }
        /// <summary>
        /// As on the LRColCnx_ side, the hole type and vertical slot setting for these bolts are
        /// independent values with no cross-check.
        /// </summary>
        [DescriptorAttribute()]
        public HoleTypes LRBeamCnx_CA_SP_bolts_bolt_HT { get; set; }
        [DescriptorAttribute()]
        public SlotDirection LRBeamCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        [DescriptorAttribute()]
        public int LRBeamCnx_CA_SP_bolts_nrow { get; set; }
        [DescriptorAttribute()]
        public int LRBeamCnx_CA_SP_bolts_ncol { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBeamCnx_CA_SP_bolts_spaH { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBeamCnx_CA_SP_bolts_spaV { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBeamCnx_CA_SP_Leh { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBeamCnx_CA_SP_Lev { get; set; }
        [DescriptorAttribute()]
        public string LRBeamCnx_CA_SP_welds_Weld { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBeamCnx_CA_SP_welds_Weld_Size { get; set; }
        /// <summary>
        /// This value is independent of LRBeamCnx_CA_WeldedToSupport above. Both start at the
        /// ConnectionTypes zero value.
        /// </summary>
        [DescriptorAttribute()]
        public ConnectionTypes LRBeamCnx_CA_WeldedToBeam { get; set; }
        [DescriptorAttribute()]
        public string LRBeamCnx_CA_BP_bolts_bolt { get; set; }
        [DescriptorAttribute()]
        public HoleTypes LRBeamCnx_CA_BP_bolts_bolt_HT { get; set; }
        [DescriptorAttribute()]
        public SlotDirection LRBeamCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        [DescriptorAttribute()]
        public int LRBeamCnx_CA_BP_bolts_nrow { get; set; }
        [DescriptorAttribute()]
        public int LRBeamCnx_CA_BP_bolts_ncol { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBeamCnx_CA_BP_bolts_spaH { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBeamCnx_CA_BP_bolts_spaV { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBeamCnx_CA_BP_Leh { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBeamCnx_CA_BP_Lev { get; set; }
        [DescriptorAttribute()]
        public string LRBeamCnx_CA_BP_welds_Weld { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBeamCnx_CA_BP_welds_Weld_Size { get; set; }
        /// <summary>
        /// This is the last property in the class, mirroring LRColCnx_CA_SP_L. Like every other
        /// Quantity here, it has no initializer.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LRBeamCnx_CA_SP_L { get; set; }
    }
}
