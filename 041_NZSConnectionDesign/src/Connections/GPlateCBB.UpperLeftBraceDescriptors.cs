/*
 * Declares public auto-properties on GPlateCBB, each marked with the Descriptor attribute, for the
 * URColCnx, URBeamCnx, URBrace, ULBrace, ULGusset and ULColCnx groups. None of them holds logic:
 * each getter returns whatever its setter last stored, so values can be set and read in any order,
 * and the only shared state is the object itself. Dimensions are typed as Quantity, counts as int,
 * on/off options as bool and fixed choices as enums. Bolt, weld, angle, material and section
 * selections are plain strings. The #region directives only fold the editor view and do not change
 * the members.
 */
using System;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnectionElements.SteelConnection, IGPlateCBB
    {
        #region User Interface Parameters
        #region Upper right Column Cnx

        /// <summary>
        /// The URColCnx group starts here. Until it is assigned, this enum property reads as the
        /// member whose underlying value is 0, which is the C# default for any enum.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection URColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// nrow and ncol are plain ints that start at 0. The setter does no checking, so a zero,
        /// negative or very large count is stored exactly as given.
        /// </summary>
        [Descriptor]
        public int URColCnx_SP_BP_bolts_nrow { get; set; }
        [Descriptor]
        public int URColCnx_SP_BP_bolts_ncol { get; set; }
        /// <summary>
        /// Every Quantity setter in this group stores its value as assigned, with no range or sign
        /// check, so a zero or negative spacing or edge distance is read back unchanged.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity URColCnx_SP_BP_bolts_spaH { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URColCnx_SP_BP_bolts_spaV { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URColCnx_SP_BP_Lev { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URColCnx_SP_BP_Leh { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URColCnx_SP_a { get; set; }
        /// <summary>
        /// The weld is held as a string, and its size is a separate Quantity on the next property.
        /// The two are independent, so a size can be present while the weld string is still null,
        /// its default, and the reverse also holds.
        /// </summary>
        [Descriptor]
        public string URColCnx_SP_SP_welds_Weld { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URColCnx_SP_SP_welds_Weld_Size { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URColCnx_SP_Eccentricity { get; set; }
        /// <summary>
        /// The DW_BP weld is another string-and-size pair. It has the same independence and the
        /// same null default for the string.
        /// </summary>
        [Descriptor]
        public string URColCnx_DW_BP_welds_Weld { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URColCnx_DW_BP_welds_Weld_Size { get; set; }
        [Descriptor]
        public string URColCnx_CA_Angle { get; set; }
        [Descriptor]
        public string URColCnx_CA_Material { get; set; }
        /// <summary>
        /// This bool starts as false until set.
        /// </summary>
        [Descriptor]
        public bool URColCnx_CA_LongSideOnSupport { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URColCnx_CA_Eccentricity { get; set; }
        /// <summary>
        /// WeldedToSupport and WeldedToBeam further down are ConnectionTypes enum choices rather
        /// than bools, so they can carry more than two states.
        /// </summary>
        [Descriptor]
        public ConnectionTypes URColCnx_CA_WeldedToSupport { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URColCnx_CA_Gage { get; set; }
        /// <summary>
        /// The CA_SP bolt set is complete: a bolt string, hole type, slot direction, row and column
        /// counts, two spacings, Leh, Lev and a weld pair. SP_BP above lists Lev before Leh, but
        /// declaration order has no effect on reads by name.
        /// </summary>
        [Descriptor]
        public string URColCnx_CA_SP_bolts_bolt { get; set; }
        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes URColCnx_CA_SP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection URColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public int URColCnx_CA_SP_bolts_nrow { get; set; }
        [Descriptor]
        public int URColCnx_CA_SP_bolts_ncol { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URColCnx_CA_SP_bolts_spaH { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URColCnx_CA_SP_bolts_spaV { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URColCnx_CA_SP_Leh { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URColCnx_CA_SP_Lev { get; set; }
        [Descriptor]
        public string URColCnx_CA_SP_welds_Weld { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URColCnx_CA_SP_welds_Weld_Size { get; set; }
        [Descriptor]
        public ConnectionTypes URColCnx_CA_WeldedToBeam { get; set; }
        /// <summary>
        /// The CA_BP set from here matches the CA_SP set member for member, with BP in place of SP,
        /// and each property has its own storage.
        /// </summary>
        [Descriptor]
        public string URColCnx_CA_BP_bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes URColCnx_CA_BP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection URColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public int URColCnx_CA_BP_bolts_nrow { get; set; }
        [Descriptor]
        public int URColCnx_CA_BP_bolts_ncol { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URColCnx_CA_BP_bolts_spaH { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URColCnx_CA_BP_bolts_spaV { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URColCnx_CA_BP_Leh { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URColCnx_CA_BP_Lev { get; set; }
        [Descriptor]
        public string URColCnx_CA_BP_welds_Weld { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URColCnx_CA_BP_welds_Weld_Size { get; set; }
        /// <summary>
        /// CA_SP_L carries the SP tag but is declared after the CA_BP members. Only its position
        /// differs; it is still an independent Quantity.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity URColCnx_CA_SP_L { get; set; }
        /// <summary>
        /// The URBeamCnx group repeats every URColCnx suffix and adds ClipType, SP_PlateType,
        /// SP_tp, SP_Material, the SP_BP bolt string and its hole type. The two groups share no
        /// storage, so assigning a URBeamCnx member never changes the URColCnx member with the same
        /// suffix.
        /// </summary>
        [Descriptor]
        public GussetConnectorType URBeamCnx_ClipType { get; set; }
        /// <summary>
        /// URBrace_GussetPlate_sB is declared among the URBeamCnx members but belongs to neither
        /// column nor beam group by name; its position has no effect.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBrace_GussetPlate_sB { get; set; }
        [Descriptor]
        public string URBeamCnx_DW_BP_welds_Weld { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBeamCnx_DW_BP_welds_Weld_Size { get; set; }
        /// <summary>
        /// PlateComponentType is the same enum type used for the gusset, cover, tie-rod and splice
        /// plate choices further down. Each of those properties holds its own value.
        /// </summary>
        [Descriptor]
        public PlateComponentType URBeamCnx_SP_PlateType { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBeamCnx_SP_tp { get; set; }
        [Descriptor]
        public string URBeamCnx_SP_Material { get; set; }
        [Descriptor]
        public string URBeamCnx_SP_BP_bolts_bolt { get; set; }
        /// <summary>
        /// This hole-type property and the slot direction below it are separate enums. Nothing here
        /// ties a slot direction to a slotted hole type, so any pairing can be stored.
        /// </summary>
        [Descriptor]
        public HoleTypes URBeamCnx_SP_BP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection URBeamCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public int URBeamCnx_SP_BP_bolts_nrow { get; set; }
        [Descriptor]
        public int URBeamCnx_SP_BP_bolts_ncol { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBeamCnx_SP_BP_bolts_spaH { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBeamCnx_SP_BP_bolts_spaV { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBeamCnx_SP_BP_Lev { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBeamCnx_SP_BP_Leh { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBeamCnx_SP_a { get; set; }
        [Descriptor]
        public string URBeamCnx_SP_SP_welds_Weld { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBeamCnx_SP_SP_welds_Weld_Size { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBeamCnx_SP_Eccentricity { get; set; }
        [Descriptor]
        public string URBeamCnx_CA_Angle { get; set; }
        [Descriptor]
        public string URBeamCnx_CA_Material { get; set; }
        [Descriptor]
        public bool URBeamCnx_CA_LongSideOnSupport { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBeamCnx_CA_Eccentricity { get; set; }
        [Descriptor]
        public ConnectionTypes URBeamCnx_CA_WeldedToSupport { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBeamCnx_CA_Gage { get; set; }
        [Descriptor]
        public string URBeamCnx_CA_SP_bolts_bolt { get; set; }
        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes URBeamCnx_CA_SP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection URBeamCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public int URBeamCnx_CA_SP_bolts_nrow { get; set; }
        [Descriptor]
        public int URBeamCnx_CA_SP_bolts_ncol { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBeamCnx_CA_SP_bolts_spaH { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBeamCnx_CA_SP_bolts_spaV { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBeamCnx_CA_SP_Leh { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBeamCnx_CA_SP_Lev { get; set; }
        [Descriptor]
        public string URBeamCnx_CA_SP_welds_Weld { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBeamCnx_CA_SP_welds_Weld_Size { get; set; }
        [Descriptor]
        public ConnectionTypes URBeamCnx_CA_WeldedToBeam { get; set; }
        [Descriptor]
        public string URBeamCnx_CA_BP_bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes URBeamCnx_CA_BP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection URBeamCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public int URBeamCnx_CA_BP_bolts_nrow { get; set; }
        [Descriptor]
        public int URBeamCnx_CA_BP_bolts_ncol { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBeamCnx_CA_BP_bolts_spaH { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBeamCnx_CA_BP_bolts_spaV { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBeamCnx_CA_BP_Leh { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBeamCnx_CA_BP_Lev { get; set; }
        [Descriptor]
        public string URBeamCnx_CA_BP_welds_Weld { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBeamCnx_CA_BP_welds_Weld_Size { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity URBeamCnx_CA_SP_L { get; set; }

        /// <summary>
        /// From here the members use the UL prefix, starting with the gusset plate: a Quantity, a
        /// material string, ULGussetPlateType and two lengths.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_t { get; set; }

        [Descriptor]
        public string ULBrace_GussetPlate_Material { get; set; }
        [Descriptor]
        public PlateComponentType ULGussetPlateType { get; set; }
        
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_VerLength { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_GussetPlate_HorLength { get; set; }
        /// <summary>
        /// ULBrace_s and ULBrace_DC_s further down are two separate properties, so setting one
        /// leaves the other untouched.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_s { get; set; }
        #region UpperLeft BracexxxxxxxxxxxxxBetween

        #region "Upper left brace connection variables"

        /// <summary>
        /// This setback is a Quantity stored as given, like the other dimensions.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity UpperLeftBraceDirectlyBoltedEndPlateBraceSetback { get; set; }
        /// <summary>
        /// WithAngles and WithPlates are independent bools that both start as false. Nothing in
        /// these accessors keeps them exclusive, so both can be true, or both false, at the same
        /// time.
        /// </summary>
        [Descriptor]
        public bool ULBrace_WithAngles { get; set; }
        [Descriptor]
        public bool ULBrace_WithPlates { get; set; }

        #region Double Channel connection

        /// <summary>
        /// The DC group mixes three enum choices here: ConnectionTypes,
        /// HollowSectionEndConnectionType and EndTeeConnectorType. Each defaults to its zero-valued
        /// member.
        /// </summary>
        [Descriptor]
        public ConnectionTypes ULBrace_DC_Welded { get; set; }
        [Descriptor]
        public HollowSectionEndConnectionType ULBrace_DC_EndConnectionType { get; set; }
        [Descriptor]
        public EndTeeConnectorType ULBrace_DC_EndTeeConnectorType { get; set; }
        /// <summary>
        /// The end tee material and section are strings, so they start as null until assigned.
        /// </summary>
        [Descriptor]
        public string ULBrace_DC_EndTeeConnectorMaterial { get; set; }
        [Descriptor]
        public string ULBrace_DC_EndTeeSection { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_DC_EndTeePlateThickness { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_DC_EndFlangePlateThickness { get; set; }
        [Descriptor]
        public string ULBrace_DC_EndPlateMaterial { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_DC_EndPlateThickness { get; set; }
        /// <summary>
        /// ULPlateType sits inside the DC region but has no DC tag in its name. The region does not
        /// affect how it is stored or read.
        /// </summary>
        [Descriptor]
        public PlateComponentType ULPlateType { get; set; }
        [Descriptor]
        public string ULBrace_DC_CoverPlatesMaterial { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_DC_CoverPlatesSpliceGap { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_DC_CoverPlatesThickness { get; set; }
        /// <summary>
        /// The cover plate choice is its own PlateComponentType property, separate from ULPlateType
        /// above.
        /// </summary>
        [Descriptor]
        public PlateComponentType ULBrace_DC_CoverPlatesComponentType { get; set; }
        [Descriptor]
        public string ULBrace_DC_EndWeld { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_DC_EndWeldSize { get; set; }
        /// <summary>
        /// WeldTypeDraw is an enum, kept separately from the ULBrace_DC_EndWeld string and its
        /// size.
        /// </summary>
        [Descriptor]
        public WeldTypeDraw ULBrace_DC_EndWeldType { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_DC_EndTeeStemFlangeWeldSize { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_DC_EndPlateBraceWeldClearance { get; set; }
        /// <summary>
        /// ULWeldReturn is a bool that starts as false.
        /// </summary>
        [Descriptor]
        public bool ULWeldReturn { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }
        [Descriptor]
        public string ULBrace_DC_Bolts_bolt { get; set; }
        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes ULBrace_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection ULBrace_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// A blank line separates this attribute from the property below, but C# still applies it
        /// to the next declaration, ULGusset_DC_Bolts_bolt_HT, because whitespace does not detach
        /// an attribute from its target.
        /// </summary>
        [Descriptor]

        public SteelFrameConnectionElements.HoleTypes ULGusset_DC_Bolts_bolt_HT { get; set; }
        /// <summary>
        /// The ULGusset pair has a hole type and a slot direction but no bolt string or counts of
        /// its own under that prefix.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection ULGusset_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// In this group ncol is declared before nrow, the reverse of the UR groups. Declaration
        /// order has no effect on access by name.
        /// </summary>
        [Descriptor]
        public int ULBrace_DC_Bolts_ncol { get; set; }
        [Descriptor]
        public int ULBrace_DC_Bolts_nrow { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_DC_Bolts_spaH { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_DC_Bolts_spaV { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_DC_Leh { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_DC_Lev { get; set; }
        /// <summary>
        /// The TieRod members form a set: a material string, a thickness, a plate type, a setback,
        /// a weld string with its size, a length and a clearance. Each is stored independently.
        /// </summary>
        [Descriptor]
        public string ULBrace_DC_TieRod_PlateMaterial { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_DC_TieRod_PlateThickness { get; set; }
        [Descriptor]
        public PlateComponentType ULBrace_DC_TieRod_PlateComponentType { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_DC_TieRod_Setback { get; set; }
        [Descriptor]
        public string ULBrace_DC_TieRod_Weld { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_DC_TieRod_WeldSize { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_DC_TieRod_WeldLength { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_DC_TieRod_WeldClearance { get; set; }
        /// <summary>
        /// ULBrace_FlattenedEndClearance has no DC tag even though it sits in the DC region.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_FlattenedEndClearance { get; set; }
        /// <summary>
        /// Toe_L and Heel_L are two separate Quantity lengths. Nothing here relates one to the
        /// other or to ULBrace_DC_Weld_Size.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_DC_Toe_L { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_DC_Heel_L { get; set; }
        [Descriptor]
        public string ULBrace_DC_Weld { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_DC_Weld_Size { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_DC_s { get; set; }
        #endregion

        #region "Upper Left Brace to column with claw to gusset"

        /// <summary>
        /// The Claw group holds an angle string, a material string and a LongSide-style bool named
        /// LSOGus.
        /// </summary>
        [Descriptor]
        public string ULBrace_Claw_Angle { get; set; }
        [Descriptor]
        public string ULBrace_Claw_Material { get; set; }
        [Descriptor]
        public bool ULBrace_Claw_LSOGus { get; set; }
        [Descriptor]
        public string ULBrace_Claw_Bolts_bolt { get; set; }
        /// <summary>
        /// The claw bolt set has nrow and spaV but no ncol or spaH, with a Gage Quantity declared
        /// between them. A claw therefore stores a single count and a single spacing.
        /// </summary>
        [Descriptor]
        public int ULBrace_Claw_Bolts_nrow { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_Claw_Gage { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_Claw_Bolts_spaV { get; set; }
        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes ULBrace_Claw_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection ULBrace_Claw_Bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_Claw_Leh { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_Claw_Lev { get; set; }
        /// <summary>
        /// ULBrace_Claw_Ecc is a Quantity kept apart from the CA_Eccentricity members of the UR
        /// groups.
        /// </summary>
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_Claw_Ecc { get; set; }
        #endregion

        #region "Upper Left Brace with splice"

        /// <summary>
        /// The Splice group has a full bolt set, with ncol, nrow, spaH and spaV, alongside a
        /// material string, a plate type and a thickness.
        /// </summary>
        [Descriptor]
        public string ULBrace_Splice_Material { get; set; }
        [Descriptor]
        public PlateComponentType ULBrace_Splice_PlatesComponentType { get; set; }
        [Descriptor]
        public string ULBrace_Splice_Bolts_bolt { get; set; }
        [Descriptor]
        public int ULBrace_Splice_Bolts_ncol { get; set; }
        [Descriptor]
        public int ULBrace_Splice_Bolts_nrow { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_Splice_Bolts_spaH { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_Splice_Bolts_spaV { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_Splice_Leh { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_Splice_Lev { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_Splice_t { get; set; }
        /// <summary>
        /// The splice hole type and slot direction default to their zero-valued enum members until
        /// set.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes ULBrace_Splice_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection ULBrace_Splice_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// ULBrace_Splice_Double starts as false. It is a separate flag and does not change any
        /// other splice property when set.
        /// </summary>
        [Descriptor]
        public bool ULBrace_Splice_Double { get; set; }
        [Descriptor]
        public Bentley.Structural.Units.Quantity ULBrace_Splice_Ecc { get; set; }

        #endregion

        #endregion

        /// <summary>
        /// ULColCnx_ClipType uses the same GussetConnectorType enum as URBeamCnx_ClipType, but the
        /// two are stored separately. It sits after the brace variables region closes and inside
        /// the regions that the three #endregion lines below close in turn.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.GussetConnectorType ULColCnx_ClipType { get; set; }
        
        #endregion
        
        #endregion

        #endregion
    }
}
