/*
 * Holds the user-editable inputs for a four-brace gusset plate connection and fills part of them
 * from an analytical model joint. Fields are grouped by a brace position prefix (UR, UL, LL, LR),
 * and each group has section, material, orientation and gusset-plate edge values. AssignModelData
 * reads Brace1 to Brace4 from the model joint and copies each one's geometry and setback into the
 * UR, UL, LL and LR groups. It skips any brace that is null. CanAssignModelJoint reports, as
 * numeric codes, whether a joint passes the flange-symmetry and brace-rotation checks, and the
 * _Visible methods decide whether a brace's splice-plate inputs apply.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Connections
{
    public partial class GPlateVXB : SteelConnectionElements.SteelConnection, IGPlateVXB, ConnectionDesignFramework.Framework.IConnection
    {
        #region UI Bound Properties

        /// <summary>
        /// Loads has a private setter, so code outside this class can read the load set but cannot
        /// replace it.
        /// </summary>
        [Descriptor]
        public LoadsVXB Loads { get; private set; }
        /// <summary>
        /// AssignModelData overwrites this from the design parameters on every call. A value set
        /// earlier through the UI does not survive a model assignment.
        /// </summary>
        [Descriptor]
        public AISCDesignCode DesignCode { get; set; }
        [Descriptor]
        public bool IsCorrosionExposed { get; set; }
        [Descriptor]
        public bool ConsiderStaggeredBoltsBraceFlangeAndWeb { get; set; }
        [Descriptor]
        public bool HoleDeformation { get; set; }
        [Descriptor]
        public bool ShearedEdges { get; set; }
        /// <summary>
        /// Start of the upper-right brace group. AssignModelData fills it from the model joint's
        /// Brace1, and only when Brace1 is not null.
        /// </summary>
        [Descriptor]
        public string URBrace_Section { get; set; }
        [Descriptor]
        public string URBrace_Material { get; set; }
        /// <summary>
        /// A plain double, not a Quantity. It is copied straight from the model brace's SlopeAngle
        /// with no unit conversion.
        /// </summary>
        [Descriptor]
        public double URBrace_SlopeAngle { get; set; }
        [Descriptor]
        public BraceRotationAngle URBrace_Rotation { get; set; }
        /// <summary>
        /// Unlike the neighbouring orientation flags, DoubleSection is not set by AssignModelData.
        /// It keeps whatever value it already had.
        /// </summary>
        [Descriptor]
        public bool URBrace_DoubleSection { get; set; }
        /// <summary>
        /// AssignModelData fills this from the model brace's ConnectedToTheRightPlateSide. LSOG is
        /// filled from LongLegConnectedToPlate, and Invert from InvertedLongitudinalAxis.
        /// </summary>
        [Descriptor]
        public bool URBrace_OSL { get; set; }
        [Descriptor]
        public bool URBrace_LSOG { get; set; }
        [Descriptor]
        public bool URBrace_Invert { get; set; }
        /// <summary>
        /// The three gusset-plate edge quantities (Le, LeS, LeI) are not set by AssignModelData, so
        /// for every brace position they stay as entered.
        /// </summary>
        [Descriptor]
        public Quantity URBrace_GussetPlate_Le { get; set; }
        [Descriptor]
        public Quantity URBrace_GussetPlate_LeS { get; set; }
        [Descriptor]
        public Quantity URBrace_GussetPlate_LeI { get; set; }
        /// <summary>
        /// Upper-left brace group, fed from the model joint's Brace2 with the same null guard and
        /// field mapping as the UR group.
        /// </summary>
        [Descriptor]
        public string ULBrace_Section { get; set; }
        [Descriptor]
        public string ULBrace_Material { get; set; }
        [Descriptor]
        public double ULBrace_SlopeAngle { get; set; }
        [Descriptor]
        public BraceRotationAngle ULBrace_Rotation { get; set; }
        [Descriptor]
        public bool ULBrace_DoubleSection { get; set; }
        [Descriptor]
        public bool ULBrace_OSL { get; set; }
        [Descriptor]
        public bool ULBrace_LSOG { get; set; }
        [Descriptor]
        public bool ULBrace_Invert { get; set; }
        [Descriptor]
        public Quantity ULBrace_GussetPlate_Le { get; set; }
        [Descriptor]
        public Quantity ULBrace_GussetPlate_LeS { get; set; }
        [Descriptor]
        public Quantity ULBrace_GussetPlate_LeI { get; set; }
        /// <summary>
        /// Lower-left brace group, fed from Brace3 when it is present.
        /// </summary>
        [Descriptor]
        public string LLBrace_Section { get; set; }
        [Descriptor]
        public string LLBrace_Material { get; set; }
        [Descriptor]
        public double LLBrace_SlopeAngle { get; set; }
        [Descriptor]
        public BraceRotationAngle LLBrace_Rotation { get; set; }
        [Descriptor]
        public bool LLBrace_DoubleSection { get; set; }
        [Descriptor]
        public bool LLBrace_OSL { get; set; }
        [Descriptor]
        public bool LLBrace_LSOG { get; set; }
        [Descriptor]
        public bool LLBrace_Invert { get; set; }
        [Descriptor]
        public Quantity LLBrace_GussetPlate_Le { get; set; }
        [Descriptor]
        public Quantity LLBrace_GussetPlate_LeS { get; set; }
        [Descriptor]
        public Quantity LLBrace_GussetPlate_LeI { get; set; }
        /// <summary>
        /// Lower-right brace group, fed from Brace4 when it is present.
        /// </summary>
        [Descriptor]
        public string LRBrace_Section { get; set; }
        [Descriptor]
        public string LRBrace_Material { get; set; }
        [Descriptor]
        public double LRBrace_SlopeAngle { get; set; }
        [Descriptor]
        public BraceRotationAngle LRBrace_Rotation { get; set; }
        [Descriptor]
        public bool LRBrace_DoubleSection { get; set; }
        [Descriptor]
        public bool LRBrace_OSL { get; set; }
        [Descriptor]
        public bool LRBrace_LSOG { get; set; }
        [Descriptor]
        public bool LRBrace_Invert { get; set; }
        [Descriptor]
        public Quantity LRBrace_GussetPlate_Le { get; set; }
        [Descriptor]
        public Quantity LRBrace_GussetPlate_LeS { get; set; }
        [Descriptor]
        public Quantity LRBrace_GussetPlate_LeI { get; set; }
        /// <summary>
        /// From here on, the UR brace has the full set of connection details: gusset plate
        /// thickness and material, connector type, directly connected bolts and welds, tie-rod and
        /// hollow-section end details, claw angles and splice plates.
        /// </summary>
        [Descriptor]
        public Quantity URBrace_GussetPlate_t { get; set; }
        [Descriptor]
        public string URBrace_GussetPlate_Material { get; set; }
        /// <summary>
        /// The connector type is one of the three inputs
        /// UpperRightBraceSplicePlatesDescription_Visible passes to the shared capability check.
        /// </summary>
        [Descriptor]
        public BraceConnectorType URBrace_ConnectorType { get; set; }
        /// <summary>
        /// This is the setback. It is the only connection-detail field that AssignModelData
        /// overwrites, using Brace1.SetBack.
        /// </summary>
        [Descriptor]
        public Quantity URBrace_s { get; set; }
        [Descriptor]
        public Quantity URBraceDirectlyBoltedEndPlateBraceSetback { get; set; }
        [Descriptor]
        public bool URBrace_WithAngles { get; set; }
        /// <summary>
        /// WithPlates is combined with the capability check, so splice-plate inputs are visible
        /// only when both are true.
        /// </summary>
        [Descriptor]
        public bool URBrace_WithPlates { get; set; }
        [Descriptor]
        public ConnectionTypes URBrace_DC_Welded { get; set; }
        [Descriptor]
        public string URBrace_DC_Bolts_bolt { get; set; }
        /// <summary>
        /// Hole type and slot direction are held separately for the brace side (URBrace_DC_...) and
        /// the gusset side (URGusset_DC_...), so the two connected parts can use different holes.
        /// </summary>
        [Descriptor]
        public HoleTypes URBrace_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection URBrace_DC_Bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public HoleTypes URGusset_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection URGusset_DC_Bolts_bolt_VertSlot { get; set; }
        /// <summary>
        /// Bolt columns and rows are stored as counts. With spaH and spaV they set the bolt group
        /// size. For example, 2 columns by 3 rows gives 6 bolts.
        /// </summary>
        [Descriptor]
        public int URBrace_DC_Bolts_ncol { get; set; }
        [Descriptor]
        public int URBrace_DC_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_Bolts_spaH { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_Bolts_spaV { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_Leh { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_Lev { get; set; }
        [Descriptor]
        public string URBrace_DC_TieRod_PlateMaterial { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_TieRod_PlateThickness { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_TieRod_Setback { get; set; }
        [Descriptor]
        public string URBrace_DC_TieRod_Weld { get; set; }
        /// <summary>
        /// Weld sizes suffixed D are integers, while weld lengths and clearances are Quantity
        /// values with units.
        /// </summary>
        [Descriptor]
        public int URBrace_DC_TieRod_WeldD { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_TieRod_WeldLength { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_TieRod_WeldClearance { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_Toe_L { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_Heel_L { get; set; }
        [Descriptor]
        public string URBrace_DC_Weld { get; set; }
        [Descriptor]
        public int URBrace_DC_Weld_D { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_s { get; set; }
        [Descriptor]
        public HollowSectionEndConnectionType URBrace_DC_EndConnectionType { get; set; }
        [Descriptor]
        public EndTeeConnectorType URBrace_DC_EndTeeConnectorType { get; set; }
        [Descriptor]
        public string URBrace_DC_EndTeeConnectorMaterial { get; set; }
        [Descriptor]
        public string URBrace_DC_EndTeeSection { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_EndTeePlateThickness { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_EndFlangePlateThickness { get; set; }
        [Descriptor]
        public Quantity URBrace_FlattenedEndClearance { get; set; }
        [Descriptor]
        public string URBrace_DC_EndPlateMaterial { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_EndPlateThickness { get; set; }
        [Descriptor]
        public string URBrace_DC_CoverPlatesMaterial { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_CoverPlatesSpliceGap { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_CoverPlatesThickness { get; set; }
        [Descriptor]
        public string URBrace_DC_EndWeld { get; set; }
        [Descriptor]
        public int URBrace_DC_EndWeld_D { get; set; }
        [Descriptor]
        public WeldTypeDraw URBrace_DC_EndWeldType { get; set; }
        [Descriptor]
        public int URBrace_DC_EndTeeStemFlangeWeldD { get; set; }
        [Descriptor]
        public Quantity URBrace_DC_EndPlateBraceWeldClearance { get; set; }
        [Descriptor]
        public Quantity URBraceDirectlyBoltedEndPlateSlottedWeldLength { get; set; }
        /// <summary>
        /// Claw-angle inputs: angle section, material, orientation against the gusset, bolt row
        /// count, gage, spacing, edge distances and eccentricity.
        /// </summary>
        [Descriptor]
        public string URBrace_Claw_Angle { get; set; }
        [Descriptor]
        public string URBrace_Claw_Material { get; set; }
        [Descriptor]
        public bool URBrace_Claw_LSOGus { get; set; }
        [Descriptor]
        public string URBrace_Claw_Bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes URBrace_Claw_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection URBrace_Claw_Bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public int URBrace_Claw_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity URBrace_Claw_Gage { get; set; }
        [Descriptor]
        public Quantity URBrace_Claw_Bolts_spaV { get; set; }
        [Descriptor]
        public Quantity URBrace_Claw_Leh { get; set; }
        [Descriptor]
        public Quantity URBrace_Claw_Lev { get; set; }
        [Descriptor]
        public Quantity URBrace_Claw_Ecc { get; set; }
        /// <summary>
        /// Splice-plate inputs for the UR brace, used when
        /// UpperRightBraceSplicePlatesDescription_Visible returns true.
        /// </summary>
        [Descriptor]
        public string URBrace_Splice_Material { get; set; }
        [Descriptor]
        public string URBrace_Splice_Bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes URBrace_Splice_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection URBrace_Splice_Bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public int URBrace_Splice_Bolts_ncol { get; set; }
        [Descriptor]
        public int URBrace_Splice_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity URBrace_Splice_Bolts_spaH { get; set; }
        [Descriptor]
        public Quantity URBrace_Splice_Bolts_spaV { get; set; }
        [Descriptor]
        public Quantity URBrace_Splice_Leh { get; set; }
        [Descriptor]
        public Quantity URBrace_Splice_Lev { get; set; }
        [Descriptor]
        public Quantity URBrace_Splice_t { get; set; }
        [Descriptor]
        public bool URBrace_Splice_Double { get; set; }
        [Descriptor]
        public Quantity URBrace_Splice_Ecc { get; set; }
        /// <summary>
        /// The UL brace's connection-detail group begins here and mirrors the UR fields one for
        /// one, down to the directly connected weld.
        /// </summary>
        [Descriptor]
        public BraceConnectorType ULBrace_ConnectorType { get; set; }
        [Descriptor]
        public Quantity ULBrace_s { get; set; }
        [Descriptor]
        public Quantity ULBraceDirectlyBoltedEndPlateBraceSetback { get; set; }
        [Descriptor]
        public bool ULBrace_WithAngles { get; set; }
        [Descriptor]
        public bool ULBrace_WithPlates { get; set; }
        [Descriptor]
        public ConnectionTypes ULBrace_DC_Welded { get; set; }
        [Descriptor]
        public string ULBrace_DC_Bolts_bolt { get; set; }
        [Descriptor]
        public HoleTypes ULBrace_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection ULBrace_DC_Bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public HoleTypes ULGusset_DC_Bolts_bolt_HT { get; set; }
        [Descriptor]
        public SlotDirection ULGusset_DC_Bolts_bolt_VertSlot { get; set; }
        [Descriptor]
        public int ULBrace_DC_Bolts_ncol { get; set; }
        [Descriptor]
        public int ULBrace_DC_Bolts_nrow { get; set; }
        [Descriptor]
        public Quantity ULBrace_DC_Bolts_spaH { get; set; }
        [Descriptor]
        public Quantity ULBrace_DC_Bolts_spaV { get; set; }
        [Descriptor]
        public Quantity ULBrace_DC_Leh { get; set; }
        [Descriptor]
        public Quantity ULBrace_DC_Lev { get; set; }
        [Descriptor]
        public string ULBrace_DC_TieRod_PlateMaterial { get; set; }
        [Descriptor]
        public Quantity ULBrace_DC_TieRod_PlateThickness { get; set; }
        [Descriptor]
        public Quantity ULBrace_DC_TieRod_Setback { get; set; }
        [Descriptor]
        public string ULBrace_DC_TieRod_Weld { get; set; }
        [Descriptor]
        public int ULBrace_DC_TieRod_WeldD { get; set; }
        [Descriptor]
        public Quantity ULBrace_DC_TieRod_WeldLength { get; set; }
        [Descriptor]
        public Quantity ULBrace_DC_TieRod_WeldClearance { get; set; }
        [Descriptor]
        public Quantity ULBrace_DC_Toe_L { get; set; }
        [Descriptor]
        public Quantity ULBrace_DC_Heel_L { get; set; }
        /// <summary>
        /// Last UI-bound field in this region. The remaining UL connection-detail fields and the LL
        /// and LR equivalents are not declared in this region.
        /// </summary>
        [Descriptor]
        public string ULBrace_DC_Weld { get; set; }


        #endregion
        /// <summary>
        /// Copies design code, brace geometry and setbacks from the model into this connection.
        /// ModelJoint must be an IModelJointVXB and ModelDesignParameters an
        /// IModelJointDesignGussetAISC. Both `as` casts are dereferenced with no null check.
        /// Conversors is not used here.
        /// </summary>
        public override void AssignModelData(object ModelJoint, object ModelDesignParameters, IModelTableConversors Conversors)
        {

            // Brace1 through Brace4 on this joint map in order to upper-right, upper-left,
            // lower-left and lower-right.
            IModelJointVXB JR = ModelJoint as ConnectionDesignFramework.Model.IModelJointVXB;
            IModelJointDesignGussetAISC PD = ModelDesignParameters as ConnectionDesignFramework.Model.IModelJointDesignGussetAISC;
            // Assigned unconditionally, before any brace is examined.
            this.DesignCode = PD.DesignCode;
            // Each brace field is guarded on its own. When a brace is null, every one of its
            // fields keeps its previous value instead of being cleared.
            if (JR.Brace1 != null)
            {
                this.URBrace_Section = JR.Brace1.Section;
            }
            if (JR.Brace1 != null)
            {
                this.URBrace_Material = JR.Brace1.Material;
            }
            if (JR.Brace1 != null)
            {
                this.URBrace_SlopeAngle = JR.Brace1.SlopeAngle;
            }
            if (JR.Brace1 != null)
            {
                this.URBrace_Rotation = JR.Brace1.Rotation;
            }
            if (JR.Brace1 != null)
            {
                this.URBrace_OSL = JR.Brace1.ConnectedToTheRightPlateSide;
            }
            if (JR.Brace1 != null)
            {
                this.URBrace_LSOG = JR.Brace1.LongLegConnectedToPlate;
            }
            if (JR.Brace1 != null)
            {
                this.URBrace_Invert = JR.Brace1.InvertedLongitudinalAxis;
            }
            // Brace2 feeds the upper-left fields.
            if (JR.Brace2 != null)
            {
                this.ULBrace_Section = JR.Brace2.Section;
            }
            if (JR.Brace2 != null)
            {
                this.ULBrace_Material = JR.Brace2.Material;
            }
            if (JR.Brace2 != null)
            {
                this.ULBrace_SlopeAngle = JR.Brace2.SlopeAngle;
            }
            if (JR.Brace2 != null)
            {
                this.ULBrace_Rotation = JR.Brace2.Rotation;
            }
            if (JR.Brace2 != null)
            {
                this.ULBrace_OSL = JR.Brace2.ConnectedToTheRightPlateSide;
            }
            if (JR.Brace2 != null)
            {
                this.ULBrace_LSOG = JR.Brace2.LongLegConnectedToPlate;
            }
            if (JR.Brace2 != null)
            {
                this.ULBrace_Invert = JR.Brace2.InvertedLongitudinalAxis;
            }
            // Brace3 feeds the lower-left fields.
            if (JR.Brace3 != null)
            {
                this.LLBrace_Section = JR.Brace3.Section;
            }
            if (JR.Brace3 != null)
            {
                this.LLBrace_Material = JR.Brace3.Material;
            }
            if (JR.Brace3 != null)
            {
                this.LLBrace_SlopeAngle = JR.Brace3.SlopeAngle;
            }
            if (JR.Brace3 != null)
            {
                this.LLBrace_Rotation = JR.Brace3.Rotation;
            }
            if (JR.Brace3 != null)
            {
                this.LLBrace_OSL = JR.Brace3.ConnectedToTheRightPlateSide;
            }
            if (JR.Brace3 != null)
            {
                this.LLBrace_LSOG = JR.Brace3.LongLegConnectedToPlate;
            }
            if (JR.Brace3 != null)
            {
                this.LLBrace_Invert = JR.Brace3.InvertedLongitudinalAxis;
            }
            // Brace4 feeds the lower-right fields.
            if (JR.Brace4 != null)
            {
                this.LRBrace_Section = JR.Brace4.Section;
            }
            if (JR.Brace4 != null)
            {
                this.LRBrace_Material = JR.Brace4.Material;
            }
            if (JR.Brace4 != null)
            {
                this.LRBrace_SlopeAngle = JR.Brace4.SlopeAngle;
            }
            if (JR.Brace4 != null)
            {
                this.LRBrace_Rotation = JR.Brace4.Rotation;
            }
            if (JR.Brace4 != null)
            {
                this.LRBrace_OSL = JR.Brace4.ConnectedToTheRightPlateSide;
            }
            if (JR.Brace4 != null)
            {
                this.LRBrace_LSOG = JR.Brace4.LongLegConnectedToPlate;
            }
            if (JR.Brace4 != null)
            {
                this.LRBrace_Invert = JR.Brace4.InvertedLongitudinalAxis;
            }
            // Setbacks are converted last, in the same brace order, each under its own null guard.
            if (JR.Brace1 != null)
            {
                // Quantity.FromSample builds a Quantity from the model's raw SetBack, with the
                // current URBrace_s passed as the sample argument.
                this.URBrace_s = Quantity.FromSample(JR.Brace1.SetBack, URBrace_s);
            }
            if (JR.Brace2 != null)
            {
                this.ULBrace_s = Quantity.FromSample(JR.Brace2.SetBack, ULBrace_s);
            }
            if (JR.Brace3 != null)
            {
                this.LLBrace_s = Quantity.FromSample(JR.Brace3.SetBack, LLBrace_s);
            }
            if (JR.Brace4 != null)
            {
                this.LRBrace_s = Quantity.FromSample(JR.Brace4.SetBack, LRBrace_s);
            }



        }

        /// <summary>
        /// Returns true only if the shared capability check accepts the upper-right brace's
        /// section, rotation and connector type, and URBrace_WithPlates is also set. If either is
        /// false, the result is false.
        /// </summary>
        public bool UpperRightBraceSplicePlatesDescription_Visible()
        {
            return BraceCanHandleClawAnglesOrWebPlates(URBrace_Section, URBrace_Rotation, URBrace_ConnectorType) && URBrace_WithPlates;
        }
        /// <summary>
        /// Same rule as the upper-right version, applied to the upper-left brace's fields.
        /// </summary>
        public bool UpperLeftBraceSplicePlatesDescription_Visible()
        {
            return BraceCanHandleClawAnglesOrWebPlates(ULBrace_Section, ULBrace_Rotation, ULBrace_ConnectorType) && ULBrace_WithPlates;
        }
        /// <summary>
        /// Same rule, applied to the lower-left brace's fields.
        /// </summary>
        public bool LowerLeftBraceSplicePlatesDescription_Visible()
        {
            return BraceCanHandleClawAnglesOrWebPlates(LLBrace_Section, LLBrace_Rotation, LLBrace_ConnectorType) && LLBrace_WithPlates;
        }
        /// <summary>
        /// Same rule, applied to the lower-right brace's fields.
        /// </summary>
        public bool LowerRightBraceSplicePlatesDescription_Visible()
        {
            return BraceCanHandleClawAnglesOrWebPlates(LRBrace_Section, LRBrace_Rotation, LRBrace_ConnectorType) && LRBrace_WithPlates;
        }


        /// <summary>
        /// Collects numeric rejection codes for a model joint in Errors. It returns true only when
        /// the list is empty. ModelJoint must be an IModelJointVXB, because m is dereferenced
        /// without a null check.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // ModelJoint.DesignParameters is read into params1 on the next lines, but no later
            // step uses it.
            IModelJointVXB m = ModelJoint as IModelJointVXB;
            System.Collections.Generic.List<int> q = new System.Collections.Generic.List<int>();
            object params1 = ModelJoint.DesignParameters;
            // Code 67 is added when the joint reports that its members' flanges are not symmetric.
            if (!m.AreSymmetricFlangesMembers)
            {
                q.Add(67);
            }
            // Code 85 is added when the joint reports an invalid brace rotation.
            if (!m.ValidBracesRotation)
            {
                q.Add(85);
            }
            if (!m.ValidBracesRotation)
            {
                q.Add(85);
            }
            // Errors always gets an array, which is empty when every check passes, so callers can
            // read it without a null check.
            Errors = q.ToArray();
            return q.Count == 0;
        }

    }
}
