/*
 * Declares part of the GPlateCBB steel connection: public input properties, each an auto-property
 * tagged [Descriptor], grouped under the file's own headings into column connection, beam
 * connection and lower left brace connection values, the last split into DC, Claw and Splice tabs.
 * There is no logic here: each property stores what is assigned and returns it, with no
 * validation, derived values or required call order. Sizes and distances are Quantity values;
 * bolts, welds, sections and materials are strings; counts are ints; options are bools or
 * SteelFrameConnectionElements enums.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using Model = ConnectionDesignFramework.Model;

namespace ASConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnectionElements.SteelConnection, IGPlateCBB
    {
        // Column Connection Descriptors
        [Descriptor]
        public SteelFrameConnectionElements.GussetConnectorType ULColCnx_ClipType { get; set; }

        /// <summary>
        /// Though it carries the ULBrace prefix, this value sits with the column descriptors; its
        /// beam-side partner ULBrace_GussetPlate_sB is a separate property, so setting one leaves
        /// the other unchanged.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_GussetPlate_sC { get; set; }

        /// <summary>
        /// Declared without an initializer, so until first assigned it reads as the type default:
        /// the zero-valued member for enums like this one, 0 for int counts, false for flags and
        /// null for strings throughout this file.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.PlateComponentType ULColCnx_SP_PlateType { get; set; }

        [Descriptor]
        public Quantity ULColCnx_SP_tp { get; set; }

        /// <summary>
        /// Material is a free string; nothing here checks it against a list, so any text, empty or
        /// null included, is stored as given.
        /// </summary>
        [Descriptor]
        public string ULColCnx_SP_Material { get; set; }

        /// <summary>
        /// One bolt set spans three properties: this string names the bolt and the next two enums
        /// hold its hole type and slot direction, with no check here that they fit together.
        /// </summary>
        [Descriptor]
        public string ULColCnx_SP_BP_bolts_bolt { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes ULColCnx_SP_BP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection ULColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Row and column counts are plain ints with no range guard, so zero or negative values are
        /// stored unchanged for whatever reads them.
        /// </summary>
        [Descriptor]
        public int ULColCnx_SP_BP_bolts_nrow { get; set; }

        [Descriptor]
        public int ULColCnx_SP_BP_bolts_ncol { get; set; }

        /// <summary>
        /// Spacings are Quantity values kept apart from the int counts, so changing a count does
        /// not rescale them, and the reverse.
        /// </summary>
        [Descriptor]
        public Quantity ULColCnx_SP_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity ULColCnx_SP_BP_bolts_spaV { get; set; }

        /// <summary>
        /// Edge distances are held per bolt set; the SP set here and each CA set below keep their
        /// own Lev and Leh pair.
        /// </summary>
        [Descriptor]
        public Quantity ULColCnx_SP_BP_Lev { get; set; }

        [Descriptor]
        public Quantity ULColCnx_SP_BP_Leh { get; set; }

        [Descriptor]
        public Quantity ULColCnx_SP_a { get; set; }

        /// <summary>
        /// A weld is a name string plus a separate size Quantity; they are set independently, so a
        /// size stays stored after the name is cleared.
        /// </summary>
        [Descriptor]
        public string ULColCnx_SP_SP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity ULColCnx_SP_SP_welds_Weld_Size { get; set; }

        /// <summary>
        /// ULColCnx_SP_Eccentricity and ULColCnx_CA_Eccentricity are distinct properties, and
        /// nothing here links either to ULColCnx_ClipType, so both keep their values whatever the
        /// clip type is.
        /// </summary>
        [Descriptor]
        public Quantity ULColCnx_SP_Eccentricity { get; set; }

        /// <summary>
        /// The DW weld pair is a third weld setting in the column group, stored alongside the SP
        /// and CA welds rather than replacing them.
        /// </summary>
        [Descriptor]
        public string ULColCnx_DW_BP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity ULColCnx_DW_BP_welds_Weld_Size { get; set; }

        /// <summary>
        /// The angle section is identified only by this string; no parsing or lookup of it happens
        /// in this file.
        /// </summary>
        [Descriptor]
        public string ULColCnx_CA_Angle { get; set; }

        [Descriptor]
        public string ULColCnx_CA_Material { get; set; }

        [Descriptor]
        public bool ULColCnx_CA_LongSideOnSupport { get; set; }

        [Descriptor]
        public Quantity ULColCnx_CA_Eccentricity { get; set; }

        /// <summary>
        /// Unlike LongSideOnSupport, this choice is a ConnectionTypes enum rather than a bool;
        /// ULColCnx_CA_WeldedToBeam uses the same enum, and the two can hold different values.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.ConnectionTypes ULColCnx_CA_WeldedToSupport { get; set; }

        [Descriptor]
        public Quantity ULColCnx_CA_Gage { get; set; }

        /// <summary>
        /// The CA option carries two complete bolt groups, SP and BP, each with its own bolt, hole
        /// type, slot direction, counts, spacings, edge distances and weld, so editing one group
        /// never touches the other.
        /// </summary>
        [Descriptor]
        public string ULColCnx_CA_SP_bolts_bolt { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes ULColCnx_CA_SP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection ULColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int ULColCnx_CA_SP_bolts_nrow { get; set; }

        [Descriptor]
        public int ULColCnx_CA_SP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity ULColCnx_CA_SP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity ULColCnx_CA_SP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity ULColCnx_CA_SP_Leh { get; set; }

        [Descriptor]
        public Quantity ULColCnx_CA_SP_Lev { get; set; }

        [Descriptor]
        public string ULColCnx_CA_SP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity ULColCnx_CA_SP_welds_Weld_Size { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.ConnectionTypes ULColCnx_CA_WeldedToBeam { get; set; }

        [Descriptor]
        public string ULColCnx_CA_BP_bolts_bolt { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes ULColCnx_CA_BP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection ULColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int ULColCnx_CA_BP_bolts_nrow { get; set; }

        [Descriptor]
        public int ULColCnx_CA_BP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity ULColCnx_CA_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity ULColCnx_CA_BP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity ULColCnx_CA_BP_Leh { get; set; }

        [Descriptor]
        public Quantity ULColCnx_CA_BP_Lev { get; set; }

        [Descriptor]
        public string ULColCnx_CA_BP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity ULColCnx_CA_BP_welds_Weld_Size { get; set; }

        /// <summary>
        /// Carries the CA_SP infix though declared after the BP group; its position in the file has
        /// no effect on its value.
        /// </summary>
        [Descriptor]
        public Quantity ULColCnx_CA_SP_L { get; set; }

        // Beam Connection Descriptors
        [Descriptor]
        public SteelFrameConnectionElements.GussetConnectorType ULBeamCnx_ClipType { get; set; }

        /// <summary>
        /// The beam group largely repeats the column group's members under the ULBeamCnx prefix;
        /// every member is its own property, so this code never copies a column value to its beam
        /// counterpart.
        /// </summary>
        [Descriptor]
        public Quantity ULBrace_GussetPlate_sB { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_SP_tp { get; set; }

        [Descriptor]
        public string ULBeamCnx_SP_Material { get; set; }

        [Descriptor]
        public string ULBeamCnx_SP_BP_bolts_bolt { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes ULBeamCnx_SP_BP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection ULBeamCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Beam-side bolt counts are independent of the ULColCnx counts; equal layouts on both
        /// sides need both sets assigned.
        /// </summary>
        [Descriptor]
        public int ULBeamCnx_SP_BP_bolts_nrow { get; set; }

        [Descriptor]
        public int ULBeamCnx_SP_BP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_SP_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_SP_BP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_SP_BP_Lev { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_SP_BP_Leh { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_SP_a { get; set; }

        [Descriptor]
        public string ULBeamCnx_SP_SP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_SP_SP_welds_Weld_Size { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_SP_Eccentricity { get; set; }

        [Descriptor]
        public string ULBeamCnx_DW_BP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_DW_BP_welds_Weld_Size { get; set; }

        [Descriptor]
        public string ULBeamCnx_CA_Angle { get; set; }

        [Descriptor]
        public string ULBeamCnx_CA_Material { get; set; }

        [Descriptor]
        public bool ULBeamCnx_CA_LongSideOnSupport { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_CA_Eccentricity { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.ConnectionTypes ULBeamCnx_CA_WeldedToSupport { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_CA_Gage { get; set; }

        [Descriptor]
        public string ULBeamCnx_CA_SP_bolts_bolt { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes ULBeamCnx_CA_SP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection ULBeamCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int ULBeamCnx_CA_SP_bolts_nrow { get; set; }

        [Descriptor]
        public int ULBeamCnx_CA_SP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_CA_SP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_CA_SP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_CA_SP_Leh { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_CA_SP_Lev { get; set; }

        [Descriptor]
        public string ULBeamCnx_CA_SP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_CA_SP_welds_Weld_Size { get; set; }

        /// <summary>
        /// As on the column side, the CA weld-to-beam and weld-to-support choices are two
        /// ConnectionTypes values that may differ.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.ConnectionTypes ULBeamCnx_CA_WeldedToBeam { get; set; }

        [Descriptor]
        public string ULBeamCnx_CA_BP_bolts_bolt { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes ULBeamCnx_CA_BP_bolts_bolt_HT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection ULBeamCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int ULBeamCnx_CA_BP_bolts_nrow { get; set; }

        [Descriptor]
        public int ULBeamCnx_CA_BP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_CA_BP_bolts_spaH { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_CA_BP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_CA_BP_Leh { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_CA_BP_Lev { get; set; }

        [Descriptor]
        public string ULBeamCnx_CA_BP_welds_Weld { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_CA_BP_welds_Weld_Size { get; set; }

        [Descriptor]
        public Quantity ULBeamCnx_CA_SP_L { get; set; }

        // Lower Left Brace Connection Descriptors
        [Descriptor]
        public Quantity LLBrace_GussetPlate_t { get; set; }

        /// <summary>
        /// The brace gusset material is its own string, separate from the SP and CA materials
        /// above.
        /// </summary>
        [Descriptor]
        public string LLBrace_GussetPlate_Material { get; set; }

        /// <summary>
        /// LLGussetPlateType, like LLPlateType and LLWeldReturn, lacks the LLBrace_ prefix, so a
        /// search by that prefix will not find it.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.PlateComponentType LLGussetPlateType { get; set; }

        /// <summary>
        /// Vertical and horizontal gusset lengths are independent Quantities; nothing here keeps
        /// them in any ratio.
        /// </summary>
        [Descriptor]
        public Quantity LLBrace_GussetPlate_VerLength { get; set; }

        [Descriptor]
        public Quantity LLBrace_GussetPlate_HorLength { get; set; }

        /// <summary>
        /// Whatever connector type is set, the DC, Claw and Splice properties below stay stored on
        /// the instance, since each is an ordinary auto-property not tied to this value.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.BraceConnectorType LLBrace_ConnectorType { get; set; }

        [Descriptor]
        public Quantity LLBrace_s { get; set; }

        /// <summary>
        /// This spelled-out name is a separate value from LLBrace_s and LLBrace_DC_s; assigning any
        /// one of the three leaves the others unchanged.
        /// </summary>
        [Descriptor]
        public Quantity LowerLeftBraceDirectlyBoltedEndPlateBraceSetback { get; set; }

        /// <summary>
        /// LLBrace_WithAngles and LLBrace_WithPlates are independent flags; nothing here ties them
        /// together, so both may be true, or both false, at once.
        /// </summary>
        [Descriptor]
        public bool LLBrace_WithAngles { get; set; }

        [Descriptor]
        public bool LLBrace_WithPlates { get; set; }

        // Ref: DC Tab
        [Descriptor]
        public SteelFrameConnectionElements.ConnectionTypes LLBrace_DC_Welded { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.HollowSectionEndConnectionType LLBrace_DC_EndConnectionType { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.EndTeeConnectorType LLBrace_DC_EndTeeConnectorType { get; set; }

        [Descriptor]
        public string LLBrace_DC_EndTeeConnectorMaterial { get; set; }

        [Descriptor]
        public string LLBrace_DC_EndTeeSection { get; set; }

        /// <summary>
        /// End tee plate, end flange plate and end plate thicknesses are three distinct Quantities,
        /// none derived from another.
        /// </summary>
        [Descriptor]
        public Quantity LLBrace_DC_EndTeePlateThickness { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_EndFlangePlateThickness { get; set; }

        [Descriptor]
        public string LLBrace_DC_EndPlateMaterial { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_EndPlateThickness { get; set; }

        /// <summary>
        /// PlateComponentType also types LLGussetPlateType, the cover plates, the tie rod plate and
        /// the splice plates, but each keeps its own value.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.PlateComponentType LLPlateType { get; set; }

        [Descriptor]
        public string LLBrace_DC_CoverPlatesMaterial { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_CoverPlatesSpliceGap { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_CoverPlatesThickness { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.PlateComponentType LLBrace_DC_CoverPlatesComponentType { get; set; }

        [Descriptor]
        public string LLBrace_DC_EndWeld { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_EndWeldSize { get; set; }

        /// <summary>
        /// The end weld spans a name string, a size Quantity and this WeldTypeDraw enum, all set
        /// independently.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.WeldTypeDraw LLBrace_DC_EndWeldType { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_EndTeeStemFlangeWeldSize { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_EndPlateBraceWeldClearance { get; set; }

        [Descriptor]
        public bool LLWeldReturn { get; set; }

        [Descriptor]
        public Quantity LLBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }

        /// <summary>
        /// The DC tab has one bolt string, while hole type and slot direction appear twice, under
        /// LLBrace_DC and LLGusset_DC, so the two hole settings may differ for the one bolt named
        /// here.
        /// </summary>
        [Descriptor]
        public string LLBrace_DC_Bolts_bolt { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes LLBrace_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection LLBrace_DC_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes LLGusset_DC_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection LLGusset_DC_Bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Here the column count is declared before the row count, the reverse of the ULColCnx
        /// groups; only the names tell them apart.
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
        /// The tie rod plate has its own material, thickness and component type, apart from the end
        /// and cover plates above.
        /// </summary>
        [Descriptor]
        public string LLBrace_DC_TieRod_PlateMaterial { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_TieRod_PlateThickness { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.PlateComponentType LLBrace_DC_TieRod_PlateComponentType { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_TieRod_Setback { get; set; }

        /// <summary>
        /// The tie rod weld adds a length and a clearance to the usual name and size, four
        /// independent values.
        /// </summary>
        [Descriptor]
        public string LLBrace_DC_TieRod_Weld { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_TieRod_WeldSize { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_TieRod_WeldLength { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_TieRod_WeldClearance { get; set; }

        [Descriptor]
        public Quantity LLBrace_FlattenedEndClearance { get; set; }

        /// <summary>
        /// Toe and heel lengths are separate Quantities, so unequal values are stored as given.
        /// </summary>
        [Descriptor]
        public Quantity LLBrace_DC_Toe_L { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_Heel_L { get; set; }

        /// <summary>
        /// Another weld pair in the DC tab, separate from the end and tie rod welds.
        /// </summary>
        [Descriptor]
        public string LLBrace_DC_Weld { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_Weld_Size { get; set; }

        [Descriptor]
        public Quantity LLBrace_DC_s { get; set; }

        // Ref: Claw Tab
        [Descriptor]
        public string LLBrace_Claw_Angle { get; set; }

        [Descriptor]
        public string LLBrace_Claw_Material { get; set; }

        [Descriptor]
        public bool LLBrace_Claw_LSOGus { get; set; }

        [Descriptor]
        public string LLBrace_Claw_Bolts_bolt { get; set; }

        /// <summary>
        /// Claw bolts are described by a row count with a gage and a vertical spacing, rather than
        /// the row and column counts and two spacings used by the other bolt groups.
        /// </summary>
        [Descriptor]
        public int LLBrace_Claw_Bolts_nrow { get; set; }

        [Descriptor]
        public Quantity LLBrace_Claw_Gage { get; set; }

        [Descriptor]
        public Quantity LLBrace_Claw_Bolts_spaV { get; set; }

        /// <summary>
        /// Claw hole type and slot direction form their own pair, separate from the DC ones.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.HoleTypes LLBrace_Claw_Bolts_bolt_HT { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.SlotDirection LLBrace_Claw_Bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public Quantity LLBrace_Claw_Leh { get; set; }

        [Descriptor]
        public Quantity LLBrace_Claw_Lev { get; set; }

        [Descriptor]
        public Quantity LLBrace_Claw_Ecc { get; set; }


        // Ref: Splice Tab
        [Descriptor]
        public string LLBrace_Splice_Material { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.PlateComponentType LLBrace_Splice_PlatesComponentType { get; set; }

        [Descriptor]
        public string LLBrace_Splice_Bolts_bolt { get; set; }

        /// <summary>
        /// Column count again precedes row count; both are plain ints with no range guard.
        /// </summary>
        [Descriptor]
        public int LLBrace_Splice_Bolts_ncol { get; set; }

        [Descriptor]
        public int LLBrace_Splice_Bolts_nrow { get; set; }

        /// <summary>
        /// Splice spacings are independent Quantities; nothing here derives them from the splice
        /// bolt or checks them against the counts above.
        /// </summary>
        [Descriptor]
        public Quantity LLBrace_Splice_Bolts_spaH { get; set; }

        [Descriptor]
        public Quantity LLBrace_Splice_Bolts_spaV { get; set; }



    }
}
