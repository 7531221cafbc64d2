/*
 * Declares the beam connection plate, upper-right brace, upper-left brace and gusset settings of
 * GPlateCVR as public auto-properties, each marked [Descriptor]. The properties only hold values:
 * no getter or setter here computes, checks or links one value to another, so keeping related
 * settings consistent is up to the code that reads or writes them. The UR and UL brace groups
 * declare the same members in the same order and differ only in prefix, so an edit to one side
 * leaves the two sides unmatched until it is repeated on the other. Unset members keep their C#
 * defaults: false for bool, 0 for int, null for string, and the zero-backed value for each enum.
 */
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using Bentley.GeometryNET;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using SteelConnectionElements;


namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// AISC_ChevronBrace_Gusset_GPlateCVR connection class.
    /// This connection features a gusset plate connecting braces to a beam. Both beam and brace connections
    /// have optional support for welded or bolted connector plates.
    /// </summary>
    public partial class GPlateCVR : SteelConnection, IGPlateCVR
    {
        #region Beam Connection Plates
        #region Shear Plates
        /// <summary>
        /// The shear plate members share the URBeamCnx_CA_SP prefix and the bolted plate members
        /// below use URBeamCnx_CA_BP, so each plate style keeps its own edge distances and weld
        /// settings instead of sharing one set.
        /// </summary>
        [Descriptor]
        public Quantity URBeamCnx_CA_SP_Leh { get; set; }
        #endregion

        #region Vertical Edge Distance of the Shear Plates
        [Descriptor]
        public Quantity URBeamCnx_CA_SP_Lev { get; set; }
        #endregion

        #region Shear Plates Welds
        /// <summary>
        /// Weld type
        /// </summary>
        [Descriptor]
        public string URBeamCnx_CA_SP_welds_Weld { get; set; }
        #endregion

        #region Shear Plates Weld Size
        /// <summary>
        /// A plain int with no range check: an unset value reads as 0, and a negative value is
        /// stored as given.
        /// </summary>
        [Descriptor]
        public int URBeamCnx_CA_SP_welds_Weld_D { get; set; }
        #endregion

        /// <summary>
        /// Sits in the Beam Connection Plates region but outside both the shear plate and bolted
        /// plate subregions. It uses the same ConnectionTypes enum as URBrace_DC_Welded and
        /// ULBrace_DC_Welded, and it holds the enum's zero-backed value until assigned.
        /// </summary>
        [Descriptor]
        public ConnectionTypes URBeamCnx_CA_WeldedToBeam { get; set; }
        #endregion

        #region Bolted Connection Plate
        #region Bolt properties
        /// <summary>
        /// Bolt designation kept as free text. Nothing is looked up or validated on assignment, so
        /// a null or unrecognised name is stored unchanged.
        /// </summary>
        [Descriptor]
        public string URBeamCnx_CA_BP_bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes URBeamCnx_CA_BP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection URBeamCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// Row and column counts are plain ints that accept zero or negative values. Nothing here
        /// ties them to the spacing members that follow.
        /// </summary>
        [Descriptor]
        public int URBeamCnx_CA_BP_bolts_nrow { get; set; }
        [Descriptor]
        public int URBeamCnx_CA_BP_bolts_ncol { get; set; }
        /// <summary>
        /// Horizontal and vertical spacing are independent Quantity members, and setting one does
        /// not adjust the other or the edge distances.
        /// </summary>
        [Descriptor]
        public Quantity URBeamCnx_CA_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity URBeamCnx_CA_BP_bolts_spaV { get; set; }
        #endregion
        #region Horizontal Edge Distance
        [Descriptor]
        public Quantity URBeamCnx_CA_BP_Leh { get; set; }
        #endregion

        #region Vertical Edge Distance
        [Descriptor]
        public Quantity URBeamCnx_CA_BP_Lev { get; set; }
        #endregion

        #region Connector Plate with Beam Welds
        /// <summary>
        /// Weld type
        /// </summary>
        [Descriptor]
        public string URBeamCnx_CA_BP_welds_Weld { get; set; }
        #endregion

        #region Shear Plates Weld Size
        /// <summary>
        /// Carries the BP prefix and follows URBeamCnx_CA_BP_welds_Weld, which places it in the
        /// bolted plate weld pair by name, whatever its region label says.
        /// </summary>
        [Descriptor]
        public int URBeamCnx_CA_BP_welds_Weld_D { get; set; }
        #endregion
        #endregion

        #region Secondary Connection Plates (upper right only)
        /// <summary>
        /// Shares the URBeamCnx_CA_SP prefix with the shear plate members above but is declared in
        /// its own region.
        /// </summary>
        [Descriptor]
        public Quantity URBeamCnx_CA_SP_L { get; set; }
        #endregion

        #region Upper Right Brace
        #region Brace End Reinforcement Area
        /// <summary>
        /// When this is false, the reinforcement members that follow still hold whatever values
        /// were last set. No property in this class reads this flag or clears them.
        /// </summary>
        [Descriptor]
        public bool URBrace_WithReinforcementArea { get; set; }
        #endregion

        /// <summary>
        /// Thickness of the reinforcement area
        /// </summary>
        [Descriptor]
        public Quantity URBrace_ReinforcementThickness { get; set; }

        /// <summary>
        /// Height of the reinforcement area
        /// </summary>
        [Descriptor]
        public Quantity URBrace_ReinforcementHeight { get; set; }

        /// <summary>
        /// Length of the reinforcement area
        /// </summary>
        [Descriptor]
        public Quantity URBrace_ReinforcementLength { get; set; }

        /// <summary>
        /// Weld type
        /// </summary>
        [Descriptor]
        public string URBrace_ReinforcementWeld { get; set; }

        /// <summary>
        /// Weld size (in 16ths)
        /// </summary>
        [Descriptor]
        public int URBrace_ReinforcementWeldD { get; set; }

        #region Brace Connector
        /// <summary>
        /// Until it is assigned, this holds the BraceConnectorType value backed by zero.
        /// </summary>
        [Descriptor]
        public BraceConnectorType URBrace_ConnectorType { get; set; }
        #endregion


        #region Brace Setback Offsets

        #region Brace Setback Offset from C/L of Gusset
        /// <summary>
        /// Brace Setback Offset from C/L of Gusset. This will allow the brace to pass behind 
        /// the connector plate which is required to achieve burried gusset plates in AISC.
        /// </summary>
        [Descriptor]
        public Quantity URBrace_s { get; set; }
        #endregion

        /// <summary>
        /// A setback held apart from URBrace_s. The two are independent Quantity members, and
        /// neither is derived from the other here.
        /// </summary>
        [Descriptor]
        public Quantity URBraceDirectlyBoltedEndPlateBraceSetback { get; set; }
        #endregion

        #region Brace Directly Connected
        #region Angles
        /// <summary>
        /// WithAngles and WithPlates are separate bools, so both can be true or both false at the
        /// same time. Nothing in this class makes them exclusive.
        /// </summary>
        [Descriptor]
        public bool URBrace_WithAngles { get; set; }
        #endregion
        #region Plate
        [Descriptor]
        public bool URBrace_WithPlates { get; set; }

        /// <summary>
        /// Shall the plate be field welded.
        /// </summary>
        [Descriptor]
        public ConnectionTypes URBrace_DC_Welded { get; set; }

        #region Plate Bolt properties
        [Descriptor]
        public string URBrace_DC_Bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes URBrace_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection URBrace_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// Gusset-side hole type and slot direction are declared separately from the brace-side
        /// pair above, so the two plies of this bolt group can hold different hole settings. Only
        /// the brace-side bolt designation string exists.
        /// </summary>
        [Descriptor]
        public HoleTypes URGusset_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection URGusset_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// Unlike the beam bolted plate group, columns are declared before rows here. Both counts
        /// are unchecked ints.
        /// </summary>
        [Descriptor]
        public int URBrace_DC_Bolts_ncol { get; set; }
        [Descriptor]
        public int URBrace_DC_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_Bolts_spaH { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_Bolts_spaV { get; set; }
        #endregion
        #region Gage properties
        /// <summary>
        /// Edge distances for the directly connected plate. They are separate from the beam plate,
        /// claw and splice members that use the same suffixes.
        /// </summary>
        [Descriptor]
        public Quantity URBrace_DC_Leh { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_Lev { get; set; }
        #endregion


        #region Tier Rod
        /// <summary>
        /// The tie rod group pairs a material string and Quantity sizes with a string weld type and
        /// an int weld size, the same split used by the other weld settings.
        /// </summary>
        [Descriptor]
        public string URBrace_DC_TieRod_PlateMaterial { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_TieRod_PlateThickness { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_TieRod_Setback { get; set; }

        [Descriptor]
        public string URBrace_DC_TieRod_Weld { get; set; }
        [Descriptor]
        public int URBrace_DC_TieRod_WeldD { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_TieRod_WeldLength { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_TieRod_WeldClearance { get; set; }
        #endregion

        /// <summary>
        /// Toe and heel lengths are separate Quantity members, and this class keeps no combined
        /// total of them.
        /// </summary>
        [Descriptor]
        public Quantity URBrace_DC_Toe_L { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_Heel_L { get; set; }

        /// <summary>
        /// Weld type as a string and size as an int. Most weld settings in this file use this
        /// pairing.
        /// </summary>
        [Descriptor]
        public string URBrace_DC_Weld { get; set; }
        [Descriptor]
        public int URBrace_DC_Weld_D { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_s { get; set; }
        #endregion
        #endregion

        #region Brace Directly Connected Tube
        /// <summary>
        /// The end tee, flattened end, end plate and cover plate members below keep their values
        /// whatever this is set to, because no property here reads it.
        /// </summary>
        [Descriptor]
        public HollowSectionEndConnectionType URBrace_DC_EndConnectionType { get; set; }

        #region End Tee Connector
        [Descriptor]
        public EndTeeConnectorType URBrace_DC_EndTeeConnectorType { get; set; }
        [Descriptor]
        public string URBrace_DC_EndTeeConnectorMaterial { get; set; }
        /// <summary>
        /// Section name stored as free text, with no lookup when it is assigned.
        /// </summary>
        [Descriptor]
        public string URBrace_DC_EndTeeSection { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_EndTeePlateThickness { get; set; }
        #endregion

        #region Flattened Beam End
        [Descriptor]
        public Quantity URBrace_DC_EndFlangePlateThickness { get; set; }
        /// <summary>
        /// Its name leaves out the DC_ segment that its neighbours carry, so any access by name
        /// must use this exact spelling.
        /// </summary>
        [Descriptor]
        public Quantity URBrace_FlattenedEndClearance { get; set; }
        #endregion

        #region Flatten Tube End
        [Descriptor]
        public string URBrace_DC_EndPlateMaterial { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_EndPlateThickness { get; set; }
        #endregion

        #region Cover Plates
        [Descriptor]
        public string URBrace_DC_CoverPlatesMaterial { get; set; }
        /// <summary>
        /// Spllice gap parameter for splice welded W connection.
        /// This parameter is ignored for straight end.
        /// </summary>
        [Descriptor]
        public Quantity URBrace_DC_CoverPlatesSpliceGap { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_CoverPlatesThickness { get; set; }
        #endregion

        #region Brace End Welds
        [Descriptor]
        public string URBrace_DC_EndWeld { get; set; }
        [Descriptor]
        public int URBrace_DC_EndWeld_D { get; set; }
        /// <summary>
        /// WeldTypeDraw is an enum separate from the string in URBrace_DC_EndWeld, so the two can
        /// hold unrelated values.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw URBrace_DC_EndWeldType { get; set; }
        /// <summary>
        /// An int weld size with no weld type string of its own beside it.
        /// </summary>
        [Descriptor]
        public int URBrace_DC_EndTeeStemFlangeWeldD { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_EndPlateBraceWeldClearance { get; set; }
        /// <summary>
        /// Like URBraceDirectlyBoltedEndPlateBraceSetback, this name does not follow the
        /// URBrace_DC_ pattern, so it must be referenced exactly as spelled.
        /// </summary>
        [Descriptor]
        public Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }
        #endregion
        #endregion

        #region Claw angle
        /// <summary>
        /// Claw angle section and material are free text, and neither is parsed on assignment.
        /// </summary>
        [Descriptor]
        public string URBrace_Claw_Angle { get; set; }
        [Descriptor]
        public string URBrace_Claw_Material { get; set; }
        /// <summary>
        /// Defaults to false when not set.
        /// </summary>
        [Descriptor]
        public bool URBrace_Claw_LSOGus { get; set; }

        #region Bolt properties
        [Descriptor]
        public string URBrace_Claw_Bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes URBrace_Claw_Bolts_bolt_HT { get; set; }
        /// <summary>
        /// The claw bolts have only a row count, with no column count or horizontal spacing. A gage
        /// and a vertical spacing are declared alongside it.
        /// </summary>
        [Descriptor]
        public int URBrace_Claw_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity URBrace_Claw_Gage { get; set; }
        [Descriptor]
        public Quantity URBrace_Claw_Bolts_spaV { get; set; }
        [Descriptor]
        public SlotDirection URBrace_Claw_Bolts_bolt_VertSlot { get; set; }
        #endregion

        #region Dimensional properties
        [Descriptor]
        public Quantity URBrace_Claw_Leh { get; set; }
        [Descriptor]
        public Quantity URBrace_Claw_Lev { get; set; }
        /// <summary>
        /// An unconstrained Quantity. No sign or range is enforced on it here.
        /// </summary>
        [Descriptor]
        public Quantity URBrace_Claw_Ecc { get; set; }
        #endregion
        #endregion



        #region Splices
        [Descriptor]
        public string URBrace_Splice_Material { get; set; }

        #region Bolt properties
        /// <summary>
        /// Splice bolts have their own designation, hole type and layout. None of these is shared
        /// with the directly connected plate or claw bolts above.
        /// </summary>
        [Descriptor]
        public string URBrace_Splice_Bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes URBrace_Splice_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public int URBrace_Splice_Bolts_ncol { get; set; }
        [Descriptor]
        public int URBrace_Splice_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity URBrace_Splice_Bolts_spaH { get; set; }
        [Descriptor]
        public Quantity URBrace_Splice_Bolts_spaV { get; set; }
        #endregion
        #region Gage properties
        [Descriptor]
        public Quantity URBrace_Splice_Leh { get; set; }
        [Descriptor]
        public Quantity URBrace_Splice_Lev { get; set; }
        #endregion

        /// <summary>
        /// The only splice thickness member, used whether URBrace_Splice_Double is true or false.
        /// </summary>
        [Descriptor]
        public Quantity URBrace_Splice_t { get; set; }
        [Descriptor]
        public SlotDirection URBrace_Splice_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// Defaults to false. No second thickness or material member depends on it.
        /// </summary>
        [Descriptor]
        public bool URBrace_Splice_Double { get; set; }
        [Descriptor]
        public Quantity URBrace_Splice_Ecc { get; set; }
        #endregion
        #endregion


        #region Upper Left Brace
        #region Brace End Reinforcement Area
        /// <summary>
        /// Like URBrace_WithReinforcementArea, this flag does not guard or clear the UL
        /// reinforcement values that follow.
        /// </summary>
        [Descriptor]
        public bool ULBrace_WithReinforcementArea { get; set; }
        #endregion

        /// <summary>
        /// Counterpart of URBrace_ReinforcementThickness. It is set independently, so the two sides
        /// can differ.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_ReinforcementThickness { get; set; }

        /// <summary>
        /// Height of the reinforcement area
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_ReinforcementHeight { get; set; }

        /// <summary>
        /// Length of the reinforcement area
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_ReinforcementLength { get; set; }

        /// <summary>
        /// Weld type for reinforcement area
        /// </summary>
        [Descriptor]
        public string ULBrace_ReinforcementWeld { get; set; }

        /// <summary>
        /// Weld size for reinforcement area (in 16ths)
        /// </summary>
        [Descriptor]
        public int ULBrace_ReinforcementWeldD { get; set; }

        #region Connector
        [Descriptor]
        public BraceConnectorType ULBrace_ConnectorType { get; set; }
        #endregion


        #region Brace Setback Offsets

        #region Brace Setback Offset from C/L of Gusset
        /// <summary>
        /// Brace Setback Offset from C/L of Gusset. This will allow the brace to pass behind 
        /// the connector plate which is required to achieve burried gusset plates in AISC.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_s { get; set; }
        #endregion

        /// <summary>
        /// Independent of ULBrace_s, matching the UR pair of setbacks.
        /// </summary>
        [Descriptor]
        public Quantity ULBraceDirectlyBoltedEndPlateBraceSetback { get; set; }
        #endregion

        #region Brace Directly Connected
        #region Angles
        [Descriptor]
        public bool ULBrace_WithAngles { get; set; }
        #endregion
        #region Plate
        /// <summary>
        /// Can be true together with ULBrace_WithAngles, because no exclusion is coded here.
        /// </summary>
        [Descriptor]
        public bool ULBrace_WithPlates { get; set; }

        /// <summary>
        /// Shall the plate be field welded.
        /// </summary>
        [Descriptor]
        public ConnectionTypes ULBrace_DC_Welded { get; set; }


        #region Plate Bolt properties
        [Descriptor]
        public string ULBrace_DC_Bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes ULBrace_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection ULBrace_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// As on the UR side, gusset-side hole settings are kept apart from the brace-side ones.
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
        #endregion
        #region Gage properties
        [Descriptor]
        public Quantity ULBrace_DC_Leh { get; set; }
        [Descriptor]
        public Quantity ULBrace_DC_Lev { get; set; }
        #endregion


        #region Tier Rod
        /// <summary>
        /// UL tie rod settings, stored independently of the UR tie rod values.
        /// </summary>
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
        #endregion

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
        #endregion
        #endregion

        #region Brace Directly Connected Tube
        /// <summary>
        /// No UL end group below reads this value. Each group keeps its own settings.
        /// </summary>
        [Descriptor]
        public HollowSectionEndConnectionType ULBrace_DC_EndConnectionType { get; set; }

        #region End Tee Connector
        [Descriptor]
        public EndTeeConnectorType ULBrace_DC_EndTeeConnectorType { get; set; }
        [Descriptor]
        public string ULBrace_DC_EndTeeConnectorMaterial { get; set; }
        [Descriptor]
        public string ULBrace_DC_EndTeeSection { get; set; }
        [Descriptor]
        public Quantity ULBrace_DC_EndTeePlateThickness { get; set; }
        #endregion

        #region Flattened Beam End
        [Descriptor]
        public Quantity ULBrace_DC_EndFlangePlateThickness { get; set; }
        /// <summary>
        /// Also leaves out the DC_ segment, so it must be referenced exactly as spelled.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_FlattenedEndClearance { get; set; }
        #endregion

        #region Flatten Tube End
        [Descriptor]
        public string ULBrace_DC_EndPlateMaterial { get; set; }
        [Descriptor]
        public Quantity ULBrace_DC_EndPlateThickness { get; set; }
        #endregion

        #region Cover Plates
        [Descriptor]
        public string ULBrace_DC_CoverPlatesMaterial { get; set; }
        /// <summary>
        /// Spllice gap parameter for splice welded W connection.
        /// This parameter is ignored for straight end.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_DC_CoverPlatesSpliceGap { get; set; }
        [Descriptor]
        public Quantity ULBrace_DC_CoverPlatesThickness { get; set; }
        #endregion

        #region Brace End Welds
        [Descriptor]
        public string ULBrace_DC_EndWeld { get; set; }
        [Descriptor]
        public int ULBrace_DC_EndWeld_D { get; set; }
        /// <summary>
        /// A separate enum from ULBrace_DC_EndWeld, so the two can disagree.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw ULBrace_DC_EndWeldType { get; set; }
        [Descriptor]
        public int ULBrace_DC_EndTeeStemFlangeWeldD { get; set; }
        [Descriptor]
        public Quantity ULBrace_DC_EndPlateBraceWeldClearance { get; set; }
        [Descriptor]
        public Quantity ULBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }
        #endregion
        #endregion

        #region Claw angle
        [Descriptor]
        public string ULBrace_Claw_Angle { get; set; }
        [Descriptor]
        public string ULBrace_Claw_Material { get; set; }
        [Descriptor]
        public bool ULBrace_Claw_LSOGus { get; set; }

        #region Bolt properties
        [Descriptor]
        public string ULBrace_Claw_Bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes ULBrace_Claw_Bolts_bolt_HT { get; set; }
        /// <summary>
        /// Row count only, like the UR claw group. There is no column count.
        /// </summary>
        [Descriptor]
        public int ULBrace_Claw_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity ULBrace_Claw_Gage { get; set; }
        [Descriptor]
        public Quantity ULBrace_Claw_Bolts_spaV { get; set; }
        [Descriptor]
        public SlotDirection ULBrace_Claw_Bolts_bolt_VertSlot { get; set; }
        #endregion

        #region Dimensional properties
        [Descriptor]
        public Quantity ULBrace_Claw_Leh { get; set; }
        [Descriptor]
        public Quantity ULBrace_Claw_Lev { get; set; }
        [Descriptor]
        public Quantity ULBrace_Claw_Ecc { get; set; }
        #endregion
        #endregion



        #region Splices
        [Descriptor]
        public string ULBrace_Splice_Material { get; set; }

        #region Bolt properties
        [Descriptor]
        public string ULBrace_Splice_Bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes ULBrace_Splice_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public int ULBrace_Splice_Bolts_ncol { get; set; }
        [Descriptor]
        public int ULBrace_Splice_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity ULBrace_Splice_Bolts_spaH { get; set; }
        [Descriptor]
        public Quantity ULBrace_Splice_Bolts_spaV { get; set; }
        #endregion
        #region Gage properties
        [Descriptor]
        public Quantity ULBrace_Splice_Leh { get; set; }
        [Descriptor]
        public Quantity ULBrace_Splice_Lev { get; set; }
        #endregion

        [Descriptor]
        public Quantity ULBrace_Splice_t { get; set; }
        [Descriptor]
        public SlotDirection ULBrace_Splice_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// Defaults to false. ULBrace_Splice_t is the only thickness either way.
        /// </summary>
        [Descriptor]
        public bool ULBrace_Splice_Double { get; set; }
        [Descriptor]
        public Quantity ULBrace_Splice_Ecc { get; set; }
        #endregion
        #endregion


        #region Gusset Properties
        /// <summary>
        /// The gusset and beam clip settings are stored once under LR-prefixed names. They are not
        /// split into UR and UL copies like the brace groups, so the connection holds a single set.
        /// </summary>
        [Descriptor]
        public Quantity LRBrace_GussetPlate_t { get; set; }
        [Descriptor]
        public string LRBrace_GussetPlate_Material { get; set; }
        /// <summary>
        /// Holds the GussetConnectorType value backed by zero until it is assigned.
        /// </summary>
        [Descriptor]
        public GussetConnectorType LRBeamCnx_ClipType { get; set; }
        [Descriptor]
        public Quantity LRBrace_GussetPlate_sB { get; set; }

        /// <summary>
        /// This plate has only a thickness, a material and a bolt designation. No hole type, bolt
        /// count or spacing member is declared for it here.
        /// </summary>
        [Descriptor]
        public Quantity LRBeamCnx_SP_tp { get; set; }
        [Descriptor]
        public string LRBeamCnx_SP_Material { get; set; }
        [Descriptor]
        public string LRBeamCnx_SP_BP_bolts_bolt { get; set; }
        #endregion
    }
}
