using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using General.Core;
using SteelConnectionElements;
using SteelFrameConnectionElements;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// Inputs of GPlateCBB: the load table and the gusset, brace, beam, column and connector inputs it implements.
    /// </summary>
    public interface IGPlateCBB : IConnection
    {
        LoadsCBB Loads { get; }
        GussetDimensionCalculationMethod Manual { get; set; }
        UFMMomentAppliedToInterface MomentProvidedBy { get; set; }
        bool ShearPlanePassesThroughBoltThreads { get; set; }
        bool BoltsBearingStrengthReductionForNonStandardHoles { get; set; }
        bool ShearedEdges { get; set; }
        bool IsCorrosionExposed { get; set; }
        bool ConsiderSlipResistanceAtBeam { get; set; }
        SlipResistanceAldaDor SlipAldaDor { get; set; }
        double FrictionCoefficient { get; set; }
        bool Continuous { get; set; }
        bool HasFullEndPlateAtRightSide { get; set; }
        bool HasFullEndPlateAtLeftSide { get; set; }
        bool HasRightBeam { get; set; }
        bool HasLeftBeam { get; set; }
        bool HasURBrace { get; set; }
        bool HasULBrace { get; set; }
        bool HasLLBrace { get; set; }
        bool HasLRBrace { get; set; }
        bool AlignBeams { get; set; }
        bool GussetCleatAssembly { get; set; }
        string Column_Section { get; set; }
        string Column_Material { get; set; }
        SupportOrientation ColumnOrientation { get; set; }
        bool IsColumnEnd { get; set; }
        BuiltUpIFlangePosition SupportingMemberFlangePosition { get; set; }
        string RightBeam_Section { get; set; }
        string RightBeam_Material { get; set; }
        BuiltUpIFlangePosition RightBeamFlangePosition { get; set; }
        string LeftBeam_Section { get; set; }
        string LeftBeam_Material { get; set; }
        BuiltUpIFlangePosition LeftBeamFlangePosition { get; set; }
        string URBrace_Section { get; set; }
        string URBrace_Material { get; set; }
        double URBrace_SlopeAngle { get; set; }
        BraceRotationAngle URBrace_Rotation { get; set; }
        bool URBrace_OSL { get; set; }
        bool URBrace_LSOG { get; set; }
        bool URBrace_Invert { get; set; }
        Quantity URBrace_dV { get; set; }
        Quantity URBrace_WP_x { get; set; }
        Quantity URBrace_WP_y { get; set; }
        Quantity URBrace_GussetPlate_Le { get; set; }
        Quantity URBrace_GussetPlate_LeS { get; set; }
        Quantity URBrace_GussetPlate_LeI { get; set; }
        string ULBrace_Section { get; set; }
        string ULBrace_Material { get; set; }
        double ULBrace_SlopeAngle { get; set; }
        BraceRotationAngle ULBrace_Rotation { get; set; }
        bool ULBrace_OSL { get; set; }
        bool ULBrace_LSOG { get; set; }
        bool ULBrace_Invert { get; set; }
        Quantity ULBrace_dV { get; set; }
        Quantity ULBrace_WP_x { get; set; }
        Quantity ULBrace_WP_y { get; set; }
        Quantity ULBrace_GussetPlate_Le { get; set; }
        Quantity ULBrace_GussetPlate_LeS { get; set; }
        Quantity ULBrace_GussetPlate_LeI { get; set; }
        string LLBrace_Section { get; set; }
        string LLBrace_Material { get; set; }
        double LLBrace_SlopeAngle { get; set; }
        BraceRotationAngle LLBrace_Rotation { get; set; }
        bool LLBrace_OSL { get; set; }
        bool LLBrace_LSOG { get; set; }
        bool LLBrace_Invert { get; set; }
        Quantity LLBrace_dV { get; set; }
        Quantity LLBrace_WP_x { get; set; }
        Quantity LLBrace_WP_y { get; set; }
        Quantity LLBrace_GussetPlate_Le { get; set; }
        Quantity LLBrace_GussetPlate_LeS { get; set; }
        Quantity LLBrace_GussetPlate_LeI { get; set; }
        string LRBrace_Section { get; set; }
        string LRBrace_Material { get; set; }
        double LRBrace_SlopeAngle { get; set; }
        BraceRotationAngle LRBrace_Rotation { get; set; }
        bool LRBrace_OSL { get; set; }
        bool LRBrace_LSOG { get; set; }
        bool LRBrace_Invert { get; set; }
        Quantity LRBrace_dV { get; set; }
        Quantity LRBrace_WP_x { get; set; }
        Quantity LRBrace_WP_y { get; set; }
        Quantity LRBrace_GussetPlate_Le { get; set; }
        Quantity LRBrace_GussetPlate_LeS { get; set; }
        Quantity LRBrace_GussetPlate_LeI { get; set; }
        SteelFrameConnectionElements.GussetConnectorType RColCnx_ClipType { get; set; }
        Quantity RBeam_s { get; set; }
        Quantity RColCnx_SP_tp { get; set; }
        string RColCnx_SP_Material { get; set; }
        string RColCnx_SP_BP_bolts_bolt { get; set; }
        HoleTypes RColCnx_SP_BP_bolts_bolt_HT { get; set; }
        SlotDirection RColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }
        int RColCnx_SP_BP_bolts_nrow { get; set; }
        int RColCnx_SP_BP_bolts_ncol { get; set; }
        Quantity RColCnx_SP_BP_bolts_spaH { get; set; }
        Quantity RColCnx_SP_BP_bolts_spaV { get; set; }
        Quantity RColCnx_SP_BP_Lev { get; set; }
        Quantity RColCnx_SP_BP_Leh { get; set; }
        Quantity RColCnx_SP_a { get; set; }
        string RColCnx_SP_SP_welds_Weld { get; set; }
        Quantity RColCnx_SP_SP_welds_Weld_Size { get; set; }
        Quantity RColCnx_SP_Eccentricity { get; set; }
        string RColCnx_CA_Angle { get; set; }
        string RColCnx_CA_Material { get; set; }
        bool RColCnx_CA_LongSideOnSupport { get; set; }
        Quantity RColCnx_CA_Eccentricity { get; set; }
        SteelFrameConnectionElements.ConnectionTypes RColCnx_CA_WeldedToSupport { get; set; }
        Quantity RColCnx_CA_Gage { get; set; }
        string RColCnx_CA_SP_bolts_bolt { get; set; }
        HoleTypes RColCnx_CA_SP_bolts_bolt_HT { get; set; }
        SlotDirection RColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }
        int RColCnx_CA_SP_bolts_nrow { get; set; }
        int RColCnx_CA_SP_bolts_ncol { get; set; }
        Quantity RColCnx_CA_SP_bolts_spaH { get; set; }
        Quantity RColCnx_CA_SP_bolts_spaV { get; set; }
        Quantity RColCnx_CA_SP_Leh { get; set; }
        Quantity RColCnx_CA_SP_Lev { get; set; }
        string RColCnx_CA_SP_welds_Weld { get; set; }
        Quantity RColCnx_CA_SP_welds_Weld_Size { get; set; }
        SteelFrameConnectionElements.ConnectionTypes RColCnx_CA_WeldedToBeam { get; set; }
        string RColCnx_CA_BP_bolts_bolt { get; set; }
        HoleTypes RColCnx_CA_BP_bolts_bolt_HT { get; set; }
        SlotDirection RColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }
        int RColCnx_CA_BP_bolts_nrow { get; set; }
        int RColCnx_CA_BP_bolts_ncol { get; set; }
        Quantity RColCnx_CA_BP_bolts_spaH { get; set; }
        Quantity RColCnx_CA_BP_bolts_spaV { get; set; }
        Quantity RColCnx_CA_BP_Leh { get; set; }
        Quantity RColCnx_CA_BP_Lev { get; set; }
        string RColCnx_CA_BP_welds_Weld { get; set; }
        Quantity RColCnx_CA_BP_welds_Weld_Size { get; set; }
        Quantity RColCnx_CA_SP_L { get; set; }
        SteelFrameConnectionElements.ExtendedPlateConfiguration RightColumnBEPlateType { get; set; }
        string RightColumnEndplateMaterial { get; set; }
        Quantity RightColumnTp { get; set; }
        Quantity RightColumnFlushExtensionDistance { get; set; }
        SteelFrameConnectionElements.WeldTypeDraw RightColumnBeamTopFlangeWeldType { get; set; }
        string RightColumnBeamTopFlangeWeld { get; set; }
        Quantity RightColumnBeamTopFlangeWeldSize { get; set; }
        SteelFrameConnectionElements.WeldTypeDraw RightColumnBeamBottomFlangeWeldType { get; set; }
        string RightColumnBeamBottomFlangeWeld { get; set; }
        Quantity RightColumnBeamBottomFlangeWeldSize { get; set; }
        string RightColumnWebShearWeld { get; set; }
        Quantity RightColumnWebShearWeldSize { get; set; }
        string RightColumnBolt { get; set; }
        SteelFrameConnectionElements.HoleTypes RightColumnColumnPlateBoltsBoltHT { get; set; }
        SteelFrameConnectionElements.SlotDirection RightColumnColumnPlateBoltsBoltVertSlot { get; set; }
        SteelFrameConnectionElements.HoleTypes RightColumnEndPlateBoltsBoltHT { get; set; }
        SteelFrameConnectionElements.SlotDirection RightColumnEndPlateBoltsBoltVertSlot { get; set; }
        Quantity RightColumnSpaH { get; set; }
        Quantity RightColumnLev { get; set; }
        Quantity RightColumnLeh { get; set; }
        int RightColumnOuterTopBoltRow { get; set; }
        Quantity RightColumnOuterTopBoltSpaV { get; set; }
        Quantity RightColumnOuterTopBoltBeamFlangeDistance { get; set; }
        int RightColumnInnerTopBoltRow { get; set; }
        Quantity RightColumnInnerTopBoltBeamFlangeDistance { get; set; }
        Quantity RightColumnInnerTopBoltSpaV { get; set; }
        int RightColumnInnerBottomBoltRow { get; set; }
    }
}
