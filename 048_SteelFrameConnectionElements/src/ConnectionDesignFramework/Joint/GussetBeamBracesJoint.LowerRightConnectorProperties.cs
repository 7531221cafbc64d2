/*
 * Passes one block of lower-connector settings for the gusset beam-braces joint straight through
 * to the implementations inherited from GussetJointDXF. Every property here overrides a base
 * member, and its getter and setter only call the matching base accessor. The stored state
 * therefore lives wherever the base keeps it, and these overrides add no validation, conversion or
 * side effect. The members cover a lower-left column group (single plate and direct weld) and
 * lower-right beam and column groups (connector type, clip angles on support and beam sides,
 * single plate, with direct-weld settings on the beam side). Each setter is independent, so no
 * call order is needed here, and a class deriving from this one can override any member again.
 */
using Bentley.GeometryNET;
using ConnectionDesignFramework.Database;
using ConnectionGraphics;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Joint
{
	public abstract partial class GussetBeamBracesJoint : GussetJointDXF
    {
        #region lower connector properties
        /// <summary>
        /// Every member below follows one pattern: the override keeps the base type and both
        /// accessors. Reads and writes through either a GussetJointDXF or a GussetBeamBracesJoint
        /// reference land on the same base storage, unless a class further down overrides the
        /// member again.
        /// </summary>
        public override int LowerLeftConnectorColumnSinglePlateBeamNrow 
        {
            // The base prefix makes a non-virtual call to the inherited accessor; writing the
            // property name alone would dispatch back to this override and recurse until the stack
            // overflows.
            get { return base.LowerLeftConnectorColumnSinglePlateBeamNrow; }
            // The value reaches the base setter unchanged, so a count of 0 or a negative count is
            // not rejected here; any range check has to live in the base setter or in the code
            // that later reads the value.
            set { base.LowerLeftConnectorColumnSinglePlateBeamNrow = value; }
        }
        /// <summary>
        /// This count is stored separately from the row count above, and nothing here keeps the two
        /// consistent with each other or with the spacing values that follow.
        /// </summary>
        public override int LowerLeftConnectorColumnSinglePlateBeamNcol 
        {
            get { return base.LowerLeftConnectorColumnSinglePlateBeamNcol; }
            set { base.LowerLeftConnectorColumnSinglePlateBeamNcol = value; }
        }
        /// <summary>
        /// Double members forward NaN, infinities and negative values as readily as ordinary
        /// numbers; no unit conversion or rounding is applied, so callers must supply values in
        /// whatever units the base expects.
        /// </summary>
        public override double LowerLeftConnectorColumnSinglePlateBeamSpaH 
        {
            get { return base.LowerLeftConnectorColumnSinglePlateBeamSpaH; }
            set { base.LowerLeftConnectorColumnSinglePlateBeamSpaH = value; }
        }
        /// <summary>
        /// Horizontal and vertical variants are separate base properties; changing one never
        /// touches the other through this code.
        /// </summary>
        public override double LowerLeftConnectorColumnSinglePlateBeamSpaV 
        {
            get { return base.LowerLeftConnectorColumnSinglePlateBeamSpaV; }
            set { base.LowerLeftConnectorColumnSinglePlateBeamSpaV = value; }
        }
        public override double LowerLeftConnectorColumnSinglePlateBeamLeV 
        {
            get { return base.LowerLeftConnectorColumnSinglePlateBeamLeV; }
            set { base.LowerLeftConnectorColumnSinglePlateBeamLeV = value; }
        }
        public override double LowerLeftConnectorColumnSinglePlateBeamLeH 
        {
            get { return base.LowerLeftConnectorColumnSinglePlateBeamLeH; }
            set { base.LowerLeftConnectorColumnSinglePlateBeamLeH = value; }
        }
        /// <summary>
        /// This member is forwarded exactly like the spacing values; the override adds nothing
        /// beyond the base behaviour.
        /// </summary>
        public override double LowerLeftConnectorColumnSinglePlatea 
        {
            get { return base.LowerLeftConnectorColumnSinglePlatea; }
            set { base.LowerLeftConnectorColumnSinglePlatea = value; }
        }
        /// <summary>
        /// The Bolt value is handed to the base setter as given, with no null check or copy added
        /// by this override; whether later edits to the same object show through depends on the
        /// base and on the Bolt type.
        /// </summary>
        public override Bolt LowerLeftConnectorColumnSinglePlateBeamBolt 
        {
            get { return base.LowerLeftConnectorColumnSinglePlateBeamBolt; }
            set { base.LowerLeftConnectorColumnSinglePlateBeamBolt = value; }
        }
        /// <summary>
        /// The hole-type value is passed through without checking that it suits the chosen bolt;
        /// any such pairing rule sits outside these accessors.
        /// </summary>
        public override HoleTypes LowerLeftConnectorColumnSinglePlateBeamHoleType 
        {
            get { return base.LowerLeftConnectorColumnSinglePlateBeamHoleType; }
            set { base.LowerLeftConnectorColumnSinglePlateBeamHoleType = value; }
        }
        public override SlotDirection LowerLeftConnectorColumnSinglePlateBeamVertSlot 
        {
            get { return base.LowerLeftConnectorColumnSinglePlateBeamVertSlot; }
            set { base.LowerLeftConnectorColumnSinglePlateBeamVertSlot = value; }
        }
        /// <summary>
        /// The weld, its WeldD integer and its size are three independent base properties; setting
        /// the Weld object here does not update WeldD or WeldSize, so callers changing one must set
        /// the others themselves.
        /// </summary>
        public override Weld LowerLeftConnectorColumnSinglePlateSupportWeld         
        {
            get { return base.LowerLeftConnectorColumnSinglePlateSupportWeld; }
            set { base.LowerLeftConnectorColumnSinglePlateSupportWeld = value; }
        }
        public override int LowerLeftConnectorColumnSinglePlateSupportWeldD 
        {
            get { return base.LowerLeftConnectorColumnSinglePlateSupportWeldD; }
            set { base.LowerLeftConnectorColumnSinglePlateSupportWeldD = value; }
        }
        /// <summary>
        /// The size is forwarded as a double with no lower bound, so zero or negative sizes pass
        /// straight to the base.
        /// </summary>
        public override double LowerLeftConnectorColumnSinglePlateSupportWeldSize 
        {
            get { return base.LowerLeftConnectorColumnSinglePlateSupportWeldSize; }
            set { base.LowerLeftConnectorColumnSinglePlateSupportWeldSize = value; }
        }
        /// <summary>
        /// The eccentricity may be negative, zero or positive as far as this override is concerned;
        /// sign handling is left to the base and its consumers.
        /// </summary>
        public override double LowerLeftConnectorColumnSinglePlateEccentricity 
        {
            get { return base.LowerLeftConnectorColumnSinglePlateEccentricity; }
            set { base.LowerLeftConnectorColumnSinglePlateEccentricity = value; }
        }
        /// <summary>
        /// The direct-weld settings on the lower-left column coexist with the single-plate settings
        /// above; nothing here clears one group when the other is set.
        /// </summary>
        public override Weld LowerLeftConnectorColumnDirectlyWeldedBeamWeld 
        {
            get { return base.LowerLeftConnectorColumnDirectlyWeldedBeamWeld; }
            set { base.LowerLeftConnectorColumnDirectlyWeldedBeamWeld = value; }
        }
        public override int LowerLeftConnectorColumnDirectlyWeldedBeamWeldD 
        {
            get { return base.LowerLeftConnectorColumnDirectlyWeldedBeamWeldD; }
            set { base.LowerLeftConnectorColumnDirectlyWeldedBeamWeldD = value; }
        }
        public override double LowerLeftConnectorColumnDirectlyWeldedBeamWeldSize 
        {
            get { return base.LowerLeftConnectorColumnDirectlyWeldedBeamWeldSize; }
            set { base.LowerLeftConnectorColumnDirectlyWeldedBeamWeldSize = value; }
        }
        /// <summary>
        /// Setting the lower-right beam connector type touches nothing else. The clip-angle,
        /// single-plate and direct-weld members that follow keep their stored values whatever type
        /// is chosen, so stale values from another type stay readable.
        /// </summary>
        public override GussetConnectorType LowerRightConnectorBeamType
		{
			get { return base.LowerRightConnectorBeamType; }
			set { base.LowerRightConnectorBeamType = value; }
		}
		/// <summary>
		/// The Section object is forwarded as is; this override does not check it for null or
		/// validate it against the material set on the next member.
		/// </summary>
		public override Section LowerRightConnectorBeamClipAnglesSection
		{
			get { return base.LowerRightConnectorBeamClipAnglesSection; }
			set { base.LowerRightConnectorBeamClipAnglesSection = value; }
		}
		public override Material LowerRightConnectorBeamClipAnglesMaterial
		{
			get { return base.LowerRightConnectorBeamClipAnglesMaterial; }
			set { base.LowerRightConnectorBeamClipAnglesMaterial = value; }
		}
        /// <summary>
        /// The flag goes straight to the base; flipping it here does not swap or recompute any of
        /// the support-side or beam-side bolt layouts below.
        /// </summary>
        public override bool LowerRightConnectorBeamClipAnglesLongSideOnSupport
		{
			get { return base.LowerRightConnectorBeamClipAnglesLongSideOnSupport; }
			set { base.LowerRightConnectorBeamClipAnglesLongSideOnSupport = value; }
		}
		public override double LowerRightConnectorBeamClipAnglesEccentricity
		{
			get { return base.LowerRightConnectorBeamClipAnglesEccentricity; }
			set { base.LowerRightConnectorBeamClipAnglesEccentricity = value; }
		}
		/// <summary>
		/// This member and ClipAnglesWeldedToBeam further down share the ConnectionTypes type but
		/// are independent base properties; one may be set without affecting the other.
		/// </summary>
		public override ConnectionTypes LowerRightConnectorBeamConnectorWeldedToSupport
		{
			get { return base.LowerRightConnectorBeamConnectorWeldedToSupport; }
			set { base.LowerRightConnectorBeamConnectorWeldedToSupport = value; }
		}
        /// <summary>
        /// The gage is forwarded as a plain double with no check against the clip-angle section or
        /// bolt spacing.
        /// </summary>
        public override double LowerRightConnectorBeamClipAnglesGage
		{
			get { return base.LowerRightConnectorBeamClipAnglesGage; }
			set { base.LowerRightConnectorBeamClipAnglesGage = value; }
		}

		/// <summary>
		/// The support-side clip-angle block starts here: rows, columns, spacings, edge values,
		/// bolt, hole type, slot direction and weld data, each stored through its own base
		/// property.
		/// </summary>
		public override int LowerRightConnectorBeamClipAnglesSupportNrow
		{
			get { return base.LowerRightConnectorBeamClipAnglesSupportNrow; }
			set { base.LowerRightConnectorBeamClipAnglesSupportNrow = value; }
		}
		public override int LowerRightConnectorBeamClipAnglesSupportNcol
		{
			get { return base.LowerRightConnectorBeamClipAnglesSupportNcol; }
			set { base.LowerRightConnectorBeamClipAnglesSupportNcol = value; }
		}
		/// <summary>
		/// Spacing and edge values on the support side are not derived from the row and column
		/// counts here; each must be set explicitly, and setting the counts alone leaves the old
		/// spacings in place.
		/// </summary>
		public override double LowerRightConnectorBeamClipAnglesSupportSpaH
		{
			get { return base.LowerRightConnectorBeamClipAnglesSupportSpaH; }
			set { base.LowerRightConnectorBeamClipAnglesSupportSpaH = value; }
		}
		public override double LowerRightConnectorBeamClipAnglesSupportSpaV
		{
			get { return base.LowerRightConnectorBeamClipAnglesSupportSpaV; }
			set { base.LowerRightConnectorBeamClipAnglesSupportSpaV = value; }
		}
		public override double LowerRightConnectorBeamClipAnglesSupportLeH
		{
			get { return base.LowerRightConnectorBeamClipAnglesSupportLeH; }
			set { base.LowerRightConnectorBeamClipAnglesSupportLeH = value; }
		}
		public override double LowerRightConnectorBeamClipAnglesSupportLeV
		{
			get { return base.LowerRightConnectorBeamClipAnglesSupportLeV; }
			set { base.LowerRightConnectorBeamClipAnglesSupportLeV = value; }
		}
		/// <summary>
		/// The support-side bolt is separate from the beam-side bolt further down; assigning one
		/// does not assign the other.
		/// </summary>
		public override Bolt LowerRightConnectorBeamClipAnglesSupportBolt
		{
			get { return base.LowerRightConnectorBeamClipAnglesSupportBolt; }
			set { base.LowerRightConnectorBeamClipAnglesSupportBolt = value; }
		}
		public override HoleTypes LowerRightConnectorBeamClipAnglesSupportHoleType
		{
			get { return base.LowerRightConnectorBeamClipAnglesSupportHoleType; }
			set { base.LowerRightConnectorBeamClipAnglesSupportHoleType = value; }
		}
		public override SlotDirection LowerRightConnectorBeamClipAnglesSupportVertSlot
		{
			get { return base.LowerRightConnectorBeamClipAnglesSupportVertSlot; }
			set { base.LowerRightConnectorBeamClipAnglesSupportVertSlot = value; }
		}
		/// <summary>
		/// The support weld trio (Weld, WeldD, WeldSize) follows the same rule as on the lower-left
		/// side: each part is set on its own and nothing here keeps them in step.
		/// </summary>
		public override Weld LowerRightConnectorBeamClipAnglesSupportWeld
		{
			get { return base.LowerRightConnectorBeamClipAnglesSupportWeld; }
			set { base.LowerRightConnectorBeamClipAnglesSupportWeld = value; }
		}
		public override int LowerRightConnectorBeamClipAnglesSupportWeldD
		{
			get { return base.LowerRightConnectorBeamClipAnglesSupportWeldD; }
			set { base.LowerRightConnectorBeamClipAnglesSupportWeldD = value; }
		}
		public override double LowerRightConnectorBeamClipAnglesSupportWeldSize
		{
			get { return base.LowerRightConnectorBeamClipAnglesSupportWeldSize; }
			set { base.LowerRightConnectorBeamClipAnglesSupportWeldSize = value; }
		}
		/// <summary>
		/// The beam-side connection type is stored independently of the support-side choice above,
		/// so any combination can be set through these accessors.
		/// </summary>
		public override ConnectionTypes LowerRightConnectorBeamClipAnglesWeldedToBeam
		{
			get { return base.LowerRightConnectorBeamClipAnglesWeldedToBeam; }
			set { base.LowerRightConnectorBeamClipAnglesWeldedToBeam = value; }
		}
		/// <summary>
		/// The beam-side clip-angle block mirrors the support-side block member for member, but the
		/// two are never synchronised here; a symmetric layout needs each value written on both
		/// sides.
		/// </summary>
		public override int LowerRightConnectorBeamClipAnglesBeamNrow
		{
			get { return base.LowerRightConnectorBeamClipAnglesBeamNrow; }
			set { base.LowerRightConnectorBeamClipAnglesBeamNrow = value; }
		}
		public override int LowerRightConnectorBeamClipAnglesBeamNcol
		{
			get { return base.LowerRightConnectorBeamClipAnglesBeamNcol; }
			set { base.LowerRightConnectorBeamClipAnglesBeamNcol = value; }
		}
		public override double LowerRightConnectorBeamClipAnglesBeamSpaH
		{
			get { return base.LowerRightConnectorBeamClipAnglesBeamSpaH; }
			set { base.LowerRightConnectorBeamClipAnglesBeamSpaH = value; }
		}
		public override double LowerRightConnectorBeamClipAnglesBeamSpaV
		{
			get { return base.LowerRightConnectorBeamClipAnglesBeamSpaV; }
			set { base.LowerRightConnectorBeamClipAnglesBeamSpaV = value; }
		}
		public override double LowerRightConnectorBeamClipAnglesBeamLeH
		{
			get { return base.LowerRightConnectorBeamClipAnglesBeamLeH; }
			set { base.LowerRightConnectorBeamClipAnglesBeamLeH = value; }
		}
		public override double LowerRightConnectorBeamClipAnglesBeamLeV
		{
			get { return base.LowerRightConnectorBeamClipAnglesBeamLeV; }
			set { base.LowerRightConnectorBeamClipAnglesBeamLeV = value; }
		}
		/// <summary>
		/// The beam-side bolt is forwarded with the same behaviour as the support-side bolt: no
		/// null check or copy is added here.
		/// </summary>
		public override Bolt LowerRightConnectorBeamClipAnglesBeamBolt
		{
			get { return base.LowerRightConnectorBeamClipAnglesBeamBolt; }
			set { base.LowerRightConnectorBeamClipAnglesBeamBolt = value; }
		}
		public override HoleTypes LowerRightConnectorBeamClipAnglesBeamHoleType
		{
			get { return base.LowerRightConnectorBeamClipAnglesBeamHoleType; }
			set { base.LowerRightConnectorBeamClipAnglesBeamHoleType = value; }
		}
		public override SlotDirection LowerRightConnectorBeamClipAnglesBeamVertSlot
		{
			get { return base.LowerRightConnectorBeamClipAnglesBeamVertSlot; }
			set { base.LowerRightConnectorBeamClipAnglesBeamVertSlot = value; }
		}
		/// <summary>
		/// Beam-side weld data is independent of the support-side weld; changing one leaves the
		/// other untouched.
		/// </summary>
		public override Weld LowerRightConnectorBeamClipAnglesBeamWeld
		{
			get { return base.LowerRightConnectorBeamClipAnglesBeamWeld; }
			set { base.LowerRightConnectorBeamClipAnglesBeamWeld = value; }
		}
		public override int LowerRightConnectorBeamClipAnglesBeamWeldD
		{
			get { return base.LowerRightConnectorBeamClipAnglesBeamWeldD; }
			set { base.LowerRightConnectorBeamClipAnglesBeamWeldD = value; }
		}
		public override double LowerRightConnectorBeamClipAnglesBeamWeldSize
		{
			get { return base.LowerRightConnectorBeamClipAnglesBeamWeldSize; }
			set { base.LowerRightConnectorBeamClipAnglesBeamWeldSize = value; }
		}
		/// <summary>
		/// The clip-angle length is stored on its own and is not recomputed from the row count or
		/// vertical spacing by this override.
		/// </summary>
		public override double LowerRightConnectorBeamClipAnglesLength
		{
			get { return base.LowerRightConnectorBeamClipAnglesLength; }
			set { base.LowerRightConnectorBeamClipAnglesLength = value; }
		}
		/// <summary>
		/// The lower-right beam single-plate group starts with the plate thickness and material;
		/// both are plain forwards with no cross-check between them.
		/// </summary>
		public override double LowerRightConnectorBeamSinglePlatetp
		{
			get { return base.LowerRightConnectorBeamSinglePlatetp; }
			set { base.LowerRightConnectorBeamSinglePlatetp = value; }
		}
		public override Material LowerRightConnectorBeamSinglePlateMaterial
		{
			get { return base.LowerRightConnectorBeamSinglePlateMaterial; }
			set { base.LowerRightConnectorBeamSinglePlateMaterial = value; }
		}
		/// <summary>
		/// Single-plate bolt counts are separate from the clip-angle counts above, so switching the
		/// connector type does not carry a layout from one group to the other.
		/// </summary>
		public override int LowerRightConnectorBeamSinglePlateBeamNrow
		{
			get { return base.LowerRightConnectorBeamSinglePlateBeamNrow; }
			set { base.LowerRightConnectorBeamSinglePlateBeamNrow = value; }
		}
		public override int LowerRightConnectorBeamSinglePlateBeamNcol
		{
			get { return base.LowerRightConnectorBeamSinglePlateBeamNcol; }
			set { base.LowerRightConnectorBeamSinglePlateBeamNcol = value; }
		}
		/// <summary>
		/// Spacing and edge values for the single plate go straight to the base, with the same lack
		/// of range checks as the clip-angle values.
		/// </summary>
		public override double LowerRightConnectorBeamSinglePlateBeamSpaH
		{
			get { return base.LowerRightConnectorBeamSinglePlateBeamSpaH; }
			set { base.LowerRightConnectorBeamSinglePlateBeamSpaH = value; }
		}
		public override double LowerRightConnectorBeamSinglePlateBeamSpaV
		{
			get { return base.LowerRightConnectorBeamSinglePlateBeamSpaV; }
			set { base.LowerRightConnectorBeamSinglePlateBeamSpaV = value; }
		}
		public override double LowerRightConnectorBeamSinglePlateBeamLeV
		{
			get { return base.LowerRightConnectorBeamSinglePlateBeamLeV; }
			set { base.LowerRightConnectorBeamSinglePlateBeamLeV = value; }
		}
		public override double LowerRightConnectorBeamSinglePlateBeamLeH
		{
			get { return base.LowerRightConnectorBeamSinglePlateBeamLeH; }
			set { base.LowerRightConnectorBeamSinglePlateBeamLeH = value; }
		}
		public override double LowerRightConnectorBeamSinglePlatea
		{
			get { return base.LowerRightConnectorBeamSinglePlatea; }
			set { base.LowerRightConnectorBeamSinglePlatea = value; }
		}
		/// <summary>
		/// The single-plate bolt is a different base property from either clip-angle bolt; each
		/// group keeps its own bolt object.
		/// </summary>
		public override Bolt LowerRightConnectorBeamSinglePlateBeamBolt
		{
			get { return base.LowerRightConnectorBeamSinglePlateBeamBolt; }
			set { base.LowerRightConnectorBeamSinglePlateBeamBolt = value; }
		}
		public override HoleTypes LowerRightConnectorBeamSinglePlateBeamHoleType
		{
			get { return base.LowerRightConnectorBeamSinglePlateBeamHoleType; }
			set { base.LowerRightConnectorBeamSinglePlateBeamHoleType = value; }
		}
		public override SlotDirection LowerRightConnectorBeamSinglePlateBeamVertSlot
		{
			get { return base.LowerRightConnectorBeamSinglePlateBeamVertSlot; }
			set { base.LowerRightConnectorBeamSinglePlateBeamVertSlot = value; }
		}
		/// <summary>
		/// The single-plate support weld, its WeldD and its size are again three independent
		/// members.
		/// </summary>
		public override Weld LowerRightConnectorBeamSinglePlateSupportWeld
		{
			get { return base.LowerRightConnectorBeamSinglePlateSupportWeld; }
			set { base.LowerRightConnectorBeamSinglePlateSupportWeld = value; }
		}
		public override int LowerRightConnectorBeamSinglePlateSupportWeldD
		{
			get { return base.LowerRightConnectorBeamSinglePlateSupportWeldD; }
			set { base.LowerRightConnectorBeamSinglePlateSupportWeldD = value; }
		}
		public override double LowerRightConnectorBeamSinglePlateSupportWeldSize
		{
			get { return base.LowerRightConnectorBeamSinglePlateSupportWeldSize; }
			set { base.LowerRightConnectorBeamSinglePlateSupportWeldSize = value; }
		}
		/// <summary>
		/// Eccentricity of the beam single plate is kept apart from the clip-angle eccentricity
		/// above; each connector type stores its own.
		/// </summary>
		public override double LowerRightConnectorBeamSinglePlateEccentricity
		{
			get { return base.LowerRightConnectorBeamSinglePlateEccentricity; }
			set { base.LowerRightConnectorBeamSinglePlateEccentricity = value; }
		}
		/// <summary>
		/// Direct-weld settings for the lower-right beam remain stored alongside the clip-angle and
		/// single-plate values regardless of the connector type chosen.
		/// </summary>
		public override Weld LowerRightConnectorBeamDirectlyWeldedBeamWeld
		{
			get { return base.LowerRightConnectorBeamDirectlyWeldedBeamWeld; }
			set { base.LowerRightConnectorBeamDirectlyWeldedBeamWeld = value; }
		}
		public override int LowerRightConnectorBeamDirectlyWeldedBeamWeldD
		{
			get { return base.LowerRightConnectorBeamDirectlyWeldedBeamWeldD; }
			set { base.LowerRightConnectorBeamDirectlyWeldedBeamWeldD = value; }
		}
		public override double LowerRightConnectorBeamDirectlyWeldedBeamWeldSize
		{
			get { return base.LowerRightConnectorBeamDirectlyWeldedBeamWeldSize; }
			set { base.LowerRightConnectorBeamDirectlyWeldedBeamWeldSize = value; }
		}
		/// <summary>
		/// The lower-right column connector type is independent of the beam connector type above,
		/// so the two lower-right connectors can use different types.
		/// </summary>
		public override GussetConnectorType LowerRightConnectorColumnType
		{
			get { return base.LowerRightConnectorColumnType; }
			set { base.LowerRightConnectorColumnType = value; }
		}
		/// <summary>
		/// The column clip angles have their own section and material, separate from the beam clip
		/// angles; assigning one pair never updates the other.
		/// </summary>
		public override Section LowerRightConnectorColumnClipAnglesSection
		{
			get { return base.LowerRightConnectorColumnClipAnglesSection; }
			set { base.LowerRightConnectorColumnClipAnglesSection = value; }
		}
		public override Material LowerRightConnectorColumnClipAnglesMaterial
		{
			get { return base.LowerRightConnectorColumnClipAnglesMaterial; }
			set { base.LowerRightConnectorColumnClipAnglesMaterial = value; }
		}
        /// <summary>
        /// As on the beam side, this flag is a plain forward and does not swap or recompute the
        /// support-side and beam-side layouts.
        /// </summary>
        public override bool LowerRightConnectorColumnClipAnglesLongSideOnSupport
		{
			get { return base.LowerRightConnectorColumnClipAnglesLongSideOnSupport; }
			set { base.LowerRightConnectorColumnClipAnglesLongSideOnSupport = value; }
		}
		public override double LowerRightConnectorColumnClipAnglesEccentricity
		{
			get { return base.LowerRightConnectorColumnClipAnglesEccentricity; }
			set { base.LowerRightConnectorColumnClipAnglesEccentricity = value; }
		}
		public override ConnectionTypes LowerRightConnectorColumnConnectorWeldedToSupport
		{
			get { return base.LowerRightConnectorColumnConnectorWeldedToSupport; }
			set { base.LowerRightConnectorColumnConnectorWeldedToSupport = value; }
		}
        /// <summary>
        /// The column clip-angle gage is independent of the beam clip-angle gage, even when both
        /// connectors use clip angles.
        /// </summary>
        public override double LowerRightConnectorColumnClipAnglesGage
        {
            get { return base.LowerRightConnectorColumnClipAnglesGage; }
            set { base.LowerRightConnectorColumnClipAnglesGage = value; }
        }
        /// <summary>
        /// The column support-side bolt layout begins here and follows the same rules as the beam
        /// support side: separate counts, spacings and edges, each written without checks.
        /// </summary>
        public override int LowerRightConnectorColumnClipAnglesSupportNrow
        {
            get { return base.LowerRightConnectorColumnClipAnglesSupportNrow; }
            set { base.LowerRightConnectorColumnClipAnglesSupportNrow = value; }
        }
        public override int LowerRightConnectorColumnClipAnglesSupportNcol
        {
            get { return base.LowerRightConnectorColumnClipAnglesSupportNcol; }
            set { base.LowerRightConnectorColumnClipAnglesSupportNcol = value; }
        }
        public override double LowerRightConnectorColumnClipAnglesSupportSpaH
        {
            get { return base.LowerRightConnectorColumnClipAnglesSupportSpaH; }
            set { base.LowerRightConnectorColumnClipAnglesSupportSpaH = value; }
        }
        public override double LowerRightConnectorColumnClipAnglesSupportSpaV
        {
            get { return base.LowerRightConnectorColumnClipAnglesSupportSpaV; }
            set { base.LowerRightConnectorColumnClipAnglesSupportSpaV = value; }
        }
        public override double LowerRightConnectorColumnClipAnglesSupportLeH
        {
            get { return base.LowerRightConnectorColumnClipAnglesSupportLeH; }
            set { base.LowerRightConnectorColumnClipAnglesSupportLeH = value; }
        }
        public override double LowerRightConnectorColumnClipAnglesSupportLeV
        {
            get { return base.LowerRightConnectorColumnClipAnglesSupportLeV; }
            set { base.LowerRightConnectorColumnClipAnglesSupportLeV = value; }
        }
        /// <summary>
        /// The column support-side bolt is a separate base property from every other bolt member in
        /// this file.
        /// </summary>
        public override Bolt LowerRightConnectorColumnClipAnglesSupportBolt
        {
            get { return base.LowerRightConnectorColumnClipAnglesSupportBolt; }
            set { base.LowerRightConnectorColumnClipAnglesSupportBolt = value; }
        }
        public override HoleTypes LowerRightConnectorColumnClipAnglesSupportHoleType
        {
            get { return base.LowerRightConnectorColumnClipAnglesSupportHoleType; }
            set { base.LowerRightConnectorColumnClipAnglesSupportHoleType = value; }
        }
        public override SlotDirection LowerRightConnectorColumnClipAnglesSupportVertSlot
        {
            get { return base.LowerRightConnectorColumnClipAnglesSupportVertSlot; }
            set { base.LowerRightConnectorColumnClipAnglesSupportVertSlot = value; }
        }
        /// <summary>
        /// The column support-side weld trio is set part by part, with no link to the other weld
        /// members.
        /// </summary>
        public override Weld LowerRightConnectorColumnClipAnglesSupportWeld
        {
            get { return base.LowerRightConnectorColumnClipAnglesSupportWeld; }
            set { base.LowerRightConnectorColumnClipAnglesSupportWeld = value; }
        }
        public override int LowerRightConnectorColumnClipAnglesSupportWeldD
        {
            get { return base.LowerRightConnectorColumnClipAnglesSupportWeldD; }
            set { base.LowerRightConnectorColumnClipAnglesSupportWeldD = value; }
        }
        public override double LowerRightConnectorColumnClipAnglesSupportWeldSize
        {
            get { return base.LowerRightConnectorColumnClipAnglesSupportWeldSize; }
            set { base.LowerRightConnectorColumnClipAnglesSupportWeldSize = value; }
        }
        /// <summary>
        /// This ConnectionTypes value for the column clip angles is stored apart from the beam
        /// clip-angle value with the same role.
        /// </summary>
        public override ConnectionTypes LowerRightConnectorColumnClipAnglesWeldedToBeam
        {
            get { return base.LowerRightConnectorColumnClipAnglesWeldedToBeam; }
            set { base.LowerRightConnectorColumnClipAnglesWeldedToBeam = value; }
        }
        /// <summary>
        /// The column beam-side block mirrors the column support-side block but is never
        /// synchronised with it here.
        /// </summary>
        public override int LowerRightConnectorColumnClipAnglesBeamNrow
        {
            get { return base.LowerRightConnectorColumnClipAnglesBeamNrow; }
            set { base.LowerRightConnectorColumnClipAnglesBeamNrow = value; }
        }
        public override int LowerRightConnectorColumnClipAnglesBeamNcol
        {
            get { return base.LowerRightConnectorColumnClipAnglesBeamNcol; }
            set { base.LowerRightConnectorColumnClipAnglesBeamNcol = value; }
        }
        public override double LowerRightConnectorColumnClipAnglesBeamSpaH
        {
            get { return base.LowerRightConnectorColumnClipAnglesBeamSpaH; }
            set { base.LowerRightConnectorColumnClipAnglesBeamSpaH = value; }
        }
        public override double LowerRightConnectorColumnClipAnglesBeamSpaV
        {
            get { return base.LowerRightConnectorColumnClipAnglesBeamSpaV; }
            set { base.LowerRightConnectorColumnClipAnglesBeamSpaV = value; }
        }
        public override double LowerRightConnectorColumnClipAnglesBeamLeH
        {
            get { return base.LowerRightConnectorColumnClipAnglesBeamLeH; }
            set { base.LowerRightConnectorColumnClipAnglesBeamLeH = value; }
        }
        public override double LowerRightConnectorColumnClipAnglesBeamLeV
        {
            get { return base.LowerRightConnectorColumnClipAnglesBeamLeV; }
            set { base.LowerRightConnectorColumnClipAnglesBeamLeV = value; }
        }
        /// <summary>
        /// The bolt object is forwarded exactly as on the other sides; this override adds no null
        /// check or copy.
        /// </summary>
        public override Bolt LowerRightConnectorColumnClipAnglesBeamBolt
        {
            get { return base.LowerRightConnectorColumnClipAnglesBeamBolt;  }
            set { base.LowerRightConnectorColumnClipAnglesBeamBolt = value; }
        }
        public override HoleTypes LowerRightConnectorColumnClipAnglesBeamHoleType
        {
            get { return base.LowerRightConnectorColumnClipAnglesBeamHoleType; }
            set { base.LowerRightConnectorColumnClipAnglesBeamHoleType = value; }
        }
        public override SlotDirection LowerRightConnectorColumnClipAnglesBeamVertSlot
        {
            get { return base.LowerRightConnectorColumnClipAnglesBeamVertSlot; }
            set { base.LowerRightConnectorColumnClipAnglesBeamVertSlot = value; }
        }
        /// <summary>
        /// Column beam-side weld data is independent of every other weld member in the file.
        /// </summary>
        public override Weld LowerRightConnectorColumnClipAnglesBeamWeld
        {
            get { return base.LowerRightConnectorColumnClipAnglesBeamWeld; }
            set { base.LowerRightConnectorColumnClipAnglesBeamWeld = value; }
        }
        public override int LowerRightConnectorColumnClipAnglesBeamWeldD
        {
            get { return base.LowerRightConnectorColumnClipAnglesBeamWeldD; }
            set { base.LowerRightConnectorColumnClipAnglesBeamWeldD = value; }
        }
        public override double LowerRightConnectorColumnClipAnglesBeamWeldSize
        {
            get { return base.LowerRightConnectorColumnClipAnglesBeamWeldSize; }
            set { base.LowerRightConnectorColumnClipAnglesBeamWeldSize = value; }
        }
        /// <summary>
        /// The column clip-angle length is stored directly and not derived from the bolt rows or
        /// spacing here.
        /// </summary>
        public override double LowerRightConnectorColumnClipAnglesLength
        {
            get { return base.LowerRightConnectorColumnClipAnglesLength; }
            set { base.LowerRightConnectorColumnClipAnglesLength = value; }
        }
        /// <summary>
        /// The lower-right column single-plate group starts with thickness and material,
        /// independent of the beam single plate above.
        /// </summary>
        public override double LowerRightConnectorColumnSinglePlatetp
        {
            get { return base.LowerRightConnectorColumnSinglePlatetp; }
            set { base.LowerRightConnectorColumnSinglePlatetp = value; }
        }
        public override Material LowerRightConnectorColumnSinglePlateMaterial
        {
            get { return base.LowerRightConnectorColumnSinglePlateMaterial; }
            set { base.LowerRightConnectorColumnSinglePlateMaterial = value; }
        }
        /// <summary>
        /// These lower-right counts are separate members from the lower-left column single-plate
        /// counts at the top of the region. Mirroring a layout from left to right means writing
        /// each member on the right side; nothing here copies values across.
        /// </summary>
        public override int LowerRightConnectorColumnSinglePlateBeamNrow
        {
            get { return base.LowerRightConnectorColumnSinglePlateBeamNrow; }
            set { base.LowerRightConnectorColumnSinglePlateBeamNrow = value; }
        }
        public override int LowerRightConnectorColumnSinglePlateBeamNcol
        {
            get { return base.LowerRightConnectorColumnSinglePlateBeamNcol; }
            set { base.LowerRightConnectorColumnSinglePlateBeamNcol = value; }
        }
        /// <summary>
        /// Spacings and edge values of the right column single plate pass through unchecked, as on
        /// every other connector.
        /// </summary>
        public override double LowerRightConnectorColumnSinglePlateBeamSpaH
        {
            get { return base.LowerRightConnectorColumnSinglePlateBeamSpaH; }
            set { base.LowerRightConnectorColumnSinglePlateBeamSpaH = value; }
        }
        public override double LowerRightConnectorColumnSinglePlateBeamSpaV
        {
            get { return base.LowerRightConnectorColumnSinglePlateBeamSpaV; }
            set { base.LowerRightConnectorColumnSinglePlateBeamSpaV = value; }
        }
        public override double LowerRightConnectorColumnSinglePlateBeamLeV
        {
            get { return base.LowerRightConnectorColumnSinglePlateBeamLeV; }
            set { base.LowerRightConnectorColumnSinglePlateBeamLeV = value; }
        }
        public override double LowerRightConnectorColumnSinglePlateBeamLeH
        {
            get { return base.LowerRightConnectorColumnSinglePlateBeamLeH; }
            set { base.LowerRightConnectorColumnSinglePlateBeamLeH = value; }
        }
        public override double LowerRightConnectorColumnSinglePlatea
        {
            get { return base.LowerRightConnectorColumnSinglePlatea; }
            set { base.LowerRightConnectorColumnSinglePlatea = value; }
        }
        /// <summary>
        /// The right column single-plate bolt is distinct from the left column single-plate bolt;
        /// assigning one leaves the other as it was.
        /// </summary>
        public override Bolt LowerRightConnectorColumnSinglePlateBeamBolt
        {
            get { return base.LowerRightConnectorColumnSinglePlateBeamBolt; }
            set { base.LowerRightConnectorColumnSinglePlateBeamBolt = value; }
        }
        public override HoleTypes LowerRightConnectorColumnSinglePlateBeamHoleType
        {
            get { return base.LowerRightConnectorColumnSinglePlateBeamHoleType; }
            set { base.LowerRightConnectorColumnSinglePlateBeamHoleType = value; }
        }
        public override SlotDirection LowerRightConnectorColumnSinglePlateBeamVertSlot
        {
            get { return base.LowerRightConnectorColumnSinglePlateBeamVertSlot; }
            set { base.LowerRightConnectorColumnSinglePlateBeamVertSlot = value; }
        }
        /// <summary>
        /// The right column single-plate support weld is stored through its own base property,
        /// apart from the left-side support weld.
        /// </summary>
        public override Weld LowerRightConnectorColumnSinglePlateSupportWeld
        {
            get { return base.LowerRightConnectorColumnSinglePlateSupportWeld; }
            set { base.LowerRightConnectorColumnSinglePlateSupportWeld = value; }
        }
        /// <summary>
        /// The WeldD integer goes to the base like every other int member; 0 or negative values are
        /// not rejected by this override.
        /// </summary>
        public override int LowerRightConnectorColumnSinglePlateSupportWeldD
        {
            get { return base.LowerRightConnectorColumnSinglePlateSupportWeldD; }
            set { base.LowerRightConnectorColumnSinglePlateSupportWeldD = value; }
        }
        #endregion
    }
}
