/*
 * Names the GPlateBP connection's variable ids so the view model can use them in attributes; each
 * member equals the matching GplateBPEntities constant. Casting a member to int gives the id that
 * the view model passes to IsActive and puts on its PropertyAttribute, PropertyVisibleAttribute
 * and PropertyValuesAttribute. That keeps a value, its visibility check and its list tied to one
 * model variable.
 */
using GBConnectionDesign.Connections;

namespace GBConnectionDesignVM.Connections
{
    /// <summary>
    /// The GPlateBP variable IDs that its view model names by this enum: the connection's own.
    /// </summary>
    public enum GPlateBPControl
    {
        /// <summary>
        /// Enum member initialisers must be compile-time constants, so each GplateBPEntities value
        /// is fixed when this enum is compiled. If two entities share a value, the two members
        /// become aliases of one id.
        /// </summary>
        URBrace_DC_Toe_L = GplateBPEntities.URBrace_DC_Toe_L,
        URBrace_DC_Heel_L = GplateBPEntities.URBrace_DC_Heel_L,
        URBrace_DC_Weld = GplateBPEntities.URBrace_DC_Weld,
        URBrace_DC_Weld_D = GplateBPEntities.URBrace_DC_Weld_D,
        URBrace_DC_s = GplateBPEntities.URBrace_DC_s,
        URBrace_DC_EndConnectionType = GplateBPEntities.URBrace_DC_EndConnectionType,
        URBrace_DC_EndTeeConnectorType = GplateBPEntities.URBrace_DC_EndTeeConnectorType,
        URBrace_DC_EndTeeConnectorMaterial = GplateBPEntities.URBrace_DC_EndTeeConnectorMaterial,
        URBrace_DC_EndTeeSection = GplateBPEntities.URBrace_DC_EndTeeSection,
        URBrace_DC_EndTeePlateThickness = GplateBPEntities.URBrace_DC_EndTeePlateThickness,
        URBrace_DC_EndPlateMaterial = GplateBPEntities.URBrace_DC_EndPlateMaterial,
        URBrace_DC_EndPlateThickness = GplateBPEntities.URBrace_DC_EndPlateThickness,
        URBrace_DC_EndWeld = GplateBPEntities.URBrace_DC_EndWeld,
        URBrace_DC_EndWeld_D = GplateBPEntities.URBrace_DC_EndWeld_D,
        URBraceDirectlyBoltedEndPlateSlottedWeldLength = GplateBPEntities.URBraceDirectlyBoltedEndPlateSlottedWeldLength,
        URBrace_Claw_Angle = GplateBPEntities.URBrace_Claw_Angle,
        URBrace_Claw_Material = GplateBPEntities.URBrace_Claw_Material,
        URBrace_Claw_LSOGus = GplateBPEntities.URBrace_Claw_LSOGus,
        URBrace_Claw_Bolts_nrow = GplateBPEntities.URBrace_Claw_Bolts_nrow,
        URBrace_Claw_Gage = GplateBPEntities.URBrace_Claw_Gage,
        URBrace_Claw_Bolts_spaV = GplateBPEntities.URBrace_Claw_Bolts_spaV,
        URBrace_Claw_Bolts_bolt = GplateBPEntities.URBrace_Claw_Bolts_bolt,
        URBrace_Claw_Bolts_bolt_HT = GplateBPEntities.URBrace_Claw_Bolts_bolt_HT,
        URBrace_Claw_Bolts_bolt_VertSlot = GplateBPEntities.URBrace_Claw_Bolts_bolt_VertSlot,
        URBrace_Claw_Leh = GplateBPEntities.URBrace_Claw_Leh,
        URBrace_Claw_Lev = GplateBPEntities.URBrace_Claw_Lev,
        URBrace_Claw_Ecc = GplateBPEntities.URBrace_Claw_Ecc,
        URBrace_Splice_Material = GplateBPEntities.URBrace_Splice_Material,
        URBrace_Splice_Bolts_ncol = GplateBPEntities.URBrace_Splice_Bolts_ncol,
        URBrace_Splice_Bolts_nrow = GplateBPEntities.URBrace_Splice_Bolts_nrow,
        /// <summary>
        /// Every member has an explicit value, so reordering members or adding new ones leaves the
        /// existing ids unchanged, and the order here has no effect on them.
        /// </summary>
        URBrace_Splice_Bolts_spaH = GplateBPEntities.URBrace_Splice_Bolts_spaH
    }
}
