/*
 * Declares one slice of the partial GPlateCBB connection as public auto-properties, each tagged
 * with the Descriptor attribute, holding input settings for the LR brace splice, the LR gusset
 * connection to the column and the LR gusset connection to the beam. No method in this slice reads
 * or writes them. Each property only stores what a caller assigns, with no checks, so any link
 * between related values rests with code elsewhere in the class or framework. The column and beam
 * groups have matching layouts under the LRColCnx_ and LRBeamCnx_ prefixes, so an edit to one
 * group leaves the pair out of step unless it is repeated in the other.
 */
using SteelFrameConnectionElements;
using SteelConnectionElements;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Joint;

namespace NZSConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnection, IGPlateCBB

    {
        #region LR to Brace Connection Plate
        /*
            1. Specifies the splice connectors used in LR braces, including materials, plate types, bolt configurations, dimensions, and properties.
            2. Defines the structure and design of a splice connection in a diagonal braced frame, specifying material, plate type, bolt arrangements, dimensions, and more.
           */
        [Descriptor] public string LRBrace_Splice_Material { get; set; }           // connection material
        /// <summary>
        /// The plate component choice is stored on its own, with nothing here tying it to the
        /// material string above or the thickness below.
        /// </summary>
        [Descriptor] public PlateComponentType LRBrace_Splice_PlatesComponentType { get; set; }
        /// <summary>
        /// The bolt is held as a name string, not a bolt object, so an unknown or null name is not
        /// rejected when assigned; it stays null until set.
        /// </summary>
        [Descriptor] public string LRBrace_Splice_Bolts_bolt { get; set; }         // <Bolt d="20">Bolt1</Bolt>
        /// <summary>
        /// Both counts are plain ints that default to 0 until assigned, and no bounds are enforced
        /// on them here.
        /// </summary>
        [Descriptor] public int LRBrace_Splice_Bolts_ncol { get; set; }            // If nCol="1"then a single line of bolts is defined.If nRow="2", two bolts are defined per line.
        [Descriptor] public int LRBrace_Splice_Bolts_nrow { get; set; }            // If nRow != "0", this defines a bolt group
        /// <summary>
        /// Spacings, margins and thickness are Quantity values from Bentley.Structural.Units, so
        /// they carry units rather than bare numbers.
        /// </summary>
        [Descriptor] public Quantity LRBrace_Splice_Bolts_spaH { get; set; }       // Horizontal spacing
        [Descriptor] public Quantity LRBrace_Splice_Bolts_spaV { get; set; }       // Vertical spacing
        [Descriptor] public Quantity LRBrace_Splice_Leh { get; set; }              // <HorMargin Leh="40">Setback1</HorMargin>
        [Descriptor] public Quantity LRBrace_Splice_Lev { get; set; }              // <VertMargin Lev="60">Setback2</VertMargin>
        [Descriptor] public Quantity LRBrace_Splice_t { get; set; }                /* thickness of the splice plates */
        /// <summary>
        /// Hole type and slot direction are set per bolt group, and this pair applies only to the
        /// splice bolts.
        /// </summary>
        [Descriptor] public HoleTypes LRBrace_Splice_Bolts_bolt_HT { get; set; }     // <Hole t="0.0">Hole1</Hole>
        [Descriptor] public SlotDirection LRBrace_Splice_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// A bool, so an unassigned splice reads as false.
        /// </summary>
        [Descriptor] public bool LRBrace_Splice_Double { get; set; }
        /// <summary>
        /// The eccentricity is kept separate from the column- and beam-side eccentricities below,
        /// and no value is shared between them.
        /// </summary>
        [Descriptor] public Quantity LRBrace_Splice_Ecc { get; set; }         // Eccentricity
        #endregion

        #region LR to Column Connection Plate
        /*
            1. Specifies the gusset plate used in LR columns, including its connector type, eccentricity, and associated plates and welds.
            2. Describes the structure and design of a gusset plate used for connecting LR columns, specifying the connector type, eccentricity, and associated plates and welds.
        */
        [Descriptor] public GussetConnectorType LRColCnx_ClipType                    { get; set; } // ClipType
        /// <summary>
        /// This keeps the LRBrace_GussetPlate_ prefix while sitting in the column group; its
        /// beam-side partner is LRBrace_GussetPlate_sB.
        /// </summary>
        [Descriptor] public Quantity LRBrace_GussetPlate_sC                     { get; set; }
        [Descriptor] public PlateComponentType LRColCnx_SP_PlateType { get; set; }
        /// <summary>
        /// Thickness, material and plate type of the SP plate on the column side are three
        /// independent properties.
        /// </summary>
        [Descriptor] public Quantity LRColCnx_SP_tp { get; set; }        /* sP.Plate.Thickness: SP thickness in mm */
        [Descriptor] public string LRColCnx_SP_Material                   { get; set; } // Material
        /// <summary>
        /// The SP_BP bolt group has the full set: name, hole type, slot direction, counts, spacings
        /// and margins; the CA_SP and CA_BP groups below repeat the same pattern.
        /// </summary>
        [Descriptor] public string LRColCnx_SP_BP_bolts_bolt              { get; set; } // bolt name 
        [Descriptor] public HoleTypes LRColCnx_SP_BP_bolts_bolt_HT         { get; set; } // Hole shape types: Round, OvalLongHole, SquareShortHole
        [Descriptor] public SlotDirection LRColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int LRColCnx_SP_BP_bolts_nrow                 { get; set; }
        [Descriptor] public int LRColCnx_SP_BP_bolts_ncol                 { get; set; }
        [Descriptor] public Quantity LRColCnx_SP_BP_bolts_spaH                  { get; set; }
        [Descriptor] public Quantity LRColCnx_SP_BP_bolts_spaV                  { get; set; }
        [Descriptor] public Quantity LRColCnx_SP_BP_Lev                         { get; set; }
        [Descriptor] public Quantity LRColCnx_SP_BP_Leh                         { get; set; }
        /// <summary>
        /// This stands alone between the SP_BP margins and the SP_SP weld, with no paired value.
        /// </summary>
        [Descriptor] public Quantity LRColCnx_SP_a                              { get; set; }
        /// <summary>
        /// Each weld is a name string paired with a Quantity size, and the two are assigned
        /// separately, so one can be set without the other.
        /// </summary>
        [Descriptor] public string LRColCnx_SP_SP_welds_Weld              { get; set; }
        [Descriptor] public Quantity LRColCnx_SP_SP_welds_Weld_Size             { get; set; }
        [Descriptor] public Quantity LRColCnx_SP_Eccentricity               { get; set; }      // [mm]

        /// <summary>
        /// The DW_BP weld pair repeats on the beam side as LRBeamCnx_DW_BP_welds_Weld and its size.
        /// </summary>
        [Descriptor] public string LRColCnx_DW_BP_welds_Weld                    { get; set; }
        [Descriptor] public Quantity LRColCnx_DW_BP_welds_Weld_Size              { get; set; }

        /// <summary>
        /// The angle, like the bolts and welds, is identified by a name string.
        /// </summary>
        [Descriptor] public string LRColCnx_CA_Angle                            { get; set; }
        [Descriptor] public string LRColCnx_CA_Material                  { get; set; }
        /// <summary>
        /// Unassigned, this reads as false.
        /// </summary>
        [Descriptor] public bool LRColCnx_CA_LongSideOnSupport                  { get; set; }
        [Descriptor] public Quantity LRColCnx_CA_Eccentricity                    { get; set; }
        /// <summary>
        /// Despite the name, this holds a ConnectionTypes value, not a bool, and
        /// LRColCnx_CA_WeldedToBeam has the same type.
        /// </summary>
        [Descriptor] public ConnectionTypes LRColCnx_CA_WeldedToSupport               { get; set; }
        [Descriptor] public Quantity LRColCnx_CA_Gage                           { get; set; }
        
        /// <summary>
        /// The CA_SP bolt group repeats the SP_BP field set under its own prefix, so each group's
        /// settings are independent of the others.
        /// </summary>
        [Descriptor] public string LRColCnx_CA_SP_bolts_bolt              { get; set; } // bolt name 
        [Descriptor] public HoleTypes LRColCnx_CA_SP_bolts_bolt_HT        { get; set; } // Hole shape types: Round, OvalLongHole, SquareShortHole
        [Descriptor] public SlotDirection LRColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int LRColCnx_CA_SP_bolts_nrow                 { get; set; }
        [Descriptor] public int LRColCnx_CA_SP_bolts_ncol                 { get; set; }
        [Descriptor] public Quantity LRColCnx_CA_SP_bolts_spaH                  { get; set; }
        [Descriptor] public Quantity LRColCnx_CA_SP_bolts_spaV                  { get; set; }
        [Descriptor] public Quantity LRColCnx_CA_SP_Leh                         { get; set; }
        [Descriptor] public Quantity LRColCnx_CA_SP_Lev                         { get; set; }
        /// <summary>
        /// The CA_SP weld pair sits beside the CA_SP bolt group, and both are kept regardless of
        /// the ConnectionTypes value chosen above.
        /// </summary>
        [Descriptor] public string LRColCnx_CA_SP_welds_Weld              { get; set; }
        [Descriptor] public Quantity LRColCnx_CA_SP_welds_Weld_Size             { get; set; }
        
        /// <summary>
        /// The CA_BP group has the same shape as CA_SP, with its own ConnectionTypes value ahead of
        /// its bolts and weld.
        /// </summary>
        [Descriptor] public ConnectionTypes LRColCnx_CA_WeldedToBeam              { get; set; }
        [Descriptor] public string LRColCnx_CA_BP_bolts_bolt              { get; set; } // bolt name 
        [Descriptor] public HoleTypes LRColCnx_CA_BP_bolts_bolt_HT        { get; set; } // Hole shape types: Round, OvalLongHole, SquareShortHole
        [Descriptor] public SlotDirection LRColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int LRColCnx_CA_BP_bolts_nrow                 { get; set; }
        [Descriptor] public int LRColCnx_CA_BP_bolts_ncol                 { get; set; }
        [Descriptor] public Quantity LRColCnx_CA_BP_bolts_spaH                  { get; set; }
        [Descriptor] public Quantity LRColCnx_CA_BP_bolts_spaV                  { get; set; }
        [Descriptor] public Quantity LRColCnx_CA_BP_Leh                         { get; set; }
        [Descriptor] public Quantity LRColCnx_CA_BP_Lev                         { get; set; }
        [Descriptor] public string LRColCnx_CA_BP_welds_Weld              { get; set; }
        [Descriptor] public Quantity LRColCnx_CA_BP_welds_Weld_Size             { get; set; }

        /// <summary>
        /// This length sits apart at the end of the column group, and its beam-side twin is
        /// LRBeamCnx_CA_SP_L.
        /// </summary>
        [Descriptor] public Quantity LRColCnx_CA_SP_L             { get; set; }
        #endregion

        #region LR to Beam Connection Plate
        /// <summary>
        /// The beam-side group mirrors the column-side group field for field, with the LRBeamCnx_
        /// prefix in place of LRColCnx_.
        /// </summary>
        [Descriptor] public GussetConnectorType LRBeamCnx_ClipType            { get; set; } // ClipType
        /// <summary>
        /// This is the beam-side partner of LRBrace_GussetPlate_sC and keeps the
        /// LRBrace_GussetPlate_ prefix.
        /// </summary>
        [Descriptor] public Quantity LRBrace_GussetPlate_sB             { get; set; }
        /// <summary>
        /// Here the DW_BP weld pair comes right after the clip type, while on the column side it
        /// follows the SP group; the order of declaration has no effect on the stored values.
        /// </summary>
        [Descriptor] public string LRBeamCnx_DW_BP_welds_Weld           { get; set; }
        [Descriptor] public Quantity LRBeamCnx_DW_BP_welds_Weld_Size     { get; set; }

        [Descriptor] public PlateComponentType LRBeamCnx_SP_PlateType { get; set; }
        /// <summary>
        /// As on the column side, the thickness comment gives millimetres, though the type is a
        /// Quantity.
        /// </summary>
        [Descriptor] public Quantity LRBeamCnx_SP_tp { get; set; }        /* sP.Plate.Thickness: SP thickness in mm */
        [Descriptor] public string LRBeamCnx_SP_Material { get; set; } // Material
        [Descriptor] public string LRBeamCnx_SP_BP_bolts_bolt { get; set; } // bolt name 
        [Descriptor] public HoleTypes LRBeamCnx_SP_BP_bolts_bolt_HT { get; set; } // Hole shape types: Round, OvalLongHole, SquareShortHole
        [Descriptor] public SlotDirection LRBeamCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// These counts default to 0, like every int descriptor in this slice.
        /// </summary>
        [Descriptor] public int LRBeamCnx_SP_BP_bolts_nrow { get; set; }
        [Descriptor] public int LRBeamCnx_SP_BP_bolts_ncol { get; set; }
        [Descriptor] public Quantity LRBeamCnx_SP_BP_bolts_spaH { get; set; }
        [Descriptor] public Quantity LRBeamCnx_SP_BP_bolts_spaV { get; set; }
        [Descriptor] public Quantity LRBeamCnx_SP_BP_Lev { get; set; }
        [Descriptor] public Quantity LRBeamCnx_SP_BP_Leh { get; set; }
        /// <summary>
        /// This matches LRColCnx_SP_a and likewise has no paired value.
        /// </summary>
        [Descriptor] public Quantity LRBeamCnx_SP_a { get; set; }
        [Descriptor] public string LRBeamCnx_SP_SP_welds_Weld { get; set; }
        [Descriptor] public Quantity LRBeamCnx_SP_SP_welds_Weld_Size { get; set; }
        /// <summary>
        /// This eccentricity and LRBeamCnx_CA_Eccentricity are separate values; setting one does
        /// not change the other.
        /// </summary>
        [Descriptor] public Quantity LRBeamCnx_SP_Eccentricity { get; set; }      // [mm]

        [Descriptor] public string LRBeamCnx_CA_Angle { get; set; }
        [Descriptor] public string LRBeamCnx_CA_Material { get; set; }
        [Descriptor] public bool LRBeamCnx_CA_LongSideOnSupport { get; set; }
        [Descriptor] public Quantity LRBeamCnx_CA_Eccentricity { get; set; }
        /// <summary>
        /// A ConnectionTypes value, not a bool, matching LRColCnx_CA_WeldedToSupport.
        /// </summary>
        [Descriptor] public ConnectionTypes LRBeamCnx_CA_WeldedToSupport { get; set; }
        [Descriptor] public Quantity LRBeamCnx_CA_Gage { get; set; }

        /// <summary>
        /// The CA_SP bolt group on the beam side holds the same fields as its column-side twin.
        /// </summary>
        [Descriptor] public string LRBeamCnx_CA_SP_bolts_bolt { get; set; } // bolt name 
        [Descriptor] public HoleTypes LRBeamCnx_CA_SP_bolts_bolt_HT { get; set; } // Hole shape types: Round, OvalLongHole, SquareShortHole
        [Descriptor] public SlotDirection LRBeamCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int LRBeamCnx_CA_SP_bolts_nrow { get; set; }
        [Descriptor] public int LRBeamCnx_CA_SP_bolts_ncol { get; set; }
        [Descriptor] public Quantity LRBeamCnx_CA_SP_bolts_spaH { get; set; }
        [Descriptor] public Quantity LRBeamCnx_CA_SP_bolts_spaV { get; set; }
        [Descriptor] public Quantity LRBeamCnx_CA_SP_Leh { get; set; }
        [Descriptor] public Quantity LRBeamCnx_CA_SP_Lev { get; set; }
        [Descriptor] public string LRBeamCnx_CA_SP_welds_Weld { get; set; }
        [Descriptor] public Quantity LRBeamCnx_CA_SP_welds_Weld_Size { get; set; }

        /// <summary>
        /// The CA_BP settings follow the same order as on the column side: connection type, bolt
        /// group, margins, then weld.
        /// </summary>
        [Descriptor] public ConnectionTypes LRBeamCnx_CA_WeldedToBeam { get; set; }
        [Descriptor] public string LRBeamCnx_CA_BP_bolts_bolt { get; set; } // bolt name 
        [Descriptor] public HoleTypes LRBeamCnx_CA_BP_bolts_bolt_HT { get; set; } // Hole shape types: Round, OvalLongHole, SquareShortHole
        [Descriptor] public SlotDirection LRBeamCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor] public int LRBeamCnx_CA_BP_bolts_nrow { get; set; }
        [Descriptor] public int LRBeamCnx_CA_BP_bolts_ncol { get; set; }
        [Descriptor] public Quantity LRBeamCnx_CA_BP_bolts_spaH { get; set; }
        [Descriptor] public Quantity LRBeamCnx_CA_BP_bolts_spaV { get; set; }
        [Descriptor] public Quantity LRBeamCnx_CA_BP_Leh { get; set; }
        [Descriptor] public Quantity LRBeamCnx_CA_BP_Lev { get; set; }
        [Descriptor] public string LRBeamCnx_CA_BP_welds_Weld { get; set; }
        /// <summary>
        /// The weld size is a Quantity set apart from the weld name string on the line above.
        /// </summary>
        [Descriptor] public Quantity LRBeamCnx_CA_BP_welds_Weld_Size { get; set; }

        /// <summary>
        /// This length closes the beam group as LRColCnx_CA_SP_L closes the column group.
        /// </summary>
        [Descriptor] public Quantity LRBeamCnx_CA_SP_L { get; set; }
        #endregion
    }
}
