/*
 * Decides which input fields of a gusset plate connection at a column, beam and brace joint are
 * shown, checks whether a model joint can take the connection, and declares the settings that
 * drive both. Each _Visible method combines the descriptor flags for one brace side, such as the
 * brace, beam, end plate, clip type, weld choices and Continuous, and some also call
 * LowerBraceInKJoint or BraceCanHandleClawAnglesOrWebPlates. They read the current property values
 * each time they are called and keep no state of their own, so setting a descriptor such as
 * HasLLBrace or Continuous changes their answers at once. CanAssignModelJoint checks only the
 * joint's brace rotation and reports failures as numeric error codes. The descriptors are plain
 * auto-properties marked with the registry Descriptor attribute and are grouped by prefix for each
 * brace, each column connection and the right column end plate.
 */
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Units;




using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using SteelFrameConnectionElements;

using General.Core;


namespace ASConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnectionElements.SteelConnection, IGPlateCBB, IConnection
    {
        /// <summary>
        /// Shows the lower-left column clip angle length only when every nested test passes. There
        /// must be no full left end plate and an LL brace, the connector must be clip angles, and
        /// at least one angle leg must be welded. The Continuous-with-left-beam case must not
        /// apply, and the LL brace must not be in a K joint. For example, with both weld settings
        /// Bolted it returns false, even if everything else is set.
        /// </summary>
        public bool GussetToColumnLowerLeftBracePlateConnectorAngleLength_Visible()
        {
            // Each nested if must pass to reach return true, and the first failing test drops to
            // return false below.
            if(!this.HasFullEndPlateAtLeftSide)
                if (this.HasLLBrace)
                    if (!this.HasFullEndPlateAtLeftSide)
                        if (this.LLColCnx_ClipType ==GussetConnectorType.ClipAngles)
                            if ((this.LLColCnx_CA_WeldedToSupport == ConnectionTypes.Welded)
                                || (this.LLColCnx_CA_WeldedToBeam == ConnectionTypes.Welded))
                                if (!(this.Continuous && this.HasLeftBeam))
                                   if (!this.LowerBraceInKJoint(BRACE_LL_CODE))
                                        return true;
            // Reached whenever any one of the nested tests fails.
            return false;
        }

        /// <summary>
        /// The weld test here uses != Bolted, so any ConnectionTypes value other than Bolted
        /// passes, not only Welded. Only WeldedToSupport is consulted, and WeldedToBeam plays no
        /// part.
        /// </summary>
        public bool LowerLeftConnectorColumnClipAnglesSupportLeH_Visible()
        {
            // This check differs from the one above. When Continuous is set and there is a left
            // beam, both the clip-type test and the weld test are bypassed. For example, with
            // Continuous true, HasLeftBeam true, a plate clip type and WeldedToSupport set to
            // Bolted, the field still shows, provided there is no full end plate, there is an LL
            // brace and the brace is not in a K joint.
            if(!this.HasFullEndPlateAtLeftSide)
                if (this.HasLLBrace)
                    if ((!this.HasFullEndPlateAtLeftSide && this.LLColCnx_ClipType == GussetConnectorType.ClipAngles)
                        || (this.Continuous && this.HasLeftBeam))
                        if ((this.LLColCnx_CA_WeldedToSupport != ConnectionTypes.Bolted)
                            || (this.Continuous && this.HasLeftBeam))
                            if (!this.LowerBraceInKJoint(BRACE_LL_CODE))
                                return true;
            return false;
        }

        /// <summary>
        /// Beam-side counterpart of the column check. It looks only at the LL brace, the left beam,
        /// the beam clip type and the two beam weld settings. It has no end plate, Continuous or K
        /// joint test, so a K-jointed LL brace can still show this field.
        /// </summary>
        public bool GussetToBeamLowerLeftBracePlateConnectorAngleLength_Visible()
        {
            // && short-circuits from left to right, so the clip type and weld settings are read
            // only when an LL brace and a left beam are both present.
            return this.HasLLBrace
                  && this.HasLeftBeam
                  && this.LLBeamCnx_ClipType == GussetConnectorType.ClipAngles
                  && (this.LLBeamCnx_CA_WeldedToSupport == ConnectionTypes.Welded
                     || this.LLBeamCnx_CA_WeldedToBeam == ConnectionTypes.Welded);
        }

        /// <summary>
        /// Narrower than the angle length check above, because only WeldedToSupport counts. A clip
        /// angle welded to the beam but bolted to the support shows the length field but hides this
        /// one.
        /// </summary>
        public bool LowerLeftConnectorBeamClipAnglesSupportLeH_Visible()
        {
            return this.HasLLBrace
                   && this.HasLeftBeam
                   && this.LLBeamCnx_ClipType == GussetConnectorType.ClipAngles
                   && this.LLBeamCnx_CA_WeldedToSupport == ConnectionTypes.Welded;
        }

        /// <summary>
        /// The vertical gusset length is shown only when Manual holds
        /// GussetDimensionCalculationMethod.Manual and the LR brace is not in a K joint. Unlike the
        /// horizontal length below, it needs no right beam.
        /// </summary>
        public bool LowerRightBraceGussetPlateVerLength_Visible()
        {
            return this.HasLRBrace
                   && this.Manual == GussetDimensionCalculationMethod.Manual
                   && !this.LowerBraceInKJoint(BRACE_LR_CODE);
        }

        /// <summary>
        /// Adds a HasRightBeam test to the vertical check, so with no right beam the horizontal
        /// length stays hidden while the vertical one can still show.
        /// </summary>
        public bool LowerRightBraceGussetPlateHorLength_Visible()
        {
            return this.HasLRBrace
                   && this.Manual == GussetDimensionCalculationMethod.Manual
                   && this.HasRightBeam
                   && !this.LowerBraceInKJoint(BRACE_LR_CODE);
        }

        /// <summary>
        /// Requires the LR brace, a true result from BraceCanHandleClawAnglesOrWebPlates for the
        /// brace section, rotation and connector type, and LRBrace_WithPlates. Because &amp;&amp;
        /// short-circuits, the helper is called only when HasLRBrace is true, and WithPlates is
        /// read only when the helper passes.
        /// </summary>
        public bool LowerRightBraceSplicePlatesDescription_Visible()
        {
            return this.HasLRBrace
                && BraceCanHandleClawAnglesOrWebPlates(this.LRBrace_Section, this.LRBrace_Rotation, this.LRBrace_ConnectorType)
                && this.LRBrace_WithPlates;
        }

        /// <summary>
        /// Right-side mirror of the lower-left column angle length check, using the right end plate
        /// flag, the LR brace, the LRColCnx_ settings, the right beam and BRACE_LR_CODE. Keep the
        /// two in step when changing either, or the two sides will behave differently.
        /// </summary>
        public bool GussetToColumnLowerRightBracePlateConnectorAngleLength_Visible()
        {
            if (!this.HasFullEndPlateAtRightSide)
                if (this.HasLRBrace)
                    if ((!this.HasFullEndPlateAtRightSide)
                        && this.LRColCnx_ClipType == GussetConnectorType.ClipAngles)
                        if ((this.LRColCnx_CA_WeldedToSupport == ConnectionTypes.Welded)
                            || (this.LRColCnx_CA_WeldedToBeam == ConnectionTypes.Welded))
                            if (!(this.Continuous && this.HasRightBeam))
                                if (!this.LowerBraceInKJoint(BRACE_LR_CODE))
                                    return true;
            // Reached whenever any one of the nested tests fails.
            return false;
        }

        /// <summary>
        /// Right-side mirror of LowerLeftConnectorColumnClipAnglesSupportLeH_Visible, keyed on
        /// HasRightBeam. Continuous with a right beam bypasses both the clip type test and the !=
        /// Bolted weld test.
        /// </summary>
        public bool LowerRightConnectorColumnClipAnglesSupportLeH_Visible()
        {
            if(!this.HasFullEndPlateAtRightSide)
                if (this.HasLRBrace)
                    if ((!this.HasFullEndPlateAtRightSide && this.LRColCnx_ClipType == GussetConnectorType.ClipAngles)
                            || (this.Continuous && this.HasRightBeam))
                            if ((this.LRColCnx_CA_WeldedToSupport != ConnectionTypes.Bolted)
                                || (this.Continuous && this.HasRightBeam))
                                if (!this.LowerBraceInKJoint(BRACE_LR_CODE))
                                    return true;
            return false;
        }

        /// <summary>
        /// Right-side mirror of the lower-left beam angle length check. It needs the LR brace, the
        /// right beam, LRBeamCnx_ clip angles and either LRBeamCnx_ weld set to Welded, with no K
        /// joint or end plate test.
        /// </summary>
        public bool GussetToBeamLowerRightBracePlateConnectorAngleLength_Visible()
        {
            return this.HasLRBrace
                && this.HasRightBeam
                  && this.LRBeamCnx_ClipType == GussetConnectorType.ClipAngles
                  && (this.LRBeamCnx_CA_WeldedToSupport == ConnectionTypes.Welded
                     || this.LRBeamCnx_CA_WeldedToBeam == ConnectionTypes.Welded);
        }

        /// <summary>
        /// Needs only the support-side weld to be Welded. For example, WeldedToSupport Bolted with
        /// WeldedToBeam Welded hides this field while the angle length above stays visible.
        /// </summary>
        public bool LowerRightConnectorBeamClipAnglesSupportLeH_Visible()
        {
            return this.HasLRBrace
                   && this.HasRightBeam
                   && this.LRBeamCnx_ClipType == GussetConnectorType.ClipAngles
                   && this.LRBeamCnx_CA_WeldedToSupport == ConnectionTypes.Welded;
        }

        /// <summary>
        /// Decides whether a model joint can take this connection by collecting numeric error codes
        /// in a list and handing them back through Errors. The caller gets false with the codes, or
        /// true with an empty array.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // The joint is read through the column, beam and brace interface to reach its brace
            // rotation check.
            IModelJointColumnBeamBrace ColumnBeamBracesJoint = ModelJoint as IModelJointColumnBeamBrace;
            DesignParametersAS Data = ModelJoint.DesignParameters as DesignParametersAS;
            List<int> ErrorList = new List<int>();

            // Code 50 is added when the joint reports its brace rotations as invalid. This is the
            // only rule checked, so Errors holds zero or one entry.
            if (!ColumnBeamBracesJoint.ValidBracesRotation) ErrorList.Add(50);                      //Brace sections orientation is not valid

            // Errors is assigned on every path that returns, as an out parameter requires, even
            // when the list is empty.
            Errors = ErrorList.ToArray();
            // True only when no error code was collected.
            return ErrorList.Count == 0;
        }

        #region Descriptors
        /// <summary>
        /// The loads applied on this connection.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public LoadsCBB Loads { get; private set; }

        /// <summary>
        /// The means by which the gusset plate dimension are calculated (automatic based upon user supplied data or solely upon user supplied dimensions).
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public GussetDimensionCalculationMethod Manual { get; set; }

        /// <summary>
        /// Holds a UFMMomentAppliedToInterface value. As an auto-property it accepts whatever value
        /// is assigned, with no validation.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public UFMMomentAppliedToInterface MomentProvidedBy { get; set; }

        /// <summary>
        /// Whether the shear plane passes through the bolt threads.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool ShearPlanePassesThroughBoltThreads { get; set; }

        /// <summary>
        /// The edge type of the gusset plates.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public ElementEdgeType EdgeType { get; set; }

        /// <summary>
        /// Whether the connection is corrosion exposed.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool IsCorrosionExposed { get; set; }

        /// <summary>
        /// When true and a beam is present on the same side, the column-side angle length checks
        /// hide their field, and the column-side SupportLeH checks skip their clip type and weld
        /// tests. For example, Continuous and HasRightBeam both true make
        /// GussetToColumnLowerRightBracePlateConnectorAngleLength_Visible return false.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool Continuous { get; set; }

        /// <summary>
        /// When true, both right-side column clip angle checks return false at their first test,
        /// whatever the LR brace settings.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool HasFullEndPlateAtRightSide { get; set; }

        /// <summary>
        /// When true, both left-side column clip angle checks return false at their first test,
        /// whatever the LL brace settings.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool HasFullEndPlateAtLeftSide { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public WeldingCategory WeldCategory { get; set; }

        /// <summary>
        /// Gates every right-side beam connector field and the horizontal LR gusset length, and
        /// combines with Continuous in the right-side column checks.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool HasRightBeam { get; set; }

        /// <summary>
        /// Gates the lower-left beam connector fields and combines with Continuous in the left-side
        /// column checks.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool HasLeftBeam { get; set; }

        /// <summary>
        /// Flag for having Upper Right Brace
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool HasURBrace { get; set; }

        /// <summary>
        /// Flag for the UL brace, paired with the ULBrace_ descriptors below.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool HasULBrace { get; set; }

        /// <summary>
        /// Flag for having Lower Left Brace
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool HasLLBrace { get; set; }

        /// <summary>
        /// Flag for having Lower Right Brace
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool HasLRBrace { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public bool AlignBeams { get; set; }

        /// <summary>
        /// Used for gusset plate cleat assembly variant of this connection.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public bool GussetCleatAssembly { get; set; }

        #region Column Props
        /// <summary>
        /// Name of section column
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string Column_Section { get; set; }

        /// <summary>
        /// Material of section column
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string Column_Material { get; set; }

        /// <summary>
        /// Orientation of column weak/strong
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public SupportOrientation ColumnOrientation { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public bool IsColumnEnd { get; set; }

        /// <summary>
        /// the flange of a builtup I section column that the beams are connected to
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public BuiltUpIFlangePosition SupportingMemberFlangePosition { get; set; }

        /// <summary>
        /// Name of beam on the right
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string RightBeam_Section { get; set; }

        /// <summary>
        /// Material of beam on the right
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string RightBeam_Material { get; set; }

        /// <summary>
        /// Uses the same BuiltUpIFlangePosition enum as SupportingMemberFlangePosition, here for
        /// the right beam.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public BuiltUpIFlangePosition RightBeamFlangePosition { get; set; }

        /// <summary>
        /// Name of beam on the left
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string LeftBeam_Section { get; set; }

        /// <summary>
        /// Material of beam on the left
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string LeftBeam_Material { get; set; }

        /// <summary>
        /// Uses the same BuiltUpIFlangePosition enum as SupportingMemberFlangePosition, here for
        /// the left beam.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public BuiltUpIFlangePosition LeftBeamFlangePosition { get; set; }

        /// <summary>
        /// The UR brace group starts here. The UL, LL and LR groups below repeat the same members
        /// under their own prefix, so a new brace member should be added to all four.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string URBrace_Section { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string URBrace_Material { get; set; }

        /// <summary>
        /// Held as a plain double, unlike the lengths below, which are Quantity values.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public double URBrace_SlopeAngle { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public BraceRotationAngle URBrace_Rotation { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public bool URBrace_OSL { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public bool URBrace_LSOG { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public bool URBrace_Invert { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity URBrace_dV { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity URBrace_WP_x { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity URBrace_WP_y { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity URBrace_GussetPlate_Le { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity URBrace_GussetPlate_LeS { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity URBrace_GussetPlate_LeI { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string ULBrace_Section { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string ULBrace_Material { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public double ULBrace_SlopeAngle { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public BraceRotationAngle ULBrace_Rotation { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public bool ULBrace_OSL { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public bool ULBrace_LSOG { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public bool ULBrace_Invert { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBrace_dV { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBrace_WP_x { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBrace_WP_y { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBrace_GussetPlate_Le { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBrace_GussetPlate_LeS { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity ULBrace_GussetPlate_LeI { get; set; }

        /// <summary>
        /// LL brace group. HasLLBrace decides whether the lower-left visibility checks consider any
        /// connector field at all.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string LLBrace_Section { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string LLBrace_Material { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public double LLBrace_SlopeAngle { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public BraceRotationAngle LLBrace_Rotation { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public bool LLBrace_OSL { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public bool LLBrace_LSOG { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public bool LLBrace_Invert { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBrace_dV { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBrace_WP_x { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBrace_WP_y { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBrace_GussetPlate_Le { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBrace_GussetPlate_LeS { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LLBrace_GussetPlate_LeI { get; set; }

        /// <summary>
        /// LR brace group. LRBrace_Section is passed to BraceCanHandleClawAnglesOrWebPlates by the
        /// splice plate description check.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string LRBrace_Section { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string LRBrace_Material { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public double LRBrace_SlopeAngle { get; set; }

        /// <summary>
        /// Passed with the section and LRBrace_ConnectorType to
        /// BraceCanHandleClawAnglesOrWebPlates, so changing it can show or hide the splice plate
        /// description.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public BraceRotationAngle LRBrace_Rotation { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public bool LRBrace_OSL { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public bool LRBrace_LSOG { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public bool LRBrace_Invert { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LRBrace_dV { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LRBrace_WP_x { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LRBrace_WP_y { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LRBrace_GussetPlate_Le { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LRBrace_GussetPlate_LeS { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity LRBrace_GussetPlate_LeI { get; set; }

        /// <summary>
        /// Uses the same GussetConnectorType enum whose ClipAngles value the visibility checks
        /// test. The RColCnx_SP_ and RColCnx_CA_ descriptors below hold the two sets of settings
        /// for this connection.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public GussetConnectorType RColCnx_ClipType { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RBeam_s { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public PlateComponentType RColCnx_SP_PlateType { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RColCnx_SP_tp { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string RColCnx_SP_Material { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string RColCnx_SP_BP_bolts_bolt { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public HoleTypes RColCnx_SP_BP_bolts_bolt_HT { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public SlotDirection RColCnx_SP_BP_bolts_bolt_VertSlot { get; set; }

        /// <summary>
        /// Row and column counts are plain ints, and no range is enforced here, so zero or negative
        /// values are stored as given.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public int RColCnx_SP_BP_bolts_nrow { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public int RColCnx_SP_BP_bolts_ncol { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RColCnx_SP_BP_bolts_spaH { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RColCnx_SP_BP_bolts_spaV { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RColCnx_SP_BP_Lev { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RColCnx_SP_BP_Leh { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RColCnx_SP_a { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string RColCnx_SP_SP_welds_Weld { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RColCnx_SP_SP_welds_Weld_Size { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RColCnx_SP_Eccentricity { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string RColCnx_CA_Angle { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string RColCnx_CA_Material { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public bool RColCnx_CA_LongSideOnSupport { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RColCnx_CA_Eccentricity { get; set; }

        /// <summary>
        /// Uses the same ConnectionTypes enum that the visibility checks compare with Welded and
        /// Bolted for their LL and LR counterparts.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public ConnectionTypes RColCnx_CA_WeldedToSupport { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RColCnx_CA_Gage { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string RColCnx_CA_SP_bolts_bolt { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public HoleTypes RColCnx_CA_SP_bolts_bolt_HT { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public SlotDirection RColCnx_CA_SP_bolts_bolt_VertSlot { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public int RColCnx_CA_SP_bolts_nrow { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public int RColCnx_CA_SP_bolts_ncol { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RColCnx_CA_SP_bolts_spaH { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RColCnx_CA_SP_bolts_spaV { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RColCnx_CA_SP_Leh { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RColCnx_CA_SP_Lev { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string RColCnx_CA_SP_welds_Weld { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RColCnx_CA_SP_welds_Weld_Size { get; set; }

        /// <summary>
        /// Beam-side weld setting of these clip angles, paired with RColCnx_CA_WeldedToSupport. The
        /// bolts and welds below split into SP_ and BP_ groups in the same way as those above.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public ConnectionTypes RColCnx_CA_WeldedToBeam { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string RColCnx_CA_BP_bolts_bolt { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public HoleTypes RColCnx_CA_BP_bolts_bolt_HT { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public SlotDirection RColCnx_CA_BP_bolts_bolt_VertSlot { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public int RColCnx_CA_BP_bolts_nrow { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public int RColCnx_CA_BP_bolts_ncol { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RColCnx_CA_BP_bolts_spaH { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RColCnx_CA_BP_bolts_spaV { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RColCnx_CA_BP_Leh { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RColCnx_CA_BP_Lev { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string RColCnx_CA_BP_welds_Weld { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RColCnx_CA_BP_welds_Weld_Size { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RColCnx_CA_SP_L { get; set; }

        /// <summary>
        /// The right column end plate group starts here, typed by ExtendedPlateConfiguration. The
        /// flush extension distances, flange welds, bolts and bolt rows below belong to it by
        /// prefix.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public ExtendedPlateConfiguration RightColumnBEPlateType { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string RightColumnEndplateMaterial { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RightColumnTp { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public PlateComponentType RightColumnEndPlateComponentType { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RightColumnFlushExtensionDistance { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RightColumnBottomFlushExtensionDistance { get; set; }

        /// <summary>
        /// Each weld is a name string with a Quantity size, and the top and bottom flange welds
        /// also carry a WeldTypeDraw, while the web shear weld has no type.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public WeldTypeDraw RightColumnBeamTopFlangeWeldType { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string RightColumnBeamTopFlangeWeld { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RightColumnBeamTopFlangeWeldSize { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public WeldTypeDraw RightColumnBeamBottomFlangeWeldType { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string RightColumnBeamBottomFlangeWeld { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RightColumnBeamBottomFlangeWeldSize { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public string RightColumnWebShearWeld { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RightColumnWebShearWeldSize { get; set; }

        /// <summary>
        /// One bolt name serves the whole right column group, while hole type and slot direction
        /// are set separately for the column plate and the end plate.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public string RightColumnBolt { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public HoleTypes RightColumnColumnPlateBoltsBoltHT { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public SlotDirection RightColumnColumnPlateBoltsBoltVertSlot { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public HoleTypes RightColumnEndPlateBoltsBoltHT { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public SlotDirection RightColumnEndPlateBoltsBoltVertSlot { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RightColumnSpaH { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RightColumnLev { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RightColumnLeh { get; set; }

        /// <summary>
        /// The outer and inner top bolt rows are ints, each with its own beam flange distance, but
        /// only the outer row has a vertical spacing member.
        /// </summary>
        [ConnectionDesignFramework.Registry.Descriptor]
        public int RightColumnOuterTopBoltRow { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RightColumnOuterTopBoltSpaV { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RightColumnOuterTopBoltBeamFlangeDistance { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public int RightColumnInnerTopBoltRow { get; set; }

        [ConnectionDesignFramework.Registry.Descriptor]
        public Quantity RightColumnInnerTopBoltBeamFlangeDistance { get; set; }
        #endregion
        #endregion
    }
}
