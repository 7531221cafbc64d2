/*
 * Holds the descriptor-tagged inputs of GPlateCVR. The regions group them into the left/right beam
 * connection (splice plate, web angle, connection angle) and the left and right brace
 * reinforcement and brace connection. Every member is an auto-property marked [Descriptor] with no
 * body, so a value is stored and read back exactly as assigned, with no range, null or consistency
 * checks. Measured values are typed as Quantity from Bentley.Structural.Units, counts and weld
 * sizes as int, and choices as enums such as HoleTypes, SlotDirection and ConnectionTypes. The
 * left brace regions use the LL prefix and the right brace regions use LR.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{

    public partial class GPlateCVR : SteelConnectionElements.SteelConnection, IGPlateCVR
    {
        #region Model - joint\LeftRightBeamConnection\Splice Plate
        /// <summary>
        /// Until something assigns them, these auto-properties hold C# defaults on a new instance:
        /// int members are 0, bool flags false, strings null, and enum members the value 0,
        /// whichever named member that happens to be.
        /// </summary>
        [Descriptor]
        public HoleTypes LRBeamCnx_SP_BP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LRBeamCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Row and column counts are plain ints with no lower bound, so zero or negative values are
        /// kept as given; a product such as nrow × ncol is 0 whenever either count was never set,
        /// and 3 × 2 gives 6.
        /// </summary>
        [Descriptor]
        public int LRBeamCnx_SP_BP_bolts_nrow { get; set; }

        [Descriptor]
        public int LRBeamCnx_SP_BP_bolts_ncol { get; set; }

        /// <summary>
        /// The horizontal and vertical spacings are separate Quantity values, so changing one
        /// leaves the other untouched; nothing here ties them to the row and column counts above.
        /// </summary>
        [Descriptor]
        public Quantity LRBeamCnx_SP_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity LRBeamCnx_SP_BP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity LRBeamCnx_SP_BP_Lev { get; set; }

        [Descriptor]
        public Quantity LRBeamCnx_SP_BP_Leh { get; set; }

        [Descriptor]
        public Quantity LRBeamCnx_SP_a { get; set; }

        /// <summary>
        /// The weld is stored as a string and its size as a separate int, Weld_D, so the pair can
        /// disagree; the same string/int pairing recurs throughout the file.
        /// </summary>
        [Descriptor]
        public string LRBeamCnx_SP_SP_welds_Weld { get; set; }

        [Descriptor]
        public int LRBeamCnx_SP_SP_welds_Weld_D { get; set; }

        /// <summary>
        /// This eccentricity belongs to the splice plate group and is independent of
        /// LRBeamCnx_CA_Eccentricity in the connection angle region below.
        /// </summary>
        [Descriptor]
        public Quantity LRBeamCnx_SP_Eccentricity { get; set; }
        #endregion

        #region Model - joint\LeftRightBeamConnection\Web Angle        
        /// <summary>
        /// The Web Angle region declares only this weld string and its int size, with no bolt,
        /// spacing or dimension members of its own.
        /// </summary>
        [Descriptor]
        public string LRBeamCnx_DW_BP_welds_Weld { get; set; }

        [Descriptor]
        public int LRBeamCnx_DW_BP_welds_Weld_D { get; set; }
        #endregion

        #region Model - joint\LeftRightBeamConnection\Connection Angle
        /// <summary>
        /// Angle and Material are free strings; this file does not check them against any list of
        /// sections or grades.
        /// </summary>
        [Descriptor]
        public string LRBeamCnx_CA_Angle { get; set; }

        [Descriptor]
        public string LRBeamCnx_CA_Material { get; set; }

        /// <summary>
        /// A plain bool with no related enum, so an unset instance reads as false.
        /// </summary>
        [Descriptor]
        public bool LRBeamCnx_CA_LongSideOnSupport { get; set; }

        [Descriptor]
        public Quantity LRBeamCnx_CA_Eccentricity { get; set; }

        /// <summary>
        /// This setting is a ConnectionTypes enum rather than a bool, unlike the flag above, so it
        /// can hold more than two states.
        /// </summary>
        [Descriptor]
        public ConnectionTypes LRBeamCnx_CA_WeldedToSupport { get; set; }

        /// <summary>
        /// The connection angle carries two parallel bolt groups, one under the CA_SP prefix and
        /// one under CA_BP, each with its own bolt string, hole type, slot direction, counts,
        /// spacings, edge distances and weld. Editing one group never changes the other.
        /// </summary>
        [Descriptor]
        public string LRBeamCnx_CA_SP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes LRBeamCnx_CA_SP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LRBeamCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public Quantity LRBeamCnx_CA_Gage { get; set; }

        [Descriptor]
        public int LRBeamCnx_CA_SP_bolts_nrow { get; set; }

        [Descriptor]
        public int LRBeamCnx_CA_SP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity LRBeamCnx_CA_SP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity LRBeamCnx_CA_SP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity LRBeamCnx_CA_SP_Leh { get; set; }

        [Descriptor]
        public Quantity LRBeamCnx_CA_SP_Lev { get; set; }

        [Descriptor]
        public string LRBeamCnx_CA_SP_welds_Weld { get; set; }

        [Descriptor]
        public int LRBeamCnx_CA_SP_welds_Weld_D { get; set; }

        /// <summary>
        /// This ConnectionTypes value for the beam side is independent of
        /// LRBeamCnx_CA_WeldedToSupport, so the two sides can be set differently.
        /// </summary>
        [Descriptor]
        public ConnectionTypes LRBeamCnx_CA_WeldedToBeam { get; set; }

        [Descriptor]
        public string LRBeamCnx_CA_BP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes LRBeamCnx_CA_BP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LRBeamCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int LRBeamCnx_CA_BP_bolts_nrow { get; set; }

        [Descriptor]
        public int LRBeamCnx_CA_BP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity LRBeamCnx_CA_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity LRBeamCnx_CA_BP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity LRBeamCnx_CA_BP_Leh { get; set; }

        [Descriptor]
        public Quantity LRBeamCnx_CA_BP_Lev { get; set; }

        [Descriptor]
        public string LRBeamCnx_CA_BP_welds_Weld { get; set; }

        [Descriptor]
        public int LRBeamCnx_CA_BP_welds_Weld_D { get; set; }

        /// <summary>
        /// Although it carries the CA_SP prefix, this member is declared after the CA_BP group; its
        /// position has no effect on how it is stored.
        /// </summary>
        [Descriptor]
        public Quantity LRBeamCnx_CA_SP_L { get; set; }
        #endregion

        #region Model - joint\LeftRightBrace\Left\Brace Reinforcement
        /// <summary>
        /// The reinforcement flag and the reinforcement dimensions are separate properties, so
        /// switching the flag off keeps any thickness, height, length and weld values already set.
        /// </summary>
        [Descriptor]
        public bool LLBrace_WithReinforcementArea { get; set; }

        [Descriptor]
        public Quantity LLBrace_ReinforcementThickness { get; set; }

        [Descriptor]
        public Quantity LLBrace_ReinforcementHeight { get; set; }

        [Descriptor]
        public Quantity LLBrace_ReinforcementLength { get; set; }

        [Descriptor]
        public string LLBrace_ReinforcementWeld { get; set; }

        [Descriptor]
        public int LLBrace_ReinforcementWeldD { get; set; }
        #endregion

        #region Model - joint\LeftRightBrace\Left\Brace Connection
        /// <summary>
        /// Several members in this region depart from the LLBrace_ pattern:
        /// LLBraceDirectlyBoltedEndPlateBraceSetback,
        /// LLBraceDirectlyBoltedEndPlateSlottedWeldLength, the LLGusset_ pair and
        /// LLBrace_FlattenedEndClearance. A search on the exact "LLBrace_DC_" prefix misses them.
        /// </summary>
        [Descriptor]
        public BraceConnectorType LLBrace_ConnectorType { get; set; }

        /// <summary>
        /// LLBrace_s and LLBrace_DC_s are two distinct stored values, and setting one does not
        /// update the other.
        /// </summary>
        [Descriptor]
        public Quantity LLBrace_s { get; set; }

        [Descriptor]
        public Quantity LLBraceDirectlyBoltedEndPlateBraceSetback { get; set; }

        /// <summary>
        /// WithAngles and WithPlates are independent bools, and nothing here stops both being true
        /// or both false at once.
        /// </summary>
        [Descriptor]
        public bool LLBrace_WithAngles { get; set; }

        [Descriptor]
        public bool LLBrace_WithPlates { get; set; }

        /// <summary>
        /// Like the connection angle settings, this uses ConnectionTypes rather than a bool.
        /// </summary>
        [Descriptor]
        public ConnectionTypes LLBrace_DC_Welded { get; set; }

        [Descriptor]
        public string LLBrace_DC_Bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes LLBrace_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LLBrace_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// The hole type and slot direction on the gusset side are kept apart from the
        /// LLBrace_DC_Bolts_ pair above, so the two sides can use different holes.
        /// </summary>
        [Descriptor]
        public HoleTypes LLGusset_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LLGusset_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Columns are declared before rows here, the reverse of the beam connection groups; the
        /// order only affects reading the code.
        /// </summary>
        [Descriptor]
        public int LLBrace_DC_Bolts_ncol { get; set; }

        [Descriptor]
        public int LLBrace_DC_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_Bolts_spaV { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_Leh { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_Lev { get; set; }

        /// <summary>
        /// The tie-rod members form their own group of plate material, thickness, setback, weld,
        /// size, length and clearance. They are stored whatever the connector type is.
        /// </summary>
        [Descriptor]
        public string LLBrace_DC_TieRod_PlateMaterial { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_TieRod_PlateThickness { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_TieRod_Setback { get; set; }

        [Descriptor]
        public string LLBrace_DC_TieRod_Weld { get; set; }

        [Descriptor]
        public int LLBrace_DC_TieRod_WeldD { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_TieRod_WeldLength { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_TieRod_WeldClearance { get; set; }

        /// <summary>
        /// Toe and heel lengths are separate Quantity values, with no shared total stored anywhere
        /// in this file.
        /// </summary>
        [Descriptor]
        public Quantity LLBrace_DC_Toe_L { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_Heel_L { get; set; }

        [Descriptor]
        public string LLBrace_DC_Weld { get; set; }

        [Descriptor]
        public int LLBrace_DC_Weld_D { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_s { get; set; }

        /// <summary>
        /// These two enums and the end tee, end plate and cover plate values that follow are all
        /// stored whatever the chosen end connection type, so values for unused options stay in
        /// place.
        /// </summary>
        [Descriptor]
        public HollowSectionEndConnectionType LLBrace_DC_EndConnectionType { get; set; }

        [Descriptor]
        public EndTeeConnectorType LLBrace_DC_EndTeeConnectorType { get; set; }

        [Descriptor]
        public string LLBrace_DC_EndTeeConnectorMaterial { get; set; }

        [Descriptor]
        public string LLBrace_DC_EndTeeSection { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_EndTeePlateThickness { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_EndFlangePlateThickness { get; set; }

        [Descriptor]
        public Quantity LLBrace_FlattenedEndClearance { get; set; }

        [Descriptor]
        public string LLBrace_DC_EndPlateMaterial { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_EndPlateThickness { get; set; }

        [Descriptor]
        public string LLBrace_DC_CoverPlatesMaterial { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_CoverPlatesSpliceGap { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_CoverPlatesThickness { get; set; }

        [Descriptor]
        public string LLBrace_DC_EndWeld { get; set; }

        [Descriptor]
        public int LLBrace_DC_EndWeld_D { get; set; }

        /// <summary>
        /// WeldTypeDraw is a separate enum from the weld string and size, so the drawn weld type
        /// can be changed without touching LLBrace_DC_EndWeld or LLBrace_DC_EndWeld_D.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw LLBrace_DC_EndWeldType { get; set; }

        [Descriptor]
        public int LLBrace_DC_EndTeeStemFlangeWeldD { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_EndPlateBraceWeldClearance { get; set; }

        [Descriptor]
        public Quantity LLBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        /// <summary>
        /// The claw group is stored independently of LLBrace_WithAngles; setting the flag does not
        /// fill or clear these values.
        /// </summary>
        [Descriptor]
        public string LLBrace_Claw_Angle { get; set; }

        [Descriptor]
        public string LLBrace_Claw_Material { get; set; }

        [Descriptor]
        public bool LLBrace_Claw_LSOGus { get; set; }

        [Descriptor]
        public int LLBrace_Claw_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity LLBrace_Claw_Gage { get; set; }

        [Descriptor]
        public Quantity LLBrace_Claw_Bolts_spaV { get; set; }

        [Descriptor]
        public string LLBrace_Claw_Bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes LLBrace_Claw_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LLBrace_Claw_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public Quantity LLBrace_Claw_Leh { get; set; }

        [Descriptor]
        public Quantity LLBrace_Claw_Lev { get; set; }

        [Descriptor]
        public Quantity LLBrace_Claw_Ecc { get; set; }

        /// <summary>
        /// The splice group has its own bolt, hole type, slot direction, counts, spacings, edge
        /// distances, thickness and eccentricity, all distinct from the DC and claw bolt members.
        /// </summary>
        [Descriptor]
        public string LLBrace_Splice_Material { get; set; }

        [Descriptor]
        public string LLBrace_Splice_Bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes LLBrace_Splice_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LLBrace_Splice_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int LLBrace_Splice_Bolts_ncol { get; set; }

        [Descriptor]
        public int LLBrace_Splice_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity LLBrace_Splice_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity LLBrace_Splice_Bolts_spaV { get; set; }

        [Descriptor]
        public Quantity LLBrace_Splice_Leh { get; set; }

        [Descriptor]
        public Quantity LLBrace_Splice_Lev { get; set; }

        [Descriptor]
        public Quantity LLBrace_Splice_t { get; set; }

        /// <summary>
        /// Double is a plain bool alongside LLBrace_Splice_t; nothing here derives one from the
        /// other.
        /// </summary>
        [Descriptor]
        public bool LLBrace_Splice_Double { get; set; }

        [Descriptor]
        public Quantity LLBrace_Splice_Ecc { get; set; }
        #endregion

        #region Model - joint\LeftRightBrace\Right\Brace Reinforcement
        /// <summary>
        /// The right reinforcement members mirror the left ones name for name under the LR prefix,
        /// and each side stores its values separately.
        /// </summary>
        [Descriptor]
        public bool LRBrace_WithReinforcementArea { get; set; }

        [Descriptor]
        public Quantity LRBrace_ReinforcementThickness { get; set; }

        [Descriptor]
        public Quantity LRBrace_ReinforcementHeight { get; set; }

        [Descriptor]
        public Quantity LRBrace_ReinforcementLength { get; set; }

        [Descriptor]
        public string LRBrace_ReinforcementWeld { get; set; }

        [Descriptor]
        public int LRBrace_ReinforcementWeldD { get; set; }
        #endregion

        #region Model - joint\LeftRightBrace\Right\Brace Connection
        /// <summary>
        /// The right connection region declares LR counterparts in the same order as the left, from
        /// LRBrace_ConnectorType down to LRBrace_Claw_LSOGus. It declares none after that point, so
        /// left members from LLBrace_Claw_Bolts_nrow onward have no right-hand twin here to keep in
        /// step.
        /// </summary>
        [Descriptor]
        public BraceConnectorType LRBrace_ConnectorType { get; set; }

        [Descriptor]
        public Quantity LRBrace_s { get; set; }

        /// <summary>
        /// Like its left counterpart, this name has no underscore after LRBrace, and neither do
        /// LRBraceDirectlyBoltedEndPlateSlottedWeldLength, the LRGusset_ pair and
        /// LRBrace_FlattenedEndClearance.
        /// </summary>
        [Descriptor]
        public Quantity LRBraceDirectlyBoltedEndPlateBraceSetback { get; set; }

        [Descriptor]
        public bool LRBrace_WithAngles { get; set; }

        [Descriptor]
        public bool LRBrace_WithPlates { get; set; }

        [Descriptor]
        public ConnectionTypes LRBrace_DC_Welded { get; set; }

        [Descriptor]
        public string LRBrace_DC_Bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes LRBrace_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LRBrace_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Gusset-side hole settings for the right brace, kept apart from the LRBrace_DC_Bolts_
        /// pair just as on the left.
        /// </summary>
        [Descriptor]
        public HoleTypes LRGusset_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SlotDirection LRGusset_DC_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int LRBrace_DC_Bolts_ncol { get; set; }

        [Descriptor]
        public int LRBrace_DC_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_Bolts_spaV { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_Leh { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_Lev { get; set; }

        [Descriptor]
        public string LRBrace_DC_TieRod_PlateMaterial { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_TieRod_PlateThickness { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_TieRod_Setback { get; set; }

        [Descriptor]
        public string LRBrace_DC_TieRod_Weld { get; set; }

        [Descriptor]
        public int LRBrace_DC_TieRod_WeldD { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_TieRod_WeldLength { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_TieRod_WeldClearance { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_Toe_L { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_Heel_L { get; set; }

        [Descriptor]
        public string LRBrace_DC_Weld { get; set; }

        [Descriptor]
        public int LRBrace_DC_Weld_D { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_s { get; set; }

        /// <summary>
        /// As on the left, all end connection alternatives below are stored together whatever enum
        /// value is chosen.
        /// </summary>
        [Descriptor]
        public HollowSectionEndConnectionType LRBrace_DC_EndConnectionType { get; set; }

        [Descriptor]
        public EndTeeConnectorType LRBrace_DC_EndTeeConnectorType { get; set; }

        [Descriptor]
        public string LRBrace_DC_EndTeeConnectorMaterial { get; set; }

        [Descriptor]
        public string LRBrace_DC_EndTeeSection { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_EndTeePlateThickness { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_EndFlangePlateThickness { get; set; }

        [Descriptor]
        public Quantity LRBrace_FlattenedEndClearance { get; set; }

        [Descriptor]
        public string LRBrace_DC_EndPlateMaterial { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_EndPlateThickness { get; set; }

        [Descriptor]
        public string LRBrace_DC_CoverPlatesMaterial { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_CoverPlatesSpliceGap { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_CoverPlatesThickness { get; set; }

        [Descriptor]
        public string LRBrace_DC_EndWeld { get; set; }

        [Descriptor]
        public int LRBrace_DC_EndWeld_D { get; set; }

        [Descriptor]
        public WeldTypeDraw LRBrace_DC_EndWeldType { get; set; }

        [Descriptor]
        public int LRBrace_DC_EndTeeStemFlangeWeldD { get; set; }

        [Descriptor]
        public Quantity LRBrace_DC_EndPlateBraceWeldClearance { get; set; }

        [Descriptor]
        public Quantity LRBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        [Descriptor]
        public string LRBrace_Claw_Angle { get; set; }

        [Descriptor]
        public string LRBrace_Claw_Material { get; set; }

        /// <summary>
        /// This is the last member of the right connection region, matching LLBrace_Claw_LSOGus,
        /// and defaults to false.
        /// </summary>
        [Descriptor]
        public bool LRBrace_Claw_LSOGus { get; set; }
        #endregion
    }

}
