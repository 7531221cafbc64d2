using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using General.DataRepository;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// The data exchange of the gusset plate with its GussetBeamBracesJointDXF: the joint members
    /// each descriptor property stands for are those the sibling EN gusset plate reads, and each
    /// property is guarded by the ID(s) this part's ObtainEditionVariableData gives it.
    /// </summary>
    public partial class GPlateCBB
    {
        /// <summary>
        /// The design-parameter defaults every IS connection of this part starts with; no file gives
        /// defaults for the gusset geometry, which the model joint or the user sets.
        /// </summary>
        private void AssignDefaultVariablesValue()
        {
            ShearPlanePassesThroughBoltThreads = true;
            BoltsBearingStrengthReductionForNonStandardHoles = false;
            ShearedEdges = true;
            IsCorrosionExposed = false;
            ConsiderSlipResistanceAtBeam = false;
            SlipLimitState = SlipResistanceLimitState.Ultimate;
            FrictionCoefficient = 0.48;
        }

        /// <summary>
        /// The descriptor properties (048's DescriptorValues) and the load table.
        /// </summary>
        public override void Save(IData Data)
        {
            base.Save(Data);
            Loads.SaveToRepository("Loads", Data);
            SteelConnectionElements.DescriptorValues.Save(this, Data);
        }

        public override void Load(IData Data)
        {
            base.Load(Data);
            Loads.ReadFromRepository(Data, "Loads");
            SteelConnectionElements.DescriptorValues.Load(this, Data);
        }

        /// <summary>
        /// The descriptor properties and the load table, as the part's other connections copy theirs.
        /// </summary>
        public override void CopyDataTo(IConnection Target)
        {
            base.CopyDataTo(Target);
            SteelConnectionElements.DescriptorValues.Copy(this, Target);
            CopySpreadsheetsTo((IGPlateCBB)Target);
        }

        /// <summary>
        /// Only active inputs are compared; names ignore case; loads are not compared.
        /// </summary>
        public override bool EqualData(CDFConnection OtherConnection)
        {
            GPlateCBB Other = OtherConnection as GPlateCBB;
            if (Other == null)
                return false;
            if (IsActive((int)EV.Column_Section) && !string.Equals(Other.Column_Section, Column_Section, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.Column_Material) && !string.Equals(Other.Column_Material, Column_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.RightBeam_Section) && !string.Equals(Other.RightBeam_Section, RightBeam_Section, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.RightBeam_Material) && !string.Equals(Other.RightBeam_Material, RightBeam_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LeftBeam_Section) && !string.Equals(Other.LeftBeam_Section, LeftBeam_Section, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LeftBeam_Material) && !string.Equals(Other.LeftBeam_Material, LeftBeam_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.RColCnx_SP_tp) && !Equals(Other.RColCnx_SP_tp, RColCnx_SP_tp))
                return false;
            if (IsActive((int)EV.RightColumnTp) && !Equals(Other.RightColumnTp, RightColumnTp))
                return false;
            if (IsActive((int)EV.RColCnx_SP_BP_bolts_bolt) && !string.Equals(Other.RColCnx_SP_BP_bolts_bolt, RColCnx_SP_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.RColCnx_CA_BP_bolts_bolt) && !string.Equals(Other.RColCnx_CA_BP_bolts_bolt, RColCnx_CA_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.RColCnx_SP_BP_bolts_spaH) && !Equals(Other.RColCnx_SP_BP_bolts_spaH, RColCnx_SP_BP_bolts_spaH))
                return false;
            if (IsActive((int)EV.RColCnx_CA_BP_bolts_spaH) && !Equals(Other.RColCnx_CA_BP_bolts_spaH, RColCnx_CA_BP_bolts_spaH))
                return false;
            if (IsActive((int)EV.RColCnx_SP_BP_bolts_spaV) && !Equals(Other.RColCnx_SP_BP_bolts_spaV, RColCnx_SP_BP_bolts_spaV))
                return false;
            if (IsActive((int)EV.RColCnx_CA_BP_bolts_spaV) && !Equals(Other.RColCnx_CA_BP_bolts_spaV, RColCnx_CA_BP_bolts_spaV))
                return false;
            if (IsActive((int)EV.RColCnx_SP_BP_Lev) && !Equals(Other.RColCnx_SP_BP_Lev, RColCnx_SP_BP_Lev))
                return false;
            if (IsActive((int)EV.RColCnx_CA_BP_Lev) && !Equals(Other.RColCnx_CA_BP_Lev, RColCnx_CA_BP_Lev))
                return false;
            if (IsActive((int)EV.RColCnx_SP_BP_Leh) && !Equals(Other.RColCnx_SP_BP_Leh, RColCnx_SP_BP_Leh))
                return false;
            if (IsActive((int)EV.RColCnx_CA_BP_Leh) && !Equals(Other.RColCnx_CA_BP_Leh, RColCnx_CA_BP_Leh))
                return false;
            if (IsActive((int)EV.RColCnx_SP_a) && !Equals(Other.RColCnx_SP_a, RColCnx_SP_a))
                return false;
            if (IsActive((int)EV.RColCnx_SP_SP_welds_Weld_Size) && !Equals(Other.RColCnx_SP_SP_welds_Weld_Size, RColCnx_SP_SP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.RColCnx_CA_SP_welds_Weld_Size) && !Equals(Other.RColCnx_CA_SP_welds_Weld_Size, RColCnx_CA_SP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.RColCnx_CA_Angle) && !string.Equals(Other.RColCnx_CA_Angle, RColCnx_CA_Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.RColCnx_CA_Material) && !string.Equals(Other.RColCnx_CA_Material, RColCnx_CA_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.RightColumnEndplateMaterial) && !string.Equals(Other.RightColumnEndplateMaterial, RightColumnEndplateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.RColCnx_CA_SP_bolts_bolt) && !string.Equals(Other.RColCnx_CA_SP_bolts_bolt, RColCnx_CA_SP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.RightColumnBolt) && !string.Equals(Other.RightColumnBolt, RightColumnBolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.RColCnx_CA_SP_bolts_spaH) && !Equals(Other.RColCnx_CA_SP_bolts_spaH, RColCnx_CA_SP_bolts_spaH))
                return false;
            if (IsActive((int)EV.RightColumnSpaH) && !Equals(Other.RightColumnSpaH, RightColumnSpaH))
                return false;
            if (IsActive((int)EV.RColCnx_CA_SP_bolts_spaV) && !Equals(Other.RColCnx_CA_SP_bolts_spaV, RColCnx_CA_SP_bolts_spaV))
                return false;
            if (IsActive((int)EV.RColCnx_CA_SP_Leh) && !Equals(Other.RColCnx_CA_SP_Leh, RColCnx_CA_SP_Leh))
                return false;
            if (IsActive((int)EV.RightColumnLeh) && !Equals(Other.RightColumnLeh, RightColumnLeh))
                return false;
            if (IsActive((int)EV.RColCnx_CA_SP_Lev) && !Equals(Other.RColCnx_CA_SP_Lev, RColCnx_CA_SP_Lev))
                return false;
            if (IsActive((int)EV.RightColumnLev) && !Equals(Other.RightColumnLev, RightColumnLev))
                return false;
            if (IsActive((int)EV.RColCnx_CA_BP_welds_Weld_Size) && !Equals(Other.RColCnx_CA_BP_welds_Weld_Size, RColCnx_CA_BP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.RightColumnFlushExtensionDistance) && !Equals(Other.RightColumnFlushExtensionDistance, RightColumnFlushExtensionDistance))
                return false;
            if (IsActive((int)EV.RightColumnBeamTopFlangeWeldSize) && !Equals(Other.RightColumnBeamTopFlangeWeldSize, RightColumnBeamTopFlangeWeldSize))
                return false;
            if (IsActive((int)EV.RightColumnBeamBottomFlangeWeldSize) && !Equals(Other.RightColumnBeamBottomFlangeWeldSize, RightColumnBeamBottomFlangeWeldSize))
                return false;
            if (IsActive((int)EV.RightColumnWebShearWeldSize) && !Equals(Other.RightColumnWebShearWeldSize, RightColumnWebShearWeldSize))
                return false;
            if (IsActive((int)EV.RightColumnOuterTopBoltSpaV) && !Equals(Other.RightColumnOuterTopBoltSpaV, RightColumnOuterTopBoltSpaV))
                return false;
            if (IsActive((int)EV.RightColumnOuterTopBoltBeamFlangeDistance) && !Equals(Other.RightColumnOuterTopBoltBeamFlangeDistance, RightColumnOuterTopBoltBeamFlangeDistance))
                return false;
            if (IsActive((int)EV.RightColumnInnerTopBoltBeamFlangeDistance) && !Equals(Other.RightColumnInnerTopBoltBeamFlangeDistance, RightColumnInnerTopBoltBeamFlangeDistance))
                return false;
            if (IsActive((int)EV.RightColumnInnerTopBoltSpaV) && !Equals(Other.RightColumnInnerTopBoltSpaV, RightColumnInnerTopBoltSpaV))
                return false;
            if (IsActive((int)EV.RightColumnInnerBottomBoltBeamFlangeDistance) && !Equals(Other.RightColumnInnerBottomBoltBeamFlangeDistance, RightColumnInnerBottomBoltBeamFlangeDistance))
                return false;
            if (IsActive((int)EV.RightColumnInnerBottomBoltSpaV) && !Equals(Other.RightColumnInnerBottomBoltSpaV, RightColumnInnerBottomBoltSpaV))
                return false;
            if (IsActive((int)EV.RightColumnOuterBottomBoltSpaV) && !Equals(Other.RightColumnOuterBottomBoltSpaV, RightColumnOuterBottomBoltSpaV))
                return false;
            if (IsActive((int)EV.RightColumnOuterBottomBeamFlangeDistance) && !Equals(Other.RightColumnOuterBottomBeamFlangeDistance, RightColumnOuterBottomBeamFlangeDistance))
                return false;
            if (IsActive((int)EV.LColCnx_SP_tp) && !Equals(Other.LColCnx_SP_tp, LColCnx_SP_tp))
                return false;
            if (IsActive((int)EV.LeftColumnTp) && !Equals(Other.LeftColumnTp, LeftColumnTp))
                return false;
            if (IsActive((int)EV.LColCnx_SP_BP_bolts_bolt) && !string.Equals(Other.LColCnx_SP_BP_bolts_bolt, LColCnx_SP_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LColCnx_CA_BP_bolts_bolt) && !string.Equals(Other.LColCnx_CA_BP_bolts_bolt, LColCnx_CA_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LColCnx_SP_BP_bolts_spaH) && !Equals(Other.LColCnx_SP_BP_bolts_spaH, LColCnx_SP_BP_bolts_spaH))
                return false;
            if (IsActive((int)EV.LColCnx_CA_BP_bolts_spaH) && !Equals(Other.LColCnx_CA_BP_bolts_spaH, LColCnx_CA_BP_bolts_spaH))
                return false;
            if (IsActive((int)EV.LColCnx_SP_BP_bolts_spaV) && !Equals(Other.LColCnx_SP_BP_bolts_spaV, LColCnx_SP_BP_bolts_spaV))
                return false;
            if (IsActive((int)EV.LColCnx_CA_BP_bolts_spaV) && !Equals(Other.LColCnx_CA_BP_bolts_spaV, LColCnx_CA_BP_bolts_spaV))
                return false;
            if (IsActive((int)EV.LColCnx_SP_BP_Lev) && !Equals(Other.LColCnx_SP_BP_Lev, LColCnx_SP_BP_Lev))
                return false;
            if (IsActive((int)EV.LColCnx_CA_BP_Lev) && !Equals(Other.LColCnx_CA_BP_Lev, LColCnx_CA_BP_Lev))
                return false;
            if (IsActive((int)EV.LColCnx_SP_BP_Leh) && !Equals(Other.LColCnx_SP_BP_Leh, LColCnx_SP_BP_Leh))
                return false;
            if (IsActive((int)EV.LColCnx_CA_BP_Leh) && !Equals(Other.LColCnx_CA_BP_Leh, LColCnx_CA_BP_Leh))
                return false;
            if (IsActive((int)EV.LColCnx_SP_a) && !Equals(Other.LColCnx_SP_a, LColCnx_SP_a))
                return false;
            if (IsActive((int)EV.LColCnx_SP_SP_welds_Weld_Size) && !Equals(Other.LColCnx_SP_SP_welds_Weld_Size, LColCnx_SP_SP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.LColCnx_CA_SP_welds_Weld_Size) && !Equals(Other.LColCnx_CA_SP_welds_Weld_Size, LColCnx_CA_SP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.LColCnx_CA_Angle) && !string.Equals(Other.LColCnx_CA_Angle, LColCnx_CA_Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LColCnx_CA_Material) && !string.Equals(Other.LColCnx_CA_Material, LColCnx_CA_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LeftColumnEndplateMaterial) && !string.Equals(Other.LeftColumnEndplateMaterial, LeftColumnEndplateMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LColCnx_CA_SP_bolts_bolt) && !string.Equals(Other.LColCnx_CA_SP_bolts_bolt, LColCnx_CA_SP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LeftColumnBolt) && !string.Equals(Other.LeftColumnBolt, LeftColumnBolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LColCnx_CA_SP_bolts_spaH) && !Equals(Other.LColCnx_CA_SP_bolts_spaH, LColCnx_CA_SP_bolts_spaH))
                return false;
            if (IsActive((int)EV.LeftColumnSpaH) && !Equals(Other.LeftColumnSpaH, LeftColumnSpaH))
                return false;
            if (IsActive((int)EV.LColCnx_CA_SP_bolts_spaV) && !Equals(Other.LColCnx_CA_SP_bolts_spaV, LColCnx_CA_SP_bolts_spaV))
                return false;
            if (IsActive((int)EV.LColCnx_CA_SP_Leh) && !Equals(Other.LColCnx_CA_SP_Leh, LColCnx_CA_SP_Leh))
                return false;
            if (IsActive((int)EV.LeftColumnLeh) && !Equals(Other.LeftColumnLeh, LeftColumnLeh))
                return false;
            if (IsActive((int)EV.LColCnx_CA_SP_Lev) && !Equals(Other.LColCnx_CA_SP_Lev, LColCnx_CA_SP_Lev))
                return false;
            if (IsActive((int)EV.LeftColumnLev) && !Equals(Other.LeftColumnLev, LeftColumnLev))
                return false;
            if (IsActive((int)EV.LColCnx_CA_BP_welds_Weld_Size) && !Equals(Other.LColCnx_CA_BP_welds_Weld_Size, LColCnx_CA_BP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.LeftColumnFlushExtensionDistance) && !Equals(Other.LeftColumnFlushExtensionDistance, LeftColumnFlushExtensionDistance))
                return false;
            if (IsActive((int)EV.LeftColumnBeamTopFlangeWeldSize) && !Equals(Other.LeftColumnBeamTopFlangeWeldSize, LeftColumnBeamTopFlangeWeldSize))
                return false;
            if (IsActive((int)EV.LeftColumnBeamBottomFlangeWeldSize) && !Equals(Other.LeftColumnBeamBottomFlangeWeldSize, LeftColumnBeamBottomFlangeWeldSize))
                return false;
            if (IsActive((int)EV.LeftColumnWebShearWeldSize) && !Equals(Other.LeftColumnWebShearWeldSize, LeftColumnWebShearWeldSize))
                return false;
            if (IsActive((int)EV.LeftColumnOuterTopBoltSpaV) && !Equals(Other.LeftColumnOuterTopBoltSpaV, LeftColumnOuterTopBoltSpaV))
                return false;
            if (IsActive((int)EV.LeftColumnOuterTopBoltBeamFlangeDistance) && !Equals(Other.LeftColumnOuterTopBoltBeamFlangeDistance, LeftColumnOuterTopBoltBeamFlangeDistance))
                return false;
            if (IsActive((int)EV.LeftColumnInnerTopBoltBeamFlangeDistance) && !Equals(Other.LeftColumnInnerTopBoltBeamFlangeDistance, LeftColumnInnerTopBoltBeamFlangeDistance))
                return false;
            if (IsActive((int)EV.LeftColumnInnerTopBoltSpaV) && !Equals(Other.LeftColumnInnerTopBoltSpaV, LeftColumnInnerTopBoltSpaV))
                return false;
            if (IsActive((int)EV.LeftColumnInnerBottomBoltBeamFlangeDistance) && !Equals(Other.LeftColumnInnerBottomBoltBeamFlangeDistance, LeftColumnInnerBottomBoltBeamFlangeDistance))
                return false;
            if (IsActive((int)EV.LeftColumnInnerBottomBoltSpaV) && !Equals(Other.LeftColumnInnerBottomBoltSpaV, LeftColumnInnerBottomBoltSpaV))
                return false;
            if (IsActive((int)EV.LeftColumnOuterBottomBoltSpaV) && !Equals(Other.LeftColumnOuterBottomBoltSpaV, LeftColumnOuterBottomBoltSpaV))
                return false;
            if (IsActive((int)EV.LeftColumnOuterBottomBeamFlangeDistance) && !Equals(Other.LeftColumnOuterBottomBeamFlangeDistance, LeftColumnOuterBottomBeamFlangeDistance))
                return false;
            if (IsActive((int)EV.URBrace_DC_EndTeeConnectorMaterial) && !string.Equals(Other.URBrace_DC_EndTeeConnectorMaterial, URBrace_DC_EndTeeConnectorMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.URBrace_Splice_Material) && !string.Equals(Other.URBrace_Splice_Material, URBrace_Splice_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.URBrace_DC_EndTeeSection) && !string.Equals(Other.URBrace_DC_EndTeeSection, URBrace_DC_EndTeeSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.URBrace_DC_EndTeePlateThickness) && !Equals(Other.URBrace_DC_EndTeePlateThickness, URBrace_DC_EndTeePlateThickness))
                return false;
            if (IsActive((int)EV.URBrace_DC_EndFlangePlateThickness) && !Equals(Other.URBrace_DC_EndFlangePlateThickness, URBrace_DC_EndFlangePlateThickness))
                return false;
            if (IsActive((int)EV.URBrace_DC_EndPlateThickness) && !Equals(Other.URBrace_DC_EndPlateThickness, URBrace_DC_EndPlateThickness))
                return false;
            if (IsActive((int)EV.URBrace_DC_EndWeld) && !string.Equals(Other.URBrace_DC_EndWeld, URBrace_DC_EndWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.URBrace_DC_Weld) && !string.Equals(Other.URBrace_DC_Weld, URBrace_DC_Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.URBrace_DC_EndWeldSize) && !Equals(Other.URBrace_DC_EndWeldSize, URBrace_DC_EndWeldSize))
                return false;
            if (IsActive((int)EV.URBrace_DC_Weld_Size) && !Equals(Other.URBrace_DC_Weld_Size, URBrace_DC_Weld_Size))
                return false;
            if (IsActive((int)EV.URBrace_DC_EndTeeStemFlangeWeldSize) && !Equals(Other.URBrace_DC_EndTeeStemFlangeWeldSize, URBrace_DC_EndTeeStemFlangeWeldSize))
                return false;
            if (IsActive((int)EV.URBrace_DC_EndPlateBraceWeldClearance) && !Equals(Other.URBrace_DC_EndPlateBraceWeldClearance, URBrace_DC_EndPlateBraceWeldClearance))
                return false;
            if (IsActive((int)EV.URBrace_DC_Bolts_bolt) && !string.Equals(Other.URBrace_DC_Bolts_bolt, URBrace_DC_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.URBrace_Splice_Bolts_bolt) && !string.Equals(Other.URBrace_Splice_Bolts_bolt, URBrace_Splice_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.URBrace_DC_Bolts_spaH) && !Equals(Other.URBrace_DC_Bolts_spaH, URBrace_DC_Bolts_spaH))
                return false;
            if (IsActive((int)EV.URBrace_Splice_Bolts_spaH) && !Equals(Other.URBrace_Splice_Bolts_spaH, URBrace_Splice_Bolts_spaH))
                return false;
            if (IsActive((int)EV.URBrace_DC_Bolts_spaV) && !Equals(Other.URBrace_DC_Bolts_spaV, URBrace_DC_Bolts_spaV))
                return false;
            if (IsActive((int)EV.URBrace_Splice_Bolts_spaV) && !Equals(Other.URBrace_Splice_Bolts_spaV, URBrace_Splice_Bolts_spaV))
                return false;
            if (IsActive((int)EV.URBrace_DC_Leh) && !Equals(Other.URBrace_DC_Leh, URBrace_DC_Leh))
                return false;
            if (IsActive((int)EV.URBrace_Splice_Leh) && !Equals(Other.URBrace_Splice_Leh, URBrace_Splice_Leh))
                return false;
            if (IsActive((int)EV.URBrace_DC_Lev) && !Equals(Other.URBrace_DC_Lev, URBrace_DC_Lev))
                return false;
            if (IsActive((int)EV.URBrace_Splice_Lev) && !Equals(Other.URBrace_Splice_Lev, URBrace_Splice_Lev))
                return false;
            if (IsActive((int)EV.URBrace_DC_Toe_L) && !Equals(Other.URBrace_DC_Toe_L, URBrace_DC_Toe_L))
                return false;
            if (IsActive((int)EV.URBrace_DC_Heel_L) && !Equals(Other.URBrace_DC_Heel_L, URBrace_DC_Heel_L))
                return false;
            if (IsActive((int)EV.URBrace_Claw_Angle) && !string.Equals(Other.URBrace_Claw_Angle, URBrace_Claw_Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.URBrace_Claw_Material) && !string.Equals(Other.URBrace_Claw_Material, URBrace_Claw_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.URBrace_Claw_Bolts_bolt) && !string.Equals(Other.URBrace_Claw_Bolts_bolt, URBrace_Claw_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.URBrace_Claw_Bolts_spaV) && !Equals(Other.URBrace_Claw_Bolts_spaV, URBrace_Claw_Bolts_spaV))
                return false;
            if (IsActive((int)EV.URBrace_Claw_Leh) && !Equals(Other.URBrace_Claw_Leh, URBrace_Claw_Leh))
                return false;
            if (IsActive((int)EV.URBrace_Claw_Lev) && !Equals(Other.URBrace_Claw_Lev, URBrace_Claw_Lev))
                return false;
            if (IsActive((int)EV.URBrace_Splice_t) && !Equals(Other.URBrace_Splice_t, URBrace_Splice_t))
                return false;
            if (IsActive((int)EV.URColCnx_SP_tp) && !Equals(Other.URColCnx_SP_tp, URColCnx_SP_tp))
                return false;
            if (IsActive((int)EV.URColCnx_SP_Material) && !string.Equals(Other.URColCnx_SP_Material, URColCnx_SP_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.URColCnx_CA_Material) && !string.Equals(Other.URColCnx_CA_Material, URColCnx_CA_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.URColCnx_SP_BP_bolts_bolt) && !string.Equals(Other.URColCnx_SP_BP_bolts_bolt, URColCnx_SP_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.URColCnx_CA_BP_bolts_bolt) && !string.Equals(Other.URColCnx_CA_BP_bolts_bolt, URColCnx_CA_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.URColCnx_SP_BP_bolts_spaH) && !Equals(Other.URColCnx_SP_BP_bolts_spaH, URColCnx_SP_BP_bolts_spaH))
                return false;
            if (IsActive((int)EV.URColCnx_CA_BP_bolts_spaV) && !Equals(Other.URColCnx_CA_BP_bolts_spaV, URColCnx_CA_BP_bolts_spaV))
                return false;
            if (IsActive((int)EV.URColCnx_SP_BP_bolts_spaV) && !Equals(Other.URColCnx_SP_BP_bolts_spaV, URColCnx_SP_BP_bolts_spaV))
                return false;
            if (IsActive((int)EV.URColCnx_CA_BP_bolts_spaH) && !Equals(Other.URColCnx_CA_BP_bolts_spaH, URColCnx_CA_BP_bolts_spaH))
                return false;
            if (IsActive((int)EV.URColCnx_SP_BP_Lev) && !Equals(Other.URColCnx_SP_BP_Lev, URColCnx_SP_BP_Lev))
                return false;
            if (IsActive((int)EV.URColCnx_CA_BP_Lev) && !Equals(Other.URColCnx_CA_BP_Lev, URColCnx_CA_BP_Lev))
                return false;
            if (IsActive((int)EV.URColCnx_SP_BP_Leh) && !Equals(Other.URColCnx_SP_BP_Leh, URColCnx_SP_BP_Leh))
                return false;
            if (IsActive((int)EV.URColCnx_CA_BP_Leh) && !Equals(Other.URColCnx_CA_BP_Leh, URColCnx_CA_BP_Leh))
                return false;
            if (IsActive((int)EV.URColCnx_SP_a) && !Equals(Other.URColCnx_SP_a, URColCnx_SP_a))
                return false;
            if (IsActive((int)EV.URColCnx_SP_SP_welds_Weld_Size) && !Equals(Other.URColCnx_SP_SP_welds_Weld_Size, URColCnx_SP_SP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.URColCnx_CA_SP_welds_Weld_Size) && !Equals(Other.URColCnx_CA_SP_welds_Weld_Size, URColCnx_CA_SP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.URColCnx_DW_BP_welds_Weld) && !string.Equals(Other.URColCnx_DW_BP_welds_Weld, URColCnx_DW_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.URColCnx_DW_BP_welds_Weld_Size) && !Equals(Other.URColCnx_DW_BP_welds_Weld_Size, URColCnx_DW_BP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.URColCnx_CA_Angle) && !string.Equals(Other.URColCnx_CA_Angle, URColCnx_CA_Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.URColCnx_CA_SP_bolts_bolt) && !string.Equals(Other.URColCnx_CA_SP_bolts_bolt, URColCnx_CA_SP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.URColCnx_CA_SP_bolts_spaH) && !Equals(Other.URColCnx_CA_SP_bolts_spaH, URColCnx_CA_SP_bolts_spaH))
                return false;
            if (IsActive((int)EV.URColCnx_CA_SP_bolts_spaV) && !Equals(Other.URColCnx_CA_SP_bolts_spaV, URColCnx_CA_SP_bolts_spaV))
                return false;
            if (IsActive((int)EV.URColCnx_CA_SP_Leh) && !Equals(Other.URColCnx_CA_SP_Leh, URColCnx_CA_SP_Leh))
                return false;
            if (IsActive((int)EV.URColCnx_CA_SP_Lev) && !Equals(Other.URColCnx_CA_SP_Lev, URColCnx_CA_SP_Lev))
                return false;
            if (IsActive((int)EV.URColCnx_CA_BP_welds_Weld_Size) && !Equals(Other.URColCnx_CA_BP_welds_Weld_Size, URColCnx_CA_BP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.URBeamCnx_DW_BP_welds_Weld) && !string.Equals(Other.URBeamCnx_DW_BP_welds_Weld, URBeamCnx_DW_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.URBeamCnx_DW_BP_welds_Weld_Size) && !Equals(Other.URBeamCnx_DW_BP_welds_Weld_Size, URBeamCnx_DW_BP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.URBeamCnx_SP_tp) && !Equals(Other.URBeamCnx_SP_tp, URBeamCnx_SP_tp))
                return false;
            if (IsActive((int)EV.URBeamCnx_SP_Material) && !string.Equals(Other.URBeamCnx_SP_Material, URBeamCnx_SP_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.URBeamCnx_CA_Material) && !string.Equals(Other.URBeamCnx_CA_Material, URBeamCnx_CA_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.URBeamCnx_SP_BP_bolts_bolt) && !string.Equals(Other.URBeamCnx_SP_BP_bolts_bolt, URBeamCnx_SP_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.URBeamCnx_CA_BP_bolts_bolt) && !string.Equals(Other.URBeamCnx_CA_BP_bolts_bolt, URBeamCnx_CA_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.URBeamCnx_SP_BP_bolts_spaH) && !Equals(Other.URBeamCnx_SP_BP_bolts_spaH, URBeamCnx_SP_BP_bolts_spaH))
                return false;
            if (IsActive((int)EV.URBeamCnx_CA_BP_bolts_spaH) && !Equals(Other.URBeamCnx_CA_BP_bolts_spaH, URBeamCnx_CA_BP_bolts_spaH))
                return false;
            if (IsActive((int)EV.URBeamCnx_SP_BP_bolts_spaV) && !Equals(Other.URBeamCnx_SP_BP_bolts_spaV, URBeamCnx_SP_BP_bolts_spaV))
                return false;
            if (IsActive((int)EV.URBeamCnx_CA_BP_bolts_spaV) && !Equals(Other.URBeamCnx_CA_BP_bolts_spaV, URBeamCnx_CA_BP_bolts_spaV))
                return false;
            if (IsActive((int)EV.URBeamCnx_SP_BP_Lev) && !Equals(Other.URBeamCnx_SP_BP_Lev, URBeamCnx_SP_BP_Lev))
                return false;
            if (IsActive((int)EV.URBeamCnx_CA_BP_Lev) && !Equals(Other.URBeamCnx_CA_BP_Lev, URBeamCnx_CA_BP_Lev))
                return false;
            if (IsActive((int)EV.URBeamCnx_SP_BP_Leh) && !Equals(Other.URBeamCnx_SP_BP_Leh, URBeamCnx_SP_BP_Leh))
                return false;
            if (IsActive((int)EV.URBeamCnx_CA_BP_Leh) && !Equals(Other.URBeamCnx_CA_BP_Leh, URBeamCnx_CA_BP_Leh))
                return false;
            if (IsActive((int)EV.URBeamCnx_SP_a) && !Equals(Other.URBeamCnx_SP_a, URBeamCnx_SP_a))
                return false;
            if (IsActive((int)EV.URBeamCnx_SP_SP_welds_Weld_Size) && !Equals(Other.URBeamCnx_SP_SP_welds_Weld_Size, URBeamCnx_SP_SP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.URBeamCnx_CA_SP_welds_Weld_Size) && !Equals(Other.URBeamCnx_CA_SP_welds_Weld_Size, URBeamCnx_CA_SP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.URBeamCnx_CA_Angle) && !string.Equals(Other.URBeamCnx_CA_Angle, URBeamCnx_CA_Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.URBeamCnx_CA_SP_bolts_bolt) && !string.Equals(Other.URBeamCnx_CA_SP_bolts_bolt, URBeamCnx_CA_SP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.URBeamCnx_CA_SP_bolts_spaH) && !Equals(Other.URBeamCnx_CA_SP_bolts_spaH, URBeamCnx_CA_SP_bolts_spaH))
                return false;
            if (IsActive((int)EV.URBeamCnx_CA_SP_bolts_spaV) && !Equals(Other.URBeamCnx_CA_SP_bolts_spaV, URBeamCnx_CA_SP_bolts_spaV))
                return false;
            if (IsActive((int)EV.URBeamCnx_CA_SP_Leh) && !Equals(Other.URBeamCnx_CA_SP_Leh, URBeamCnx_CA_SP_Leh))
                return false;
            if (IsActive((int)EV.URBeamCnx_CA_SP_Lev) && !Equals(Other.URBeamCnx_CA_SP_Lev, URBeamCnx_CA_SP_Lev))
                return false;
            if (IsActive((int)EV.URBeamCnx_CA_BP_welds_Weld_Size) && !Equals(Other.URBeamCnx_CA_BP_welds_Weld_Size, URBeamCnx_CA_BP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.ULBrace_DC_EndTeeConnectorMaterial) && !string.Equals(Other.ULBrace_DC_EndTeeConnectorMaterial, ULBrace_DC_EndTeeConnectorMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.ULBrace_Splice_Material) && !string.Equals(Other.ULBrace_Splice_Material, ULBrace_Splice_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.ULBrace_DC_EndTeeSection) && !string.Equals(Other.ULBrace_DC_EndTeeSection, ULBrace_DC_EndTeeSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.ULBrace_DC_EndTeePlateThickness) && !Equals(Other.ULBrace_DC_EndTeePlateThickness, ULBrace_DC_EndTeePlateThickness))
                return false;
            if (IsActive((int)EV.ULBrace_DC_EndFlangePlateThickness) && !Equals(Other.ULBrace_DC_EndFlangePlateThickness, ULBrace_DC_EndFlangePlateThickness))
                return false;
            if (IsActive((int)EV.ULBrace_DC_EndPlateThickness) && !Equals(Other.ULBrace_DC_EndPlateThickness, ULBrace_DC_EndPlateThickness))
                return false;
            if (IsActive((int)EV.ULBrace_DC_EndWeld) && !string.Equals(Other.ULBrace_DC_EndWeld, ULBrace_DC_EndWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.ULBrace_DC_Weld) && !string.Equals(Other.ULBrace_DC_Weld, ULBrace_DC_Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.ULBrace_DC_EndWeldSize) && !Equals(Other.ULBrace_DC_EndWeldSize, ULBrace_DC_EndWeldSize))
                return false;
            if (IsActive((int)EV.ULBrace_DC_Weld_Size) && !Equals(Other.ULBrace_DC_Weld_Size, ULBrace_DC_Weld_Size))
                return false;
            if (IsActive((int)EV.ULBrace_DC_EndTeeStemFlangeWeldSize) && !Equals(Other.ULBrace_DC_EndTeeStemFlangeWeldSize, ULBrace_DC_EndTeeStemFlangeWeldSize))
                return false;
            if (IsActive((int)EV.ULBrace_DC_EndPlateBraceWeldClearance) && !Equals(Other.ULBrace_DC_EndPlateBraceWeldClearance, ULBrace_DC_EndPlateBraceWeldClearance))
                return false;
            if (IsActive((int)EV.ULBrace_DC_Bolts_bolt) && !string.Equals(Other.ULBrace_DC_Bolts_bolt, ULBrace_DC_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.ULBrace_Splice_Bolts_bolt) && !string.Equals(Other.ULBrace_Splice_Bolts_bolt, ULBrace_Splice_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.ULBrace_DC_Bolts_spaH) && !Equals(Other.ULBrace_DC_Bolts_spaH, ULBrace_DC_Bolts_spaH))
                return false;
            if (IsActive((int)EV.ULBrace_Splice_Bolts_spaH) && !Equals(Other.ULBrace_Splice_Bolts_spaH, ULBrace_Splice_Bolts_spaH))
                return false;
            if (IsActive((int)EV.ULBrace_DC_Bolts_spaV) && !Equals(Other.ULBrace_DC_Bolts_spaV, ULBrace_DC_Bolts_spaV))
                return false;
            if (IsActive((int)EV.ULBrace_Splice_Bolts_spaV) && !Equals(Other.ULBrace_Splice_Bolts_spaV, ULBrace_Splice_Bolts_spaV))
                return false;
            if (IsActive((int)EV.ULBrace_DC_Leh) && !Equals(Other.ULBrace_DC_Leh, ULBrace_DC_Leh))
                return false;
            if (IsActive((int)EV.ULBrace_Splice_Leh) && !Equals(Other.ULBrace_Splice_Leh, ULBrace_Splice_Leh))
                return false;
            if (IsActive((int)EV.ULBrace_DC_Lev) && !Equals(Other.ULBrace_DC_Lev, ULBrace_DC_Lev))
                return false;
            if (IsActive((int)EV.ULBrace_Splice_Lev) && !Equals(Other.ULBrace_Splice_Lev, ULBrace_Splice_Lev))
                return false;
            if (IsActive((int)EV.ULBrace_DC_Toe_L) && !Equals(Other.ULBrace_DC_Toe_L, ULBrace_DC_Toe_L))
                return false;
            if (IsActive((int)EV.ULBrace_DC_Heel_L) && !Equals(Other.ULBrace_DC_Heel_L, ULBrace_DC_Heel_L))
                return false;
            if (IsActive((int)EV.ULBrace_Claw_Angle) && !string.Equals(Other.ULBrace_Claw_Angle, ULBrace_Claw_Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.ULBrace_Claw_Material) && !string.Equals(Other.ULBrace_Claw_Material, ULBrace_Claw_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.ULBrace_Claw_Bolts_bolt) && !string.Equals(Other.ULBrace_Claw_Bolts_bolt, ULBrace_Claw_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.ULBrace_Claw_Bolts_spaV) && !Equals(Other.ULBrace_Claw_Bolts_spaV, ULBrace_Claw_Bolts_spaV))
                return false;
            if (IsActive((int)EV.ULBrace_Claw_Leh) && !Equals(Other.ULBrace_Claw_Leh, ULBrace_Claw_Leh))
                return false;
            if (IsActive((int)EV.ULBrace_Claw_Lev) && !Equals(Other.ULBrace_Claw_Lev, ULBrace_Claw_Lev))
                return false;
            if (IsActive((int)EV.ULBrace_Splice_t) && !Equals(Other.ULBrace_Splice_t, ULBrace_Splice_t))
                return false;
            if (IsActive((int)EV.ULColCnx_SP_tp) && !Equals(Other.ULColCnx_SP_tp, ULColCnx_SP_tp))
                return false;
            if (IsActive((int)EV.ULColCnx_SP_Material) && !string.Equals(Other.ULColCnx_SP_Material, ULColCnx_SP_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.ULColCnx_CA_Material) && !string.Equals(Other.ULColCnx_CA_Material, ULColCnx_CA_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.ULColCnx_SP_BP_bolts_bolt) && !string.Equals(Other.ULColCnx_SP_BP_bolts_bolt, ULColCnx_SP_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.ULColCnx_CA_BP_bolts_bolt) && !string.Equals(Other.ULColCnx_CA_BP_bolts_bolt, ULColCnx_CA_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.ULColCnx_SP_BP_bolts_spaH) && !Equals(Other.ULColCnx_SP_BP_bolts_spaH, ULColCnx_SP_BP_bolts_spaH))
                return false;
            if (IsActive((int)EV.ULColCnx_CA_BP_bolts_spaV) && !Equals(Other.ULColCnx_CA_BP_bolts_spaV, ULColCnx_CA_BP_bolts_spaV))
                return false;
            if (IsActive((int)EV.ULColCnx_SP_BP_bolts_spaV) && !Equals(Other.ULColCnx_SP_BP_bolts_spaV, ULColCnx_SP_BP_bolts_spaV))
                return false;
            if (IsActive((int)EV.ULColCnx_CA_BP_bolts_spaH) && !Equals(Other.ULColCnx_CA_BP_bolts_spaH, ULColCnx_CA_BP_bolts_spaH))
                return false;
            if (IsActive((int)EV.ULColCnx_SP_BP_Lev) && !Equals(Other.ULColCnx_SP_BP_Lev, ULColCnx_SP_BP_Lev))
                return false;
            if (IsActive((int)EV.ULColCnx_CA_BP_Lev) && !Equals(Other.ULColCnx_CA_BP_Lev, ULColCnx_CA_BP_Lev))
                return false;
            if (IsActive((int)EV.ULColCnx_SP_BP_Leh) && !Equals(Other.ULColCnx_SP_BP_Leh, ULColCnx_SP_BP_Leh))
                return false;
            if (IsActive((int)EV.ULColCnx_CA_BP_Leh) && !Equals(Other.ULColCnx_CA_BP_Leh, ULColCnx_CA_BP_Leh))
                return false;
            if (IsActive((int)EV.ULColCnx_SP_a) && !Equals(Other.ULColCnx_SP_a, ULColCnx_SP_a))
                return false;
            if (IsActive((int)EV.ULColCnx_SP_SP_welds_Weld_Size) && !Equals(Other.ULColCnx_SP_SP_welds_Weld_Size, ULColCnx_SP_SP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.ULColCnx_CA_SP_welds_Weld_Size) && !Equals(Other.ULColCnx_CA_SP_welds_Weld_Size, ULColCnx_CA_SP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.ULColCnx_DW_BP_welds_Weld) && !string.Equals(Other.ULColCnx_DW_BP_welds_Weld, ULColCnx_DW_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.ULColCnx_DW_BP_welds_Weld_Size) && !Equals(Other.ULColCnx_DW_BP_welds_Weld_Size, ULColCnx_DW_BP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.ULColCnx_CA_Angle) && !string.Equals(Other.ULColCnx_CA_Angle, ULColCnx_CA_Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.ULColCnx_CA_SP_bolts_bolt) && !string.Equals(Other.ULColCnx_CA_SP_bolts_bolt, ULColCnx_CA_SP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.ULColCnx_CA_SP_bolts_spaH) && !Equals(Other.ULColCnx_CA_SP_bolts_spaH, ULColCnx_CA_SP_bolts_spaH))
                return false;
            if (IsActive((int)EV.ULColCnx_CA_SP_bolts_spaV) && !Equals(Other.ULColCnx_CA_SP_bolts_spaV, ULColCnx_CA_SP_bolts_spaV))
                return false;
            if (IsActive((int)EV.ULColCnx_CA_SP_Leh) && !Equals(Other.ULColCnx_CA_SP_Leh, ULColCnx_CA_SP_Leh))
                return false;
            if (IsActive((int)EV.ULColCnx_CA_SP_Lev) && !Equals(Other.ULColCnx_CA_SP_Lev, ULColCnx_CA_SP_Lev))
                return false;
            if (IsActive((int)EV.ULColCnx_CA_BP_welds_Weld_Size) && !Equals(Other.ULColCnx_CA_BP_welds_Weld_Size, ULColCnx_CA_BP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.ULBeamCnx_DW_BP_welds_Weld) && !string.Equals(Other.ULBeamCnx_DW_BP_welds_Weld, ULBeamCnx_DW_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.ULBeamCnx_DW_BP_welds_Weld_Size) && !Equals(Other.ULBeamCnx_DW_BP_welds_Weld_Size, ULBeamCnx_DW_BP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.ULBeamCnx_SP_tp) && !Equals(Other.ULBeamCnx_SP_tp, ULBeamCnx_SP_tp))
                return false;
            if (IsActive((int)EV.ULBeamCnx_SP_Material) && !string.Equals(Other.ULBeamCnx_SP_Material, ULBeamCnx_SP_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.ULBeamCnx_CA_Material) && !string.Equals(Other.ULBeamCnx_CA_Material, ULBeamCnx_CA_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.ULBeamCnx_SP_BP_bolts_bolt) && !string.Equals(Other.ULBeamCnx_SP_BP_bolts_bolt, ULBeamCnx_SP_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.ULBeamCnx_CA_BP_bolts_bolt) && !string.Equals(Other.ULBeamCnx_CA_BP_bolts_bolt, ULBeamCnx_CA_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.ULBeamCnx_SP_BP_bolts_spaH) && !Equals(Other.ULBeamCnx_SP_BP_bolts_spaH, ULBeamCnx_SP_BP_bolts_spaH))
                return false;
            if (IsActive((int)EV.ULBeamCnx_CA_BP_bolts_spaH) && !Equals(Other.ULBeamCnx_CA_BP_bolts_spaH, ULBeamCnx_CA_BP_bolts_spaH))
                return false;
            if (IsActive((int)EV.ULBeamCnx_SP_BP_bolts_spaV) && !Equals(Other.ULBeamCnx_SP_BP_bolts_spaV, ULBeamCnx_SP_BP_bolts_spaV))
                return false;
            if (IsActive((int)EV.ULBeamCnx_CA_BP_bolts_spaV) && !Equals(Other.ULBeamCnx_CA_BP_bolts_spaV, ULBeamCnx_CA_BP_bolts_spaV))
                return false;
            if (IsActive((int)EV.ULBeamCnx_SP_BP_Lev) && !Equals(Other.ULBeamCnx_SP_BP_Lev, ULBeamCnx_SP_BP_Lev))
                return false;
            if (IsActive((int)EV.ULBeamCnx_CA_BP_Lev) && !Equals(Other.ULBeamCnx_CA_BP_Lev, ULBeamCnx_CA_BP_Lev))
                return false;
            if (IsActive((int)EV.ULBeamCnx_SP_BP_Leh) && !Equals(Other.ULBeamCnx_SP_BP_Leh, ULBeamCnx_SP_BP_Leh))
                return false;
            if (IsActive((int)EV.ULBeamCnx_CA_BP_Leh) && !Equals(Other.ULBeamCnx_CA_BP_Leh, ULBeamCnx_CA_BP_Leh))
                return false;
            if (IsActive((int)EV.ULBeamCnx_SP_a) && !Equals(Other.ULBeamCnx_SP_a, ULBeamCnx_SP_a))
                return false;
            if (IsActive((int)EV.ULBeamCnx_SP_SP_welds_Weld_Size) && !Equals(Other.ULBeamCnx_SP_SP_welds_Weld_Size, ULBeamCnx_SP_SP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.ULBeamCnx_CA_SP_welds_Weld_Size) && !Equals(Other.ULBeamCnx_CA_SP_welds_Weld_Size, ULBeamCnx_CA_SP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.ULBeamCnx_CA_Angle) && !string.Equals(Other.ULBeamCnx_CA_Angle, ULBeamCnx_CA_Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.ULBeamCnx_CA_SP_bolts_bolt) && !string.Equals(Other.ULBeamCnx_CA_SP_bolts_bolt, ULBeamCnx_CA_SP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.ULBeamCnx_CA_SP_bolts_spaH) && !Equals(Other.ULBeamCnx_CA_SP_bolts_spaH, ULBeamCnx_CA_SP_bolts_spaH))
                return false;
            if (IsActive((int)EV.ULBeamCnx_CA_SP_bolts_spaV) && !Equals(Other.ULBeamCnx_CA_SP_bolts_spaV, ULBeamCnx_CA_SP_bolts_spaV))
                return false;
            if (IsActive((int)EV.ULBeamCnx_CA_SP_Leh) && !Equals(Other.ULBeamCnx_CA_SP_Leh, ULBeamCnx_CA_SP_Leh))
                return false;
            if (IsActive((int)EV.ULBeamCnx_CA_SP_Lev) && !Equals(Other.ULBeamCnx_CA_SP_Lev, ULBeamCnx_CA_SP_Lev))
                return false;
            if (IsActive((int)EV.ULBeamCnx_CA_BP_welds_Weld_Size) && !Equals(Other.ULBeamCnx_CA_BP_welds_Weld_Size, ULBeamCnx_CA_BP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.LLBrace_DC_EndTeeConnectorMaterial) && !string.Equals(Other.LLBrace_DC_EndTeeConnectorMaterial, LLBrace_DC_EndTeeConnectorMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LLBrace_Splice_Material) && !string.Equals(Other.LLBrace_Splice_Material, LLBrace_Splice_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LLBrace_DC_EndTeeSection) && !string.Equals(Other.LLBrace_DC_EndTeeSection, LLBrace_DC_EndTeeSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LLBrace_DC_EndTeePlateThickness) && !Equals(Other.LLBrace_DC_EndTeePlateThickness, LLBrace_DC_EndTeePlateThickness))
                return false;
            if (IsActive((int)EV.LLBrace_DC_EndFlangePlateThickness) && !Equals(Other.LLBrace_DC_EndFlangePlateThickness, LLBrace_DC_EndFlangePlateThickness))
                return false;
            if (IsActive((int)EV.LLBrace_DC_EndPlateThickness) && !Equals(Other.LLBrace_DC_EndPlateThickness, LLBrace_DC_EndPlateThickness))
                return false;
            if (IsActive((int)EV.LLBrace_DC_EndWeld) && !string.Equals(Other.LLBrace_DC_EndWeld, LLBrace_DC_EndWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LLBrace_DC_Weld) && !string.Equals(Other.LLBrace_DC_Weld, LLBrace_DC_Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LLBrace_DC_EndWeldSize) && !Equals(Other.LLBrace_DC_EndWeldSize, LLBrace_DC_EndWeldSize))
                return false;
            if (IsActive((int)EV.LLBrace_DC_Weld_Size) && !Equals(Other.LLBrace_DC_Weld_Size, LLBrace_DC_Weld_Size))
                return false;
            if (IsActive((int)EV.LLBrace_DC_EndTeeStemFlangeWeldSize) && !Equals(Other.LLBrace_DC_EndTeeStemFlangeWeldSize, LLBrace_DC_EndTeeStemFlangeWeldSize))
                return false;
            if (IsActive((int)EV.LLBrace_DC_EndPlateBraceWeldClearance) && !Equals(Other.LLBrace_DC_EndPlateBraceWeldClearance, LLBrace_DC_EndPlateBraceWeldClearance))
                return false;
            if (IsActive((int)EV.LLBrace_DC_Bolts_bolt) && !string.Equals(Other.LLBrace_DC_Bolts_bolt, LLBrace_DC_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LLBrace_Splice_Bolts_bolt) && !string.Equals(Other.LLBrace_Splice_Bolts_bolt, LLBrace_Splice_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LLBrace_DC_Bolts_spaH) && !Equals(Other.LLBrace_DC_Bolts_spaH, LLBrace_DC_Bolts_spaH))
                return false;
            if (IsActive((int)EV.LLBrace_Splice_Bolts_spaH) && !Equals(Other.LLBrace_Splice_Bolts_spaH, LLBrace_Splice_Bolts_spaH))
                return false;
            if (IsActive((int)EV.LLBrace_DC_Bolts_spaV) && !Equals(Other.LLBrace_DC_Bolts_spaV, LLBrace_DC_Bolts_spaV))
                return false;
            if (IsActive((int)EV.LLBrace_Splice_Bolts_spaV) && !Equals(Other.LLBrace_Splice_Bolts_spaV, LLBrace_Splice_Bolts_spaV))
                return false;
            if (IsActive((int)EV.LLBrace_DC_Leh) && !Equals(Other.LLBrace_DC_Leh, LLBrace_DC_Leh))
                return false;
            if (IsActive((int)EV.LLBrace_Splice_Leh) && !Equals(Other.LLBrace_Splice_Leh, LLBrace_Splice_Leh))
                return false;
            if (IsActive((int)EV.LLBrace_DC_Lev) && !Equals(Other.LLBrace_DC_Lev, LLBrace_DC_Lev))
                return false;
            if (IsActive((int)EV.LLBrace_Splice_Lev) && !Equals(Other.LLBrace_Splice_Lev, LLBrace_Splice_Lev))
                return false;
            if (IsActive((int)EV.LLBrace_DC_Toe_L) && !Equals(Other.LLBrace_DC_Toe_L, LLBrace_DC_Toe_L))
                return false;
            if (IsActive((int)EV.LLBrace_DC_Heel_L) && !Equals(Other.LLBrace_DC_Heel_L, LLBrace_DC_Heel_L))
                return false;
            if (IsActive((int)EV.LLBrace_Claw_Angle) && !string.Equals(Other.LLBrace_Claw_Angle, LLBrace_Claw_Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LLBrace_Claw_Material) && !string.Equals(Other.LLBrace_Claw_Material, LLBrace_Claw_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LLBrace_Claw_Bolts_bolt) && !string.Equals(Other.LLBrace_Claw_Bolts_bolt, LLBrace_Claw_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LLBrace_Claw_Bolts_spaV) && !Equals(Other.LLBrace_Claw_Bolts_spaV, LLBrace_Claw_Bolts_spaV))
                return false;
            if (IsActive((int)EV.LLBrace_Claw_Leh) && !Equals(Other.LLBrace_Claw_Leh, LLBrace_Claw_Leh))
                return false;
            if (IsActive((int)EV.LLBrace_Claw_Lev) && !Equals(Other.LLBrace_Claw_Lev, LLBrace_Claw_Lev))
                return false;
            if (IsActive((int)EV.LLBrace_Splice_t) && !Equals(Other.LLBrace_Splice_t, LLBrace_Splice_t))
                return false;
            if (IsActive((int)EV.LLColCnx_SP_tp) && !Equals(Other.LLColCnx_SP_tp, LLColCnx_SP_tp))
                return false;
            if (IsActive((int)EV.LLColCnx_SP_Material) && !string.Equals(Other.LLColCnx_SP_Material, LLColCnx_SP_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LLColCnx_CA_Material) && !string.Equals(Other.LLColCnx_CA_Material, LLColCnx_CA_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LLColCnx_SP_BP_bolts_bolt) && !string.Equals(Other.LLColCnx_SP_BP_bolts_bolt, LLColCnx_SP_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LLColCnx_CA_BP_bolts_bolt) && !string.Equals(Other.LLColCnx_CA_BP_bolts_bolt, LLColCnx_CA_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LLColCnx_SP_BP_bolts_spaH) && !Equals(Other.LLColCnx_SP_BP_bolts_spaH, LLColCnx_SP_BP_bolts_spaH))
                return false;
            if (IsActive((int)EV.LLColCnx_CA_BP_bolts_spaV) && !Equals(Other.LLColCnx_CA_BP_bolts_spaV, LLColCnx_CA_BP_bolts_spaV))
                return false;
            if (IsActive((int)EV.LLColCnx_SP_BP_bolts_spaV) && !Equals(Other.LLColCnx_SP_BP_bolts_spaV, LLColCnx_SP_BP_bolts_spaV))
                return false;
            if (IsActive((int)EV.LLColCnx_CA_BP_bolts_spaH) && !Equals(Other.LLColCnx_CA_BP_bolts_spaH, LLColCnx_CA_BP_bolts_spaH))
                return false;
            if (IsActive((int)EV.LLColCnx_SP_BP_Lev) && !Equals(Other.LLColCnx_SP_BP_Lev, LLColCnx_SP_BP_Lev))
                return false;
            if (IsActive((int)EV.LLColCnx_CA_BP_Lev) && !Equals(Other.LLColCnx_CA_BP_Lev, LLColCnx_CA_BP_Lev))
                return false;
            if (IsActive((int)EV.LLColCnx_SP_BP_Leh) && !Equals(Other.LLColCnx_SP_BP_Leh, LLColCnx_SP_BP_Leh))
                return false;
            if (IsActive((int)EV.LLColCnx_CA_BP_Leh) && !Equals(Other.LLColCnx_CA_BP_Leh, LLColCnx_CA_BP_Leh))
                return false;
            if (IsActive((int)EV.LLColCnx_SP_a) && !Equals(Other.LLColCnx_SP_a, LLColCnx_SP_a))
                return false;
            if (IsActive((int)EV.LLColCnx_SP_SP_welds_Weld_Size) && !Equals(Other.LLColCnx_SP_SP_welds_Weld_Size, LLColCnx_SP_SP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.LLColCnx_CA_SP_welds_Weld_Size) && !Equals(Other.LLColCnx_CA_SP_welds_Weld_Size, LLColCnx_CA_SP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.LLColCnx_DW_BP_welds_Weld) && !string.Equals(Other.LLColCnx_DW_BP_welds_Weld, LLColCnx_DW_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LLColCnx_DW_BP_welds_Weld_Size) && !Equals(Other.LLColCnx_DW_BP_welds_Weld_Size, LLColCnx_DW_BP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.LLColCnx_CA_Angle) && !string.Equals(Other.LLColCnx_CA_Angle, LLColCnx_CA_Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LLColCnx_CA_SP_bolts_bolt) && !string.Equals(Other.LLColCnx_CA_SP_bolts_bolt, LLColCnx_CA_SP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LLColCnx_CA_SP_bolts_spaH) && !Equals(Other.LLColCnx_CA_SP_bolts_spaH, LLColCnx_CA_SP_bolts_spaH))
                return false;
            if (IsActive((int)EV.LLColCnx_CA_SP_bolts_spaV) && !Equals(Other.LLColCnx_CA_SP_bolts_spaV, LLColCnx_CA_SP_bolts_spaV))
                return false;
            if (IsActive((int)EV.LLColCnx_CA_SP_Leh) && !Equals(Other.LLColCnx_CA_SP_Leh, LLColCnx_CA_SP_Leh))
                return false;
            if (IsActive((int)EV.LLColCnx_CA_SP_Lev) && !Equals(Other.LLColCnx_CA_SP_Lev, LLColCnx_CA_SP_Lev))
                return false;
            if (IsActive((int)EV.LLColCnx_CA_BP_welds_Weld_Size) && !Equals(Other.LLColCnx_CA_BP_welds_Weld_Size, LLColCnx_CA_BP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.LLBeamCnx_DW_BP_welds_Weld) && !string.Equals(Other.LLBeamCnx_DW_BP_welds_Weld, LLBeamCnx_DW_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LLBeamCnx_DW_BP_welds_Weld_Size) && !Equals(Other.LLBeamCnx_DW_BP_welds_Weld_Size, LLBeamCnx_DW_BP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.LLBeamCnx_SP_tp) && !Equals(Other.LLBeamCnx_SP_tp, LLBeamCnx_SP_tp))
                return false;
            if (IsActive((int)EV.LLBeamCnx_SP_Material) && !string.Equals(Other.LLBeamCnx_SP_Material, LLBeamCnx_SP_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LLBeamCnx_CA_Material) && !string.Equals(Other.LLBeamCnx_CA_Material, LLBeamCnx_CA_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LLBeamCnx_SP_BP_bolts_bolt) && !string.Equals(Other.LLBeamCnx_SP_BP_bolts_bolt, LLBeamCnx_SP_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LLBeamCnx_CA_BP_bolts_bolt) && !string.Equals(Other.LLBeamCnx_CA_BP_bolts_bolt, LLBeamCnx_CA_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LLBeamCnx_SP_BP_bolts_spaH) && !Equals(Other.LLBeamCnx_SP_BP_bolts_spaH, LLBeamCnx_SP_BP_bolts_spaH))
                return false;
            if (IsActive((int)EV.LLBeamCnx_CA_BP_bolts_spaH) && !Equals(Other.LLBeamCnx_CA_BP_bolts_spaH, LLBeamCnx_CA_BP_bolts_spaH))
                return false;
            if (IsActive((int)EV.LLBeamCnx_SP_BP_bolts_spaV) && !Equals(Other.LLBeamCnx_SP_BP_bolts_spaV, LLBeamCnx_SP_BP_bolts_spaV))
                return false;
            if (IsActive((int)EV.LLBeamCnx_CA_BP_bolts_spaV) && !Equals(Other.LLBeamCnx_CA_BP_bolts_spaV, LLBeamCnx_CA_BP_bolts_spaV))
                return false;
            if (IsActive((int)EV.LLBeamCnx_SP_BP_Lev) && !Equals(Other.LLBeamCnx_SP_BP_Lev, LLBeamCnx_SP_BP_Lev))
                return false;
            if (IsActive((int)EV.LLBeamCnx_CA_BP_Lev) && !Equals(Other.LLBeamCnx_CA_BP_Lev, LLBeamCnx_CA_BP_Lev))
                return false;
            if (IsActive((int)EV.LLBeamCnx_SP_BP_Leh) && !Equals(Other.LLBeamCnx_SP_BP_Leh, LLBeamCnx_SP_BP_Leh))
                return false;
            if (IsActive((int)EV.LLBeamCnx_CA_BP_Leh) && !Equals(Other.LLBeamCnx_CA_BP_Leh, LLBeamCnx_CA_BP_Leh))
                return false;
            if (IsActive((int)EV.LLBeamCnx_SP_a) && !Equals(Other.LLBeamCnx_SP_a, LLBeamCnx_SP_a))
                return false;
            if (IsActive((int)EV.LLBeamCnx_SP_SP_welds_Weld_Size) && !Equals(Other.LLBeamCnx_SP_SP_welds_Weld_Size, LLBeamCnx_SP_SP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.LLBeamCnx_CA_SP_welds_Weld_Size) && !Equals(Other.LLBeamCnx_CA_SP_welds_Weld_Size, LLBeamCnx_CA_SP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.LLBeamCnx_CA_Angle) && !string.Equals(Other.LLBeamCnx_CA_Angle, LLBeamCnx_CA_Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LLBeamCnx_CA_SP_bolts_bolt) && !string.Equals(Other.LLBeamCnx_CA_SP_bolts_bolt, LLBeamCnx_CA_SP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LLBeamCnx_CA_SP_bolts_spaH) && !Equals(Other.LLBeamCnx_CA_SP_bolts_spaH, LLBeamCnx_CA_SP_bolts_spaH))
                return false;
            if (IsActive((int)EV.LLBeamCnx_CA_SP_bolts_spaV) && !Equals(Other.LLBeamCnx_CA_SP_bolts_spaV, LLBeamCnx_CA_SP_bolts_spaV))
                return false;
            if (IsActive((int)EV.LLBeamCnx_CA_SP_Leh) && !Equals(Other.LLBeamCnx_CA_SP_Leh, LLBeamCnx_CA_SP_Leh))
                return false;
            if (IsActive((int)EV.LLBeamCnx_CA_SP_Lev) && !Equals(Other.LLBeamCnx_CA_SP_Lev, LLBeamCnx_CA_SP_Lev))
                return false;
            if (IsActive((int)EV.LLBeamCnx_CA_BP_welds_Weld_Size) && !Equals(Other.LLBeamCnx_CA_BP_welds_Weld_Size, LLBeamCnx_CA_BP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.LRBrace_DC_EndTeeConnectorMaterial) && !string.Equals(Other.LRBrace_DC_EndTeeConnectorMaterial, LRBrace_DC_EndTeeConnectorMaterial, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LRBrace_Splice_Material) && !string.Equals(Other.LRBrace_Splice_Material, LRBrace_Splice_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LRBrace_DC_EndTeeSection) && !string.Equals(Other.LRBrace_DC_EndTeeSection, LRBrace_DC_EndTeeSection, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LRBrace_DC_EndTeePlateThickness) && !Equals(Other.LRBrace_DC_EndTeePlateThickness, LRBrace_DC_EndTeePlateThickness))
                return false;
            if (IsActive((int)EV.LRBrace_DC_EndFlangePlateThickness) && !Equals(Other.LRBrace_DC_EndFlangePlateThickness, LRBrace_DC_EndFlangePlateThickness))
                return false;
            if (IsActive((int)EV.LRBrace_DC_EndPlateThickness) && !Equals(Other.LRBrace_DC_EndPlateThickness, LRBrace_DC_EndPlateThickness))
                return false;
            if (IsActive((int)EV.LRBrace_DC_EndWeld) && !string.Equals(Other.LRBrace_DC_EndWeld, LRBrace_DC_EndWeld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LRBrace_DC_Weld) && !string.Equals(Other.LRBrace_DC_Weld, LRBrace_DC_Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LRBrace_DC_EndWeldSize) && !Equals(Other.LRBrace_DC_EndWeldSize, LRBrace_DC_EndWeldSize))
                return false;
            if (IsActive((int)EV.LRBrace_DC_Weld_Size) && !Equals(Other.LRBrace_DC_Weld_Size, LRBrace_DC_Weld_Size))
                return false;
            if (IsActive((int)EV.LRBrace_DC_EndTeeStemFlangeWeldSize) && !Equals(Other.LRBrace_DC_EndTeeStemFlangeWeldSize, LRBrace_DC_EndTeeStemFlangeWeldSize))
                return false;
            if (IsActive((int)EV.LRBrace_DC_EndPlateBraceWeldClearance) && !Equals(Other.LRBrace_DC_EndPlateBraceWeldClearance, LRBrace_DC_EndPlateBraceWeldClearance))
                return false;
            if (IsActive((int)EV.LRBrace_DC_Bolts_bolt) && !string.Equals(Other.LRBrace_DC_Bolts_bolt, LRBrace_DC_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LRBrace_Splice_Bolts_bolt) && !string.Equals(Other.LRBrace_Splice_Bolts_bolt, LRBrace_Splice_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LRBrace_DC_Bolts_spaH) && !Equals(Other.LRBrace_DC_Bolts_spaH, LRBrace_DC_Bolts_spaH))
                return false;
            if (IsActive((int)EV.LRBrace_Splice_Bolts_spaH) && !Equals(Other.LRBrace_Splice_Bolts_spaH, LRBrace_Splice_Bolts_spaH))
                return false;
            if (IsActive((int)EV.LRBrace_DC_Bolts_spaV) && !Equals(Other.LRBrace_DC_Bolts_spaV, LRBrace_DC_Bolts_spaV))
                return false;
            if (IsActive((int)EV.LRBrace_Splice_Bolts_spaV) && !Equals(Other.LRBrace_Splice_Bolts_spaV, LRBrace_Splice_Bolts_spaV))
                return false;
            if (IsActive((int)EV.LRBrace_DC_Leh) && !Equals(Other.LRBrace_DC_Leh, LRBrace_DC_Leh))
                return false;
            if (IsActive((int)EV.LRBrace_Splice_Leh) && !Equals(Other.LRBrace_Splice_Leh, LRBrace_Splice_Leh))
                return false;
            if (IsActive((int)EV.LRBrace_DC_Lev) && !Equals(Other.LRBrace_DC_Lev, LRBrace_DC_Lev))
                return false;
            if (IsActive((int)EV.LRBrace_Splice_Lev) && !Equals(Other.LRBrace_Splice_Lev, LRBrace_Splice_Lev))
                return false;
            if (IsActive((int)EV.LRBrace_DC_Toe_L) && !Equals(Other.LRBrace_DC_Toe_L, LRBrace_DC_Toe_L))
                return false;
            if (IsActive((int)EV.LRBrace_DC_Heel_L) && !Equals(Other.LRBrace_DC_Heel_L, LRBrace_DC_Heel_L))
                return false;
            if (IsActive((int)EV.LRBrace_Claw_Angle) && !string.Equals(Other.LRBrace_Claw_Angle, LRBrace_Claw_Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LRBrace_Claw_Material) && !string.Equals(Other.LRBrace_Claw_Material, LRBrace_Claw_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LRBrace_Claw_Bolts_bolt) && !string.Equals(Other.LRBrace_Claw_Bolts_bolt, LRBrace_Claw_Bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LRBrace_Claw_Bolts_spaV) && !Equals(Other.LRBrace_Claw_Bolts_spaV, LRBrace_Claw_Bolts_spaV))
                return false;
            if (IsActive((int)EV.LRBrace_Claw_Leh) && !Equals(Other.LRBrace_Claw_Leh, LRBrace_Claw_Leh))
                return false;
            if (IsActive((int)EV.LRBrace_Claw_Lev) && !Equals(Other.LRBrace_Claw_Lev, LRBrace_Claw_Lev))
                return false;
            if (IsActive((int)EV.LRBrace_Splice_t) && !Equals(Other.LRBrace_Splice_t, LRBrace_Splice_t))
                return false;
            if (IsActive((int)EV.LRColCnx_SP_tp) && !Equals(Other.LRColCnx_SP_tp, LRColCnx_SP_tp))
                return false;
            if (IsActive((int)EV.LRColCnx_SP_Material) && !string.Equals(Other.LRColCnx_SP_Material, LRColCnx_SP_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LRColCnx_CA_Material) && !string.Equals(Other.LRColCnx_CA_Material, LRColCnx_CA_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LRColCnx_SP_BP_bolts_bolt) && !string.Equals(Other.LRColCnx_SP_BP_bolts_bolt, LRColCnx_SP_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LRColCnx_CA_BP_bolts_bolt) && !string.Equals(Other.LRColCnx_CA_BP_bolts_bolt, LRColCnx_CA_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LRColCnx_SP_BP_bolts_spaH) && !Equals(Other.LRColCnx_SP_BP_bolts_spaH, LRColCnx_SP_BP_bolts_spaH))
                return false;
            if (IsActive((int)EV.LRColCnx_CA_BP_bolts_spaV) && !Equals(Other.LRColCnx_CA_BP_bolts_spaV, LRColCnx_CA_BP_bolts_spaV))
                return false;
            if (IsActive((int)EV.LRColCnx_SP_BP_bolts_spaV) && !Equals(Other.LRColCnx_SP_BP_bolts_spaV, LRColCnx_SP_BP_bolts_spaV))
                return false;
            if (IsActive((int)EV.LRColCnx_CA_BP_bolts_spaH) && !Equals(Other.LRColCnx_CA_BP_bolts_spaH, LRColCnx_CA_BP_bolts_spaH))
                return false;
            if (IsActive((int)EV.LRColCnx_SP_BP_Lev) && !Equals(Other.LRColCnx_SP_BP_Lev, LRColCnx_SP_BP_Lev))
                return false;
            if (IsActive((int)EV.LRColCnx_CA_BP_Lev) && !Equals(Other.LRColCnx_CA_BP_Lev, LRColCnx_CA_BP_Lev))
                return false;
            if (IsActive((int)EV.LRColCnx_SP_BP_Leh) && !Equals(Other.LRColCnx_SP_BP_Leh, LRColCnx_SP_BP_Leh))
                return false;
            if (IsActive((int)EV.LRColCnx_CA_BP_Leh) && !Equals(Other.LRColCnx_CA_BP_Leh, LRColCnx_CA_BP_Leh))
                return false;
            if (IsActive((int)EV.LRColCnx_SP_a) && !Equals(Other.LRColCnx_SP_a, LRColCnx_SP_a))
                return false;
            if (IsActive((int)EV.LRColCnx_SP_SP_welds_Weld_Size) && !Equals(Other.LRColCnx_SP_SP_welds_Weld_Size, LRColCnx_SP_SP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.LRColCnx_CA_SP_welds_Weld_Size) && !Equals(Other.LRColCnx_CA_SP_welds_Weld_Size, LRColCnx_CA_SP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.LRColCnx_DW_BP_welds_Weld) && !string.Equals(Other.LRColCnx_DW_BP_welds_Weld, LRColCnx_DW_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LRColCnx_DW_BP_welds_Weld_Size) && !Equals(Other.LRColCnx_DW_BP_welds_Weld_Size, LRColCnx_DW_BP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.LRColCnx_CA_Angle) && !string.Equals(Other.LRColCnx_CA_Angle, LRColCnx_CA_Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LRColCnx_CA_SP_bolts_bolt) && !string.Equals(Other.LRColCnx_CA_SP_bolts_bolt, LRColCnx_CA_SP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LRColCnx_CA_SP_bolts_spaH) && !Equals(Other.LRColCnx_CA_SP_bolts_spaH, LRColCnx_CA_SP_bolts_spaH))
                return false;
            if (IsActive((int)EV.LRColCnx_CA_SP_bolts_spaV) && !Equals(Other.LRColCnx_CA_SP_bolts_spaV, LRColCnx_CA_SP_bolts_spaV))
                return false;
            if (IsActive((int)EV.LRColCnx_CA_SP_Leh) && !Equals(Other.LRColCnx_CA_SP_Leh, LRColCnx_CA_SP_Leh))
                return false;
            if (IsActive((int)EV.LRColCnx_CA_SP_Lev) && !Equals(Other.LRColCnx_CA_SP_Lev, LRColCnx_CA_SP_Lev))
                return false;
            if (IsActive((int)EV.LRColCnx_CA_BP_welds_Weld_Size) && !Equals(Other.LRColCnx_CA_BP_welds_Weld_Size, LRColCnx_CA_BP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.LRBeamCnx_DW_BP_welds_Weld) && !string.Equals(Other.LRBeamCnx_DW_BP_welds_Weld, LRBeamCnx_DW_BP_welds_Weld, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LRBeamCnx_DW_BP_welds_Weld_Size) && !Equals(Other.LRBeamCnx_DW_BP_welds_Weld_Size, LRBeamCnx_DW_BP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.LRBeamCnx_SP_tp) && !Equals(Other.LRBeamCnx_SP_tp, LRBeamCnx_SP_tp))
                return false;
            if (IsActive((int)EV.LRBeamCnx_SP_Material) && !string.Equals(Other.LRBeamCnx_SP_Material, LRBeamCnx_SP_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LRBeamCnx_CA_Material) && !string.Equals(Other.LRBeamCnx_CA_Material, LRBeamCnx_CA_Material, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LRBeamCnx_SP_BP_bolts_bolt) && !string.Equals(Other.LRBeamCnx_SP_BP_bolts_bolt, LRBeamCnx_SP_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LRBeamCnx_CA_BP_bolts_bolt) && !string.Equals(Other.LRBeamCnx_CA_BP_bolts_bolt, LRBeamCnx_CA_BP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LRBeamCnx_SP_BP_bolts_spaH) && !Equals(Other.LRBeamCnx_SP_BP_bolts_spaH, LRBeamCnx_SP_BP_bolts_spaH))
                return false;
            if (IsActive((int)EV.LRBeamCnx_CA_BP_bolts_spaH) && !Equals(Other.LRBeamCnx_CA_BP_bolts_spaH, LRBeamCnx_CA_BP_bolts_spaH))
                return false;
            if (IsActive((int)EV.LRBeamCnx_SP_BP_bolts_spaV) && !Equals(Other.LRBeamCnx_SP_BP_bolts_spaV, LRBeamCnx_SP_BP_bolts_spaV))
                return false;
            if (IsActive((int)EV.LRBeamCnx_CA_BP_bolts_spaV) && !Equals(Other.LRBeamCnx_CA_BP_bolts_spaV, LRBeamCnx_CA_BP_bolts_spaV))
                return false;
            if (IsActive((int)EV.LRBeamCnx_SP_BP_Lev) && !Equals(Other.LRBeamCnx_SP_BP_Lev, LRBeamCnx_SP_BP_Lev))
                return false;
            if (IsActive((int)EV.LRBeamCnx_CA_BP_Lev) && !Equals(Other.LRBeamCnx_CA_BP_Lev, LRBeamCnx_CA_BP_Lev))
                return false;
            if (IsActive((int)EV.LRBeamCnx_SP_BP_Leh) && !Equals(Other.LRBeamCnx_SP_BP_Leh, LRBeamCnx_SP_BP_Leh))
                return false;
            if (IsActive((int)EV.LRBeamCnx_CA_BP_Leh) && !Equals(Other.LRBeamCnx_CA_BP_Leh, LRBeamCnx_CA_BP_Leh))
                return false;
            if (IsActive((int)EV.LRBeamCnx_SP_a) && !Equals(Other.LRBeamCnx_SP_a, LRBeamCnx_SP_a))
                return false;
            if (IsActive((int)EV.LRBeamCnx_SP_SP_welds_Weld_Size) && !Equals(Other.LRBeamCnx_SP_SP_welds_Weld_Size, LRBeamCnx_SP_SP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.LRBeamCnx_CA_SP_welds_Weld_Size) && !Equals(Other.LRBeamCnx_CA_SP_welds_Weld_Size, LRBeamCnx_CA_SP_welds_Weld_Size))
                return false;
            if (IsActive((int)EV.LRBeamCnx_CA_Angle) && !string.Equals(Other.LRBeamCnx_CA_Angle, LRBeamCnx_CA_Angle, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LRBeamCnx_CA_SP_bolts_bolt) && !string.Equals(Other.LRBeamCnx_CA_SP_bolts_bolt, LRBeamCnx_CA_SP_bolts_bolt, StringComparison.OrdinalIgnoreCase))
                return false;
            if (IsActive((int)EV.LRBeamCnx_CA_SP_bolts_spaH) && !Equals(Other.LRBeamCnx_CA_SP_bolts_spaH, LRBeamCnx_CA_SP_bolts_spaH))
                return false;
            if (IsActive((int)EV.LRBeamCnx_CA_SP_bolts_spaV) && !Equals(Other.LRBeamCnx_CA_SP_bolts_spaV, LRBeamCnx_CA_SP_bolts_spaV))
                return false;
            if (IsActive((int)EV.LRBeamCnx_CA_SP_Leh) && !Equals(Other.LRBeamCnx_CA_SP_Leh, LRBeamCnx_CA_SP_Leh))
                return false;
            if (IsActive((int)EV.LRBeamCnx_CA_SP_Lev) && !Equals(Other.LRBeamCnx_CA_SP_Lev, LRBeamCnx_CA_SP_Lev))
                return false;
            if (IsActive((int)EV.LRBeamCnx_CA_BP_welds_Weld_Size) && !Equals(Other.LRBeamCnx_CA_BP_welds_Weld_Size, LRBeamCnx_CA_BP_welds_Weld_Size))
                return false;
            return true;
        }

        /// <summary>
        /// Names become database objects (an unknown name gives null, which HasError reports); a
        /// name or quantity never given leaves the joint's value. UpdateData runs last so the
        /// joint works from the full set of values.
        /// </summary>
        public override void AssingData(Joint Joint, Object DesignParameters)
        {
            GussetBeamBracesJointDXF MyJoint = Joint as GussetBeamBracesJointDXF;
            DesignParametersIS designParameters = DesignParameters as DesignParametersIS;
            if (designParameters != null)
            {
                designParameters.ShearPlanePassesThroughBoltThreads = ShearPlanePassesThroughBoltThreads;
                designParameters.BoltsBearingStrengthReductionForNonStandardHoles = BoltsBearingStrengthReductionForNonStandardHoles;
                designParameters.ShearedEdges = ShearedEdges;
                designParameters.IsCorrosionExposed = IsCorrosionExposed;
                designParameters.ConsiderSlipResistanceAtBeam = ConsiderSlipResistanceAtBeam;
                designParameters.SlipLimitState = SlipLimitState;
                designParameters.FrictionCoefficient = FrictionCoefficient;
            }
            MyJoint.ManualGeometry = Manual;
            MyJoint.MomentProvidedBy = MomentProvidedBy;
            MyJoint.HasRightBeam = HasRightBeam;
            MyJoint.HasLeftBeam = HasLeftBeam;
            MyJoint.HasUpperRightBrace = HasURBrace;
            MyJoint.HasUpperLeftBrace = HasULBrace;
            MyJoint.HasLowerLeftBrace = HasLLBrace;
            MyJoint.HasLowerRightBrace = HasLRBrace;
            MyJoint.AlignBeams = AlignBeams;
            if (Column_Section != null)
                MyJoint.ColumnSection = mDatabase.Sections[Column_Section];
            if (Column_Material != null)
                MyJoint.ColumnMaterial = mDatabase.Materials[Column_Material];
            MyJoint.ColumnOrientation = ColumnOrientation;
            MyJoint.SupportingMemberFlangePosition = SupportingMemberFlangePosition;
            if (RightBeam_Section != null)
                MyJoint.RightBeamSection = mDatabase.Sections[RightBeam_Section];
            if (RightBeam_Material != null)
                MyJoint.RightBeamMaterial = mDatabase.Materials[RightBeam_Material];
            MyJoint.RightBeamFlangePosition = RightBeamFlangePosition;
            if (LeftBeam_Section != null)
                MyJoint.LeftBeamSection = mDatabase.Sections[LeftBeam_Section];
            if (LeftBeam_Material != null)
                MyJoint.LeftBeamMaterial = mDatabase.Materials[LeftBeam_Material];
            MyJoint.LeftBeamFlangePosition = LeftBeamFlangePosition;
            if (URBrace_Section != null)
                MyJoint.UpperRightBraceSection = mDatabase.Sections[URBrace_Section];
            if (URBrace_Material != null)
                MyJoint.UpperRightBraceMaterial = mDatabase.Materials[URBrace_Material];
            MyJoint.UpperRightBraceSlopeAngle = URBrace_SlopeAngle;
            MyJoint.UpperRightBraceRotationAngle = URBrace_Rotation;
            MyJoint.UpperRightBraceOSLonBeamSide = URBrace_OSL;
            MyJoint.UpperRightBraceLongSideOverGusset = URBrace_LSOG;
            MyJoint.UpperRightBraceInvert = URBrace_Invert;
            if (URBrace_dV != null)
                MyJoint.UpperRightBracedV = URBrace_dV.ToDouble();
            if (URBrace_WP_x != null)
                MyJoint.UpperRightBraceWpX = URBrace_WP_x.ToDouble();
            if (URBrace_WP_y != null)
                MyJoint.UpperRightBraceWpY = URBrace_WP_y.ToDouble();
            if (URBrace_GussetPlate_Le != null)
                MyJoint.UpperRightBraceGussetPlateLe = URBrace_GussetPlate_Le.ToDouble();
            if (URBrace_GussetPlate_LeS != null)
                MyJoint.UpperRightBraceGussetPlateL1 = URBrace_GussetPlate_LeS.ToDouble();
            if (URBrace_GussetPlate_LeI != null)
                MyJoint.UpperRightBraceGussetPlateL2 = URBrace_GussetPlate_LeI.ToDouble();
            if (ULBrace_Section != null)
                MyJoint.UpperLeftBraceSection = mDatabase.Sections[ULBrace_Section];
            if (ULBrace_Material != null)
                MyJoint.UpperLeftBraceMaterial = mDatabase.Materials[ULBrace_Material];
            MyJoint.UpperLeftBraceSlopeAngle = ULBrace_SlopeAngle;
            MyJoint.UpperLeftBraceRotationAngle = ULBrace_Rotation;
            MyJoint.UpperLeftBraceOSLonBeamSide = ULBrace_OSL;
            MyJoint.UpperLeftBraceLongSideOverGusset = ULBrace_LSOG;
            MyJoint.UpperLeftBraceInvert = ULBrace_Invert;
            if (ULBrace_dV != null)
                MyJoint.UpperLeftBracedV = ULBrace_dV.ToDouble();
            if (ULBrace_WP_x != null)
                MyJoint.UpperLeftBraceWpX = ULBrace_WP_x.ToDouble();
            if (ULBrace_WP_y != null)
                MyJoint.UpperLeftBraceWpY = ULBrace_WP_y.ToDouble();
            if (ULBrace_GussetPlate_Le != null)
                MyJoint.UpperLeftBraceGussetPlateLe = ULBrace_GussetPlate_Le.ToDouble();
            if (ULBrace_GussetPlate_LeS != null)
                MyJoint.UpperLeftBraceGussetPlateL1 = ULBrace_GussetPlate_LeS.ToDouble();
            if (ULBrace_GussetPlate_LeI != null)
                MyJoint.UpperLeftBraceGussetPlateL2 = ULBrace_GussetPlate_LeI.ToDouble();
            if (LLBrace_Section != null)
                MyJoint.LowerLeftBraceSection = mDatabase.Sections[LLBrace_Section];
            if (LLBrace_Material != null)
                MyJoint.LowerLeftBraceMaterial = mDatabase.Materials[LLBrace_Material];
            MyJoint.LowerLeftBraceSlopeAngle = LLBrace_SlopeAngle;
            MyJoint.LowerLeftBraceRotationAngle = LLBrace_Rotation;
            MyJoint.LowerLeftBraceOSLonBeamSide = LLBrace_OSL;
            MyJoint.LowerLeftBraceLongSideOverGusset = LLBrace_LSOG;
            MyJoint.LowerLeftBraceInvert = LLBrace_Invert;
            if (LLBrace_dV != null)
                MyJoint.LowerLeftBracedV = LLBrace_dV.ToDouble();
            if (LLBrace_WP_x != null)
                MyJoint.LowerLeftBraceWpX = LLBrace_WP_x.ToDouble();
            if (LLBrace_WP_y != null)
                MyJoint.LowerLeftBraceWpY = LLBrace_WP_y.ToDouble();
            if (LLBrace_GussetPlate_Le != null)
                MyJoint.LowerLeftBraceGussetPlateLe = LLBrace_GussetPlate_Le.ToDouble();
            if (LLBrace_GussetPlate_LeS != null)
                MyJoint.LowerLeftBraceGussetPlateL1 = LLBrace_GussetPlate_LeS.ToDouble();
            if (LLBrace_GussetPlate_LeI != null)
                MyJoint.LowerLeftBraceGussetPlateL2 = LLBrace_GussetPlate_LeI.ToDouble();
            if (LRBrace_Section != null)
                MyJoint.LowerRightBraceSection = mDatabase.Sections[LRBrace_Section];
            if (LRBrace_Material != null)
                MyJoint.LowerRightBraceMaterial = mDatabase.Materials[LRBrace_Material];
            MyJoint.LowerRightBraceSlopeAngle = LRBrace_SlopeAngle;
            MyJoint.LowerRightBraceRotationAngle = LRBrace_Rotation;
            MyJoint.LowerRightBraceOSLonBeamSide = LRBrace_OSL;
            MyJoint.LowerRightBraceLongSideOverGusset = LRBrace_LSOG;
            MyJoint.LowerRightBraceInvert = LRBrace_Invert;
            if (LRBrace_dV != null)
                MyJoint.LowerRightBracedV = LRBrace_dV.ToDouble();
            if (LRBrace_WP_x != null)
                MyJoint.LowerRightBraceWpX = LRBrace_WP_x.ToDouble();
            if (LRBrace_WP_y != null)
                MyJoint.LowerRightBraceWpY = LRBrace_WP_y.ToDouble();
            if (LRBrace_GussetPlate_Le != null)
                MyJoint.LowerRightBraceGussetPlateLe = LRBrace_GussetPlate_Le.ToDouble();
            if (LRBrace_GussetPlate_LeS != null)
                MyJoint.LowerRightBraceGussetPlateL1 = LRBrace_GussetPlate_LeS.ToDouble();
            if (LRBrace_GussetPlate_LeI != null)
                MyJoint.LowerRightBraceGussetPlateL2 = LRBrace_GussetPlate_LeI.ToDouble();
            // The connector types create the gusset's connectors, so they follow the braces.
            MyJoint.UpperRightConnectorColumnType = URColCnx_ClipType;
            MyJoint.UpperRightConnectorBeamType = URBeamCnx_ClipType;
            MyJoint.UpperLeftConnectorColumnType = ULColCnx_ClipType;
            MyJoint.UpperLeftConnectorBeamType = ULBeamCnx_ClipType;
            MyJoint.LowerLeftConnectorColumnType = LLColCnx_ClipType;
            MyJoint.LowerLeftConnectorBeamType = LLBeamCnx_ClipType;
            MyJoint.LowerRightConnectorColumnType = LRColCnx_ClipType;
            MyJoint.LowerRightConnectorBeamType = LRBeamCnx_ClipType;
            MyJoint.RightConnectorType = RColCnx_ClipType;
            MyJoint.LeftConnectorType = LColCnx_ClipType;
            if (RColCnx_CA_Angle != null)
                MyJoint.RightConnectorClipAnglesSection = mDatabase.Sections[RColCnx_CA_Angle];
            if (RColCnx_CA_Material != null)
                MyJoint.RightConnectorClipAnglesMaterial = mDatabase.Materials[RColCnx_CA_Material];
            MyJoint.RightConnectorClipAnglesLongSideOnSupport = RColCnx_CA_LongSideOnSupport;
            if (RColCnx_CA_Eccentricity != null)
                MyJoint.RightConnectorClipAnglesEccentricity = RColCnx_CA_Eccentricity.ToDouble();
            if (RColCnx_CA_Gage != null)
                MyJoint.RightConnectorClipAnglesGage = RColCnx_CA_Gage.ToDouble();
            if (RColCnx_CA_SP_bolts_bolt != null)
                MyJoint.RightConnectorClipAnglesSupportBolt = mDatabase.Bolts[RColCnx_CA_SP_bolts_bolt];
            MyJoint.RightConnectorClipAnglesSupportHoleType = RColCnx_CA_SP_bolts_bolt_HT;
            MyJoint.RightConnectorClipAnglesSupportVertSlot = RColCnx_CA_SP_bolts_bolt_VertSlot;
            MyJoint.RightConnectorClipAnglesSupportNrow = RColCnx_CA_SP_bolts_nrow;
            MyJoint.RightConnectorClipAnglesSupportNcol = RColCnx_CA_SP_bolts_ncol;
            if (RColCnx_CA_SP_bolts_spaH != null)
                MyJoint.RightConnectorClipAnglesSupportSpaH = RColCnx_CA_SP_bolts_spaH.ToDouble();
            if (RColCnx_CA_SP_bolts_spaV != null)
                MyJoint.RightConnectorClipAnglesSupportSpaV = RColCnx_CA_SP_bolts_spaV.ToDouble();
            if (RColCnx_CA_SP_Leh != null)
                MyJoint.RightConnectorClipAnglesSupportLeH = RColCnx_CA_SP_Leh.ToDouble();
            if (RColCnx_CA_SP_Lev != null)
                MyJoint.RightConnectorClipAnglesSupportLeV = RColCnx_CA_SP_Lev.ToDouble();
            if (RColCnx_CA_SP_welds_Weld != null)
                MyJoint.RightConnectorClipAnglesSupportWeld = mDatabase.Welds[RColCnx_CA_SP_welds_Weld];
            if (RColCnx_CA_SP_welds_Weld_Size != null)
                MyJoint.RightConnectorClipAnglesSupportWeldSize = RColCnx_CA_SP_welds_Weld_Size.ToDouble();
            if (RColCnx_CA_BP_bolts_bolt != null)
                MyJoint.RightConnectorClipAnglesBeamBolt = mDatabase.Bolts[RColCnx_CA_BP_bolts_bolt];
            MyJoint.RightConnectorClipAnglesBeamHoleType = RColCnx_CA_BP_bolts_bolt_HT;
            MyJoint.RightConnectorClipAnglesBeamVertSlot = RColCnx_CA_BP_bolts_bolt_VertSlot;
            MyJoint.RightConnectorClipAnglesBeamNrow = RColCnx_CA_BP_bolts_nrow;
            MyJoint.RightConnectorClipAnglesBeamNcol = RColCnx_CA_BP_bolts_ncol;
            if (RColCnx_CA_BP_bolts_spaH != null)
                MyJoint.RightConnectorClipAnglesBeamSpaH = RColCnx_CA_BP_bolts_spaH.ToDouble();
            if (RColCnx_CA_BP_bolts_spaV != null)
                MyJoint.RightConnectorClipAnglesBeamSpaV = RColCnx_CA_BP_bolts_spaV.ToDouble();
            if (RColCnx_CA_BP_Leh != null)
                MyJoint.RightConnectorClipAnglesBeamLeH = RColCnx_CA_BP_Leh.ToDouble();
            if (RColCnx_CA_BP_Lev != null)
                MyJoint.RightConnectorClipAnglesBeamLeV = RColCnx_CA_BP_Lev.ToDouble();
            if (RColCnx_CA_BP_welds_Weld != null)
                MyJoint.RightConnectorClipAnglesBeamWeld = mDatabase.Welds[RColCnx_CA_BP_welds_Weld];
            if (RColCnx_CA_BP_welds_Weld_Size != null)
                MyJoint.RightConnectorClipAnglesBeamWeldSize = RColCnx_CA_BP_welds_Weld_Size.ToDouble();
            if (RColCnx_CA_SP_L != null)
                MyJoint.RightConnectorClipAnglesLength = RColCnx_CA_SP_L.ToDouble();
            if (RColCnx_SP_tp != null)
                MyJoint.RightConnectorSinglePlatetp = RColCnx_SP_tp.ToDouble();
            if (RColCnx_SP_Material != null)
                MyJoint.RightConnectorSinglePlateMaterial = mDatabase.Materials[RColCnx_SP_Material];
            if (RColCnx_SP_BP_bolts_bolt != null)
                MyJoint.RightConnectorSinglePlateBeamBolt = mDatabase.Bolts[RColCnx_SP_BP_bolts_bolt];
            MyJoint.RightConnectorSinglePlateBeamHoleType = RColCnx_SP_BP_bolts_bolt_HT;
            MyJoint.RightConnectorSinglePlateBeamVertSlot = RColCnx_SP_BP_bolts_bolt_VertSlot;
            MyJoint.RightConnectorSinglePlateBeamNrow = RColCnx_SP_BP_bolts_nrow;
            MyJoint.RightConnectorSinglePlateBeamNcol = RColCnx_SP_BP_bolts_ncol;
            if (RColCnx_SP_BP_bolts_spaH != null)
                MyJoint.RightConnectorSinglePlateBeamSpaH = RColCnx_SP_BP_bolts_spaH.ToDouble();
            if (RColCnx_SP_BP_bolts_spaV != null)
                MyJoint.RightConnectorSinglePlateBeamSpaV = RColCnx_SP_BP_bolts_spaV.ToDouble();
            if (RColCnx_SP_BP_Lev != null)
                MyJoint.RightConnectorSinglePlateBeamLeV = RColCnx_SP_BP_Lev.ToDouble();
            if (RColCnx_SP_BP_Leh != null)
                MyJoint.RightConnectorSinglePlateBeamLeH = RColCnx_SP_BP_Leh.ToDouble();
            if (RColCnx_SP_a != null)
                MyJoint.RightConnectorSinglePlatea = RColCnx_SP_a.ToDouble();
            if (RColCnx_SP_SP_welds_Weld != null)
                MyJoint.RightConnectorSinglePlateSupportWeld = mDatabase.Welds[RColCnx_SP_SP_welds_Weld];
            if (RColCnx_SP_SP_welds_Weld_Size != null)
                MyJoint.RightConnectorSinglePlateSupportWeldSize = RColCnx_SP_SP_welds_Weld_Size.ToDouble();
            if (RColCnx_SP_Eccentricity != null)
                MyJoint.RightConnectorSinglePlateEccentricity = RColCnx_SP_Eccentricity.ToDouble();
            MyJoint.RightConnectorWeldedToSupport = RColCnx_CA_WeldedToSupport;
            MyJoint.RightConnectorWeldedToBeam = RColCnx_CA_WeldedToBeam;
            if (LColCnx_CA_Angle != null)
                MyJoint.LeftConnectorClipAnglesSection = mDatabase.Sections[LColCnx_CA_Angle];
            if (LColCnx_CA_Material != null)
                MyJoint.LeftConnectorClipAnglesMaterial = mDatabase.Materials[LColCnx_CA_Material];
            MyJoint.LeftConnectorClipAnglesLongSideOnSupport = LColCnx_CA_LongSideOnSupport;
            if (LColCnx_CA_Eccentricity != null)
                MyJoint.LeftConnectorClipAnglesEccentricity = LColCnx_CA_Eccentricity.ToDouble();
            if (LColCnx_CA_Gage != null)
                MyJoint.LeftConnectorClipAnglesGage = LColCnx_CA_Gage.ToDouble();
            if (LColCnx_CA_SP_bolts_bolt != null)
                MyJoint.LeftConnectorClipAnglesSupportBolt = mDatabase.Bolts[LColCnx_CA_SP_bolts_bolt];
            MyJoint.LeftConnectorClipAnglesSupportHoleType = LColCnx_CA_SP_bolts_bolt_HT;
            MyJoint.LeftConnectorClipAnglesSupportVertSlot = LColCnx_CA_SP_bolts_bolt_VertSlot;
            MyJoint.LeftConnectorClipAnglesSupportNrow = LColCnx_CA_SP_bolts_nrow;
            MyJoint.LeftConnectorClipAnglesSupportNcol = LColCnx_CA_SP_bolts_ncol;
            if (LColCnx_CA_SP_bolts_spaH != null)
                MyJoint.LeftConnectorClipAnglesSupportSpaH = LColCnx_CA_SP_bolts_spaH.ToDouble();
            if (LColCnx_CA_SP_bolts_spaV != null)
                MyJoint.LeftConnectorClipAnglesSupportSpaV = LColCnx_CA_SP_bolts_spaV.ToDouble();
            if (LColCnx_CA_SP_Leh != null)
                MyJoint.LeftConnectorClipAnglesSupportLeH = LColCnx_CA_SP_Leh.ToDouble();
            if (LColCnx_CA_SP_Lev != null)
                MyJoint.LeftConnectorClipAnglesSupportLeV = LColCnx_CA_SP_Lev.ToDouble();
            if (LColCnx_CA_SP_welds_Weld != null)
                MyJoint.LeftConnectorClipAnglesSupportWeld = mDatabase.Welds[LColCnx_CA_SP_welds_Weld];
            if (LColCnx_CA_SP_welds_Weld_Size != null)
                MyJoint.LeftConnectorClipAnglesSupportWeldSize = LColCnx_CA_SP_welds_Weld_Size.ToDouble();
            if (LColCnx_CA_BP_bolts_bolt != null)
                MyJoint.LeftConnectorClipAnglesBeamBolt = mDatabase.Bolts[LColCnx_CA_BP_bolts_bolt];
            MyJoint.LeftConnectorClipAnglesBeamHoleType = LColCnx_CA_BP_bolts_bolt_HT;
            MyJoint.LeftConnectorClipAnglesBeamVertSlot = LColCnx_CA_BP_bolts_bolt_VertSlot;
            MyJoint.LeftConnectorClipAnglesBeamNrow = LColCnx_CA_BP_bolts_nrow;
            MyJoint.LeftConnectorClipAnglesBeamNcol = LColCnx_CA_BP_bolts_ncol;
            if (LColCnx_CA_BP_bolts_spaH != null)
                MyJoint.LeftConnectorClipAnglesBeamSpaH = LColCnx_CA_BP_bolts_spaH.ToDouble();
            if (LColCnx_CA_BP_bolts_spaV != null)
                MyJoint.LeftConnectorClipAnglesBeamSpaV = LColCnx_CA_BP_bolts_spaV.ToDouble();
            if (LColCnx_CA_BP_Leh != null)
                MyJoint.LeftConnectorClipAnglesBeamLeH = LColCnx_CA_BP_Leh.ToDouble();
            if (LColCnx_CA_BP_Lev != null)
                MyJoint.LeftConnectorClipAnglesBeamLeV = LColCnx_CA_BP_Lev.ToDouble();
            if (LColCnx_CA_BP_welds_Weld != null)
                MyJoint.LeftConnectorClipAnglesBeamWeld = mDatabase.Welds[LColCnx_CA_BP_welds_Weld];
            if (LColCnx_CA_BP_welds_Weld_Size != null)
                MyJoint.LeftConnectorClipAnglesBeamWeldSize = LColCnx_CA_BP_welds_Weld_Size.ToDouble();
            if (LColCnx_CA_SP_L != null)
                MyJoint.LeftConnectorClipAnglesLength = LColCnx_CA_SP_L.ToDouble();
            if (LColCnx_SP_tp != null)
                MyJoint.LeftConnectorSinglePlatetp = LColCnx_SP_tp.ToDouble();
            if (LColCnx_SP_Material != null)
                MyJoint.LeftConnectorSinglePlateMaterial = mDatabase.Materials[LColCnx_SP_Material];
            if (LColCnx_SP_BP_bolts_bolt != null)
                MyJoint.LeftConnectorSinglePlateBeamBolt = mDatabase.Bolts[LColCnx_SP_BP_bolts_bolt];
            MyJoint.LeftConnectorSinglePlateBeamHoleType = LColCnx_SP_BP_bolts_bolt_HT;
            MyJoint.LeftConnectorSinglePlateBeamVertSlot = LColCnx_SP_BP_bolts_bolt_VertSlot;
            MyJoint.LeftConnectorSinglePlateBeamNrow = LColCnx_SP_BP_bolts_nrow;
            MyJoint.LeftConnectorSinglePlateBeamNcol = LColCnx_SP_BP_bolts_ncol;
            if (LColCnx_SP_BP_bolts_spaH != null)
                MyJoint.LeftConnectorSinglePlateBeamSpaH = LColCnx_SP_BP_bolts_spaH.ToDouble();
            if (LColCnx_SP_BP_bolts_spaV != null)
                MyJoint.LeftConnectorSinglePlateBeamSpaV = LColCnx_SP_BP_bolts_spaV.ToDouble();
            if (LColCnx_SP_BP_Lev != null)
                MyJoint.LeftConnectorSinglePlateBeamLeV = LColCnx_SP_BP_Lev.ToDouble();
            if (LColCnx_SP_BP_Leh != null)
                MyJoint.LeftConnectorSinglePlateBeamLeH = LColCnx_SP_BP_Leh.ToDouble();
            if (LColCnx_SP_a != null)
                MyJoint.LeftConnectorSinglePlatea = LColCnx_SP_a.ToDouble();
            if (LColCnx_SP_SP_welds_Weld != null)
                MyJoint.LeftConnectorSinglePlateSupportWeld = mDatabase.Welds[LColCnx_SP_SP_welds_Weld];
            if (LColCnx_SP_SP_welds_Weld_Size != null)
                MyJoint.LeftConnectorSinglePlateSupportWeldSize = LColCnx_SP_SP_welds_Weld_Size.ToDouble();
            if (LColCnx_SP_Eccentricity != null)
                MyJoint.LeftConnectorSinglePlateEccentricity = LColCnx_SP_Eccentricity.ToDouble();
            MyJoint.LeftConnectorWeldedToSupport = LColCnx_CA_WeldedToSupport;
            MyJoint.LeftConnectorWeldedToBeam = LColCnx_CA_WeldedToBeam;
            MyJoint.RightColumnBEPlateType = RightColumnBEPlateType;
            if (RightColumnEndplateMaterial != null)
                MyJoint.RightColumnEndPlateMaterial = mDatabase.Materials[RightColumnEndplateMaterial];
            if (RightColumnTp != null)
                MyJoint.RightColumnEndPlateThickness = RightColumnTp.ToDouble();
            if (RightColumnFlushExtensionDistance != null)
                MyJoint.RightColumnFlushExtensionDistance = RightColumnFlushExtensionDistance.ToDouble();
            MyJoint.RightColumnBeamTopFlangeWeldType = RightColumnBeamTopFlangeWeldType;
            if (RightColumnBeamTopFlangeWeld != null)
                MyJoint.RightColumnBeamTopFlangeWeld = mDatabase.Welds[RightColumnBeamTopFlangeWeld];
            if (RightColumnBeamTopFlangeWeldSize != null)
                MyJoint.RightColumnBeamTopFlangeWeldSize = RightColumnBeamTopFlangeWeldSize.ToDouble();
            MyJoint.RightColumnBeamBottomFlangeWeldType = RightColumnBeamBottomFlangeWeldType;
            if (RightColumnBeamBottomFlangeWeld != null)
                MyJoint.RightColumnBeamBottomFlangeWeld = mDatabase.Welds[RightColumnBeamBottomFlangeWeld];
            if (RightColumnBeamBottomFlangeWeldSize != null)
                MyJoint.RightColumnBeamBottomFlangeWeldSize = RightColumnBeamBottomFlangeWeldSize.ToDouble();
            if (RightColumnWebShearWeld != null)
                MyJoint.RightColumnBeamWebWeld = mDatabase.Welds[RightColumnWebShearWeld];
            if (RightColumnWebShearWeldSize != null)
                MyJoint.RightColumnBeamWebWeldSize = RightColumnWebShearWeldSize.ToDouble();
            if (RightColumnBolt != null)
                MyJoint.RightColumnBoltsSupport = mDatabase.Bolts[RightColumnBolt];
            MyJoint.RightColumnSupportHoleType = RightColumnColumnPlateBoltsBoltHT;
            MyJoint.RightColumnSupportVertSlot = RightColumnColumnPlateBoltsBoltVertSlot;
            MyJoint.RightColumnPlateHoleType = RightColumnEndPlateBoltsBoltHT;
            MyJoint.RightColumnPlateVertSlot = RightColumnEndPlateBoltsBoltVertSlot;
            if (RightColumnSpaH != null)
                MyJoint.RightColumnSupportSpaH = RightColumnSpaH.ToDouble();
            if (RightColumnLev != null)
                MyJoint.RightColumnPlateLeV = RightColumnLev.ToDouble();
            if (RightColumnLeh != null)
                MyJoint.RightColumnPlateLeH = RightColumnLeh.ToDouble();
            MyJoint.RightColumnOuterTopBoltRow = RightColumnOuterTopBoltRow;
            if (RightColumnOuterTopBoltSpaV != null)
                MyJoint.RightColumnOuterTopBoltSpaV = RightColumnOuterTopBoltSpaV.ToDouble();
            if (RightColumnOuterTopBoltBeamFlangeDistance != null)
                MyJoint.RightColumnOuterTopBoltBeamFlangeDistance = RightColumnOuterTopBoltBeamFlangeDistance.ToDouble();
            MyJoint.RightColumnInnerTopBoltRow = RightColumnInnerTopBoltRow;
            if (RightColumnInnerTopBoltBeamFlangeDistance != null)
                MyJoint.RightColumnInnerTopBoltBeamFlangeDistance = RightColumnInnerTopBoltBeamFlangeDistance.ToDouble();
            if (RightColumnInnerTopBoltSpaV != null)
                MyJoint.RightColumnInnerTopBoltSpaV = RightColumnInnerTopBoltSpaV.ToDouble();
            MyJoint.RightColumnInnerBottomBoltRow = RightColumnInnerBottomBoltRow;
            if (RightColumnInnerBottomBoltBeamFlangeDistance != null)
                MyJoint.RightColumnInnerBottomBoltBeamFlangeDistance = RightColumnInnerBottomBoltBeamFlangeDistance.ToDouble();
            if (RightColumnInnerBottomBoltSpaV != null)
                MyJoint.RightColumnInnerBottomBoltSpaV = RightColumnInnerBottomBoltSpaV.ToDouble();
            MyJoint.RightColumnOuterBottomBoltRow = RightColumnOuterBottomBoltRow;
            if (RightColumnOuterBottomBoltSpaV != null)
                MyJoint.RightColumnOuterBottomBoltSpaV = RightColumnOuterBottomBoltSpaV.ToDouble();
            if (RightColumnOuterBottomBeamFlangeDistance != null)
                MyJoint.RightColumnOuterBottomBeamFlangeDistance = RightColumnOuterBottomBeamFlangeDistance.ToDouble();
            MyJoint.LeftColumnBEPlateType = LeftColumnBEPlateType;
            if (LeftColumnEndplateMaterial != null)
                MyJoint.LeftColumnEndPlateMaterial = mDatabase.Materials[LeftColumnEndplateMaterial];
            if (LeftColumnTp != null)
                MyJoint.LeftColumnEndPlateThickness = LeftColumnTp.ToDouble();
            if (LeftColumnFlushExtensionDistance != null)
                MyJoint.LeftColumnFlushExtensionDistance = LeftColumnFlushExtensionDistance.ToDouble();
            MyJoint.LeftColumnBeamTopFlangeWeldType = LeftColumnBeamTopFlangeWeldType;
            if (LeftColumnBeamTopFlangeWeld != null)
                MyJoint.LeftColumnBeamTopFlangeWeld = mDatabase.Welds[LeftColumnBeamTopFlangeWeld];
            if (LeftColumnBeamTopFlangeWeldSize != null)
                MyJoint.LeftColumnBeamTopFlangeWeldSize = LeftColumnBeamTopFlangeWeldSize.ToDouble();
            MyJoint.LeftColumnBeamBottomFlangeWeldType = LeftColumnBeamBottomFlangeWeldType;
            if (LeftColumnBeamBottomFlangeWeld != null)
                MyJoint.LeftColumnBeamBottomFlangeWeld = mDatabase.Welds[LeftColumnBeamBottomFlangeWeld];
            if (LeftColumnBeamBottomFlangeWeldSize != null)
                MyJoint.LeftColumnBeamBottomFlangeWeldSize = LeftColumnBeamBottomFlangeWeldSize.ToDouble();
            if (LeftColumnWebShearWeld != null)
                MyJoint.LeftColumnBeamWebWeld = mDatabase.Welds[LeftColumnWebShearWeld];
            if (LeftColumnWebShearWeldSize != null)
                MyJoint.LeftColumnBeamWebWeldSize = LeftColumnWebShearWeldSize.ToDouble();
            if (LeftColumnBolt != null)
                MyJoint.LeftColumnBoltsSupport = mDatabase.Bolts[LeftColumnBolt];
            MyJoint.LeftColumnSupportHoleType = LeftColumnColumnPlateBoltsBoltHT;
            MyJoint.LeftColumnSupportVertSlot = LeftColumnColumnPlateBoltsBoltVertSlot;
            MyJoint.LeftColumnPlateHoleType = LeftColumnEndPlateBoltsBoltHT;
            MyJoint.LeftColumnPlateVertSlot = LeftColumnEndPlateBoltsBoltVertSlot;
            if (LeftColumnSpaH != null)
                MyJoint.LeftColumnSupportSpaH = LeftColumnSpaH.ToDouble();
            if (LeftColumnLev != null)
                MyJoint.LeftColumnPlateLeV = LeftColumnLev.ToDouble();
            if (LeftColumnLeh != null)
                MyJoint.LeftColumnPlateLeH = LeftColumnLeh.ToDouble();
            MyJoint.LeftColumnOuterTopBoltRow = LeftColumnOuterTopBoltRow;
            if (LeftColumnOuterTopBoltSpaV != null)
                MyJoint.LeftColumnOuterTopBoltSpaV = LeftColumnOuterTopBoltSpaV.ToDouble();
            if (LeftColumnOuterTopBoltBeamFlangeDistance != null)
                MyJoint.LeftColumnOuterTopBoltBeamFlangeDistance = LeftColumnOuterTopBoltBeamFlangeDistance.ToDouble();
            MyJoint.LeftColumnInnerTopBoltRow = LeftColumnInnerTopBoltRow;
            if (LeftColumnInnerTopBoltBeamFlangeDistance != null)
                MyJoint.LeftColumnInnerTopBoltBeamFlangeDistance = LeftColumnInnerTopBoltBeamFlangeDistance.ToDouble();
            if (LeftColumnInnerTopBoltSpaV != null)
                MyJoint.LeftColumnInnerTopBoltSpaV = LeftColumnInnerTopBoltSpaV.ToDouble();
            MyJoint.LeftColumnInnerBottomBoltRow = LeftColumnInnerBottomBoltRow;
            if (LeftColumnInnerBottomBoltBeamFlangeDistance != null)
                MyJoint.LeftColumnInnerBottomBoltBeamFlangeDistance = LeftColumnInnerBottomBoltBeamFlangeDistance.ToDouble();
            if (LeftColumnInnerBottomBoltSpaV != null)
                MyJoint.LeftColumnInnerBottomBoltSpaV = LeftColumnInnerBottomBoltSpaV.ToDouble();
            MyJoint.LeftColumnOuterBottomBoltRow = LeftColumnOuterBottomBoltRow;
            if (LeftColumnOuterBottomBoltSpaV != null)
                MyJoint.LeftColumnOuterBottomBoltSpaV = LeftColumnOuterBottomBoltSpaV.ToDouble();
            if (LeftColumnOuterBottomBeamFlangeDistance != null)
                MyJoint.LeftColumnOuterBottomBeamFlangeDistance = LeftColumnOuterBottomBeamFlangeDistance.ToDouble();
            if (URBrace_GussetPlate_t != null)
                MyJoint.UpperRightBraceGussetPlatet = URBrace_GussetPlate_t.ToDouble();
            if (URBrace_GussetPlate_Material != null)
                MyJoint.UpperRightBraceGussetPlateMaterial = mDatabase.Materials[URBrace_GussetPlate_Material];
            if (URBrace_GussetPlate_VerLength != null)
                MyJoint.UpperRightBraceGussetPlateVerLength = URBrace_GussetPlate_VerLength.ToDouble();
            if (URBrace_GussetPlate_HorLength != null)
                MyJoint.UpperRightBraceGussetPlateHorLength = URBrace_GussetPlate_HorLength.ToDouble();
            if (URColCnx_DW_BP_welds_Weld != null)
                MyJoint.UpperRightConnectorColumnDirectlyWeldedBeamWeld = mDatabase.Welds[URColCnx_DW_BP_welds_Weld];
            if (URColCnx_DW_BP_welds_Weld_Size != null)
                MyJoint.UpperRightConnectorColumnDirectlyWeldedBeamWeldSize = URColCnx_DW_BP_welds_Weld_Size.ToDouble();
            if (URBeamCnx_DW_BP_welds_Weld != null)
                MyJoint.UpperRightConnectorBeamDirectlyWeldedBeamWeld = mDatabase.Welds[URBeamCnx_DW_BP_welds_Weld];
            if (URBeamCnx_DW_BP_welds_Weld_Size != null)
                MyJoint.UpperRightConnectorBeamDirectlyWeldedBeamWeldSize = URBeamCnx_DW_BP_welds_Weld_Size.ToDouble();
            if (URColCnx_SP_tp != null)
                MyJoint.UpperRightConnectorColumnSinglePlatetp = URColCnx_SP_tp.ToDouble();
            if (URColCnx_SP_Material != null)
                MyJoint.UpperRightConnectorColumnSinglePlateMaterial = mDatabase.Materials[URColCnx_SP_Material];
            if (URColCnx_SP_BP_bolts_bolt != null)
                MyJoint.UpperRightConnectorColumnSinglePlateBeamBolt = mDatabase.Bolts[URColCnx_SP_BP_bolts_bolt];
            MyJoint.UpperRightConnectorColumnSinglePlateBeamHoleType = URColCnx_SP_BP_bolts_bolt_HT;
            MyJoint.UpperRightConnectorColumnSinglePlateBeamVertSlot = URColCnx_SP_BP_bolts_bolt_VertSlot;
            MyJoint.UpperRightConnectorColumnSinglePlateBeamNrow = URColCnx_SP_BP_bolts_nrow;
            MyJoint.UpperRightConnectorColumnSinglePlateBeamNcol = URColCnx_SP_BP_bolts_ncol;
            if (URColCnx_SP_BP_bolts_spaH != null)
                MyJoint.UpperRightConnectorColumnSinglePlateBeamSpaH = URColCnx_SP_BP_bolts_spaH.ToDouble();
            if (URColCnx_SP_BP_bolts_spaV != null)
                MyJoint.UpperRightConnectorColumnSinglePlateBeamSpaV = URColCnx_SP_BP_bolts_spaV.ToDouble();
            if (URColCnx_SP_BP_Lev != null)
                MyJoint.UpperRightConnectorColumnSinglePlateBeamLeV = URColCnx_SP_BP_Lev.ToDouble();
            if (URColCnx_SP_BP_Leh != null)
                MyJoint.UpperRightConnectorColumnSinglePlateBeamLeH = URColCnx_SP_BP_Leh.ToDouble();
            if (URColCnx_SP_a != null)
                MyJoint.UpperRightConnectorColumnSinglePlatea = URColCnx_SP_a.ToDouble();
            if (URColCnx_SP_SP_welds_Weld != null)
                MyJoint.UpperRightConnectorColumnSinglePlateSupportWeld = mDatabase.Welds[URColCnx_SP_SP_welds_Weld];
            if (URColCnx_SP_SP_welds_Weld_Size != null)
                MyJoint.UpperRightConnectorColumnSinglePlateSupportWeldSize = URColCnx_SP_SP_welds_Weld_Size.ToDouble();
            if (URColCnx_SP_Eccentricity != null)
                MyJoint.UpperRightConnectorColumnSinglePlateEccentricity = URColCnx_SP_Eccentricity.ToDouble();
            if (URColCnx_CA_Angle != null)
                MyJoint.UpperRightConnectorColumnClipAnglesSection = mDatabase.Sections[URColCnx_CA_Angle];
            if (URColCnx_CA_Material != null)
                MyJoint.UpperRightConnectorColumnClipAnglesMaterial = mDatabase.Materials[URColCnx_CA_Material];
            MyJoint.UpperRightConnectorColumnClipAnglesLongSideOnSupport = URColCnx_CA_LongSideOnSupport;
            if (URColCnx_CA_Eccentricity != null)
                MyJoint.UpperRightConnectorColumnClipAnglesEccentricity = URColCnx_CA_Eccentricity.ToDouble();
            MyJoint.UpperRightConnectorColumnConnectorWeldedToSupport = URColCnx_CA_WeldedToSupport;
            if (URColCnx_CA_Gage != null)
                MyJoint.UpperRightConnectorColumnClipAnglesGage = URColCnx_CA_Gage.ToDouble();
            if (URColCnx_CA_SP_bolts_bolt != null)
                MyJoint.UpperRightConnectorColumnClipAnglesSupportBolt = mDatabase.Bolts[URColCnx_CA_SP_bolts_bolt];
            MyJoint.UpperRightConnectorColumnClipAnglesSupportHoleType = URColCnx_CA_SP_bolts_bolt_HT;
            MyJoint.UpperRightConnectorColumnClipAnglesSupportVertSlot = URColCnx_CA_SP_bolts_bolt_VertSlot;
            MyJoint.UpperRightConnectorColumnClipAnglesSupportNrow = URColCnx_CA_SP_bolts_nrow;
            MyJoint.UpperRightConnectorColumnClipAnglesSupportNcol = URColCnx_CA_SP_bolts_ncol;
            if (URColCnx_CA_SP_bolts_spaH != null)
                MyJoint.UpperRightConnectorColumnClipAnglesSupportSpaH = URColCnx_CA_SP_bolts_spaH.ToDouble();
            if (URColCnx_CA_SP_bolts_spaV != null)
                MyJoint.UpperRightConnectorColumnClipAnglesSupportSpaV = URColCnx_CA_SP_bolts_spaV.ToDouble();
            if (URColCnx_CA_SP_Leh != null)
                MyJoint.UpperRightConnectorColumnClipAnglesSupportLeH = URColCnx_CA_SP_Leh.ToDouble();
            if (URColCnx_CA_SP_Lev != null)
                MyJoint.UpperRightConnectorColumnClipAnglesSupportLeV = URColCnx_CA_SP_Lev.ToDouble();
            if (URColCnx_CA_SP_welds_Weld != null)
                MyJoint.UpperRightConnectorColumnClipAnglesSupportWeld = mDatabase.Welds[URColCnx_CA_SP_welds_Weld];
            if (URColCnx_CA_SP_welds_Weld_Size != null)
                MyJoint.UpperRightConnectorColumnClipAnglesSupportWeldSize = URColCnx_CA_SP_welds_Weld_Size.ToDouble();
            MyJoint.UpperRightConnectorColumnClipAnglesWeldedToBeam = URColCnx_CA_WeldedToBeam;
            if (URColCnx_CA_BP_bolts_bolt != null)
                MyJoint.UpperRightConnectorColumnClipAnglesBeamBolt = mDatabase.Bolts[URColCnx_CA_BP_bolts_bolt];
            MyJoint.UpperRightConnectorColumnClipAnglesBeamHoleType = URColCnx_CA_BP_bolts_bolt_HT;
            MyJoint.UpperRightConnectorColumnClipAnglesBeamVertSlot = URColCnx_CA_BP_bolts_bolt_VertSlot;
            MyJoint.UpperRightConnectorColumnClipAnglesBeamNrow = URColCnx_CA_BP_bolts_nrow;
            MyJoint.UpperRightConnectorColumnClipAnglesBeamNcol = URColCnx_CA_BP_bolts_ncol;
            if (URColCnx_CA_BP_bolts_spaH != null)
                MyJoint.UpperRightConnectorColumnClipAnglesBeamSpaH = URColCnx_CA_BP_bolts_spaH.ToDouble();
            if (URColCnx_CA_BP_bolts_spaV != null)
                MyJoint.UpperRightConnectorColumnClipAnglesBeamSpaV = URColCnx_CA_BP_bolts_spaV.ToDouble();
            if (URColCnx_CA_BP_Leh != null)
                MyJoint.UpperRightConnectorColumnClipAnglesBeamLeH = URColCnx_CA_BP_Leh.ToDouble();
            if (URColCnx_CA_BP_Lev != null)
                MyJoint.UpperRightConnectorColumnClipAnglesBeamLeV = URColCnx_CA_BP_Lev.ToDouble();
            if (URColCnx_CA_BP_welds_Weld != null)
                MyJoint.UpperRightConnectorColumnClipAnglesBeamWeld = mDatabase.Welds[URColCnx_CA_BP_welds_Weld];
            if (URColCnx_CA_BP_welds_Weld_Size != null)
                MyJoint.UpperRightConnectorColumnClipAnglesBeamWeldSize = URColCnx_CA_BP_welds_Weld_Size.ToDouble();
            if (URColCnx_CA_SP_L != null)
                MyJoint.UpperRightConnectorColumnClipAnglesLength = URColCnx_CA_SP_L.ToDouble();
            if (URBeamCnx_SP_tp != null)
                MyJoint.UpperRightConnectorBeamSinglePlatetp = URBeamCnx_SP_tp.ToDouble();
            if (URBeamCnx_SP_Material != null)
                MyJoint.UpperRightConnectorBeamSinglePlateMaterial = mDatabase.Materials[URBeamCnx_SP_Material];
            if (URBeamCnx_SP_BP_bolts_bolt != null)
                MyJoint.UpperRightConnectorBeamSinglePlateBeamBolt = mDatabase.Bolts[URBeamCnx_SP_BP_bolts_bolt];
            MyJoint.UpperRightConnectorBeamSinglePlateBeamHoleType = URBeamCnx_SP_BP_bolts_bolt_HT;
            MyJoint.UpperRightConnectorBeamSinglePlateBeamVertSlot = URBeamCnx_SP_BP_bolts_bolt_VertSlot;
            MyJoint.UpperRightConnectorBeamSinglePlateBeamNrow = URBeamCnx_SP_BP_bolts_nrow;
            MyJoint.UpperRightConnectorBeamSinglePlateBeamNcol = URBeamCnx_SP_BP_bolts_ncol;
            if (URBeamCnx_SP_BP_bolts_spaH != null)
                MyJoint.UpperRightConnectorBeamSinglePlateBeamSpaH = URBeamCnx_SP_BP_bolts_spaH.ToDouble();
            if (URBeamCnx_SP_BP_bolts_spaV != null)
                MyJoint.UpperRightConnectorBeamSinglePlateBeamSpaV = URBeamCnx_SP_BP_bolts_spaV.ToDouble();
            if (URBeamCnx_SP_BP_Lev != null)
                MyJoint.UpperRightConnectorBeamSinglePlateBeamLeV = URBeamCnx_SP_BP_Lev.ToDouble();
            if (URBeamCnx_SP_BP_Leh != null)
                MyJoint.UpperRightConnectorBeamSinglePlateBeamLeH = URBeamCnx_SP_BP_Leh.ToDouble();
            if (URBeamCnx_SP_a != null)
                MyJoint.UpperRightConnectorBeamSinglePlatea = URBeamCnx_SP_a.ToDouble();
            if (URBeamCnx_SP_SP_welds_Weld != null)
                MyJoint.UpperRightConnectorBeamSinglePlateSupportWeld = mDatabase.Welds[URBeamCnx_SP_SP_welds_Weld];
            if (URBeamCnx_SP_SP_welds_Weld_Size != null)
                MyJoint.UpperRightConnectorBeamSinglePlateSupportWeldSize = URBeamCnx_SP_SP_welds_Weld_Size.ToDouble();
            if (URBeamCnx_SP_Eccentricity != null)
                MyJoint.UpperRightConnectorBeamSinglePlateEccentricity = URBeamCnx_SP_Eccentricity.ToDouble();
            if (URBeamCnx_CA_Angle != null)
                MyJoint.UpperRightConnectorBeamClipAnglesSection = mDatabase.Sections[URBeamCnx_CA_Angle];
            if (URBeamCnx_CA_Material != null)
                MyJoint.UpperRightConnectorBeamClipAnglesMaterial = mDatabase.Materials[URBeamCnx_CA_Material];
            MyJoint.UpperRightConnectorBeamClipAnglesLongSideOnSupport = URBeamCnx_CA_LongSideOnSupport;
            if (URBeamCnx_CA_Eccentricity != null)
                MyJoint.UpperRightConnectorBeamClipAnglesEccentricity = URBeamCnx_CA_Eccentricity.ToDouble();
            MyJoint.UpperRightConnectorBeamConnectorWeldedToSupport = URBeamCnx_CA_WeldedToSupport;
            if (URBeamCnx_CA_Gage != null)
                MyJoint.UpperRightConnectorBeamClipAnglesGage = URBeamCnx_CA_Gage.ToDouble();
            if (URBeamCnx_CA_SP_bolts_bolt != null)
                MyJoint.UpperRightConnectorBeamClipAnglesSupportBolt = mDatabase.Bolts[URBeamCnx_CA_SP_bolts_bolt];
            MyJoint.UpperRightConnectorBeamClipAnglesSupportHoleType = URBeamCnx_CA_SP_bolts_bolt_HT;
            MyJoint.UpperRightConnectorBeamClipAnglesSupportVertSlot = URBeamCnx_CA_SP_bolts_bolt_VertSlot;
            MyJoint.UpperRightConnectorBeamClipAnglesSupportNrow = URBeamCnx_CA_SP_bolts_nrow;
            MyJoint.UpperRightConnectorBeamClipAnglesSupportNcol = URBeamCnx_CA_SP_bolts_ncol;
            if (URBeamCnx_CA_SP_bolts_spaH != null)
                MyJoint.UpperRightConnectorBeamClipAnglesSupportSpaH = URBeamCnx_CA_SP_bolts_spaH.ToDouble();
            if (URBeamCnx_CA_SP_bolts_spaV != null)
                MyJoint.UpperRightConnectorBeamClipAnglesSupportSpaV = URBeamCnx_CA_SP_bolts_spaV.ToDouble();
            if (URBeamCnx_CA_SP_Leh != null)
                MyJoint.UpperRightConnectorBeamClipAnglesSupportLeH = URBeamCnx_CA_SP_Leh.ToDouble();
            if (URBeamCnx_CA_SP_Lev != null)
                MyJoint.UpperRightConnectorBeamClipAnglesSupportLeV = URBeamCnx_CA_SP_Lev.ToDouble();
            if (URBeamCnx_CA_SP_welds_Weld != null)
                MyJoint.UpperRightConnectorBeamClipAnglesSupportWeld = mDatabase.Welds[URBeamCnx_CA_SP_welds_Weld];
            if (URBeamCnx_CA_SP_welds_Weld_Size != null)
                MyJoint.UpperRightConnectorBeamClipAnglesSupportWeldSize = URBeamCnx_CA_SP_welds_Weld_Size.ToDouble();
            MyJoint.UpperRightConnectorBeamClipAnglesWeldedToBeam = URBeamCnx_CA_WeldedToBeam;
            if (URBeamCnx_CA_BP_bolts_bolt != null)
                MyJoint.UpperRightConnectorBeamClipAnglesBeamBolt = mDatabase.Bolts[URBeamCnx_CA_BP_bolts_bolt];
            MyJoint.UpperRightConnectorBeamClipAnglesBeamHoleType = URBeamCnx_CA_BP_bolts_bolt_HT;
            MyJoint.UpperRightConnectorBeamClipAnglesBeamVertSlot = URBeamCnx_CA_BP_bolts_bolt_VertSlot;
            MyJoint.UpperRightConnectorBeamClipAnglesBeamNrow = URBeamCnx_CA_BP_bolts_nrow;
            MyJoint.UpperRightConnectorBeamClipAnglesBeamNcol = URBeamCnx_CA_BP_bolts_ncol;
            if (URBeamCnx_CA_BP_bolts_spaH != null)
                MyJoint.UpperRightConnectorBeamClipAnglesBeamSpaH = URBeamCnx_CA_BP_bolts_spaH.ToDouble();
            if (URBeamCnx_CA_BP_bolts_spaV != null)
                MyJoint.UpperRightConnectorBeamClipAnglesBeamSpaV = URBeamCnx_CA_BP_bolts_spaV.ToDouble();
            if (URBeamCnx_CA_BP_Leh != null)
                MyJoint.UpperRightConnectorBeamClipAnglesBeamLeH = URBeamCnx_CA_BP_Leh.ToDouble();
            if (URBeamCnx_CA_BP_Lev != null)
                MyJoint.UpperRightConnectorBeamClipAnglesBeamLeV = URBeamCnx_CA_BP_Lev.ToDouble();
            if (URBeamCnx_CA_BP_welds_Weld != null)
                MyJoint.UpperRightConnectorBeamClipAnglesBeamWeld = mDatabase.Welds[URBeamCnx_CA_BP_welds_Weld];
            if (URBeamCnx_CA_BP_welds_Weld_Size != null)
                MyJoint.UpperRightConnectorBeamClipAnglesBeamWeldSize = URBeamCnx_CA_BP_welds_Weld_Size.ToDouble();
            if (URBeamCnx_CA_SP_L != null)
                MyJoint.UpperRightConnectorBeamClipAnglesLength = URBeamCnx_CA_SP_L.ToDouble();
            if (URBrace_s != null)
                MyJoint.UpperRightBraceSetBack = URBrace_s.ToDouble();
            if (UpperRightBraceDirectlyBoltedEndPlateBraceSetback != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndPlateBraceSetback = UpperRightBraceDirectlyBoltedEndPlateBraceSetback.ToDouble();
            MyJoint.UpperRightBraceWithAngles = URBrace_WithAngles;
            MyJoint.UpperRightBraceWithPlates = URBrace_WithPlates;
            MyJoint.UpperRightBraceDirectlyWelded = URBrace_DC_Welded;
            MyJoint.UpperRightBraceDirectlyBoltedEndConnectionType = URBrace_DC_EndConnectionType;
            MyJoint.UpperRightBraceDirectlyBoltedEndTeeConnectorType = URBrace_DC_EndTeeConnectorType;
            if (URBrace_DC_EndTeeConnectorMaterial != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndTeeConnectorMaterial = mDatabase.Materials[URBrace_DC_EndTeeConnectorMaterial];
            if (URBrace_DC_EndTeeSection != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndTeeSection = mDatabase.Sections[URBrace_DC_EndTeeSection];
            if (URBrace_DC_EndTeePlateThickness != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndTeePlateThickness = URBrace_DC_EndTeePlateThickness.ToDouble();
            if (URBrace_DC_EndFlangePlateThickness != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndTeeFlangePlateThickness = URBrace_DC_EndFlangePlateThickness.ToDouble();
            if (URBrace_DC_EndPlateMaterial != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndPlateMaterial = mDatabase.Materials[URBrace_DC_EndPlateMaterial];
            if (URBrace_DC_EndPlateThickness != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndPlateThickness = URBrace_DC_EndPlateThickness.ToDouble();
            if (URBrace_DC_CoverPlatesMaterial != null)
                MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesMaterial = mDatabase.Materials[URBrace_DC_CoverPlatesMaterial];
            if (URBrace_DC_CoverPlatesSpliceGap != null)
                MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesSpliceGap = URBrace_DC_CoverPlatesSpliceGap.ToDouble();
            if (URBrace_DC_CoverPlatesThickness != null)
                MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesThickness = URBrace_DC_CoverPlatesThickness.ToDouble();
            if (URBrace_DC_EndWeld != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndWeld = mDatabase.Welds[URBrace_DC_EndWeld];
            if (URBrace_DC_EndWeldSize != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndWeldSize = URBrace_DC_EndWeldSize.ToDouble();
            MyJoint.UpperRightBraceDirectlyBoltedTeeStemFlangeWeldType = URBrace_DC_EndWeldType;
            if (URBrace_DC_EndTeeStemFlangeWeldSize != null)
                MyJoint.UpperRightBraceDirectlyBoltedTeeStemFlangeWeldSize = URBrace_DC_EndTeeStemFlangeWeldSize.ToDouble();
            if (URBraceDirectlyBoltedEndPlateSlottedWeldLength != null)
                MyJoint.UpperRightBraceDirectlyBoltedEndPlateSlottedWeldLength = URBraceDirectlyBoltedEndPlateSlottedWeldLength.ToDouble();
            if (URBrace_DC_Bolts_bolt != null)
                MyJoint.UpperRightBraceDirectlyBoltedBolt = mDatabase.Bolts[URBrace_DC_Bolts_bolt];
            MyJoint.UpperRightBraceDirectlyBoltedHT = URBrace_DC_Bolts_bolt_HT;
            MyJoint.UpperRightBraceDirectlyBoltedVertSlot = URBrace_DC_Bolts_bolt_VertSlot;
            MyJoint.UpperRightGussetDirectlyBoltedHoleType = URGusset_DC_Bolts_bolt_HT;
            MyJoint.UpperRightGussetDirectlyBoltedSlotDirection = URGusset_DC_Bolts_bolt_VertSlot;
            MyJoint.UpperRightBraceDirectlyBoltedNcol = URBrace_DC_Bolts_ncol;
            MyJoint.UpperRightBraceDirectlyBoltedNrow = URBrace_DC_Bolts_nrow;
            if (URBrace_DC_Bolts_spaH != null)
                MyJoint.UpperRightBraceDirectlyBoltedSpaH = URBrace_DC_Bolts_spaH.ToDouble();
            if (URBrace_DC_Bolts_spaV != null)
                MyJoint.UpperRightBraceDirectlyBoltedSpaV = URBrace_DC_Bolts_spaV.ToDouble();
            if (URBrace_DC_Leh != null)
                MyJoint.UpperRightBraceDirectlyBoltedLeH = URBrace_DC_Leh.ToDouble();
            if (URBrace_DC_Lev != null)
                MyJoint.UpperRightBraceDirectlyBoltedLeV = URBrace_DC_Lev.ToDouble();
            if (URBrace_DC_TieRod_PlateMaterial != null)
                MyJoint.UpperRightBraceDirectlyBoltedTieRodPlateMaterial = mDatabase.Materials[URBrace_DC_TieRod_PlateMaterial];
            if (URBrace_DC_TieRod_PlateThickness != null)
                MyJoint.UpperRightBraceDirectlyBoltedTieRodPlateThickness = URBrace_DC_TieRod_PlateThickness.ToDouble();
            if (URBrace_DC_TieRod_Setback != null)
                MyJoint.UpperRightBraceDirectlyBoltedTieRodSetback = URBrace_DC_TieRod_Setback.ToDouble();
            if (URBrace_DC_TieRod_Weld != null)
                MyJoint.UpperRightBraceDirectlyBoltedTieRodWeld = mDatabase.Welds[URBrace_DC_TieRod_Weld];
            if (URBrace_DC_TieRod_WeldSize != null)
                MyJoint.UpperRightBraceDirectlyBoltedTieRodWeldSize = URBrace_DC_TieRod_WeldSize.ToDouble();
            if (URBrace_DC_TieRod_WeldLength != null)
                MyJoint.UpperRightBraceDirectlyBoltedTieRodWeldLength = URBrace_DC_TieRod_WeldLength.ToDouble();
            if (URBrace_FlattenedEndClearance != null)
                MyJoint.UpperRightBraceDirectlyBoltedFlattenedEndClearance = URBrace_FlattenedEndClearance.ToDouble();
            if (URBrace_DC_Toe_L != null)
                MyJoint.UpperRightBraceDirectlyWeldedToeL = URBrace_DC_Toe_L.ToDouble();
            if (URBrace_DC_Heel_L != null)
                MyJoint.UpperRightBraceDirectlyWeldedHeelL = URBrace_DC_Heel_L.ToDouble();
            if (URBrace_DC_Weld != null)
                MyJoint.UpperRightBraceDirectlyWeldedWeld = mDatabase.Welds[URBrace_DC_Weld];
            if (URBrace_DC_Weld_Size != null)
                MyJoint.UpperRightBraceDirectlyWeldedWeldSize = URBrace_DC_Weld_Size.ToDouble();
            if (URBrace_DC_s != null)
                MyJoint.UpperRightDirectlyWeldedSetBack = URBrace_DC_s.ToDouble();
            if (URBrace_Claw_Angle != null)
                MyJoint.UpperRightBraceClawAnglesSection = mDatabase.Sections[URBrace_Claw_Angle];
            if (URBrace_Claw_Material != null)
                MyJoint.UpperRightBraceClawAnglesMaterial = mDatabase.Materials[URBrace_Claw_Material];
            MyJoint.UpperRightBraceClawAnglesLongSideOverGusset = URBrace_Claw_LSOGus;
            if (URBrace_Claw_Bolts_bolt != null)
                MyJoint.UpperRightBraceClawAnglesBolt = mDatabase.Bolts[URBrace_Claw_Bolts_bolt];
            MyJoint.UpperRightBraceClawAnglesNrow = URBrace_Claw_Bolts_nrow;
            if (URBrace_Claw_Gage != null)
                MyJoint.UpperRightBraceClawAnglesGage = URBrace_Claw_Gage.ToDouble();
            if (URBrace_Claw_Bolts_spaV != null)
                MyJoint.UpperRightBraceClawAnglesSpaH = URBrace_Claw_Bolts_spaV.ToDouble();
            MyJoint.UpperRightBraceClawAnglesHT = URBrace_Claw_Bolts_bolt_HT;
            MyJoint.UpperRightBraceClawAnglesVertSlot = URBrace_Claw_Bolts_bolt_VertSlot;
            if (URBrace_Claw_Leh != null)
                MyJoint.UpperRightBraceClawAnglesLeH = URBrace_Claw_Leh.ToDouble();
            if (URBrace_Claw_Lev != null)
                MyJoint.UpperRightBraceClawAnglesLeV = URBrace_Claw_Lev.ToDouble();
            if (URBrace_Claw_Ecc != null)
                MyJoint.UpperRightBraceClawAnglesEccentricity = URBrace_Claw_Ecc.ToDouble();
            if (URBrace_Splice_Material != null)
                MyJoint.UpperRightBraceSplicePlatesMaterial = mDatabase.Materials[URBrace_Splice_Material];
            if (URBrace_Splice_Bolts_bolt != null)
                MyJoint.UpperRightBraceSplicePlatesBolt = mDatabase.Bolts[URBrace_Splice_Bolts_bolt];
            MyJoint.UpperRightBraceSplicePlatesNcol = URBrace_Splice_Bolts_ncol;
            MyJoint.UpperRightBraceSplicePlatesNrow = URBrace_Splice_Bolts_nrow;
            if (URBrace_Splice_Bolts_spaH != null)
                MyJoint.UpperRightBraceSplicePlatesSpaH = URBrace_Splice_Bolts_spaH.ToDouble();
            if (URBrace_Splice_Bolts_spaV != null)
                MyJoint.UpperRightBraceSplicePlatesSpaV = URBrace_Splice_Bolts_spaV.ToDouble();
            if (URBrace_Splice_Leh != null)
                MyJoint.UpperRightBraceSplicePlatesLeH = URBrace_Splice_Leh.ToDouble();
            if (URBrace_Splice_Lev != null)
                MyJoint.UpperRightBraceSplicePlatesLeV = URBrace_Splice_Lev.ToDouble();
            if (URBrace_Splice_t != null)
                MyJoint.UpperRightBraceSplicePlatesT = URBrace_Splice_t.ToDouble();
            MyJoint.UpperRightBraceSplicePlatesHT = URBrace_Splice_Bolts_bolt_HT;
            MyJoint.UpperRightBraceSplicePlatesVertSlot = URBrace_Splice_Bolts_bolt_VertSlot;
            MyJoint.UpperRightBraceSplicePlatesDouble = URBrace_Splice_Double;
            if (URBrace_Splice_Ecc != null)
                MyJoint.UpperRightBraceSplicePlatesEccentricity = URBrace_Splice_Ecc.ToDouble();
            if (ULBrace_GussetPlate_t != null)
                MyJoint.UpperLeftBraceGussetPlatet = ULBrace_GussetPlate_t.ToDouble();
            if (ULBrace_GussetPlate_Material != null)
                MyJoint.UpperLeftBraceGussetPlateMaterial = mDatabase.Materials[ULBrace_GussetPlate_Material];
            if (ULBrace_GussetPlate_VerLength != null)
                MyJoint.UpperLeftBraceGussetPlateVerLength = ULBrace_GussetPlate_VerLength.ToDouble();
            if (ULBrace_GussetPlate_HorLength != null)
                MyJoint.UpperLeftBraceGussetPlateHorLength = ULBrace_GussetPlate_HorLength.ToDouble();
            if (ULColCnx_DW_BP_welds_Weld != null)
                MyJoint.UpperLeftConnectorColumnDirectlyWeldedBeamWeld = mDatabase.Welds[ULColCnx_DW_BP_welds_Weld];
            if (ULColCnx_DW_BP_welds_Weld_Size != null)
                MyJoint.UpperLeftConnectorColumnDirectlyWeldedBeamWeldSize = ULColCnx_DW_BP_welds_Weld_Size.ToDouble();
            if (ULBeamCnx_DW_BP_welds_Weld != null)
                MyJoint.UpperLeftConnectorBeamDirectlyWeldedBeamWeld = mDatabase.Welds[ULBeamCnx_DW_BP_welds_Weld];
            if (ULBeamCnx_DW_BP_welds_Weld_Size != null)
                MyJoint.UpperLeftConnectorBeamDirectlyWeldedBeamWeldSize = ULBeamCnx_DW_BP_welds_Weld_Size.ToDouble();
            if (ULColCnx_SP_SP_welds_Weld_Size != null)
                MyJoint.UpperLeftConnectorColumnSinglePlateSupportWeldSize = ULColCnx_SP_SP_welds_Weld_Size.ToDouble();
            if (ULColCnx_SP_Eccentricity != null)
                MyJoint.UpperLeftConnectorColumnSinglePlateEccentricity = ULColCnx_SP_Eccentricity.ToDouble();
            if (ULColCnx_CA_Angle != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesSection = mDatabase.Sections[ULColCnx_CA_Angle];
            if (ULColCnx_CA_Material != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesMaterial = mDatabase.Materials[ULColCnx_CA_Material];
            MyJoint.UpperLeftConnectorColumnClipAnglesLongSideOnSupport = ULColCnx_CA_LongSideOnSupport;
            if (ULColCnx_CA_Eccentricity != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesEccentricity = ULColCnx_CA_Eccentricity.ToDouble();
            MyJoint.UpperLeftConnectorColumnConnectorWeldedToSupport = ULColCnx_CA_WeldedToSupport;
            if (ULColCnx_CA_Gage != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesGage = ULColCnx_CA_Gage.ToDouble();
            if (ULColCnx_CA_SP_bolts_bolt != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesSupportBolt = mDatabase.Bolts[ULColCnx_CA_SP_bolts_bolt];
            MyJoint.UpperLeftConnectorColumnClipAnglesSupportHoleType = ULColCnx_CA_SP_bolts_bolt_HT;
            MyJoint.UpperLeftConnectorColumnClipAnglesSupportVertSlot = ULColCnx_CA_SP_bolts_bolt_VertSlot;
            MyJoint.UpperLeftConnectorColumnClipAnglesSupportNrow = ULColCnx_CA_SP_bolts_nrow;
            MyJoint.UpperLeftConnectorColumnClipAnglesSupportNcol = ULColCnx_CA_SP_bolts_ncol;
            if (ULColCnx_CA_SP_bolts_spaH != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesSupportSpaH = ULColCnx_CA_SP_bolts_spaH.ToDouble();
            if (ULColCnx_CA_SP_bolts_spaV != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesSupportSpaV = ULColCnx_CA_SP_bolts_spaV.ToDouble();
            if (ULColCnx_CA_SP_Leh != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesSupportLeH = ULColCnx_CA_SP_Leh.ToDouble();
            if (ULColCnx_CA_SP_Lev != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesSupportLeV = ULColCnx_CA_SP_Lev.ToDouble();
            if (ULColCnx_CA_SP_welds_Weld != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesSupportWeld = mDatabase.Welds[ULColCnx_CA_SP_welds_Weld];
            if (ULColCnx_CA_SP_welds_Weld_Size != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesSupportWeldSize = ULColCnx_CA_SP_welds_Weld_Size.ToDouble();
            MyJoint.UpperLeftConnectorColumnClipAnglesWeldedToBeam = ULColCnx_CA_WeldedToBeam;
            if (ULColCnx_CA_BP_bolts_bolt != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesBeamBolt = mDatabase.Bolts[ULColCnx_CA_BP_bolts_bolt];
            MyJoint.UpperLeftConnectorColumnClipAnglesBeamHoleType = ULColCnx_CA_BP_bolts_bolt_HT;
            MyJoint.UpperLeftConnectorColumnClipAnglesBeamVertSlot = ULColCnx_CA_BP_bolts_bolt_VertSlot;
            MyJoint.UpperLeftConnectorColumnClipAnglesBeamNrow = ULColCnx_CA_BP_bolts_nrow;
            MyJoint.UpperLeftConnectorColumnClipAnglesBeamNcol = ULColCnx_CA_BP_bolts_ncol;
            if (ULColCnx_CA_BP_bolts_spaH != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesBeamSpaH = ULColCnx_CA_BP_bolts_spaH.ToDouble();
            if (ULColCnx_CA_BP_bolts_spaV != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesBeamSpaV = ULColCnx_CA_BP_bolts_spaV.ToDouble();
            if (ULColCnx_CA_BP_Leh != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesBeamLeH = ULColCnx_CA_BP_Leh.ToDouble();
            if (ULColCnx_CA_BP_Lev != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesBeamLeV = ULColCnx_CA_BP_Lev.ToDouble();
            if (ULColCnx_CA_BP_welds_Weld != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesBeamWeld = mDatabase.Welds[ULColCnx_CA_BP_welds_Weld];
            if (ULColCnx_CA_BP_welds_Weld_Size != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesBeamWeldSize = ULColCnx_CA_BP_welds_Weld_Size.ToDouble();
            if (ULColCnx_CA_SP_L != null)
                MyJoint.UpperLeftConnectorColumnClipAnglesLength = ULColCnx_CA_SP_L.ToDouble();
            if (ULBeamCnx_SP_tp != null)
                MyJoint.UpperLeftConnectorBeamSinglePlatetp = ULBeamCnx_SP_tp.ToDouble();
            if (ULBeamCnx_SP_Material != null)
                MyJoint.UpperLeftConnectorBeamSinglePlateMaterial = mDatabase.Materials[ULBeamCnx_SP_Material];
            if (ULBeamCnx_SP_BP_bolts_bolt != null)
                MyJoint.UpperLeftConnectorBeamSinglePlateBeamBolt = mDatabase.Bolts[ULBeamCnx_SP_BP_bolts_bolt];
            MyJoint.UpperLeftConnectorBeamSinglePlateBeamHoleType = ULBeamCnx_SP_BP_bolts_bolt_HT;
            MyJoint.UpperLeftConnectorBeamSinglePlateBeamVertSlot = ULBeamCnx_SP_BP_bolts_bolt_VertSlot;
            MyJoint.UpperLeftConnectorBeamSinglePlateBeamNrow = ULBeamCnx_SP_BP_bolts_nrow;
            MyJoint.UpperLeftConnectorBeamSinglePlateBeamNcol = ULBeamCnx_SP_BP_bolts_ncol;
            if (ULBeamCnx_SP_BP_bolts_spaH != null)
                MyJoint.UpperLeftConnectorBeamSinglePlateBeamSpaH = ULBeamCnx_SP_BP_bolts_spaH.ToDouble();
            if (ULBeamCnx_SP_BP_bolts_spaV != null)
                MyJoint.UpperLeftConnectorBeamSinglePlateBeamSpaV = ULBeamCnx_SP_BP_bolts_spaV.ToDouble();
            if (ULBeamCnx_SP_BP_Lev != null)
                MyJoint.UpperLeftConnectorBeamSinglePlateBeamLeV = ULBeamCnx_SP_BP_Lev.ToDouble();
            if (ULBeamCnx_SP_BP_Leh != null)
                MyJoint.UpperLeftConnectorBeamSinglePlateBeamLeH = ULBeamCnx_SP_BP_Leh.ToDouble();
            if (ULBeamCnx_SP_a != null)
                MyJoint.UpperLeftConnectorBeamSinglePlatea = ULBeamCnx_SP_a.ToDouble();
            if (ULBeamCnx_SP_SP_welds_Weld != null)
                MyJoint.UpperLeftConnectorBeamSinglePlateSupportWeld = mDatabase.Welds[ULBeamCnx_SP_SP_welds_Weld];
            if (ULBeamCnx_SP_SP_welds_Weld_Size != null)
                MyJoint.UpperLeftConnectorBeamSinglePlateSupportWeldSize = ULBeamCnx_SP_SP_welds_Weld_Size.ToDouble();
            if (ULBeamCnx_SP_Eccentricity != null)
                MyJoint.UpperLeftConnectorBeamSinglePlateEccentricity = ULBeamCnx_SP_Eccentricity.ToDouble();
            if (ULBeamCnx_CA_Angle != null)
                MyJoint.UpperLeftConnectorBeamClipAnglesSection = mDatabase.Sections[ULBeamCnx_CA_Angle];
            if (ULBeamCnx_CA_Material != null)
                MyJoint.UpperLeftConnectorBeamClipAnglesMaterial = mDatabase.Materials[ULBeamCnx_CA_Material];
            MyJoint.UpperLeftConnectorBeamClipAnglesLongSideOnSupport = ULBeamCnx_CA_LongSideOnSupport;
            if (ULBeamCnx_CA_Eccentricity != null)
                MyJoint.UpperLeftConnectorBeamClipAnglesEccentricity = ULBeamCnx_CA_Eccentricity.ToDouble();
            MyJoint.UpperLeftConnectorBeamConnectorWeldedToSupport = ULBeamCnx_CA_WeldedToSupport;
            if (ULBeamCnx_CA_Gage != null)
                MyJoint.UpperLeftConnectorBeamClipAnglesGage = ULBeamCnx_CA_Gage.ToDouble();
            if (ULBeamCnx_CA_SP_bolts_bolt != null)
                MyJoint.UpperLeftConnectorBeamClipAnglesSupportBolt = mDatabase.Bolts[ULBeamCnx_CA_SP_bolts_bolt];
            MyJoint.UpperLeftConnectorBeamClipAnglesSupportHoleType = ULBeamCnx_CA_SP_bolts_bolt_HT;
            MyJoint.UpperLeftConnectorBeamClipAnglesSupportVertSlot = ULBeamCnx_CA_SP_bolts_bolt_VertSlot;
            MyJoint.UpperLeftConnectorBeamClipAnglesSupportNrow = ULBeamCnx_CA_SP_bolts_nrow;
            MyJoint.UpperLeftConnectorBeamClipAnglesSupportNcol = ULBeamCnx_CA_SP_bolts_ncol;
            if (ULBeamCnx_CA_SP_bolts_spaH != null)
                MyJoint.UpperLeftConnectorBeamClipAnglesSupportSpaH = ULBeamCnx_CA_SP_bolts_spaH.ToDouble();
            if (ULBeamCnx_CA_SP_bolts_spaV != null)
                MyJoint.UpperLeftConnectorBeamClipAnglesSupportSpaV = ULBeamCnx_CA_SP_bolts_spaV.ToDouble();
            if (ULBeamCnx_CA_SP_Leh != null)
                MyJoint.UpperLeftConnectorBeamClipAnglesSupportLeH = ULBeamCnx_CA_SP_Leh.ToDouble();
            if (ULBeamCnx_CA_SP_Lev != null)
                MyJoint.UpperLeftConnectorBeamClipAnglesSupportLeV = ULBeamCnx_CA_SP_Lev.ToDouble();
            if (ULBeamCnx_CA_SP_welds_Weld != null)
                MyJoint.UpperLeftConnectorBeamClipAnglesSupportWeld = mDatabase.Welds[ULBeamCnx_CA_SP_welds_Weld];
            if (ULBeamCnx_CA_SP_welds_Weld_Size != null)
                MyJoint.UpperLeftConnectorBeamClipAnglesSupportWeldSize = ULBeamCnx_CA_SP_welds_Weld_Size.ToDouble();
            MyJoint.UpperLeftConnectorBeamClipAnglesWeldedToBeam = ULBeamCnx_CA_WeldedToBeam;
            if (ULBeamCnx_CA_BP_bolts_bolt != null)
                MyJoint.UpperLeftConnectorBeamClipAnglesBeamBolt = mDatabase.Bolts[ULBeamCnx_CA_BP_bolts_bolt];
            MyJoint.UpperLeftConnectorBeamClipAnglesBeamHoleType = ULBeamCnx_CA_BP_bolts_bolt_HT;
            MyJoint.UpperLeftConnectorBeamClipAnglesBeamVertSlot = ULBeamCnx_CA_BP_bolts_bolt_VertSlot;
            MyJoint.UpperLeftConnectorBeamClipAnglesBeamNrow = ULBeamCnx_CA_BP_bolts_nrow;
            MyJoint.UpperLeftConnectorBeamClipAnglesBeamNcol = ULBeamCnx_CA_BP_bolts_ncol;
            if (ULBeamCnx_CA_BP_bolts_spaH != null)
                MyJoint.UpperLeftConnectorBeamClipAnglesBeamSpaH = ULBeamCnx_CA_BP_bolts_spaH.ToDouble();
            if (ULBeamCnx_CA_BP_bolts_spaV != null)
                MyJoint.UpperLeftConnectorBeamClipAnglesBeamSpaV = ULBeamCnx_CA_BP_bolts_spaV.ToDouble();
            if (ULBeamCnx_CA_BP_Leh != null)
                MyJoint.UpperLeftConnectorBeamClipAnglesBeamLeH = ULBeamCnx_CA_BP_Leh.ToDouble();
            if (ULBeamCnx_CA_BP_Lev != null)
                MyJoint.UpperLeftConnectorBeamClipAnglesBeamLeV = ULBeamCnx_CA_BP_Lev.ToDouble();
            if (ULBeamCnx_CA_BP_welds_Weld != null)
                MyJoint.UpperLeftConnectorBeamClipAnglesBeamWeld = mDatabase.Welds[ULBeamCnx_CA_BP_welds_Weld];
            if (ULBeamCnx_CA_BP_welds_Weld_Size != null)
                MyJoint.UpperLeftConnectorBeamClipAnglesBeamWeldSize = ULBeamCnx_CA_BP_welds_Weld_Size.ToDouble();
            if (ULBeamCnx_CA_SP_L != null)
                MyJoint.UpperLeftConnectorBeamClipAnglesLength = ULBeamCnx_CA_SP_L.ToDouble();
            if (ULColCnx_SP_tp != null)
                MyJoint.UpperLeftConnectorColumnSinglePlatetp = ULColCnx_SP_tp.ToDouble();
            if (ULColCnx_SP_Material != null)
                MyJoint.UpperLeftConnectorColumnSinglePlateMaterial = mDatabase.Materials[ULColCnx_SP_Material];
            if (ULColCnx_SP_BP_bolts_bolt != null)
                MyJoint.UpperLeftConnectorColumnSinglePlateBeamBolt = mDatabase.Bolts[ULColCnx_SP_BP_bolts_bolt];
            MyJoint.UpperLeftConnectorColumnSinglePlateBeamHoleType = ULColCnx_SP_BP_bolts_bolt_HT;
            MyJoint.UpperLeftConnectorColumnSinglePlateBeamVertSlot = ULColCnx_SP_BP_bolts_bolt_VertSlot;
            MyJoint.UpperLeftConnectorColumnSinglePlateBeamNrow = ULColCnx_SP_BP_bolts_nrow;
            MyJoint.UpperLeftConnectorColumnSinglePlateBeamNcol = ULColCnx_SP_BP_bolts_ncol;
            if (ULColCnx_SP_BP_bolts_spaH != null)
                MyJoint.UpperLeftConnectorColumnSinglePlateBeamSpaH = ULColCnx_SP_BP_bolts_spaH.ToDouble();
            if (ULColCnx_SP_BP_bolts_spaV != null)
                MyJoint.UpperLeftConnectorColumnSinglePlateBeamSpaV = ULColCnx_SP_BP_bolts_spaV.ToDouble();
            if (ULColCnx_SP_BP_Lev != null)
                MyJoint.UpperLeftConnectorColumnSinglePlateBeamLeV = ULColCnx_SP_BP_Lev.ToDouble();
            if (ULColCnx_SP_BP_Leh != null)
                MyJoint.UpperLeftConnectorColumnSinglePlateBeamLeH = ULColCnx_SP_BP_Leh.ToDouble();
            if (ULColCnx_SP_a != null)
                MyJoint.UpperLeftConnectorColumnSinglePlatea = ULColCnx_SP_a.ToDouble();
            if (ULColCnx_SP_SP_welds_Weld != null)
                MyJoint.UpperLeftConnectorColumnSinglePlateSupportWeld = mDatabase.Welds[ULColCnx_SP_SP_welds_Weld];
            if (ULBrace_s != null)
                MyJoint.UpperLeftBraceSetBack = ULBrace_s.ToDouble();
            if (UpperLeftBraceDirectlyBoltedEndPlateBraceSetback != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback = UpperLeftBraceDirectlyBoltedEndPlateBraceSetback.ToDouble();
            MyJoint.UpperLeftBraceWithAngles = ULBrace_WithAngles;
            MyJoint.UpperLeftBraceWithPlates = ULBrace_WithPlates;
            MyJoint.UpperLeftBraceDirectlyWelded = ULBrace_DC_Welded;
            MyJoint.UpperLeftBraceDirectlyBoltedEndConnectionType = ULBrace_DC_EndConnectionType;
            MyJoint.UpperLeftBraceDirectlyBoltedEndTeeConnectorType = ULBrace_DC_EndTeeConnectorType;
            if (ULBrace_DC_EndTeeConnectorMaterial != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndTeeConnectorMaterial = mDatabase.Materials[ULBrace_DC_EndTeeConnectorMaterial];
            if (ULBrace_DC_EndTeeSection != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndTeeSection = mDatabase.Sections[ULBrace_DC_EndTeeSection];
            if (ULBrace_DC_EndTeePlateThickness != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndTeePlateThickness = ULBrace_DC_EndTeePlateThickness.ToDouble();
            if (ULBrace_DC_EndFlangePlateThickness != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndTeeFlangePlateThickness = ULBrace_DC_EndFlangePlateThickness.ToDouble();
            if (ULBrace_DC_EndPlateMaterial != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndPlateMaterial = mDatabase.Materials[ULBrace_DC_EndPlateMaterial];
            if (ULBrace_DC_EndPlateThickness != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndPlateThickness = ULBrace_DC_EndPlateThickness.ToDouble();
            if (ULBrace_DC_CoverPlatesMaterial != null)
                MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesMaterial = mDatabase.Materials[ULBrace_DC_CoverPlatesMaterial];
            if (ULBrace_DC_CoverPlatesSpliceGap != null)
                MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesSpliceGap = ULBrace_DC_CoverPlatesSpliceGap.ToDouble();
            if (ULBrace_DC_CoverPlatesThickness != null)
                MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesThickness = ULBrace_DC_CoverPlatesThickness.ToDouble();
            if (ULBrace_DC_EndWeld != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndWeld = mDatabase.Welds[ULBrace_DC_EndWeld];
            if (ULBrace_DC_EndWeldSize != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndWeldSize = ULBrace_DC_EndWeldSize.ToDouble();
            MyJoint.UpperLeftBraceDirectlyBoltedTeeStemFlangeWeldType = ULBrace_DC_EndWeldType;
            if (ULBrace_DC_EndTeeStemFlangeWeldSize != null)
                MyJoint.UpperLeftBraceDirectlyBoltedTeeStemFlangeWeldSize = ULBrace_DC_EndTeeStemFlangeWeldSize.ToDouble();
            if (ULBraceDirectlyBoltedEndPlateSlottedWeldLength != null)
                MyJoint.UpperLeftBraceDirectlyBoltedEndPlateSlottedWeldLength = ULBraceDirectlyBoltedEndPlateSlottedWeldLength.ToDouble();
            if (ULBrace_DC_Bolts_bolt != null)
                MyJoint.UpperLeftBraceDirectlyBoltedBolt = mDatabase.Bolts[ULBrace_DC_Bolts_bolt];
            MyJoint.UpperLeftBraceDirectlyBoltedHT = ULBrace_DC_Bolts_bolt_HT;
            MyJoint.UpperLeftBraceDirectlyBoltedVertSlot = ULBrace_DC_Bolts_bolt_VertSlot;
            MyJoint.UpperLeftGussetDirectlyBoltedHoleType = ULGusset_DC_Bolts_bolt_HT;
            MyJoint.UpperLeftGussetDirectlyBoltedSlotDirection = ULGusset_DC_Bolts_bolt_VertSlot;
            MyJoint.UpperLeftBraceDirectlyBoltedNcol = ULBrace_DC_Bolts_ncol;
            MyJoint.UpperLeftBraceDirectlyBoltedNrow = ULBrace_DC_Bolts_nrow;
            if (ULBrace_DC_Bolts_spaH != null)
                MyJoint.UpperLeftBraceDirectlyBoltedSpaH = ULBrace_DC_Bolts_spaH.ToDouble();
            if (ULBrace_DC_Bolts_spaV != null)
                MyJoint.UpperLeftBraceDirectlyBoltedSpaV = ULBrace_DC_Bolts_spaV.ToDouble();
            if (ULBrace_DC_Leh != null)
                MyJoint.UpperLeftBraceDirectlyBoltedLeH = ULBrace_DC_Leh.ToDouble();
            if (ULBrace_DC_Lev != null)
                MyJoint.UpperLeftBraceDirectlyBoltedLeV = ULBrace_DC_Lev.ToDouble();
            if (ULBrace_DC_TieRod_PlateMaterial != null)
                MyJoint.UpperLeftBraceDirectlyBoltedTieRodPlateMaterial = mDatabase.Materials[ULBrace_DC_TieRod_PlateMaterial];
            if (ULBrace_DC_TieRod_PlateThickness != null)
                MyJoint.UpperLeftBraceDirectlyBoltedTieRodPlateThickness = ULBrace_DC_TieRod_PlateThickness.ToDouble();
            if (ULBrace_DC_TieRod_Setback != null)
                MyJoint.UpperLeftBraceDirectlyBoltedTieRodSetback = ULBrace_DC_TieRod_Setback.ToDouble();
            if (ULBrace_DC_TieRod_Weld != null)
                MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeld = mDatabase.Welds[ULBrace_DC_TieRod_Weld];
            if (ULBrace_DC_TieRod_WeldSize != null)
                MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeldSize = ULBrace_DC_TieRod_WeldSize.ToDouble();
            if (ULBrace_DC_TieRod_WeldLength != null)
                MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeldLength = ULBrace_DC_TieRod_WeldLength.ToDouble();
            if (ULBrace_FlattenedEndClearance != null)
                MyJoint.UpperLeftBraceDirectlyBoltedFlattenedEndClearance = ULBrace_FlattenedEndClearance.ToDouble();
            if (ULBrace_DC_Toe_L != null)
                MyJoint.UpperLeftBraceDirectlyWeldedToeL = ULBrace_DC_Toe_L.ToDouble();
            if (ULBrace_DC_Heel_L != null)
                MyJoint.UpperLeftBraceDirectlyWeldedHeelL = ULBrace_DC_Heel_L.ToDouble();
            if (ULBrace_DC_Weld != null)
                MyJoint.UpperLeftBraceDirectlyWeldedWeld = mDatabase.Welds[ULBrace_DC_Weld];
            if (ULBrace_DC_Weld_Size != null)
                MyJoint.UpperLeftBraceDirectlyWeldedWeldSize = ULBrace_DC_Weld_Size.ToDouble();
            if (ULBrace_DC_s != null)
                MyJoint.UpperLeftDirectlyWeldedSetBack = ULBrace_DC_s.ToDouble();
            if (ULBrace_Claw_Angle != null)
                MyJoint.UpperLeftBraceClawAnglesSection = mDatabase.Sections[ULBrace_Claw_Angle];
            if (ULBrace_Claw_Material != null)
                MyJoint.UpperLeftBraceClawAnglesMaterial = mDatabase.Materials[ULBrace_Claw_Material];
            MyJoint.UpperLeftBraceClawAnglesLongSideOverGusset = ULBrace_Claw_LSOGus;
            if (ULBrace_Claw_Bolts_bolt != null)
                MyJoint.UpperLeftBraceClawAnglesBolt = mDatabase.Bolts[ULBrace_Claw_Bolts_bolt];
            MyJoint.UpperLeftBraceClawAnglesNrow = ULBrace_Claw_Bolts_nrow;
            if (ULBrace_Claw_Gage != null)
                MyJoint.UpperLeftBraceClawAnglesGage = ULBrace_Claw_Gage.ToDouble();
            if (ULBrace_Claw_Bolts_spaV != null)
                MyJoint.UpperLeftBraceClawAnglesSpaH = ULBrace_Claw_Bolts_spaV.ToDouble();
            MyJoint.UpperLeftBraceClawAnglesHT = ULBrace_Claw_Bolts_bolt_HT;
            MyJoint.UpperLeftBraceClawAnglesVertSlot = ULBrace_Claw_Bolts_bolt_VertSlot;
            if (ULBrace_Claw_Leh != null)
                MyJoint.UpperLeftBraceClawAnglesLeH = ULBrace_Claw_Leh.ToDouble();
            if (ULBrace_Claw_Lev != null)
                MyJoint.UpperLeftBraceClawAnglesLeV = ULBrace_Claw_Lev.ToDouble();
            if (ULBrace_Claw_Ecc != null)
                MyJoint.UpperLeftBraceClawAnglesEccentricity = ULBrace_Claw_Ecc.ToDouble();
            if (ULBrace_Splice_Material != null)
                MyJoint.UpperLeftBraceSplicePlatesMaterial = mDatabase.Materials[ULBrace_Splice_Material];
            if (ULBrace_Splice_Bolts_bolt != null)
                MyJoint.UpperLeftBraceSplicePlatesBolt = mDatabase.Bolts[ULBrace_Splice_Bolts_bolt];
            MyJoint.UpperLeftBraceSplicePlatesNcol = ULBrace_Splice_Bolts_ncol;
            MyJoint.UpperLeftBraceSplicePlatesNrow = ULBrace_Splice_Bolts_nrow;
            if (ULBrace_Splice_Bolts_spaH != null)
                MyJoint.UpperLeftBraceSplicePlatesSpaH = ULBrace_Splice_Bolts_spaH.ToDouble();
            if (ULBrace_Splice_Bolts_spaV != null)
                MyJoint.UpperLeftBraceSplicePlatesSpaV = ULBrace_Splice_Bolts_spaV.ToDouble();
            if (ULBrace_Splice_Leh != null)
                MyJoint.UpperLeftBraceSplicePlatesLeH = ULBrace_Splice_Leh.ToDouble();
            if (ULBrace_Splice_Lev != null)
                MyJoint.UpperLeftBraceSplicePlatesLeV = ULBrace_Splice_Lev.ToDouble();
            if (ULBrace_Splice_t != null)
                MyJoint.UpperLeftBraceSplicePlatesT = ULBrace_Splice_t.ToDouble();
            MyJoint.UpperLeftBraceSplicePlatesHT = ULBrace_Splice_Bolts_bolt_HT;
            MyJoint.UpperLeftBraceSplicePlatesVertSlot = ULBrace_Splice_Bolts_bolt_VertSlot;
            MyJoint.UpperLeftBraceSplicePlatesDouble = ULBrace_Splice_Double;
            if (ULBrace_Splice_Ecc != null)
                MyJoint.UpperLeftBraceSplicePlatesEccentricity = ULBrace_Splice_Ecc.ToDouble();
            if (LLBrace_GussetPlate_t != null)
                MyJoint.LowerLeftBraceGussetPlatet = LLBrace_GussetPlate_t.ToDouble();
            if (LLBrace_GussetPlate_Material != null)
                MyJoint.LowerLeftBraceGussetPlateMaterial = mDatabase.Materials[LLBrace_GussetPlate_Material];
            if (LLBrace_GussetPlate_VerLength != null)
                MyJoint.LowerLeftBraceGussetPlateVerLength = LLBrace_GussetPlate_VerLength.ToDouble();
            if (LLBrace_GussetPlate_HorLength != null)
                MyJoint.LowerLeftBraceGussetPlateHorLength = LLBrace_GussetPlate_HorLength.ToDouble();
            if (LLColCnx_DW_BP_welds_Weld != null)
                MyJoint.LowerLeftConnectorColumnDirectlyWeldedBeamWeld = mDatabase.Welds[LLColCnx_DW_BP_welds_Weld];
            if (LLColCnx_DW_BP_welds_Weld_Size != null)
                MyJoint.LowerLeftConnectorColumnDirectlyWeldedBeamWeldSize = LLColCnx_DW_BP_welds_Weld_Size.ToDouble();
            if (LLBeamCnx_DW_BP_welds_Weld != null)
                MyJoint.LowerLeftConnectorBeamDirectlyWeldedBeamWeld = mDatabase.Welds[LLBeamCnx_DW_BP_welds_Weld];
            if (LLBeamCnx_DW_BP_welds_Weld_Size != null)
                MyJoint.LowerLeftConnectorBeamDirectlyWeldedBeamWeldSize = LLBeamCnx_DW_BP_welds_Weld_Size.ToDouble();
            if (LLColCnx_SP_BP_Leh != null)
                MyJoint.LowerLeftConnectorColumnSinglePlateBeamLeH = LLColCnx_SP_BP_Leh.ToDouble();
            if (LLColCnx_SP_a != null)
                MyJoint.LowerLeftConnectorColumnSinglePlatea = LLColCnx_SP_a.ToDouble();
            if (LLColCnx_SP_SP_welds_Weld != null)
                MyJoint.LowerLeftConnectorColumnSinglePlateSupportWeld = mDatabase.Welds[LLColCnx_SP_SP_welds_Weld];
            if (LLColCnx_SP_SP_welds_Weld_Size != null)
                MyJoint.LowerLeftConnectorColumnSinglePlateSupportWeldSize = LLColCnx_SP_SP_welds_Weld_Size.ToDouble();
            if (LLColCnx_SP_Eccentricity != null)
                MyJoint.LowerLeftConnectorColumnSinglePlateEccentricity = LLColCnx_SP_Eccentricity.ToDouble();
            if (LLColCnx_CA_Angle != null)
                MyJoint.LowerLeftConnectorColumnClipAnglesSection = mDatabase.Sections[LLColCnx_CA_Angle];
            if (LLColCnx_CA_Material != null)
                MyJoint.LowerLeftConnectorColumnClipAnglesMaterial = mDatabase.Materials[LLColCnx_CA_Material];
            MyJoint.LowerLeftConnectorColumnClipAnglesLongSideOnSupport = LLColCnx_CA_LongSideOnSupport;
            if (LLColCnx_CA_Eccentricity != null)
                MyJoint.LowerLeftConnectorColumnClipAnglesEccentricity = LLColCnx_CA_Eccentricity.ToDouble();
            MyJoint.LowerLeftConnectorColumnConnectorWeldedToSupport = LLColCnx_CA_WeldedToSupport;
            if (LLColCnx_CA_Gage != null)
                MyJoint.LowerLeftConnectorColumnClipAnglesGage = LLColCnx_CA_Gage.ToDouble();
            if (LLColCnx_CA_SP_bolts_bolt != null)
                MyJoint.LowerLeftConnectorColumnClipAnglesSupportBolt = mDatabase.Bolts[LLColCnx_CA_SP_bolts_bolt];
            MyJoint.LowerLeftConnectorColumnClipAnglesSupportHoleType = LLColCnx_CA_SP_bolts_bolt_HT;
            MyJoint.LowerLeftConnectorColumnClipAnglesSupportVertSlot = LLColCnx_CA_SP_bolts_bolt_VertSlot;
            MyJoint.LowerLeftConnectorColumnClipAnglesSupportNrow = LLColCnx_CA_SP_bolts_nrow;
            MyJoint.LowerLeftConnectorColumnClipAnglesSupportNcol = LLColCnx_CA_SP_bolts_ncol;
            if (LLColCnx_CA_SP_bolts_spaH != null)
                MyJoint.LowerLeftConnectorColumnClipAnglesSupportSpaH = LLColCnx_CA_SP_bolts_spaH.ToDouble();
            if (LLColCnx_CA_SP_bolts_spaV != null)
                MyJoint.LowerLeftConnectorColumnClipAnglesSupportSpaV = LLColCnx_CA_SP_bolts_spaV.ToDouble();
            if (LLColCnx_CA_SP_Leh != null)
                MyJoint.LowerLeftConnectorColumnClipAnglesSupportLeH = LLColCnx_CA_SP_Leh.ToDouble();
            if (LLColCnx_CA_SP_Lev != null)
                MyJoint.LowerLeftConnectorColumnClipAnglesSupportLeV = LLColCnx_CA_SP_Lev.ToDouble();
            if (LLColCnx_CA_SP_welds_Weld != null)
                MyJoint.LowerLeftConnectorColumnClipAnglesSupportWeld = mDatabase.Welds[LLColCnx_CA_SP_welds_Weld];
            if (LLColCnx_CA_SP_welds_Weld_Size != null)
                MyJoint.LowerLeftConnectorColumnClipAnglesSupportWeldSize = LLColCnx_CA_SP_welds_Weld_Size.ToDouble();
            MyJoint.LowerLeftConnectorColumnClipAnglesWeldedToBeam = LLColCnx_CA_WeldedToBeam;
            if (LLColCnx_CA_BP_bolts_bolt != null)
                MyJoint.LowerLeftConnectorColumnClipAnglesBeamBolt = mDatabase.Bolts[LLColCnx_CA_BP_bolts_bolt];
            MyJoint.LowerLeftConnectorColumnClipAnglesBeamHoleType = LLColCnx_CA_BP_bolts_bolt_HT;
            MyJoint.LowerLeftConnectorColumnClipAnglesBeamVertSlot = LLColCnx_CA_BP_bolts_bolt_VertSlot;
            MyJoint.LowerLeftConnectorColumnClipAnglesBeamNrow = LLColCnx_CA_BP_bolts_nrow;
            MyJoint.LowerLeftConnectorColumnClipAnglesBeamNcol = LLColCnx_CA_BP_bolts_ncol;
            if (LLColCnx_CA_BP_bolts_spaH != null)
                MyJoint.LowerLeftConnectorColumnClipAnglesBeamSpaH = LLColCnx_CA_BP_bolts_spaH.ToDouble();
            if (LLColCnx_CA_BP_bolts_spaV != null)
                MyJoint.LowerLeftConnectorColumnClipAnglesBeamSpaV = LLColCnx_CA_BP_bolts_spaV.ToDouble();
            if (LLColCnx_CA_BP_Leh != null)
                MyJoint.LowerLeftConnectorColumnClipAnglesBeamLeH = LLColCnx_CA_BP_Leh.ToDouble();
            if (LLColCnx_CA_BP_Lev != null)
                MyJoint.LowerLeftConnectorColumnClipAnglesBeamLeV = LLColCnx_CA_BP_Lev.ToDouble();
            if (LLColCnx_CA_BP_welds_Weld != null)
                MyJoint.LowerLeftConnectorColumnClipAnglesBeamWeld = mDatabase.Welds[LLColCnx_CA_BP_welds_Weld];
            if (LLColCnx_CA_BP_welds_Weld_Size != null)
                MyJoint.LowerLeftConnectorColumnClipAnglesBeamWeldSize = LLColCnx_CA_BP_welds_Weld_Size.ToDouble();
            if (LLColCnx_CA_SP_L != null)
                MyJoint.LowerLeftConnectorColumnClipAnglesLength = LLColCnx_CA_SP_L.ToDouble();
            if (LLBeamCnx_SP_tp != null)
                MyJoint.LowerLeftConnectorBeamSinglePlatetp = LLBeamCnx_SP_tp.ToDouble();
            if (LLBeamCnx_SP_Material != null)
                MyJoint.LowerLeftConnectorBeamSinglePlateMaterial = mDatabase.Materials[LLBeamCnx_SP_Material];
            if (LLBeamCnx_SP_BP_bolts_bolt != null)
                MyJoint.LowerLeftConnectorBeamSinglePlateBeamBolt = mDatabase.Bolts[LLBeamCnx_SP_BP_bolts_bolt];
            MyJoint.LowerLeftConnectorBeamSinglePlateBeamHoleType = LLBeamCnx_SP_BP_bolts_bolt_HT;
            MyJoint.LowerLeftConnectorBeamSinglePlateBeamVertSlot = LLBeamCnx_SP_BP_bolts_bolt_VertSlot;
            MyJoint.LowerLeftConnectorBeamSinglePlateBeamNrow = LLBeamCnx_SP_BP_bolts_nrow;
            MyJoint.LowerLeftConnectorBeamSinglePlateBeamNcol = LLBeamCnx_SP_BP_bolts_ncol;
            if (LLBeamCnx_SP_BP_bolts_spaH != null)
                MyJoint.LowerLeftConnectorBeamSinglePlateBeamSpaH = LLBeamCnx_SP_BP_bolts_spaH.ToDouble();
            if (LLBeamCnx_SP_BP_bolts_spaV != null)
                MyJoint.LowerLeftConnectorBeamSinglePlateBeamSpaV = LLBeamCnx_SP_BP_bolts_spaV.ToDouble();
            if (LLBeamCnx_SP_BP_Lev != null)
                MyJoint.LowerLeftConnectorBeamSinglePlateBeamLeV = LLBeamCnx_SP_BP_Lev.ToDouble();
            if (LLBeamCnx_SP_BP_Leh != null)
                MyJoint.LowerLeftConnectorBeamSinglePlateBeamLeH = LLBeamCnx_SP_BP_Leh.ToDouble();
            if (LLBeamCnx_SP_a != null)
                MyJoint.LowerLeftConnectorBeamSinglePlatea = LLBeamCnx_SP_a.ToDouble();
            if (LLBeamCnx_SP_SP_welds_Weld != null)
                MyJoint.LowerLeftConnectorBeamSinglePlateSupportWeld = mDatabase.Welds[LLBeamCnx_SP_SP_welds_Weld];
            if (LLBeamCnx_SP_SP_welds_Weld_Size != null)
                MyJoint.LowerLeftConnectorBeamSinglePlateSupportWeldSize = LLBeamCnx_SP_SP_welds_Weld_Size.ToDouble();
            if (LLBeamCnx_SP_Eccentricity != null)
                MyJoint.LowerLeftConnectorBeamSinglePlateEccentricity = LLBeamCnx_SP_Eccentricity.ToDouble();
            if (LLBeamCnx_CA_Angle != null)
                MyJoint.LowerLeftConnectorBeamClipAnglesSection = mDatabase.Sections[LLBeamCnx_CA_Angle];
            if (LLBeamCnx_CA_Material != null)
                MyJoint.LowerLeftConnectorBeamClipAnglesMaterial = mDatabase.Materials[LLBeamCnx_CA_Material];
            MyJoint.LowerLeftConnectorBeamClipAnglesLongSideOnSupport = LLBeamCnx_CA_LongSideOnSupport;
            if (LLBeamCnx_CA_Eccentricity != null)
                MyJoint.LowerLeftConnectorBeamClipAnglesEccentricity = LLBeamCnx_CA_Eccentricity.ToDouble();
            MyJoint.LowerLeftConnectorBeamConnectorWeldedToSupport = LLBeamCnx_CA_WeldedToSupport;
            if (LLBeamCnx_CA_Gage != null)
                MyJoint.LowerLeftConnectorBeamClipAnglesGage = LLBeamCnx_CA_Gage.ToDouble();
            if (LLBeamCnx_CA_SP_bolts_bolt != null)
                MyJoint.LowerLeftConnectorBeamClipAnglesSupportBolt = mDatabase.Bolts[LLBeamCnx_CA_SP_bolts_bolt];
            MyJoint.LowerLeftConnectorBeamClipAnglesSupportHoleType = LLBeamCnx_CA_SP_bolts_bolt_HT;
            MyJoint.LowerLeftConnectorBeamClipAnglesSupportVertSlot = LLBeamCnx_CA_SP_bolts_bolt_VertSlot;
            MyJoint.LowerLeftConnectorBeamClipAnglesSupportNrow = LLBeamCnx_CA_SP_bolts_nrow;
            MyJoint.LowerLeftConnectorBeamClipAnglesSupportNcol = LLBeamCnx_CA_SP_bolts_ncol;
            if (LLBeamCnx_CA_SP_bolts_spaH != null)
                MyJoint.LowerLeftConnectorBeamClipAnglesSupportSpaH = LLBeamCnx_CA_SP_bolts_spaH.ToDouble();
            if (LLBeamCnx_CA_SP_bolts_spaV != null)
                MyJoint.LowerLeftConnectorBeamClipAnglesSupportSpaV = LLBeamCnx_CA_SP_bolts_spaV.ToDouble();
            if (LLBeamCnx_CA_SP_Leh != null)
                MyJoint.LowerLeftConnectorBeamClipAnglesSupportLeH = LLBeamCnx_CA_SP_Leh.ToDouble();
            if (LLBeamCnx_CA_SP_Lev != null)
                MyJoint.LowerLeftConnectorBeamClipAnglesSupportLeV = LLBeamCnx_CA_SP_Lev.ToDouble();
            if (LLBeamCnx_CA_SP_welds_Weld != null)
                MyJoint.LowerLeftConnectorBeamClipAnglesSupportWeld = mDatabase.Welds[LLBeamCnx_CA_SP_welds_Weld];
            if (LLBeamCnx_CA_SP_welds_Weld_Size != null)
                MyJoint.LowerLeftConnectorBeamClipAnglesSupportWeldSize = LLBeamCnx_CA_SP_welds_Weld_Size.ToDouble();
            MyJoint.LowerLeftConnectorBeamClipAnglesWeldedToBeam = LLBeamCnx_CA_WeldedToBeam;
            if (LLBeamCnx_CA_BP_bolts_bolt != null)
                MyJoint.LowerLeftConnectorBeamClipAnglesBeamBolt = mDatabase.Bolts[LLBeamCnx_CA_BP_bolts_bolt];
            MyJoint.LowerLeftConnectorBeamClipAnglesBeamHoleType = LLBeamCnx_CA_BP_bolts_bolt_HT;
            MyJoint.LowerLeftConnectorBeamClipAnglesBeamVertSlot = LLBeamCnx_CA_BP_bolts_bolt_VertSlot;
            MyJoint.LowerLeftConnectorBeamClipAnglesBeamNrow = LLBeamCnx_CA_BP_bolts_nrow;
            MyJoint.LowerLeftConnectorBeamClipAnglesBeamNcol = LLBeamCnx_CA_BP_bolts_ncol;
            if (LLBeamCnx_CA_BP_bolts_spaH != null)
                MyJoint.LowerLeftConnectorBeamClipAnglesBeamSpaH = LLBeamCnx_CA_BP_bolts_spaH.ToDouble();
            if (LLBeamCnx_CA_BP_bolts_spaV != null)
                MyJoint.LowerLeftConnectorBeamClipAnglesBeamSpaV = LLBeamCnx_CA_BP_bolts_spaV.ToDouble();
            if (LLBeamCnx_CA_BP_Leh != null)
                MyJoint.LowerLeftConnectorBeamClipAnglesBeamLeH = LLBeamCnx_CA_BP_Leh.ToDouble();
            if (LLBeamCnx_CA_BP_Lev != null)
                MyJoint.LowerLeftConnectorBeamClipAnglesBeamLeV = LLBeamCnx_CA_BP_Lev.ToDouble();
            if (LLBeamCnx_CA_BP_welds_Weld != null)
                MyJoint.LowerLeftConnectorBeamClipAnglesBeamWeld = mDatabase.Welds[LLBeamCnx_CA_BP_welds_Weld];
            if (LLBeamCnx_CA_BP_welds_Weld_Size != null)
                MyJoint.LowerLeftConnectorBeamClipAnglesBeamWeldSize = LLBeamCnx_CA_BP_welds_Weld_Size.ToDouble();
            if (LLBeamCnx_CA_SP_L != null)
                MyJoint.LowerLeftConnectorBeamClipAnglesLength = LLBeamCnx_CA_SP_L.ToDouble();
            if (LLColCnx_SP_tp != null)
                MyJoint.LowerLeftConnectorColumnSinglePlatetp = LLColCnx_SP_tp.ToDouble();
            if (LLColCnx_SP_Material != null)
                MyJoint.LowerLeftConnectorColumnSinglePlateMaterial = mDatabase.Materials[LLColCnx_SP_Material];
            if (LLColCnx_SP_BP_bolts_bolt != null)
                MyJoint.LowerLeftConnectorColumnSinglePlateBeamBolt = mDatabase.Bolts[LLColCnx_SP_BP_bolts_bolt];
            MyJoint.LowerLeftConnectorColumnSinglePlateBeamHoleType = LLColCnx_SP_BP_bolts_bolt_HT;
            MyJoint.LowerLeftConnectorColumnSinglePlateBeamVertSlot = LLColCnx_SP_BP_bolts_bolt_VertSlot;
            MyJoint.LowerLeftConnectorColumnSinglePlateBeamNrow = LLColCnx_SP_BP_bolts_nrow;
            MyJoint.LowerLeftConnectorColumnSinglePlateBeamNcol = LLColCnx_SP_BP_bolts_ncol;
            if (LLColCnx_SP_BP_bolts_spaH != null)
                MyJoint.LowerLeftConnectorColumnSinglePlateBeamSpaH = LLColCnx_SP_BP_bolts_spaH.ToDouble();
            if (LLColCnx_SP_BP_bolts_spaV != null)
                MyJoint.LowerLeftConnectorColumnSinglePlateBeamSpaV = LLColCnx_SP_BP_bolts_spaV.ToDouble();
            if (LLColCnx_SP_BP_Lev != null)
                MyJoint.LowerLeftConnectorColumnSinglePlateBeamLeV = LLColCnx_SP_BP_Lev.ToDouble();
            if (LLBrace_s != null)
                MyJoint.LowerLeftBraceSetBack = LLBrace_s.ToDouble();
            if (LowerLeftBraceDirectlyBoltedEndPlateBraceSetback != null)
                MyJoint.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback = LowerLeftBraceDirectlyBoltedEndPlateBraceSetback.ToDouble();
            MyJoint.LowerLeftBraceWithAngles = LLBrace_WithAngles;
            MyJoint.LowerLeftBraceWithPlates = LLBrace_WithPlates;
            MyJoint.LowerLeftBraceDirectlyWelded = LLBrace_DC_Welded;
            MyJoint.LowerLeftBraceDirectlyBoltedEndConnectionType = LLBrace_DC_EndConnectionType;
            MyJoint.LowerLeftBraceDirectlyBoltedEndTeeConnectorType = LLBrace_DC_EndTeeConnectorType;
            if (LLBrace_DC_EndTeeConnectorMaterial != null)
                MyJoint.LowerLeftBraceDirectlyBoltedEndTeeConnectorMaterial = mDatabase.Materials[LLBrace_DC_EndTeeConnectorMaterial];
            if (LLBrace_DC_EndTeeSection != null)
                MyJoint.LowerLeftBraceDirectlyBoltedEndTeeSection = mDatabase.Sections[LLBrace_DC_EndTeeSection];
            if (LLBrace_DC_EndTeePlateThickness != null)
                MyJoint.LowerLeftBraceDirectlyBoltedEndTeePlateThickness = LLBrace_DC_EndTeePlateThickness.ToDouble();
            if (LLBrace_DC_EndFlangePlateThickness != null)
                MyJoint.LowerLeftBraceDirectlyBoltedEndTeeFlangePlateThickness = LLBrace_DC_EndFlangePlateThickness.ToDouble();
            if (LLBrace_DC_EndPlateMaterial != null)
                MyJoint.LowerLeftBraceDirectlyBoltedEndPlateMaterial = mDatabase.Materials[LLBrace_DC_EndPlateMaterial];
            if (LLBrace_DC_EndPlateThickness != null)
                MyJoint.LowerLeftBraceDirectlyBoltedEndPlateThickness = LLBrace_DC_EndPlateThickness.ToDouble();
            if (LLBrace_DC_CoverPlatesMaterial != null)
                MyJoint.LowerLeftBraceDirectlyBoltedCoverPlatesMaterial = mDatabase.Materials[LLBrace_DC_CoverPlatesMaterial];
            if (LLBrace_DC_CoverPlatesSpliceGap != null)
                MyJoint.LowerLeftBraceDirectlyBoltedCoverPlatesSpliceGap = LLBrace_DC_CoverPlatesSpliceGap.ToDouble();
            if (LLBrace_DC_CoverPlatesThickness != null)
                MyJoint.LowerLeftBraceDirectlyBoltedCoverPlatesThickness = LLBrace_DC_CoverPlatesThickness.ToDouble();
            if (LLBrace_DC_EndWeld != null)
                MyJoint.LowerLeftBraceDirectlyBoltedEndWeld = mDatabase.Welds[LLBrace_DC_EndWeld];
            if (LLBrace_DC_EndWeldSize != null)
                MyJoint.LowerLeftBraceDirectlyBoltedEndWeldSize = LLBrace_DC_EndWeldSize.ToDouble();
            MyJoint.LowerLeftBraceDirectlyBoltedTeeStemFlangeWeldType = LLBrace_DC_EndWeldType;
            if (LLBrace_DC_EndTeeStemFlangeWeldSize != null)
                MyJoint.LowerLeftBraceDirectlyBoltedTeeStemFlangeWeldSize = LLBrace_DC_EndTeeStemFlangeWeldSize.ToDouble();
            if (LLBraceDirectlyBoltedEndPlateSlottedWeldLength != null)
                MyJoint.LowerLeftBraceDirectlyBoltedEndPlateSlottedWeldLength = LLBraceDirectlyBoltedEndPlateSlottedWeldLength.ToDouble();
            if (LLBrace_DC_Bolts_bolt != null)
                MyJoint.LowerLeftBraceDirectlyBoltedBolt = mDatabase.Bolts[LLBrace_DC_Bolts_bolt];
            MyJoint.LowerLeftBraceDirectlyBoltedHT = LLBrace_DC_Bolts_bolt_HT;
            MyJoint.LowerLeftBraceDirectlyBoltedVertSlot = LLBrace_DC_Bolts_bolt_VertSlot;
            MyJoint.LowerLeftGussetDirectlyBoltedHoleType = LLGusset_DC_Bolts_bolt_HT;
            MyJoint.LowerLeftGussetDirectlyBoltedSlotDirection = LLGusset_DC_Bolts_bolt_VertSlot;
            MyJoint.LowerLeftBraceDirectlyBoltedNcol = LLBrace_DC_Bolts_ncol;
            MyJoint.LowerLeftBraceDirectlyBoltedNrow = LLBrace_DC_Bolts_nrow;
            if (LLBrace_DC_Bolts_spaH != null)
                MyJoint.LowerLeftBraceDirectlyBoltedSpaH = LLBrace_DC_Bolts_spaH.ToDouble();
            if (LLBrace_DC_Bolts_spaV != null)
                MyJoint.LowerLeftBraceDirectlyBoltedSpaV = LLBrace_DC_Bolts_spaV.ToDouble();
            if (LLBrace_DC_Leh != null)
                MyJoint.LowerLeftBraceDirectlyBoltedLeH = LLBrace_DC_Leh.ToDouble();
            if (LLBrace_DC_Lev != null)
                MyJoint.LowerLeftBraceDirectlyBoltedLeV = LLBrace_DC_Lev.ToDouble();
            if (LLBrace_DC_TieRod_PlateMaterial != null)
                MyJoint.LowerLeftBraceDirectlyBoltedTieRodPlateMaterial = mDatabase.Materials[LLBrace_DC_TieRod_PlateMaterial];
            if (LLBrace_DC_TieRod_PlateThickness != null)
                MyJoint.LowerLeftBraceDirectlyBoltedTieRodPlateThickness = LLBrace_DC_TieRod_PlateThickness.ToDouble();
            if (LLBrace_DC_TieRod_Setback != null)
                MyJoint.LowerLeftBraceDirectlyBoltedTieRodSetback = LLBrace_DC_TieRod_Setback.ToDouble();
            if (LLBrace_DC_TieRod_Weld != null)
                MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeld = mDatabase.Welds[LLBrace_DC_TieRod_Weld];
            if (LLBrace_DC_TieRod_WeldSize != null)
                MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeldSize = LLBrace_DC_TieRod_WeldSize.ToDouble();
            if (LLBrace_DC_TieRod_WeldLength != null)
                MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeldLength = LLBrace_DC_TieRod_WeldLength.ToDouble();
            if (LLBrace_FlattenedEndClearance != null)
                MyJoint.LowerLeftBraceDirectlyBoltedFlattenedEndClearance = LLBrace_FlattenedEndClearance.ToDouble();
            if (LLBrace_DC_Toe_L != null)
                MyJoint.LowerLeftBraceDirectlyWeldedToeL = LLBrace_DC_Toe_L.ToDouble();
            if (LLBrace_DC_Heel_L != null)
                MyJoint.LowerLeftBraceDirectlyWeldedHeelL = LLBrace_DC_Heel_L.ToDouble();
            if (LLBrace_DC_Weld != null)
                MyJoint.LowerLeftBraceDirectlyWeldedWeld = mDatabase.Welds[LLBrace_DC_Weld];
            if (LLBrace_DC_Weld_Size != null)
                MyJoint.LowerLeftBraceDirectlyWeldedWeldSize = LLBrace_DC_Weld_Size.ToDouble();
            if (LLBrace_DC_s != null)
                MyJoint.LowerLeftDirectlyWeldedSetBack = LLBrace_DC_s.ToDouble();
            if (LLBrace_Claw_Angle != null)
                MyJoint.LowerLeftBraceClawAnglesSection = mDatabase.Sections[LLBrace_Claw_Angle];
            if (LLBrace_Claw_Material != null)
                MyJoint.LowerLeftBraceClawAnglesMaterial = mDatabase.Materials[LLBrace_Claw_Material];
            MyJoint.LowerLeftBraceClawAnglesLongSideOverGusset = LLBrace_Claw_LSOGus;
            if (LLBrace_Claw_Bolts_bolt != null)
                MyJoint.LowerLeftBraceClawAnglesBolt = mDatabase.Bolts[LLBrace_Claw_Bolts_bolt];
            MyJoint.LowerLeftBraceClawAnglesNrow = LLBrace_Claw_Bolts_nrow;
            if (LLBrace_Claw_Gage != null)
                MyJoint.LowerLeftBraceClawAnglesGage = LLBrace_Claw_Gage.ToDouble();
            if (LLBrace_Claw_Bolts_spaV != null)
                MyJoint.LowerLeftBraceClawAnglesSpaH = LLBrace_Claw_Bolts_spaV.ToDouble();
            MyJoint.LowerLeftBraceClawAnglesHT = LLBrace_Claw_Bolts_bolt_HT;
            MyJoint.LowerLeftBraceClawAnglesVertSlot = LLBrace_Claw_Bolts_bolt_VertSlot;
            if (LLBrace_Claw_Leh != null)
                MyJoint.LowerLeftBraceClawAnglesLeH = LLBrace_Claw_Leh.ToDouble();
            if (LLBrace_Claw_Lev != null)
                MyJoint.LowerLeftBraceClawAnglesLeV = LLBrace_Claw_Lev.ToDouble();
            if (LLBrace_Claw_Ecc != null)
                MyJoint.LowerLeftBraceClawAnglesEccentricity = LLBrace_Claw_Ecc.ToDouble();
            if (LLBrace_Splice_Material != null)
                MyJoint.LowerLeftBraceSplicePlatesMaterial = mDatabase.Materials[LLBrace_Splice_Material];
            if (LLBrace_Splice_Bolts_bolt != null)
                MyJoint.LowerLeftBraceSplicePlatesBolt = mDatabase.Bolts[LLBrace_Splice_Bolts_bolt];
            MyJoint.LowerLeftBraceSplicePlatesNcol = LLBrace_Splice_Bolts_ncol;
            MyJoint.LowerLeftBraceSplicePlatesNrow = LLBrace_Splice_Bolts_nrow;
            if (LLBrace_Splice_Bolts_spaH != null)
                MyJoint.LowerLeftBraceSplicePlatesSpaH = LLBrace_Splice_Bolts_spaH.ToDouble();
            if (LLBrace_Splice_Bolts_spaV != null)
                MyJoint.LowerLeftBraceSplicePlatesSpaV = LLBrace_Splice_Bolts_spaV.ToDouble();
            if (LLBrace_Splice_Leh != null)
                MyJoint.LowerLeftBraceSplicePlatesLeH = LLBrace_Splice_Leh.ToDouble();
            if (LLBrace_Splice_Lev != null)
                MyJoint.LowerLeftBraceSplicePlatesLeV = LLBrace_Splice_Lev.ToDouble();
            if (LLBrace_Splice_t != null)
                MyJoint.LowerLeftBraceSplicePlatesT = LLBrace_Splice_t.ToDouble();
            MyJoint.LowerLeftBraceSplicePlatesHT = LLBrace_Splice_Bolts_bolt_HT;
            MyJoint.LowerLeftBraceSplicePlatesVertSlot = LLBrace_Splice_Bolts_bolt_VertSlot;
            MyJoint.LowerLeftBraceSplicePlatesDouble = LLBrace_Splice_Double;
            if (LLBrace_Splice_Ecc != null)
                MyJoint.LowerLeftBraceSplicePlatesEccentricity = LLBrace_Splice_Ecc.ToDouble();
            if (LRBrace_GussetPlate_t != null)
                MyJoint.LowerRightBraceGussetPlatet = LRBrace_GussetPlate_t.ToDouble();
            if (LRBrace_GussetPlate_Material != null)
                MyJoint.LowerRightBraceGussetPlateMaterial = mDatabase.Materials[LRBrace_GussetPlate_Material];
            if (LRBrace_GussetPlate_VerLength != null)
                MyJoint.LowerRightBraceGussetPlateVerLength = LRBrace_GussetPlate_VerLength.ToDouble();
            if (LRBrace_GussetPlate_HorLength != null)
                MyJoint.LowerRightBraceGussetPlateHorLength = LRBrace_GussetPlate_HorLength.ToDouble();
            if (LRColCnx_DW_BP_welds_Weld != null)
                MyJoint.LowerRightConnectorColumnDirectlyWeldedBeamWeld = mDatabase.Welds[LRColCnx_DW_BP_welds_Weld];
            if (LRColCnx_DW_BP_welds_Weld_Size != null)
                MyJoint.LowerRightConnectorColumnDirectlyWeldedBeamWeldSize = LRColCnx_DW_BP_welds_Weld_Size.ToDouble();
            if (LRBeamCnx_DW_BP_welds_Weld != null)
                MyJoint.LowerRightConnectorBeamDirectlyWeldedBeamWeld = mDatabase.Welds[LRBeamCnx_DW_BP_welds_Weld];
            if (LRBeamCnx_DW_BP_welds_Weld_Size != null)
                MyJoint.LowerRightConnectorBeamDirectlyWeldedBeamWeldSize = LRBeamCnx_DW_BP_welds_Weld_Size.ToDouble();
            if (LRColCnx_SP_tp != null)
                MyJoint.LowerRightConnectorColumnSinglePlatetp = LRColCnx_SP_tp.ToDouble();
            if (LRColCnx_SP_Material != null)
                MyJoint.LowerRightConnectorColumnSinglePlateMaterial = mDatabase.Materials[LRColCnx_SP_Material];
            if (LRColCnx_SP_BP_bolts_bolt != null)
                MyJoint.LowerRightConnectorColumnSinglePlateBeamBolt = mDatabase.Bolts[LRColCnx_SP_BP_bolts_bolt];
            MyJoint.LowerRightConnectorColumnSinglePlateBeamHoleType = LRColCnx_SP_BP_bolts_bolt_HT;
            MyJoint.LowerRightConnectorColumnSinglePlateBeamVertSlot = LRColCnx_SP_BP_bolts_bolt_VertSlot;
            MyJoint.LowerRightConnectorColumnSinglePlateBeamNrow = LRColCnx_SP_BP_bolts_nrow;
            MyJoint.LowerRightConnectorColumnSinglePlateBeamNcol = LRColCnx_SP_BP_bolts_ncol;
            if (LRColCnx_SP_BP_bolts_spaH != null)
                MyJoint.LowerRightConnectorColumnSinglePlateBeamSpaH = LRColCnx_SP_BP_bolts_spaH.ToDouble();
            if (LRColCnx_SP_BP_bolts_spaV != null)
                MyJoint.LowerRightConnectorColumnSinglePlateBeamSpaV = LRColCnx_SP_BP_bolts_spaV.ToDouble();
            if (LRColCnx_SP_BP_Lev != null)
                MyJoint.LowerRightConnectorColumnSinglePlateBeamLeV = LRColCnx_SP_BP_Lev.ToDouble();
            if (LRColCnx_SP_BP_Leh != null)
                MyJoint.LowerRightConnectorColumnSinglePlateBeamLeH = LRColCnx_SP_BP_Leh.ToDouble();
            if (LRColCnx_SP_a != null)
                MyJoint.LowerRightConnectorColumnSinglePlatea = LRColCnx_SP_a.ToDouble();
            if (LRColCnx_SP_SP_welds_Weld != null)
                MyJoint.LowerRightConnectorColumnSinglePlateSupportWeld = mDatabase.Welds[LRColCnx_SP_SP_welds_Weld];
            if (LRColCnx_SP_SP_welds_Weld_Size != null)
                MyJoint.LowerRightConnectorColumnSinglePlateSupportWeldSize = LRColCnx_SP_SP_welds_Weld_Size.ToDouble();
            if (LRColCnx_SP_Eccentricity != null)
                MyJoint.LowerRightConnectorColumnSinglePlateEccentricity = LRColCnx_SP_Eccentricity.ToDouble();
            if (LRColCnx_CA_Angle != null)
                MyJoint.LowerRightConnectorColumnClipAnglesSection = mDatabase.Sections[LRColCnx_CA_Angle];
            if (LRColCnx_CA_Material != null)
                MyJoint.LowerRightConnectorColumnClipAnglesMaterial = mDatabase.Materials[LRColCnx_CA_Material];
            MyJoint.LowerRightConnectorColumnClipAnglesLongSideOnSupport = LRColCnx_CA_LongSideOnSupport;
            if (LRColCnx_CA_Eccentricity != null)
                MyJoint.LowerRightConnectorColumnClipAnglesEccentricity = LRColCnx_CA_Eccentricity.ToDouble();
            MyJoint.LowerRightConnectorColumnConnectorWeldedToSupport = LRColCnx_CA_WeldedToSupport;
            if (LRColCnx_CA_Gage != null)
                MyJoint.LowerRightConnectorColumnClipAnglesGage = LRColCnx_CA_Gage.ToDouble();
            if (LRColCnx_CA_SP_bolts_bolt != null)
                MyJoint.LowerRightConnectorColumnClipAnglesSupportBolt = mDatabase.Bolts[LRColCnx_CA_SP_bolts_bolt];
            MyJoint.LowerRightConnectorColumnClipAnglesSupportHoleType = LRColCnx_CA_SP_bolts_bolt_HT;
            MyJoint.LowerRightConnectorColumnClipAnglesSupportVertSlot = LRColCnx_CA_SP_bolts_bolt_VertSlot;
            MyJoint.LowerRightConnectorColumnClipAnglesSupportNrow = LRColCnx_CA_SP_bolts_nrow;
            MyJoint.LowerRightConnectorColumnClipAnglesSupportNcol = LRColCnx_CA_SP_bolts_ncol;
            if (LRColCnx_CA_SP_bolts_spaH != null)
                MyJoint.LowerRightConnectorColumnClipAnglesSupportSpaH = LRColCnx_CA_SP_bolts_spaH.ToDouble();
            if (LRColCnx_CA_SP_bolts_spaV != null)
                MyJoint.LowerRightConnectorColumnClipAnglesSupportSpaV = LRColCnx_CA_SP_bolts_spaV.ToDouble();
            if (LRColCnx_CA_SP_Leh != null)
                MyJoint.LowerRightConnectorColumnClipAnglesSupportLeH = LRColCnx_CA_SP_Leh.ToDouble();
            if (LRColCnx_CA_SP_Lev != null)
                MyJoint.LowerRightConnectorColumnClipAnglesSupportLeV = LRColCnx_CA_SP_Lev.ToDouble();
            if (LRColCnx_CA_SP_welds_Weld != null)
                MyJoint.LowerRightConnectorColumnClipAnglesSupportWeld = mDatabase.Welds[LRColCnx_CA_SP_welds_Weld];
            if (LRColCnx_CA_SP_welds_Weld_Size != null)
                MyJoint.LowerRightConnectorColumnClipAnglesSupportWeldSize = LRColCnx_CA_SP_welds_Weld_Size.ToDouble();
            MyJoint.LowerRightConnectorColumnClipAnglesWeldedToBeam = LRColCnx_CA_WeldedToBeam;
            if (LRColCnx_CA_BP_bolts_bolt != null)
                MyJoint.LowerRightConnectorColumnClipAnglesBeamBolt = mDatabase.Bolts[LRColCnx_CA_BP_bolts_bolt];
            MyJoint.LowerRightConnectorColumnClipAnglesBeamHoleType = LRColCnx_CA_BP_bolts_bolt_HT;
            MyJoint.LowerRightConnectorColumnClipAnglesBeamVertSlot = LRColCnx_CA_BP_bolts_bolt_VertSlot;
            MyJoint.LowerRightConnectorColumnClipAnglesBeamNrow = LRColCnx_CA_BP_bolts_nrow;
            MyJoint.LowerRightConnectorColumnClipAnglesBeamNcol = LRColCnx_CA_BP_bolts_ncol;
            if (LRColCnx_CA_BP_bolts_spaH != null)
                MyJoint.LowerRightConnectorColumnClipAnglesBeamSpaH = LRColCnx_CA_BP_bolts_spaH.ToDouble();
            if (LRColCnx_CA_BP_bolts_spaV != null)
                MyJoint.LowerRightConnectorColumnClipAnglesBeamSpaV = LRColCnx_CA_BP_bolts_spaV.ToDouble();
            if (LRColCnx_CA_BP_Leh != null)
                MyJoint.LowerRightConnectorColumnClipAnglesBeamLeH = LRColCnx_CA_BP_Leh.ToDouble();
            if (LRColCnx_CA_BP_Lev != null)
                MyJoint.LowerRightConnectorColumnClipAnglesBeamLeV = LRColCnx_CA_BP_Lev.ToDouble();
            if (LRColCnx_CA_BP_welds_Weld != null)
                MyJoint.LowerRightConnectorColumnClipAnglesBeamWeld = mDatabase.Welds[LRColCnx_CA_BP_welds_Weld];
            if (LRColCnx_CA_BP_welds_Weld_Size != null)
                MyJoint.LowerRightConnectorColumnClipAnglesBeamWeldSize = LRColCnx_CA_BP_welds_Weld_Size.ToDouble();
            if (LRColCnx_CA_SP_L != null)
                MyJoint.LowerRightConnectorColumnClipAnglesLength = LRColCnx_CA_SP_L.ToDouble();
            if (LRBeamCnx_SP_tp != null)
                MyJoint.LowerRightConnectorBeamSinglePlatetp = LRBeamCnx_SP_tp.ToDouble();
            if (LRBeamCnx_SP_Material != null)
                MyJoint.LowerRightConnectorBeamSinglePlateMaterial = mDatabase.Materials[LRBeamCnx_SP_Material];
            if (LRBeamCnx_SP_BP_bolts_bolt != null)
                MyJoint.LowerRightConnectorBeamSinglePlateBeamBolt = mDatabase.Bolts[LRBeamCnx_SP_BP_bolts_bolt];
            MyJoint.LowerRightConnectorBeamSinglePlateBeamHoleType = LRBeamCnx_SP_BP_bolts_bolt_HT;
            MyJoint.LowerRightConnectorBeamSinglePlateBeamVertSlot = LRBeamCnx_SP_BP_bolts_bolt_VertSlot;
            MyJoint.LowerRightConnectorBeamSinglePlateBeamNrow = LRBeamCnx_SP_BP_bolts_nrow;
            MyJoint.LowerRightConnectorBeamSinglePlateBeamNcol = LRBeamCnx_SP_BP_bolts_ncol;
            if (LRBeamCnx_SP_BP_bolts_spaH != null)
                MyJoint.LowerRightConnectorBeamSinglePlateBeamSpaH = LRBeamCnx_SP_BP_bolts_spaH.ToDouble();
            if (LRBeamCnx_SP_BP_bolts_spaV != null)
                MyJoint.LowerRightConnectorBeamSinglePlateBeamSpaV = LRBeamCnx_SP_BP_bolts_spaV.ToDouble();
            if (LRBeamCnx_SP_BP_Lev != null)
                MyJoint.LowerRightConnectorBeamSinglePlateBeamLeV = LRBeamCnx_SP_BP_Lev.ToDouble();
            if (LRBeamCnx_SP_BP_Leh != null)
                MyJoint.LowerRightConnectorBeamSinglePlateBeamLeH = LRBeamCnx_SP_BP_Leh.ToDouble();
            if (LRBeamCnx_SP_a != null)
                MyJoint.LowerRightConnectorBeamSinglePlatea = LRBeamCnx_SP_a.ToDouble();
            if (LRBeamCnx_SP_SP_welds_Weld != null)
                MyJoint.LowerRightConnectorBeamSinglePlateSupportWeld = mDatabase.Welds[LRBeamCnx_SP_SP_welds_Weld];
            if (LRBeamCnx_SP_SP_welds_Weld_Size != null)
                MyJoint.LowerRightConnectorBeamSinglePlateSupportWeldSize = LRBeamCnx_SP_SP_welds_Weld_Size.ToDouble();
            if (LRBeamCnx_SP_Eccentricity != null)
                MyJoint.LowerRightConnectorBeamSinglePlateEccentricity = LRBeamCnx_SP_Eccentricity.ToDouble();
            if (LRBeamCnx_CA_Angle != null)
                MyJoint.LowerRightConnectorBeamClipAnglesSection = mDatabase.Sections[LRBeamCnx_CA_Angle];
            if (LRBeamCnx_CA_Material != null)
                MyJoint.LowerRightConnectorBeamClipAnglesMaterial = mDatabase.Materials[LRBeamCnx_CA_Material];
            MyJoint.LowerRightConnectorBeamClipAnglesLongSideOnSupport = LRBeamCnx_CA_LongSideOnSupport;
            if (LRBeamCnx_CA_Eccentricity != null)
                MyJoint.LowerRightConnectorBeamClipAnglesEccentricity = LRBeamCnx_CA_Eccentricity.ToDouble();
            MyJoint.LowerRightConnectorBeamConnectorWeldedToSupport = LRBeamCnx_CA_WeldedToSupport;
            if (LRBeamCnx_CA_Gage != null)
                MyJoint.LowerRightConnectorBeamClipAnglesGage = LRBeamCnx_CA_Gage.ToDouble();
            if (LRBeamCnx_CA_SP_bolts_bolt != null)
                MyJoint.LowerRightConnectorBeamClipAnglesSupportBolt = mDatabase.Bolts[LRBeamCnx_CA_SP_bolts_bolt];
            MyJoint.LowerRightConnectorBeamClipAnglesSupportHoleType = LRBeamCnx_CA_SP_bolts_bolt_HT;
            MyJoint.LowerRightConnectorBeamClipAnglesSupportVertSlot = LRBeamCnx_CA_SP_bolts_bolt_VertSlot;
            MyJoint.LowerRightConnectorBeamClipAnglesSupportNrow = LRBeamCnx_CA_SP_bolts_nrow;
            MyJoint.LowerRightConnectorBeamClipAnglesSupportNcol = LRBeamCnx_CA_SP_bolts_ncol;
            if (LRBeamCnx_CA_SP_bolts_spaH != null)
                MyJoint.LowerRightConnectorBeamClipAnglesSupportSpaH = LRBeamCnx_CA_SP_bolts_spaH.ToDouble();
            if (LRBeamCnx_CA_SP_bolts_spaV != null)
                MyJoint.LowerRightConnectorBeamClipAnglesSupportSpaV = LRBeamCnx_CA_SP_bolts_spaV.ToDouble();
            if (LRBeamCnx_CA_SP_Leh != null)
                MyJoint.LowerRightConnectorBeamClipAnglesSupportLeH = LRBeamCnx_CA_SP_Leh.ToDouble();
            if (LRBeamCnx_CA_SP_Lev != null)
                MyJoint.LowerRightConnectorBeamClipAnglesSupportLeV = LRBeamCnx_CA_SP_Lev.ToDouble();
            if (LRBeamCnx_CA_SP_welds_Weld != null)
                MyJoint.LowerRightConnectorBeamClipAnglesSupportWeld = mDatabase.Welds[LRBeamCnx_CA_SP_welds_Weld];
            if (LRBeamCnx_CA_SP_welds_Weld_Size != null)
                MyJoint.LowerRightConnectorBeamClipAnglesSupportWeldSize = LRBeamCnx_CA_SP_welds_Weld_Size.ToDouble();
            MyJoint.LowerRightConnectorBeamClipAnglesWeldedToBeam = LRBeamCnx_CA_WeldedToBeam;
            if (LRBeamCnx_CA_BP_bolts_bolt != null)
                MyJoint.LowerRightConnectorBeamClipAnglesBeamBolt = mDatabase.Bolts[LRBeamCnx_CA_BP_bolts_bolt];
            MyJoint.LowerRightConnectorBeamClipAnglesBeamHoleType = LRBeamCnx_CA_BP_bolts_bolt_HT;
            MyJoint.LowerRightConnectorBeamClipAnglesBeamVertSlot = LRBeamCnx_CA_BP_bolts_bolt_VertSlot;
            MyJoint.LowerRightConnectorBeamClipAnglesBeamNrow = LRBeamCnx_CA_BP_bolts_nrow;
            MyJoint.LowerRightConnectorBeamClipAnglesBeamNcol = LRBeamCnx_CA_BP_bolts_ncol;
            if (LRBeamCnx_CA_BP_bolts_spaH != null)
                MyJoint.LowerRightConnectorBeamClipAnglesBeamSpaH = LRBeamCnx_CA_BP_bolts_spaH.ToDouble();
            if (LRBeamCnx_CA_BP_bolts_spaV != null)
                MyJoint.LowerRightConnectorBeamClipAnglesBeamSpaV = LRBeamCnx_CA_BP_bolts_spaV.ToDouble();
            if (LRBeamCnx_CA_BP_Leh != null)
                MyJoint.LowerRightConnectorBeamClipAnglesBeamLeH = LRBeamCnx_CA_BP_Leh.ToDouble();
            if (LRBeamCnx_CA_BP_Lev != null)
                MyJoint.LowerRightConnectorBeamClipAnglesBeamLeV = LRBeamCnx_CA_BP_Lev.ToDouble();
            if (LRBeamCnx_CA_BP_welds_Weld != null)
                MyJoint.LowerRightConnectorBeamClipAnglesBeamWeld = mDatabase.Welds[LRBeamCnx_CA_BP_welds_Weld];
            if (LRBeamCnx_CA_BP_welds_Weld_Size != null)
                MyJoint.LowerRightConnectorBeamClipAnglesBeamWeldSize = LRBeamCnx_CA_BP_welds_Weld_Size.ToDouble();
            if (LRBeamCnx_CA_SP_L != null)
                MyJoint.LowerRightConnectorBeamClipAnglesLength = LRBeamCnx_CA_SP_L.ToDouble();
            if (LRBrace_s != null)
                MyJoint.LowerRightBraceSetBack = LRBrace_s.ToDouble();
            if (LowerRightBraceDirectlyBoltedEndPlateBraceSetback != null)
                MyJoint.LowerRightBraceDirectlyBoltedEndPlateBraceSetback = LowerRightBraceDirectlyBoltedEndPlateBraceSetback.ToDouble();
            MyJoint.LowerRightBraceWithAngles = LRBrace_WithAngles;
            MyJoint.LowerRightBraceWithPlates = LRBrace_WithPlates;
            MyJoint.LowerRightBraceDirectlyWelded = LRBrace_DC_Welded;
            MyJoint.LowerRightBraceDirectlyBoltedEndConnectionType = LRBrace_DC_EndConnectionType;
            MyJoint.LowerRightBraceDirectlyBoltedEndTeeConnectorType = LRBrace_DC_EndTeeConnectorType;
            if (LRBrace_DC_EndTeeConnectorMaterial != null)
                MyJoint.LowerRightBraceDirectlyBoltedEndTeeConnectorMaterial = mDatabase.Materials[LRBrace_DC_EndTeeConnectorMaterial];
            if (LRBrace_DC_EndTeeSection != null)
                MyJoint.LowerRightBraceDirectlyBoltedEndTeeSection = mDatabase.Sections[LRBrace_DC_EndTeeSection];
            if (LRBrace_DC_EndTeePlateThickness != null)
                MyJoint.LowerRightBraceDirectlyBoltedEndTeePlateThickness = LRBrace_DC_EndTeePlateThickness.ToDouble();
            if (LRBrace_DC_EndFlangePlateThickness != null)
                MyJoint.LowerRightBraceDirectlyBoltedEndTeeFlangePlateThickness = LRBrace_DC_EndFlangePlateThickness.ToDouble();
            if (LRBrace_DC_EndPlateMaterial != null)
                MyJoint.LowerRightBraceDirectlyBoltedEndPlateMaterial = mDatabase.Materials[LRBrace_DC_EndPlateMaterial];
            if (LRBrace_DC_EndPlateThickness != null)
                MyJoint.LowerRightBraceDirectlyBoltedEndPlateThickness = LRBrace_DC_EndPlateThickness.ToDouble();
            if (LRBrace_DC_CoverPlatesMaterial != null)
                MyJoint.LowerRightBraceDirectlyBoltedCoverPlatesMaterial = mDatabase.Materials[LRBrace_DC_CoverPlatesMaterial];
            if (LRBrace_DC_CoverPlatesSpliceGap != null)
                MyJoint.LowerRightBraceDirectlyBoltedCoverPlatesSpliceGap = LRBrace_DC_CoverPlatesSpliceGap.ToDouble();
            if (LRBrace_DC_CoverPlatesThickness != null)
                MyJoint.LowerRightBraceDirectlyBoltedCoverPlatesThickness = LRBrace_DC_CoverPlatesThickness.ToDouble();
            if (LRBrace_DC_EndWeld != null)
                MyJoint.LowerRightBraceDirectlyBoltedEndWeld = mDatabase.Welds[LRBrace_DC_EndWeld];
            if (LRBrace_DC_EndWeldSize != null)
                MyJoint.LowerRightBraceDirectlyBoltedEndWeldSize = LRBrace_DC_EndWeldSize.ToDouble();
            MyJoint.LowerRightBraceDirectlyBoltedTeeStemFlangeWeldType = LRBrace_DC_EndWeldType;
            if (LRBrace_DC_EndTeeStemFlangeWeldSize != null)
                MyJoint.LowerRightBraceDirectlyBoltedTeeStemFlangeWeldSize = LRBrace_DC_EndTeeStemFlangeWeldSize.ToDouble();
            if (LRBraceDirectlyBoltedEndPlateSlottedWeldLength != null)
                MyJoint.LowerRightBraceDirectlyBoltedEndPlateSlottedWeldLength = LRBraceDirectlyBoltedEndPlateSlottedWeldLength.ToDouble();
            if (LRBrace_DC_Bolts_bolt != null)
                MyJoint.LowerRightBraceDirectlyBoltedBolt = mDatabase.Bolts[LRBrace_DC_Bolts_bolt];
            MyJoint.LowerRightBraceDirectlyBoltedHT = LRBrace_DC_Bolts_bolt_HT;
            MyJoint.LowerRightBraceDirectlyBoltedVertSlot = LRBrace_DC_Bolts_bolt_VertSlot;
            MyJoint.LowerRightGussetDirectlyBoltedHoleType = LRGusset_DC_Bolts_bolt_HT;
            MyJoint.LowerRightGussetDirectlyBoltedSlotDirection = LRGusset_DC_Bolts_bolt_VertSlot;
            MyJoint.LowerRightBraceDirectlyBoltedNcol = LRBrace_DC_Bolts_ncol;
            MyJoint.LowerRightBraceDirectlyBoltedNrow = LRBrace_DC_Bolts_nrow;
            if (LRBrace_DC_Bolts_spaH != null)
                MyJoint.LowerRightBraceDirectlyBoltedSpaH = LRBrace_DC_Bolts_spaH.ToDouble();
            if (LRBrace_DC_Bolts_spaV != null)
                MyJoint.LowerRightBraceDirectlyBoltedSpaV = LRBrace_DC_Bolts_spaV.ToDouble();
            if (LRBrace_DC_Leh != null)
                MyJoint.LowerRightBraceDirectlyBoltedLeH = LRBrace_DC_Leh.ToDouble();
            if (LRBrace_DC_Lev != null)
                MyJoint.LowerRightBraceDirectlyBoltedLeV = LRBrace_DC_Lev.ToDouble();
            if (LRBrace_DC_TieRod_PlateMaterial != null)
                MyJoint.LowerRightBraceDirectlyBoltedTieRodPlateMaterial = mDatabase.Materials[LRBrace_DC_TieRod_PlateMaterial];
            if (LRBrace_DC_TieRod_PlateThickness != null)
                MyJoint.LowerRightBraceDirectlyBoltedTieRodPlateThickness = LRBrace_DC_TieRod_PlateThickness.ToDouble();
            if (LRBrace_DC_TieRod_Setback != null)
                MyJoint.LowerRightBraceDirectlyBoltedTieRodSetback = LRBrace_DC_TieRod_Setback.ToDouble();
            if (LRBrace_DC_TieRod_Weld != null)
                MyJoint.LowerRightBraceDirectlyBoltedTieRodWeld = mDatabase.Welds[LRBrace_DC_TieRod_Weld];
            if (LRBrace_DC_TieRod_WeldSize != null)
                MyJoint.LowerRightBraceDirectlyBoltedTieRodWeldSize = LRBrace_DC_TieRod_WeldSize.ToDouble();
            if (LRBrace_DC_TieRod_WeldLength != null)
                MyJoint.LowerRightBraceDirectlyBoltedTieRodWeldLength = LRBrace_DC_TieRod_WeldLength.ToDouble();
            if (LRBrace_FlattenedEndClearance != null)
                MyJoint.LowerRightBraceDirectlyBoltedFlattenedEndClearance = LRBrace_FlattenedEndClearance.ToDouble();
            if (LRBrace_DC_Toe_L != null)
                MyJoint.LowerRightBraceDirectlyWeldedToeL = LRBrace_DC_Toe_L.ToDouble();
            if (LRBrace_DC_Heel_L != null)
                MyJoint.LowerRightBraceDirectlyWeldedHeelL = LRBrace_DC_Heel_L.ToDouble();
            if (LRBrace_DC_Weld != null)
                MyJoint.LowerRightBraceDirectlyWeldedWeld = mDatabase.Welds[LRBrace_DC_Weld];
            if (LRBrace_DC_Weld_Size != null)
                MyJoint.LowerRightBraceDirectlyWeldedWeldSize = LRBrace_DC_Weld_Size.ToDouble();
            if (LRBrace_DC_s != null)
                MyJoint.LowerRightDirectlyWeldedSetBack = LRBrace_DC_s.ToDouble();
            if (LRBrace_Claw_Angle != null)
                MyJoint.LowerRightBraceClawAnglesSection = mDatabase.Sections[LRBrace_Claw_Angle];
            if (LRBrace_Claw_Material != null)
                MyJoint.LowerRightBraceClawAnglesMaterial = mDatabase.Materials[LRBrace_Claw_Material];
            MyJoint.LowerRightBraceClawAnglesLongSideOverGusset = LRBrace_Claw_LSOGus;
            if (LRBrace_Claw_Bolts_bolt != null)
                MyJoint.LowerRightBraceClawAnglesBolt = mDatabase.Bolts[LRBrace_Claw_Bolts_bolt];
            MyJoint.LowerRightBraceClawAnglesNrow = LRBrace_Claw_Bolts_nrow;
            if (LRBrace_Claw_Gage != null)
                MyJoint.LowerRightBraceClawAnglesGage = LRBrace_Claw_Gage.ToDouble();
            if (LRBrace_Claw_Bolts_spaV != null)
                MyJoint.LowerRightBraceClawAnglesSpaH = LRBrace_Claw_Bolts_spaV.ToDouble();
            MyJoint.LowerRightBraceClawAnglesHT = LRBrace_Claw_Bolts_bolt_HT;
            MyJoint.LowerRightBraceClawAnglesVertSlot = LRBrace_Claw_Bolts_bolt_VertSlot;
            if (LRBrace_Claw_Leh != null)
                MyJoint.LowerRightBraceClawAnglesLeH = LRBrace_Claw_Leh.ToDouble();
            if (LRBrace_Claw_Lev != null)
                MyJoint.LowerRightBraceClawAnglesLeV = LRBrace_Claw_Lev.ToDouble();
            if (LRBrace_Claw_Ecc != null)
                MyJoint.LowerRightBraceClawAnglesEccentricity = LRBrace_Claw_Ecc.ToDouble();
            if (LRBrace_Splice_Material != null)
                MyJoint.LowerRightBraceSplicePlatesMaterial = mDatabase.Materials[LRBrace_Splice_Material];
            if (LRBrace_Splice_Bolts_bolt != null)
                MyJoint.LowerRightBraceSplicePlatesBolt = mDatabase.Bolts[LRBrace_Splice_Bolts_bolt];
            MyJoint.LowerRightBraceSplicePlatesNcol = LRBrace_Splice_Bolts_ncol;
            MyJoint.LowerRightBraceSplicePlatesNrow = LRBrace_Splice_Bolts_nrow;
            if (LRBrace_Splice_Bolts_spaH != null)
                MyJoint.LowerRightBraceSplicePlatesSpaH = LRBrace_Splice_Bolts_spaH.ToDouble();
            if (LRBrace_Splice_Bolts_spaV != null)
                MyJoint.LowerRightBraceSplicePlatesSpaV = LRBrace_Splice_Bolts_spaV.ToDouble();
            if (LRBrace_Splice_Leh != null)
                MyJoint.LowerRightBraceSplicePlatesLeH = LRBrace_Splice_Leh.ToDouble();
            if (LRBrace_Splice_Lev != null)
                MyJoint.LowerRightBraceSplicePlatesLeV = LRBrace_Splice_Lev.ToDouble();
            if (LRBrace_Splice_t != null)
                MyJoint.LowerRightBraceSplicePlatesT = LRBrace_Splice_t.ToDouble();
            MyJoint.LowerRightBraceSplicePlatesHT = LRBrace_Splice_Bolts_bolt_HT;
            MyJoint.LowerRightBraceSplicePlatesVertSlot = LRBrace_Splice_Bolts_bolt_VertSlot;
            MyJoint.LowerRightBraceSplicePlatesDouble = LRBrace_Splice_Double;
            if (LRBrace_Splice_Ecc != null)
                MyJoint.LowerRightBraceSplicePlatesEccentricity = LRBrace_Splice_Ecc.ToDouble();
            MyJoint.UpdateData();
        }

        /// <summary>
        /// Only active inputs are read back, and those of a beam or brace only when the joint has
        /// it (its values are then not there to read); a null section, material, bolt or weld
        /// keeps the name, and a quantity is read in the kind and unit of the value it holds.
        /// </summary>
        public override void AcquireData(Joint Joint, Object DesignParameters)
        {
            GussetBeamBracesJointDXF MyJoint = Joint as GussetBeamBracesJointDXF;
            Manual = MyJoint.ManualGeometry;
            MomentProvidedBy = MyJoint.MomentProvidedBy;
            HasRightBeam = MyJoint.HasRightBeam;
            HasLeftBeam = MyJoint.HasLeftBeam;
            HasURBrace = MyJoint.HasUpperRightBrace;
            HasULBrace = MyJoint.HasUpperLeftBrace;
            HasLLBrace = MyJoint.HasLowerLeftBrace;
            HasLRBrace = MyJoint.HasLowerRightBrace;
            AlignBeams = MyJoint.AlignBeams;
            if (IsActive((int)EV.Column_Section) && MyJoint.ColumnSection != null)
                Column_Section = MyJoint.ColumnSection.Name;
            if (IsActive((int)EV.Column_Material) && MyJoint.ColumnMaterial != null)
                Column_Material = MyJoint.ColumnMaterial.Name;
            ColumnOrientation = MyJoint.ColumnOrientation;
            SupportingMemberFlangePosition = MyJoint.SupportingMemberFlangePosition;
            if (MyJoint.HasRightBeam && IsActive((int)EV.RightBeam_Section) && MyJoint.RightBeamSection != null)
                RightBeam_Section = MyJoint.RightBeamSection.Name;
            if (MyJoint.HasRightBeam && IsActive((int)EV.RightBeam_Material) && MyJoint.RightBeamMaterial != null)
                RightBeam_Material = MyJoint.RightBeamMaterial.Name;
            if (MyJoint.HasRightBeam)
                RightBeamFlangePosition = MyJoint.RightBeamFlangePosition;
            if (MyJoint.HasLeftBeam && IsActive((int)EV.LeftBeam_Section) && MyJoint.LeftBeamSection != null)
                LeftBeam_Section = MyJoint.LeftBeamSection.Name;
            if (MyJoint.HasLeftBeam && IsActive((int)EV.LeftBeam_Material) && MyJoint.LeftBeamMaterial != null)
                LeftBeam_Material = MyJoint.LeftBeamMaterial.Name;
            if (MyJoint.HasLeftBeam)
                LeftBeamFlangePosition = MyJoint.LeftBeamFlangePosition;
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightBraceSection != null)
                URBrace_Section = MyJoint.UpperRightBraceSection.Name;
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightBraceMaterial != null)
                URBrace_Material = MyJoint.UpperRightBraceMaterial.Name;
            if (MyJoint.HasUpperRightBrace)
                URBrace_SlopeAngle = MyJoint.UpperRightBraceSlopeAngle;
            if (MyJoint.HasUpperRightBrace)
                URBrace_Rotation = MyJoint.UpperRightBraceRotationAngle;
            if (MyJoint.HasUpperRightBrace)
                URBrace_OSL = MyJoint.UpperRightBraceOSLonBeamSide;
            if (MyJoint.HasUpperRightBrace)
                URBrace_LSOG = MyJoint.UpperRightBraceLongSideOverGusset;
            if (MyJoint.HasUpperRightBrace)
                URBrace_Invert = MyJoint.UpperRightBraceInvert;
            if (MyJoint.HasUpperRightBrace && URBrace_dV != null)
                URBrace_dV = Quantity.FromSample(MyJoint.UpperRightBracedV, URBrace_dV);
            if (MyJoint.HasUpperRightBrace && URBrace_WP_x != null)
                URBrace_WP_x = Quantity.FromSample(MyJoint.UpperRightBraceWpX, URBrace_WP_x);
            if (MyJoint.HasUpperRightBrace && URBrace_WP_y != null)
                URBrace_WP_y = Quantity.FromSample(MyJoint.UpperRightBraceWpY, URBrace_WP_y);
            if (MyJoint.HasUpperRightBrace && URBrace_GussetPlate_Le != null)
                URBrace_GussetPlate_Le = Quantity.FromSample(MyJoint.UpperRightBraceGussetPlateLe, URBrace_GussetPlate_Le);
            if (MyJoint.HasUpperRightBrace && URBrace_GussetPlate_LeS != null)
                URBrace_GussetPlate_LeS = Quantity.FromSample(MyJoint.UpperRightBraceGussetPlateL1, URBrace_GussetPlate_LeS);
            if (MyJoint.HasUpperRightBrace && URBrace_GussetPlate_LeI != null)
                URBrace_GussetPlate_LeI = Quantity.FromSample(MyJoint.UpperRightBraceGussetPlateL2, URBrace_GussetPlate_LeI);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftBraceSection != null)
                ULBrace_Section = MyJoint.UpperLeftBraceSection.Name;
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftBraceMaterial != null)
                ULBrace_Material = MyJoint.UpperLeftBraceMaterial.Name;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_SlopeAngle = MyJoint.UpperLeftBraceSlopeAngle;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Rotation = MyJoint.UpperLeftBraceRotationAngle;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_OSL = MyJoint.UpperLeftBraceOSLonBeamSide;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_LSOG = MyJoint.UpperLeftBraceLongSideOverGusset;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Invert = MyJoint.UpperLeftBraceInvert;
            if (MyJoint.HasUpperLeftBrace && ULBrace_dV != null)
                ULBrace_dV = Quantity.FromSample(MyJoint.UpperLeftBracedV, ULBrace_dV);
            if (MyJoint.HasUpperLeftBrace && ULBrace_WP_x != null)
                ULBrace_WP_x = Quantity.FromSample(MyJoint.UpperLeftBraceWpX, ULBrace_WP_x);
            if (MyJoint.HasUpperLeftBrace && ULBrace_WP_y != null)
                ULBrace_WP_y = Quantity.FromSample(MyJoint.UpperLeftBraceWpY, ULBrace_WP_y);
            if (MyJoint.HasUpperLeftBrace && ULBrace_GussetPlate_Le != null)
                ULBrace_GussetPlate_Le = Quantity.FromSample(MyJoint.UpperLeftBraceGussetPlateLe, ULBrace_GussetPlate_Le);
            if (MyJoint.HasUpperLeftBrace && ULBrace_GussetPlate_LeS != null)
                ULBrace_GussetPlate_LeS = Quantity.FromSample(MyJoint.UpperLeftBraceGussetPlateL1, ULBrace_GussetPlate_LeS);
            if (MyJoint.HasUpperLeftBrace && ULBrace_GussetPlate_LeI != null)
                ULBrace_GussetPlate_LeI = Quantity.FromSample(MyJoint.UpperLeftBraceGussetPlateL2, ULBrace_GussetPlate_LeI);
            if (MyJoint.HasLowerLeftBrace && MyJoint.LowerLeftBraceSection != null)
                LLBrace_Section = MyJoint.LowerLeftBraceSection.Name;
            if (MyJoint.HasLowerLeftBrace && MyJoint.LowerLeftBraceMaterial != null)
                LLBrace_Material = MyJoint.LowerLeftBraceMaterial.Name;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_SlopeAngle = MyJoint.LowerLeftBraceSlopeAngle;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_Rotation = MyJoint.LowerLeftBraceRotationAngle;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_OSL = MyJoint.LowerLeftBraceOSLonBeamSide;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_LSOG = MyJoint.LowerLeftBraceLongSideOverGusset;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_Invert = MyJoint.LowerLeftBraceInvert;
            if (MyJoint.HasLowerLeftBrace && LLBrace_dV != null)
                LLBrace_dV = Quantity.FromSample(MyJoint.LowerLeftBracedV, LLBrace_dV);
            if (MyJoint.HasLowerLeftBrace && LLBrace_WP_x != null)
                LLBrace_WP_x = Quantity.FromSample(MyJoint.LowerLeftBraceWpX, LLBrace_WP_x);
            if (MyJoint.HasLowerLeftBrace && LLBrace_WP_y != null)
                LLBrace_WP_y = Quantity.FromSample(MyJoint.LowerLeftBraceWpY, LLBrace_WP_y);
            if (MyJoint.HasLowerLeftBrace && LLBrace_GussetPlate_Le != null)
                LLBrace_GussetPlate_Le = Quantity.FromSample(MyJoint.LowerLeftBraceGussetPlateLe, LLBrace_GussetPlate_Le);
            if (MyJoint.HasLowerLeftBrace && LLBrace_GussetPlate_LeS != null)
                LLBrace_GussetPlate_LeS = Quantity.FromSample(MyJoint.LowerLeftBraceGussetPlateL1, LLBrace_GussetPlate_LeS);
            if (MyJoint.HasLowerLeftBrace && LLBrace_GussetPlate_LeI != null)
                LLBrace_GussetPlate_LeI = Quantity.FromSample(MyJoint.LowerLeftBraceGussetPlateL2, LLBrace_GussetPlate_LeI);
            if (MyJoint.HasLowerRightBrace && MyJoint.LowerRightBraceSection != null)
                LRBrace_Section = MyJoint.LowerRightBraceSection.Name;
            if (MyJoint.HasLowerRightBrace && MyJoint.LowerRightBraceMaterial != null)
                LRBrace_Material = MyJoint.LowerRightBraceMaterial.Name;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_SlopeAngle = MyJoint.LowerRightBraceSlopeAngle;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_Rotation = MyJoint.LowerRightBraceRotationAngle;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_OSL = MyJoint.LowerRightBraceOSLonBeamSide;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_LSOG = MyJoint.LowerRightBraceLongSideOverGusset;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_Invert = MyJoint.LowerRightBraceInvert;
            if (MyJoint.HasLowerRightBrace && LRBrace_dV != null)
                LRBrace_dV = Quantity.FromSample(MyJoint.LowerRightBracedV, LRBrace_dV);
            if (MyJoint.HasLowerRightBrace && LRBrace_WP_x != null)
                LRBrace_WP_x = Quantity.FromSample(MyJoint.LowerRightBraceWpX, LRBrace_WP_x);
            if (MyJoint.HasLowerRightBrace && LRBrace_WP_y != null)
                LRBrace_WP_y = Quantity.FromSample(MyJoint.LowerRightBraceWpY, LRBrace_WP_y);
            if (MyJoint.HasLowerRightBrace && LRBrace_GussetPlate_Le != null)
                LRBrace_GussetPlate_Le = Quantity.FromSample(MyJoint.LowerRightBraceGussetPlateLe, LRBrace_GussetPlate_Le);
            if (MyJoint.HasLowerRightBrace && LRBrace_GussetPlate_LeS != null)
                LRBrace_GussetPlate_LeS = Quantity.FromSample(MyJoint.LowerRightBraceGussetPlateL1, LRBrace_GussetPlate_LeS);
            if (MyJoint.HasLowerRightBrace && LRBrace_GussetPlate_LeI != null)
                LRBrace_GussetPlate_LeI = Quantity.FromSample(MyJoint.LowerRightBraceGussetPlateL2, LRBrace_GussetPlate_LeI);
            URColCnx_ClipType = MyJoint.UpperRightConnectorColumnType;
            URBeamCnx_ClipType = MyJoint.UpperRightConnectorBeamType;
            ULColCnx_ClipType = MyJoint.UpperLeftConnectorColumnType;
            ULBeamCnx_ClipType = MyJoint.UpperLeftConnectorBeamType;
            LLColCnx_ClipType = MyJoint.LowerLeftConnectorColumnType;
            LLBeamCnx_ClipType = MyJoint.LowerLeftConnectorBeamType;
            LRColCnx_ClipType = MyJoint.LowerRightConnectorColumnType;
            LRBeamCnx_ClipType = MyJoint.LowerRightConnectorBeamType;
            RColCnx_ClipType = MyJoint.RightConnectorType;
            LColCnx_ClipType = MyJoint.LeftConnectorType;
            if (MyJoint.HasRightBeam && IsActive((int)EV.RColCnx_CA_Angle) && MyJoint.RightConnectorClipAnglesSection != null)
                RColCnx_CA_Angle = MyJoint.RightConnectorClipAnglesSection.Name;
            if (MyJoint.HasRightBeam && IsActive((int)EV.RColCnx_CA_Material) && MyJoint.RightConnectorClipAnglesMaterial != null)
                RColCnx_CA_Material = MyJoint.RightConnectorClipAnglesMaterial.Name;
            if (MyJoint.HasRightBeam)
                RColCnx_CA_LongSideOnSupport = MyJoint.RightConnectorClipAnglesLongSideOnSupport;
            if (MyJoint.HasRightBeam && RColCnx_CA_Eccentricity != null)
                RColCnx_CA_Eccentricity = Quantity.FromSample(MyJoint.RightConnectorClipAnglesEccentricity, RColCnx_CA_Eccentricity);
            if (MyJoint.HasRightBeam && RColCnx_CA_Gage != null)
                RColCnx_CA_Gage = Quantity.FromSample(MyJoint.RightConnectorClipAnglesGage, RColCnx_CA_Gage);
            if (MyJoint.HasRightBeam && IsActive((int)EV.RColCnx_CA_SP_bolts_bolt) && MyJoint.RightConnectorClipAnglesSupportBolt != null)
                RColCnx_CA_SP_bolts_bolt = MyJoint.RightConnectorClipAnglesSupportBolt.Name;
            if (MyJoint.HasRightBeam && IsActive((int)EV.RColCnx_CA_SP_bolts_bolt_HT))
                RColCnx_CA_SP_bolts_bolt_HT = MyJoint.RightConnectorClipAnglesSupportHoleType;
            if (MyJoint.HasRightBeam && IsActive((int)EV.RColCnx_CA_SP_bolts_bolt_VertSlot))
                RColCnx_CA_SP_bolts_bolt_VertSlot = MyJoint.RightConnectorClipAnglesSupportVertSlot;
            if (MyJoint.HasRightBeam)
                RColCnx_CA_SP_bolts_nrow = MyJoint.RightConnectorClipAnglesSupportNrow;
            if (MyJoint.HasRightBeam)
                RColCnx_CA_SP_bolts_ncol = MyJoint.RightConnectorClipAnglesSupportNcol;
            if (MyJoint.HasRightBeam && IsActive((int)EV.RColCnx_CA_SP_bolts_spaH) && RColCnx_CA_SP_bolts_spaH != null)
                RColCnx_CA_SP_bolts_spaH = Quantity.FromSample(MyJoint.RightConnectorClipAnglesSupportSpaH, RColCnx_CA_SP_bolts_spaH);
            if (MyJoint.HasRightBeam && IsActive((int)EV.RColCnx_CA_SP_bolts_spaV) && RColCnx_CA_SP_bolts_spaV != null)
                RColCnx_CA_SP_bolts_spaV = Quantity.FromSample(MyJoint.RightConnectorClipAnglesSupportSpaV, RColCnx_CA_SP_bolts_spaV);
            if (MyJoint.HasRightBeam && IsActive((int)EV.RColCnx_CA_SP_Leh) && RColCnx_CA_SP_Leh != null)
                RColCnx_CA_SP_Leh = Quantity.FromSample(MyJoint.RightConnectorClipAnglesSupportLeH, RColCnx_CA_SP_Leh);
            if (MyJoint.HasRightBeam && IsActive((int)EV.RColCnx_CA_SP_Lev) && RColCnx_CA_SP_Lev != null)
                RColCnx_CA_SP_Lev = Quantity.FromSample(MyJoint.RightConnectorClipAnglesSupportLeV, RColCnx_CA_SP_Lev);
            if (MyJoint.HasRightBeam && MyJoint.RightConnectorClipAnglesSupportWeld != null)
                RColCnx_CA_SP_welds_Weld = MyJoint.RightConnectorClipAnglesSupportWeld.Name;
            if (MyJoint.HasRightBeam && IsActive((int)EV.RColCnx_CA_SP_welds_Weld_Size) && RColCnx_CA_SP_welds_Weld_Size != null)
                RColCnx_CA_SP_welds_Weld_Size = Quantity.FromSample(MyJoint.RightConnectorClipAnglesSupportWeldSize, RColCnx_CA_SP_welds_Weld_Size);
            if (MyJoint.HasRightBeam && IsActive((int)EV.RColCnx_CA_BP_bolts_bolt) && MyJoint.RightConnectorClipAnglesBeamBolt != null)
                RColCnx_CA_BP_bolts_bolt = MyJoint.RightConnectorClipAnglesBeamBolt.Name;
            if (MyJoint.HasRightBeam && IsActive((int)EV.RColCnx_CA_BP_bolts_bolt_HT))
                RColCnx_CA_BP_bolts_bolt_HT = MyJoint.RightConnectorClipAnglesBeamHoleType;
            if (MyJoint.HasRightBeam && IsActive((int)EV.RColCnx_CA_BP_bolts_bolt_VertSlot))
                RColCnx_CA_BP_bolts_bolt_VertSlot = MyJoint.RightConnectorClipAnglesBeamVertSlot;
            if (MyJoint.HasRightBeam)
                RColCnx_CA_BP_bolts_nrow = MyJoint.RightConnectorClipAnglesBeamNrow;
            if (MyJoint.HasRightBeam)
                RColCnx_CA_BP_bolts_ncol = MyJoint.RightConnectorClipAnglesBeamNcol;
            if (MyJoint.HasRightBeam && IsActive((int)EV.RColCnx_CA_BP_bolts_spaH) && RColCnx_CA_BP_bolts_spaH != null)
                RColCnx_CA_BP_bolts_spaH = Quantity.FromSample(MyJoint.RightConnectorClipAnglesBeamSpaH, RColCnx_CA_BP_bolts_spaH);
            if (MyJoint.HasRightBeam && IsActive((int)EV.RColCnx_CA_BP_bolts_spaV) && RColCnx_CA_BP_bolts_spaV != null)
                RColCnx_CA_BP_bolts_spaV = Quantity.FromSample(MyJoint.RightConnectorClipAnglesBeamSpaV, RColCnx_CA_BP_bolts_spaV);
            if (MyJoint.HasRightBeam && IsActive((int)EV.RColCnx_CA_BP_Leh) && RColCnx_CA_BP_Leh != null)
                RColCnx_CA_BP_Leh = Quantity.FromSample(MyJoint.RightConnectorClipAnglesBeamLeH, RColCnx_CA_BP_Leh);
            if (MyJoint.HasRightBeam && IsActive((int)EV.RColCnx_CA_BP_Lev) && RColCnx_CA_BP_Lev != null)
                RColCnx_CA_BP_Lev = Quantity.FromSample(MyJoint.RightConnectorClipAnglesBeamLeV, RColCnx_CA_BP_Lev);
            if (MyJoint.HasRightBeam && MyJoint.RightConnectorClipAnglesBeamWeld != null)
                RColCnx_CA_BP_welds_Weld = MyJoint.RightConnectorClipAnglesBeamWeld.Name;
            if (MyJoint.HasRightBeam && IsActive((int)EV.RColCnx_CA_BP_welds_Weld_Size) && RColCnx_CA_BP_welds_Weld_Size != null)
                RColCnx_CA_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.RightConnectorClipAnglesBeamWeldSize, RColCnx_CA_BP_welds_Weld_Size);
            if (MyJoint.HasRightBeam && RColCnx_CA_SP_L != null)
                RColCnx_CA_SP_L = Quantity.FromSample(MyJoint.RightConnectorClipAnglesLength, RColCnx_CA_SP_L);
            if (MyJoint.HasRightBeam && IsActive((int)EV.RColCnx_SP_tp) && RColCnx_SP_tp != null)
                RColCnx_SP_tp = Quantity.FromSample(MyJoint.RightConnectorSinglePlatetp, RColCnx_SP_tp);
            if (MyJoint.HasRightBeam && MyJoint.RightConnectorSinglePlateMaterial != null)
                RColCnx_SP_Material = MyJoint.RightConnectorSinglePlateMaterial.Name;
            if (MyJoint.HasRightBeam && IsActive((int)EV.RColCnx_SP_BP_bolts_bolt) && MyJoint.RightConnectorSinglePlateBeamBolt != null)
                RColCnx_SP_BP_bolts_bolt = MyJoint.RightConnectorSinglePlateBeamBolt.Name;
            if (MyJoint.HasRightBeam && IsActive((int)EV.RColCnx_SP_BP_bolts_bolt_HT))
                RColCnx_SP_BP_bolts_bolt_HT = MyJoint.RightConnectorSinglePlateBeamHoleType;
            if (MyJoint.HasRightBeam && IsActive((int)EV.RColCnx_SP_BP_bolts_bolt_VertSlot))
                RColCnx_SP_BP_bolts_bolt_VertSlot = MyJoint.RightConnectorSinglePlateBeamVertSlot;
            if (MyJoint.HasRightBeam)
                RColCnx_SP_BP_bolts_nrow = MyJoint.RightConnectorSinglePlateBeamNrow;
            if (MyJoint.HasRightBeam)
                RColCnx_SP_BP_bolts_ncol = MyJoint.RightConnectorSinglePlateBeamNcol;
            if (MyJoint.HasRightBeam && IsActive((int)EV.RColCnx_SP_BP_bolts_spaH) && RColCnx_SP_BP_bolts_spaH != null)
                RColCnx_SP_BP_bolts_spaH = Quantity.FromSample(MyJoint.RightConnectorSinglePlateBeamSpaH, RColCnx_SP_BP_bolts_spaH);
            if (MyJoint.HasRightBeam && IsActive((int)EV.RColCnx_SP_BP_bolts_spaV) && RColCnx_SP_BP_bolts_spaV != null)
                RColCnx_SP_BP_bolts_spaV = Quantity.FromSample(MyJoint.RightConnectorSinglePlateBeamSpaV, RColCnx_SP_BP_bolts_spaV);
            if (MyJoint.HasRightBeam && IsActive((int)EV.RColCnx_SP_BP_Lev) && RColCnx_SP_BP_Lev != null)
                RColCnx_SP_BP_Lev = Quantity.FromSample(MyJoint.RightConnectorSinglePlateBeamLeV, RColCnx_SP_BP_Lev);
            if (MyJoint.HasRightBeam && IsActive((int)EV.RColCnx_SP_BP_Leh) && RColCnx_SP_BP_Leh != null)
                RColCnx_SP_BP_Leh = Quantity.FromSample(MyJoint.RightConnectorSinglePlateBeamLeH, RColCnx_SP_BP_Leh);
            if (MyJoint.HasRightBeam && IsActive((int)EV.RColCnx_SP_a) && RColCnx_SP_a != null)
                RColCnx_SP_a = Quantity.FromSample(MyJoint.RightConnectorSinglePlatea, RColCnx_SP_a);
            if (MyJoint.HasRightBeam && MyJoint.RightConnectorSinglePlateSupportWeld != null)
                RColCnx_SP_SP_welds_Weld = MyJoint.RightConnectorSinglePlateSupportWeld.Name;
            if (MyJoint.HasRightBeam && IsActive((int)EV.RColCnx_SP_SP_welds_Weld_Size) && RColCnx_SP_SP_welds_Weld_Size != null)
                RColCnx_SP_SP_welds_Weld_Size = Quantity.FromSample(MyJoint.RightConnectorSinglePlateSupportWeldSize, RColCnx_SP_SP_welds_Weld_Size);
            if (MyJoint.HasRightBeam && RColCnx_SP_Eccentricity != null)
                RColCnx_SP_Eccentricity = Quantity.FromSample(MyJoint.RightConnectorSinglePlateEccentricity, RColCnx_SP_Eccentricity);
            if (MyJoint.HasRightBeam)
                RColCnx_CA_WeldedToSupport = MyJoint.RightConnectorWeldedToSupport;
            if (MyJoint.HasRightBeam)
                RColCnx_CA_WeldedToBeam = MyJoint.RightConnectorWeldedToBeam;
            if (MyJoint.HasLeftBeam && IsActive((int)EV.LColCnx_CA_Angle) && MyJoint.LeftConnectorClipAnglesSection != null)
                LColCnx_CA_Angle = MyJoint.LeftConnectorClipAnglesSection.Name;
            if (MyJoint.HasLeftBeam && IsActive((int)EV.LColCnx_CA_Material) && MyJoint.LeftConnectorClipAnglesMaterial != null)
                LColCnx_CA_Material = MyJoint.LeftConnectorClipAnglesMaterial.Name;
            if (MyJoint.HasLeftBeam)
                LColCnx_CA_LongSideOnSupport = MyJoint.LeftConnectorClipAnglesLongSideOnSupport;
            if (MyJoint.HasLeftBeam && LColCnx_CA_Eccentricity != null)
                LColCnx_CA_Eccentricity = Quantity.FromSample(MyJoint.LeftConnectorClipAnglesEccentricity, LColCnx_CA_Eccentricity);
            if (MyJoint.HasLeftBeam && LColCnx_CA_Gage != null)
                LColCnx_CA_Gage = Quantity.FromSample(MyJoint.LeftConnectorClipAnglesGage, LColCnx_CA_Gage);
            if (MyJoint.HasLeftBeam && IsActive((int)EV.LColCnx_CA_SP_bolts_bolt) && MyJoint.LeftConnectorClipAnglesSupportBolt != null)
                LColCnx_CA_SP_bolts_bolt = MyJoint.LeftConnectorClipAnglesSupportBolt.Name;
            if (MyJoint.HasLeftBeam && IsActive((int)EV.LColCnx_CA_SP_bolts_bolt_HT))
                LColCnx_CA_SP_bolts_bolt_HT = MyJoint.LeftConnectorClipAnglesSupportHoleType;
            if (MyJoint.HasLeftBeam && IsActive((int)EV.LColCnx_CA_SP_bolts_bolt_VertSlot))
                LColCnx_CA_SP_bolts_bolt_VertSlot = MyJoint.LeftConnectorClipAnglesSupportVertSlot;
            if (MyJoint.HasLeftBeam)
                LColCnx_CA_SP_bolts_nrow = MyJoint.LeftConnectorClipAnglesSupportNrow;
            if (MyJoint.HasLeftBeam)
                LColCnx_CA_SP_bolts_ncol = MyJoint.LeftConnectorClipAnglesSupportNcol;
            if (MyJoint.HasLeftBeam && IsActive((int)EV.LColCnx_CA_SP_bolts_spaH) && LColCnx_CA_SP_bolts_spaH != null)
                LColCnx_CA_SP_bolts_spaH = Quantity.FromSample(MyJoint.LeftConnectorClipAnglesSupportSpaH, LColCnx_CA_SP_bolts_spaH);
            if (MyJoint.HasLeftBeam && IsActive((int)EV.LColCnx_CA_SP_bolts_spaV) && LColCnx_CA_SP_bolts_spaV != null)
                LColCnx_CA_SP_bolts_spaV = Quantity.FromSample(MyJoint.LeftConnectorClipAnglesSupportSpaV, LColCnx_CA_SP_bolts_spaV);
            if (MyJoint.HasLeftBeam && IsActive((int)EV.LColCnx_CA_SP_Leh) && LColCnx_CA_SP_Leh != null)
                LColCnx_CA_SP_Leh = Quantity.FromSample(MyJoint.LeftConnectorClipAnglesSupportLeH, LColCnx_CA_SP_Leh);
            if (MyJoint.HasLeftBeam && IsActive((int)EV.LColCnx_CA_SP_Lev) && LColCnx_CA_SP_Lev != null)
                LColCnx_CA_SP_Lev = Quantity.FromSample(MyJoint.LeftConnectorClipAnglesSupportLeV, LColCnx_CA_SP_Lev);
            if (MyJoint.HasLeftBeam && MyJoint.LeftConnectorClipAnglesSupportWeld != null)
                LColCnx_CA_SP_welds_Weld = MyJoint.LeftConnectorClipAnglesSupportWeld.Name;
            if (MyJoint.HasLeftBeam && IsActive((int)EV.LColCnx_CA_SP_welds_Weld_Size) && LColCnx_CA_SP_welds_Weld_Size != null)
                LColCnx_CA_SP_welds_Weld_Size = Quantity.FromSample(MyJoint.LeftConnectorClipAnglesSupportWeldSize, LColCnx_CA_SP_welds_Weld_Size);
            if (MyJoint.HasLeftBeam && IsActive((int)EV.LColCnx_CA_BP_bolts_bolt) && MyJoint.LeftConnectorClipAnglesBeamBolt != null)
                LColCnx_CA_BP_bolts_bolt = MyJoint.LeftConnectorClipAnglesBeamBolt.Name;
            if (MyJoint.HasLeftBeam && IsActive((int)EV.LColCnx_CA_BP_bolts_bolt_HT))
                LColCnx_CA_BP_bolts_bolt_HT = MyJoint.LeftConnectorClipAnglesBeamHoleType;
            if (MyJoint.HasLeftBeam && IsActive((int)EV.LColCnx_CA_BP_bolts_bolt_VertSlot))
                LColCnx_CA_BP_bolts_bolt_VertSlot = MyJoint.LeftConnectorClipAnglesBeamVertSlot;
            if (MyJoint.HasLeftBeam)
                LColCnx_CA_BP_bolts_nrow = MyJoint.LeftConnectorClipAnglesBeamNrow;
            if (MyJoint.HasLeftBeam)
                LColCnx_CA_BP_bolts_ncol = MyJoint.LeftConnectorClipAnglesBeamNcol;
            if (MyJoint.HasLeftBeam && IsActive((int)EV.LColCnx_CA_BP_bolts_spaH) && LColCnx_CA_BP_bolts_spaH != null)
                LColCnx_CA_BP_bolts_spaH = Quantity.FromSample(MyJoint.LeftConnectorClipAnglesBeamSpaH, LColCnx_CA_BP_bolts_spaH);
            if (MyJoint.HasLeftBeam && IsActive((int)EV.LColCnx_CA_BP_bolts_spaV) && LColCnx_CA_BP_bolts_spaV != null)
                LColCnx_CA_BP_bolts_spaV = Quantity.FromSample(MyJoint.LeftConnectorClipAnglesBeamSpaV, LColCnx_CA_BP_bolts_spaV);
            if (MyJoint.HasLeftBeam && IsActive((int)EV.LColCnx_CA_BP_Leh) && LColCnx_CA_BP_Leh != null)
                LColCnx_CA_BP_Leh = Quantity.FromSample(MyJoint.LeftConnectorClipAnglesBeamLeH, LColCnx_CA_BP_Leh);
            if (MyJoint.HasLeftBeam && IsActive((int)EV.LColCnx_CA_BP_Lev) && LColCnx_CA_BP_Lev != null)
                LColCnx_CA_BP_Lev = Quantity.FromSample(MyJoint.LeftConnectorClipAnglesBeamLeV, LColCnx_CA_BP_Lev);
            if (MyJoint.HasLeftBeam && MyJoint.LeftConnectorClipAnglesBeamWeld != null)
                LColCnx_CA_BP_welds_Weld = MyJoint.LeftConnectorClipAnglesBeamWeld.Name;
            if (MyJoint.HasLeftBeam && IsActive((int)EV.LColCnx_CA_BP_welds_Weld_Size) && LColCnx_CA_BP_welds_Weld_Size != null)
                LColCnx_CA_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.LeftConnectorClipAnglesBeamWeldSize, LColCnx_CA_BP_welds_Weld_Size);
            if (MyJoint.HasLeftBeam && LColCnx_CA_SP_L != null)
                LColCnx_CA_SP_L = Quantity.FromSample(MyJoint.LeftConnectorClipAnglesLength, LColCnx_CA_SP_L);
            if (MyJoint.HasLeftBeam && IsActive((int)EV.LColCnx_SP_tp) && LColCnx_SP_tp != null)
                LColCnx_SP_tp = Quantity.FromSample(MyJoint.LeftConnectorSinglePlatetp, LColCnx_SP_tp);
            if (MyJoint.HasLeftBeam && MyJoint.LeftConnectorSinglePlateMaterial != null)
                LColCnx_SP_Material = MyJoint.LeftConnectorSinglePlateMaterial.Name;
            if (MyJoint.HasLeftBeam && IsActive((int)EV.LColCnx_SP_BP_bolts_bolt) && MyJoint.LeftConnectorSinglePlateBeamBolt != null)
                LColCnx_SP_BP_bolts_bolt = MyJoint.LeftConnectorSinglePlateBeamBolt.Name;
            if (MyJoint.HasLeftBeam && IsActive((int)EV.LColCnx_SP_BP_bolts_bolt_HT))
                LColCnx_SP_BP_bolts_bolt_HT = MyJoint.LeftConnectorSinglePlateBeamHoleType;
            if (MyJoint.HasLeftBeam && IsActive((int)EV.LColCnx_SP_BP_bolts_bolt_VertSlot))
                LColCnx_SP_BP_bolts_bolt_VertSlot = MyJoint.LeftConnectorSinglePlateBeamVertSlot;
            if (MyJoint.HasLeftBeam)
                LColCnx_SP_BP_bolts_nrow = MyJoint.LeftConnectorSinglePlateBeamNrow;
            if (MyJoint.HasLeftBeam)
                LColCnx_SP_BP_bolts_ncol = MyJoint.LeftConnectorSinglePlateBeamNcol;
            if (MyJoint.HasLeftBeam && IsActive((int)EV.LColCnx_SP_BP_bolts_spaH) && LColCnx_SP_BP_bolts_spaH != null)
                LColCnx_SP_BP_bolts_spaH = Quantity.FromSample(MyJoint.LeftConnectorSinglePlateBeamSpaH, LColCnx_SP_BP_bolts_spaH);
            if (MyJoint.HasLeftBeam && IsActive((int)EV.LColCnx_SP_BP_bolts_spaV) && LColCnx_SP_BP_bolts_spaV != null)
                LColCnx_SP_BP_bolts_spaV = Quantity.FromSample(MyJoint.LeftConnectorSinglePlateBeamSpaV, LColCnx_SP_BP_bolts_spaV);
            if (MyJoint.HasLeftBeam && IsActive((int)EV.LColCnx_SP_BP_Lev) && LColCnx_SP_BP_Lev != null)
                LColCnx_SP_BP_Lev = Quantity.FromSample(MyJoint.LeftConnectorSinglePlateBeamLeV, LColCnx_SP_BP_Lev);
            if (MyJoint.HasLeftBeam && IsActive((int)EV.LColCnx_SP_BP_Leh) && LColCnx_SP_BP_Leh != null)
                LColCnx_SP_BP_Leh = Quantity.FromSample(MyJoint.LeftConnectorSinglePlateBeamLeH, LColCnx_SP_BP_Leh);
            if (MyJoint.HasLeftBeam && IsActive((int)EV.LColCnx_SP_a) && LColCnx_SP_a != null)
                LColCnx_SP_a = Quantity.FromSample(MyJoint.LeftConnectorSinglePlatea, LColCnx_SP_a);
            if (MyJoint.HasLeftBeam && MyJoint.LeftConnectorSinglePlateSupportWeld != null)
                LColCnx_SP_SP_welds_Weld = MyJoint.LeftConnectorSinglePlateSupportWeld.Name;
            if (MyJoint.HasLeftBeam && IsActive((int)EV.LColCnx_SP_SP_welds_Weld_Size) && LColCnx_SP_SP_welds_Weld_Size != null)
                LColCnx_SP_SP_welds_Weld_Size = Quantity.FromSample(MyJoint.LeftConnectorSinglePlateSupportWeldSize, LColCnx_SP_SP_welds_Weld_Size);
            if (MyJoint.HasLeftBeam && LColCnx_SP_Eccentricity != null)
                LColCnx_SP_Eccentricity = Quantity.FromSample(MyJoint.LeftConnectorSinglePlateEccentricity, LColCnx_SP_Eccentricity);
            if (MyJoint.HasLeftBeam)
                LColCnx_CA_WeldedToSupport = MyJoint.LeftConnectorWeldedToSupport;
            if (MyJoint.HasLeftBeam)
                LColCnx_CA_WeldedToBeam = MyJoint.LeftConnectorWeldedToBeam;
            RightColumnBEPlateType = MyJoint.RightColumnBEPlateType;
            if (IsActive((int)EV.RightColumnEndplateMaterial) && MyJoint.RightColumnEndPlateMaterial != null)
                RightColumnEndplateMaterial = MyJoint.RightColumnEndPlateMaterial.Name;
            if (IsActive((int)EV.RightColumnTp) && RightColumnTp != null)
                RightColumnTp = Quantity.FromSample(MyJoint.RightColumnEndPlateThickness, RightColumnTp);
            if (IsActive((int)EV.RightColumnFlushExtensionDistance) && RightColumnFlushExtensionDistance != null)
                RightColumnFlushExtensionDistance = Quantity.FromSample(MyJoint.RightColumnFlushExtensionDistance, RightColumnFlushExtensionDistance);
            RightColumnBeamTopFlangeWeldType = MyJoint.RightColumnBeamTopFlangeWeldType;
            if (MyJoint.RightColumnBeamTopFlangeWeld != null)
                RightColumnBeamTopFlangeWeld = MyJoint.RightColumnBeamTopFlangeWeld.Name;
            if (IsActive((int)EV.RightColumnBeamTopFlangeWeldSize) && RightColumnBeamTopFlangeWeldSize != null)
                RightColumnBeamTopFlangeWeldSize = Quantity.FromSample(MyJoint.RightColumnBeamTopFlangeWeldSize, RightColumnBeamTopFlangeWeldSize);
            RightColumnBeamBottomFlangeWeldType = MyJoint.RightColumnBeamBottomFlangeWeldType;
            if (MyJoint.RightColumnBeamBottomFlangeWeld != null)
                RightColumnBeamBottomFlangeWeld = MyJoint.RightColumnBeamBottomFlangeWeld.Name;
            if (IsActive((int)EV.RightColumnBeamBottomFlangeWeldSize) && RightColumnBeamBottomFlangeWeldSize != null)
                RightColumnBeamBottomFlangeWeldSize = Quantity.FromSample(MyJoint.RightColumnBeamBottomFlangeWeldSize, RightColumnBeamBottomFlangeWeldSize);
            if (MyJoint.RightColumnBeamWebWeld != null)
                RightColumnWebShearWeld = MyJoint.RightColumnBeamWebWeld.Name;
            if (IsActive((int)EV.RightColumnWebShearWeldSize) && RightColumnWebShearWeldSize != null)
                RightColumnWebShearWeldSize = Quantity.FromSample(MyJoint.RightColumnBeamWebWeldSize, RightColumnWebShearWeldSize);
            if (IsActive((int)EV.RightColumnBolt) && MyJoint.RightColumnBoltsSupport != null)
                RightColumnBolt = MyJoint.RightColumnBoltsSupport.Name;
            RightColumnColumnPlateBoltsBoltHT = MyJoint.RightColumnSupportHoleType;
            RightColumnColumnPlateBoltsBoltVertSlot = MyJoint.RightColumnSupportVertSlot;
            RightColumnEndPlateBoltsBoltHT = MyJoint.RightColumnPlateHoleType;
            RightColumnEndPlateBoltsBoltVertSlot = MyJoint.RightColumnPlateVertSlot;
            if (IsActive((int)EV.RightColumnSpaH) && RightColumnSpaH != null)
                RightColumnSpaH = Quantity.FromSample(MyJoint.RightColumnSupportSpaH, RightColumnSpaH);
            if (IsActive((int)EV.RightColumnLev) && RightColumnLev != null)
                RightColumnLev = Quantity.FromSample(MyJoint.RightColumnPlateLeV, RightColumnLev);
            if (IsActive((int)EV.RightColumnLeh) && RightColumnLeh != null)
                RightColumnLeh = Quantity.FromSample(MyJoint.RightColumnPlateLeH, RightColumnLeh);
            RightColumnOuterTopBoltRow = MyJoint.RightColumnOuterTopBoltRow;
            if (IsActive((int)EV.RightColumnOuterTopBoltSpaV) && RightColumnOuterTopBoltSpaV != null)
                RightColumnOuterTopBoltSpaV = Quantity.FromSample(MyJoint.RightColumnOuterTopBoltSpaV, RightColumnOuterTopBoltSpaV);
            if (IsActive((int)EV.RightColumnOuterTopBoltBeamFlangeDistance) && RightColumnOuterTopBoltBeamFlangeDistance != null)
                RightColumnOuterTopBoltBeamFlangeDistance = Quantity.FromSample(MyJoint.RightColumnOuterTopBoltBeamFlangeDistance, RightColumnOuterTopBoltBeamFlangeDistance);
            RightColumnInnerTopBoltRow = MyJoint.RightColumnInnerTopBoltRow;
            if (IsActive((int)EV.RightColumnInnerTopBoltBeamFlangeDistance) && RightColumnInnerTopBoltBeamFlangeDistance != null)
                RightColumnInnerTopBoltBeamFlangeDistance = Quantity.FromSample(MyJoint.RightColumnInnerTopBoltBeamFlangeDistance, RightColumnInnerTopBoltBeamFlangeDistance);
            if (IsActive((int)EV.RightColumnInnerTopBoltSpaV) && RightColumnInnerTopBoltSpaV != null)
                RightColumnInnerTopBoltSpaV = Quantity.FromSample(MyJoint.RightColumnInnerTopBoltSpaV, RightColumnInnerTopBoltSpaV);
            RightColumnInnerBottomBoltRow = MyJoint.RightColumnInnerBottomBoltRow;
            if (IsActive((int)EV.RightColumnInnerBottomBoltBeamFlangeDistance) && RightColumnInnerBottomBoltBeamFlangeDistance != null)
                RightColumnInnerBottomBoltBeamFlangeDistance = Quantity.FromSample(MyJoint.RightColumnInnerBottomBoltBeamFlangeDistance, RightColumnInnerBottomBoltBeamFlangeDistance);
            if (IsActive((int)EV.RightColumnInnerBottomBoltSpaV) && RightColumnInnerBottomBoltSpaV != null)
                RightColumnInnerBottomBoltSpaV = Quantity.FromSample(MyJoint.RightColumnInnerBottomBoltSpaV, RightColumnInnerBottomBoltSpaV);
            RightColumnOuterBottomBoltRow = MyJoint.RightColumnOuterBottomBoltRow;
            if (IsActive((int)EV.RightColumnOuterBottomBoltSpaV) && RightColumnOuterBottomBoltSpaV != null)
                RightColumnOuterBottomBoltSpaV = Quantity.FromSample(MyJoint.RightColumnOuterBottomBoltSpaV, RightColumnOuterBottomBoltSpaV);
            if (IsActive((int)EV.RightColumnOuterBottomBeamFlangeDistance) && RightColumnOuterBottomBeamFlangeDistance != null)
                RightColumnOuterBottomBeamFlangeDistance = Quantity.FromSample(MyJoint.RightColumnOuterBottomBeamFlangeDistance, RightColumnOuterBottomBeamFlangeDistance);
            LeftColumnBEPlateType = MyJoint.LeftColumnBEPlateType;
            if (IsActive((int)EV.LeftColumnEndplateMaterial) && MyJoint.LeftColumnEndPlateMaterial != null)
                LeftColumnEndplateMaterial = MyJoint.LeftColumnEndPlateMaterial.Name;
            if (IsActive((int)EV.LeftColumnTp) && LeftColumnTp != null)
                LeftColumnTp = Quantity.FromSample(MyJoint.LeftColumnEndPlateThickness, LeftColumnTp);
            if (IsActive((int)EV.LeftColumnFlushExtensionDistance) && LeftColumnFlushExtensionDistance != null)
                LeftColumnFlushExtensionDistance = Quantity.FromSample(MyJoint.LeftColumnFlushExtensionDistance, LeftColumnFlushExtensionDistance);
            LeftColumnBeamTopFlangeWeldType = MyJoint.LeftColumnBeamTopFlangeWeldType;
            if (MyJoint.LeftColumnBeamTopFlangeWeld != null)
                LeftColumnBeamTopFlangeWeld = MyJoint.LeftColumnBeamTopFlangeWeld.Name;
            if (IsActive((int)EV.LeftColumnBeamTopFlangeWeldSize) && LeftColumnBeamTopFlangeWeldSize != null)
                LeftColumnBeamTopFlangeWeldSize = Quantity.FromSample(MyJoint.LeftColumnBeamTopFlangeWeldSize, LeftColumnBeamTopFlangeWeldSize);
            LeftColumnBeamBottomFlangeWeldType = MyJoint.LeftColumnBeamBottomFlangeWeldType;
            if (MyJoint.LeftColumnBeamBottomFlangeWeld != null)
                LeftColumnBeamBottomFlangeWeld = MyJoint.LeftColumnBeamBottomFlangeWeld.Name;
            if (IsActive((int)EV.LeftColumnBeamBottomFlangeWeldSize) && LeftColumnBeamBottomFlangeWeldSize != null)
                LeftColumnBeamBottomFlangeWeldSize = Quantity.FromSample(MyJoint.LeftColumnBeamBottomFlangeWeldSize, LeftColumnBeamBottomFlangeWeldSize);
            if (MyJoint.LeftColumnBeamWebWeld != null)
                LeftColumnWebShearWeld = MyJoint.LeftColumnBeamWebWeld.Name;
            if (IsActive((int)EV.LeftColumnWebShearWeldSize) && LeftColumnWebShearWeldSize != null)
                LeftColumnWebShearWeldSize = Quantity.FromSample(MyJoint.LeftColumnBeamWebWeldSize, LeftColumnWebShearWeldSize);
            if (IsActive((int)EV.LeftColumnBolt) && MyJoint.LeftColumnBoltsSupport != null)
                LeftColumnBolt = MyJoint.LeftColumnBoltsSupport.Name;
            LeftColumnColumnPlateBoltsBoltHT = MyJoint.LeftColumnSupportHoleType;
            LeftColumnColumnPlateBoltsBoltVertSlot = MyJoint.LeftColumnSupportVertSlot;
            LeftColumnEndPlateBoltsBoltHT = MyJoint.LeftColumnPlateHoleType;
            LeftColumnEndPlateBoltsBoltVertSlot = MyJoint.LeftColumnPlateVertSlot;
            if (IsActive((int)EV.LeftColumnSpaH) && LeftColumnSpaH != null)
                LeftColumnSpaH = Quantity.FromSample(MyJoint.LeftColumnSupportSpaH, LeftColumnSpaH);
            if (IsActive((int)EV.LeftColumnLev) && LeftColumnLev != null)
                LeftColumnLev = Quantity.FromSample(MyJoint.LeftColumnPlateLeV, LeftColumnLev);
            if (IsActive((int)EV.LeftColumnLeh) && LeftColumnLeh != null)
                LeftColumnLeh = Quantity.FromSample(MyJoint.LeftColumnPlateLeH, LeftColumnLeh);
            LeftColumnOuterTopBoltRow = MyJoint.LeftColumnOuterTopBoltRow;
            if (IsActive((int)EV.LeftColumnOuterTopBoltSpaV) && LeftColumnOuterTopBoltSpaV != null)
                LeftColumnOuterTopBoltSpaV = Quantity.FromSample(MyJoint.LeftColumnOuterTopBoltSpaV, LeftColumnOuterTopBoltSpaV);
            if (IsActive((int)EV.LeftColumnOuterTopBoltBeamFlangeDistance) && LeftColumnOuterTopBoltBeamFlangeDistance != null)
                LeftColumnOuterTopBoltBeamFlangeDistance = Quantity.FromSample(MyJoint.LeftColumnOuterTopBoltBeamFlangeDistance, LeftColumnOuterTopBoltBeamFlangeDistance);
            LeftColumnInnerTopBoltRow = MyJoint.LeftColumnInnerTopBoltRow;
            if (IsActive((int)EV.LeftColumnInnerTopBoltBeamFlangeDistance) && LeftColumnInnerTopBoltBeamFlangeDistance != null)
                LeftColumnInnerTopBoltBeamFlangeDistance = Quantity.FromSample(MyJoint.LeftColumnInnerTopBoltBeamFlangeDistance, LeftColumnInnerTopBoltBeamFlangeDistance);
            if (IsActive((int)EV.LeftColumnInnerTopBoltSpaV) && LeftColumnInnerTopBoltSpaV != null)
                LeftColumnInnerTopBoltSpaV = Quantity.FromSample(MyJoint.LeftColumnInnerTopBoltSpaV, LeftColumnInnerTopBoltSpaV);
            LeftColumnInnerBottomBoltRow = MyJoint.LeftColumnInnerBottomBoltRow;
            if (IsActive((int)EV.LeftColumnInnerBottomBoltBeamFlangeDistance) && LeftColumnInnerBottomBoltBeamFlangeDistance != null)
                LeftColumnInnerBottomBoltBeamFlangeDistance = Quantity.FromSample(MyJoint.LeftColumnInnerBottomBoltBeamFlangeDistance, LeftColumnInnerBottomBoltBeamFlangeDistance);
            if (IsActive((int)EV.LeftColumnInnerBottomBoltSpaV) && LeftColumnInnerBottomBoltSpaV != null)
                LeftColumnInnerBottomBoltSpaV = Quantity.FromSample(MyJoint.LeftColumnInnerBottomBoltSpaV, LeftColumnInnerBottomBoltSpaV);
            LeftColumnOuterBottomBoltRow = MyJoint.LeftColumnOuterBottomBoltRow;
            if (IsActive((int)EV.LeftColumnOuterBottomBoltSpaV) && LeftColumnOuterBottomBoltSpaV != null)
                LeftColumnOuterBottomBoltSpaV = Quantity.FromSample(MyJoint.LeftColumnOuterBottomBoltSpaV, LeftColumnOuterBottomBoltSpaV);
            if (IsActive((int)EV.LeftColumnOuterBottomBeamFlangeDistance) && LeftColumnOuterBottomBeamFlangeDistance != null)
                LeftColumnOuterBottomBeamFlangeDistance = Quantity.FromSample(MyJoint.LeftColumnOuterBottomBeamFlangeDistance, LeftColumnOuterBottomBeamFlangeDistance);
            if (MyJoint.HasUpperRightBrace && URBrace_GussetPlate_t != null)
                URBrace_GussetPlate_t = Quantity.FromSample(MyJoint.UpperRightBraceGussetPlatet, URBrace_GussetPlate_t);
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightBraceGussetPlateMaterial != null)
                URBrace_GussetPlate_Material = MyJoint.UpperRightBraceGussetPlateMaterial.Name;
            if (MyJoint.HasUpperRightBrace && URBrace_GussetPlate_VerLength != null)
                URBrace_GussetPlate_VerLength = Quantity.FromSample(MyJoint.UpperRightBraceGussetPlateVerLength, URBrace_GussetPlate_VerLength);
            if (MyJoint.HasUpperRightBrace && URBrace_GussetPlate_HorLength != null)
                URBrace_GussetPlate_HorLength = Quantity.FromSample(MyJoint.UpperRightBraceGussetPlateHorLength, URBrace_GussetPlate_HorLength);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URColCnx_DW_BP_welds_Weld) && MyJoint.UpperRightConnectorColumnDirectlyWeldedBeamWeld != null)
                URColCnx_DW_BP_welds_Weld = MyJoint.UpperRightConnectorColumnDirectlyWeldedBeamWeld.Name;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URColCnx_DW_BP_welds_Weld_Size) && URColCnx_DW_BP_welds_Weld_Size != null)
                URColCnx_DW_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.UpperRightConnectorColumnDirectlyWeldedBeamWeldSize, URColCnx_DW_BP_welds_Weld_Size);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBeamCnx_DW_BP_welds_Weld) && MyJoint.UpperRightConnectorBeamDirectlyWeldedBeamWeld != null)
                URBeamCnx_DW_BP_welds_Weld = MyJoint.UpperRightConnectorBeamDirectlyWeldedBeamWeld.Name;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBeamCnx_DW_BP_welds_Weld_Size) && URBeamCnx_DW_BP_welds_Weld_Size != null)
                URBeamCnx_DW_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.UpperRightConnectorBeamDirectlyWeldedBeamWeldSize, URBeamCnx_DW_BP_welds_Weld_Size);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URColCnx_SP_tp) && URColCnx_SP_tp != null)
                URColCnx_SP_tp = Quantity.FromSample(MyJoint.UpperRightConnectorColumnSinglePlatetp, URColCnx_SP_tp);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URColCnx_SP_Material) && MyJoint.UpperRightConnectorColumnSinglePlateMaterial != null)
                URColCnx_SP_Material = MyJoint.UpperRightConnectorColumnSinglePlateMaterial.Name;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URColCnx_SP_BP_bolts_bolt) && MyJoint.UpperRightConnectorColumnSinglePlateBeamBolt != null)
                URColCnx_SP_BP_bolts_bolt = MyJoint.UpperRightConnectorColumnSinglePlateBeamBolt.Name;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URColCnx_SP_BP_bolts_bolt_HT))
                URColCnx_SP_BP_bolts_bolt_HT = MyJoint.UpperRightConnectorColumnSinglePlateBeamHoleType;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URColCnx_SP_BP_bolts_bolt_VertSlot))
                URColCnx_SP_BP_bolts_bolt_VertSlot = MyJoint.UpperRightConnectorColumnSinglePlateBeamVertSlot;
            if (MyJoint.HasUpperRightBrace)
                URColCnx_SP_BP_bolts_nrow = MyJoint.UpperRightConnectorColumnSinglePlateBeamNrow;
            if (MyJoint.HasUpperRightBrace)
                URColCnx_SP_BP_bolts_ncol = MyJoint.UpperRightConnectorColumnSinglePlateBeamNcol;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URColCnx_SP_BP_bolts_spaH) && URColCnx_SP_BP_bolts_spaH != null)
                URColCnx_SP_BP_bolts_spaH = Quantity.FromSample(MyJoint.UpperRightConnectorColumnSinglePlateBeamSpaH, URColCnx_SP_BP_bolts_spaH);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URColCnx_SP_BP_bolts_spaV) && URColCnx_SP_BP_bolts_spaV != null)
                URColCnx_SP_BP_bolts_spaV = Quantity.FromSample(MyJoint.UpperRightConnectorColumnSinglePlateBeamSpaV, URColCnx_SP_BP_bolts_spaV);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URColCnx_SP_BP_Lev) && URColCnx_SP_BP_Lev != null)
                URColCnx_SP_BP_Lev = Quantity.FromSample(MyJoint.UpperRightConnectorColumnSinglePlateBeamLeV, URColCnx_SP_BP_Lev);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URColCnx_SP_BP_Leh) && URColCnx_SP_BP_Leh != null)
                URColCnx_SP_BP_Leh = Quantity.FromSample(MyJoint.UpperRightConnectorColumnSinglePlateBeamLeH, URColCnx_SP_BP_Leh);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URColCnx_SP_a) && URColCnx_SP_a != null)
                URColCnx_SP_a = Quantity.FromSample(MyJoint.UpperRightConnectorColumnSinglePlatea, URColCnx_SP_a);
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightConnectorColumnSinglePlateSupportWeld != null)
                URColCnx_SP_SP_welds_Weld = MyJoint.UpperRightConnectorColumnSinglePlateSupportWeld.Name;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URColCnx_SP_SP_welds_Weld_Size) && URColCnx_SP_SP_welds_Weld_Size != null)
                URColCnx_SP_SP_welds_Weld_Size = Quantity.FromSample(MyJoint.UpperRightConnectorColumnSinglePlateSupportWeldSize, URColCnx_SP_SP_welds_Weld_Size);
            if (MyJoint.HasUpperRightBrace && URColCnx_SP_Eccentricity != null)
                URColCnx_SP_Eccentricity = Quantity.FromSample(MyJoint.UpperRightConnectorColumnSinglePlateEccentricity, URColCnx_SP_Eccentricity);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URColCnx_CA_Angle) && MyJoint.UpperRightConnectorColumnClipAnglesSection != null)
                URColCnx_CA_Angle = MyJoint.UpperRightConnectorColumnClipAnglesSection.Name;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URColCnx_CA_Material) && MyJoint.UpperRightConnectorColumnClipAnglesMaterial != null)
                URColCnx_CA_Material = MyJoint.UpperRightConnectorColumnClipAnglesMaterial.Name;
            if (MyJoint.HasUpperRightBrace)
                URColCnx_CA_LongSideOnSupport = MyJoint.UpperRightConnectorColumnClipAnglesLongSideOnSupport;
            if (MyJoint.HasUpperRightBrace && URColCnx_CA_Eccentricity != null)
                URColCnx_CA_Eccentricity = Quantity.FromSample(MyJoint.UpperRightConnectorColumnClipAnglesEccentricity, URColCnx_CA_Eccentricity);
            if (MyJoint.HasUpperRightBrace)
                URColCnx_CA_WeldedToSupport = MyJoint.UpperRightConnectorColumnConnectorWeldedToSupport;
            if (MyJoint.HasUpperRightBrace && URColCnx_CA_Gage != null)
                URColCnx_CA_Gage = Quantity.FromSample(MyJoint.UpperRightConnectorColumnClipAnglesGage, URColCnx_CA_Gage);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URColCnx_CA_SP_bolts_bolt) && MyJoint.UpperRightConnectorColumnClipAnglesSupportBolt != null)
                URColCnx_CA_SP_bolts_bolt = MyJoint.UpperRightConnectorColumnClipAnglesSupportBolt.Name;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URColCnx_CA_SP_bolts_bolt_HT))
                URColCnx_CA_SP_bolts_bolt_HT = MyJoint.UpperRightConnectorColumnClipAnglesSupportHoleType;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URColCnx_CA_SP_bolts_bolt_VertSlot))
                URColCnx_CA_SP_bolts_bolt_VertSlot = MyJoint.UpperRightConnectorColumnClipAnglesSupportVertSlot;
            if (MyJoint.HasUpperRightBrace)
                URColCnx_CA_SP_bolts_nrow = MyJoint.UpperRightConnectorColumnClipAnglesSupportNrow;
            if (MyJoint.HasUpperRightBrace)
                URColCnx_CA_SP_bolts_ncol = MyJoint.UpperRightConnectorColumnClipAnglesSupportNcol;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URColCnx_CA_SP_bolts_spaH) && URColCnx_CA_SP_bolts_spaH != null)
                URColCnx_CA_SP_bolts_spaH = Quantity.FromSample(MyJoint.UpperRightConnectorColumnClipAnglesSupportSpaH, URColCnx_CA_SP_bolts_spaH);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URColCnx_CA_SP_bolts_spaV) && URColCnx_CA_SP_bolts_spaV != null)
                URColCnx_CA_SP_bolts_spaV = Quantity.FromSample(MyJoint.UpperRightConnectorColumnClipAnglesSupportSpaV, URColCnx_CA_SP_bolts_spaV);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URColCnx_CA_SP_Leh) && URColCnx_CA_SP_Leh != null)
                URColCnx_CA_SP_Leh = Quantity.FromSample(MyJoint.UpperRightConnectorColumnClipAnglesSupportLeH, URColCnx_CA_SP_Leh);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URColCnx_CA_SP_Lev) && URColCnx_CA_SP_Lev != null)
                URColCnx_CA_SP_Lev = Quantity.FromSample(MyJoint.UpperRightConnectorColumnClipAnglesSupportLeV, URColCnx_CA_SP_Lev);
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightConnectorColumnClipAnglesSupportWeld != null)
                URColCnx_CA_SP_welds_Weld = MyJoint.UpperRightConnectorColumnClipAnglesSupportWeld.Name;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URColCnx_CA_SP_welds_Weld_Size) && URColCnx_CA_SP_welds_Weld_Size != null)
                URColCnx_CA_SP_welds_Weld_Size = Quantity.FromSample(MyJoint.UpperRightConnectorColumnClipAnglesSupportWeldSize, URColCnx_CA_SP_welds_Weld_Size);
            if (MyJoint.HasUpperRightBrace)
                URColCnx_CA_WeldedToBeam = MyJoint.UpperRightConnectorColumnClipAnglesWeldedToBeam;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URColCnx_CA_BP_bolts_bolt) && MyJoint.UpperRightConnectorColumnClipAnglesBeamBolt != null)
                URColCnx_CA_BP_bolts_bolt = MyJoint.UpperRightConnectorColumnClipAnglesBeamBolt.Name;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URColCnx_CA_BP_bolts_bolt_HT))
                URColCnx_CA_BP_bolts_bolt_HT = MyJoint.UpperRightConnectorColumnClipAnglesBeamHoleType;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URColCnx_CA_BP_bolts_bolt_VertSlot))
                URColCnx_CA_BP_bolts_bolt_VertSlot = MyJoint.UpperRightConnectorColumnClipAnglesBeamVertSlot;
            if (MyJoint.HasUpperRightBrace)
                URColCnx_CA_BP_bolts_nrow = MyJoint.UpperRightConnectorColumnClipAnglesBeamNrow;
            if (MyJoint.HasUpperRightBrace)
                URColCnx_CA_BP_bolts_ncol = MyJoint.UpperRightConnectorColumnClipAnglesBeamNcol;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URColCnx_CA_BP_bolts_spaH) && URColCnx_CA_BP_bolts_spaH != null)
                URColCnx_CA_BP_bolts_spaH = Quantity.FromSample(MyJoint.UpperRightConnectorColumnClipAnglesBeamSpaH, URColCnx_CA_BP_bolts_spaH);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URColCnx_CA_BP_bolts_spaV) && URColCnx_CA_BP_bolts_spaV != null)
                URColCnx_CA_BP_bolts_spaV = Quantity.FromSample(MyJoint.UpperRightConnectorColumnClipAnglesBeamSpaV, URColCnx_CA_BP_bolts_spaV);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URColCnx_CA_BP_Leh) && URColCnx_CA_BP_Leh != null)
                URColCnx_CA_BP_Leh = Quantity.FromSample(MyJoint.UpperRightConnectorColumnClipAnglesBeamLeH, URColCnx_CA_BP_Leh);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URColCnx_CA_BP_Lev) && URColCnx_CA_BP_Lev != null)
                URColCnx_CA_BP_Lev = Quantity.FromSample(MyJoint.UpperRightConnectorColumnClipAnglesBeamLeV, URColCnx_CA_BP_Lev);
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightConnectorColumnClipAnglesBeamWeld != null)
                URColCnx_CA_BP_welds_Weld = MyJoint.UpperRightConnectorColumnClipAnglesBeamWeld.Name;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URColCnx_CA_BP_welds_Weld_Size) && URColCnx_CA_BP_welds_Weld_Size != null)
                URColCnx_CA_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.UpperRightConnectorColumnClipAnglesBeamWeldSize, URColCnx_CA_BP_welds_Weld_Size);
            if (MyJoint.HasUpperRightBrace && URColCnx_CA_SP_L != null)
                URColCnx_CA_SP_L = Quantity.FromSample(MyJoint.UpperRightConnectorColumnClipAnglesLength, URColCnx_CA_SP_L);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBeamCnx_SP_tp) && URBeamCnx_SP_tp != null)
                URBeamCnx_SP_tp = Quantity.FromSample(MyJoint.UpperRightConnectorBeamSinglePlatetp, URBeamCnx_SP_tp);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBeamCnx_SP_Material) && MyJoint.UpperRightConnectorBeamSinglePlateMaterial != null)
                URBeamCnx_SP_Material = MyJoint.UpperRightConnectorBeamSinglePlateMaterial.Name;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBeamCnx_SP_BP_bolts_bolt) && MyJoint.UpperRightConnectorBeamSinglePlateBeamBolt != null)
                URBeamCnx_SP_BP_bolts_bolt = MyJoint.UpperRightConnectorBeamSinglePlateBeamBolt.Name;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBeamCnx_SP_BP_bolts_bolt_HT))
                URBeamCnx_SP_BP_bolts_bolt_HT = MyJoint.UpperRightConnectorBeamSinglePlateBeamHoleType;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBeamCnx_SP_BP_bolts_bolt_VertSlot))
                URBeamCnx_SP_BP_bolts_bolt_VertSlot = MyJoint.UpperRightConnectorBeamSinglePlateBeamVertSlot;
            if (MyJoint.HasUpperRightBrace)
                URBeamCnx_SP_BP_bolts_nrow = MyJoint.UpperRightConnectorBeamSinglePlateBeamNrow;
            if (MyJoint.HasUpperRightBrace)
                URBeamCnx_SP_BP_bolts_ncol = MyJoint.UpperRightConnectorBeamSinglePlateBeamNcol;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBeamCnx_SP_BP_bolts_spaH) && URBeamCnx_SP_BP_bolts_spaH != null)
                URBeamCnx_SP_BP_bolts_spaH = Quantity.FromSample(MyJoint.UpperRightConnectorBeamSinglePlateBeamSpaH, URBeamCnx_SP_BP_bolts_spaH);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBeamCnx_SP_BP_bolts_spaV) && URBeamCnx_SP_BP_bolts_spaV != null)
                URBeamCnx_SP_BP_bolts_spaV = Quantity.FromSample(MyJoint.UpperRightConnectorBeamSinglePlateBeamSpaV, URBeamCnx_SP_BP_bolts_spaV);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBeamCnx_SP_BP_Lev) && URBeamCnx_SP_BP_Lev != null)
                URBeamCnx_SP_BP_Lev = Quantity.FromSample(MyJoint.UpperRightConnectorBeamSinglePlateBeamLeV, URBeamCnx_SP_BP_Lev);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBeamCnx_SP_BP_Leh) && URBeamCnx_SP_BP_Leh != null)
                URBeamCnx_SP_BP_Leh = Quantity.FromSample(MyJoint.UpperRightConnectorBeamSinglePlateBeamLeH, URBeamCnx_SP_BP_Leh);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBeamCnx_SP_a) && URBeamCnx_SP_a != null)
                URBeamCnx_SP_a = Quantity.FromSample(MyJoint.UpperRightConnectorBeamSinglePlatea, URBeamCnx_SP_a);
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightConnectorBeamSinglePlateSupportWeld != null)
                URBeamCnx_SP_SP_welds_Weld = MyJoint.UpperRightConnectorBeamSinglePlateSupportWeld.Name;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBeamCnx_SP_SP_welds_Weld_Size) && URBeamCnx_SP_SP_welds_Weld_Size != null)
                URBeamCnx_SP_SP_welds_Weld_Size = Quantity.FromSample(MyJoint.UpperRightConnectorBeamSinglePlateSupportWeldSize, URBeamCnx_SP_SP_welds_Weld_Size);
            if (MyJoint.HasUpperRightBrace && URBeamCnx_SP_Eccentricity != null)
                URBeamCnx_SP_Eccentricity = Quantity.FromSample(MyJoint.UpperRightConnectorBeamSinglePlateEccentricity, URBeamCnx_SP_Eccentricity);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBeamCnx_CA_Angle) && MyJoint.UpperRightConnectorBeamClipAnglesSection != null)
                URBeamCnx_CA_Angle = MyJoint.UpperRightConnectorBeamClipAnglesSection.Name;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBeamCnx_CA_Material) && MyJoint.UpperRightConnectorBeamClipAnglesMaterial != null)
                URBeamCnx_CA_Material = MyJoint.UpperRightConnectorBeamClipAnglesMaterial.Name;
            if (MyJoint.HasUpperRightBrace)
                URBeamCnx_CA_LongSideOnSupport = MyJoint.UpperRightConnectorBeamClipAnglesLongSideOnSupport;
            if (MyJoint.HasUpperRightBrace && URBeamCnx_CA_Eccentricity != null)
                URBeamCnx_CA_Eccentricity = Quantity.FromSample(MyJoint.UpperRightConnectorBeamClipAnglesEccentricity, URBeamCnx_CA_Eccentricity);
            if (MyJoint.HasUpperRightBrace)
                URBeamCnx_CA_WeldedToSupport = MyJoint.UpperRightConnectorBeamConnectorWeldedToSupport;
            if (MyJoint.HasUpperRightBrace && URBeamCnx_CA_Gage != null)
                URBeamCnx_CA_Gage = Quantity.FromSample(MyJoint.UpperRightConnectorBeamClipAnglesGage, URBeamCnx_CA_Gage);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBeamCnx_CA_SP_bolts_bolt) && MyJoint.UpperRightConnectorBeamClipAnglesSupportBolt != null)
                URBeamCnx_CA_SP_bolts_bolt = MyJoint.UpperRightConnectorBeamClipAnglesSupportBolt.Name;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBeamCnx_CA_SP_bolts_bolt_HT))
                URBeamCnx_CA_SP_bolts_bolt_HT = MyJoint.UpperRightConnectorBeamClipAnglesSupportHoleType;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBeamCnx_CA_SP_bolts_bolt_VertSlot))
                URBeamCnx_CA_SP_bolts_bolt_VertSlot = MyJoint.UpperRightConnectorBeamClipAnglesSupportVertSlot;
            if (MyJoint.HasUpperRightBrace)
                URBeamCnx_CA_SP_bolts_nrow = MyJoint.UpperRightConnectorBeamClipAnglesSupportNrow;
            if (MyJoint.HasUpperRightBrace)
                URBeamCnx_CA_SP_bolts_ncol = MyJoint.UpperRightConnectorBeamClipAnglesSupportNcol;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBeamCnx_CA_SP_bolts_spaH) && URBeamCnx_CA_SP_bolts_spaH != null)
                URBeamCnx_CA_SP_bolts_spaH = Quantity.FromSample(MyJoint.UpperRightConnectorBeamClipAnglesSupportSpaH, URBeamCnx_CA_SP_bolts_spaH);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBeamCnx_CA_SP_bolts_spaV) && URBeamCnx_CA_SP_bolts_spaV != null)
                URBeamCnx_CA_SP_bolts_spaV = Quantity.FromSample(MyJoint.UpperRightConnectorBeamClipAnglesSupportSpaV, URBeamCnx_CA_SP_bolts_spaV);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBeamCnx_CA_SP_Leh) && URBeamCnx_CA_SP_Leh != null)
                URBeamCnx_CA_SP_Leh = Quantity.FromSample(MyJoint.UpperRightConnectorBeamClipAnglesSupportLeH, URBeamCnx_CA_SP_Leh);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBeamCnx_CA_SP_Lev) && URBeamCnx_CA_SP_Lev != null)
                URBeamCnx_CA_SP_Lev = Quantity.FromSample(MyJoint.UpperRightConnectorBeamClipAnglesSupportLeV, URBeamCnx_CA_SP_Lev);
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightConnectorBeamClipAnglesSupportWeld != null)
                URBeamCnx_CA_SP_welds_Weld = MyJoint.UpperRightConnectorBeamClipAnglesSupportWeld.Name;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBeamCnx_CA_SP_welds_Weld_Size) && URBeamCnx_CA_SP_welds_Weld_Size != null)
                URBeamCnx_CA_SP_welds_Weld_Size = Quantity.FromSample(MyJoint.UpperRightConnectorBeamClipAnglesSupportWeldSize, URBeamCnx_CA_SP_welds_Weld_Size);
            if (MyJoint.HasUpperRightBrace)
                URBeamCnx_CA_WeldedToBeam = MyJoint.UpperRightConnectorBeamClipAnglesWeldedToBeam;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBeamCnx_CA_BP_bolts_bolt) && MyJoint.UpperRightConnectorBeamClipAnglesBeamBolt != null)
                URBeamCnx_CA_BP_bolts_bolt = MyJoint.UpperRightConnectorBeamClipAnglesBeamBolt.Name;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBeamCnx_CA_BP_bolts_bolt_HT))
                URBeamCnx_CA_BP_bolts_bolt_HT = MyJoint.UpperRightConnectorBeamClipAnglesBeamHoleType;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBeamCnx_CA_BP_bolts_bolt_VertSlot))
                URBeamCnx_CA_BP_bolts_bolt_VertSlot = MyJoint.UpperRightConnectorBeamClipAnglesBeamVertSlot;
            if (MyJoint.HasUpperRightBrace)
                URBeamCnx_CA_BP_bolts_nrow = MyJoint.UpperRightConnectorBeamClipAnglesBeamNrow;
            if (MyJoint.HasUpperRightBrace)
                URBeamCnx_CA_BP_bolts_ncol = MyJoint.UpperRightConnectorBeamClipAnglesBeamNcol;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBeamCnx_CA_BP_bolts_spaH) && URBeamCnx_CA_BP_bolts_spaH != null)
                URBeamCnx_CA_BP_bolts_spaH = Quantity.FromSample(MyJoint.UpperRightConnectorBeamClipAnglesBeamSpaH, URBeamCnx_CA_BP_bolts_spaH);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBeamCnx_CA_BP_bolts_spaV) && URBeamCnx_CA_BP_bolts_spaV != null)
                URBeamCnx_CA_BP_bolts_spaV = Quantity.FromSample(MyJoint.UpperRightConnectorBeamClipAnglesBeamSpaV, URBeamCnx_CA_BP_bolts_spaV);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBeamCnx_CA_BP_Leh) && URBeamCnx_CA_BP_Leh != null)
                URBeamCnx_CA_BP_Leh = Quantity.FromSample(MyJoint.UpperRightConnectorBeamClipAnglesBeamLeH, URBeamCnx_CA_BP_Leh);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBeamCnx_CA_BP_Lev) && URBeamCnx_CA_BP_Lev != null)
                URBeamCnx_CA_BP_Lev = Quantity.FromSample(MyJoint.UpperRightConnectorBeamClipAnglesBeamLeV, URBeamCnx_CA_BP_Lev);
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightConnectorBeamClipAnglesBeamWeld != null)
                URBeamCnx_CA_BP_welds_Weld = MyJoint.UpperRightConnectorBeamClipAnglesBeamWeld.Name;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBeamCnx_CA_BP_welds_Weld_Size) && URBeamCnx_CA_BP_welds_Weld_Size != null)
                URBeamCnx_CA_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.UpperRightConnectorBeamClipAnglesBeamWeldSize, URBeamCnx_CA_BP_welds_Weld_Size);
            if (MyJoint.HasUpperRightBrace && URBeamCnx_CA_SP_L != null)
                URBeamCnx_CA_SP_L = Quantity.FromSample(MyJoint.UpperRightConnectorBeamClipAnglesLength, URBeamCnx_CA_SP_L);
            if (MyJoint.HasUpperRightBrace && URBrace_s != null)
                URBrace_s = Quantity.FromSample(MyJoint.UpperRightBraceSetBack, URBrace_s);
            if (MyJoint.HasUpperRightBrace && UpperRightBraceDirectlyBoltedEndPlateBraceSetback != null)
                UpperRightBraceDirectlyBoltedEndPlateBraceSetback = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedEndPlateBraceSetback, UpperRightBraceDirectlyBoltedEndPlateBraceSetback);
            if (MyJoint.HasUpperRightBrace)
                URBrace_WithAngles = MyJoint.UpperRightBraceWithAngles;
            if (MyJoint.HasUpperRightBrace)
                URBrace_WithPlates = MyJoint.UpperRightBraceWithPlates;
            if (MyJoint.HasUpperRightBrace)
                URBrace_DC_Welded = MyJoint.UpperRightBraceDirectlyWelded;
            if (MyJoint.HasUpperRightBrace)
                URBrace_DC_EndConnectionType = MyJoint.UpperRightBraceDirectlyBoltedEndConnectionType;
            if (MyJoint.HasUpperRightBrace)
                URBrace_DC_EndTeeConnectorType = MyJoint.UpperRightBraceDirectlyBoltedEndTeeConnectorType;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBrace_DC_EndTeeConnectorMaterial) && MyJoint.UpperRightBraceDirectlyBoltedEndTeeConnectorMaterial != null)
                URBrace_DC_EndTeeConnectorMaterial = MyJoint.UpperRightBraceDirectlyBoltedEndTeeConnectorMaterial.Name;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBrace_DC_EndTeeSection) && MyJoint.UpperRightBraceDirectlyBoltedEndTeeSection != null)
                URBrace_DC_EndTeeSection = MyJoint.UpperRightBraceDirectlyBoltedEndTeeSection.Name;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBrace_DC_EndTeePlateThickness) && URBrace_DC_EndTeePlateThickness != null)
                URBrace_DC_EndTeePlateThickness = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedEndTeePlateThickness, URBrace_DC_EndTeePlateThickness);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBrace_DC_EndFlangePlateThickness) && URBrace_DC_EndFlangePlateThickness != null)
                URBrace_DC_EndFlangePlateThickness = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedEndTeeFlangePlateThickness, URBrace_DC_EndFlangePlateThickness);
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightBraceDirectlyBoltedEndPlateMaterial != null)
                URBrace_DC_EndPlateMaterial = MyJoint.UpperRightBraceDirectlyBoltedEndPlateMaterial.Name;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBrace_DC_EndPlateThickness) && URBrace_DC_EndPlateThickness != null)
                URBrace_DC_EndPlateThickness = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedEndPlateThickness, URBrace_DC_EndPlateThickness);
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesMaterial != null)
                URBrace_DC_CoverPlatesMaterial = MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesMaterial.Name;
            if (MyJoint.HasUpperRightBrace && URBrace_DC_CoverPlatesSpliceGap != null)
                URBrace_DC_CoverPlatesSpliceGap = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesSpliceGap, URBrace_DC_CoverPlatesSpliceGap);
            if (MyJoint.HasUpperRightBrace && URBrace_DC_CoverPlatesThickness != null)
                URBrace_DC_CoverPlatesThickness = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedCoverPlatesThickness, URBrace_DC_CoverPlatesThickness);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBrace_DC_EndWeld) && MyJoint.UpperRightBraceDirectlyBoltedEndWeld != null)
                URBrace_DC_EndWeld = MyJoint.UpperRightBraceDirectlyBoltedEndWeld.Name;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBrace_DC_EndWeldSize) && URBrace_DC_EndWeldSize != null)
                URBrace_DC_EndWeldSize = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedEndWeldSize, URBrace_DC_EndWeldSize);
            if (MyJoint.HasUpperRightBrace)
                URBrace_DC_EndWeldType = MyJoint.UpperRightBraceDirectlyBoltedTeeStemFlangeWeldType;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBrace_DC_EndTeeStemFlangeWeldSize) && URBrace_DC_EndTeeStemFlangeWeldSize != null)
                URBrace_DC_EndTeeStemFlangeWeldSize = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedTeeStemFlangeWeldSize, URBrace_DC_EndTeeStemFlangeWeldSize);
            if (MyJoint.HasUpperRightBrace && URBraceDirectlyBoltedEndPlateSlottedWeldLength != null)
                URBraceDirectlyBoltedEndPlateSlottedWeldLength = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedEndPlateSlottedWeldLength, URBraceDirectlyBoltedEndPlateSlottedWeldLength);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBrace_DC_Bolts_bolt) && MyJoint.UpperRightBraceDirectlyBoltedBolt != null)
                URBrace_DC_Bolts_bolt = MyJoint.UpperRightBraceDirectlyBoltedBolt.Name;
            if (MyJoint.HasUpperRightBrace)
                URBrace_DC_Bolts_bolt_HT = MyJoint.UpperRightBraceDirectlyBoltedHT;
            if (MyJoint.HasUpperRightBrace)
                URBrace_DC_Bolts_bolt_VertSlot = MyJoint.UpperRightBraceDirectlyBoltedVertSlot;
            if (MyJoint.HasUpperRightBrace)
                URGusset_DC_Bolts_bolt_HT = MyJoint.UpperRightGussetDirectlyBoltedHoleType;
            if (MyJoint.HasUpperRightBrace)
                URGusset_DC_Bolts_bolt_VertSlot = MyJoint.UpperRightGussetDirectlyBoltedSlotDirection;
            if (MyJoint.HasUpperRightBrace)
                URBrace_DC_Bolts_ncol = MyJoint.UpperRightBraceDirectlyBoltedNcol;
            if (MyJoint.HasUpperRightBrace)
                URBrace_DC_Bolts_nrow = MyJoint.UpperRightBraceDirectlyBoltedNrow;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBrace_DC_Bolts_spaH) && URBrace_DC_Bolts_spaH != null)
                URBrace_DC_Bolts_spaH = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedSpaH, URBrace_DC_Bolts_spaH);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBrace_DC_Bolts_spaV) && URBrace_DC_Bolts_spaV != null)
                URBrace_DC_Bolts_spaV = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedSpaV, URBrace_DC_Bolts_spaV);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBrace_DC_Leh) && URBrace_DC_Leh != null)
                URBrace_DC_Leh = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedLeH, URBrace_DC_Leh);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBrace_DC_Lev) && URBrace_DC_Lev != null)
                URBrace_DC_Lev = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedLeV, URBrace_DC_Lev);
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightBraceDirectlyBoltedTieRodPlateMaterial != null)
                URBrace_DC_TieRod_PlateMaterial = MyJoint.UpperRightBraceDirectlyBoltedTieRodPlateMaterial.Name;
            if (MyJoint.HasUpperRightBrace && URBrace_DC_TieRod_PlateThickness != null)
                URBrace_DC_TieRod_PlateThickness = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedTieRodPlateThickness, URBrace_DC_TieRod_PlateThickness);
            if (MyJoint.HasUpperRightBrace && URBrace_DC_TieRod_Setback != null)
                URBrace_DC_TieRod_Setback = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedTieRodSetback, URBrace_DC_TieRod_Setback);
            if (MyJoint.HasUpperRightBrace && MyJoint.UpperRightBraceDirectlyBoltedTieRodWeld != null)
                URBrace_DC_TieRod_Weld = MyJoint.UpperRightBraceDirectlyBoltedTieRodWeld.Name;
            if (MyJoint.HasUpperRightBrace && URBrace_DC_TieRod_WeldSize != null)
                URBrace_DC_TieRod_WeldSize = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedTieRodWeldSize, URBrace_DC_TieRod_WeldSize);
            if (MyJoint.HasUpperRightBrace && URBrace_DC_TieRod_WeldLength != null)
                URBrace_DC_TieRod_WeldLength = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedTieRodWeldLength, URBrace_DC_TieRod_WeldLength);
            if (MyJoint.HasUpperRightBrace && URBrace_FlattenedEndClearance != null)
                URBrace_FlattenedEndClearance = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyBoltedFlattenedEndClearance, URBrace_FlattenedEndClearance);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBrace_DC_Toe_L) && URBrace_DC_Toe_L != null)
                URBrace_DC_Toe_L = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyWeldedToeL, URBrace_DC_Toe_L);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBrace_DC_Heel_L) && URBrace_DC_Heel_L != null)
                URBrace_DC_Heel_L = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyWeldedHeelL, URBrace_DC_Heel_L);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBrace_DC_Weld) && MyJoint.UpperRightBraceDirectlyWeldedWeld != null)
                URBrace_DC_Weld = MyJoint.UpperRightBraceDirectlyWeldedWeld.Name;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBrace_DC_Weld_Size) && URBrace_DC_Weld_Size != null)
                URBrace_DC_Weld_Size = Quantity.FromSample(MyJoint.UpperRightBraceDirectlyWeldedWeldSize, URBrace_DC_Weld_Size);
            if (MyJoint.HasUpperRightBrace && URBrace_DC_s != null)
                URBrace_DC_s = Quantity.FromSample(MyJoint.UpperRightDirectlyWeldedSetBack, URBrace_DC_s);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBrace_Claw_Angle) && MyJoint.UpperRightBraceClawAnglesSection != null)
                URBrace_Claw_Angle = MyJoint.UpperRightBraceClawAnglesSection.Name;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBrace_Claw_Material) && MyJoint.UpperRightBraceClawAnglesMaterial != null)
                URBrace_Claw_Material = MyJoint.UpperRightBraceClawAnglesMaterial.Name;
            if (MyJoint.HasUpperRightBrace)
                URBrace_Claw_LSOGus = MyJoint.UpperRightBraceClawAnglesLongSideOverGusset;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBrace_Claw_Bolts_bolt) && MyJoint.UpperRightBraceClawAnglesBolt != null)
                URBrace_Claw_Bolts_bolt = MyJoint.UpperRightBraceClawAnglesBolt.Name;
            if (MyJoint.HasUpperRightBrace)
                URBrace_Claw_Bolts_nrow = MyJoint.UpperRightBraceClawAnglesNrow;
            if (MyJoint.HasUpperRightBrace && URBrace_Claw_Gage != null)
                URBrace_Claw_Gage = Quantity.FromSample(MyJoint.UpperRightBraceClawAnglesGage, URBrace_Claw_Gage);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBrace_Claw_Bolts_spaV) && URBrace_Claw_Bolts_spaV != null)
                URBrace_Claw_Bolts_spaV = Quantity.FromSample(MyJoint.UpperRightBraceClawAnglesSpaH, URBrace_Claw_Bolts_spaV);
            if (MyJoint.HasUpperRightBrace)
                URBrace_Claw_Bolts_bolt_HT = MyJoint.UpperRightBraceClawAnglesHT;
            if (MyJoint.HasUpperRightBrace)
                URBrace_Claw_Bolts_bolt_VertSlot = MyJoint.UpperRightBraceClawAnglesVertSlot;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBrace_Claw_Leh) && URBrace_Claw_Leh != null)
                URBrace_Claw_Leh = Quantity.FromSample(MyJoint.UpperRightBraceClawAnglesLeH, URBrace_Claw_Leh);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBrace_Claw_Lev) && URBrace_Claw_Lev != null)
                URBrace_Claw_Lev = Quantity.FromSample(MyJoint.UpperRightBraceClawAnglesLeV, URBrace_Claw_Lev);
            if (MyJoint.HasUpperRightBrace && URBrace_Claw_Ecc != null)
                URBrace_Claw_Ecc = Quantity.FromSample(MyJoint.UpperRightBraceClawAnglesEccentricity, URBrace_Claw_Ecc);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBrace_Splice_Material) && MyJoint.UpperRightBraceSplicePlatesMaterial != null)
                URBrace_Splice_Material = MyJoint.UpperRightBraceSplicePlatesMaterial.Name;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBrace_Splice_Bolts_bolt) && MyJoint.UpperRightBraceSplicePlatesBolt != null)
                URBrace_Splice_Bolts_bolt = MyJoint.UpperRightBraceSplicePlatesBolt.Name;
            if (MyJoint.HasUpperRightBrace)
                URBrace_Splice_Bolts_ncol = MyJoint.UpperRightBraceSplicePlatesNcol;
            if (MyJoint.HasUpperRightBrace)
                URBrace_Splice_Bolts_nrow = MyJoint.UpperRightBraceSplicePlatesNrow;
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBrace_Splice_Bolts_spaH) && URBrace_Splice_Bolts_spaH != null)
                URBrace_Splice_Bolts_spaH = Quantity.FromSample(MyJoint.UpperRightBraceSplicePlatesSpaH, URBrace_Splice_Bolts_spaH);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBrace_Splice_Bolts_spaV) && URBrace_Splice_Bolts_spaV != null)
                URBrace_Splice_Bolts_spaV = Quantity.FromSample(MyJoint.UpperRightBraceSplicePlatesSpaV, URBrace_Splice_Bolts_spaV);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBrace_Splice_Leh) && URBrace_Splice_Leh != null)
                URBrace_Splice_Leh = Quantity.FromSample(MyJoint.UpperRightBraceSplicePlatesLeH, URBrace_Splice_Leh);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBrace_Splice_Lev) && URBrace_Splice_Lev != null)
                URBrace_Splice_Lev = Quantity.FromSample(MyJoint.UpperRightBraceSplicePlatesLeV, URBrace_Splice_Lev);
            if (MyJoint.HasUpperRightBrace && IsActive((int)EV.URBrace_Splice_t) && URBrace_Splice_t != null)
                URBrace_Splice_t = Quantity.FromSample(MyJoint.UpperRightBraceSplicePlatesT, URBrace_Splice_t);
            if (MyJoint.HasUpperRightBrace)
                URBrace_Splice_Bolts_bolt_HT = MyJoint.UpperRightBraceSplicePlatesHT;
            if (MyJoint.HasUpperRightBrace)
                URBrace_Splice_Bolts_bolt_VertSlot = MyJoint.UpperRightBraceSplicePlatesVertSlot;
            if (MyJoint.HasUpperRightBrace)
                URBrace_Splice_Double = MyJoint.UpperRightBraceSplicePlatesDouble;
            if (MyJoint.HasUpperRightBrace && URBrace_Splice_Ecc != null)
                URBrace_Splice_Ecc = Quantity.FromSample(MyJoint.UpperRightBraceSplicePlatesEccentricity, URBrace_Splice_Ecc);
            if (MyJoint.HasUpperLeftBrace && ULBrace_GussetPlate_t != null)
                ULBrace_GussetPlate_t = Quantity.FromSample(MyJoint.UpperLeftBraceGussetPlatet, ULBrace_GussetPlate_t);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftBraceGussetPlateMaterial != null)
                ULBrace_GussetPlate_Material = MyJoint.UpperLeftBraceGussetPlateMaterial.Name;
            if (MyJoint.HasUpperLeftBrace && ULBrace_GussetPlate_VerLength != null)
                ULBrace_GussetPlate_VerLength = Quantity.FromSample(MyJoint.UpperLeftBraceGussetPlateVerLength, ULBrace_GussetPlate_VerLength);
            if (MyJoint.HasUpperLeftBrace && ULBrace_GussetPlate_HorLength != null)
                ULBrace_GussetPlate_HorLength = Quantity.FromSample(MyJoint.UpperLeftBraceGussetPlateHorLength, ULBrace_GussetPlate_HorLength);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULColCnx_DW_BP_welds_Weld) && MyJoint.UpperLeftConnectorColumnDirectlyWeldedBeamWeld != null)
                ULColCnx_DW_BP_welds_Weld = MyJoint.UpperLeftConnectorColumnDirectlyWeldedBeamWeld.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULColCnx_DW_BP_welds_Weld_Size) && ULColCnx_DW_BP_welds_Weld_Size != null)
                ULColCnx_DW_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnDirectlyWeldedBeamWeldSize, ULColCnx_DW_BP_welds_Weld_Size);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBeamCnx_DW_BP_welds_Weld) && MyJoint.UpperLeftConnectorBeamDirectlyWeldedBeamWeld != null)
                ULBeamCnx_DW_BP_welds_Weld = MyJoint.UpperLeftConnectorBeamDirectlyWeldedBeamWeld.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBeamCnx_DW_BP_welds_Weld_Size) && ULBeamCnx_DW_BP_welds_Weld_Size != null)
                ULBeamCnx_DW_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.UpperLeftConnectorBeamDirectlyWeldedBeamWeldSize, ULBeamCnx_DW_BP_welds_Weld_Size);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULColCnx_SP_SP_welds_Weld_Size) && ULColCnx_SP_SP_welds_Weld_Size != null)
                ULColCnx_SP_SP_welds_Weld_Size = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnSinglePlateSupportWeldSize, ULColCnx_SP_SP_welds_Weld_Size);
            if (MyJoint.HasUpperLeftBrace && ULColCnx_SP_Eccentricity != null)
                ULColCnx_SP_Eccentricity = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnSinglePlateEccentricity, ULColCnx_SP_Eccentricity);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULColCnx_CA_Angle) && MyJoint.UpperLeftConnectorColumnClipAnglesSection != null)
                ULColCnx_CA_Angle = MyJoint.UpperLeftConnectorColumnClipAnglesSection.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULColCnx_CA_Material) && MyJoint.UpperLeftConnectorColumnClipAnglesMaterial != null)
                ULColCnx_CA_Material = MyJoint.UpperLeftConnectorColumnClipAnglesMaterial.Name;
            if (MyJoint.HasUpperLeftBrace)
                ULColCnx_CA_LongSideOnSupport = MyJoint.UpperLeftConnectorColumnClipAnglesLongSideOnSupport;
            if (MyJoint.HasUpperLeftBrace && ULColCnx_CA_Eccentricity != null)
                ULColCnx_CA_Eccentricity = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnClipAnglesEccentricity, ULColCnx_CA_Eccentricity);
            if (MyJoint.HasUpperLeftBrace)
                ULColCnx_CA_WeldedToSupport = MyJoint.UpperLeftConnectorColumnConnectorWeldedToSupport;
            if (MyJoint.HasUpperLeftBrace && ULColCnx_CA_Gage != null)
                ULColCnx_CA_Gage = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnClipAnglesGage, ULColCnx_CA_Gage);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULColCnx_CA_SP_bolts_bolt) && MyJoint.UpperLeftConnectorColumnClipAnglesSupportBolt != null)
                ULColCnx_CA_SP_bolts_bolt = MyJoint.UpperLeftConnectorColumnClipAnglesSupportBolt.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULColCnx_CA_SP_bolts_bolt_HT))
                ULColCnx_CA_SP_bolts_bolt_HT = MyJoint.UpperLeftConnectorColumnClipAnglesSupportHoleType;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULColCnx_CA_SP_bolts_bolt_VertSlot))
                ULColCnx_CA_SP_bolts_bolt_VertSlot = MyJoint.UpperLeftConnectorColumnClipAnglesSupportVertSlot;
            if (MyJoint.HasUpperLeftBrace)
                ULColCnx_CA_SP_bolts_nrow = MyJoint.UpperLeftConnectorColumnClipAnglesSupportNrow;
            if (MyJoint.HasUpperLeftBrace)
                ULColCnx_CA_SP_bolts_ncol = MyJoint.UpperLeftConnectorColumnClipAnglesSupportNcol;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULColCnx_CA_SP_bolts_spaH) && ULColCnx_CA_SP_bolts_spaH != null)
                ULColCnx_CA_SP_bolts_spaH = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnClipAnglesSupportSpaH, ULColCnx_CA_SP_bolts_spaH);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULColCnx_CA_SP_bolts_spaV) && ULColCnx_CA_SP_bolts_spaV != null)
                ULColCnx_CA_SP_bolts_spaV = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnClipAnglesSupportSpaV, ULColCnx_CA_SP_bolts_spaV);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULColCnx_CA_SP_Leh) && ULColCnx_CA_SP_Leh != null)
                ULColCnx_CA_SP_Leh = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnClipAnglesSupportLeH, ULColCnx_CA_SP_Leh);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULColCnx_CA_SP_Lev) && ULColCnx_CA_SP_Lev != null)
                ULColCnx_CA_SP_Lev = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnClipAnglesSupportLeV, ULColCnx_CA_SP_Lev);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftConnectorColumnClipAnglesSupportWeld != null)
                ULColCnx_CA_SP_welds_Weld = MyJoint.UpperLeftConnectorColumnClipAnglesSupportWeld.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULColCnx_CA_SP_welds_Weld_Size) && ULColCnx_CA_SP_welds_Weld_Size != null)
                ULColCnx_CA_SP_welds_Weld_Size = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnClipAnglesSupportWeldSize, ULColCnx_CA_SP_welds_Weld_Size);
            if (MyJoint.HasUpperLeftBrace)
                ULColCnx_CA_WeldedToBeam = MyJoint.UpperLeftConnectorColumnClipAnglesWeldedToBeam;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULColCnx_CA_BP_bolts_bolt) && MyJoint.UpperLeftConnectorColumnClipAnglesBeamBolt != null)
                ULColCnx_CA_BP_bolts_bolt = MyJoint.UpperLeftConnectorColumnClipAnglesBeamBolt.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULColCnx_CA_BP_bolts_bolt_HT))
                ULColCnx_CA_BP_bolts_bolt_HT = MyJoint.UpperLeftConnectorColumnClipAnglesBeamHoleType;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULColCnx_CA_BP_bolts_bolt_VertSlot))
                ULColCnx_CA_BP_bolts_bolt_VertSlot = MyJoint.UpperLeftConnectorColumnClipAnglesBeamVertSlot;
            if (MyJoint.HasUpperLeftBrace)
                ULColCnx_CA_BP_bolts_nrow = MyJoint.UpperLeftConnectorColumnClipAnglesBeamNrow;
            if (MyJoint.HasUpperLeftBrace)
                ULColCnx_CA_BP_bolts_ncol = MyJoint.UpperLeftConnectorColumnClipAnglesBeamNcol;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULColCnx_CA_BP_bolts_spaH) && ULColCnx_CA_BP_bolts_spaH != null)
                ULColCnx_CA_BP_bolts_spaH = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnClipAnglesBeamSpaH, ULColCnx_CA_BP_bolts_spaH);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULColCnx_CA_BP_bolts_spaV) && ULColCnx_CA_BP_bolts_spaV != null)
                ULColCnx_CA_BP_bolts_spaV = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnClipAnglesBeamSpaV, ULColCnx_CA_BP_bolts_spaV);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULColCnx_CA_BP_Leh) && ULColCnx_CA_BP_Leh != null)
                ULColCnx_CA_BP_Leh = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnClipAnglesBeamLeH, ULColCnx_CA_BP_Leh);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULColCnx_CA_BP_Lev) && ULColCnx_CA_BP_Lev != null)
                ULColCnx_CA_BP_Lev = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnClipAnglesBeamLeV, ULColCnx_CA_BP_Lev);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftConnectorColumnClipAnglesBeamWeld != null)
                ULColCnx_CA_BP_welds_Weld = MyJoint.UpperLeftConnectorColumnClipAnglesBeamWeld.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULColCnx_CA_BP_welds_Weld_Size) && ULColCnx_CA_BP_welds_Weld_Size != null)
                ULColCnx_CA_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnClipAnglesBeamWeldSize, ULColCnx_CA_BP_welds_Weld_Size);
            if (MyJoint.HasUpperLeftBrace && ULColCnx_CA_SP_L != null)
                ULColCnx_CA_SP_L = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnClipAnglesLength, ULColCnx_CA_SP_L);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBeamCnx_SP_tp) && ULBeamCnx_SP_tp != null)
                ULBeamCnx_SP_tp = Quantity.FromSample(MyJoint.UpperLeftConnectorBeamSinglePlatetp, ULBeamCnx_SP_tp);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBeamCnx_SP_Material) && MyJoint.UpperLeftConnectorBeamSinglePlateMaterial != null)
                ULBeamCnx_SP_Material = MyJoint.UpperLeftConnectorBeamSinglePlateMaterial.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBeamCnx_SP_BP_bolts_bolt) && MyJoint.UpperLeftConnectorBeamSinglePlateBeamBolt != null)
                ULBeamCnx_SP_BP_bolts_bolt = MyJoint.UpperLeftConnectorBeamSinglePlateBeamBolt.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBeamCnx_SP_BP_bolts_bolt_HT))
                ULBeamCnx_SP_BP_bolts_bolt_HT = MyJoint.UpperLeftConnectorBeamSinglePlateBeamHoleType;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBeamCnx_SP_BP_bolts_bolt_VertSlot))
                ULBeamCnx_SP_BP_bolts_bolt_VertSlot = MyJoint.UpperLeftConnectorBeamSinglePlateBeamVertSlot;
            if (MyJoint.HasUpperLeftBrace)
                ULBeamCnx_SP_BP_bolts_nrow = MyJoint.UpperLeftConnectorBeamSinglePlateBeamNrow;
            if (MyJoint.HasUpperLeftBrace)
                ULBeamCnx_SP_BP_bolts_ncol = MyJoint.UpperLeftConnectorBeamSinglePlateBeamNcol;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBeamCnx_SP_BP_bolts_spaH) && ULBeamCnx_SP_BP_bolts_spaH != null)
                ULBeamCnx_SP_BP_bolts_spaH = Quantity.FromSample(MyJoint.UpperLeftConnectorBeamSinglePlateBeamSpaH, ULBeamCnx_SP_BP_bolts_spaH);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBeamCnx_SP_BP_bolts_spaV) && ULBeamCnx_SP_BP_bolts_spaV != null)
                ULBeamCnx_SP_BP_bolts_spaV = Quantity.FromSample(MyJoint.UpperLeftConnectorBeamSinglePlateBeamSpaV, ULBeamCnx_SP_BP_bolts_spaV);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBeamCnx_SP_BP_Lev) && ULBeamCnx_SP_BP_Lev != null)
                ULBeamCnx_SP_BP_Lev = Quantity.FromSample(MyJoint.UpperLeftConnectorBeamSinglePlateBeamLeV, ULBeamCnx_SP_BP_Lev);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBeamCnx_SP_BP_Leh) && ULBeamCnx_SP_BP_Leh != null)
                ULBeamCnx_SP_BP_Leh = Quantity.FromSample(MyJoint.UpperLeftConnectorBeamSinglePlateBeamLeH, ULBeamCnx_SP_BP_Leh);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBeamCnx_SP_a) && ULBeamCnx_SP_a != null)
                ULBeamCnx_SP_a = Quantity.FromSample(MyJoint.UpperLeftConnectorBeamSinglePlatea, ULBeamCnx_SP_a);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftConnectorBeamSinglePlateSupportWeld != null)
                ULBeamCnx_SP_SP_welds_Weld = MyJoint.UpperLeftConnectorBeamSinglePlateSupportWeld.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBeamCnx_SP_SP_welds_Weld_Size) && ULBeamCnx_SP_SP_welds_Weld_Size != null)
                ULBeamCnx_SP_SP_welds_Weld_Size = Quantity.FromSample(MyJoint.UpperLeftConnectorBeamSinglePlateSupportWeldSize, ULBeamCnx_SP_SP_welds_Weld_Size);
            if (MyJoint.HasUpperLeftBrace && ULBeamCnx_SP_Eccentricity != null)
                ULBeamCnx_SP_Eccentricity = Quantity.FromSample(MyJoint.UpperLeftConnectorBeamSinglePlateEccentricity, ULBeamCnx_SP_Eccentricity);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBeamCnx_CA_Angle) && MyJoint.UpperLeftConnectorBeamClipAnglesSection != null)
                ULBeamCnx_CA_Angle = MyJoint.UpperLeftConnectorBeamClipAnglesSection.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBeamCnx_CA_Material) && MyJoint.UpperLeftConnectorBeamClipAnglesMaterial != null)
                ULBeamCnx_CA_Material = MyJoint.UpperLeftConnectorBeamClipAnglesMaterial.Name;
            if (MyJoint.HasUpperLeftBrace)
                ULBeamCnx_CA_LongSideOnSupport = MyJoint.UpperLeftConnectorBeamClipAnglesLongSideOnSupport;
            if (MyJoint.HasUpperLeftBrace && ULBeamCnx_CA_Eccentricity != null)
                ULBeamCnx_CA_Eccentricity = Quantity.FromSample(MyJoint.UpperLeftConnectorBeamClipAnglesEccentricity, ULBeamCnx_CA_Eccentricity);
            if (MyJoint.HasUpperLeftBrace)
                ULBeamCnx_CA_WeldedToSupport = MyJoint.UpperLeftConnectorBeamConnectorWeldedToSupport;
            if (MyJoint.HasUpperLeftBrace && ULBeamCnx_CA_Gage != null)
                ULBeamCnx_CA_Gage = Quantity.FromSample(MyJoint.UpperLeftConnectorBeamClipAnglesGage, ULBeamCnx_CA_Gage);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBeamCnx_CA_SP_bolts_bolt) && MyJoint.UpperLeftConnectorBeamClipAnglesSupportBolt != null)
                ULBeamCnx_CA_SP_bolts_bolt = MyJoint.UpperLeftConnectorBeamClipAnglesSupportBolt.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBeamCnx_CA_SP_bolts_bolt_HT))
                ULBeamCnx_CA_SP_bolts_bolt_HT = MyJoint.UpperLeftConnectorBeamClipAnglesSupportHoleType;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBeamCnx_CA_SP_bolts_bolt_VertSlot))
                ULBeamCnx_CA_SP_bolts_bolt_VertSlot = MyJoint.UpperLeftConnectorBeamClipAnglesSupportVertSlot;
            if (MyJoint.HasUpperLeftBrace)
                ULBeamCnx_CA_SP_bolts_nrow = MyJoint.UpperLeftConnectorBeamClipAnglesSupportNrow;
            if (MyJoint.HasUpperLeftBrace)
                ULBeamCnx_CA_SP_bolts_ncol = MyJoint.UpperLeftConnectorBeamClipAnglesSupportNcol;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBeamCnx_CA_SP_bolts_spaH) && ULBeamCnx_CA_SP_bolts_spaH != null)
                ULBeamCnx_CA_SP_bolts_spaH = Quantity.FromSample(MyJoint.UpperLeftConnectorBeamClipAnglesSupportSpaH, ULBeamCnx_CA_SP_bolts_spaH);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBeamCnx_CA_SP_bolts_spaV) && ULBeamCnx_CA_SP_bolts_spaV != null)
                ULBeamCnx_CA_SP_bolts_spaV = Quantity.FromSample(MyJoint.UpperLeftConnectorBeamClipAnglesSupportSpaV, ULBeamCnx_CA_SP_bolts_spaV);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBeamCnx_CA_SP_Leh) && ULBeamCnx_CA_SP_Leh != null)
                ULBeamCnx_CA_SP_Leh = Quantity.FromSample(MyJoint.UpperLeftConnectorBeamClipAnglesSupportLeH, ULBeamCnx_CA_SP_Leh);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBeamCnx_CA_SP_Lev) && ULBeamCnx_CA_SP_Lev != null)
                ULBeamCnx_CA_SP_Lev = Quantity.FromSample(MyJoint.UpperLeftConnectorBeamClipAnglesSupportLeV, ULBeamCnx_CA_SP_Lev);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftConnectorBeamClipAnglesSupportWeld != null)
                ULBeamCnx_CA_SP_welds_Weld = MyJoint.UpperLeftConnectorBeamClipAnglesSupportWeld.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBeamCnx_CA_SP_welds_Weld_Size) && ULBeamCnx_CA_SP_welds_Weld_Size != null)
                ULBeamCnx_CA_SP_welds_Weld_Size = Quantity.FromSample(MyJoint.UpperLeftConnectorBeamClipAnglesSupportWeldSize, ULBeamCnx_CA_SP_welds_Weld_Size);
            if (MyJoint.HasUpperLeftBrace)
                ULBeamCnx_CA_WeldedToBeam = MyJoint.UpperLeftConnectorBeamClipAnglesWeldedToBeam;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBeamCnx_CA_BP_bolts_bolt) && MyJoint.UpperLeftConnectorBeamClipAnglesBeamBolt != null)
                ULBeamCnx_CA_BP_bolts_bolt = MyJoint.UpperLeftConnectorBeamClipAnglesBeamBolt.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBeamCnx_CA_BP_bolts_bolt_HT))
                ULBeamCnx_CA_BP_bolts_bolt_HT = MyJoint.UpperLeftConnectorBeamClipAnglesBeamHoleType;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBeamCnx_CA_BP_bolts_bolt_VertSlot))
                ULBeamCnx_CA_BP_bolts_bolt_VertSlot = MyJoint.UpperLeftConnectorBeamClipAnglesBeamVertSlot;
            if (MyJoint.HasUpperLeftBrace)
                ULBeamCnx_CA_BP_bolts_nrow = MyJoint.UpperLeftConnectorBeamClipAnglesBeamNrow;
            if (MyJoint.HasUpperLeftBrace)
                ULBeamCnx_CA_BP_bolts_ncol = MyJoint.UpperLeftConnectorBeamClipAnglesBeamNcol;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBeamCnx_CA_BP_bolts_spaH) && ULBeamCnx_CA_BP_bolts_spaH != null)
                ULBeamCnx_CA_BP_bolts_spaH = Quantity.FromSample(MyJoint.UpperLeftConnectorBeamClipAnglesBeamSpaH, ULBeamCnx_CA_BP_bolts_spaH);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBeamCnx_CA_BP_bolts_spaV) && ULBeamCnx_CA_BP_bolts_spaV != null)
                ULBeamCnx_CA_BP_bolts_spaV = Quantity.FromSample(MyJoint.UpperLeftConnectorBeamClipAnglesBeamSpaV, ULBeamCnx_CA_BP_bolts_spaV);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBeamCnx_CA_BP_Leh) && ULBeamCnx_CA_BP_Leh != null)
                ULBeamCnx_CA_BP_Leh = Quantity.FromSample(MyJoint.UpperLeftConnectorBeamClipAnglesBeamLeH, ULBeamCnx_CA_BP_Leh);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBeamCnx_CA_BP_Lev) && ULBeamCnx_CA_BP_Lev != null)
                ULBeamCnx_CA_BP_Lev = Quantity.FromSample(MyJoint.UpperLeftConnectorBeamClipAnglesBeamLeV, ULBeamCnx_CA_BP_Lev);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftConnectorBeamClipAnglesBeamWeld != null)
                ULBeamCnx_CA_BP_welds_Weld = MyJoint.UpperLeftConnectorBeamClipAnglesBeamWeld.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBeamCnx_CA_BP_welds_Weld_Size) && ULBeamCnx_CA_BP_welds_Weld_Size != null)
                ULBeamCnx_CA_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.UpperLeftConnectorBeamClipAnglesBeamWeldSize, ULBeamCnx_CA_BP_welds_Weld_Size);
            if (MyJoint.HasUpperLeftBrace && ULBeamCnx_CA_SP_L != null)
                ULBeamCnx_CA_SP_L = Quantity.FromSample(MyJoint.UpperLeftConnectorBeamClipAnglesLength, ULBeamCnx_CA_SP_L);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULColCnx_SP_tp) && ULColCnx_SP_tp != null)
                ULColCnx_SP_tp = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnSinglePlatetp, ULColCnx_SP_tp);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULColCnx_SP_Material) && MyJoint.UpperLeftConnectorColumnSinglePlateMaterial != null)
                ULColCnx_SP_Material = MyJoint.UpperLeftConnectorColumnSinglePlateMaterial.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULColCnx_SP_BP_bolts_bolt) && MyJoint.UpperLeftConnectorColumnSinglePlateBeamBolt != null)
                ULColCnx_SP_BP_bolts_bolt = MyJoint.UpperLeftConnectorColumnSinglePlateBeamBolt.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULColCnx_SP_BP_bolts_bolt_HT))
                ULColCnx_SP_BP_bolts_bolt_HT = MyJoint.UpperLeftConnectorColumnSinglePlateBeamHoleType;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULColCnx_SP_BP_bolts_bolt_VertSlot))
                ULColCnx_SP_BP_bolts_bolt_VertSlot = MyJoint.UpperLeftConnectorColumnSinglePlateBeamVertSlot;
            if (MyJoint.HasUpperLeftBrace)
                ULColCnx_SP_BP_bolts_nrow = MyJoint.UpperLeftConnectorColumnSinglePlateBeamNrow;
            if (MyJoint.HasUpperLeftBrace)
                ULColCnx_SP_BP_bolts_ncol = MyJoint.UpperLeftConnectorColumnSinglePlateBeamNcol;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULColCnx_SP_BP_bolts_spaH) && ULColCnx_SP_BP_bolts_spaH != null)
                ULColCnx_SP_BP_bolts_spaH = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnSinglePlateBeamSpaH, ULColCnx_SP_BP_bolts_spaH);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULColCnx_SP_BP_bolts_spaV) && ULColCnx_SP_BP_bolts_spaV != null)
                ULColCnx_SP_BP_bolts_spaV = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnSinglePlateBeamSpaV, ULColCnx_SP_BP_bolts_spaV);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULColCnx_SP_BP_Lev) && ULColCnx_SP_BP_Lev != null)
                ULColCnx_SP_BP_Lev = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnSinglePlateBeamLeV, ULColCnx_SP_BP_Lev);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULColCnx_SP_BP_Leh) && ULColCnx_SP_BP_Leh != null)
                ULColCnx_SP_BP_Leh = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnSinglePlateBeamLeH, ULColCnx_SP_BP_Leh);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULColCnx_SP_a) && ULColCnx_SP_a != null)
                ULColCnx_SP_a = Quantity.FromSample(MyJoint.UpperLeftConnectorColumnSinglePlatea, ULColCnx_SP_a);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftConnectorColumnSinglePlateSupportWeld != null)
                ULColCnx_SP_SP_welds_Weld = MyJoint.UpperLeftConnectorColumnSinglePlateSupportWeld.Name;
            if (MyJoint.HasUpperLeftBrace && ULBrace_s != null)
                ULBrace_s = Quantity.FromSample(MyJoint.UpperLeftBraceSetBack, ULBrace_s);
            if (MyJoint.HasUpperLeftBrace && UpperLeftBraceDirectlyBoltedEndPlateBraceSetback != null)
                UpperLeftBraceDirectlyBoltedEndPlateBraceSetback = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedEndPlateBraceSetback, UpperLeftBraceDirectlyBoltedEndPlateBraceSetback);
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_WithAngles = MyJoint.UpperLeftBraceWithAngles;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_WithPlates = MyJoint.UpperLeftBraceWithPlates;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_DC_Welded = MyJoint.UpperLeftBraceDirectlyWelded;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_DC_EndConnectionType = MyJoint.UpperLeftBraceDirectlyBoltedEndConnectionType;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_DC_EndTeeConnectorType = MyJoint.UpperLeftBraceDirectlyBoltedEndTeeConnectorType;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBrace_DC_EndTeeConnectorMaterial) && MyJoint.UpperLeftBraceDirectlyBoltedEndTeeConnectorMaterial != null)
                ULBrace_DC_EndTeeConnectorMaterial = MyJoint.UpperLeftBraceDirectlyBoltedEndTeeConnectorMaterial.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBrace_DC_EndTeeSection) && MyJoint.UpperLeftBraceDirectlyBoltedEndTeeSection != null)
                ULBrace_DC_EndTeeSection = MyJoint.UpperLeftBraceDirectlyBoltedEndTeeSection.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBrace_DC_EndTeePlateThickness) && ULBrace_DC_EndTeePlateThickness != null)
                ULBrace_DC_EndTeePlateThickness = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedEndTeePlateThickness, ULBrace_DC_EndTeePlateThickness);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBrace_DC_EndFlangePlateThickness) && ULBrace_DC_EndFlangePlateThickness != null)
                ULBrace_DC_EndFlangePlateThickness = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedEndTeeFlangePlateThickness, ULBrace_DC_EndFlangePlateThickness);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftBraceDirectlyBoltedEndPlateMaterial != null)
                ULBrace_DC_EndPlateMaterial = MyJoint.UpperLeftBraceDirectlyBoltedEndPlateMaterial.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBrace_DC_EndPlateThickness) && ULBrace_DC_EndPlateThickness != null)
                ULBrace_DC_EndPlateThickness = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedEndPlateThickness, ULBrace_DC_EndPlateThickness);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesMaterial != null)
                ULBrace_DC_CoverPlatesMaterial = MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesMaterial.Name;
            if (MyJoint.HasUpperLeftBrace && ULBrace_DC_CoverPlatesSpliceGap != null)
                ULBrace_DC_CoverPlatesSpliceGap = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesSpliceGap, ULBrace_DC_CoverPlatesSpliceGap);
            if (MyJoint.HasUpperLeftBrace && ULBrace_DC_CoverPlatesThickness != null)
                ULBrace_DC_CoverPlatesThickness = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedCoverPlatesThickness, ULBrace_DC_CoverPlatesThickness);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBrace_DC_EndWeld) && MyJoint.UpperLeftBraceDirectlyBoltedEndWeld != null)
                ULBrace_DC_EndWeld = MyJoint.UpperLeftBraceDirectlyBoltedEndWeld.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBrace_DC_EndWeldSize) && ULBrace_DC_EndWeldSize != null)
                ULBrace_DC_EndWeldSize = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedEndWeldSize, ULBrace_DC_EndWeldSize);
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_DC_EndWeldType = MyJoint.UpperLeftBraceDirectlyBoltedTeeStemFlangeWeldType;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBrace_DC_EndTeeStemFlangeWeldSize) && ULBrace_DC_EndTeeStemFlangeWeldSize != null)
                ULBrace_DC_EndTeeStemFlangeWeldSize = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedTeeStemFlangeWeldSize, ULBrace_DC_EndTeeStemFlangeWeldSize);
            if (MyJoint.HasUpperLeftBrace && ULBraceDirectlyBoltedEndPlateSlottedWeldLength != null)
                ULBraceDirectlyBoltedEndPlateSlottedWeldLength = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedEndPlateSlottedWeldLength, ULBraceDirectlyBoltedEndPlateSlottedWeldLength);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBrace_DC_Bolts_bolt) && MyJoint.UpperLeftBraceDirectlyBoltedBolt != null)
                ULBrace_DC_Bolts_bolt = MyJoint.UpperLeftBraceDirectlyBoltedBolt.Name;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_DC_Bolts_bolt_HT = MyJoint.UpperLeftBraceDirectlyBoltedHT;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_DC_Bolts_bolt_VertSlot = MyJoint.UpperLeftBraceDirectlyBoltedVertSlot;
            if (MyJoint.HasUpperLeftBrace)
                ULGusset_DC_Bolts_bolt_HT = MyJoint.UpperLeftGussetDirectlyBoltedHoleType;
            if (MyJoint.HasUpperLeftBrace)
                ULGusset_DC_Bolts_bolt_VertSlot = MyJoint.UpperLeftGussetDirectlyBoltedSlotDirection;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_DC_Bolts_ncol = MyJoint.UpperLeftBraceDirectlyBoltedNcol;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_DC_Bolts_nrow = MyJoint.UpperLeftBraceDirectlyBoltedNrow;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBrace_DC_Bolts_spaH) && ULBrace_DC_Bolts_spaH != null)
                ULBrace_DC_Bolts_spaH = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedSpaH, ULBrace_DC_Bolts_spaH);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBrace_DC_Bolts_spaV) && ULBrace_DC_Bolts_spaV != null)
                ULBrace_DC_Bolts_spaV = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedSpaV, ULBrace_DC_Bolts_spaV);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBrace_DC_Leh) && ULBrace_DC_Leh != null)
                ULBrace_DC_Leh = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedLeH, ULBrace_DC_Leh);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBrace_DC_Lev) && ULBrace_DC_Lev != null)
                ULBrace_DC_Lev = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedLeV, ULBrace_DC_Lev);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftBraceDirectlyBoltedTieRodPlateMaterial != null)
                ULBrace_DC_TieRod_PlateMaterial = MyJoint.UpperLeftBraceDirectlyBoltedTieRodPlateMaterial.Name;
            if (MyJoint.HasUpperLeftBrace && ULBrace_DC_TieRod_PlateThickness != null)
                ULBrace_DC_TieRod_PlateThickness = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedTieRodPlateThickness, ULBrace_DC_TieRod_PlateThickness);
            if (MyJoint.HasUpperLeftBrace && ULBrace_DC_TieRod_Setback != null)
                ULBrace_DC_TieRod_Setback = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedTieRodSetback, ULBrace_DC_TieRod_Setback);
            if (MyJoint.HasUpperLeftBrace && MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeld != null)
                ULBrace_DC_TieRod_Weld = MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeld.Name;
            if (MyJoint.HasUpperLeftBrace && ULBrace_DC_TieRod_WeldSize != null)
                ULBrace_DC_TieRod_WeldSize = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeldSize, ULBrace_DC_TieRod_WeldSize);
            if (MyJoint.HasUpperLeftBrace && ULBrace_DC_TieRod_WeldLength != null)
                ULBrace_DC_TieRod_WeldLength = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedTieRodWeldLength, ULBrace_DC_TieRod_WeldLength);
            if (MyJoint.HasUpperLeftBrace && ULBrace_FlattenedEndClearance != null)
                ULBrace_FlattenedEndClearance = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyBoltedFlattenedEndClearance, ULBrace_FlattenedEndClearance);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBrace_DC_Toe_L) && ULBrace_DC_Toe_L != null)
                ULBrace_DC_Toe_L = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyWeldedToeL, ULBrace_DC_Toe_L);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBrace_DC_Heel_L) && ULBrace_DC_Heel_L != null)
                ULBrace_DC_Heel_L = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyWeldedHeelL, ULBrace_DC_Heel_L);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBrace_DC_Weld) && MyJoint.UpperLeftBraceDirectlyWeldedWeld != null)
                ULBrace_DC_Weld = MyJoint.UpperLeftBraceDirectlyWeldedWeld.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBrace_DC_Weld_Size) && ULBrace_DC_Weld_Size != null)
                ULBrace_DC_Weld_Size = Quantity.FromSample(MyJoint.UpperLeftBraceDirectlyWeldedWeldSize, ULBrace_DC_Weld_Size);
            if (MyJoint.HasUpperLeftBrace && ULBrace_DC_s != null)
                ULBrace_DC_s = Quantity.FromSample(MyJoint.UpperLeftDirectlyWeldedSetBack, ULBrace_DC_s);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBrace_Claw_Angle) && MyJoint.UpperLeftBraceClawAnglesSection != null)
                ULBrace_Claw_Angle = MyJoint.UpperLeftBraceClawAnglesSection.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBrace_Claw_Material) && MyJoint.UpperLeftBraceClawAnglesMaterial != null)
                ULBrace_Claw_Material = MyJoint.UpperLeftBraceClawAnglesMaterial.Name;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Claw_LSOGus = MyJoint.UpperLeftBraceClawAnglesLongSideOverGusset;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBrace_Claw_Bolts_bolt) && MyJoint.UpperLeftBraceClawAnglesBolt != null)
                ULBrace_Claw_Bolts_bolt = MyJoint.UpperLeftBraceClawAnglesBolt.Name;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Claw_Bolts_nrow = MyJoint.UpperLeftBraceClawAnglesNrow;
            if (MyJoint.HasUpperLeftBrace && ULBrace_Claw_Gage != null)
                ULBrace_Claw_Gage = Quantity.FromSample(MyJoint.UpperLeftBraceClawAnglesGage, ULBrace_Claw_Gage);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBrace_Claw_Bolts_spaV) && ULBrace_Claw_Bolts_spaV != null)
                ULBrace_Claw_Bolts_spaV = Quantity.FromSample(MyJoint.UpperLeftBraceClawAnglesSpaH, ULBrace_Claw_Bolts_spaV);
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Claw_Bolts_bolt_HT = MyJoint.UpperLeftBraceClawAnglesHT;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Claw_Bolts_bolt_VertSlot = MyJoint.UpperLeftBraceClawAnglesVertSlot;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBrace_Claw_Leh) && ULBrace_Claw_Leh != null)
                ULBrace_Claw_Leh = Quantity.FromSample(MyJoint.UpperLeftBraceClawAnglesLeH, ULBrace_Claw_Leh);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBrace_Claw_Lev) && ULBrace_Claw_Lev != null)
                ULBrace_Claw_Lev = Quantity.FromSample(MyJoint.UpperLeftBraceClawAnglesLeV, ULBrace_Claw_Lev);
            if (MyJoint.HasUpperLeftBrace && ULBrace_Claw_Ecc != null)
                ULBrace_Claw_Ecc = Quantity.FromSample(MyJoint.UpperLeftBraceClawAnglesEccentricity, ULBrace_Claw_Ecc);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBrace_Splice_Material) && MyJoint.UpperLeftBraceSplicePlatesMaterial != null)
                ULBrace_Splice_Material = MyJoint.UpperLeftBraceSplicePlatesMaterial.Name;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBrace_Splice_Bolts_bolt) && MyJoint.UpperLeftBraceSplicePlatesBolt != null)
                ULBrace_Splice_Bolts_bolt = MyJoint.UpperLeftBraceSplicePlatesBolt.Name;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Splice_Bolts_ncol = MyJoint.UpperLeftBraceSplicePlatesNcol;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Splice_Bolts_nrow = MyJoint.UpperLeftBraceSplicePlatesNrow;
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBrace_Splice_Bolts_spaH) && ULBrace_Splice_Bolts_spaH != null)
                ULBrace_Splice_Bolts_spaH = Quantity.FromSample(MyJoint.UpperLeftBraceSplicePlatesSpaH, ULBrace_Splice_Bolts_spaH);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBrace_Splice_Bolts_spaV) && ULBrace_Splice_Bolts_spaV != null)
                ULBrace_Splice_Bolts_spaV = Quantity.FromSample(MyJoint.UpperLeftBraceSplicePlatesSpaV, ULBrace_Splice_Bolts_spaV);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBrace_Splice_Leh) && ULBrace_Splice_Leh != null)
                ULBrace_Splice_Leh = Quantity.FromSample(MyJoint.UpperLeftBraceSplicePlatesLeH, ULBrace_Splice_Leh);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBrace_Splice_Lev) && ULBrace_Splice_Lev != null)
                ULBrace_Splice_Lev = Quantity.FromSample(MyJoint.UpperLeftBraceSplicePlatesLeV, ULBrace_Splice_Lev);
            if (MyJoint.HasUpperLeftBrace && IsActive((int)EV.ULBrace_Splice_t) && ULBrace_Splice_t != null)
                ULBrace_Splice_t = Quantity.FromSample(MyJoint.UpperLeftBraceSplicePlatesT, ULBrace_Splice_t);
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Splice_Bolts_bolt_HT = MyJoint.UpperLeftBraceSplicePlatesHT;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Splice_Bolts_bolt_VertSlot = MyJoint.UpperLeftBraceSplicePlatesVertSlot;
            if (MyJoint.HasUpperLeftBrace)
                ULBrace_Splice_Double = MyJoint.UpperLeftBraceSplicePlatesDouble;
            if (MyJoint.HasUpperLeftBrace && ULBrace_Splice_Ecc != null)
                ULBrace_Splice_Ecc = Quantity.FromSample(MyJoint.UpperLeftBraceSplicePlatesEccentricity, ULBrace_Splice_Ecc);
            if (MyJoint.HasLowerLeftBrace && LLBrace_GussetPlate_t != null)
                LLBrace_GussetPlate_t = Quantity.FromSample(MyJoint.LowerLeftBraceGussetPlatet, LLBrace_GussetPlate_t);
            if (MyJoint.HasLowerLeftBrace && MyJoint.LowerLeftBraceGussetPlateMaterial != null)
                LLBrace_GussetPlate_Material = MyJoint.LowerLeftBraceGussetPlateMaterial.Name;
            if (MyJoint.HasLowerLeftBrace && LLBrace_GussetPlate_VerLength != null)
                LLBrace_GussetPlate_VerLength = Quantity.FromSample(MyJoint.LowerLeftBraceGussetPlateVerLength, LLBrace_GussetPlate_VerLength);
            if (MyJoint.HasLowerLeftBrace && LLBrace_GussetPlate_HorLength != null)
                LLBrace_GussetPlate_HorLength = Quantity.FromSample(MyJoint.LowerLeftBraceGussetPlateHorLength, LLBrace_GussetPlate_HorLength);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLColCnx_DW_BP_welds_Weld) && MyJoint.LowerLeftConnectorColumnDirectlyWeldedBeamWeld != null)
                LLColCnx_DW_BP_welds_Weld = MyJoint.LowerLeftConnectorColumnDirectlyWeldedBeamWeld.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLColCnx_DW_BP_welds_Weld_Size) && LLColCnx_DW_BP_welds_Weld_Size != null)
                LLColCnx_DW_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.LowerLeftConnectorColumnDirectlyWeldedBeamWeldSize, LLColCnx_DW_BP_welds_Weld_Size);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBeamCnx_DW_BP_welds_Weld) && MyJoint.LowerLeftConnectorBeamDirectlyWeldedBeamWeld != null)
                LLBeamCnx_DW_BP_welds_Weld = MyJoint.LowerLeftConnectorBeamDirectlyWeldedBeamWeld.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBeamCnx_DW_BP_welds_Weld_Size) && LLBeamCnx_DW_BP_welds_Weld_Size != null)
                LLBeamCnx_DW_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.LowerLeftConnectorBeamDirectlyWeldedBeamWeldSize, LLBeamCnx_DW_BP_welds_Weld_Size);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLColCnx_SP_BP_Leh) && LLColCnx_SP_BP_Leh != null)
                LLColCnx_SP_BP_Leh = Quantity.FromSample(MyJoint.LowerLeftConnectorColumnSinglePlateBeamLeH, LLColCnx_SP_BP_Leh);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLColCnx_SP_a) && LLColCnx_SP_a != null)
                LLColCnx_SP_a = Quantity.FromSample(MyJoint.LowerLeftConnectorColumnSinglePlatea, LLColCnx_SP_a);
            if (MyJoint.HasLowerLeftBrace && MyJoint.LowerLeftConnectorColumnSinglePlateSupportWeld != null)
                LLColCnx_SP_SP_welds_Weld = MyJoint.LowerLeftConnectorColumnSinglePlateSupportWeld.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLColCnx_SP_SP_welds_Weld_Size) && LLColCnx_SP_SP_welds_Weld_Size != null)
                LLColCnx_SP_SP_welds_Weld_Size = Quantity.FromSample(MyJoint.LowerLeftConnectorColumnSinglePlateSupportWeldSize, LLColCnx_SP_SP_welds_Weld_Size);
            if (MyJoint.HasLowerLeftBrace && LLColCnx_SP_Eccentricity != null)
                LLColCnx_SP_Eccentricity = Quantity.FromSample(MyJoint.LowerLeftConnectorColumnSinglePlateEccentricity, LLColCnx_SP_Eccentricity);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLColCnx_CA_Angle) && MyJoint.LowerLeftConnectorColumnClipAnglesSection != null)
                LLColCnx_CA_Angle = MyJoint.LowerLeftConnectorColumnClipAnglesSection.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLColCnx_CA_Material) && MyJoint.LowerLeftConnectorColumnClipAnglesMaterial != null)
                LLColCnx_CA_Material = MyJoint.LowerLeftConnectorColumnClipAnglesMaterial.Name;
            if (MyJoint.HasLowerLeftBrace)
                LLColCnx_CA_LongSideOnSupport = MyJoint.LowerLeftConnectorColumnClipAnglesLongSideOnSupport;
            if (MyJoint.HasLowerLeftBrace && LLColCnx_CA_Eccentricity != null)
                LLColCnx_CA_Eccentricity = Quantity.FromSample(MyJoint.LowerLeftConnectorColumnClipAnglesEccentricity, LLColCnx_CA_Eccentricity);
            if (MyJoint.HasLowerLeftBrace)
                LLColCnx_CA_WeldedToSupport = MyJoint.LowerLeftConnectorColumnConnectorWeldedToSupport;
            if (MyJoint.HasLowerLeftBrace && LLColCnx_CA_Gage != null)
                LLColCnx_CA_Gage = Quantity.FromSample(MyJoint.LowerLeftConnectorColumnClipAnglesGage, LLColCnx_CA_Gage);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLColCnx_CA_SP_bolts_bolt) && MyJoint.LowerLeftConnectorColumnClipAnglesSupportBolt != null)
                LLColCnx_CA_SP_bolts_bolt = MyJoint.LowerLeftConnectorColumnClipAnglesSupportBolt.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLColCnx_CA_SP_bolts_bolt_HT))
                LLColCnx_CA_SP_bolts_bolt_HT = MyJoint.LowerLeftConnectorColumnClipAnglesSupportHoleType;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLColCnx_CA_SP_bolts_bolt_VertSlot))
                LLColCnx_CA_SP_bolts_bolt_VertSlot = MyJoint.LowerLeftConnectorColumnClipAnglesSupportVertSlot;
            if (MyJoint.HasLowerLeftBrace)
                LLColCnx_CA_SP_bolts_nrow = MyJoint.LowerLeftConnectorColumnClipAnglesSupportNrow;
            if (MyJoint.HasLowerLeftBrace)
                LLColCnx_CA_SP_bolts_ncol = MyJoint.LowerLeftConnectorColumnClipAnglesSupportNcol;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLColCnx_CA_SP_bolts_spaH) && LLColCnx_CA_SP_bolts_spaH != null)
                LLColCnx_CA_SP_bolts_spaH = Quantity.FromSample(MyJoint.LowerLeftConnectorColumnClipAnglesSupportSpaH, LLColCnx_CA_SP_bolts_spaH);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLColCnx_CA_SP_bolts_spaV) && LLColCnx_CA_SP_bolts_spaV != null)
                LLColCnx_CA_SP_bolts_spaV = Quantity.FromSample(MyJoint.LowerLeftConnectorColumnClipAnglesSupportSpaV, LLColCnx_CA_SP_bolts_spaV);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLColCnx_CA_SP_Leh) && LLColCnx_CA_SP_Leh != null)
                LLColCnx_CA_SP_Leh = Quantity.FromSample(MyJoint.LowerLeftConnectorColumnClipAnglesSupportLeH, LLColCnx_CA_SP_Leh);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLColCnx_CA_SP_Lev) && LLColCnx_CA_SP_Lev != null)
                LLColCnx_CA_SP_Lev = Quantity.FromSample(MyJoint.LowerLeftConnectorColumnClipAnglesSupportLeV, LLColCnx_CA_SP_Lev);
            if (MyJoint.HasLowerLeftBrace && MyJoint.LowerLeftConnectorColumnClipAnglesSupportWeld != null)
                LLColCnx_CA_SP_welds_Weld = MyJoint.LowerLeftConnectorColumnClipAnglesSupportWeld.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLColCnx_CA_SP_welds_Weld_Size) && LLColCnx_CA_SP_welds_Weld_Size != null)
                LLColCnx_CA_SP_welds_Weld_Size = Quantity.FromSample(MyJoint.LowerLeftConnectorColumnClipAnglesSupportWeldSize, LLColCnx_CA_SP_welds_Weld_Size);
            if (MyJoint.HasLowerLeftBrace)
                LLColCnx_CA_WeldedToBeam = MyJoint.LowerLeftConnectorColumnClipAnglesWeldedToBeam;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLColCnx_CA_BP_bolts_bolt) && MyJoint.LowerLeftConnectorColumnClipAnglesBeamBolt != null)
                LLColCnx_CA_BP_bolts_bolt = MyJoint.LowerLeftConnectorColumnClipAnglesBeamBolt.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLColCnx_CA_BP_bolts_bolt_HT))
                LLColCnx_CA_BP_bolts_bolt_HT = MyJoint.LowerLeftConnectorColumnClipAnglesBeamHoleType;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLColCnx_CA_BP_bolts_bolt_VertSlot))
                LLColCnx_CA_BP_bolts_bolt_VertSlot = MyJoint.LowerLeftConnectorColumnClipAnglesBeamVertSlot;
            if (MyJoint.HasLowerLeftBrace)
                LLColCnx_CA_BP_bolts_nrow = MyJoint.LowerLeftConnectorColumnClipAnglesBeamNrow;
            if (MyJoint.HasLowerLeftBrace)
                LLColCnx_CA_BP_bolts_ncol = MyJoint.LowerLeftConnectorColumnClipAnglesBeamNcol;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLColCnx_CA_BP_bolts_spaH) && LLColCnx_CA_BP_bolts_spaH != null)
                LLColCnx_CA_BP_bolts_spaH = Quantity.FromSample(MyJoint.LowerLeftConnectorColumnClipAnglesBeamSpaH, LLColCnx_CA_BP_bolts_spaH);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLColCnx_CA_BP_bolts_spaV) && LLColCnx_CA_BP_bolts_spaV != null)
                LLColCnx_CA_BP_bolts_spaV = Quantity.FromSample(MyJoint.LowerLeftConnectorColumnClipAnglesBeamSpaV, LLColCnx_CA_BP_bolts_spaV);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLColCnx_CA_BP_Leh) && LLColCnx_CA_BP_Leh != null)
                LLColCnx_CA_BP_Leh = Quantity.FromSample(MyJoint.LowerLeftConnectorColumnClipAnglesBeamLeH, LLColCnx_CA_BP_Leh);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLColCnx_CA_BP_Lev) && LLColCnx_CA_BP_Lev != null)
                LLColCnx_CA_BP_Lev = Quantity.FromSample(MyJoint.LowerLeftConnectorColumnClipAnglesBeamLeV, LLColCnx_CA_BP_Lev);
            if (MyJoint.HasLowerLeftBrace && MyJoint.LowerLeftConnectorColumnClipAnglesBeamWeld != null)
                LLColCnx_CA_BP_welds_Weld = MyJoint.LowerLeftConnectorColumnClipAnglesBeamWeld.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLColCnx_CA_BP_welds_Weld_Size) && LLColCnx_CA_BP_welds_Weld_Size != null)
                LLColCnx_CA_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.LowerLeftConnectorColumnClipAnglesBeamWeldSize, LLColCnx_CA_BP_welds_Weld_Size);
            if (MyJoint.HasLowerLeftBrace && LLColCnx_CA_SP_L != null)
                LLColCnx_CA_SP_L = Quantity.FromSample(MyJoint.LowerLeftConnectorColumnClipAnglesLength, LLColCnx_CA_SP_L);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBeamCnx_SP_tp) && LLBeamCnx_SP_tp != null)
                LLBeamCnx_SP_tp = Quantity.FromSample(MyJoint.LowerLeftConnectorBeamSinglePlatetp, LLBeamCnx_SP_tp);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBeamCnx_SP_Material) && MyJoint.LowerLeftConnectorBeamSinglePlateMaterial != null)
                LLBeamCnx_SP_Material = MyJoint.LowerLeftConnectorBeamSinglePlateMaterial.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBeamCnx_SP_BP_bolts_bolt) && MyJoint.LowerLeftConnectorBeamSinglePlateBeamBolt != null)
                LLBeamCnx_SP_BP_bolts_bolt = MyJoint.LowerLeftConnectorBeamSinglePlateBeamBolt.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBeamCnx_SP_BP_bolts_bolt_HT))
                LLBeamCnx_SP_BP_bolts_bolt_HT = MyJoint.LowerLeftConnectorBeamSinglePlateBeamHoleType;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBeamCnx_SP_BP_bolts_bolt_VertSlot))
                LLBeamCnx_SP_BP_bolts_bolt_VertSlot = MyJoint.LowerLeftConnectorBeamSinglePlateBeamVertSlot;
            if (MyJoint.HasLowerLeftBrace)
                LLBeamCnx_SP_BP_bolts_nrow = MyJoint.LowerLeftConnectorBeamSinglePlateBeamNrow;
            if (MyJoint.HasLowerLeftBrace)
                LLBeamCnx_SP_BP_bolts_ncol = MyJoint.LowerLeftConnectorBeamSinglePlateBeamNcol;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBeamCnx_SP_BP_bolts_spaH) && LLBeamCnx_SP_BP_bolts_spaH != null)
                LLBeamCnx_SP_BP_bolts_spaH = Quantity.FromSample(MyJoint.LowerLeftConnectorBeamSinglePlateBeamSpaH, LLBeamCnx_SP_BP_bolts_spaH);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBeamCnx_SP_BP_bolts_spaV) && LLBeamCnx_SP_BP_bolts_spaV != null)
                LLBeamCnx_SP_BP_bolts_spaV = Quantity.FromSample(MyJoint.LowerLeftConnectorBeamSinglePlateBeamSpaV, LLBeamCnx_SP_BP_bolts_spaV);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBeamCnx_SP_BP_Lev) && LLBeamCnx_SP_BP_Lev != null)
                LLBeamCnx_SP_BP_Lev = Quantity.FromSample(MyJoint.LowerLeftConnectorBeamSinglePlateBeamLeV, LLBeamCnx_SP_BP_Lev);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBeamCnx_SP_BP_Leh) && LLBeamCnx_SP_BP_Leh != null)
                LLBeamCnx_SP_BP_Leh = Quantity.FromSample(MyJoint.LowerLeftConnectorBeamSinglePlateBeamLeH, LLBeamCnx_SP_BP_Leh);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBeamCnx_SP_a) && LLBeamCnx_SP_a != null)
                LLBeamCnx_SP_a = Quantity.FromSample(MyJoint.LowerLeftConnectorBeamSinglePlatea, LLBeamCnx_SP_a);
            if (MyJoint.HasLowerLeftBrace && MyJoint.LowerLeftConnectorBeamSinglePlateSupportWeld != null)
                LLBeamCnx_SP_SP_welds_Weld = MyJoint.LowerLeftConnectorBeamSinglePlateSupportWeld.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBeamCnx_SP_SP_welds_Weld_Size) && LLBeamCnx_SP_SP_welds_Weld_Size != null)
                LLBeamCnx_SP_SP_welds_Weld_Size = Quantity.FromSample(MyJoint.LowerLeftConnectorBeamSinglePlateSupportWeldSize, LLBeamCnx_SP_SP_welds_Weld_Size);
            if (MyJoint.HasLowerLeftBrace && LLBeamCnx_SP_Eccentricity != null)
                LLBeamCnx_SP_Eccentricity = Quantity.FromSample(MyJoint.LowerLeftConnectorBeamSinglePlateEccentricity, LLBeamCnx_SP_Eccentricity);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBeamCnx_CA_Angle) && MyJoint.LowerLeftConnectorBeamClipAnglesSection != null)
                LLBeamCnx_CA_Angle = MyJoint.LowerLeftConnectorBeamClipAnglesSection.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBeamCnx_CA_Material) && MyJoint.LowerLeftConnectorBeamClipAnglesMaterial != null)
                LLBeamCnx_CA_Material = MyJoint.LowerLeftConnectorBeamClipAnglesMaterial.Name;
            if (MyJoint.HasLowerLeftBrace)
                LLBeamCnx_CA_LongSideOnSupport = MyJoint.LowerLeftConnectorBeamClipAnglesLongSideOnSupport;
            if (MyJoint.HasLowerLeftBrace && LLBeamCnx_CA_Eccentricity != null)
                LLBeamCnx_CA_Eccentricity = Quantity.FromSample(MyJoint.LowerLeftConnectorBeamClipAnglesEccentricity, LLBeamCnx_CA_Eccentricity);
            if (MyJoint.HasLowerLeftBrace)
                LLBeamCnx_CA_WeldedToSupport = MyJoint.LowerLeftConnectorBeamConnectorWeldedToSupport;
            if (MyJoint.HasLowerLeftBrace && LLBeamCnx_CA_Gage != null)
                LLBeamCnx_CA_Gage = Quantity.FromSample(MyJoint.LowerLeftConnectorBeamClipAnglesGage, LLBeamCnx_CA_Gage);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBeamCnx_CA_SP_bolts_bolt) && MyJoint.LowerLeftConnectorBeamClipAnglesSupportBolt != null)
                LLBeamCnx_CA_SP_bolts_bolt = MyJoint.LowerLeftConnectorBeamClipAnglesSupportBolt.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBeamCnx_CA_SP_bolts_bolt_HT))
                LLBeamCnx_CA_SP_bolts_bolt_HT = MyJoint.LowerLeftConnectorBeamClipAnglesSupportHoleType;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBeamCnx_CA_SP_bolts_bolt_VertSlot))
                LLBeamCnx_CA_SP_bolts_bolt_VertSlot = MyJoint.LowerLeftConnectorBeamClipAnglesSupportVertSlot;
            if (MyJoint.HasLowerLeftBrace)
                LLBeamCnx_CA_SP_bolts_nrow = MyJoint.LowerLeftConnectorBeamClipAnglesSupportNrow;
            if (MyJoint.HasLowerLeftBrace)
                LLBeamCnx_CA_SP_bolts_ncol = MyJoint.LowerLeftConnectorBeamClipAnglesSupportNcol;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBeamCnx_CA_SP_bolts_spaH) && LLBeamCnx_CA_SP_bolts_spaH != null)
                LLBeamCnx_CA_SP_bolts_spaH = Quantity.FromSample(MyJoint.LowerLeftConnectorBeamClipAnglesSupportSpaH, LLBeamCnx_CA_SP_bolts_spaH);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBeamCnx_CA_SP_bolts_spaV) && LLBeamCnx_CA_SP_bolts_spaV != null)
                LLBeamCnx_CA_SP_bolts_spaV = Quantity.FromSample(MyJoint.LowerLeftConnectorBeamClipAnglesSupportSpaV, LLBeamCnx_CA_SP_bolts_spaV);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBeamCnx_CA_SP_Leh) && LLBeamCnx_CA_SP_Leh != null)
                LLBeamCnx_CA_SP_Leh = Quantity.FromSample(MyJoint.LowerLeftConnectorBeamClipAnglesSupportLeH, LLBeamCnx_CA_SP_Leh);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBeamCnx_CA_SP_Lev) && LLBeamCnx_CA_SP_Lev != null)
                LLBeamCnx_CA_SP_Lev = Quantity.FromSample(MyJoint.LowerLeftConnectorBeamClipAnglesSupportLeV, LLBeamCnx_CA_SP_Lev);
            if (MyJoint.HasLowerLeftBrace && MyJoint.LowerLeftConnectorBeamClipAnglesSupportWeld != null)
                LLBeamCnx_CA_SP_welds_Weld = MyJoint.LowerLeftConnectorBeamClipAnglesSupportWeld.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBeamCnx_CA_SP_welds_Weld_Size) && LLBeamCnx_CA_SP_welds_Weld_Size != null)
                LLBeamCnx_CA_SP_welds_Weld_Size = Quantity.FromSample(MyJoint.LowerLeftConnectorBeamClipAnglesSupportWeldSize, LLBeamCnx_CA_SP_welds_Weld_Size);
            if (MyJoint.HasLowerLeftBrace)
                LLBeamCnx_CA_WeldedToBeam = MyJoint.LowerLeftConnectorBeamClipAnglesWeldedToBeam;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBeamCnx_CA_BP_bolts_bolt) && MyJoint.LowerLeftConnectorBeamClipAnglesBeamBolt != null)
                LLBeamCnx_CA_BP_bolts_bolt = MyJoint.LowerLeftConnectorBeamClipAnglesBeamBolt.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBeamCnx_CA_BP_bolts_bolt_HT))
                LLBeamCnx_CA_BP_bolts_bolt_HT = MyJoint.LowerLeftConnectorBeamClipAnglesBeamHoleType;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBeamCnx_CA_BP_bolts_bolt_VertSlot))
                LLBeamCnx_CA_BP_bolts_bolt_VertSlot = MyJoint.LowerLeftConnectorBeamClipAnglesBeamVertSlot;
            if (MyJoint.HasLowerLeftBrace)
                LLBeamCnx_CA_BP_bolts_nrow = MyJoint.LowerLeftConnectorBeamClipAnglesBeamNrow;
            if (MyJoint.HasLowerLeftBrace)
                LLBeamCnx_CA_BP_bolts_ncol = MyJoint.LowerLeftConnectorBeamClipAnglesBeamNcol;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBeamCnx_CA_BP_bolts_spaH) && LLBeamCnx_CA_BP_bolts_spaH != null)
                LLBeamCnx_CA_BP_bolts_spaH = Quantity.FromSample(MyJoint.LowerLeftConnectorBeamClipAnglesBeamSpaH, LLBeamCnx_CA_BP_bolts_spaH);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBeamCnx_CA_BP_bolts_spaV) && LLBeamCnx_CA_BP_bolts_spaV != null)
                LLBeamCnx_CA_BP_bolts_spaV = Quantity.FromSample(MyJoint.LowerLeftConnectorBeamClipAnglesBeamSpaV, LLBeamCnx_CA_BP_bolts_spaV);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBeamCnx_CA_BP_Leh) && LLBeamCnx_CA_BP_Leh != null)
                LLBeamCnx_CA_BP_Leh = Quantity.FromSample(MyJoint.LowerLeftConnectorBeamClipAnglesBeamLeH, LLBeamCnx_CA_BP_Leh);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBeamCnx_CA_BP_Lev) && LLBeamCnx_CA_BP_Lev != null)
                LLBeamCnx_CA_BP_Lev = Quantity.FromSample(MyJoint.LowerLeftConnectorBeamClipAnglesBeamLeV, LLBeamCnx_CA_BP_Lev);
            if (MyJoint.HasLowerLeftBrace && MyJoint.LowerLeftConnectorBeamClipAnglesBeamWeld != null)
                LLBeamCnx_CA_BP_welds_Weld = MyJoint.LowerLeftConnectorBeamClipAnglesBeamWeld.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBeamCnx_CA_BP_welds_Weld_Size) && LLBeamCnx_CA_BP_welds_Weld_Size != null)
                LLBeamCnx_CA_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.LowerLeftConnectorBeamClipAnglesBeamWeldSize, LLBeamCnx_CA_BP_welds_Weld_Size);
            if (MyJoint.HasLowerLeftBrace && LLBeamCnx_CA_SP_L != null)
                LLBeamCnx_CA_SP_L = Quantity.FromSample(MyJoint.LowerLeftConnectorBeamClipAnglesLength, LLBeamCnx_CA_SP_L);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLColCnx_SP_tp) && LLColCnx_SP_tp != null)
                LLColCnx_SP_tp = Quantity.FromSample(MyJoint.LowerLeftConnectorColumnSinglePlatetp, LLColCnx_SP_tp);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLColCnx_SP_Material) && MyJoint.LowerLeftConnectorColumnSinglePlateMaterial != null)
                LLColCnx_SP_Material = MyJoint.LowerLeftConnectorColumnSinglePlateMaterial.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLColCnx_SP_BP_bolts_bolt) && MyJoint.LowerLeftConnectorColumnSinglePlateBeamBolt != null)
                LLColCnx_SP_BP_bolts_bolt = MyJoint.LowerLeftConnectorColumnSinglePlateBeamBolt.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLColCnx_SP_BP_bolts_bolt_HT))
                LLColCnx_SP_BP_bolts_bolt_HT = MyJoint.LowerLeftConnectorColumnSinglePlateBeamHoleType;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLColCnx_SP_BP_bolts_bolt_VertSlot))
                LLColCnx_SP_BP_bolts_bolt_VertSlot = MyJoint.LowerLeftConnectorColumnSinglePlateBeamVertSlot;
            if (MyJoint.HasLowerLeftBrace)
                LLColCnx_SP_BP_bolts_nrow = MyJoint.LowerLeftConnectorColumnSinglePlateBeamNrow;
            if (MyJoint.HasLowerLeftBrace)
                LLColCnx_SP_BP_bolts_ncol = MyJoint.LowerLeftConnectorColumnSinglePlateBeamNcol;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLColCnx_SP_BP_bolts_spaH) && LLColCnx_SP_BP_bolts_spaH != null)
                LLColCnx_SP_BP_bolts_spaH = Quantity.FromSample(MyJoint.LowerLeftConnectorColumnSinglePlateBeamSpaH, LLColCnx_SP_BP_bolts_spaH);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLColCnx_SP_BP_bolts_spaV) && LLColCnx_SP_BP_bolts_spaV != null)
                LLColCnx_SP_BP_bolts_spaV = Quantity.FromSample(MyJoint.LowerLeftConnectorColumnSinglePlateBeamSpaV, LLColCnx_SP_BP_bolts_spaV);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLColCnx_SP_BP_Lev) && LLColCnx_SP_BP_Lev != null)
                LLColCnx_SP_BP_Lev = Quantity.FromSample(MyJoint.LowerLeftConnectorColumnSinglePlateBeamLeV, LLColCnx_SP_BP_Lev);
            if (MyJoint.HasLowerLeftBrace && LLBrace_s != null)
                LLBrace_s = Quantity.FromSample(MyJoint.LowerLeftBraceSetBack, LLBrace_s);
            if (MyJoint.HasLowerLeftBrace && LowerLeftBraceDirectlyBoltedEndPlateBraceSetback != null)
                LowerLeftBraceDirectlyBoltedEndPlateBraceSetback = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedEndPlateBraceSetback, LowerLeftBraceDirectlyBoltedEndPlateBraceSetback);
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_WithAngles = MyJoint.LowerLeftBraceWithAngles;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_WithPlates = MyJoint.LowerLeftBraceWithPlates;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_DC_Welded = MyJoint.LowerLeftBraceDirectlyWelded;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_DC_EndConnectionType = MyJoint.LowerLeftBraceDirectlyBoltedEndConnectionType;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_DC_EndTeeConnectorType = MyJoint.LowerLeftBraceDirectlyBoltedEndTeeConnectorType;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBrace_DC_EndTeeConnectorMaterial) && MyJoint.LowerLeftBraceDirectlyBoltedEndTeeConnectorMaterial != null)
                LLBrace_DC_EndTeeConnectorMaterial = MyJoint.LowerLeftBraceDirectlyBoltedEndTeeConnectorMaterial.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBrace_DC_EndTeeSection) && MyJoint.LowerLeftBraceDirectlyBoltedEndTeeSection != null)
                LLBrace_DC_EndTeeSection = MyJoint.LowerLeftBraceDirectlyBoltedEndTeeSection.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBrace_DC_EndTeePlateThickness) && LLBrace_DC_EndTeePlateThickness != null)
                LLBrace_DC_EndTeePlateThickness = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedEndTeePlateThickness, LLBrace_DC_EndTeePlateThickness);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBrace_DC_EndFlangePlateThickness) && LLBrace_DC_EndFlangePlateThickness != null)
                LLBrace_DC_EndFlangePlateThickness = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedEndTeeFlangePlateThickness, LLBrace_DC_EndFlangePlateThickness);
            if (MyJoint.HasLowerLeftBrace && MyJoint.LowerLeftBraceDirectlyBoltedEndPlateMaterial != null)
                LLBrace_DC_EndPlateMaterial = MyJoint.LowerLeftBraceDirectlyBoltedEndPlateMaterial.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBrace_DC_EndPlateThickness) && LLBrace_DC_EndPlateThickness != null)
                LLBrace_DC_EndPlateThickness = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedEndPlateThickness, LLBrace_DC_EndPlateThickness);
            if (MyJoint.HasLowerLeftBrace && MyJoint.LowerLeftBraceDirectlyBoltedCoverPlatesMaterial != null)
                LLBrace_DC_CoverPlatesMaterial = MyJoint.LowerLeftBraceDirectlyBoltedCoverPlatesMaterial.Name;
            if (MyJoint.HasLowerLeftBrace && LLBrace_DC_CoverPlatesSpliceGap != null)
                LLBrace_DC_CoverPlatesSpliceGap = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedCoverPlatesSpliceGap, LLBrace_DC_CoverPlatesSpliceGap);
            if (MyJoint.HasLowerLeftBrace && LLBrace_DC_CoverPlatesThickness != null)
                LLBrace_DC_CoverPlatesThickness = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedCoverPlatesThickness, LLBrace_DC_CoverPlatesThickness);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBrace_DC_EndWeld) && MyJoint.LowerLeftBraceDirectlyBoltedEndWeld != null)
                LLBrace_DC_EndWeld = MyJoint.LowerLeftBraceDirectlyBoltedEndWeld.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBrace_DC_EndWeldSize) && LLBrace_DC_EndWeldSize != null)
                LLBrace_DC_EndWeldSize = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedEndWeldSize, LLBrace_DC_EndWeldSize);
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_DC_EndWeldType = MyJoint.LowerLeftBraceDirectlyBoltedTeeStemFlangeWeldType;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBrace_DC_EndTeeStemFlangeWeldSize) && LLBrace_DC_EndTeeStemFlangeWeldSize != null)
                LLBrace_DC_EndTeeStemFlangeWeldSize = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedTeeStemFlangeWeldSize, LLBrace_DC_EndTeeStemFlangeWeldSize);
            if (MyJoint.HasLowerLeftBrace && LLBraceDirectlyBoltedEndPlateSlottedWeldLength != null)
                LLBraceDirectlyBoltedEndPlateSlottedWeldLength = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedEndPlateSlottedWeldLength, LLBraceDirectlyBoltedEndPlateSlottedWeldLength);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBrace_DC_Bolts_bolt) && MyJoint.LowerLeftBraceDirectlyBoltedBolt != null)
                LLBrace_DC_Bolts_bolt = MyJoint.LowerLeftBraceDirectlyBoltedBolt.Name;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_DC_Bolts_bolt_HT = MyJoint.LowerLeftBraceDirectlyBoltedHT;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_DC_Bolts_bolt_VertSlot = MyJoint.LowerLeftBraceDirectlyBoltedVertSlot;
            if (MyJoint.HasLowerLeftBrace)
                LLGusset_DC_Bolts_bolt_HT = MyJoint.LowerLeftGussetDirectlyBoltedHoleType;
            if (MyJoint.HasLowerLeftBrace)
                LLGusset_DC_Bolts_bolt_VertSlot = MyJoint.LowerLeftGussetDirectlyBoltedSlotDirection;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_DC_Bolts_ncol = MyJoint.LowerLeftBraceDirectlyBoltedNcol;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_DC_Bolts_nrow = MyJoint.LowerLeftBraceDirectlyBoltedNrow;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBrace_DC_Bolts_spaH) && LLBrace_DC_Bolts_spaH != null)
                LLBrace_DC_Bolts_spaH = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedSpaH, LLBrace_DC_Bolts_spaH);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBrace_DC_Bolts_spaV) && LLBrace_DC_Bolts_spaV != null)
                LLBrace_DC_Bolts_spaV = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedSpaV, LLBrace_DC_Bolts_spaV);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBrace_DC_Leh) && LLBrace_DC_Leh != null)
                LLBrace_DC_Leh = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedLeH, LLBrace_DC_Leh);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBrace_DC_Lev) && LLBrace_DC_Lev != null)
                LLBrace_DC_Lev = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedLeV, LLBrace_DC_Lev);
            if (MyJoint.HasLowerLeftBrace && MyJoint.LowerLeftBraceDirectlyBoltedTieRodPlateMaterial != null)
                LLBrace_DC_TieRod_PlateMaterial = MyJoint.LowerLeftBraceDirectlyBoltedTieRodPlateMaterial.Name;
            if (MyJoint.HasLowerLeftBrace && LLBrace_DC_TieRod_PlateThickness != null)
                LLBrace_DC_TieRod_PlateThickness = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedTieRodPlateThickness, LLBrace_DC_TieRod_PlateThickness);
            if (MyJoint.HasLowerLeftBrace && LLBrace_DC_TieRod_Setback != null)
                LLBrace_DC_TieRod_Setback = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedTieRodSetback, LLBrace_DC_TieRod_Setback);
            if (MyJoint.HasLowerLeftBrace && MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeld != null)
                LLBrace_DC_TieRod_Weld = MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeld.Name;
            if (MyJoint.HasLowerLeftBrace && LLBrace_DC_TieRod_WeldSize != null)
                LLBrace_DC_TieRod_WeldSize = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeldSize, LLBrace_DC_TieRod_WeldSize);
            if (MyJoint.HasLowerLeftBrace && LLBrace_DC_TieRod_WeldLength != null)
                LLBrace_DC_TieRod_WeldLength = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedTieRodWeldLength, LLBrace_DC_TieRod_WeldLength);
            if (MyJoint.HasLowerLeftBrace && LLBrace_FlattenedEndClearance != null)
                LLBrace_FlattenedEndClearance = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyBoltedFlattenedEndClearance, LLBrace_FlattenedEndClearance);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBrace_DC_Toe_L) && LLBrace_DC_Toe_L != null)
                LLBrace_DC_Toe_L = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyWeldedToeL, LLBrace_DC_Toe_L);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBrace_DC_Heel_L) && LLBrace_DC_Heel_L != null)
                LLBrace_DC_Heel_L = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyWeldedHeelL, LLBrace_DC_Heel_L);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBrace_DC_Weld) && MyJoint.LowerLeftBraceDirectlyWeldedWeld != null)
                LLBrace_DC_Weld = MyJoint.LowerLeftBraceDirectlyWeldedWeld.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBrace_DC_Weld_Size) && LLBrace_DC_Weld_Size != null)
                LLBrace_DC_Weld_Size = Quantity.FromSample(MyJoint.LowerLeftBraceDirectlyWeldedWeldSize, LLBrace_DC_Weld_Size);
            if (MyJoint.HasLowerLeftBrace && LLBrace_DC_s != null)
                LLBrace_DC_s = Quantity.FromSample(MyJoint.LowerLeftDirectlyWeldedSetBack, LLBrace_DC_s);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBrace_Claw_Angle) && MyJoint.LowerLeftBraceClawAnglesSection != null)
                LLBrace_Claw_Angle = MyJoint.LowerLeftBraceClawAnglesSection.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBrace_Claw_Material) && MyJoint.LowerLeftBraceClawAnglesMaterial != null)
                LLBrace_Claw_Material = MyJoint.LowerLeftBraceClawAnglesMaterial.Name;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_Claw_LSOGus = MyJoint.LowerLeftBraceClawAnglesLongSideOverGusset;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBrace_Claw_Bolts_bolt) && MyJoint.LowerLeftBraceClawAnglesBolt != null)
                LLBrace_Claw_Bolts_bolt = MyJoint.LowerLeftBraceClawAnglesBolt.Name;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_Claw_Bolts_nrow = MyJoint.LowerLeftBraceClawAnglesNrow;
            if (MyJoint.HasLowerLeftBrace && LLBrace_Claw_Gage != null)
                LLBrace_Claw_Gage = Quantity.FromSample(MyJoint.LowerLeftBraceClawAnglesGage, LLBrace_Claw_Gage);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBrace_Claw_Bolts_spaV) && LLBrace_Claw_Bolts_spaV != null)
                LLBrace_Claw_Bolts_spaV = Quantity.FromSample(MyJoint.LowerLeftBraceClawAnglesSpaH, LLBrace_Claw_Bolts_spaV);
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_Claw_Bolts_bolt_HT = MyJoint.LowerLeftBraceClawAnglesHT;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_Claw_Bolts_bolt_VertSlot = MyJoint.LowerLeftBraceClawAnglesVertSlot;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBrace_Claw_Leh) && LLBrace_Claw_Leh != null)
                LLBrace_Claw_Leh = Quantity.FromSample(MyJoint.LowerLeftBraceClawAnglesLeH, LLBrace_Claw_Leh);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBrace_Claw_Lev) && LLBrace_Claw_Lev != null)
                LLBrace_Claw_Lev = Quantity.FromSample(MyJoint.LowerLeftBraceClawAnglesLeV, LLBrace_Claw_Lev);
            if (MyJoint.HasLowerLeftBrace && LLBrace_Claw_Ecc != null)
                LLBrace_Claw_Ecc = Quantity.FromSample(MyJoint.LowerLeftBraceClawAnglesEccentricity, LLBrace_Claw_Ecc);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBrace_Splice_Material) && MyJoint.LowerLeftBraceSplicePlatesMaterial != null)
                LLBrace_Splice_Material = MyJoint.LowerLeftBraceSplicePlatesMaterial.Name;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBrace_Splice_Bolts_bolt) && MyJoint.LowerLeftBraceSplicePlatesBolt != null)
                LLBrace_Splice_Bolts_bolt = MyJoint.LowerLeftBraceSplicePlatesBolt.Name;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_Splice_Bolts_ncol = MyJoint.LowerLeftBraceSplicePlatesNcol;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_Splice_Bolts_nrow = MyJoint.LowerLeftBraceSplicePlatesNrow;
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBrace_Splice_Bolts_spaH) && LLBrace_Splice_Bolts_spaH != null)
                LLBrace_Splice_Bolts_spaH = Quantity.FromSample(MyJoint.LowerLeftBraceSplicePlatesSpaH, LLBrace_Splice_Bolts_spaH);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBrace_Splice_Bolts_spaV) && LLBrace_Splice_Bolts_spaV != null)
                LLBrace_Splice_Bolts_spaV = Quantity.FromSample(MyJoint.LowerLeftBraceSplicePlatesSpaV, LLBrace_Splice_Bolts_spaV);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBrace_Splice_Leh) && LLBrace_Splice_Leh != null)
                LLBrace_Splice_Leh = Quantity.FromSample(MyJoint.LowerLeftBraceSplicePlatesLeH, LLBrace_Splice_Leh);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBrace_Splice_Lev) && LLBrace_Splice_Lev != null)
                LLBrace_Splice_Lev = Quantity.FromSample(MyJoint.LowerLeftBraceSplicePlatesLeV, LLBrace_Splice_Lev);
            if (MyJoint.HasLowerLeftBrace && IsActive((int)EV.LLBrace_Splice_t) && LLBrace_Splice_t != null)
                LLBrace_Splice_t = Quantity.FromSample(MyJoint.LowerLeftBraceSplicePlatesT, LLBrace_Splice_t);
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_Splice_Bolts_bolt_HT = MyJoint.LowerLeftBraceSplicePlatesHT;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_Splice_Bolts_bolt_VertSlot = MyJoint.LowerLeftBraceSplicePlatesVertSlot;
            if (MyJoint.HasLowerLeftBrace)
                LLBrace_Splice_Double = MyJoint.LowerLeftBraceSplicePlatesDouble;
            if (MyJoint.HasLowerLeftBrace && LLBrace_Splice_Ecc != null)
                LLBrace_Splice_Ecc = Quantity.FromSample(MyJoint.LowerLeftBraceSplicePlatesEccentricity, LLBrace_Splice_Ecc);
            if (MyJoint.HasLowerRightBrace && LRBrace_GussetPlate_t != null)
                LRBrace_GussetPlate_t = Quantity.FromSample(MyJoint.LowerRightBraceGussetPlatet, LRBrace_GussetPlate_t);
            if (MyJoint.HasLowerRightBrace && MyJoint.LowerRightBraceGussetPlateMaterial != null)
                LRBrace_GussetPlate_Material = MyJoint.LowerRightBraceGussetPlateMaterial.Name;
            if (MyJoint.HasLowerRightBrace && LRBrace_GussetPlate_VerLength != null)
                LRBrace_GussetPlate_VerLength = Quantity.FromSample(MyJoint.LowerRightBraceGussetPlateVerLength, LRBrace_GussetPlate_VerLength);
            if (MyJoint.HasLowerRightBrace && LRBrace_GussetPlate_HorLength != null)
                LRBrace_GussetPlate_HorLength = Quantity.FromSample(MyJoint.LowerRightBraceGussetPlateHorLength, LRBrace_GussetPlate_HorLength);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRColCnx_DW_BP_welds_Weld) && MyJoint.LowerRightConnectorColumnDirectlyWeldedBeamWeld != null)
                LRColCnx_DW_BP_welds_Weld = MyJoint.LowerRightConnectorColumnDirectlyWeldedBeamWeld.Name;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRColCnx_DW_BP_welds_Weld_Size) && LRColCnx_DW_BP_welds_Weld_Size != null)
                LRColCnx_DW_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.LowerRightConnectorColumnDirectlyWeldedBeamWeldSize, LRColCnx_DW_BP_welds_Weld_Size);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBeamCnx_DW_BP_welds_Weld) && MyJoint.LowerRightConnectorBeamDirectlyWeldedBeamWeld != null)
                LRBeamCnx_DW_BP_welds_Weld = MyJoint.LowerRightConnectorBeamDirectlyWeldedBeamWeld.Name;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBeamCnx_DW_BP_welds_Weld_Size) && LRBeamCnx_DW_BP_welds_Weld_Size != null)
                LRBeamCnx_DW_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.LowerRightConnectorBeamDirectlyWeldedBeamWeldSize, LRBeamCnx_DW_BP_welds_Weld_Size);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRColCnx_SP_tp) && LRColCnx_SP_tp != null)
                LRColCnx_SP_tp = Quantity.FromSample(MyJoint.LowerRightConnectorColumnSinglePlatetp, LRColCnx_SP_tp);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRColCnx_SP_Material) && MyJoint.LowerRightConnectorColumnSinglePlateMaterial != null)
                LRColCnx_SP_Material = MyJoint.LowerRightConnectorColumnSinglePlateMaterial.Name;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRColCnx_SP_BP_bolts_bolt) && MyJoint.LowerRightConnectorColumnSinglePlateBeamBolt != null)
                LRColCnx_SP_BP_bolts_bolt = MyJoint.LowerRightConnectorColumnSinglePlateBeamBolt.Name;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRColCnx_SP_BP_bolts_bolt_HT))
                LRColCnx_SP_BP_bolts_bolt_HT = MyJoint.LowerRightConnectorColumnSinglePlateBeamHoleType;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRColCnx_SP_BP_bolts_bolt_VertSlot))
                LRColCnx_SP_BP_bolts_bolt_VertSlot = MyJoint.LowerRightConnectorColumnSinglePlateBeamVertSlot;
            if (MyJoint.HasLowerRightBrace)
                LRColCnx_SP_BP_bolts_nrow = MyJoint.LowerRightConnectorColumnSinglePlateBeamNrow;
            if (MyJoint.HasLowerRightBrace)
                LRColCnx_SP_BP_bolts_ncol = MyJoint.LowerRightConnectorColumnSinglePlateBeamNcol;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRColCnx_SP_BP_bolts_spaH) && LRColCnx_SP_BP_bolts_spaH != null)
                LRColCnx_SP_BP_bolts_spaH = Quantity.FromSample(MyJoint.LowerRightConnectorColumnSinglePlateBeamSpaH, LRColCnx_SP_BP_bolts_spaH);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRColCnx_SP_BP_bolts_spaV) && LRColCnx_SP_BP_bolts_spaV != null)
                LRColCnx_SP_BP_bolts_spaV = Quantity.FromSample(MyJoint.LowerRightConnectorColumnSinglePlateBeamSpaV, LRColCnx_SP_BP_bolts_spaV);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRColCnx_SP_BP_Lev) && LRColCnx_SP_BP_Lev != null)
                LRColCnx_SP_BP_Lev = Quantity.FromSample(MyJoint.LowerRightConnectorColumnSinglePlateBeamLeV, LRColCnx_SP_BP_Lev);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRColCnx_SP_BP_Leh) && LRColCnx_SP_BP_Leh != null)
                LRColCnx_SP_BP_Leh = Quantity.FromSample(MyJoint.LowerRightConnectorColumnSinglePlateBeamLeH, LRColCnx_SP_BP_Leh);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRColCnx_SP_a) && LRColCnx_SP_a != null)
                LRColCnx_SP_a = Quantity.FromSample(MyJoint.LowerRightConnectorColumnSinglePlatea, LRColCnx_SP_a);
            if (MyJoint.HasLowerRightBrace && MyJoint.LowerRightConnectorColumnSinglePlateSupportWeld != null)
                LRColCnx_SP_SP_welds_Weld = MyJoint.LowerRightConnectorColumnSinglePlateSupportWeld.Name;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRColCnx_SP_SP_welds_Weld_Size) && LRColCnx_SP_SP_welds_Weld_Size != null)
                LRColCnx_SP_SP_welds_Weld_Size = Quantity.FromSample(MyJoint.LowerRightConnectorColumnSinglePlateSupportWeldSize, LRColCnx_SP_SP_welds_Weld_Size);
            if (MyJoint.HasLowerRightBrace && LRColCnx_SP_Eccentricity != null)
                LRColCnx_SP_Eccentricity = Quantity.FromSample(MyJoint.LowerRightConnectorColumnSinglePlateEccentricity, LRColCnx_SP_Eccentricity);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRColCnx_CA_Angle) && MyJoint.LowerRightConnectorColumnClipAnglesSection != null)
                LRColCnx_CA_Angle = MyJoint.LowerRightConnectorColumnClipAnglesSection.Name;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRColCnx_CA_Material) && MyJoint.LowerRightConnectorColumnClipAnglesMaterial != null)
                LRColCnx_CA_Material = MyJoint.LowerRightConnectorColumnClipAnglesMaterial.Name;
            if (MyJoint.HasLowerRightBrace)
                LRColCnx_CA_LongSideOnSupport = MyJoint.LowerRightConnectorColumnClipAnglesLongSideOnSupport;
            if (MyJoint.HasLowerRightBrace && LRColCnx_CA_Eccentricity != null)
                LRColCnx_CA_Eccentricity = Quantity.FromSample(MyJoint.LowerRightConnectorColumnClipAnglesEccentricity, LRColCnx_CA_Eccentricity);
            if (MyJoint.HasLowerRightBrace)
                LRColCnx_CA_WeldedToSupport = MyJoint.LowerRightConnectorColumnConnectorWeldedToSupport;
            if (MyJoint.HasLowerRightBrace && LRColCnx_CA_Gage != null)
                LRColCnx_CA_Gage = Quantity.FromSample(MyJoint.LowerRightConnectorColumnClipAnglesGage, LRColCnx_CA_Gage);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRColCnx_CA_SP_bolts_bolt) && MyJoint.LowerRightConnectorColumnClipAnglesSupportBolt != null)
                LRColCnx_CA_SP_bolts_bolt = MyJoint.LowerRightConnectorColumnClipAnglesSupportBolt.Name;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRColCnx_CA_SP_bolts_bolt_HT))
                LRColCnx_CA_SP_bolts_bolt_HT = MyJoint.LowerRightConnectorColumnClipAnglesSupportHoleType;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRColCnx_CA_SP_bolts_bolt_VertSlot))
                LRColCnx_CA_SP_bolts_bolt_VertSlot = MyJoint.LowerRightConnectorColumnClipAnglesSupportVertSlot;
            if (MyJoint.HasLowerRightBrace)
                LRColCnx_CA_SP_bolts_nrow = MyJoint.LowerRightConnectorColumnClipAnglesSupportNrow;
            if (MyJoint.HasLowerRightBrace)
                LRColCnx_CA_SP_bolts_ncol = MyJoint.LowerRightConnectorColumnClipAnglesSupportNcol;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRColCnx_CA_SP_bolts_spaH) && LRColCnx_CA_SP_bolts_spaH != null)
                LRColCnx_CA_SP_bolts_spaH = Quantity.FromSample(MyJoint.LowerRightConnectorColumnClipAnglesSupportSpaH, LRColCnx_CA_SP_bolts_spaH);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRColCnx_CA_SP_bolts_spaV) && LRColCnx_CA_SP_bolts_spaV != null)
                LRColCnx_CA_SP_bolts_spaV = Quantity.FromSample(MyJoint.LowerRightConnectorColumnClipAnglesSupportSpaV, LRColCnx_CA_SP_bolts_spaV);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRColCnx_CA_SP_Leh) && LRColCnx_CA_SP_Leh != null)
                LRColCnx_CA_SP_Leh = Quantity.FromSample(MyJoint.LowerRightConnectorColumnClipAnglesSupportLeH, LRColCnx_CA_SP_Leh);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRColCnx_CA_SP_Lev) && LRColCnx_CA_SP_Lev != null)
                LRColCnx_CA_SP_Lev = Quantity.FromSample(MyJoint.LowerRightConnectorColumnClipAnglesSupportLeV, LRColCnx_CA_SP_Lev);
            if (MyJoint.HasLowerRightBrace && MyJoint.LowerRightConnectorColumnClipAnglesSupportWeld != null)
                LRColCnx_CA_SP_welds_Weld = MyJoint.LowerRightConnectorColumnClipAnglesSupportWeld.Name;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRColCnx_CA_SP_welds_Weld_Size) && LRColCnx_CA_SP_welds_Weld_Size != null)
                LRColCnx_CA_SP_welds_Weld_Size = Quantity.FromSample(MyJoint.LowerRightConnectorColumnClipAnglesSupportWeldSize, LRColCnx_CA_SP_welds_Weld_Size);
            if (MyJoint.HasLowerRightBrace)
                LRColCnx_CA_WeldedToBeam = MyJoint.LowerRightConnectorColumnClipAnglesWeldedToBeam;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRColCnx_CA_BP_bolts_bolt) && MyJoint.LowerRightConnectorColumnClipAnglesBeamBolt != null)
                LRColCnx_CA_BP_bolts_bolt = MyJoint.LowerRightConnectorColumnClipAnglesBeamBolt.Name;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRColCnx_CA_BP_bolts_bolt_HT))
                LRColCnx_CA_BP_bolts_bolt_HT = MyJoint.LowerRightConnectorColumnClipAnglesBeamHoleType;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRColCnx_CA_BP_bolts_bolt_VertSlot))
                LRColCnx_CA_BP_bolts_bolt_VertSlot = MyJoint.LowerRightConnectorColumnClipAnglesBeamVertSlot;
            if (MyJoint.HasLowerRightBrace)
                LRColCnx_CA_BP_bolts_nrow = MyJoint.LowerRightConnectorColumnClipAnglesBeamNrow;
            if (MyJoint.HasLowerRightBrace)
                LRColCnx_CA_BP_bolts_ncol = MyJoint.LowerRightConnectorColumnClipAnglesBeamNcol;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRColCnx_CA_BP_bolts_spaH) && LRColCnx_CA_BP_bolts_spaH != null)
                LRColCnx_CA_BP_bolts_spaH = Quantity.FromSample(MyJoint.LowerRightConnectorColumnClipAnglesBeamSpaH, LRColCnx_CA_BP_bolts_spaH);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRColCnx_CA_BP_bolts_spaV) && LRColCnx_CA_BP_bolts_spaV != null)
                LRColCnx_CA_BP_bolts_spaV = Quantity.FromSample(MyJoint.LowerRightConnectorColumnClipAnglesBeamSpaV, LRColCnx_CA_BP_bolts_spaV);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRColCnx_CA_BP_Leh) && LRColCnx_CA_BP_Leh != null)
                LRColCnx_CA_BP_Leh = Quantity.FromSample(MyJoint.LowerRightConnectorColumnClipAnglesBeamLeH, LRColCnx_CA_BP_Leh);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRColCnx_CA_BP_Lev) && LRColCnx_CA_BP_Lev != null)
                LRColCnx_CA_BP_Lev = Quantity.FromSample(MyJoint.LowerRightConnectorColumnClipAnglesBeamLeV, LRColCnx_CA_BP_Lev);
            if (MyJoint.HasLowerRightBrace && MyJoint.LowerRightConnectorColumnClipAnglesBeamWeld != null)
                LRColCnx_CA_BP_welds_Weld = MyJoint.LowerRightConnectorColumnClipAnglesBeamWeld.Name;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRColCnx_CA_BP_welds_Weld_Size) && LRColCnx_CA_BP_welds_Weld_Size != null)
                LRColCnx_CA_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.LowerRightConnectorColumnClipAnglesBeamWeldSize, LRColCnx_CA_BP_welds_Weld_Size);
            if (MyJoint.HasLowerRightBrace && LRColCnx_CA_SP_L != null)
                LRColCnx_CA_SP_L = Quantity.FromSample(MyJoint.LowerRightConnectorColumnClipAnglesLength, LRColCnx_CA_SP_L);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBeamCnx_SP_tp) && LRBeamCnx_SP_tp != null)
                LRBeamCnx_SP_tp = Quantity.FromSample(MyJoint.LowerRightConnectorBeamSinglePlatetp, LRBeamCnx_SP_tp);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBeamCnx_SP_Material) && MyJoint.LowerRightConnectorBeamSinglePlateMaterial != null)
                LRBeamCnx_SP_Material = MyJoint.LowerRightConnectorBeamSinglePlateMaterial.Name;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBeamCnx_SP_BP_bolts_bolt) && MyJoint.LowerRightConnectorBeamSinglePlateBeamBolt != null)
                LRBeamCnx_SP_BP_bolts_bolt = MyJoint.LowerRightConnectorBeamSinglePlateBeamBolt.Name;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBeamCnx_SP_BP_bolts_bolt_HT))
                LRBeamCnx_SP_BP_bolts_bolt_HT = MyJoint.LowerRightConnectorBeamSinglePlateBeamHoleType;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBeamCnx_SP_BP_bolts_bolt_VertSlot))
                LRBeamCnx_SP_BP_bolts_bolt_VertSlot = MyJoint.LowerRightConnectorBeamSinglePlateBeamVertSlot;
            if (MyJoint.HasLowerRightBrace)
                LRBeamCnx_SP_BP_bolts_nrow = MyJoint.LowerRightConnectorBeamSinglePlateBeamNrow;
            if (MyJoint.HasLowerRightBrace)
                LRBeamCnx_SP_BP_bolts_ncol = MyJoint.LowerRightConnectorBeamSinglePlateBeamNcol;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBeamCnx_SP_BP_bolts_spaH) && LRBeamCnx_SP_BP_bolts_spaH != null)
                LRBeamCnx_SP_BP_bolts_spaH = Quantity.FromSample(MyJoint.LowerRightConnectorBeamSinglePlateBeamSpaH, LRBeamCnx_SP_BP_bolts_spaH);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBeamCnx_SP_BP_bolts_spaV) && LRBeamCnx_SP_BP_bolts_spaV != null)
                LRBeamCnx_SP_BP_bolts_spaV = Quantity.FromSample(MyJoint.LowerRightConnectorBeamSinglePlateBeamSpaV, LRBeamCnx_SP_BP_bolts_spaV);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBeamCnx_SP_BP_Lev) && LRBeamCnx_SP_BP_Lev != null)
                LRBeamCnx_SP_BP_Lev = Quantity.FromSample(MyJoint.LowerRightConnectorBeamSinglePlateBeamLeV, LRBeamCnx_SP_BP_Lev);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBeamCnx_SP_BP_Leh) && LRBeamCnx_SP_BP_Leh != null)
                LRBeamCnx_SP_BP_Leh = Quantity.FromSample(MyJoint.LowerRightConnectorBeamSinglePlateBeamLeH, LRBeamCnx_SP_BP_Leh);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBeamCnx_SP_a) && LRBeamCnx_SP_a != null)
                LRBeamCnx_SP_a = Quantity.FromSample(MyJoint.LowerRightConnectorBeamSinglePlatea, LRBeamCnx_SP_a);
            if (MyJoint.HasLowerRightBrace && MyJoint.LowerRightConnectorBeamSinglePlateSupportWeld != null)
                LRBeamCnx_SP_SP_welds_Weld = MyJoint.LowerRightConnectorBeamSinglePlateSupportWeld.Name;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBeamCnx_SP_SP_welds_Weld_Size) && LRBeamCnx_SP_SP_welds_Weld_Size != null)
                LRBeamCnx_SP_SP_welds_Weld_Size = Quantity.FromSample(MyJoint.LowerRightConnectorBeamSinglePlateSupportWeldSize, LRBeamCnx_SP_SP_welds_Weld_Size);
            if (MyJoint.HasLowerRightBrace && LRBeamCnx_SP_Eccentricity != null)
                LRBeamCnx_SP_Eccentricity = Quantity.FromSample(MyJoint.LowerRightConnectorBeamSinglePlateEccentricity, LRBeamCnx_SP_Eccentricity);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBeamCnx_CA_Angle) && MyJoint.LowerRightConnectorBeamClipAnglesSection != null)
                LRBeamCnx_CA_Angle = MyJoint.LowerRightConnectorBeamClipAnglesSection.Name;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBeamCnx_CA_Material) && MyJoint.LowerRightConnectorBeamClipAnglesMaterial != null)
                LRBeamCnx_CA_Material = MyJoint.LowerRightConnectorBeamClipAnglesMaterial.Name;
            if (MyJoint.HasLowerRightBrace)
                LRBeamCnx_CA_LongSideOnSupport = MyJoint.LowerRightConnectorBeamClipAnglesLongSideOnSupport;
            if (MyJoint.HasLowerRightBrace && LRBeamCnx_CA_Eccentricity != null)
                LRBeamCnx_CA_Eccentricity = Quantity.FromSample(MyJoint.LowerRightConnectorBeamClipAnglesEccentricity, LRBeamCnx_CA_Eccentricity);
            if (MyJoint.HasLowerRightBrace)
                LRBeamCnx_CA_WeldedToSupport = MyJoint.LowerRightConnectorBeamConnectorWeldedToSupport;
            if (MyJoint.HasLowerRightBrace && LRBeamCnx_CA_Gage != null)
                LRBeamCnx_CA_Gage = Quantity.FromSample(MyJoint.LowerRightConnectorBeamClipAnglesGage, LRBeamCnx_CA_Gage);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBeamCnx_CA_SP_bolts_bolt) && MyJoint.LowerRightConnectorBeamClipAnglesSupportBolt != null)
                LRBeamCnx_CA_SP_bolts_bolt = MyJoint.LowerRightConnectorBeamClipAnglesSupportBolt.Name;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBeamCnx_CA_SP_bolts_bolt_HT))
                LRBeamCnx_CA_SP_bolts_bolt_HT = MyJoint.LowerRightConnectorBeamClipAnglesSupportHoleType;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBeamCnx_CA_SP_bolts_bolt_VertSlot))
                LRBeamCnx_CA_SP_bolts_bolt_VertSlot = MyJoint.LowerRightConnectorBeamClipAnglesSupportVertSlot;
            if (MyJoint.HasLowerRightBrace)
                LRBeamCnx_CA_SP_bolts_nrow = MyJoint.LowerRightConnectorBeamClipAnglesSupportNrow;
            if (MyJoint.HasLowerRightBrace)
                LRBeamCnx_CA_SP_bolts_ncol = MyJoint.LowerRightConnectorBeamClipAnglesSupportNcol;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBeamCnx_CA_SP_bolts_spaH) && LRBeamCnx_CA_SP_bolts_spaH != null)
                LRBeamCnx_CA_SP_bolts_spaH = Quantity.FromSample(MyJoint.LowerRightConnectorBeamClipAnglesSupportSpaH, LRBeamCnx_CA_SP_bolts_spaH);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBeamCnx_CA_SP_bolts_spaV) && LRBeamCnx_CA_SP_bolts_spaV != null)
                LRBeamCnx_CA_SP_bolts_spaV = Quantity.FromSample(MyJoint.LowerRightConnectorBeamClipAnglesSupportSpaV, LRBeamCnx_CA_SP_bolts_spaV);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBeamCnx_CA_SP_Leh) && LRBeamCnx_CA_SP_Leh != null)
                LRBeamCnx_CA_SP_Leh = Quantity.FromSample(MyJoint.LowerRightConnectorBeamClipAnglesSupportLeH, LRBeamCnx_CA_SP_Leh);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBeamCnx_CA_SP_Lev) && LRBeamCnx_CA_SP_Lev != null)
                LRBeamCnx_CA_SP_Lev = Quantity.FromSample(MyJoint.LowerRightConnectorBeamClipAnglesSupportLeV, LRBeamCnx_CA_SP_Lev);
            if (MyJoint.HasLowerRightBrace && MyJoint.LowerRightConnectorBeamClipAnglesSupportWeld != null)
                LRBeamCnx_CA_SP_welds_Weld = MyJoint.LowerRightConnectorBeamClipAnglesSupportWeld.Name;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBeamCnx_CA_SP_welds_Weld_Size) && LRBeamCnx_CA_SP_welds_Weld_Size != null)
                LRBeamCnx_CA_SP_welds_Weld_Size = Quantity.FromSample(MyJoint.LowerRightConnectorBeamClipAnglesSupportWeldSize, LRBeamCnx_CA_SP_welds_Weld_Size);
            if (MyJoint.HasLowerRightBrace)
                LRBeamCnx_CA_WeldedToBeam = MyJoint.LowerRightConnectorBeamClipAnglesWeldedToBeam;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBeamCnx_CA_BP_bolts_bolt) && MyJoint.LowerRightConnectorBeamClipAnglesBeamBolt != null)
                LRBeamCnx_CA_BP_bolts_bolt = MyJoint.LowerRightConnectorBeamClipAnglesBeamBolt.Name;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBeamCnx_CA_BP_bolts_bolt_HT))
                LRBeamCnx_CA_BP_bolts_bolt_HT = MyJoint.LowerRightConnectorBeamClipAnglesBeamHoleType;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBeamCnx_CA_BP_bolts_bolt_VertSlot))
                LRBeamCnx_CA_BP_bolts_bolt_VertSlot = MyJoint.LowerRightConnectorBeamClipAnglesBeamVertSlot;
            if (MyJoint.HasLowerRightBrace)
                LRBeamCnx_CA_BP_bolts_nrow = MyJoint.LowerRightConnectorBeamClipAnglesBeamNrow;
            if (MyJoint.HasLowerRightBrace)
                LRBeamCnx_CA_BP_bolts_ncol = MyJoint.LowerRightConnectorBeamClipAnglesBeamNcol;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBeamCnx_CA_BP_bolts_spaH) && LRBeamCnx_CA_BP_bolts_spaH != null)
                LRBeamCnx_CA_BP_bolts_spaH = Quantity.FromSample(MyJoint.LowerRightConnectorBeamClipAnglesBeamSpaH, LRBeamCnx_CA_BP_bolts_spaH);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBeamCnx_CA_BP_bolts_spaV) && LRBeamCnx_CA_BP_bolts_spaV != null)
                LRBeamCnx_CA_BP_bolts_spaV = Quantity.FromSample(MyJoint.LowerRightConnectorBeamClipAnglesBeamSpaV, LRBeamCnx_CA_BP_bolts_spaV);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBeamCnx_CA_BP_Leh) && LRBeamCnx_CA_BP_Leh != null)
                LRBeamCnx_CA_BP_Leh = Quantity.FromSample(MyJoint.LowerRightConnectorBeamClipAnglesBeamLeH, LRBeamCnx_CA_BP_Leh);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBeamCnx_CA_BP_Lev) && LRBeamCnx_CA_BP_Lev != null)
                LRBeamCnx_CA_BP_Lev = Quantity.FromSample(MyJoint.LowerRightConnectorBeamClipAnglesBeamLeV, LRBeamCnx_CA_BP_Lev);
            if (MyJoint.HasLowerRightBrace && MyJoint.LowerRightConnectorBeamClipAnglesBeamWeld != null)
                LRBeamCnx_CA_BP_welds_Weld = MyJoint.LowerRightConnectorBeamClipAnglesBeamWeld.Name;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBeamCnx_CA_BP_welds_Weld_Size) && LRBeamCnx_CA_BP_welds_Weld_Size != null)
                LRBeamCnx_CA_BP_welds_Weld_Size = Quantity.FromSample(MyJoint.LowerRightConnectorBeamClipAnglesBeamWeldSize, LRBeamCnx_CA_BP_welds_Weld_Size);
            if (MyJoint.HasLowerRightBrace && LRBeamCnx_CA_SP_L != null)
                LRBeamCnx_CA_SP_L = Quantity.FromSample(MyJoint.LowerRightConnectorBeamClipAnglesLength, LRBeamCnx_CA_SP_L);
            if (MyJoint.HasLowerRightBrace && LRBrace_s != null)
                LRBrace_s = Quantity.FromSample(MyJoint.LowerRightBraceSetBack, LRBrace_s);
            if (MyJoint.HasLowerRightBrace && LowerRightBraceDirectlyBoltedEndPlateBraceSetback != null)
                LowerRightBraceDirectlyBoltedEndPlateBraceSetback = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedEndPlateBraceSetback, LowerRightBraceDirectlyBoltedEndPlateBraceSetback);
            if (MyJoint.HasLowerRightBrace)
                LRBrace_WithAngles = MyJoint.LowerRightBraceWithAngles;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_WithPlates = MyJoint.LowerRightBraceWithPlates;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_DC_Welded = MyJoint.LowerRightBraceDirectlyWelded;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_DC_EndConnectionType = MyJoint.LowerRightBraceDirectlyBoltedEndConnectionType;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_DC_EndTeeConnectorType = MyJoint.LowerRightBraceDirectlyBoltedEndTeeConnectorType;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBrace_DC_EndTeeConnectorMaterial) && MyJoint.LowerRightBraceDirectlyBoltedEndTeeConnectorMaterial != null)
                LRBrace_DC_EndTeeConnectorMaterial = MyJoint.LowerRightBraceDirectlyBoltedEndTeeConnectorMaterial.Name;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBrace_DC_EndTeeSection) && MyJoint.LowerRightBraceDirectlyBoltedEndTeeSection != null)
                LRBrace_DC_EndTeeSection = MyJoint.LowerRightBraceDirectlyBoltedEndTeeSection.Name;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBrace_DC_EndTeePlateThickness) && LRBrace_DC_EndTeePlateThickness != null)
                LRBrace_DC_EndTeePlateThickness = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedEndTeePlateThickness, LRBrace_DC_EndTeePlateThickness);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBrace_DC_EndFlangePlateThickness) && LRBrace_DC_EndFlangePlateThickness != null)
                LRBrace_DC_EndFlangePlateThickness = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedEndTeeFlangePlateThickness, LRBrace_DC_EndFlangePlateThickness);
            if (MyJoint.HasLowerRightBrace && MyJoint.LowerRightBraceDirectlyBoltedEndPlateMaterial != null)
                LRBrace_DC_EndPlateMaterial = MyJoint.LowerRightBraceDirectlyBoltedEndPlateMaterial.Name;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBrace_DC_EndPlateThickness) && LRBrace_DC_EndPlateThickness != null)
                LRBrace_DC_EndPlateThickness = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedEndPlateThickness, LRBrace_DC_EndPlateThickness);
            if (MyJoint.HasLowerRightBrace && MyJoint.LowerRightBraceDirectlyBoltedCoverPlatesMaterial != null)
                LRBrace_DC_CoverPlatesMaterial = MyJoint.LowerRightBraceDirectlyBoltedCoverPlatesMaterial.Name;
            if (MyJoint.HasLowerRightBrace && LRBrace_DC_CoverPlatesSpliceGap != null)
                LRBrace_DC_CoverPlatesSpliceGap = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedCoverPlatesSpliceGap, LRBrace_DC_CoverPlatesSpliceGap);
            if (MyJoint.HasLowerRightBrace && LRBrace_DC_CoverPlatesThickness != null)
                LRBrace_DC_CoverPlatesThickness = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedCoverPlatesThickness, LRBrace_DC_CoverPlatesThickness);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBrace_DC_EndWeld) && MyJoint.LowerRightBraceDirectlyBoltedEndWeld != null)
                LRBrace_DC_EndWeld = MyJoint.LowerRightBraceDirectlyBoltedEndWeld.Name;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBrace_DC_EndWeldSize) && LRBrace_DC_EndWeldSize != null)
                LRBrace_DC_EndWeldSize = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedEndWeldSize, LRBrace_DC_EndWeldSize);
            if (MyJoint.HasLowerRightBrace)
                LRBrace_DC_EndWeldType = MyJoint.LowerRightBraceDirectlyBoltedTeeStemFlangeWeldType;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBrace_DC_EndTeeStemFlangeWeldSize) && LRBrace_DC_EndTeeStemFlangeWeldSize != null)
                LRBrace_DC_EndTeeStemFlangeWeldSize = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedTeeStemFlangeWeldSize, LRBrace_DC_EndTeeStemFlangeWeldSize);
            if (MyJoint.HasLowerRightBrace && LRBraceDirectlyBoltedEndPlateSlottedWeldLength != null)
                LRBraceDirectlyBoltedEndPlateSlottedWeldLength = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedEndPlateSlottedWeldLength, LRBraceDirectlyBoltedEndPlateSlottedWeldLength);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBrace_DC_Bolts_bolt) && MyJoint.LowerRightBraceDirectlyBoltedBolt != null)
                LRBrace_DC_Bolts_bolt = MyJoint.LowerRightBraceDirectlyBoltedBolt.Name;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_DC_Bolts_bolt_HT = MyJoint.LowerRightBraceDirectlyBoltedHT;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_DC_Bolts_bolt_VertSlot = MyJoint.LowerRightBraceDirectlyBoltedVertSlot;
            if (MyJoint.HasLowerRightBrace)
                LRGusset_DC_Bolts_bolt_HT = MyJoint.LowerRightGussetDirectlyBoltedHoleType;
            if (MyJoint.HasLowerRightBrace)
                LRGusset_DC_Bolts_bolt_VertSlot = MyJoint.LowerRightGussetDirectlyBoltedSlotDirection;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_DC_Bolts_ncol = MyJoint.LowerRightBraceDirectlyBoltedNcol;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_DC_Bolts_nrow = MyJoint.LowerRightBraceDirectlyBoltedNrow;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBrace_DC_Bolts_spaH) && LRBrace_DC_Bolts_spaH != null)
                LRBrace_DC_Bolts_spaH = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedSpaH, LRBrace_DC_Bolts_spaH);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBrace_DC_Bolts_spaV) && LRBrace_DC_Bolts_spaV != null)
                LRBrace_DC_Bolts_spaV = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedSpaV, LRBrace_DC_Bolts_spaV);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBrace_DC_Leh) && LRBrace_DC_Leh != null)
                LRBrace_DC_Leh = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedLeH, LRBrace_DC_Leh);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBrace_DC_Lev) && LRBrace_DC_Lev != null)
                LRBrace_DC_Lev = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedLeV, LRBrace_DC_Lev);
            if (MyJoint.HasLowerRightBrace && MyJoint.LowerRightBraceDirectlyBoltedTieRodPlateMaterial != null)
                LRBrace_DC_TieRod_PlateMaterial = MyJoint.LowerRightBraceDirectlyBoltedTieRodPlateMaterial.Name;
            if (MyJoint.HasLowerRightBrace && LRBrace_DC_TieRod_PlateThickness != null)
                LRBrace_DC_TieRod_PlateThickness = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedTieRodPlateThickness, LRBrace_DC_TieRod_PlateThickness);
            if (MyJoint.HasLowerRightBrace && LRBrace_DC_TieRod_Setback != null)
                LRBrace_DC_TieRod_Setback = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedTieRodSetback, LRBrace_DC_TieRod_Setback);
            if (MyJoint.HasLowerRightBrace && MyJoint.LowerRightBraceDirectlyBoltedTieRodWeld != null)
                LRBrace_DC_TieRod_Weld = MyJoint.LowerRightBraceDirectlyBoltedTieRodWeld.Name;
            if (MyJoint.HasLowerRightBrace && LRBrace_DC_TieRod_WeldSize != null)
                LRBrace_DC_TieRod_WeldSize = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedTieRodWeldSize, LRBrace_DC_TieRod_WeldSize);
            if (MyJoint.HasLowerRightBrace && LRBrace_DC_TieRod_WeldLength != null)
                LRBrace_DC_TieRod_WeldLength = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedTieRodWeldLength, LRBrace_DC_TieRod_WeldLength);
            if (MyJoint.HasLowerRightBrace && LRBrace_FlattenedEndClearance != null)
                LRBrace_FlattenedEndClearance = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyBoltedFlattenedEndClearance, LRBrace_FlattenedEndClearance);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBrace_DC_Toe_L) && LRBrace_DC_Toe_L != null)
                LRBrace_DC_Toe_L = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyWeldedToeL, LRBrace_DC_Toe_L);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBrace_DC_Heel_L) && LRBrace_DC_Heel_L != null)
                LRBrace_DC_Heel_L = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyWeldedHeelL, LRBrace_DC_Heel_L);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBrace_DC_Weld) && MyJoint.LowerRightBraceDirectlyWeldedWeld != null)
                LRBrace_DC_Weld = MyJoint.LowerRightBraceDirectlyWeldedWeld.Name;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBrace_DC_Weld_Size) && LRBrace_DC_Weld_Size != null)
                LRBrace_DC_Weld_Size = Quantity.FromSample(MyJoint.LowerRightBraceDirectlyWeldedWeldSize, LRBrace_DC_Weld_Size);
            if (MyJoint.HasLowerRightBrace && LRBrace_DC_s != null)
                LRBrace_DC_s = Quantity.FromSample(MyJoint.LowerRightDirectlyWeldedSetBack, LRBrace_DC_s);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBrace_Claw_Angle) && MyJoint.LowerRightBraceClawAnglesSection != null)
                LRBrace_Claw_Angle = MyJoint.LowerRightBraceClawAnglesSection.Name;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBrace_Claw_Material) && MyJoint.LowerRightBraceClawAnglesMaterial != null)
                LRBrace_Claw_Material = MyJoint.LowerRightBraceClawAnglesMaterial.Name;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_Claw_LSOGus = MyJoint.LowerRightBraceClawAnglesLongSideOverGusset;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBrace_Claw_Bolts_bolt) && MyJoint.LowerRightBraceClawAnglesBolt != null)
                LRBrace_Claw_Bolts_bolt = MyJoint.LowerRightBraceClawAnglesBolt.Name;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_Claw_Bolts_nrow = MyJoint.LowerRightBraceClawAnglesNrow;
            if (MyJoint.HasLowerRightBrace && LRBrace_Claw_Gage != null)
                LRBrace_Claw_Gage = Quantity.FromSample(MyJoint.LowerRightBraceClawAnglesGage, LRBrace_Claw_Gage);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBrace_Claw_Bolts_spaV) && LRBrace_Claw_Bolts_spaV != null)
                LRBrace_Claw_Bolts_spaV = Quantity.FromSample(MyJoint.LowerRightBraceClawAnglesSpaH, LRBrace_Claw_Bolts_spaV);
            if (MyJoint.HasLowerRightBrace)
                LRBrace_Claw_Bolts_bolt_HT = MyJoint.LowerRightBraceClawAnglesHT;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_Claw_Bolts_bolt_VertSlot = MyJoint.LowerRightBraceClawAnglesVertSlot;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBrace_Claw_Leh) && LRBrace_Claw_Leh != null)
                LRBrace_Claw_Leh = Quantity.FromSample(MyJoint.LowerRightBraceClawAnglesLeH, LRBrace_Claw_Leh);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBrace_Claw_Lev) && LRBrace_Claw_Lev != null)
                LRBrace_Claw_Lev = Quantity.FromSample(MyJoint.LowerRightBraceClawAnglesLeV, LRBrace_Claw_Lev);
            if (MyJoint.HasLowerRightBrace && LRBrace_Claw_Ecc != null)
                LRBrace_Claw_Ecc = Quantity.FromSample(MyJoint.LowerRightBraceClawAnglesEccentricity, LRBrace_Claw_Ecc);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBrace_Splice_Material) && MyJoint.LowerRightBraceSplicePlatesMaterial != null)
                LRBrace_Splice_Material = MyJoint.LowerRightBraceSplicePlatesMaterial.Name;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBrace_Splice_Bolts_bolt) && MyJoint.LowerRightBraceSplicePlatesBolt != null)
                LRBrace_Splice_Bolts_bolt = MyJoint.LowerRightBraceSplicePlatesBolt.Name;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_Splice_Bolts_ncol = MyJoint.LowerRightBraceSplicePlatesNcol;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_Splice_Bolts_nrow = MyJoint.LowerRightBraceSplicePlatesNrow;
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBrace_Splice_Bolts_spaH) && LRBrace_Splice_Bolts_spaH != null)
                LRBrace_Splice_Bolts_spaH = Quantity.FromSample(MyJoint.LowerRightBraceSplicePlatesSpaH, LRBrace_Splice_Bolts_spaH);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBrace_Splice_Bolts_spaV) && LRBrace_Splice_Bolts_spaV != null)
                LRBrace_Splice_Bolts_spaV = Quantity.FromSample(MyJoint.LowerRightBraceSplicePlatesSpaV, LRBrace_Splice_Bolts_spaV);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBrace_Splice_Leh) && LRBrace_Splice_Leh != null)
                LRBrace_Splice_Leh = Quantity.FromSample(MyJoint.LowerRightBraceSplicePlatesLeH, LRBrace_Splice_Leh);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBrace_Splice_Lev) && LRBrace_Splice_Lev != null)
                LRBrace_Splice_Lev = Quantity.FromSample(MyJoint.LowerRightBraceSplicePlatesLeV, LRBrace_Splice_Lev);
            if (MyJoint.HasLowerRightBrace && IsActive((int)EV.LRBrace_Splice_t) && LRBrace_Splice_t != null)
                LRBrace_Splice_t = Quantity.FromSample(MyJoint.LowerRightBraceSplicePlatesT, LRBrace_Splice_t);
            if (MyJoint.HasLowerRightBrace)
                LRBrace_Splice_Bolts_bolt_HT = MyJoint.LowerRightBraceSplicePlatesHT;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_Splice_Bolts_bolt_VertSlot = MyJoint.LowerRightBraceSplicePlatesVertSlot;
            if (MyJoint.HasLowerRightBrace)
                LRBrace_Splice_Double = MyJoint.LowerRightBraceSplicePlatesDouble;
            if (MyJoint.HasLowerRightBrace && LRBrace_Splice_Ecc != null)
                LRBrace_Splice_Ecc = Quantity.FromSample(MyJoint.LowerRightBraceSplicePlatesEccentricity, LRBrace_Splice_Ecc);
        }
    }
}
