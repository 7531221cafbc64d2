using GBConnectionDesign.Connections;

namespace GBConnectionDesignVM.Connections
{
    /// <summary>
    /// The GPlateBP variable IDs that its view model names by this enum: the connection's own.
    /// </summary>
    public enum GPlateBPControl
    {
        URBrace_DC_Toe_L = (int)GplateBPEntities.URBrace_DC_Toe_L,
        URBrace_DC_Heel_L = (int)GplateBPEntities.URBrace_DC_Heel_L,
        URBrace_DC_Weld = (int)GplateBPEntities.URBrace_DC_Weld,
        URBrace_DC_Weld_D = (int)GplateBPEntities.URBrace_DC_Weld_D,
        URBrace_DC_s = (int)GplateBPEntities.URBrace_DC_s,
        URBrace_DC_EndConnectionType = (int)GplateBPEntities.URBrace_DC_EndConnectionType,
        URBrace_DC_EndTeeConnectorType = (int)GplateBPEntities.URBrace_DC_EndTeeConnectorType,
        URBrace_DC_EndTeeConnectorMaterial = (int)GplateBPEntities.URBrace_DC_EndTeeConnectorMaterial,
        URBrace_DC_EndTeeSection = (int)GplateBPEntities.URBrace_DC_EndTeeSection,
        URBrace_DC_EndTeePlateThickness = (int)GplateBPEntities.URBrace_DC_EndTeePlateThickness,
        URBrace_DC_EndPlateMaterial = (int)GplateBPEntities.URBrace_DC_EndPlateMaterial,
        URBrace_DC_EndPlateThickness = (int)GplateBPEntities.URBrace_DC_EndPlateThickness,
        URBrace_DC_EndWeld = (int)GplateBPEntities.URBrace_DC_EndWeld,
        URBrace_DC_EndWeld_D = (int)GplateBPEntities.URBrace_DC_EndWeld_D,
        URBraceDirectlyBoltedEndPlateSlottedWeldLength = (int)GplateBPEntities.URBraceDirectlyBoltedEndPlateSlottedWeldLength,
        URBrace_Claw_Angle = (int)GplateBPEntities.URBrace_Claw_Angle,
        URBrace_Claw_Material = (int)GplateBPEntities.URBrace_Claw_Material,
        URBrace_Claw_LSOGus = (int)GplateBPEntities.URBrace_Claw_LSOGus,
        URBrace_Claw_Bolts_nrow = (int)GplateBPEntities.URBrace_Claw_Bolts_nrow,
        URBrace_Claw_Gage = (int)GplateBPEntities.URBrace_Claw_Gage,
        URBrace_Claw_Bolts_spaV = (int)GplateBPEntities.URBrace_Claw_Bolts_spaV,
        URBrace_Claw_Bolts_bolt = (int)GplateBPEntities.URBrace_Claw_Bolts_bolt,
        URBrace_Claw_Bolts_bolt_HT = (int)GplateBPEntities.URBrace_Claw_Bolts_bolt_HT,
        URBrace_Claw_Bolts_bolt_VertSlot = (int)GplateBPEntities.URBrace_Claw_Bolts_bolt_VertSlot,
        URBrace_Claw_Leh = (int)GplateBPEntities.URBrace_Claw_Leh,
        URBrace_Claw_Lev = (int)GplateBPEntities.URBrace_Claw_Lev,
        URBrace_Claw_Ecc = (int)GplateBPEntities.URBrace_Claw_Ecc,
        URBrace_Splice_Material = (int)GplateBPEntities.URBrace_Splice_Material,
        URBrace_Splice_Bolts_ncol = (int)GplateBPEntities.URBrace_Splice_Bolts_ncol,
        URBrace_Splice_Bolts_nrow = (int)GplateBPEntities.URBrace_Splice_Bolts_nrow,
        URBrace_Splice_Bolts_spaH = (int)GplateBPEntities.URBrace_Splice_Bolts_spaH
    }
}
