/*
 * Declares the lower-right brace settings of the GPlateCBB connection as auto-properties, each
 * tagged with the Descriptor attribute. They fall into three groups by name prefix, LRBrace_DC_,
 * LRBrace_Claw_ and LRBrace_Splice_, plus one flattened-end clearance value. The properties hold
 * no logic: each getter returns what its setter last stored. No check ties one property to
 * another, so keeping bolt counts, spacings and edge distances consistent is left to whatever code
 * reads them.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// GPlate CBB
    /// </summary>
    public partial class GPlateCBB : SteelConnectionElements.SteelConnection, IGPlateCBB
    {
        #region - GP
            /// <summary>
            /// Both bolt counts are plain ints with no range check: they read as zero until set,
            /// and zero or negative values are stored as given.
            /// </summary>
            [Descriptor]
            public int LRBrace_DC_Bolts_ncol { get; set; }
            [Descriptor]
            public int LRBrace_DC_Bolts_nrow { get; set; }
            /// <summary>
            /// Spacings are stored apart from the counts above; nothing here derives one from the
            /// other or checks that they agree.
            /// </summary>
            [Descriptor]
            public Quantity LRBrace_DC_Bolts_spaH { get; set; }
            [Descriptor]
            public Quantity LRBrace_DC_Bolts_spaV { get; set; }
            [Descriptor]
            public Quantity LRBrace_DC_Leh { get; set; }
            [Descriptor]
            public Quantity LRBrace_DC_Lev { get; set; }
            /// <summary>
            /// Material and weld entries are free strings, not typed values, so any text is stored
            /// without a lookup; until assigned they are null.
            /// </summary>
            [Descriptor]
            public string LRBrace_DC_TieRod_PlateMaterial { get; set; }
            [Descriptor]
            public Quantity LRBrace_DC_TieRod_PlateThickness { get; set; }
            [Descriptor]
            public Quantity LRBrace_DC_TieRod_Setback { get; set; }
            [Descriptor]
            public string LRBrace_DC_TieRod_Weld { get; set; }
            [Descriptor]
            public Quantity LRBrace_DC_TieRod_WeldSize { get; set; }
            [Descriptor]
            public Quantity LRBrace_DC_TieRod_WeldLength { get; set; }
            [Descriptor]
            public Quantity LRBrace_FlattenedEndClearance { get; set; }
            [Descriptor]
            public Quantity LRBrace_DC_Toe_L { get; set; }
            [Descriptor]
            public Quantity LRBrace_DC_Heel_L { get; set; }
            [Descriptor]
            public string LRBrace_DC_Weld { get; set; }
            [Descriptor]
            public Quantity LRBrace_DC_Weld_Size { get; set; }
            [Descriptor]
            public Quantity LRBrace_DC_s { get; set; }
            [Descriptor]
            public string LRBrace_Claw_Angle { get; set; }
            [Descriptor]
            public string LRBrace_Claw_Material { get; set; }
            /// <summary>
            /// Reads as false until assigned.
            /// </summary>
            [Descriptor]
            public bool LRBrace_Claw_LSOGus { get; set; }
            /// <summary>
            /// The claw bolt is named by a string, while its hole type and slot setting below are
            /// typed with the HoleTypes and SlotDirection enums.
            /// </summary>
            [Descriptor]
            public string LRBrace_Claw_Bolts_bolt { get; set; }
            [Descriptor]
            public int LRBrace_Claw_Bolts_nrow { get; set; }
            [Descriptor]
            public Quantity LRBrace_Claw_Gage { get; set; }
            [Descriptor]
            public Quantity LRBrace_Claw_Bolts_spaV { get; set; }
            [Descriptor]
            public HoleTypes LRBrace_Claw_Bolts_bolt_HT { get; set; }
            [Descriptor]
            public SlotDirection LRBrace_Claw_Bolts_bolt_VertSlot { get; set; }
            [Descriptor]
            public Quantity LRBrace_Claw_Leh { get; set; }
            [Descriptor]
            public Quantity LRBrace_Claw_Lev { get; set; }
            [Descriptor]
            public Quantity LRBrace_Claw_Ecc { get; set; }
            [Descriptor]
            public string LRBrace_Splice_Material { get; set; }
            [Descriptor]
            public string LRBrace_Splice_Bolts_bolt { get; set; }
            /// <summary>
            /// The splice bolt grid uses the same ncol, nrow and two-spacing pattern as the DC
            /// group, and it adds its own bolt name, thickness and hole settings.
            /// </summary>
            [Descriptor]
            public int LRBrace_Splice_Bolts_ncol { get; set; }
            [Descriptor]
            public int LRBrace_Splice_Bolts_nrow { get; set; }
            [Descriptor]
            public Quantity LRBrace_Splice_Bolts_spaH { get; set; }
            [Descriptor]
            public Quantity LRBrace_Splice_Bolts_spaV { get; set; }
            [Descriptor]
            public Quantity LRBrace_Splice_Leh { get; set; }
            [Descriptor]
            public Quantity LRBrace_Splice_Lev { get; set; }
            [Descriptor]
            public Quantity LRBrace_Splice_t { get; set; }
            [Descriptor]
            public HoleTypes LRBrace_Splice_Bolts_bolt_HT { get; set; }
            [Descriptor]
            public SlotDirection LRBrace_Splice_Bolts_bolt_VertSlot { get; set; }
            /// <summary>
            /// Reads as false until assigned, and no other property in this group changes when it
            /// is set.
            /// </summary>
            [Descriptor]
            public bool LRBrace_Splice_Double { get; set; }
            [Descriptor]
            public Quantity LRBrace_Splice_Ecc { get; set; }
        #endregion
    }
}
