/*
 * Holds part of the GPlateCBB steel connection: two visibility predicates for the lower-right beam
 * clip-angle connector, a check on whether a model joint can be assigned, and the auto-properties
 * that store the connection's inputs. The properties form groups: general design options, flags
 * for which beams and braces are present, column and beam data, one repeated block per brace,
 * right column connector settings, and the right column end-plate layout. The predicates combine
 * the presence flags with the lower-right beam connector settings, so changing HasLRBrace or
 * HasRightBeam changes what they return. CanAssignModelJoint reads only the joint passed to it.
 */
using Bentley.Structural.Units;
using System.Collections.Generic;
using System.Linq;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;

using SteelFrameConnectionElements;

using Bentley.Structural;
using ConnectionDesignFramework.Registry;

namespace AISCConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnectionElements.SteelConnection, IGPlateCBB
    {
        #region LowerRightConnectorVisibleLogic

        /// <summary>
        /// Returns true only when the lower-right brace and the right beam both exist, the
        /// lower-right beam connector uses clip angles, and at least one side of those angles is
        /// welded. For example, welded to the support but bolted to the beam gives true; bolted on
        /// both sides gives false.
        /// </summary>
        public bool GussetToBeamLowerRightBracePlateConnectorAngleLength_Visible()
        {
            // The welded tests are joined with OR inside the parentheses, so either welded side is
            // enough; the presence and clip-type tests are joined with AND and must all hold.
            return (HasLRBrace && HasRightBeam &&
                (LRBeamCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles) &&
                ((LRBeamCnx_CA_WeldedToSupport == SteelFrameConnectionElements.ConnectionTypes.Welded) ||
                (LRBeamCnx_CA_WeldedToBeam == SteelFrameConnectionElements.ConnectionTypes.Welded)));

        }
        /// <summary>
        /// Stricter than the predicate above: it needs the support side to be welded, and a welded
        /// beam side does not count. Any time this returns true,
        /// GussetToBeamLowerRightBracePlateConnectorAngleLength_Visible also returns true. The
        /// reverse does not hold.
        /// </summary>
        public bool LowerRightConnectorBeamClipAnglesSupportLeH_Visible()
        {
            // Same presence and clip-type tests as above. Changing either predicate's first three
            // conditions without changing the other breaks the subset relation between them.
            return (HasLRBrace && HasRightBeam &&
                (LRBeamCnx_ClipType == SteelFrameConnectionElements.GussetConnectorType.ClipAngles) &&
                (LRBeamCnx_CA_WeldedToSupport == SteelFrameConnectionElements.ConnectionTypes.Welded));
        }

        #endregion

        #region ResetModelCBB
        /// <summary>
        /// Runs every check on the joint, collects an integer code for each check that fails, and
        /// returns true only when none failed. Callers get the codes through the Errors out
        /// parameter, which is always assigned, even on success, when it is an empty array.
        /// </summary>
        public override bool CanAssignModelJoint(IModelJoint ModelJoint, out int[] Errors)
        {
            // The joint is read through the column-beam-brace interface because the checks below
            // are only available on that type.
            IModelJointColumnBeamBrace ModelCBB = ModelJoint as IModelJointColumnBeamBrace;
            var PropertiesAISCCBB = ModelJoint.DesignParameters;
            // Codes go into a list because any number of checks can fail in one call. They are
            // copied to the array only at the end.
            List<int> errors = new List<int>();
            // Each check is independent, with no else, so one failure does not stop the later
            // checks. With non-prismatic members and an invalid brace rotation, Errors becomes
            // {16, 85} in that order.
            if (!ModelCBB.AreMembersPrismatic) { errors.Add(16); }
            if (!ModelCBB.AreSymmetricFlangesMembers) { errors.Add(67); }
            if (!ModelCBB.ValidBracesRotation) { errors.Add(85); }
            // The array order follows the order of the checks above, so reordering the if
            // statements changes the order of the reported codes.
            Errors = errors.ToArray();
            // Success is derived from the error count rather than tracked separately, so a new
            // check only has to add its code to the list.
            return (errors.Count == 0);
        }
        #endregion

        #region Property
        /// <summary>
        /// Only code inside this class can replace the loads object, because the setter is private.
        /// Outside code can read it and use the instance it returns.
        /// </summary>
        [DescriptorAttribute]
        public LoadsCBB Loads { get; private set; }

        /// <summary>
        /// Every property in this region carries DescriptorAttribute. A new property meant to be
        /// handled like the others should keep the attribute.
        /// </summary>
        [DescriptorAttribute]
        public AISCDesignCode DesignCode {
            get;
            set;
        }

        [DescriptorAttribute]
        public bool HasRestraint
        {
            get; set;
        }
        [DescriptorAttribute]
        public SteelFrameConnectionElements.GussetDimensionCalculationMethod Manual
        {
            get; set;
        }
        [DescriptorAttribute]
        public UFMMomentAppliedToInterface MomentProvidedBy
        {
            get; set;
        }
        [DescriptorAttribute]
        public bool SeismicProvisions
        {
            get; set;
        }
        /// <summary>
        /// Braced frame system setting, stored next to the SeismicProvisions flag. These two values
        /// are independent here, and nothing in this class ties one to the other.
        /// </summary>
        [DescriptorAttribute]
        public BracedFrameType BracedFrameSystem
        {
            get; set;
        }
        [DescriptorAttribute]
        public bool IsCorrosionExposed
        {
            get; set;
        }
        [DescriptorAttribute]
        public bool ConsiderStaggeredBoltsBraceFlangeAndWeb
        {
            get; set;
        }
        [DescriptorAttribute]
        public bool PlateStrengthDueToTransvLoad
        {
            get; set;
        }
        [DescriptorAttribute]
        public bool HoleDeformation
        {
            get; set;
        }
        [DescriptorAttribute]
        public bool ShearedEdges
        {
            get; set;
        }
        [DescriptorAttribute]
        public bool Continuous
        {
            get; set;
        }
        /// <summary>
        /// Right and left full end-plate flags are separate booleans, so both, either or neither
        /// can be set at once.
        /// </summary>
        [DescriptorAttribute]
        public bool HasFullEndPlateAtRightSide
        {
            get; set;
        }
        [DescriptorAttribute]
        public bool HasFullEndPlateAtLeftSide
        {
            get; set;
        }
        /// <summary>
        /// Presence flags for the two beams and four braces. HasRightBeam and HasLRBrace are read
        /// by the visibility predicates above, so their values decide whether the lower-right
        /// connector fields are shown.
        /// </summary>
        [DescriptorAttribute]
        public bool HasRightBeam {
            get; set;
        }
        [DescriptorAttribute]
        public bool HasLeftBeam{
            get; set;
        }
        [DescriptorAttribute]
        public bool HasURBrace {
            get; set;
        }
        [DescriptorAttribute]
        public bool HasULBrace {
            get; set;
        }
        [DescriptorAttribute]
        public bool HasLLBrace {
            get; set;
        }
        /// <summary>
        /// The lower-right brace flag is the first condition in both visibility predicates. When it
        /// is false, both predicates return false whatever the connector settings are.
        /// </summary>
        [DescriptorAttribute]
        public bool HasLRBrace {
            get; set;
        }
        /// <summary>
        /// Beam alignment option, kept as a plain flag independent of whether either beam is
        /// present.
        /// </summary>
        [DescriptorAttribute]
        public bool AlignBeams {
            get; set;
        }
        /// <summary>
        /// Sections and materials are stored as strings, so this class does not check them against
        /// any catalog.
        /// </summary>
        [DescriptorAttribute]
        public string Column_Section {
            get; set;
        }
        [DescriptorAttribute]
        public string Column_Material {
            get; set;
        }
        /// <summary>
        /// Column orientation and flange position are enum settings next to the column section
        /// string. IsColumnEnd is a separate flag in the same group.
        /// </summary>
        [DescriptorAttribute]
        public SupportOrientation ColumnOrientation {
            get; set;
        }
        [DescriptorAttribute]
        public BuiltUpIFlangePosition SupportingMemberFlangePosition {
            get; set;
        }
        [DescriptorAttribute]
        public bool IsColumnEnd {
            get; set;
        }
        /// <summary>
        /// The right beam block is section, material, flange position, then four cope quantities.
        /// The left beam block below uses the same names with the LeftBeam prefix, so a change to
        /// one side usually needs the same change on the other.
        /// </summary>
        [DescriptorAttribute]
        public string RightBeam_Section {
            get; set;
        }
        [DescriptorAttribute]
        public string RightBeam_Material {
            get; set;
        }
        [DescriptorAttribute]
        public BuiltUpIFlangePosition RightBeamFlangePosition {
            get; set;
        }
        /// <summary>
        /// The cope values are Quantity, not double, so they keep their units. Because they are
        /// separate properties, setting one leaves the other three unchanged.
        /// </summary>
        [DescriptorAttribute]
        public Quantity RightBeam_Coped_dc1 {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity RightBeam_Coped_ct {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity RightBeam_Coped_dc2 {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity RightBeam_Coped_cb {
            get; set;
        }
        /// <summary>
        /// Left beam counterpart of the right beam block above, with the same member types in the
        /// same order.
        /// </summary>
        [DescriptorAttribute]
        public string LeftBeam_Section {
            get; set;
        }
        [DescriptorAttribute]
        public string LeftBeam_Material {
            get; set;
        }
        [DescriptorAttribute]
        public BuiltUpIFlangePosition LeftBeamFlangePosition  {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity LeftBeam_Coped_dc1 {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity LeftBeam_Coped_ct {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity LeftBeam_Coped_dc2 {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity LeftBeam_Coped_cb {
            get; set;
        }
        /// <summary>
        /// The upper-right brace block. It repeats for the UL, LL and LR braces with the same
        /// suffixes and types, so a new brace property has to be added four times to keep the
        /// blocks in step.
        /// </summary>
        [DescriptorAttribute]
        public string URBrace_Section {
            get; set;
        }
        [DescriptorAttribute]
        public string URBrace_Material {
            get; set;
        }
        /// <summary>
        /// The slope angle is a plain double, unlike the length values in this block, which are
        /// Quantity. It therefore carries no unit.
        /// </summary>
        [DescriptorAttribute]
        public double URBrace_SlopeAngle {
            get; set;
        }
        /// <summary>
        /// Rotation, double section, OSL, LSOG and Invert are stored per brace, so each of the four
        /// braces can be set on its own.
        /// </summary>
        [DescriptorAttribute]
        public BraceRotationAngle URBrace_Rotation {
            get; set;
        }
        [DescriptorAttribute]
        public bool URBrace_DoubleSection {
            get; set;
        }
        [DescriptorAttribute]
        public bool URBrace_OSL {
            get; set;
        }
        [DescriptorAttribute]
        public bool URBrace_LSOG {
            get; set;
        }
        [DescriptorAttribute]
        public bool URBrace_Invert {
            get; set;
        }
        /// <summary>
        /// dV, length and the WP_x/WP_y pair are stored as Quantity values, so they carry units.
        /// </summary>
        [DescriptorAttribute]
        public Quantity URBrace_dV {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity URBrace_Length {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity URBrace_WP_x {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity URBrace_WP_y {
            get; set;
        }

        /// <summary>
        /// Three gusset-plate edge values per brace: Le, LeS and LeI. Each is a separate Quantity,
        /// so setting one does not change the others.
        /// </summary>
        [DescriptorAttribute]
        public Quantity URBrace_GussetPlate_Le {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity URBrace_GussetPlate_LeS {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity URBrace_GussetPlate_LeI {
            get; set;
        }
        /// <summary>
        /// The upper-left brace block, matching the upper-right one member for member.
        /// </summary>
        [DescriptorAttribute]
        public string ULBrace_Section {
            get; set;
        }
        [DescriptorAttribute]
        public string ULBrace_Material {
            get; set;
        }
        [DescriptorAttribute]
        public double ULBrace_SlopeAngle {
            get; set;
        }
        [DescriptorAttribute]
        public BraceRotationAngle ULBrace_Rotation {
            get; set;
        }
        [DescriptorAttribute]
        public bool ULBrace_DoubleSection {
            get; set;
        }
        [DescriptorAttribute]
        public bool ULBrace_OSL {
            get; set;
        }
        [DescriptorAttribute]
        public bool ULBrace_LSOG {
            get; set;
        }
        [DescriptorAttribute]
        public bool ULBrace_Invert {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity ULBrace_dV {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity ULBrace_Length {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity ULBrace_WP_x {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity ULBrace_WP_y {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity ULBrace_GussetPlate_Le {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity ULBrace_GussetPlate_LeS {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity ULBrace_GussetPlate_LeI {
            get; set;
        }
        /// <summary>
        /// The lower-left brace block, matching the other brace blocks.
        /// </summary>
        [DescriptorAttribute]
        public string LLBrace_Section {
            get; set;
        }
        [DescriptorAttribute]
        public string LLBrace_Material {
            get; set;
        }
        [DescriptorAttribute]
        public double LLBrace_SlopeAngle {
            get; set;
        }
        [DescriptorAttribute]
        public BraceRotationAngle LLBrace_Rotation {
            get; set;
        }
        [DescriptorAttribute]
        public bool LLBrace_DoubleSection {
            get; set;
        }
        [DescriptorAttribute]
        public bool LLBrace_OSL {
            get; set;
        }
        [DescriptorAttribute]
        public bool LLBrace_LSOG {
            get; set;
        }
        [DescriptorAttribute]
        public bool LLBrace_Invert {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_dV {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_Length {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_WP_x {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_WP_y {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_GussetPlate_Le {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_GussetPlate_LeS {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity LLBrace_GussetPlate_LeI {
            get; set;
        }
        /// <summary>
        /// The lower-right brace block. HasLRBrace, not these fields, is what the visibility
        /// predicates check.
        /// </summary>
        [DescriptorAttribute]
        public string LRBrace_Section {
            get; set;
        }
        [DescriptorAttribute]
        public string LRBrace_Material {
            get; set;
        }
        [DescriptorAttribute]
        public double LRBrace_SlopeAngle {
            get; set;
        }
        [DescriptorAttribute]
        public BraceRotationAngle LRBrace_Rotation {
            get; set;
        }
        [DescriptorAttribute]
        public bool LRBrace_DoubleSection {
            get; set;
        }
        [DescriptorAttribute]
        public bool LRBrace_OSL {
            get; set;
        }
        [DescriptorAttribute]
        public bool LRBrace_LSOG {
            get; set;
        }
        [DescriptorAttribute]
        public bool LRBrace_Invert {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity LRBrace_dV {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity LRBrace_Length {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity LRBrace_WP_x {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity LRBrace_WP_y {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity LRBrace_GussetPlate_Le {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity LRBrace_GussetPlate_LeS {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity LRBrace_GussetPlate_LeI {
            get; set;
        }
        /// <summary>
        /// Right column connector type. The enum also has the ClipAngles value that the lower-right
        /// beam predicates test for. The _SP_ and _CA_ property groups below both stay stored
        /// whatever this value is.
        /// </summary>
        [DescriptorAttribute]
        public SteelFrameConnectionElements.GussetConnectorType RColCnx_ClipType {
            get; set;
        }
        /// <summary>
        /// Right beam spacing value, declared among the right column connector properties.
        /// </summary>
        [DescriptorAttribute]
        public Quantity RightBeam_s {
            get; set;
        }
        /// <summary>
        /// Start of the right column _SP_ group: plate thickness, material, bolt pattern, edge
        /// distances, weld and eccentricity.
        /// </summary>
        [DescriptorAttribute]
        public Quantity RColCnx_SP_tp {
            get; set;
        }
        [DescriptorAttribute]
        public string RColCnx_SP_Material {
            get; set;
        }
        /// <summary>
        /// Bolt pattern data: the bolt is a string, hole type and slot direction are enums, row and
        /// column counts are ints, and spacings are Quantity.
        /// </summary>
        [DescriptorAttribute]
        public string RColCnx_SP_BP_bolts_bolt {
            get; set;
        }
        [DescriptorAttribute]
        public HoleTypes RColCnx_SP_BP_bolts_bolt_HT {
            get; set;
        }
        [DescriptorAttribute]
        public SlotDirection RColCnx_SP_BP_bolts_bolt_VertSlot {
            get; set;
        }
        /// <summary>
        /// Row and column counts are plain ints with no range limit in this class, so zero or
        /// negative values are stored as given.
        /// </summary>
        [DescriptorAttribute]
        public int RColCnx_SP_BP_bolts_nrow {
            get; set;
        }
        [DescriptorAttribute]
        public int RColCnx_SP_BP_bolts_ncol {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity RColCnx_SP_BP_bolts_spaH {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity RColCnx_SP_BP_bolts_spaV {
            get; set;
        }
        /// <summary>
        /// The two edge distances sit right after the spacings and use Quantity like them.
        /// </summary>
        [DescriptorAttribute]
        public Quantity RColCnx_SP_BP_Lev {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity RColCnx_SP_BP_Leh {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity RColCnx_SP_a {
            get; set;
        }
        /// <summary>
        /// The weld is named by a string and paired with an int size value. The _CA_ groups below
        /// repeat this string-plus-int pattern.
        /// </summary>
        [DescriptorAttribute]
        public string RColCnx_SP_SP_welds_Weld {
            get; set;
        }
        /// <summary>
        /// The weld size is an int, while the other dimensions in this group are Quantity, so it
        /// carries no unit of its own.
        /// </summary>
        [DescriptorAttribute]
        public int RColCnx_SP_SP_welds_Weld_D {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity RColCnx_SP_Eccentricity {
            get; set;
        }

        /// <summary>
        /// Start of the right column _CA_ group: angle, material, orientation flag, eccentricity
        /// and gage, then one bolt-and-weld set for the support side and another for the beam side.
        /// </summary>
        [DescriptorAttribute]
        public string RColCnx_CA_Angle {
            get; set;
        }
        [DescriptorAttribute]
        public string RColCnx_CA_Material {
            get; set;
        }
        [DescriptorAttribute]
        public bool RColCnx_CA_LongSideOnSupport {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity RColCnx_CA_Eccentricity {
            get; set;
        }
        /// <summary>
        /// The support-side and beam-side connection types are separate ConnectionTypes values, so
        /// one side can be welded while the other is bolted.
        /// </summary>
        [DescriptorAttribute]
        public ConnectionTypes RColCnx_CA_WeldedToSupport {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity RColCnx_CA_Gage {
            get; set;
        }
        /// <summary>
        /// The support-side bolt and weld set. Its members match the beam-side set below, apart
        /// from the SP and BP tokens in their names.
        /// </summary>
        [DescriptorAttribute]
        public string RColCnx_CA_SP_bolts_bolt {
            get; set;
        }
        [DescriptorAttribute]
        public HoleTypes RColCnx_CA_SP_bolts_bolt_HT {
            get; set;
        }
        [DescriptorAttribute]
        public SlotDirection RColCnx_CA_SP_bolts_bolt_VertSlot {
            get; set;
        }
        [DescriptorAttribute]
        public int RColCnx_CA_SP_bolts_nrow {
            get; set;
        }
        [DescriptorAttribute]
        public int RColCnx_CA_SP_bolts_ncol {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity RColCnx_CA_SP_bolts_spaH {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity RColCnx_CA_SP_bolts_spaV {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity RColCnx_CA_SP_Leh {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity RColCnx_CA_SP_Lev {
            get; set;
        }
        [DescriptorAttribute]
        public string RColCnx_CA_SP_welds_Weld {
            get; set;
        }
        [DescriptorAttribute]
        public int RColCnx_CA_SP_welds_Weld_D {
            get; set;
        }
        /// <summary>
        /// The beam-side connection type, followed by its own bolt pattern and weld, each stored
        /// separately from the support-side values.
        /// </summary>
        [DescriptorAttribute]
        public ConnectionTypes RColCnx_CA_WeldedToBeam {
            get; set;
        }
        /// <summary>
        /// Beam-side bolt pattern, using the same field types as the support-side pattern above.
        /// </summary>
        [DescriptorAttribute]
        public string RColCnx_CA_BP_bolts_bolt {
            get; set;
        }
        [DescriptorAttribute]
        public HoleTypes RColCnx_CA_BP_bolts_bolt_HT {
            get; set;
        }
        [DescriptorAttribute]
        public SlotDirection RColCnx_CA_BP_bolts_bolt_VertSlot {
            get; set;
        }
        [DescriptorAttribute]
        public int RColCnx_CA_BP_bolts_nrow {
            get; set;
        }
        [DescriptorAttribute]
        public int RColCnx_CA_BP_bolts_ncol {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity RColCnx_CA_BP_bolts_spaH {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity RColCnx_CA_BP_bolts_spaV {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity RColCnx_CA_BP_Leh {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity RColCnx_CA_BP_Lev {
            get; set;
        }
        [DescriptorAttribute]
        public string RColCnx_CA_BP_welds_Weld {
            get; set;
        }
        [DescriptorAttribute]
        public int RColCnx_CA_BP_welds_Weld_D {
            get; set;
        }
        /// <summary>
        /// An extra length Quantity for the _CA_ support side, declared after the beam-side set.
        /// </summary>
        [DescriptorAttribute]
        public Quantity RColCnx_CA_SP_L  {
            get; set;
        }

        /// <summary>
        /// Start of the right column end-plate group: plate type, material, thickness and extension
        /// distances, then flange and web welds, then the bolt layout.
        /// </summary>
        [DescriptorAttribute]
        public ExtendedPlateConfiguration RightColumnBEPlateType {
            get; set;
        }
        [DescriptorAttribute]
        public string RightColumnEndplateMaterial {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity RightColumnTp {
            get; set;
        }
        /// <summary>
        /// The top and bottom extension distances are separate, so they can differ.
        /// </summary>
        [DescriptorAttribute]
        public Quantity RightColumnFlushExtensionDistance {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity RightColumnBottomFlushExtensionDistance {
            get; set;
        }
        /// <summary>
        /// Each beam-flange weld is stored as a draw type, a weld string and an int size. The top
        /// and bottom flanges use the same three-part pattern.
        /// </summary>
        [DescriptorAttribute]
        public WeldTypeDraw RightColumnBeamTopFlangeWeldType {
            get; set;
        }
        [DescriptorAttribute]
        public string RightColumnBeamTopFlangeWeld {
            get; set;
        }
        [DescriptorAttribute]
        public int RightColumnBeamTopFlangeWeldD {
            get; set;
        }
        [DescriptorAttribute]
        public WeldTypeDraw RightColumnBeamBottomFlangeWeldType{
            get; set;
        }
        [DescriptorAttribute]
        public string RightColumnBeamBottomFlangeWeld{
            get; set;
        }
        [DescriptorAttribute]
        public int RightColumnBeamBottomFlangeWeldD {
            get; set;
        }
        [DescriptorAttribute]
        public string RightColumnWebShearWeld {
            get; set;
        }
        [DescriptorAttribute]
        public int RightColumnWebShearWeldD {
            get; set;
        }
        /// <summary>
        /// One bolt string serves the end plate, but hole type and slot direction are stored
        /// separately for the column plate and the end plate.
        /// </summary>
        [DescriptorAttribute]
        public string RightColumnBolt {
            get; set;
        }
        /// <summary>
        /// Hole and slot settings for the column plate and the end plate are independent, so the
        /// two plates can use different hole types.
        /// </summary>
        [DescriptorAttribute]
        public HoleTypes RightColumnColumnPlateBoltsBoltHT {
            get; set;
        }
        [DescriptorAttribute]
        public SlotDirection RightColumnColumnPlateBoltsBoltVertSlot {
            get; set;
        }
        [DescriptorAttribute]
        public HoleTypes RightColumnEndPlateBoltsBoltHT {
            get; set;
        }
        [DescriptorAttribute]
        public SlotDirection RightColumnEndPlateBoltsBoltVertSlot {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity RightColumnSpaH {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity RightColumnLev {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity RightColumnLeh {
            get; set;
        }
        /// <summary>
        /// The bolt layout is split into outer top, inner top, inner bottom and outer bottom
        /// groups. Each group has an int row count, a vertical spacing and a distance to the beam
        /// flange.
        /// </summary>
        [DescriptorAttribute]
        public int RightColumnOuterTopBoltRow {
            get; set;
        }
        /// <summary>
        /// The outer top group declares spacing before its flange distance, while the inner groups
        /// declare them the other way round. Only the declaration order differs.
        /// </summary>
        [DescriptorAttribute]
        public Quantity RightColumnOuterTopBoltSpaV {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity RightColumnOuterTopBoltBeamFlangeDistance {
            get; set;
        }
        /// <summary>
        /// The inner top and inner bottom groups have the same three members as the outer groups.
        /// </summary>
        [DescriptorAttribute]
        public int RightColumnInnerTopBoltRow {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity RightColumnInnerTopBoltBeamFlangeDistance {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity RightColumnInnerTopBoltSpaV {
            get; set;
        }
        /// <summary>
        /// The inner bottom group mirrors the inner top group.
        /// </summary>
        [DescriptorAttribute]
        public int RightColumnInnerBottomBoltRow {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity RightColumnInnerBottomBoltBeamFlangeDistance {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity RightColumnInnerBottomBoltSpaV {
            get; set;
        }
        /// <summary>
        /// The outer bottom group's flange-distance name has no Bolt token, unlike the other three
        /// groups' names.
        /// </summary>
        [DescriptorAttribute]
        public int RightColumnOuterBottomBoltRow {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity RightColumnOuterBottomBoltSpaV {
            get; set;
        }
        [DescriptorAttribute]
        public Quantity RightColumnOuterBottomBeamFlangeDistance {
            get; set;
        }
       
        /// <summary>
        /// Left column connector type, with the same enum type as RColCnx_ClipType.
        /// </summary>
        [DescriptorAttribute]
        public SteelFrameConnectionElements.GussetConnectorType LColCnx_ClipType {
            get; set;
        }

        #endregion
    }
}
