/*
 * Declares the GB view of a GPlateCBB connection's editable data: every member of the AISC
 * interface of the same name, plus the members that the GB zones bind to. Loads is redeclared with
 * new, so a caller holding this interface gets the LoadsCBB table, while a caller holding the base
 * interface gets the inherited member, and an implementer must supply both. The Has flags say
 * which beams and braces are present, and the groups prefixed LRBeamCnx_, LRColCnx_ and RColCnx_
 * hold the settings of each connection. Each member is a plain get/set pair, so the interface
 * imposes no checks and no call order of its own.
 */
using Bentley.Structural.Units;
using SteelFrameConnectionElements;

namespace GBConnectionDesign.Connections
{
    /// <summary>
    /// The GPlateCBB data that its view model's zones read and edit: the inputs of the same family's class of part 003
    /// (the members its interface lists and those below, which its class holds), with the GB load table.
    /// </summary>
    public interface IGPlateCBB : AISCConnectionDesign.Connections.IGPlateCBB
    {
        /// <summary>
        /// Hides the base Loads, so which table a caller sees depends on the static type it reads
        /// through; code that needs the GB loads must go through this interface.
        /// </summary>
        new LoadsCBB Loads { get; }
        bool AlignBeams { get; set; }
        SupportOrientation ColumnOrientation { get; set; }
        string Column_Material { get; set; }
        string Column_Section { get; set; }
        /// <summary>
        /// Presence flags for the four brace positions and the two beams, each settable
        /// independently; nothing in the interface links a flag to the group of members it
        /// describes.
        /// </summary>
        bool HasLLBrace { get; set; }
        bool HasLRBrace { get; set; }
        bool HasLeftBeam { get; set; }
        bool HasRightBeam { get; set; }
        bool HasULBrace { get; set; }
        bool HasURBrace { get; set; }
        bool IsColumnEnd { get; set; }
        BuiltUpIFlangePosition RightBeamFlangePosition { get; set; }
        string RightBeam_Material { get; set; }
        string RightBeam_Section { get; set; }
        BuiltUpIFlangePosition SupportingMemberFlangePosition { get; set; }
        /// <summary>
        /// From here on, members follow one scheme: a connection prefix, a part, then a field. Bolt
        /// grades are strings, each bolt set pairs a HoleTypes with a SlotDirection, row and column
        /// counts are ints, and spacings and edge distances are Quantity values.
        /// </summary>
        string LRBeamCnx_CA_Angle { get; set; }
        string LRBeamCnx_CA_BP_bolts_bolt { get; set; }
        Quantity LRBeamCnx_CA_Eccentricity { get; set; }
        Quantity LRBeamCnx_CA_Gage { get; set; }
        bool LRBeamCnx_CA_LongSideOnSupport { get; set; }
        string LRBeamCnx_CA_Material { get; set; }
        Quantity LRBeamCnx_CA_SP_Leh { get; set; }
        Quantity LRBeamCnx_CA_SP_Lev { get; set; }
        string LRBeamCnx_CA_SP_bolts_bolt { get; set; }
        HoleTypes LRBeamCnx_CA_SP_bolts_bolt_HT { get; set; }
        SlotDirection LRBeamCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        int LRBeamCnx_CA_SP_bolts_ncol { get; set; }
        int LRBeamCnx_CA_SP_bolts_nrow { get; set; }
        Quantity LRBeamCnx_CA_SP_bolts_spaH { get; set; }
        Quantity LRBeamCnx_CA_SP_bolts_spaV { get; set; }
        string LRBeamCnx_CA_SP_welds_Weld { get; set; }
        /// <summary>
        /// Weld sizes under _Weld_D are ints rather than Quantity, unlike the other dimensions
        /// here, so they carry no unit of their own.
        /// </summary>
        int LRBeamCnx_CA_SP_welds_Weld_D { get; set; }
        /// <summary>
        /// WeldedToBeam and WeldedToSupport pick a ConnectionTypes value separately for each side
        /// of the CA part.
        /// </summary>
        ConnectionTypes LRBeamCnx_CA_WeldedToBeam { get; set; }
        ConnectionTypes LRBeamCnx_CA_WeldedToSupport { get; set; }
        string LRBeamCnx_DW_BP_welds_Weld { get; set; }
        int LRBeamCnx_DW_BP_welds_Weld_D { get; set; }
        Quantity LRBeamCnx_SP_BP_Leh { get; set; }
        Quantity LRBeamCnx_SP_BP_Lev { get; set; }
        Quantity LRBeamCnx_SP_BP_bolts_spaV { get; set; }
        Quantity LRBeamCnx_SP_Eccentricity { get; set; }
        string LRBeamCnx_SP_SP_welds_Weld { get; set; }
        int LRBeamCnx_SP_SP_welds_Weld_D { get; set; }
        Quantity LRBeamCnx_SP_a { get; set; }
        /// <summary>
        /// The only brace member in this list: one gusset-plate value for the LR brace, placed
        /// among the LR connection groups.
        /// </summary>
        Quantity LRBrace_GussetPlate_sC { get; set; }
        string LRColCnx_CA_Angle { get; set; }
        Quantity LRColCnx_CA_BP_Leh { get; set; }
        Quantity LRColCnx_CA_BP_Lev { get; set; }
        string LRColCnx_CA_BP_bolts_bolt { get; set; }
        HoleTypes LRColCnx_CA_BP_bolts_bolt_HT { get; set; }
        SlotDirection LRColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        int LRColCnx_CA_BP_bolts_ncol { get; set; }
        int LRColCnx_CA_BP_bolts_nrow { get; set; }
        Quantity LRColCnx_CA_BP_bolts_spaH { get; set; }
        Quantity LRColCnx_CA_BP_bolts_spaV { get; set; }
        string LRColCnx_CA_BP_welds_Weld { get; set; }
        int LRColCnx_CA_BP_welds_Weld_D { get; set; }
        Quantity LRColCnx_CA_Eccentricity { get; set; }
        Quantity LRColCnx_CA_Gage { get; set; }
        bool LRColCnx_CA_LongSideOnSupport { get; set; }
        string LRColCnx_CA_Material { get; set; }
        Quantity LRColCnx_CA_SP_L { get; set; }
        Quantity LRColCnx_CA_SP_Leh { get; set; }
        Quantity LRColCnx_CA_SP_Lev { get; set; }
        string LRColCnx_CA_SP_bolts_bolt { get; set; }
        HoleTypes LRColCnx_CA_SP_bolts_bolt_HT { get; set; }
        SlotDirection LRColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        int LRColCnx_CA_SP_bolts_ncol { get; set; }
        int LRColCnx_CA_SP_bolts_nrow { get; set; }
        Quantity LRColCnx_CA_SP_bolts_spaH { get; set; }
        Quantity LRColCnx_CA_SP_bolts_spaV { get; set; }
        string LRColCnx_CA_SP_welds_Weld { get; set; }
        int LRColCnx_CA_SP_welds_Weld_D { get; set; }
        ConnectionTypes LRColCnx_CA_WeldedToBeam { get; set; }
        ConnectionTypes LRColCnx_CA_WeldedToSupport { get; set; }
        /// <summary>
        /// LRColCnx_ClipType picks the GussetConnectorType for the column connection; the CA and SP
        /// members of the group are declared whichever type is chosen.
        /// </summary>
        GussetConnectorType LRColCnx_ClipType { get; set; }
        string LRColCnx_DW_BP_welds_Weld { get; set; }
        int LRColCnx_DW_BP_welds_Weld_D { get; set; }
        Quantity LRColCnx_SP_BP_Leh { get; set; }
        Quantity LRColCnx_SP_BP_Lev { get; set; }
        string LRColCnx_SP_BP_bolts_bolt { get; set; }
        HoleTypes LRColCnx_SP_BP_bolts_bolt_HT { get; set; }
        SlotDirection LRColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
        int LRColCnx_SP_BP_bolts_ncol { get; set; }
        int LRColCnx_SP_BP_bolts_nrow { get; set; }
        Quantity LRColCnx_SP_BP_bolts_spaH { get; set; }
        Quantity LRColCnx_SP_BP_bolts_spaV { get; set; }
        Quantity LRColCnx_SP_Eccentricity { get; set; }
        string LRColCnx_SP_Material { get; set; }
        string LRColCnx_SP_SP_welds_Weld { get; set; }
        int LRColCnx_SP_SP_welds_Weld_D { get; set; }
        Quantity LRColCnx_SP_a { get; set; }
        Quantity LRColCnx_SP_tp { get; set; }
        /// <summary>
        /// The RColCnx group follows the same prefix scheme for the right column connection's CA
        /// part and its bolts and welds.
        /// </summary>
        Quantity RColCnx_CA_BP_Leh { get; set; }
        Quantity RColCnx_CA_BP_Lev { get; set; }
        string RColCnx_CA_BP_bolts_bolt { get; set; }
        HoleTypes RColCnx_CA_BP_bolts_bolt_HT { get; set; }
        SlotDirection RColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        int RColCnx_CA_BP_bolts_ncol { get; set; }
        int RColCnx_CA_BP_bolts_nrow { get; set; }
        Quantity RColCnx_CA_BP_bolts_spaH { get; set; }
        Quantity RColCnx_CA_BP_bolts_spaV { get; set; }
        string RColCnx_CA_BP_welds_Weld { get; set; }
        int RColCnx_CA_BP_welds_Weld_D { get; set; }
        Quantity RColCnx_CA_SP_L { get; set; }
        Quantity RColCnx_CA_SP_Leh { get; set; }
        Quantity RColCnx_CA_SP_Lev { get; set; }
        int RColCnx_CA_SP_bolts_ncol { get; set; }
        int RColCnx_CA_SP_bolts_nrow { get; set; }
        Quantity RColCnx_CA_SP_bolts_spaH { get; set; }
        Quantity RColCnx_CA_SP_bolts_spaV { get; set; }
        string RColCnx_CA_SP_welds_Weld { get; set; }
        int RColCnx_CA_SP_welds_Weld_D { get; set; }
        ConnectionTypes RColCnx_CA_WeldedToBeam { get; set; }
    }
}
