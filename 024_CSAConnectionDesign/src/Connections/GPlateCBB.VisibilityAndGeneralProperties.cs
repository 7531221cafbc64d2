/*
 * Decides which lower-brace connector inputs are shown, checks whether a model joint can be
 * assigned to this connection, and declares the Descriptor-tagged properties that hold the
 * connection's input state. Each visibility predicate reads the brace, beam, end-plate, continuity
 * and connector-type properties declared further down, and most also consult LowerBraceInKJoint or
 * IsBraceIOrTeeWithClawAnglesOrSplicePlates. The lower-left and lower-right predicates come in
 * mirrored pairs: the right-hand version swaps LL for LR, HasLeftBeam for HasRightBeam and the
 * left end-plate flag for the right one, keeping the same logic. CanAssignModelJoint works
 * separately from the predicates and reports its findings as integer error codes through an out
 * array.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using SteelFrameConnectionElements;
using BaseSC = SteelConnectionElements.SteelConnection;

namespace CSAConnectionDesign.Connections
{
    public partial class GPlateCBB : BaseSC, IGPlateCBB, IConnection
    {
        #region Dynamic Show

        /// <summary>
        /// Shows the column-side clip angle length for the lower-left brace. All four gates must
        /// pass: no full end plate on the left, a lower-left brace exists, the column connector
        /// uses clip angles, and at least one clip angle leg is bolted. Any other case returns
        /// false at once.
        /// </summary>
        public bool GussetToColumnLowerLeftBracePlateConnectorAngleLength_Visible()
        {
            if (!HasFullEndPlateAtLeftSide && HasLLBrace && LLColCnx_ClipType == GussetConnectorType.ClipAngles &&
               (LLColCnx_CA_WeldedToSupport == ConnectionTypes.Bolted || LLColCnx_CA_WeldedToBeam == ConnectionTypes.Bolted))
            {
                // Hides the field when the beam runs continuous and a left beam is present, or
                // when the brace sits in a K-joint. For example, Continuous = true and HasLeftBeam
                // = true gives false here whatever the connector settings are.
                return (!Continuous || !HasLeftBeam) && !LowerBraceInKJoint(BRACE_LL_CODE);
            }
            return false;
        }

        /// <summary>
        /// Shows the column-side clip angle support edge distance for the lower-left brace. This
        /// only requires that the support leg is not welded, while the angle-length predicate above
        /// requires a bolted leg. A continuous beam with a left beam present makes it visible
        /// instead of hiding it.
        /// </summary>
        public bool LowerLeftConnectorColumnClipAnglesSupportLeH_Visible()
        {

            if (HasLLBrace && !HasFullEndPlateAtLeftSide)
               
            {
                // Because && binds tighter than ||, this reads (no left full end plate and clip
                // angles) or (continuous with a left beam). The enclosing test already guarantees
                // no full end plate, so the first operand comes down to the clip type check.
                if (!HasFullEndPlateAtLeftSide && LLColCnx_ClipType == GussetConnectorType.ClipAngles ||
                    Continuous && HasLeftBeam)
                {

                    // With Continuous and HasLeftBeam both true, this passes even for a welded
                    // support leg. So the continuous case reaches the K-joint check whatever the
                    // clip type and weld settings are.
                    if (LLColCnx_CA_WeldedToSupport != ConnectionTypes.Welded || Continuous && HasLeftBeam)
                    {
                        return !LowerBraceInKJoint(BRACE_LL_CODE);
                    }
                }
            }

            return false;


        }

        /// <summary>
        /// Shows the beam-side clip angle length for the lower-left brace when a left beam exists,
        /// the beam connector uses clip angles, and either leg is bolted. Unlike the column-side
        /// version, it does not look at end plates, continuity or K-joints.
        /// </summary>
        public bool GussetToBeamLowerLeftBracePlateConnectorAngleLength_Visible()
        {
            return HasLLBrace 
                && HasLeftBeam
                && (LLBeamCnx_ClipType == GussetConnectorType.ClipAngles && (LLBeamCnx_CA_WeldedToSupport == ConnectionTypes.Bolted || LLBeamCnx_CA_WeldedToBeam == ConnectionTypes.Bolted));

        }
        /// <summary>
        /// Beam-side support edge distance for the lower-left brace; only the support leg's
        /// connection type matters here, and it must be Bolted.
        /// </summary>
        public bool LowerLeftConnectorBeamClipAnglesSupportLeH_Visible()
        {

            return HasLLBrace
               && HasLeftBeam
               && (LLBeamCnx_ClipType == GussetConnectorType.ClipAngles && LLBeamCnx_CA_WeldedToSupport == ConnectionTypes.Bolted);
        }
        /// <summary>
        /// Gusset dimensions are editable only when Manual holds the Manual calculation method. The
        /// vertical length needs just the lower-right brace outside a K-joint.
        /// </summary>
        public bool LowerRightBraceGussetPlateVerLength_Visible()
        {
            return HasLRBrace && Manual == GussetDimensionCalculationMethod.Manual && !LowerBraceInKJoint(BRACE_LR_CODE);
        }
        /// <summary>
        /// The horizontal gusset length additionally needs a right beam, so it is hidden on a joint
        /// with no right beam even when the dimensions are manual.
        /// </summary>
        public bool LowerRightBraceGussetPlateHorLength_Visible()
        {
            return HasLRBrace && Manual == GussetDimensionCalculationMethod.Manual && HasRightBeam && !LowerBraceInKJoint(BRACE_LR_CODE);
        }

        /// <summary>
        /// The splice-plate description is shown only when the helper accepts the lower-right
        /// brace's section and rotation and LRBrace_WithPlates is set. Both conditions are needed:
        /// a qualifying section without plates stays hidden.
        /// </summary>
        public bool LowerRightBraceSplicePlatesDescription_Visible()
        {
            return HasLRBrace 
                && IsBraceIOrTeeWithClawAnglesOrSplicePlates(LRBrace_Section, LRBrace_Rotation)
                && LRBrace_WithPlates;
        }

        /// <summary>
        /// Mirror of the lower-left column-side angle length: requires no full right end plate, a
        /// lower-right brace, clip angles on the column connector and at least one bolted leg.
        /// </summary>
        public bool GussetToColumnLowerRightBracePlateConnectorAngleLength_Visible()
        {
            if (!HasFullEndPlateAtRightSide && HasLRBrace && LRColCnx_ClipType == GussetConnectorType.ClipAngles &&
                (LRColCnx_CA_WeldedToSupport == ConnectionTypes.Bolted || LRColCnx_CA_WeldedToBeam == ConnectionTypes.Bolted))
            {
                // Hidden when the beam is continuous with a right beam present, or when the
                // lower-right brace is part of a K-joint.
                return (!Continuous || !HasRightBeam) && !LowerBraceInKJoint(BRACE_LR_CODE);
            }
            return false;
        }

        /// <summary>
        /// Mirror of the lower-left support edge distance, using the right end plate, the right
        /// beam and the LR column connector settings.
        /// </summary>
        public bool LowerRightConnectorColumnClipAnglesSupportLeH_Visible()
        {

            if (HasLRBrace && !HasFullEndPlateAtRightSide)
            {
                // Precedence groups this as (no right full end plate and clip angles) or
                // (continuous with a right beam), the same as the left-hand version.
                if (!HasFullEndPlateAtRightSide && LRColCnx_ClipType == GussetConnectorType.ClipAngles ||
                    Continuous && HasRightBeam)
                {

                    // A welded support leg still passes when the beam is continuous with a right
                    // beam present.
                    if (LRColCnx_CA_WeldedToSupport != ConnectionTypes.Welded || Continuous && HasRightBeam)
                    {
                    	return !LowerBraceInKJoint(BRACE_LR_CODE);
                    }
                }
            }

            return false;


        }
        /// <summary>
        /// Beam-side clip angle length for the lower-right brace: needs a right beam, clip angles
        /// and at least one bolted leg, with no K-joint check.
        /// </summary>
        public bool GussetToBeamLowerRightBracePlateConnectorAngleLength_Visible()
        {
            return HasLRBrace 
                && HasRightBeam
                && (LRBeamCnx_ClipType == GussetConnectorType.ClipAngles && (LRBeamCnx_CA_WeldedToSupport == ConnectionTypes.Bolted || LRBeamCnx_CA_WeldedToBeam == ConnectionTypes.Bolted));

        }
        /// <summary>
        /// Beam-side support edge distance for the lower-right brace, visible only when the support
        /// leg is Bolted.
        /// </summary>
        public bool LowerRightConnectorBeamClipAnglesSupportLeH_Visible()
        {
            return HasLRBrace
               && HasRightBeam
               && (LRBeamCnx_ClipType == GussetConnectorType.ClipAngles && LRBeamCnx_CA_WeldedToSupport == ConnectionTypes.Bolted);

        }

        #endregion

        /// <summary>
        /// Collects error codes for the joint and returns true only when none were found. Errors is
        /// always assigned, and it is an empty array on success.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // The joint is read through the column-beam-brace interface, which exposes
            // ValidBracesRotation.
            IModelJointColumnBeamBrace JointModel = ModelJoint as IModelJointColumnBeamBrace;
            IModelJointDesignCSA design = ModelJoint.DesignParameters as IModelJointDesignCSA;
            List<int> ListErrors = new List<int>();
            // The brace rotation check is the only condition tested here, so this method yields
            // either no errors or exactly one.
            if (!JointModel.ValidBracesRotation)
            {
                // Error code 56 is recorded when the joint reports its brace rotations as invalid.
                ListErrors.Add(56);
            }

            // The out parameter is filled before returning so the caller receives the list of
            // codes together with the result.
            Errors = ListErrors.ToArray();
            return ListErrors.Count == 0;
        }

        #region properties

        /// <summary>
        /// Loads has a private setter, so code outside this class can read it but cannot replace
        /// it.
        /// </summary>
        [Descriptor]
        public LoadsCBB Loads { get; private set; }
        /// <summary>
        /// Every manual gusset dimension predicate compares this value against
        /// GussetDimensionCalculationMethod.Manual.
        /// </summary>
        [Descriptor]
        public GussetDimensionCalculationMethod Manual { get; set; }
        [Descriptor]
        public UFMMomentAppliedToInterface MomentProvidedBy { get; set; }

        [Descriptor]
        public bool ShearPlanePassesThroughBoltThreads { get; set; }
        [Descriptor]
        public bool ShearedEdges { get; set; }
        /// <summary>
        /// Continuous is combined with HasLeftBeam or HasRightBeam in the column-side clip angle
        /// predicates. It hides the angle length there but can force the support edge distance to
        /// show.
        /// </summary>
        [Descriptor]
        public bool Continuous { get; set; }
        /// <summary>
        /// When set, the right full end plate hides every lower-right column-side clip angle field,
        /// because the predicates reject it before any other test.
        /// </summary>
        [Descriptor]
        public bool HasFullEndPlateAtRightSide { get; set; }
        /// <summary>
        /// Plays the same role as the right-side flag for the lower-left column-side clip angle
        /// fields.
        /// </summary>
        [Descriptor]
        public bool HasFullEndPlateAtLeftSide { get; set; }
        /// <summary>
        /// HasRightBeam gates the right beam-side connector fields and the horizontal gusset length
        /// of the lower-right brace.
        /// </summary>
        [Descriptor]
        public bool HasRightBeam { get; set; }
        [Descriptor]
        public bool HasLeftBeam { get; set; }
        [Descriptor]
        public bool HasURBrace { get; set; }
        [Descriptor]
        public bool HasULBrace { get; set; }
        /// <summary>
        /// HasLLBrace is the first condition in every lower-left predicate, so clearing it hides
        /// all lower-left connector inputs.
        /// </summary>
        [Descriptor]
        public bool HasLLBrace { get; set; }
        /// <summary>
        /// HasLRBrace does the same for every lower-right predicate.
        /// </summary>
        [Descriptor]
        public bool HasLRBrace { get; set; }
        [Descriptor]
        public bool AlignBeams { get; set; }
        [Descriptor]
        public bool GussetCleatAssembly { get; set; }

        //Support Member
        [Descriptor]
        public string Column_Section { get; set; }
        [Descriptor]
        public string Column_Material { get; set; }
        [Descriptor]
        public SupportOrientation ColumnOrientation { get; set; }
        [Descriptor]
        public bool IsColumnEnd { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition SupportingMemberFlangePosition { get; set; }

        //Supported Member for the right side
        [Descriptor]
        public string RightBeam_Section { get; set; }
        [Descriptor]
        public string RightBeam_Material { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition RightBeamFlangePosition { get; set; }

        //Supported Member for the left side
        [Descriptor]
        public string LeftBeam_Section { get; set; }
        [Descriptor]
        public string LeftBeam_Material { get; set; }
        [Descriptor]
        public BuiltUpIFlangePosition LeftBeamFlangePosition { get; set; }

        //Upper Right Brace
        [Descriptor]
        public string URBrace_Section { get; set; }
        [Descriptor]
        public string URBrace_Material { get; set; }
        /// <summary>
        /// Each brace group holds its slope as a plain double, while its offsets, work point
        /// coordinates and gusset edge distances are Quantity values that carry units.
        /// </summary>
        [Descriptor]
        public double URBrace_SlopeAngle { get; set; }
        /// <summary>
        /// URBrace_Rotation is a BraceRotationAngle, the same kind of value the splice-plate
        /// predicate reads from LRBrace_Rotation.
        /// </summary>
        [Descriptor]
        public BraceRotationAngle URBrace_Rotation { get; set; }
        [Descriptor]
        public bool URBrace_OSL { get; set; }
        [Descriptor]
        public bool URBrace_LSOG { get; set; }
        [Descriptor]
        public bool URBrace_Invert { get; set; }
        [Descriptor]
        public Quantity URBrace_dV { get; set; }
        [Descriptor]
        public Quantity URBrace_WP_x { get; set; }
        [Descriptor]
        public Quantity URBrace_WP_y { get; set; }
      
        /// <summary>
        /// The _Le, _LeS and _LeI gusset values come as a set of three Quantity properties, and the
        /// same set repeats for each of the four braces.
        /// </summary>
        [Descriptor]
        public Quantity URBrace_GussetPlate_Le { get; set; }
        [Descriptor]
        public Quantity URBrace_GussetPlate_LeS { get; set; }
        [Descriptor]
        public Quantity URBrace_GussetPlate_LeI { get; set; }

        //Upper Left Brace
        [Descriptor]
        public string ULBrace_Section { get; set; }
        [Descriptor]
        public string ULBrace_Material { get; set; }
        [Descriptor]
        public double ULBrace_SlopeAngle { get; set; }
        [Descriptor]
        public BraceRotationAngle ULBrace_Rotation { get; set; }
        [Descriptor]
        public bool ULBrace_OSL { get; set; }
        [Descriptor]
        public bool ULBrace_LSOG { get; set; }
        [Descriptor]
        public bool ULBrace_Invert { get; set; }
        [Descriptor]
        public Quantity ULBrace_dV { get; set; }
        [Descriptor]
        public Quantity ULBrace_WP_x { get; set; }
        [Descriptor]
        public Quantity ULBrace_WP_y { get; set; }

        [Descriptor]
        public Quantity ULBrace_GussetPlate_Le { get; set; }
        [Descriptor]
        public Quantity ULBrace_GussetPlate_LeS { get; set; }
        [Descriptor]
        public Quantity ULBrace_GussetPlate_LeI { get; set; }

        //Lower Left brace
        [Descriptor]
        public string LLBrace_Section { get; set; }
        [Descriptor]
        public string LLBrace_Material { get; set; }
        [Descriptor]
        public double LLBrace_SlopeAngle { get; set; }
        [Descriptor]
        public BraceRotationAngle LLBrace_Rotation { get; set; }
        [Descriptor]
        public bool LLBrace_OSL { get; set; }
        [Descriptor]
        public bool LLBrace_LSOG { get; set; }      
        [Descriptor]
        public bool LLBrace_Invert { get; set; }
        [Descriptor]
        public Quantity  LLBrace_dV { get; set; }
        [Descriptor]
        public Quantity  LLBrace_WP_x { get; set; }
        [Descriptor]
        public Quantity  LLBrace_WP_y { get; set; }

        [Descriptor]
        public Quantity  LLBrace_GussetPlate_Le { get; set; }
        [Descriptor]
        public Quantity  LLBrace_GussetPlate_LeS { get; set; }
        [Descriptor]
        public Quantity  LLBrace_GussetPlate_LeI { get; set; }

        //Lower right brace
        [Descriptor]
        public string LRBrace_Section { get; set; }
        [Descriptor]
        public string LRBrace_Material { get; set; }
        [Descriptor]
        public double LRBrace_SlopeAngle { get; set; }
        [Descriptor]
        public BraceRotationAngle LRBrace_Rotation { get; set; }
        [Descriptor]
        public bool LRBrace_OSL { get; set; }
        [Descriptor]
        public bool LRBrace_LSOG { get; set; }

        [Descriptor]
        public bool LRBrace_Invert { get; set; }
        [Descriptor]
        public Quantity  LRBrace_dV { get; set; }
        [Descriptor]
        public Quantity  LRBrace_WP_x { get; set; }
        [Descriptor]
        public Quantity  LRBrace_WP_y { get; set; }

        [Descriptor]
        public Quantity LRBrace_GussetPlate_Le { get; set; }
        [Descriptor]
        public Quantity LRBrace_GussetPlate_LeS { get; set; }
        [Descriptor]
        public Quantity LRBrace_GussetPlate_LeI { get; set; }


        //Right Connector
        [Descriptor]
        public GussetConnectorType RColCnx_ClipType { get; set; }
        [Descriptor]
        public Quantity RightBeam_s { get; set; }

        [Descriptor]
        public string RColCnx_CA_Angle { get; set; }
        [Descriptor]
        public string RColCnx_CA_Material { get; set; }   
        [Descriptor]
        public bool RColCnx_CA_LongSideOnSupport { get; set; }
        [Descriptor]
        public Quantity RColCnx_CA_Eccentricity { get; set; }

        /// <summary>
        /// This is a ConnectionTypes value, the enum the visibility predicates compare with Bolted
        /// and Welded for their LL and LR counterparts.
        /// </summary>
        [Descriptor]
        public ConnectionTypes RColCnx_CA_WeldedToSupport { get; set; }
        [Descriptor]
        public Quantity RColCnx_CA_Gage { get; set; }
        [Descriptor]
        public string RColCnx_CA_SP_bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes RColCnx_CA_SP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection RColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Bolt row and column counts are plain ints, and nothing in these properties limits their
        /// range or rejects zero.
        /// </summary>
        [Descriptor]
        public int RColCnx_CA_SP_bolts_nrow { get; set; }

        [Descriptor]
        public int RColCnx_CA_SP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity RColCnx_CA_SP_bolts_spaH { get; set; }
        [Descriptor]
        public Quantity RColCnx_CA_SP_bolts_spaV { get; set; }
        [Descriptor]
        public Quantity RColCnx_CA_SP_Leh { get; set; }
        [Descriptor]
        public Quantity RColCnx_CA_SP_Lev { get; set; }

        [Descriptor]
        public string RColCnx_CA_SP_welds_Weld { get; set; }
        [Descriptor]
        public Quantity RColCnx_CA_SP_welds_Weld_Size { get; set; }

        /// <summary>
        /// The second clip angle leg has its own connection type, so each leg can be bolted or
        /// welded independently.
        /// </summary>
        [Descriptor]
        public ConnectionTypes RColCnx_CA_WeldedToBeam { get; set; }
        [Descriptor]
        public string RColCnx_CA_BP_bolts_bolt { get; set; }

        [Descriptor]
        public HoleTypes RColCnx_CA_BP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection RColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int RColCnx_CA_BP_bolts_nrow { get; set; }

        [Descriptor]
        public int RColCnx_CA_BP_bolts_ncol { get; set; }

        [Descriptor]
        public Quantity RColCnx_CA_BP_bolts_spaH { get; set; }
        [Descriptor]
        public Quantity RColCnx_CA_BP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity RColCnx_CA_BP_Leh { get; set; }
        [Descriptor]
        public Quantity RColCnx_CA_BP_Lev { get; set; }

        [Descriptor]
        public string RColCnx_CA_BP_welds_Weld { get; set; }
        [Descriptor]
        public Quantity RColCnx_CA_BP_welds_Weld_Size { get; set; }

        /// <summary>
        /// RColCnx_CA_SP_L is a single Quantity stored alongside the leg groups rather than inside
        /// either of them.
        /// </summary>
        [Descriptor]
        public Quantity RColCnx_CA_SP_L { get; set; }

        [Descriptor]
        public Quantity RColCnx_SP_tp { get; set; }

        [Descriptor]
        public string RColCnx_SP_Material { get; set; }
        [Descriptor]
        public string RColCnx_SP_BP_bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes RColCnx_SP_BP_bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection RColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        [Descriptor]
        public int RColCnx_SP_BP_bolts_nrow { get; set; }
        [Descriptor]

        public int RColCnx_SP_BP_bolts_ncol { get; set; }
        [Descriptor]
        public Quantity RColCnx_SP_BP_bolts_spaH { get; set; }
        [Descriptor]
        public Quantity RColCnx_SP_BP_bolts_spaV { get; set; }

        [Descriptor]
        public Quantity RColCnx_SP_BP_Lev { get; set; }
        [Descriptor]
        public Quantity RColCnx_SP_BP_Leh { get; set; }

        /// <summary>
        /// The _SP_ plate group has its own thickness, material, bolts, edge distances, weld and
        /// eccentricity, kept separate from the clip angle groups.
        /// </summary>
        [Descriptor]
        public Quantity RColCnx_SP_a { get; set; }
        [Descriptor]
        public string RColCnx_SP_SP_welds_Weld { get; set; }
        [Descriptor]
        public Quantity RColCnx_SP_SP_welds_Weld_Size { get; set; }
        [Descriptor]
        public Quantity RColCnx_SP_Eccentricity { get; set; }

        //Right Column Supporting Plate at left
        [Descriptor]
        public ExtendedPlateConfiguration RightColumnBEPlateType { get; set; }
        [Descriptor]
        public string RightColumnEndplateMaterial { get; set; }
        [Descriptor]
        public Quantity  RightColumnTp { get; set; }

        [Descriptor]
        public Quantity RightColumnFlushExtensionDistance { get; set; }
        [Descriptor]
        public Quantity RightColumnBottomFlushExtensionDistance { get; set; }
        /// <summary>
        /// The weld type is written with the full namespace name, the same way as the bottom flange
        /// weld type below.
        /// </summary>
        [Descriptor]
        public SteelFrameConnectionElements.WeldTypeDraw RightColumnBeamTopFlangeWeldType { get; set; }
        [Descriptor]
        public string RightColumnBeamTopFlangeWeld { get; set; }
        [Descriptor]
        public Quantity RightColumnBeamTopFlangeWeldSize { get; set; }

        [Descriptor]
        public SteelFrameConnectionElements.WeldTypeDraw RightColumnBeamBottomFlangeWeldType { get; set; }
        [Descriptor]
        public string RightColumnBeamBottomFlangeWeld { get; set; }
        [Descriptor]
        public Quantity RightColumnBeamBottomFlangeWeldSize { get; set; }
        [Descriptor]
        public string RightColumnWebShearWeld { get; set; }
        [Descriptor]
        public Quantity RightColumnWebShearWeldSize { get; set; }

        
        [Descriptor]
        public string RightColumnBolt { get; set; }
        /// <summary>
        /// The column-side and end-plate-side holes each have their own hole type and slot
        /// direction, so the two plies can differ.
        /// </summary>
        [Descriptor]
        public HoleTypes RightColumnColumnPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection RightColumnColumnPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public HoleTypes RightColumnEndPlateBoltsBoltHT { get; set; }
        [Descriptor]
        public SlotDirection RightColumnEndPlateBoltsBoltVertSlot { get; set; }
        [Descriptor]
        public Quantity  RightColumnSpaH { get; set; }
        [Descriptor]
        public Quantity  RightColumnLev { get; set; }
        [Descriptor]
        public Quantity  RightColumnLeh { get; set; }


        /// <summary>
        /// Bolt row counts for the outer top, inner top and inner bottom groups are ints. Each
        /// count is paired with its own vertical spacing and its distance from the beam flange.
        /// </summary>
        [Descriptor]
        public int RightColumnOuterTopBoltRow { get; set; }
        [Descriptor]
        public Quantity RightColumnOuterTopBoltSpaV { get; set; }
        [Descriptor]
        public Quantity RightColumnOuterTopBoltBeamFlangeDistance { get; set; }
        [Descriptor]
        public int RightColumnInnerTopBoltRow { get; set; }
        [Descriptor]
        public Quantity RightColumnInnerTopBoltBeamFlangeDistance { get; set; }
        [Descriptor]
        public Quantity RightColumnInnerTopBoltSpaV { get; set; }
        [Descriptor]
        public int RightColumnInnerBottomBoltRow { get; set; }
        [Descriptor]
        public Quantity RightColumnInnerBottomBoltBeamFlangeDistance { get; set; }
        [Descriptor]
        public Quantity RightColumnInnerBottomBoltSpaV { get; set; }


        #endregion
    }
}
