/*
 * Declares part of the GPlateCBB steel connection. It holds Boolean predicates marked with the
 * Param-Visible-Evaluate tag, a joint-assignment check, and the auto-properties with the
 * Descriptor attribute that hold the connection's inputs. Each predicate only reads those
 * properties: flags for present braces and beams, full end plates, Continuous, Manual, the clip
 * type and connection-type enums, plus the helper LowerBraceInKJoint. The predicates change no
 * state, so they can be called in any order. CanAssignModelJoint stands apart from them and
 * inspects only the joint it is passed, turning failures into integer error codes.
 */
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using Bentley.Structural.Units;

namespace ISConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnectionElements.SteelConnection, IGPlateCBB, IConnection
    {
        #region GP (Gusset - ColumnBeamBraces) Member Properties

        /// <Param-Visible-Evaluate isVisible = "true"/>

        public bool GussetToColumnLowerLeftBracePlateConnectorAngleLength_Visible()
        {
            // Returns true when there is no full end plate on the left, a lower-left brace exists,
            // and the lower-left column connector is ConnectorAngles. At least one of its two
            // connection types must be Shop. The result is false when Continuous and HasLeftBeam
            // are both true, and false when LowerBraceInKJoint reports the lower-left brace code.
            // For example, with Continuous true and HasLeftBeam false, a Shop weld to the beam
            // alone is enough for true. With both true, the result is false whatever the welds
            // are.
            return (HasFullEndPlateAtLeftSide == false
                && HasLLBrace
                && HasFullEndPlateAtLeftSide == false
                && LLColCnx_ClipType == GussetConnectorType.ConnectorAngles
                && ((LLColCnx_CA_WeldedToSupport == ConnectionTypes.Shop || LLColCnx_CA_WeldedToBeam == ConnectionTypes.Shop)
                && (Continuous == false || HasLeftBeam == false))
                && LowerBraceInKJoint(BRACE_LL_CODE) == false);
        }

        /// <Param-Visible-Evaluate isVisible = "true"/>
        public bool LowerLeftConnectorColumnClipAnglesSupportLeH_Visible()
        {
            // Unlike the angle-length predicate above, Continuous together with HasLeftBeam here
            // lets the result be true even when the clip type is not ConnectorAngles or the weld
            // to the support is Bolted. For example, with Continuous and HasLeftBeam both true and
            // a Bolted support connection, it still returns true if there is a lower-left brace,
            // no left full end plate, and the K-joint helper returns false. Without that pair, it
            // needs ConnectorAngles and any support connection type other than Bolted.
            return HasFullEndPlateAtLeftSide == false
                && HasLLBrace
                && ((HasFullEndPlateAtLeftSide == false && LLColCnx_ClipType == GussetConnectorType.ConnectorAngles) || (Continuous && HasLeftBeam))
                && (LLColCnx_CA_WeldedToSupport != ConnectionTypes.Bolted || (Continuous && HasLeftBeam))
                && LowerBraceInKJoint(BRACE_LL_CODE) == false;
        }


        /// <Param-Visible-Evaluate isVisible = "true"/>

        public bool GussetToBeamLowerLeftBracePlateConnectorAngleLength_Visible()
        {
            // The beam-side twin of the column predicate. It needs HasLeftBeam, ConnectorAngles on
            // the lower-left beam connector, and at least one Shop connection type. It does not
            // check full end plates, Continuous or the K-joint helper.
            return HasLLBrace && HasLeftBeam && LLBeamCnx_ClipType == GussetConnectorType.ConnectorAngles && ((LLBeamCnx_CA_WeldedToSupport == ConnectionTypes.Shop || LLBeamCnx_CA_WeldedToBeam == ConnectionTypes.Shop));
        }

        /// <Param-Visible-Evaluate isVisible = "true"/>
        public bool LowerLeftConnectorBeamClipAnglesSupportLeH_Visible()
        {
            // Stricter than the length predicate above: only a Shop connection to the support
            // makes this true, so a Shop connection to the beam alone returns false.
            return HasLLBrace && HasLeftBeam && LLBeamCnx_ClipType == GussetConnectorType.ConnectorAngles && LLBeamCnx_CA_WeldedToSupport == ConnectionTypes.Shop;
        }
        #endregion
        #region GP (Gusset - ColumnBeamBraces) Member Properties

        /// <Param-Visible-Evaluate isVisible = "true"/>

        public bool LowerRightBraceGussetPlateVerLength_Visible()
        {
            // True only when a lower-right brace exists, Manual equals ByMacro, and the K-joint
            // helper returns false for the lower-right brace code. Beam presence is not consulted
            // here.
            return HasLRBrace &&
             Manual == GussetDimensionCalculationMethod.ByMacro
             && LowerBraceInKJoint(BRACE_LR_CODE) == false;
        }

        /// <Param-Visible-Evaluate isVisible = "true"/>

        public bool LowerRightBraceGussetPlateHorLength_Visible()
        {
            // Same conditions as the vertical-length predicate plus HasRightBeam. With no right
            // beam this returns false while the vertical length can still return true.
            return HasLRBrace &&
         Manual == GussetDimensionCalculationMethod.ByMacro
         && HasRightBeam
         && LowerBraceInKJoint(BRACE_LR_CODE) == false;
        }

        /// <Param-Visible-Evaluate isVisible = "true"/>

        public bool LowerRightBraceSplicePlatesDescription_Visible()
        {
            // Returns false regardless of any property value.
            return false;
        }
        /// <Param-Visible-Evaluate isVisible = "true"/>

        public bool GussetToColumnLowerRightBracePlateConnectorAngleLength_Visible()
        {
            // Right-side mirror of the lower-left column angle-length predicate. It reads the
            // right-side end-plate flag, HasLRBrace, the LRColCnx enums, HasRightBeam and
            // BRACE_LR_CODE, and combines them with the same logic.
            return (HasFullEndPlateAtRightSide == false
                && HasLRBrace
                && HasFullEndPlateAtRightSide == false
                && LRColCnx_ClipType == GussetConnectorType.ConnectorAngles
                && ((LRColCnx_CA_WeldedToSupport == ConnectionTypes.Shop || LRColCnx_CA_WeldedToBeam == ConnectionTypes.Shop)
                && (Continuous == false || HasRightBeam == false))
                && LowerBraceInKJoint(BRACE_LR_CODE) == false);
        }
        /// <Param-Visible-Evaluate isVisible = "true"/>
        public bool LowerRightConnectorColumnClipAnglesSupportLeH_Visible()
        {
            // Mirror of the lower-left column support predicate. Continuous with HasRightBeam
            // bypasses both the ConnectorAngles requirement and the not-Bolted requirement.
            return HasFullEndPlateAtRightSide == false
                && HasLRBrace
                && ((HasFullEndPlateAtRightSide == false && LRColCnx_ClipType == GussetConnectorType.ConnectorAngles) || (Continuous && HasRightBeam))
                && (LRColCnx_CA_WeldedToSupport != ConnectionTypes.Bolted || (Continuous && HasRightBeam))
                && LowerBraceInKJoint(BRACE_LR_CODE) == false;
        }


        /// <Param-Visible-Evaluate isVisible = "true"/>

        public bool GussetToBeamLowerRightBracePlateConnectorAngleLength_Visible()
        {
            // Mirror of the lower-left beam angle-length predicate, reading the LRBeamCnx enums
            // and HasRightBeam.
            return HasLRBrace && HasRightBeam && LRBeamCnx_ClipType == GussetConnectorType.ConnectorAngles && ((LRBeamCnx_CA_WeldedToSupport == ConnectionTypes.Shop || LRBeamCnx_CA_WeldedToBeam == ConnectionTypes.Shop));
        }

        /// <Param-Visible-Evaluate isVisible = "true"/>
        public bool LowerRightConnectorBeamClipAnglesSupportLeH_Visible()
        {
            // As on the left side, only a Shop connection to the support counts here; a Shop
            // connection to the beam alone gives false.
            return HasLRBrace && HasRightBeam && LRBeamCnx_ClipType == GussetConnectorType.ConnectorAngles && LRBeamCnx_CA_WeldedToSupport == ConnectionTypes.Shop;
        }

        #endregion

        #region Validation

        /// <summary>
        /// Overrides the base check, reporting failure through both the return value and the Errors
        /// array of integer codes. Error 48 is the only code this override can add.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // ModelJoint must implement IModelJointColumnBeamBrace. The "as" cast gives null for
            // any other joint, and the rotation check below then reports error 48 for it.
            IModelJointColumnBeamBrace mj = ModelJoint as IModelJointColumnBeamBrace;
            var code = ModelJoint.DesignParameters;
            var list = new System.Collections.Generic.List<int>();

            // Because || short-circuits, ValidBracesRotation is read only when the cast succeeded,
            // so a null mj never has that property read.
            if (mj == null || mj.ValidBracesRotation == false)
            {
                list.Add(48);
            }

            // The out parameter is assigned on the single exit path. A joint that passes yields an
            // empty array rather than null.
            Errors = list.ToArray();
            // Success is defined by the list being empty. A valid joint gives true with a
            // zero-length array; a null cast or invalid rotation gives false with the array
            // holding 48.
            return list.Count == 0;
        }
        #endregion

        #region Implementation of IGPlateCBB
        #region Standard properties
        /// <summary>
        /// The private setter means only members of this partial class can replace Loads; callers
        /// outside it can only read it.
        /// </summary>
        [Descriptor()]
        public LoadsCBB Loads { get; private set; }
        /// <summary>
        /// Read by the two lower-right gusset-length visibility predicates, each of which returns
        /// true only when this equals ByMacro.
        /// </summary>
        [Descriptor()]
        public GussetDimensionCalculationMethod Manual { get; set; }

        /// <summary>
        /// Typed as UFMMomentAppliedToInterface; no member shown here reads it.
        /// </summary>
        [Descriptor()]
        public UFMMomentAppliedToInterface MomentProvidedBy { get; set; }

        /// <summary>
        /// These Boolean inputs are plain auto-properties with no validation, defaulting to false
        /// until set.
        /// </summary>
        [Descriptor()]
        public bool ShearPlanePassesThroughBoltThreads { get; set; }

        [Descriptor()]
        public bool BoltsBearingStrengthReductionForNonStandardHoles { get; set; }

        [Descriptor()]
        public bool ShearedEdges { get; set; }

        [Descriptor()]
        public bool IsCorrosionExposed { get; set; }

        /// <summary>
        /// ConsiderSlipResistanceAtBeam, SlipLimitState and FrictionCoefficient are independent
        /// auto-properties. Nothing here checks that FrictionCoefficient is in any range or that it
        /// is set only when slip resistance is considered.
        /// </summary>
        [Descriptor()]
        public bool ConsiderSlipResistanceAtBeam { get; set; }
        [Descriptor()]
        public SlipResistanceLimitState SlipLimitState { get; set; }

        [Descriptor()]
        public double FrictionCoefficient { get; set; }
        /// <summary>
        /// Read by the column-side clip-angle predicates. When true together with a beam on that
        /// side, it makes the angle-length predicate false and the support-edge predicate possibly
        /// true.
        /// </summary>
        [Descriptor()]
        public bool Continuous { get; set; }

        /// <summary>
        /// When true, both right-side column clip-angle predicates return false at their first
        /// condition.
        /// </summary>
        [Descriptor()]
        public bool HasFullEndPlateAtRightSide { get; set; }

        [Descriptor()]
        public bool HasFullEndPlateAtLeftSide { get; set; }

        /// <summary>
        /// Required by the lower-right beam-side predicates and the horizontal gusset length. It
        /// combines with Continuous in the column-side predicates.
        /// </summary>
        [Descriptor()]
        public bool HasRightBeam { get; set; }

        [Descriptor()]
        public bool HasLeftBeam { get; set; }

        /// <summary>
        /// The four brace flags gate their brace groups: HasLLBrace and HasLRBrace are the first or
        /// second condition of every lower-brace predicate here.
        /// </summary>
        [Descriptor()]
        public bool HasURBrace { get; set; }

        [Descriptor()]
        public bool HasULBrace { get; set; }

        [Descriptor()]
        public bool HasLLBrace { get; set; }

        [Descriptor()]
        public bool HasLRBrace { get; set; }

        [Descriptor()]
        public bool AlignBeams { get; set; }

        [Descriptor()]
        public bool GussetCleatAssembly { get; set; }
        /// <summary>
        /// Section and material inputs are stored as strings; no parsing or lookup happens in these
        /// properties.
        /// </summary>
        [Descriptor()]
        public string Column_Section { get; set; }

        [Descriptor()]
        public string Column_Material { get; set; }

        [Descriptor()]
        public SupportOrientation ColumnOrientation { get; set; }

        [Descriptor()]
        public bool IsColumnEnd { get; set; }

        /// <summary>
        /// The column, right beam and left beam each carry a BuiltUpIFlangePosition property of the
        /// same enum type.
        /// </summary>
        [Descriptor()]
        public BuiltUpIFlangePosition SupportingMemberFlangePosition { get; set; }
        [Descriptor()]
        public string RightBeam_Section { get; set; }

        [Descriptor()]
        public string RightBeam_Material { get; set; }

        [Descriptor()]
        public BuiltUpIFlangePosition RightBeamFlangePosition { get; set; }
        [Descriptor()]
        public string LeftBeam_Section { get; set; }

        [Descriptor()]
        public string LeftBeam_Material { get; set; }

        [Descriptor()]
        public BuiltUpIFlangePosition LeftBeamFlangePosition { get; set; }
        /// <summary>
        /// Four brace groups follow: UR, UL, LL and LR. Each declares section, material, a double
        /// slope angle, a BraceRotationAngle, three Booleans and six Quantity values, in the same
        /// order.
        /// </summary>
        [Descriptor()]
        public string URBrace_Section { get; set; }

        [Descriptor()]
        public string URBrace_Material { get; set; }

        /// <summary>
        /// The slope angle is a raw double, unlike the dimension inputs, which use the Quantity
        /// type from Bentley.Structural.Units.
        /// </summary>
        [Descriptor()]
        public double URBrace_SlopeAngle { get; set; }

        [Descriptor()]
        public BraceRotationAngle URBrace_Rotation { get; set; }

        [Descriptor()]
        public bool URBrace_OSL { get; set; }

        [Descriptor()]
        public bool URBrace_LSOG { get; set; }

        [Descriptor()]
        public bool URBrace_Invert { get; set; }

        /// <summary>
        /// dV, WP_x and WP_y are Quantity values with no default assigned, so each holds the type's
        /// default until set.
        /// </summary>
        [Descriptor()]
        public Quantity URBrace_dV { get; set; }

        [Descriptor()]
        public Quantity URBrace_WP_x { get; set; }

        [Descriptor()]
        public Quantity URBrace_WP_y { get; set; }

        /// <summary>
        /// The three GussetPlate entries Le, LeS and LeI are stored separately for each brace
        /// group.
        /// </summary>
        [Descriptor()]
        public Quantity URBrace_GussetPlate_Le { get; set; }

        [Descriptor()]
        public Quantity URBrace_GussetPlate_LeS { get; set; }

        [Descriptor()]
        public Quantity URBrace_GussetPlate_LeI { get; set; }
        [Descriptor()]
        public string ULBrace_Section { get; set; }

        [Descriptor()]
        public string ULBrace_Material { get; set; }

        [Descriptor()]
        public double ULBrace_SlopeAngle { get; set; }

        [Descriptor()]
        public BraceRotationAngle ULBrace_Rotation { get; set; }

        [Descriptor()]
        public bool ULBrace_OSL { get; set; }

        [Descriptor()]
        public bool ULBrace_LSOG { get; set; }

        [Descriptor()]
        public bool ULBrace_Invert { get; set; }

        [Descriptor()]
        public Quantity ULBrace_dV { get; set; }

        [Descriptor()]
        public Quantity ULBrace_WP_x { get; set; }

        [Descriptor()]
        public Quantity ULBrace_WP_y { get; set; }

        [Descriptor()]
        public Quantity ULBrace_GussetPlate_Le { get; set; }

        [Descriptor()]
        public Quantity ULBrace_GussetPlate_LeS { get; set; }

        [Descriptor()]
        public Quantity ULBrace_GussetPlate_LeI { get; set; }
        /// <summary>
        /// The LL group read by the lower-left predicates above starts here, although those
        /// predicates read only HasLLBrace and not these values.
        /// </summary>
        [Descriptor()]
        public string LLBrace_Section { get; set; }

        [Descriptor()]
        public string LLBrace_Material { get; set; }

        [Descriptor()]
        public double LLBrace_SlopeAngle { get; set; }

        [Descriptor()]
        public BraceRotationAngle LLBrace_Rotation { get; set; }

        [Descriptor()]
        public bool LLBrace_OSL { get; set; }

        [Descriptor()]
        public bool LLBrace_LSOG { get; set; }

        [Descriptor()]
        public bool LLBrace_Invert { get; set; }

        [Descriptor()]
        public Quantity LLBrace_dV { get; set; }

        [Descriptor()]
        public Quantity LLBrace_WP_x { get; set; }

        [Descriptor()]
        public Quantity LLBrace_WP_y { get; set; }

        [Descriptor()]
        public Quantity LLBrace_GussetPlate_Le { get; set; }

        [Descriptor()]
        public Quantity LLBrace_GussetPlate_LeS { get; set; }

        [Descriptor()]
        public Quantity LLBrace_GussetPlate_LeI { get; set; }
        /// <summary>
        /// The LR group parallels LL. The lower-right predicates read HasLRBrace rather than any of
        /// these members.
        /// </summary>
        [Descriptor()]
        public string LRBrace_Section { get; set; }

        [Descriptor()]
        public string LRBrace_Material { get; set; }

        [Descriptor()]
        public double LRBrace_SlopeAngle { get; set; }

        [Descriptor()]
        public BraceRotationAngle LRBrace_Rotation { get; set; }

        [Descriptor()]
        public bool LRBrace_OSL { get; set; }

        [Descriptor()]
        public bool LRBrace_LSOG { get; set; }

        [Descriptor()]
        public bool LRBrace_Invert { get; set; }

        [Descriptor()]
        public Quantity LRBrace_dV { get; set; }

        [Descriptor()]
        public Quantity LRBrace_WP_x { get; set; }

        [Descriptor()]
        public Quantity LRBrace_WP_y { get; set; }

        [Descriptor()]
        public Quantity LRBrace_GussetPlate_Le { get; set; }

        [Descriptor()]
        public Quantity LRBrace_GussetPlate_LeS { get; set; }

        [Descriptor()]
        public Quantity LRBrace_GussetPlate_LeI { get; set; }
        /// <summary>
        /// The RColCnx group begins with its clip type, of the same GussetConnectorType enum that
        /// the predicates compare against ConnectorAngles. Members prefixed SP_ and CA_ follow as
        /// two separate sets.
        /// </summary>
        [Descriptor()]
        public SteelFrameConnectionElements.GussetConnectorType RColCnx_ClipType { get; set; }

        [Descriptor()]
        public Quantity RBeam_s { get; set; }

        [Descriptor()]
        public Quantity RColCnx_SP_tp { get; set; }

        [Descriptor()]
        public string RColCnx_SP_Material { get; set; }

        [Descriptor()]
        public string RColCnx_SP_BP_bolts_bolt { get; set; }

        [Descriptor()]
        public HoleTypes RColCnx_SP_BP_bolts_bolt_HT { get; set; }

        [Descriptor()]
        public SlotDirection RColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Row and column counts are plain ints; nothing here prevents zero or negative values.
        /// </summary>
        [Descriptor()]
        public int RColCnx_SP_BP_bolts_nrow { get; set; }

        [Descriptor()]
        public int RColCnx_SP_BP_bolts_ncol { get; set; }

        [Descriptor()]
        public Quantity RColCnx_SP_BP_bolts_spaH { get; set; }

        [Descriptor()]
        public Quantity RColCnx_SP_BP_bolts_spaV { get; set; }

        [Descriptor()]
        public Quantity RColCnx_SP_BP_Lev { get; set; }

        [Descriptor()]
        public Quantity RColCnx_SP_BP_Leh { get; set; }

        [Descriptor()]
        public Quantity RColCnx_SP_a { get; set; }

        [Descriptor()]
        public string RColCnx_SP_SP_welds_Weld { get; set; }

        [Descriptor()]
        public Quantity RColCnx_SP_SP_welds_Weld_Size { get; set; }

        [Descriptor()]
        public Quantity RColCnx_SP_Eccentricity { get; set; }

        [Descriptor()]
        public string RColCnx_CA_Angle { get; set; }

        [Descriptor()]
        public string RColCnx_CA_Material { get; set; }

        [Descriptor()]
        public bool RColCnx_CA_LongSideOnSupport { get; set; }

        [Descriptor()]
        public Quantity RColCnx_CA_Eccentricity { get; set; }

        /// <summary>
        /// Same ConnectionTypes enum that the lower-brace predicates compare with Shop and Bolted.
        /// </summary>
        [Descriptor()]
        public SteelFrameConnectionElements.ConnectionTypes RColCnx_CA_WeldedToSupport { get; set; }

        [Descriptor()]
        public Quantity RColCnx_CA_Gage { get; set; }

        [Descriptor()]
        public string RColCnx_CA_SP_bolts_bolt { get; set; }

        [Descriptor()]
        public HoleTypes RColCnx_CA_SP_bolts_bolt_HT { get; set; }

        [Descriptor()]
        public SlotDirection RColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        [Descriptor()]
        public int RColCnx_CA_SP_bolts_nrow { get; set; }

        [Descriptor()]
        public int RColCnx_CA_SP_bolts_ncol { get; set; }

        [Descriptor()]
        public Quantity RColCnx_CA_SP_bolts_spaH { get; set; }

        [Descriptor()]
        public Quantity RColCnx_CA_SP_bolts_spaV { get; set; }

        [Descriptor()]
        public Quantity RColCnx_CA_SP_Leh { get; set; }

        [Descriptor()]
        public Quantity RColCnx_CA_SP_Lev { get; set; }

        [Descriptor()]
        public string RColCnx_CA_SP_welds_Weld { get; set; }

        [Descriptor()]
        public Quantity RColCnx_CA_SP_welds_Weld_Size { get; set; }

        /// <summary>
        /// The second ConnectionTypes member of the CA set. The lower-brace predicates accept Shop
        /// in either of their pair of such members for the angle-length checks.
        /// </summary>
        [Descriptor()]
        public SteelFrameConnectionElements.ConnectionTypes RColCnx_CA_WeldedToBeam { get; set; }

        [Descriptor()]
        public string RColCnx_CA_BP_bolts_bolt { get; set; }

        [Descriptor()]
        public HoleTypes RColCnx_CA_BP_bolts_bolt_HT { get; set; }

        [Descriptor()]
        public SlotDirection RColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        [Descriptor()]
        public int RColCnx_CA_BP_bolts_nrow { get; set; }

        [Descriptor()]
        public int RColCnx_CA_BP_bolts_ncol { get; set; }

        [Descriptor()]
        public Quantity RColCnx_CA_BP_bolts_spaH { get; set; }

        [Descriptor()]
        public Quantity RColCnx_CA_BP_bolts_spaV { get; set; }

        [Descriptor()]
        public Quantity RColCnx_CA_BP_Leh { get; set; }

        [Descriptor()]
        public Quantity RColCnx_CA_BP_Lev { get; set; }

        [Descriptor()]
        public string RColCnx_CA_BP_welds_Weld { get; set; }

        [Descriptor()]
        public Quantity RColCnx_CA_BP_welds_Weld_Size { get; set; }

        /// <summary>
        /// This Quantity is declared after the BP members even though its prefix is CA_SP_.
        /// </summary>
        [Descriptor()]
        public Quantity RColCnx_CA_SP_L { get; set; }
        /// <summary>
        /// The RightColumn group starts here. It mixes an ExtendedPlateConfiguration, WeldTypeDraw
        /// enums for two flanges, string weld and bolt names, and Quantity sizes.
        /// </summary>
        [Descriptor()]
        public SteelFrameConnectionElements.ExtendedPlateConfiguration RightColumnBEPlateType { get; set; }

        [Descriptor()]
        public string RightColumnEndplateMaterial { get; set; }

        [Descriptor()]
        public Quantity RightColumnTp { get; set; }

        [Descriptor()]
        public Quantity RightColumnFlushExtensionDistance { get; set; }

        [Descriptor()]
        public SteelFrameConnectionElements.WeldTypeDraw RightColumnBeamTopFlangeWeldType { get; set; }

        [Descriptor()]
        public string RightColumnBeamTopFlangeWeld { get; set; }

        [Descriptor()]
        public Quantity RightColumnBeamTopFlangeWeldSize { get; set; }

        [Descriptor()]
        public SteelFrameConnectionElements.WeldTypeDraw RightColumnBeamBottomFlangeWeldType { get; set; }

        [Descriptor()]
        public string RightColumnBeamBottomFlangeWeld { get; set; }

        [Descriptor()]
        public Quantity RightColumnBeamBottomFlangeWeldSize { get; set; }

        [Descriptor()]
        public string RightColumnWebShearWeld { get; set; }

        [Descriptor()]
        public Quantity RightColumnWebShearWeldSize { get; set; }

        [Descriptor()]
        public string RightColumnBolt { get; set; }

        /// <summary>
        /// Hole type and slot direction are kept separately for the column plate bolts and the end
        /// plate bolts, although a single RightColumnBolt string serves both.
        /// </summary>
        [Descriptor()]
        public SteelFrameConnectionElements.HoleTypes RightColumnColumnPlateBoltsBoltHT { get; set; }

        [Descriptor()]
        public SteelFrameConnectionElements.SlotDirection RightColumnColumnPlateBoltsBoltVertSlot { get; set; }

        [Descriptor()]
        public SteelFrameConnectionElements.HoleTypes RightColumnEndPlateBoltsBoltHT { get; set; }

        [Descriptor()]
        public SteelFrameConnectionElements.SlotDirection RightColumnEndPlateBoltsBoltVertSlot { get; set; }

        [Descriptor()]
        public Quantity RightColumnSpaH { get; set; }

        [Descriptor()]
        public Quantity RightColumnLev { get; set; }

        [Descriptor()]
        public Quantity RightColumnLeh { get; set; }

        /// <summary>
        /// Bolt row counts in this group are ints, while their spacings and flange distances are
        /// Quantity values.
        /// </summary>
        [Descriptor()]
        public int RightColumnOuterTopBoltRow { get; set; }

        [Descriptor()]
        public Quantity RightColumnOuterTopBoltSpaV { get; set; }

        [Descriptor()]
        public Quantity RightColumnOuterTopBoltBeamFlangeDistance { get; set; }

        [Descriptor()]
        public int RightColumnInnerTopBoltRow { get; set; }

        [Descriptor()]
        public Quantity RightColumnInnerTopBoltBeamFlangeDistance { get; set; }

        [Descriptor()]
        public Quantity RightColumnInnerTopBoltSpaV { get; set; }
        /// <summary>
        /// The last property in the region is an int like the other row counts; no matching spacing
        /// or distance property for it follows in this region.
        /// </summary>
        [Descriptor()]
        public int RightColumnInnerBottomBoltRow { get; set; }
        #endregion

        #endregion // IGPlateCBB Members
    }
}
