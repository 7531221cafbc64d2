/*
 * Holds the design inputs for part of the GPlateBP connection as plain auto-properties, each
 * tagged with the Descriptor attribute. The inputs cover the upper-right brace end, the
 * upper-right column side and the upper-left brace end. Names group them first by a location
 * prefix (URBrace, URColCnx, ULBrace) and then by an infix such as DC, Claw, Splice, SP, CA, BP or
 * DW. No member runs code or reads another member, so there is no call order and no shared state
 * beyond the stored values. Lengths are Quantity, counts and weld sizes are int, and bolt, weld,
 * angle and material choices are strings.
 */
using System.Resources;

using Bentley.Structural.Units;

using ConnectionDesignFramework;

using SteelConnectionElements;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;

namespace AISCConnectionDesign.Connections
{
    public partial class GPlateBP : SteelConnection, IGPlateBP
    {

        #region Upper right Brace parameters

        /// <summary>
        /// This is typed with the ConnectionTypes enum rather than bool, so it can hold any member
        /// of that enum. Until it is assigned it carries the enum's zero value.
        /// </summary>
        [Descriptor]
        public ConnectionTypes URBrace_DC_Welded { get; set; }

        /// <summary>
        /// The bolt is named by a plain string, so nothing here checks it against any list. It is
        /// null until assigned.
        /// </summary>
        [Descriptor]
        public string URBrace_DC_Bolts_bolt { get; set; }

        /// <summary>
        /// Each bolt group in this file stores its hole type and slot direction as a pair. The
        /// URGusset pair below is separate from this URBrace pair, so the brace-side and
        /// gusset-side settings can differ.
        /// </summary>
        [Descriptor]
        public HoleTypes URBrace_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection URBrace_DC_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public HoleTypes URGusset_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection URGusset_DC_Bolts_bolt_VertSlot { get; set; }



        /// <summary>
        /// Bolt counts are plain ints with no guard, so zero or negative values are stored exactly
        /// as given. Any range rule is not enforced at this level.
        /// </summary>
        [Descriptor]
        public int URBrace_DC_Bolts_ncol { get; set; }

        [Descriptor]
        public int URBrace_DC_Bolts_nrow { get; set; }

        /// <summary>
        /// Spacings and the Leh and Lev values use Quantity from the units library rather than a
        /// bare double.
        /// </summary>
        [Descriptor]
        public Quantity URBrace_DC_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity URBrace_DC_Bolts_spaV { get; set; }



        [Descriptor]
        public Quantity URBrace_DC_Leh { get; set; }

        [Descriptor]
        public Quantity URBrace_DC_Lev { get; set; }


        /// <summary>
        /// The TieRod group keeps plate material and weld as strings. Thickness, setback, weld
        /// length and clearance are Quantity values.
        /// </summary>
        [Descriptor]
        public string URBrace_DC_TieRod_PlateMaterial { get; set; }


        [Descriptor]
        public Quantity URBrace_DC_TieRod_PlateThickness { get; set; }


        [Descriptor]
        public Quantity URBrace_DC_TieRod_Setback { get; set; }


        [Descriptor]
        public string URBrace_DC_TieRod_Weld { get; set; }


        /// <summary>
        /// The weld size is a whole number rather than a Quantity like the lengths around it, so it
        /// carries no unit of its own.
        /// </summary>
        [Descriptor]
        public int URBrace_DC_TieRod_WeldD { get; set; }

        [Descriptor]
        public Quantity URBrace_DC_TieRod_WeldLength { get; set; }


        [Descriptor]
        public Quantity URBrace_DC_TieRod_WeldClearance { get; set; }




        [Descriptor]
        public Quantity URBrace_DC_Toe_L { get; set; }

        [Descriptor]
        public Quantity URBrace_DC_Heel_L { get; set; }




        /// <summary>
        /// This follows the same pattern as the TieRod weld: a string for the weld and a separate
        /// int for its size (Weld_D).
        /// </summary>
        [Descriptor]
        public string URBrace_DC_Weld { get; set; }

        [Descriptor]
        public int URBrace_DC_Weld_D { get; set; }


        [Descriptor]
        public Quantity URBrace_DC_s { get; set; }



        /// <summary>
        /// Selects the end connection type from the HollowSectionEndConnectionType enum. The tee,
        /// flange plate, end plate and cover plate properties that follow each keep their own
        /// values whichever type is chosen. Nothing here clears or resets them when this value
        /// changes.
        /// </summary>
        [Descriptor]
        public HollowSectionEndConnectionType URBrace_DC_EndConnectionType { get; set; }


        [Descriptor]
        public EndTeeConnectorType URBrace_DC_EndTeeConnectorType { get; set; }

        [Descriptor]
        public string URBrace_DC_EndTeeConnectorMaterial { get; set; }

        [Descriptor]
        public string URBrace_DC_EndTeeSection { get; set; }


        [Descriptor]
        public Quantity URBrace_DC_EndTeePlateThickness { get; set; }

        [Descriptor]
        public Quantity URBrace_DC_EndFlangePlateThickness { get; set; }


        [Descriptor]
        public Quantity URBrace_FlattenedEndClearance { get; set; }


        [Descriptor]
        public string URBrace_DC_EndPlateMaterial { get; set; }

        [Descriptor]
        public Quantity URBrace_DC_EndPlateThickness { get; set; }


        [Descriptor]
        public string URBrace_DC_CoverPlatesMaterial { get; set; }

        [Descriptor]
        public Quantity URBrace_DC_CoverPlatesSpliceGap { get; set; }

        [Descriptor]
        public Quantity URBrace_DC_CoverPlatesThickness { get; set; }



        [Descriptor]
        public string URBrace_DC_EndWeld { get; set; }

        [Descriptor]
        public int URBrace_DC_EndWeld_D { get; set; }

        /// <summary>
        /// The drawing weld type is its own enum, held apart from the EndWeld string and the
        /// EndWeld_D size.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw URBrace_DC_EndWeldType { get; set; }

        [Descriptor]
        public int URBrace_DC_EndTeeStemFlangeWeldD { get; set; }



        [Descriptor]
        public Quantity URBrace_DC_EndPlateBraceWeldClearance { get; set; }

        [Descriptor]
        public Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }




        /// <summary>
        /// This flag starts false. The reinforcement thickness, height, length and weld further
        /// down hold their values independently of it.
        /// </summary>
        [Descriptor]
        public bool URBrace_WithReinforcementArea { get; set; }



        /// <summary>
        /// The Claw group names its angle and material by strings. It pairs bolt settings (bolt
        /// string, hole type, slot direction, row count, spacing) with Quantity geometry for gage,
        /// Leh, Lev and Ecc.
        /// </summary>
        [Descriptor]
        public string URBrace_Claw_Angle { get; set; }

        [Descriptor]
        public string URBrace_Claw_Material { get; set; }

        /// <summary>
        /// This is a bool that defaults to false. No other property in this file changes when it is
        /// set.
        /// </summary>
        [Descriptor]
        public bool URBrace_Claw_LSOGus { get; set; }

        [Descriptor]
        public int URBrace_Claw_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity URBrace_Claw_Gage { get; set; }

        [Descriptor]
        public Quantity URBrace_Claw_Bolts_spaV { get; set; }

        [Descriptor]
        public string URBrace_Claw_Bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes URBrace_Claw_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection URBrace_Claw_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public Quantity URBrace_Claw_Leh { get; set; }

        [Descriptor]
        public Quantity URBrace_Claw_Lev { get; set; }

        [Descriptor]
        public Quantity URBrace_Claw_Ecc { get; set; }



        /// <summary>
        /// The Splice group mirrors the DC bolt layout with its own counts, spacings and edge
        /// values, and adds plate thickness (Splice_t) and an eccentricity.
        /// </summary>
        [Descriptor]
        public string URBrace_Splice_Material { get; set; }

        [Descriptor]
        public int URBrace_Splice_Bolts_ncol { get; set; }

        [Descriptor]
        public int URBrace_Splice_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity URBrace_Splice_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity URBrace_Splice_Bolts_spaV { get; set; }

        [Descriptor]
        public Quantity URBrace_Splice_Leh { get; set; }

        [Descriptor]
        public Quantity URBrace_Splice_Lev { get; set; }

        [Descriptor]
        public Quantity URBrace_Splice_t { get; set; }

        [Descriptor]
        public string URBrace_Splice_Bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes URBrace_Splice_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection URBrace_Splice_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Splice_Double is a bool with a false default. The splice values above are stored the
        /// same way whether it is true or false.
        /// </summary>
        [Descriptor]
        public bool URBrace_Splice_Double { get; set; }

        [Descriptor]
        public Quantity URBrace_Splice_Ecc { get; set; }


        /// <summary>
        /// The reinforcement values are three Quantity dimensions plus a weld string and an int
        /// weld size.
        /// </summary>
        [Descriptor]
        public Quantity URBrace_ReinforcementThickness { get; set; }

        [Descriptor]
        public Quantity URBrace_ReinforcementHeight { get; set; }

        [Descriptor]
        public Quantity URBrace_ReinforcementLength { get; set; }

        [Descriptor]
        public string URBrace_ReinforcementWeld { get; set; }

        [Descriptor]
        public int URBrace_ReinforcementWeldD { get; set; }

        #endregion

        #region Upper right column parameters

        /// <summary>
        /// The column region opens with a GussetConnectorType choice. The SP, DW and CA groups
        /// below each keep a full set of bolts and welds, and all of them are stored regardless of
        /// which clip type is selected.
        /// </summary>
        [Descriptor]
        public GussetConnectorType URColCnx_ClipType { get; set; }

        /// <summary>
        /// This property carries the URBrace prefix but sits with the column inputs. Code that
        /// locates it by name must use URBrace_GussetPlate_sC.
        /// </summary>
        [Descriptor]
        public Quantity URBrace_GussetPlate_sC { get; set; }


        /// <summary>
        /// The SP group keeps plate thickness (tp) and material. Its bolts use the SP_BP infix and
        /// its welds use SP_SP, so the two sets are kept apart.
        /// </summary>
        [Descriptor]
        public Quantity URColCnx_SP_tp { get; set; }

        [Descriptor]
        public string URColCnx_SP_Material { get; set; }




        /// <summary>
        /// Rows and columns are separate ints, and horizontal and vertical spacing are separate
        /// Quantity values. Each count pairs with the spacing along its own direction by suffix.
        /// </summary>
        [Descriptor]
        public int URColCnx_SP_BP_bolts_nrow { get; set; }

        [Descriptor]
        public int URColCnx_SP_BP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity URColCnx_SP_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity URColCnx_SP_BP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity URColCnx_SP_BP_Lev { get; set; }

        [Descriptor]
        public Quantity URColCnx_SP_BP_Leh { get; set; }

        [Descriptor]
        public Quantity URColCnx_SP_a { get; set; }

        [Descriptor]
        public string URColCnx_SP_BP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes URColCnx_SP_BP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection URColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }



        [Descriptor]
        public string URColCnx_SP_SP_welds_Weld { get; set; }

        [Descriptor]
        public int URColCnx_SP_SP_welds_Weld_D { get; set; }


        /// <summary>
        /// This eccentricity belongs to the SP group. The CA group keeps its own eccentricity
        /// further down.
        /// </summary>
        [Descriptor]
        public Quantity URColCnx_SP_Eccentricity { get; set; }




        /// <summary>
        /// The DW group holds only a weld string and its int size.
        /// </summary>
        [Descriptor]
        public string URColCnx_DW_BP_welds_Weld { get; set; }

        [Descriptor]
        public int URColCnx_DW_BP_welds_Weld_D { get; set; }




        /// <summary>
        /// The CA group keeps its angle and material as strings, along with a LongSideOnSupport
        /// flag, an eccentricity and a gage.
        /// </summary>
        [Descriptor]
        public string URColCnx_CA_Angle { get; set; }

        [Descriptor]
        public string URColCnx_CA_Material { get; set; }

        [Descriptor]
        public bool URColCnx_CA_LongSideOnSupport { get; set; }

        [Descriptor]
        public Quantity URColCnx_CA_Eccentricity { get; set; }

        /// <summary>
        /// The CA group has two ConnectionTypes values, WeldedToSupport here and WeldedToBeam
        /// below. Each one is set on its own, with no link between them.
        /// </summary>
        [Descriptor]
        public ConnectionTypes URColCnx_CA_WeldedToSupport { get; set; }

        [Descriptor]
        public Quantity URColCnx_CA_Gage { get; set; }




        /// <summary>
        /// The CA_SP set stores bolt counts, spacings, edge values, the bolt with its hole and slot
        /// settings, and a weld with its size.
        /// </summary>
        [Descriptor]
        public int URColCnx_CA_SP_bolts_nrow { get; set; }

        [Descriptor]
        public int URColCnx_CA_SP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity URColCnx_CA_SP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity URColCnx_CA_SP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity URColCnx_CA_SP_Leh { get; set; }

        [Descriptor]
        public Quantity URColCnx_CA_SP_Lev { get; set; }

        [Descriptor]
        public string URColCnx_CA_SP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes URColCnx_CA_SP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection URColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public string URColCnx_CA_SP_welds_Weld { get; set; }

        [Descriptor]
        public int URColCnx_CA_SP_welds_Weld_D { get; set; }

        [Descriptor]
        public ConnectionTypes URColCnx_CA_WeldedToBeam { get; set; }




        /// <summary>
        /// The CA_BP set has the same member kinds and order as CA_SP, so the two faces can be
        /// configured independently.
        /// </summary>
        [Descriptor]
        public int URColCnx_CA_BP_bolts_nrow { get; set; }

        [Descriptor]
        public int URColCnx_CA_BP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity URColCnx_CA_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity URColCnx_CA_BP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity URColCnx_CA_BP_Leh { get; set; }

        [Descriptor]
        public Quantity URColCnx_CA_BP_Lev { get; set; }

        [Descriptor]
        public string URColCnx_CA_BP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes URColCnx_CA_BP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection URColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public string URColCnx_CA_BP_welds_Weld { get; set; }

        [Descriptor]
        public int URColCnx_CA_BP_welds_Weld_D { get; set; }


        /// <summary>
        /// This is a length for the CA_SP side. It is kept apart from the CA_SP bolt block above.
        /// </summary>
        [Descriptor]
        public Quantity URColCnx_CA_SP_L { get; set; }




        /// <summary>
        /// This beam-side weld sits inside the column region. It uses the URBeamCnx prefix rather
        /// than URColCnx.
        /// </summary>
        [Descriptor]
        public string URBeamCnx_DW_BP_welds_Weld { get; set; }

        [Descriptor]
        public int URBeamCnx_DW_BP_welds_Weld_D { get; set; }

        #endregion

        #region Upper left Brace parameters

        /// <summary>
        /// The upper-left region opens with the gusset plate's thickness, material, and vertical
        /// and horizontal lengths.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_GussetPlate_t { get; set; }

        [Descriptor]
        public string ULBrace_GussetPlate_Material { get; set; }

        [Descriptor]
        public Quantity ULBrace_GussetPlate_VerLength { get; set; }

        [Descriptor]
        public Quantity ULBrace_GussetPlate_HorLength { get; set; }




        /// <summary>
        /// Selects the brace connector from the BraceConnectorType enum. The DC and Claw properties
        /// below hold values whichever connector is chosen.
        /// </summary>
        [Descriptor]
        public BraceConnectorType ULBrace_ConnectorType { get; set; }

        [Descriptor]
        public Quantity ULBrace_s { get; set; }


        [Descriptor]
        public Quantity ULBraceDirectlyBoltedEndPlateBraceSetback { get; set; }


        /// <summary>
        /// WithAngles and WithPlates are two independent bools, so nothing here stops both from
        /// being true or both false at once.
        /// </summary>
        [Descriptor]
        public bool ULBrace_WithAngles { get; set; }

        [Descriptor]
        public bool ULBrace_WithPlates { get; set; }



        // TieRod and DirectlyConnected Related Parameters
        [Descriptor]
        public ConnectionTypes ULBrace_DC_Welded { get; set; }

        /// <summary>
        /// The UL properties from ULBrace_DC_Welded through
        /// ULBraceDirectlyBoltedEndPlateSlottedWeldLength match the UR DC set in suffix and type. A
        /// reader handling both corners can treat them as parallel sets.
        /// </summary>
        [Descriptor]
        public string ULBrace_DC_Bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes ULBrace_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection ULBrace_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// The gusset-side hole type and slot direction for the UL corner are stored apart from the
        /// ULBrace bolt pair just above.
        /// </summary>
        [Descriptor]
        public HoleTypes ULGusset_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection ULGusset_DC_Bolts_bolt_VertSlot { get; set; }


        [Descriptor]
        public int ULBrace_DC_Bolts_ncol { get; set; }

        [Descriptor]
        public int ULBrace_DC_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_Bolts_spaV { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_Leh { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_Lev { get; set; }


        [Descriptor]
        public string ULBrace_DC_TieRod_PlateMaterial { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_TieRod_PlateThickness { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_TieRod_Setback { get; set; }

        [Descriptor]
        public string ULBrace_DC_TieRod_Weld { get; set; }

        [Descriptor]
        public int ULBrace_DC_TieRod_WeldD { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_TieRod_WeldLength { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_TieRod_WeldClearance { get; set; }

        /// <summary>
        /// The toe and heel lengths are Quantity values. No relation between them or to the bolt
        /// layout is checked here.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_DC_Toe_L { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_Heel_L { get; set; }

        [Descriptor]
        public string ULBrace_DC_Weld { get; set; }

        [Descriptor]
        public int ULBrace_DC_Weld_D { get; set; }


        [Descriptor]
        public Quantity ULBrace_DC_s { get; set; }


        /// <summary>
        /// As on the UR side, the tee, flange, end plate and cover plate values below keep their
        /// contents whichever end connection type is chosen.
        /// </summary>
        [Descriptor]
        public HollowSectionEndConnectionType ULBrace_DC_EndConnectionType { get; set; }


        [Descriptor]
        public EndTeeConnectorType ULBrace_DC_EndTeeConnectorType { get; set; }

        [Descriptor]
        public string ULBrace_DC_EndTeeConnectorMaterial { get; set; }

        [Descriptor]
        public string ULBrace_DC_EndTeeSection { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_EndTeePlateThickness { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_EndFlangePlateThickness { get; set; }

        [Descriptor]
        public Quantity ULBrace_FlattenedEndClearance { get; set; }


        [Descriptor]
        public string ULBrace_DC_EndPlateMaterial { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_EndPlateThickness { get; set; }


        [Descriptor]
        public string ULBrace_DC_CoverPlatesMaterial { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_CoverPlatesSpliceGap { get; set; }

        [Descriptor]
        public Quantity ULBrace_DC_CoverPlatesThickness { get; set; }

        [Descriptor]
        public string ULBrace_DC_EndWeld { get; set; }

        [Descriptor]
        public int ULBrace_DC_EndWeld_D { get; set; }

        [Descriptor]
        public WeldTypeDraw ULBrace_DC_EndWeldType { get; set; }

        [Descriptor]
        public int ULBrace_DC_EndTeeStemFlangeWeldD { get; set; }


        [Descriptor]
        public Quantity ULBrace_DC_EndPlateBraceWeldClearance { get; set; }

        [Descriptor]
        public Quantity ULBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }



        //With Gusett Area Related 
        [Descriptor]
        public bool ULBrace_WithReinforcementArea { get; set; }

        /// <summary>
        /// The UL Claw angle and material are strings, LSOGus is a bool defaulting to false, and
        /// the row count is an unchecked int.
        /// </summary>
        [Descriptor]
        public string ULBrace_Claw_Angle { get; set; }

        [Descriptor]
        public string ULBrace_Claw_Material { get; set; }

        [Descriptor]
        public bool ULBrace_Claw_LSOGus { get; set; }

        [Descriptor]
        public int ULBrace_Claw_Bolts_nrow { get; set; }
        #endregion


    }
}
