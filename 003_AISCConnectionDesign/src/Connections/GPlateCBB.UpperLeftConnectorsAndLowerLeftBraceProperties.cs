/*
 * Declares part of the GPlateCBB connection class as a flat set of public auto-implemented
 * properties, each marked with DescriptorAttribute and each holding one input value: text
 * identifiers for bolts, welds, angles, sections and materials, int counts and weld sizes,
 * Quantity dimensions, bools and enum choices. No member here computes, checks or links values;
 * each getter returns exactly what the last set stored, so any range or consistency rule must be
 * kept by the code that reads them. Members are grouped by the prefixes ULColCnx, ULBeamCnx,
 * ULBrace, LLBrace, LLGusset and LLColCnx, and each group repeats a common set of suffixes for its
 * bolt and weld patterns. Because the class is partial, the SteelConnection base and both
 * interfaces apply to the whole type, these properties included.
 */
namespace AISCConnectionDesign.Connections
{
    using Bentley.Structural.Units;
    using SteelFrameConnectionElements;
    using SteelConnectionElements;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Registry;

    public partial class GPlateCBB : SteelConnection, IGPlateCBB, IConnection
    {
        /// <summary>
        /// Weld identifier held as a string; its size sits in the separate int
        /// ULColCnx_DW_BP_welds_Weld_D below, and the two setters are independent, so changing one
        /// never updates the other.
        /// </summary>
        [DescriptorAttribute]
        public string ULColCnx_DW_BP_welds_Weld
        {
            get;
            set;
        }
        /// <summary>
        /// Plain int with no range check in the setter, so zero or a negative value is stored and
        /// returned unchanged.
        /// </summary>
        [DescriptorAttribute]
        public int ULColCnx_DW_BP_welds_Weld_D
        {
            get;
            set;
        }
        /// <summary>
        /// The ULColCnx_CA_ members from here down to ULColCnx_CA_SP_L form one block, split into
        /// SP and BP sub-blocks that repeat the same bolt, spacing, edge and weld suffixes; adding
        /// a member to one sub-block does not add it to the other or to the matching ULBeamCnx_CA_
        /// block.
        /// </summary>
        [DescriptorAttribute]
        public string ULColCnx_CA_Angle
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public string ULColCnx_CA_Material
        {
            get;
            set;
        }
        /// <summary>
        /// A bool with no initializer in this part; nothing in this part reads it, so its effect
        /// depends entirely on code outside these properties.
        /// </summary>
        [DescriptorAttribute]
        public bool ULColCnx_CA_LongSideOnSupport
        {
            get;
            set;
        }
        /// <summary>
        /// Quantity comes from Bentley.Structural.Units; the auto-property stores the assigned
        /// Quantity as given, with no unit conversion or bounds check.
        /// </summary>
        [DescriptorAttribute]
        public Quantity ULColCnx_CA_Eccentricity
        {
            get;
            set;
        }
        /// <summary>
        /// The enum setter does not check Enum.IsDefined, so a cast value such as
        /// (ConnectionTypes)99 is stored and read back as is.
        /// </summary>
        [DescriptorAttribute]
        public ConnectionTypes ULColCnx_CA_WeldedToSupport
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity ULColCnx_CA_Gage
        {
            get;
            set;
        }
        /// <summary>
        /// Bolt identifier for the SP sub-block; the hole type, slot direction, counts and spacings
        /// below are separate properties and are not kept in step with it.
        /// </summary>
        [DescriptorAttribute]
        public string ULColCnx_CA_SP_bolts_bolt
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public HoleTypes ULColCnx_CA_SP_bolts_bolt_HT
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public SlotDirection ULColCnx_CA_SP_bolts_bolt_VertSlot
        {
            get;
            set;
        }
        /// <summary>
        /// nrow and ncol carry no shared invariant here: setting nrow to 0 while ncol stays 3 is
        /// accepted and both values are kept.
        /// </summary>
        [DescriptorAttribute]
        public int ULColCnx_CA_SP_bolts_nrow
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public int ULColCnx_CA_SP_bolts_ncol
        {
            get;
            set;
        }
        /// <summary>
        /// Horizontal and vertical spacings are independent Quantity values; no relation to the
        /// bolt counts or to the edge distances below is enforced.
        /// </summary>
        [DescriptorAttribute]
        public Quantity ULColCnx_CA_SP_bolts_spaH
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity ULColCnx_CA_SP_bolts_spaV
        {
            get;
            set;
        }
        /// <summary>
        /// Leh and Lev edge distances are stored separately from the spacings above, so a layout
        /// that does not fit the angle is still accepted by these setters.
        /// </summary>
        [DescriptorAttribute]
        public Quantity ULColCnx_CA_SP_Leh
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity ULColCnx_CA_SP_Lev
        {
            get;
            set;
        }
        /// <summary>
        /// Weld string and its _D int below repeat the string-plus-int pattern used for every weld
        /// in this class.
        /// </summary>
        [DescriptorAttribute]
        public string ULColCnx_CA_SP_welds_Weld
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public int ULColCnx_CA_SP_welds_Weld_D
        {
            get;
            set;
        }
        /// <summary>
        /// Separate from ULColCnx_CA_WeldedToSupport; the two enum values may hold any combination,
        /// since neither setter looks at the other.
        /// </summary>
        [DescriptorAttribute]
        public ConnectionTypes ULColCnx_CA_WeldedToBeam
        {
            get;
            set;
        }
        /// <summary>
        /// BP sub-block, the counterpart of the SP sub-block above, with the same suffixes in the
        /// same order.
        /// </summary>
        [DescriptorAttribute]
        public string ULColCnx_CA_BP_bolts_bolt
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public HoleTypes ULColCnx_CA_BP_bolts_bolt_HT
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public SlotDirection ULColCnx_CA_BP_bolts_bolt_VertSlot
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public int ULColCnx_CA_BP_bolts_nrow
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public int ULColCnx_CA_BP_bolts_ncol
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity ULColCnx_CA_BP_bolts_spaH
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity ULColCnx_CA_BP_bolts_spaV
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity ULColCnx_CA_BP_Leh
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity ULColCnx_CA_BP_Lev
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public string ULColCnx_CA_BP_welds_Weld
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public int ULColCnx_CA_BP_welds_Weld_D
        {
            get;
            set;
        }
        /// <summary>
        /// Belongs to the SP sub-block by its name but is declared after the BP members;
        /// declaration order has no effect on reading or setting it by name.
        /// </summary>
        [DescriptorAttribute]
        public Quantity ULColCnx_CA_SP_L
        {
            get;
            set;
        }
        /// <summary>
        /// A single enum choice placed ahead of both the ULBeamCnx_SP_ and ULBeamCnx_CA_ blocks;
        /// both blocks keep their stored values whatever it holds, because nothing here clears one
        /// block when the other is chosen.
        /// </summary>
        [DescriptorAttribute]
        public GussetConnectorType ULBeamCnx_ClipType
        {
            get;
            set;
        }
        /// <summary>
        /// The only ULBrace_ member in this part; it is a Quantity with no link to the ULBeamCnx_
        /// values around it.
        /// </summary>
        [DescriptorAttribute]
        public Quantity ULBrace_GussetPlate_sB
        {
            get;
            set;
        }
        /// <summary>
        /// Start of the ULBeamCnx_SP_ block: plate thickness and material, then a BP bolt pattern,
        /// then welds and eccentricity.
        /// </summary>
        [DescriptorAttribute]
        public Quantity ULBeamCnx_SP_tp
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public string ULBeamCnx_SP_Material
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public string ULBeamCnx_SP_BP_bolts_bolt
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public HoleTypes ULBeamCnx_SP_BP_bolts_bolt_HT
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public SlotDirection ULBeamCnx_SP_BP_bolts_bolt_VertSlot
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public int ULBeamCnx_SP_BP_bolts_nrow
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public int ULBeamCnx_SP_BP_bolts_ncol
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity ULBeamCnx_SP_BP_bolts_spaH
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity ULBeamCnx_SP_BP_bolts_spaV
        {
            get;
            set;
        }
        /// <summary>
        /// Lev comes before Leh here, the reverse of the CA blocks; access is by name, so the order
        /// changes nothing at run time.
        /// </summary>
        [DescriptorAttribute]
        public Quantity ULBeamCnx_SP_BP_Lev
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity ULBeamCnx_SP_BP_Leh
        {
            get;
            set;
        }
        /// <summary>
        /// Stored as a plain Quantity; no rule in this part ties it to the bolt pattern or edge
        /// distances.
        /// </summary>
        [DescriptorAttribute]
        public Quantity ULBeamCnx_SP_a
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public string ULBeamCnx_SP_SP_welds_Weld
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public int ULBeamCnx_SP_SP_welds_Weld_D
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity ULBeamCnx_SP_Eccentricity
        {
            get;
            set;
        }
        /// <summary>
        /// DW weld pair for the ULBeamCnx group, matching ULColCnx_DW_BP_welds_Weld and its size at
        /// the top of the file.
        /// </summary>
        [DescriptorAttribute]
        public string ULBeamCnx_DW_BP_welds_Weld
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public int ULBeamCnx_DW_BP_welds_Weld_D
        {
            get;
            set;
        }
        /// <summary>
        /// ULBeamCnx_CA_ block that mirrors the ULColCnx_CA_ block member for member, through
        /// ULBeamCnx_CA_SP_L; the two blocks are stored independently, so a value set in one is
        /// never copied to the other.
        /// </summary>
        [DescriptorAttribute]
        public string ULBeamCnx_CA_Angle
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public string ULBeamCnx_CA_Material
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public bool ULBeamCnx_CA_LongSideOnSupport
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity ULBeamCnx_CA_Eccentricity
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public ConnectionTypes ULBeamCnx_CA_WeldedToSupport
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity ULBeamCnx_CA_Gage
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public string ULBeamCnx_CA_SP_bolts_bolt
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public HoleTypes ULBeamCnx_CA_SP_bolts_bolt_HT
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public SlotDirection ULBeamCnx_CA_SP_bolts_bolt_VertSlot
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public int ULBeamCnx_CA_SP_bolts_nrow
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public int ULBeamCnx_CA_SP_bolts_ncol
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity ULBeamCnx_CA_SP_bolts_spaH
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity ULBeamCnx_CA_SP_bolts_spaV
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity ULBeamCnx_CA_SP_Leh
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity ULBeamCnx_CA_SP_Lev
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public string ULBeamCnx_CA_SP_welds_Weld
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public int ULBeamCnx_CA_SP_welds_Weld_D
        {
            get;
            set;
        }
        /// <summary>
        /// Like its ULColCnx counterpart, independent of ULBeamCnx_CA_WeldedToSupport above.
        /// </summary>
        [DescriptorAttribute]
        public ConnectionTypes ULBeamCnx_CA_WeldedToBeam
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public string ULBeamCnx_CA_BP_bolts_bolt
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public HoleTypes ULBeamCnx_CA_BP_bolts_bolt_HT
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public SlotDirection ULBeamCnx_CA_BP_bolts_bolt_VertSlot
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public int ULBeamCnx_CA_BP_bolts_nrow
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public int ULBeamCnx_CA_BP_bolts_ncol
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity ULBeamCnx_CA_BP_bolts_spaH
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity ULBeamCnx_CA_BP_bolts_spaV
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity ULBeamCnx_CA_BP_Leh
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity ULBeamCnx_CA_BP_Lev
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public string ULBeamCnx_CA_BP_welds_Weld
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public int ULBeamCnx_CA_BP_welds_Weld_D
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity ULBeamCnx_CA_SP_L
        {
            get;
            set;
        }
        /// <summary>
        /// Start of the LLBrace_ group: gusset plate size and material, then a connector choice
        /// followed by the DC, TieRod, end-connection, Claw, Splice and reinforcement sets.
        /// </summary>
        [DescriptorAttribute]
        public Quantity LLBrace_GussetPlate_t
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public string LLBrace_GussetPlate_Material
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_GussetPlate_VerLength
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_GussetPlate_HorLength
        {
            get;
            set;
        }
        /// <summary>
        /// Enum choice among brace connectors; the DC, Claw and Splice values below all stay stored
        /// whatever it holds, because no setter here reads or clears another.
        /// </summary>
        [DescriptorAttribute]
        public BraceConnectorType LLBrace_ConnectorType
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_s
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBraceDirectlyBoltedEndPlateBraceSetback
        {
            get;
            set;
        }
        /// <summary>
        /// LLBrace_WithAngles and LLBrace_WithPlates are separate bools, so both true or both false
        /// are accepted.
        /// </summary>
        [DescriptorAttribute]
        public bool LLBrace_WithAngles
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public bool LLBrace_WithPlates
        {
            get;
            set;
        }
        /// <summary>
        /// ConnectionTypes value for the DC set, with the same unchecked enum setter as the other
        /// ConnectionTypes properties.
        /// </summary>
        [DescriptorAttribute]
        public ConnectionTypes LLBrace_DC_Welded
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public string LLBrace_DC_Bolts_bolt
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public HoleTypes LLBrace_DC_Bolts_bolt_HT
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public SlotDirection LLBrace_DC_Bolts_bolt_VertSlot
        {
            get;
            set;
        }
        /// <summary>
        /// Two members carry the LLGusset prefix, a hole type and a slot direction with no bolt
        /// string of their own; they are stored apart from LLBrace_DC_Bolts_bolt_HT and
        /// LLBrace_DC_Bolts_bolt_VertSlot, so setting one pair does not change the other.
        /// </summary>
        [DescriptorAttribute]
        public HoleTypes LLGusset_DC_Bolts_bolt_HT
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public SlotDirection LLGusset_DC_Bolts_bolt_VertSlot
        {
            get;
            set;
        }
        /// <summary>
        /// ncol is declared before nrow here; as elsewhere, the two counts are unchecked and
        /// unrelated in this part.
        /// </summary>
        [DescriptorAttribute]
        public int LLBrace_DC_Bolts_ncol
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public int LLBrace_DC_Bolts_nrow
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_DC_Bolts_spaH
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_DC_Bolts_spaV
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_DC_Leh
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_DC_Lev
        {
            get;
            set;
        }
        /// <summary>
        /// TieRod set: plate material and thickness, setback, then a weld given as a string, an int
        /// size, a length and a clearance, each stored on its own.
        /// </summary>
        [DescriptorAttribute]
        public string LLBrace_DC_TieRod_PlateMaterial
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_DC_TieRod_PlateThickness
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_DC_TieRod_Setback
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public string LLBrace_DC_TieRod_Weld
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public int LLBrace_DC_TieRod_WeldD
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_DC_TieRod_WeldLength
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_DC_TieRod_WeldClearance
        {
            get;
            set;
        }
        /// <summary>
        /// Toe and heel lengths are independent Quantity values; their sum is not checked against
        /// any other length here.
        /// </summary>
        [DescriptorAttribute]
        public Quantity LLBrace_DC_Toe_L
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_DC_Heel_L
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public string LLBrace_DC_Weld
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public int LLBrace_DC_Weld_D
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_DC_s
        {
            get;
            set;
        }
        /// <summary>
        /// Enum choice of end connection; the EndTee, EndPlate, cover plate and flattened end
        /// values below are all kept whatever it holds.
        /// </summary>
        [DescriptorAttribute]
        public HollowSectionEndConnectionType LLBrace_DC_EndConnectionType
        {
            get;
            set;
        }
        /// <summary>
        /// EndTee connector type plus its material, section string and plate thicknesses; the
        /// section is free text, checked by no setter here.
        /// </summary>
        [DescriptorAttribute]
        public EndTeeConnectorType LLBrace_DC_EndTeeConnectorType
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public string LLBrace_DC_EndTeeConnectorMaterial
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public string LLBrace_DC_EndTeeSection
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_DC_EndTeePlateThickness
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_DC_EndFlangePlateThickness
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_FlattenedEndClearance
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public string LLBrace_DC_EndPlateMaterial
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_DC_EndPlateThickness
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public string LLBrace_DC_CoverPlatesMaterial
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_DC_CoverPlatesSpliceGap
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_DC_CoverPlatesThickness
        {
            get;
            set;
        }
        /// <summary>
        /// End weld given as a string, an int size and a WeldTypeDraw enum, each settable on its
        /// own.
        /// </summary>
        [DescriptorAttribute]
        public string LLBrace_DC_EndWeld
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public int LLBrace_DC_EndWeld_D
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public WeldTypeDraw LLBrace_DC_EndWeldType
        {
            get;
            set;
        }
        /// <summary>
        /// An int weld size with no string partner in this part, unlike the other _D members.
        /// </summary>
        [DescriptorAttribute]
        public int LLBrace_DC_EndTeeStemFlangeWeldD
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_DC_EndPlateBraceWeldClearance
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBraceDirectlyBoltedEndPlateSlottedWeldLength
        {
            get;
            set;
        }
        /// <summary>
        /// A bool stored apart from the LLBrace_Reinforcement values further down, which keep their
        /// values whatever it holds.
        /// </summary>
        [DescriptorAttribute]
        public bool LLBrace_WithReinforcementArea
        {
            get;
            set;
        }
        /// <summary>
        /// Claw set: one bolt pattern described by nrow, a gage and a vertical spacing only, with
        /// no ncol or horizontal spacing member.
        /// </summary>
        [DescriptorAttribute]
        public string LLBrace_Claw_Angle
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public string LLBrace_Claw_Material
        {
            get;
            set;
        }
        /// <summary>
        /// Bool with no initializer in this part; like the other bools here it is read only by code
        /// outside these properties.
        /// </summary>
        [DescriptorAttribute]
        public bool LLBrace_Claw_LSOGus
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public string LLBrace_Claw_Bolts_bolt
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public HoleTypes LLBrace_Claw_Bolts_bolt_HT
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public int LLBrace_Claw_Bolts_nrow
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_Claw_Gage
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_Claw_Bolts_spaV
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public SlotDirection LLBrace_Claw_Bolts_bolt_VertSlot
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_Claw_Leh
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_Claw_Lev
        {
            get;
            set;
        }
        /// <summary>
        /// Eccentricity for the Claw set, stored without reference to the gage or edge distances
        /// above.
        /// </summary>
        [DescriptorAttribute]
        public Quantity LLBrace_Claw_Ecc
        {
            get;
            set;
        }
        /// <summary>
        /// Splice set: material, a bolt pattern with both counts and both spacings, edge distances,
        /// thickness, slot direction, a double flag and an eccentricity.
        /// </summary>
        [DescriptorAttribute]
        public string LLBrace_Splice_Material
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public string LLBrace_Splice_Bolts_bolt
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public HoleTypes LLBrace_Splice_Bolts_bolt_HT
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public int LLBrace_Splice_Bolts_ncol
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public int LLBrace_Splice_Bolts_nrow
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_Splice_Bolts_spaH
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_Splice_Bolts_spaV
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_Splice_Leh
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_Splice_Lev
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_Splice_t
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public SlotDirection LLBrace_Splice_Bolts_bolt_VertSlot
        {
            get;
            set;
        }
        /// <summary>
        /// A bool whose value changes none of the other Splice members; they are stored the same
        /// whether it is true or false.
        /// </summary>
        [DescriptorAttribute]
        public bool LLBrace_Splice_Double
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_Splice_Ecc
        {
            get;
            set;
        }
        /// <summary>
        /// Reinforcement plate thickness, height, length and weld (string plus int size), each
        /// stored unchecked.
        /// </summary>
        [DescriptorAttribute]
        public Quantity LLBrace_ReinforcementThickness
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_ReinforcementHeight
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_ReinforcementLength
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public string LLBrace_ReinforcementWeld
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public int LLBrace_ReinforcementWeldD
        {
            get;
            set;
        }
        /// <summary>
        /// Enum choice for the LLColCnx group, playing the part ULBeamCnx_ClipType plays for the
        /// ULBeamCnx group; the values of both kinds of block stay stored whatever it holds.
        /// </summary>
        [DescriptorAttribute]
        public GussetConnectorType LLColCnx_ClipType
        {
            get;
            set;
        }
        /// <summary>
        /// Carries the LLBrace_ prefix but is declared among the LLColCnx_ members; name, not
        /// position, is what any access uses.
        /// </summary>
        [DescriptorAttribute]
        public Quantity LLBrace_GussetPlate_sC
        {
            get;
            set;
        }
        /// <summary>
        /// LLColCnx_SP_ block that mirrors the ULBeamCnx_SP_ block from plate thickness through _a,
        /// Lev again before Leh.
        /// </summary>
        [DescriptorAttribute]
        public Quantity LLColCnx_SP_tp
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public string LLColCnx_SP_Material
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public string LLColCnx_SP_BP_bolts_bolt
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public HoleTypes LLColCnx_SP_BP_bolts_bolt_HT
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public SlotDirection LLColCnx_SP_BP_bolts_bolt_VertSlot
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public int LLColCnx_SP_BP_bolts_nrow
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public int LLColCnx_SP_BP_bolts_ncol
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLColCnx_SP_BP_bolts_spaH
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLColCnx_SP_BP_bolts_spaV
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLColCnx_SP_BP_Lev
        {
            get;
            set;
        }
        [DescriptorAttribute]
        public Quantity LLColCnx_SP_BP_Leh
        {
            get;
            set;
        }
        /// <summary>
        /// Last member in this part, stored as a plain Quantity like ULBeamCnx_SP_a, with no check
        /// against the bolt or edge values above.
        /// </summary>
        [DescriptorAttribute]
        public Quantity LLColCnx_SP_a
        {
            get;
            set;
        }
    }
}
