/*
 * Holds the settable parameters of GPlateCBB whose names start with LR, in three groups: a brace
 * splice group (LRBrace_*), a column-side group (LRColCnx_*) and a beam-side group (LRBeamCnx_*).
 * The column and beam groups each split into SP, DW and CA subsets. Every member is a public
 * auto-property with no body, default initializer or check, so each value is returned exactly as
 * it was last assigned. The column and beam groups declare the same suffixes in the same order,
 * except that only the column group has SP_PlateType, so a change to one group usually needs a
 * matching change in the other.
 */
using SteelConnectionElements;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using Bentley.Structural.Units;

namespace ASConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB
    {        
        /// <summary>
        /// [Descriptor()] and [DescriptorAttribute()] appear mixed throughout; the short spelling
        /// is the usual C# form of the full attribute name. LRBrace_Claw_Ecc sits ahead of the
        /// splice group and does not share its Splice prefix.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LRBrace_Claw_Ecc { get; set; }
        /// <summary>
        /// Material names here and elsewhere are plain strings. Until a value is set they are null,
        /// and any text is stored as given.
        /// </summary>
        [DescriptorAttribute()]
        public string LRBrace_Splice_Material { get; set; }
        [DescriptorAttribute()]
        public PlateComponentType LRBrace_Splice_PlatesComponentType { get; set; }
        /// <summary>
        /// The splice bolt is described by these string, count, spacing and hole fields, together
        /// with the _HT and _VertSlot fields further down.
        /// </summary>
        [Descriptor()]
        public string LRBrace_Splice_Bolts_bolt { get; set; }
        /// <summary>
        /// Row and column counts are plain ints with no range check here, so zero or negative
        /// values are stored unchanged. Unset, they read as 0.
        /// </summary>
        [Descriptor()]
        public int LRBrace_Splice_Bolts_ncol { get; set; }
        [Descriptor()]
        public int LRBrace_Splice_Bolts_nrow { get; set; }
        [Descriptor()]
        public Quantity LRBrace_Splice_Bolts_spaH { get; set; }
        [Descriptor()]
        public Quantity LRBrace_Splice_Bolts_spaV { get; set; }
        [Descriptor()]
        public Quantity LRBrace_Splice_Leh { get; set; }
        [Descriptor()]
        public Quantity LRBrace_Splice_Lev { get; set; }
        [Descriptor()]
        public Quantity LRBrace_Splice_t { get; set; }
        /// <summary>
        /// The hole type and slot direction follow later in the splice group than the other bolt
        /// fields. An unset enum reads as its zero-valued member.
        /// </summary>
        [DescriptorAttribute()]
        public HoleTypes LRBrace_Splice_Bolts_bolt_HT { get; set; }
        [Descriptor()]
        public SlotDirection LRBrace_Splice_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// An unset bool reads as false.
        /// </summary>
        [Descriptor()]
        public bool LRBrace_Splice_Double { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBrace_Splice_Ecc { get; set; }                                
        /// <summary>
        /// This begins the column-side group. ClipType comes first and is followed by the SP_, DW_
        /// and CA_ subsets that share the LRColCnx prefix.
        /// </summary>
        [DescriptorAttribute()]
        public GussetConnectorType LRColCnx_ClipType { get; set; }
        /// <summary>
        /// Although its name carries the LRBrace_GussetPlate prefix, sC is declared inside the
        /// column group. Its beam-side twin, sB, follows LRBeamCnx_ClipType.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LRBrace_GussetPlate_sC { get; set; }
        /// <summary>
        /// The plate type property exists only in the column group; the beam group has no
        /// LRBeamCnx_SP_PlateType.
        /// </summary>
        [DescriptorAttribute()]
        public PlateComponentType LRColCnx_SP_PlateType { get; set; }
        [DescriptorAttribute()]
        public Quantity LRColCnx_SP_tp { get; set; }
        [Descriptor()]
        public string LRColCnx_SP_Material { get; set; }
        /// <summary>
        /// The SP subset nests a BP bolt set: a bolt string, hole type, slot direction, row and
        /// column counts, spacings, and edge distances Lev and Leh.
        /// </summary>
        [Descriptor()]
        public string LRColCnx_SP_BP_bolts_bolt { get; set; }
        [Descriptor()]
        public HoleTypes LRColCnx_SP_BP_bolts_bolt_HT { get; set; }
        [Descriptor()]
        public SlotDirection LRColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor()]
        public int LRColCnx_SP_BP_bolts_nrow { get; set; }
        [Descriptor()]
        public int LRColCnx_SP_BP_bolts_ncol { get; set; }
        [DescriptorAttribute()]
        public Quantity LRColCnx_SP_BP_bolts_spaH { get; set; }
        [Descriptor()]
        public Quantity LRColCnx_SP_BP_bolts_spaV { get; set; }
        [DescriptorAttribute()]
        public Quantity LRColCnx_SP_BP_Lev { get; set; }
        [DescriptorAttribute()]
        public Quantity LRColCnx_SP_BP_Leh { get; set; }
        [Descriptor()]
        public Quantity LRColCnx_SP_a { get; set; }
        /// <summary>
        /// The SP subset also has its own weld, declared as a string name plus a separate Quantity
        /// size. The two are independent properties, so setting one does not change the other.
        /// </summary>
        [Descriptor()]
        public string LRColCnx_SP_SP_welds_Weld { get; set; }
        [Descriptor()]
        public Quantity LRColCnx_SP_SP_welds_Weld_Size { get; set; }
        [Descriptor()]
        public Quantity LRColCnx_SP_Eccentricity { get; set; }
        /// <summary>
        /// The DW subset declares only a BP weld name and a BP weld size.
        /// </summary>
        [Descriptor()]
        public string LRColCnx_DW_BP_welds_Weld { get; set; }
        [Descriptor()]
        public Quantity LRColCnx_DW_BP_welds_Weld_Size { get; set; }
        /// <summary>
        /// The CA subset starts here: angle string, material, LongSideOnSupport flag, eccentricity,
        /// and a ConnectionTypes value for the support side.
        /// </summary>
        [Descriptor()]
        public string LRColCnx_CA_Angle { get; set; }
        [Descriptor()]
        public string LRColCnx_CA_Material { get; set; }
        [Descriptor()]
        public bool LRColCnx_CA_LongSideOnSupport { get; set; }
        [Descriptor()]
        public Quantity LRColCnx_CA_Eccentricity { get; set; }
        [Descriptor()]
        public ConnectionTypes LRColCnx_CA_WeldedToSupport { get; set; }
        [Descriptor()]
        public Quantity LRColCnx_CA_Gage { get; set; }
        /// <summary>
        /// The CA subset declares a complete bolt set and a weld pair for its SP side, followed by
        /// the same layout for its BP side. Each side carries both bolts and welds.
        /// </summary>
        [Descriptor()]
        public string LRColCnx_CA_SP_bolts_bolt { get; set; }
        [Descriptor()]
        public HoleTypes LRColCnx_CA_SP_bolts_bolt_HT { get; set; }
        [Descriptor()]
        public SlotDirection LRColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        [Descriptor()]
        public int LRColCnx_CA_SP_bolts_nrow { get; set; }
        [Descriptor()]
        public int LRColCnx_CA_SP_bolts_ncol { get; set; }
        [Descriptor()]
        public Quantity LRColCnx_CA_SP_bolts_spaH { get; set; }
        [Descriptor()]
        public Quantity LRColCnx_CA_SP_bolts_spaV { get; set; }
        [DescriptorAttribute()]
        public Quantity LRColCnx_CA_SP_Leh { get; set; }
        [DescriptorAttribute()]
        public Quantity LRColCnx_CA_SP_Lev { get; set; }
        [Descriptor()]
        public string LRColCnx_CA_SP_welds_Weld { get; set; }
        [Descriptor()]
        public Quantity LRColCnx_CA_SP_welds_Weld_Size { get; set; }
        /// <summary>
        /// WeldedToBeam is the BP-side ConnectionTypes value and mirrors WeldedToSupport above.
        /// </summary>
        [Descriptor()]
        public ConnectionTypes LRColCnx_CA_WeldedToBeam { get; set; }
        [Descriptor()]
        public string LRColCnx_CA_BP_bolts_bolt { get; set; }
        [Descriptor()]
        public HoleTypes LRColCnx_CA_BP_bolts_bolt_HT { get; set; }
        [Descriptor()]
        public SlotDirection LRColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor()]
        public int LRColCnx_CA_BP_bolts_nrow { get; set; }
        [Descriptor()]
        public int LRColCnx_CA_BP_bolts_ncol { get; set; }
        [Descriptor()]
        public Quantity LRColCnx_CA_BP_bolts_spaH { get; set; }
        [Descriptor()]
        public Quantity LRColCnx_CA_BP_bolts_spaV { get; set; }
        [DescriptorAttribute()]
        public Quantity LRColCnx_CA_BP_Leh { get; set; }
        [DescriptorAttribute()]
        public Quantity LRColCnx_CA_BP_Lev { get; set; }
        [Descriptor()]
        public string LRColCnx_CA_BP_welds_Weld { get; set; }
        [Descriptor()]
        public Quantity LRColCnx_CA_BP_welds_Weld_Size { get; set; }
        /// <summary>
        /// CA_SP_L comes after all BP fields instead of with the other CA_SP fields. Its beam-side
        /// twin is likewise the last property in the file.
        /// </summary>
        [Descriptor()]
        public Quantity LRColCnx_CA_SP_L { get; set; }
        /// <summary>
        /// This begins the beam-side group, which repeats the column-side layout with the LRBeamCnx
        /// prefix.
        /// </summary>
        [DescriptorAttribute()]
        public GussetConnectorType LRBeamCnx_ClipType { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBrace_GussetPlate_sB { get; set; }
        /// <summary>
        /// The beam group goes straight from sB to SP_tp because it has no plate type property.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LRBeamCnx_SP_tp { get; set; }
        [Descriptor()]
        public string LRBeamCnx_SP_Material { get; set; }
        [Descriptor()]
        public string LRBeamCnx_SP_BP_bolts_bolt { get; set; }
        [Descriptor()]
        public HoleTypes LRBeamCnx_SP_BP_bolts_bolt_HT { get; set; }
        [Descriptor()]
        public SlotDirection LRBeamCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor()]
        public int LRBeamCnx_SP_BP_bolts_nrow { get; set; }
        [Descriptor()]
        public int LRBeamCnx_SP_BP_bolts_ncol { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBeamCnx_SP_BP_bolts_spaH { get; set; }
        [Descriptor()]
        public Quantity LRBeamCnx_SP_BP_bolts_spaV { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBeamCnx_SP_BP_Lev { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBeamCnx_SP_BP_Leh { get; set; }
        [Descriptor()]
        public Quantity LRBeamCnx_SP_a { get; set; }
        [Descriptor()]
        public string LRBeamCnx_SP_SP_welds_Weld { get; set; }
        [Descriptor()]
        public Quantity LRBeamCnx_SP_SP_welds_Weld_Size { get; set; }
        [Descriptor()]
        public Quantity LRBeamCnx_SP_Eccentricity { get; set; }
        [Descriptor()]
        public string LRBeamCnx_DW_BP_welds_Weld { get; set; }
        [Descriptor()]
        public Quantity LRBeamCnx_DW_BP_welds_Weld_Size { get; set; }
        /// <summary>
        /// The beam-side CA subset has the same members as the column side, field for field.
        /// </summary>
        [Descriptor()]
        public string LRBeamCnx_CA_Angle { get; set; }
        [Descriptor()]
        public string LRBeamCnx_CA_Material { get; set; }
        [Descriptor()]
        public bool LRBeamCnx_CA_LongSideOnSupport { get; set; }
        [Descriptor()]
        public Quantity LRBeamCnx_CA_Eccentricity { get; set; }
        [Descriptor()]
        public ConnectionTypes LRBeamCnx_CA_WeldedToSupport { get; set; }
        [Descriptor()]
        public Quantity LRBeamCnx_CA_Gage { get; set; }
        [Descriptor()]
        public string LRBeamCnx_CA_SP_bolts_bolt { get; set; }
        [Descriptor()]
        public HoleTypes LRBeamCnx_CA_SP_bolts_bolt_HT { get; set; }
        [Descriptor()]
        public SlotDirection LRBeamCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        [Descriptor()]
        public int LRBeamCnx_CA_SP_bolts_nrow { get; set; }
        [Descriptor()]
        public int LRBeamCnx_CA_SP_bolts_ncol { get; set; }
        [Descriptor()]
        public Quantity LRBeamCnx_CA_SP_bolts_spaH { get; set; }
        [Descriptor()]
        public Quantity LRBeamCnx_CA_SP_bolts_spaV { get; set; }
        /// <summary>
        /// Here the CA_SP edge distances use [Descriptor()], while the column-side equivalents use
        /// [DescriptorAttribute()].
        /// </summary>
        [Descriptor()]
        public Quantity LRBeamCnx_CA_SP_Leh { get; set; }
        [Descriptor()]
        public Quantity LRBeamCnx_CA_SP_Lev { get; set; }
        [Descriptor()]
        public string LRBeamCnx_CA_SP_welds_Weld { get; set; }
        [Descriptor()]
        public Quantity LRBeamCnx_CA_SP_welds_Weld_Size { get; set; }
        [Descriptor()]
        public ConnectionTypes LRBeamCnx_CA_WeldedToBeam { get; set; }
        [Descriptor()]
        public string LRBeamCnx_CA_BP_bolts_bolt { get; set; }
        [Descriptor()]
        public HoleTypes LRBeamCnx_CA_BP_bolts_bolt_HT { get; set; }
        [Descriptor()]
        public SlotDirection LRBeamCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor()]
        public int LRBeamCnx_CA_BP_bolts_nrow { get; set; }
        [Descriptor()]
        public int LRBeamCnx_CA_BP_bolts_ncol { get; set; }
        [Descriptor()]
        public Quantity LRBeamCnx_CA_BP_bolts_spaH { get; set; }
        [Descriptor()]
        public Quantity LRBeamCnx_CA_BP_bolts_spaV { get; set; }
        /// <summary>
        /// The BP edge distances come after the BP spacings, in the same order as on the column
        /// side.
        /// </summary>
        [DescriptorAttribute()]
        public Quantity LRBeamCnx_CA_BP_Leh { get; set; }
        [DescriptorAttribute()]
        public Quantity LRBeamCnx_CA_BP_Lev { get; set; }
        [Descriptor()]
        public string LRBeamCnx_CA_BP_welds_Weld { get; set; }
        [Descriptor()]
        public Quantity LRBeamCnx_CA_BP_welds_Weld_Size { get; set; }
        /// <summary>
        /// This is the last beam-side property; it mirrors LRColCnx_CA_SP_L.
        /// </summary>
        [Descriptor()]
        public Quantity LRBeamCnx_CA_SP_L { get; set; }
    }
}
