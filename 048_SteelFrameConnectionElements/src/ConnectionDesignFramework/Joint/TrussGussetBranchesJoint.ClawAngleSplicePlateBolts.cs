using System.Linq;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using System;
using Drawing3d = SteelFrameConnectionElements.Drawing._3D;
using static Bentley.Structural.Units.UnitConverter;
using xyz = MathExtensions.XYZ.xyz;

namespace ConnectionDesignFramework.Joint
{
    using Drawing = SteelFrameConnectionElements.Drawing;

    /// <summary>
    /// Class TrussGussetBranchesJoint
    /// </summary>
    /// <seealso cref="ConnectionDesignFramework.Joint.SteelFrameJoint" />
    public partial class TrussGussetBranchesJoint : SteelFrameJoint
	{
		/// <summary>
		/// Gets the lower right branch claw angle top gusset bolts insertion point.
		/// </summary>
		/// <returns></returns>
		private xyz GetLowerRightBranchClawAngleTopGussetBoltsInsertionPoint()
		{
			xyz insertionPoint = new xyz();

			// x starts at the branch total setback, steps back by the branch setback and by
			// GetBoltedLengthOverGusset for the claw angle rows, then moves forward one horizontal
			// edge distance. Example: total setback 250, setback 30, bolted length 180 and LeH 40
			// give x = 250 - 30 - 180 + 40 = 80.
			insertionPoint.x = GetLowerRightBranchTotalSetback() - LowerRightBranchSetBack - GetBoltedLengthOverGusset(LowerRightBranchClawAnglesNrow, LowerRightBranchClawAnglesSpaH, LowerRightBranchClawAnglesLeH) + LowerRightBranchClawAnglesLeH;
			// The top group lies on the positive side: half the section depth plus the claw angle
			// in-plane depth, less the vertical edge distance. With depth 300, in-plane depth 100
			// and LeV 35, y = 150 + 100 - 35 = 215.
			insertionPoint.y = 0.5 * LowerRightBranchSection.Depth + GetLowerRightClawAngleInPlaneDepth() - LowerRightBranchClawAnglesLeV;
			// z is half the gusset thickness plus one angle thickness, so a 12 gusset with a 10
			// angle gives z = 6 + 10 = 16.
			insertionPoint.z = 0.5 * LowerGussetThickness + LowerRightBranchClawAnglesSection.T;

			return insertionPoint;
		}

		/// <summary>
		/// Gets the upper right branch claw angle bottom gusset bolts insertion point.
		/// </summary>
		/// <returns></returns>
		private xyz GetUpperRightBranchClawAngleBottomGussetBoltsInsertionPoint()
		{
			xyz insertionPoint = new xyz();

			// Uses the same x rule as the top gusset group, so both gusset groups of a branch
			// start at the same distance along the branch.
			insertionPoint.x = GetUpperRightBranchTotalSetback() - UpperRightBranchSetBack - GetBoltedLengthOverGusset(UpperRightBranchClawAnglesNrow, UpperRightBranchClawAnglesSpaH, UpperRightBranchClawAnglesLeH) + UpperRightBranchClawAnglesLeH;
			// y mirrors the top group to the negative side: minus half the depth and the in-plane
			// depth, plus LeV. The numbers above give -150 - 100 + 35 = -215.
			insertionPoint.y = -0.5 * UpperRightBranchSection.Depth - GetUpperRightClawAngleInPlaneDepth() + UpperRightBranchClawAnglesLeV;
			// Upper branches measure z from UpperGussetThickness. The lower branch methods use
			// LowerGussetThickness in its place.
			insertionPoint.z = 0.5 * UpperGussetThickness + UpperRightBranchClawAnglesSection.T;

			return insertionPoint;
		}

		/// <summary>
		/// Gets the upper branch claw angle bottom gusset bolts insertion point.
		/// </summary>
		/// <returns></returns>
		private xyz GetUpperBranchClawAngleBottomGussetBoltsInsertionPoint()
		{
			xyz insertionPoint = new xyz();

			// Same bottom-gusset rule as the upper right branch, fed with the upper branch's rows,
			// spacing, edge distances and setbacks.
			insertionPoint.x = GetUpperBranchTotalSetback() - UpperBranchSetBack - GetBoltedLengthOverGusset(UpperBranchClawAnglesNrow, UpperBranchClawAnglesSpaH, UpperBranchClawAnglesLeH) + UpperBranchClawAnglesLeH;
			// In-plane depth comes from the upper branch's own claw angle, so y changes with that
			// branch's section depth.
			insertionPoint.y = -0.5 * UpperBranchSection.Depth - GetUpperClawAngleInPlaneDepth() + UpperBranchClawAnglesLeV;
			insertionPoint.z = 0.5 * UpperGussetThickness + UpperBranchClawAnglesSection.T;

			return insertionPoint;
		}

		/// <summary>
		/// Gets the upper left branch claw angle bottom gusset bolts insertion point.
		/// </summary>
		/// <returns></returns>
		private xyz GetUpperLeftBranchClawAngleBottomGussetBoltsInsertionPoint()
		{
			xyz insertionPoint = new xyz();

			// Same bottom-gusset rule, applied to the upper left branch's claw angle properties.
			insertionPoint.x = GetUpperLeftBranchTotalSetback() - UpperLeftBranchSetBack - GetBoltedLengthOverGusset(UpperLeftBranchClawAnglesNrow, UpperLeftBranchClawAnglesSpaH, UpperLeftBranchClawAnglesLeH) + UpperLeftBranchClawAnglesLeH;
			insertionPoint.y = -0.5 * UpperLeftBranchSection.Depth - GetUpperLeftClawAngleInPlaneDepth() + UpperLeftBranchClawAnglesLeV;
			insertionPoint.z = 0.5 * UpperGussetThickness + UpperLeftBranchClawAnglesSection.T;

			return insertionPoint;
		}

		/// <summary>
		/// Gets the lower left branch claw angle bottom gusset bolts insertion point.
		/// </summary>
		/// <returns></returns>
		private xyz GetLowerLeftBranchClawAngleBottomGussetBoltsInsertionPoint()
		{
			xyz insertionPoint = new xyz();

			// Lower left branch version of the bottom-gusset x rule; the setback values come from
			// the lower left branch.
			insertionPoint.x = GetLowerLeftBranchTotalSetback() - LowerLeftBranchSetBack - GetBoltedLengthOverGusset(LowerLeftBranchClawAnglesNrow, LowerLeftBranchClawAnglesSpaH, LowerLeftBranchClawAnglesLeH) + LowerLeftBranchClawAnglesLeH;
			insertionPoint.y = -0.5 * LowerLeftBranchSection.Depth - GetLowerLeftClawAngleInPlaneDepth() + LowerLeftBranchClawAnglesLeV;
			// Thickness offset is taken from the lower gusset.
			insertionPoint.z = 0.5 * LowerGussetThickness + LowerLeftBranchClawAnglesSection.T;

			return insertionPoint;
		}

		/// <summary>
		/// Gets the lower branch claw angle bottom gusset bolts insertion point.
		/// </summary>
		/// <returns></returns>
		private xyz GetLowerBranchClawAngleBottomGussetBoltsInsertionPoint()
		{
			xyz insertionPoint = new xyz();

			// Lower branch version: total setback minus setback minus bolted length, plus LeH.
			insertionPoint.x = GetLowerBranchTotalSetback() - LowerBranchSetBack - GetBoltedLengthOverGusset(LowerBranchClawAnglesNrow, LowerBranchClawAnglesSpaH, LowerBranchClawAnglesLeH) + LowerBranchClawAnglesLeH;
			insertionPoint.y = -0.5 * LowerBranchSection.Depth - GetLowerClawAngleInPlaneDepth() + LowerBranchClawAnglesLeV;
			insertionPoint.z = 0.5 * LowerGussetThickness + LowerBranchClawAnglesSection.T;

			return insertionPoint;
		}

		/// <summary>
		/// Gets the lower right branch claw angle bottom gusset bolts insertion point.
		/// </summary>
		/// <returns></returns>
		private xyz GetLowerRightBranchClawAngleBottomGussetBoltsInsertionPoint()
		{
			xyz insertionPoint = new xyz();

			// The lower right branch has both a top and a bottom gusset point in this class. The
			// two points share x and z, and their y values are negatives of each other.
			insertionPoint.x = GetLowerRightBranchTotalSetback() - LowerRightBranchSetBack - GetBoltedLengthOverGusset(LowerRightBranchClawAnglesNrow, LowerRightBranchClawAnglesSpaH, LowerRightBranchClawAnglesLeH) + LowerRightBranchClawAnglesLeH;
			// This is the mirror of the y computed by the lower right top-gusset method: equal
			// magnitude, opposite sign.
			insertionPoint.y = -0.5 * LowerRightBranchSection.Depth - GetLowerRightClawAngleInPlaneDepth() + LowerRightBranchClawAnglesLeV;
			insertionPoint.z = 0.5 * LowerGussetThickness + LowerRightBranchClawAnglesSection.T;

			return insertionPoint;
		}

		/// <summary>
		/// Gets the upper right branch claw angle flange bolts insertion point.
		/// </summary>
		/// <returns></returns>
		private xyz GetUpperRightBranchClawAngleFlangeBoltsInsertionPoint()
		{
			xyz insertionPoint = new xyz();

			// Flange bolts start one edge distance past the total setback, without subtracting
			// setback or bolted length. With total setback 250 and LeH 40, x = 290. That is 210
			// beyond the gusset-group x of 80 in the example above, and 210 is the setback of 30
			// plus the bolted length of 180.
			insertionPoint.x = GetUpperRightBranchTotalSetback() + UpperRightBranchClawAnglesLeH;
			// Starting at minus half the gage places a second bolt one gage away at plus half the
			// gage, symmetric about y = 0. A gage of 100 gives -50 and +50.
			insertionPoint.y = -0.5 * UpperRightBranchClawAnglesGage;
			// z is half the section depth plus the angle thickness, so a 300 deep section with a
			// 10 angle gives 150 + 10 = 160.
			insertionPoint.z = 0.5 * UpperRightBranchSection.Depth + UpperRightBranchClawAnglesSection.T;

			return insertionPoint;
		}

		/// <summary>
		/// Gets the upper branch claw angle flange bolts insertion point.
		/// </summary>
		/// <returns></returns>
		private xyz GetUpperBranchClawAngleFlangeBoltsInsertionPoint()
		{
			xyz insertionPoint = new xyz();

			// Upper branch flange group: the same rule with the upper branch's total setback and
			// LeH.
			insertionPoint.x = GetUpperBranchTotalSetback() + UpperBranchClawAnglesLeH;
			insertionPoint.y = -0.5 * UpperBranchClawAnglesGage;
			// Depth here is the upper branch section's, so z changes with that member.
			insertionPoint.z = 0.5 * UpperBranchSection.Depth + UpperBranchClawAnglesSection.T;

			return insertionPoint;
		}

		/// <summary>
		/// Gets the upper left branch claw angle flange bolts insertion point.
		/// </summary>
		/// <returns></returns>
		private xyz GetUpperLeftBranchClawAngleFlangeBoltsInsertionPoint()
		{
			xyz insertionPoint = new xyz();

			// Upper left branch flange group: x is the total setback plus LeH.
			insertionPoint.x = GetUpperLeftBranchTotalSetback() + UpperLeftBranchClawAnglesLeH;
			// The gage value comes from the upper left claw angles.
			insertionPoint.y = -0.5 * UpperLeftBranchClawAnglesGage;
			insertionPoint.z = 0.5 * UpperLeftBranchSection.Depth + UpperLeftBranchClawAnglesSection.T;

			return insertionPoint;
		}

		/// <summary>
		/// Gets the lower left branch claw angle flange bolts insertion point.
		/// </summary>
		/// <returns></returns>
		private xyz GetLowerLeftBranchClawAngleFlangeBoltsInsertionPoint()
		{
			xyz insertionPoint = new xyz();

			// Lower left branch flange group, using the same pattern.
			insertionPoint.x = GetLowerLeftBranchTotalSetback() + LowerLeftBranchClawAnglesLeH;
			insertionPoint.y = -0.5 * LowerLeftBranchClawAnglesGage;
			insertionPoint.z = 0.5 * LowerLeftBranchSection.Depth + LowerLeftBranchClawAnglesSection.T;

			return insertionPoint;
		}

		/// <summary>
		/// Gets the lower branch claw angle flange bolts insertion point.
		/// </summary>
		/// <returns></returns>
		private xyz GetLowerBranchClawAngleFlangeBoltsInsertionPoint()
		{
			xyz insertionPoint = new xyz();

			// Lower branch flange group, using the same pattern.
			insertionPoint.x = GetLowerBranchTotalSetback() + LowerBranchClawAnglesLeH;
			insertionPoint.y = -0.5 * LowerBranchClawAnglesGage;
			insertionPoint.z = 0.5 * LowerBranchSection.Depth + LowerBranchClawAnglesSection.T;

			return insertionPoint;
		}

		/// <summary>
		/// Gets the lower right branch claw angle flange bolts insertion point.
		/// </summary>
		/// <returns></returns>
		private xyz GetLowerRightBranchClawAngleFlangeBoltsInsertionPoint()
		{
			xyz insertionPoint = new xyz();

			// Lower right branch flange group, using the same pattern.
			insertionPoint.x = GetLowerRightBranchTotalSetback() + LowerRightBranchClawAnglesLeH;
			insertionPoint.y = -0.5 * LowerRightBranchClawAnglesGage;
			insertionPoint.z = 0.5 * LowerRightBranchSection.Depth + LowerRightBranchClawAnglesSection.T;

			return insertionPoint;
		}

		/// <summary>
		/// Gets the upper right branch splice plate gusset bolts insertion point.
		/// </summary>
		/// <returns></returns>
		private xyz GetUpperRightBranchSplicePlateGussetBoltsInsertionPoint()
		{
			double tempEccentricity = UpperRightBranchSection.Shape == SectionShapes.I ? 0.0 : UpperRightBranchSplicePlatesEccentricity;

			xyz insertionPoint = new xyz();

			// x follows the claw angle gusset rule, but the bolted length uses the column count
			// Ncol with SpaH and LeH. The order of the subtractions does not change the sum.
			insertionPoint.x = GetUpperRightBranchTotalSetback() - GetBoltedLengthOverGusset(UpperRightBranchSplicePlatesNcol, UpperRightBranchSplicePlatesSpaH, UpperRightBranchSplicePlatesLeH) - UpperRightBranchSetBack + UpperRightBranchSplicePlatesLeH;
			insertionPoint.y = -0.5 * GetBoltedLengthOverGusset(UpperRightBranchSplicePlatesNrow, UpperRightBranchSplicePlatesSpaV, UpperRightBranchSplicePlatesLeV) + UpperRightBranchSplicePlatesLeV + tempEccentricity;
			// z is half the larger of the gusset thickness and the web thickness tw, plus the
			// splice plate thickness. A gusset of 12, a web of 16 and a plate of 10 give 8 + 10 =
			// 18.
			insertionPoint.z = 0.5 * Math.Max(UpperGussetThickness, UpperRightBranchSection.tw) + UpperRightBranchSplicePlatesT;

			return insertionPoint;
		}

		/// <summary>
		/// Gets the upper branch splice plate gusset bolts insertion point.
		/// </summary>
		/// <returns></returns>
		private xyz GetUpperBranchSplicePlateGussetBoltsInsertionPoint()
		{
			// The eccentricity rule is the same here: zero for an I-shaped upper branch, otherwise
			// the branch's splice plate eccentricity.
			double tempEccentricity = UpperBranchSection.Shape == SectionShapes.I ? 0.0 : UpperBranchSplicePlatesEccentricity;

			xyz insertionPoint = new xyz();

			// Upper branch gusset group: the columns, horizontal spacing and LeH all come from the
			// upper branch splice plates.
			insertionPoint.x = GetUpperBranchTotalSetback() - GetBoltedLengthOverGusset(UpperBranchSplicePlatesNcol, UpperBranchSplicePlatesSpaH, UpperBranchSplicePlatesLeH) - UpperBranchSetBack + UpperBranchSplicePlatesLeH;
			insertionPoint.y = -0.5 * GetBoltedLengthOverGusset(UpperBranchSplicePlatesNrow, UpperBranchSplicePlatesSpaV, UpperBranchSplicePlatesLeV) + UpperBranchSplicePlatesLeV + tempEccentricity;
			// Math.Max uses the upper gusset and the upper branch web, so z follows the thicker of
			// the two.
			insertionPoint.z = 0.5 * Math.Max(UpperGussetThickness, UpperBranchSection.tw) + UpperBranchSplicePlatesT;

			return insertionPoint;
		}

		/// <summary>
		/// Gets the upper left branch splice plate gusset bolts insertion point.
		/// </summary>
		/// <returns></returns>
		private xyz GetUpperLeftBranchSplicePlateGussetBoltsInsertionPoint()
		{
			// Upper left branch version: the eccentricity is applied only to non-I sections.
			double tempEccentricity = UpperLeftBranchSection.Shape == SectionShapes.I ? 0.0 : UpperLeftBranchSplicePlatesEccentricity;

			xyz insertionPoint = new xyz();

			// x uses the upper left branch's own column count and setbacks.
			insertionPoint.x = GetUpperLeftBranchTotalSetback() - GetBoltedLengthOverGusset(UpperLeftBranchSplicePlatesNcol, UpperLeftBranchSplicePlatesSpaH, UpperLeftBranchSplicePlatesLeH) - UpperLeftBranchSetBack + UpperLeftBranchSplicePlatesLeH;
			insertionPoint.y = -0.5 * GetBoltedLengthOverGusset(UpperLeftBranchSplicePlatesNrow, UpperLeftBranchSplicePlatesSpaV, UpperLeftBranchSplicePlatesLeV) + UpperLeftBranchSplicePlatesLeV + tempEccentricity;
			insertionPoint.z = 0.5 * Math.Max(UpperGussetThickness, UpperLeftBranchSection.tw) + UpperLeftBranchSplicePlatesT;

			return insertionPoint;
		}

		/// <summary>
		/// Gets the lower left branch splice plate gusset bolts insertion point.
		/// </summary>
		/// <returns></returns>
		private xyz GetLowerLeftBranchSplicePlateGussetBoltsInsertionPoint()
		{
			double tempEccentricity = LowerLeftBranchSection.Shape == SectionShapes.I ? 0.0 : LowerLeftBranchSplicePlatesEccentricity;

			xyz insertionPoint = new xyz();

			insertionPoint.x = GetLowerLeftBranchTotalSetback() - GetBoltedLengthOverGusset(LowerLeftBranchSplicePlatesNcol, LowerLeftBranchSplicePlatesSpaH, LowerLeftBranchSplicePlatesLeH) - LowerLeftBranchSetBack + LowerLeftBranchSplicePlatesLeH;
			insertionPoint.y = -0.5 * GetBoltedLengthOverGusset(LowerLeftBranchSplicePlatesNrow, LowerLeftBranchSplicePlatesSpaV, LowerLeftBranchSplicePlatesLeV) + LowerLeftBranchSplicePlatesLeV + tempEccentricity;
			// Lower branches compare the lower gusset thickness with their web thickness.
			insertionPoint.z = 0.5 * Math.Max(LowerGussetThickness, LowerLeftBranchSection.tw) + LowerLeftBranchSplicePlatesT;

			return insertionPoint;
		}

		/// <summary>
		/// Gets the lower branch splice plate gusset bolts insertion point.
		/// </summary>
		/// <returns></returns>
		private xyz GetLowerBranchSplicePlateGussetBoltsInsertionPoint()
		{
			// Lower branch version of the splice plate gusset group.
			double tempEccentricity = LowerBranchSection.Shape == SectionShapes.I ? 0.0 : LowerBranchSplicePlatesEccentricity;

			xyz insertionPoint = new xyz();

			// Uses the lower branch's Ncol, SpaH and LeH for the bolted length.
			insertionPoint.x = GetLowerBranchTotalSetback() - GetBoltedLengthOverGusset(LowerBranchSplicePlatesNcol, LowerBranchSplicePlatesSpaH, LowerBranchSplicePlatesLeH) - LowerBranchSetBack + LowerBranchSplicePlatesLeH;
			insertionPoint.y = -0.5 * GetBoltedLengthOverGusset(LowerBranchSplicePlatesNrow, LowerBranchSplicePlatesSpaV, LowerBranchSplicePlatesLeV) + LowerBranchSplicePlatesLeV + tempEccentricity;
			insertionPoint.z = 0.5 * Math.Max(LowerGussetThickness, LowerBranchSection.tw) + LowerBranchSplicePlatesT;

			return insertionPoint;
		}

		/// <summary>
		/// Gets the lower right branch splice plate gusset bolts insertion point.
		/// </summary>
		/// <returns></returns>
		private xyz GetLowerRightBranchSplicePlateGussetBoltsInsertionPoint()
		{
			// Lower right branch version of the splice plate gusset group.
			double tempEccentricity = LowerRightBranchSection.Shape == SectionShapes.I ? 0.0 : LowerRightBranchSplicePlatesEccentricity;

			xyz insertionPoint = new xyz();

			// Uses the lower right branch's own setback values.
			insertionPoint.x = GetLowerRightBranchTotalSetback() - GetBoltedLengthOverGusset(LowerRightBranchSplicePlatesNcol, LowerRightBranchSplicePlatesSpaH, LowerRightBranchSplicePlatesLeH) - LowerRightBranchSetBack + LowerRightBranchSplicePlatesLeH;
			insertionPoint.y = -0.5 * GetBoltedLengthOverGusset(LowerRightBranchSplicePlatesNrow, LowerRightBranchSplicePlatesSpaV, LowerRightBranchSplicePlatesLeV) + LowerRightBranchSplicePlatesLeV + tempEccentricity;
			insertionPoint.z = 0.5 * Math.Max(LowerGussetThickness, LowerRightBranchSection.tw) + LowerRightBranchSplicePlatesT;

			return insertionPoint;
		}

		/// <summary>
		/// Gets the upper right branch splice plate web bolts insertion point.
		/// </summary>
		/// <returns></returns>
		private xyz GetUpperRightBranchSplicePlateWebBoltsInsertionPoint()
		{
			// The web group computes the same y and z as the gusset group of the same branch, so
			// the two groups line up across the plate. Only x differs.
			double tempEccentricity = UpperRightBranchSection.Shape == SectionShapes.I ? 0.0 : UpperRightBranchSplicePlatesEccentricity;

			xyz insertionPoint = new xyz();

			// x is the total setback plus one edge distance, with no setback or bolted length
			// subtracted. A total setback of 250 with LeH 40 gives 290.
			insertionPoint.x = GetUpperRightBranchTotalSetback() + UpperRightBranchSplicePlatesLeH;
			insertionPoint.y = -0.5 * GetBoltedLengthOverGusset(UpperRightBranchSplicePlatesNrow, UpperRightBranchSplicePlatesSpaV, UpperRightBranchSplicePlatesLeV) + UpperRightBranchSplicePlatesLeV + tempEccentricity;
			insertionPoint.z = 0.5 * Math.Max(UpperGussetThickness, UpperRightBranchSection.tw) + UpperRightBranchSplicePlatesT;

			return insertionPoint;
		}

		/// <summary>
		/// Gets the upper branch splice plate web bolts insertion point.
		/// </summary>
		/// <returns></returns>
		private xyz GetUpperBranchSplicePlateWebBoltsInsertionPoint()
		{
			// Upper branch web group: the eccentricity rule is the same as in its gusset group.
			double tempEccentricity = UpperBranchSection.Shape == SectionShapes.I ? 0.0 : UpperBranchSplicePlatesEccentricity;

			xyz insertionPoint = new xyz();

			// x is past the total setback, by the upper branch's LeH.
			insertionPoint.x = GetUpperBranchTotalSetback() + UpperBranchSplicePlatesLeH;
			insertionPoint.y = -0.5 * GetBoltedLengthOverGusset(UpperBranchSplicePlatesNrow, UpperBranchSplicePlatesSpaV, UpperBranchSplicePlatesLeV) + UpperBranchSplicePlatesLeV + tempEccentricity;
			insertionPoint.z = 0.5 * Math.Max(UpperGussetThickness, UpperBranchSection.tw) + UpperBranchSplicePlatesT;

			return insertionPoint;
		}

		/// <summary>
		/// Gets the upper left branch splice plate web bolts insertion point.
		/// </summary>
		/// <returns></returns>
		private xyz GetUpperLeftBranchSplicePlateWebBoltsInsertionPoint()
		{
			// Upper left branch web group: it uses the same y and z rules as its gusset group.
			double tempEccentricity = UpperLeftBranchSection.Shape == SectionShapes.I ? 0.0 : UpperLeftBranchSplicePlatesEccentricity;

			xyz insertionPoint = new xyz();

			insertionPoint.x = GetUpperLeftBranchTotalSetback() + UpperLeftBranchSplicePlatesLeH;
			insertionPoint.y = -0.5 * GetBoltedLengthOverGusset(UpperLeftBranchSplicePlatesNrow, UpperLeftBranchSplicePlatesSpaV, UpperLeftBranchSplicePlatesLeV) + UpperLeftBranchSplicePlatesLeV + tempEccentricity;
			insertionPoint.z = 0.5 * Math.Max(UpperGussetThickness, UpperLeftBranchSection.tw) + UpperLeftBranchSplicePlatesT;

			return insertionPoint;
		}

		/// <summary>
		/// Gets the lower left branch splice plate web bolts insertion point.
		/// </summary>
		/// <returns></returns>
		private xyz GetLowerLeftBranchSplicePlateWebBoltsInsertionPoint()
		{
			// Lower left branch web group: the offset is skipped when the section is an I.
			double tempEccentricity = LowerLeftBranchSection.Shape == SectionShapes.I ? 0.0 : LowerLeftBranchSplicePlatesEccentricity;

			xyz insertionPoint = new xyz();

			insertionPoint.x = GetLowerLeftBranchTotalSetback() + LowerLeftBranchSplicePlatesLeH;
			insertionPoint.y = -0.5 * GetBoltedLengthOverGusset(LowerLeftBranchSplicePlatesNrow, LowerLeftBranchSplicePlatesSpaV, LowerLeftBranchSplicePlatesLeV) + LowerLeftBranchSplicePlatesLeV + tempEccentricity;
			insertionPoint.z = 0.5 * Math.Max(LowerGussetThickness, LowerLeftBranchSection.tw) + LowerLeftBranchSplicePlatesT;

			return insertionPoint;
		}

		/// <summary>
		/// Gets the lower branch splice plate web bolts insertion point.
		/// </summary>
		/// <returns></returns>
		private xyz GetLowerBranchSplicePlateWebBoltsInsertionPoint()
		{
			// Lower branch web group: it uses the same y and z rules as its gusset group.
			double tempEccentricity = LowerBranchSection.Shape == SectionShapes.I ? 0.0 : LowerBranchSplicePlatesEccentricity;

			xyz insertionPoint = new xyz();

			insertionPoint.x = GetLowerBranchTotalSetback() + LowerBranchSplicePlatesLeH;
			insertionPoint.y = -0.5 * GetBoltedLengthOverGusset(LowerBranchSplicePlatesNrow, LowerBranchSplicePlatesSpaV, LowerBranchSplicePlatesLeV) + LowerBranchSplicePlatesLeV + tempEccentricity;
			insertionPoint.z = 0.5 * Math.Max(LowerGussetThickness, LowerBranchSection.tw) + LowerBranchSplicePlatesT;

			return insertionPoint;
		}

		/// <summary>
		/// Gets the lower right branch splice plate web bolts insertion point.
		/// </summary>
		/// <returns></returns>
		private xyz GetLowerRightBranchSplicePlateWebBoltsInsertionPoint()
		{
			// Lower right branch web group: it uses the same y and z rules as its gusset group.
			double tempEccentricity = LowerRightBranchSection.Shape == SectionShapes.I ? 0.0 : LowerRightBranchSplicePlatesEccentricity;

			xyz insertionPoint = new xyz();

			insertionPoint.x = GetLowerRightBranchTotalSetback() + LowerRightBranchSplicePlatesLeH;
			insertionPoint.y = -0.5 * GetBoltedLengthOverGusset(LowerRightBranchSplicePlatesNrow, LowerRightBranchSplicePlatesSpaV, LowerRightBranchSplicePlatesLeV) + LowerRightBranchSplicePlatesLeV + tempEccentricity;
			insertionPoint.z = 0.5 * Math.Max(LowerGussetThickness, LowerRightBranchSection.tw) + LowerRightBranchSplicePlatesT;

			return insertionPoint;
		}

		/// <summary>
		/// Creates the upper right branch claw angle drawing information.
		/// </summary>
		/// <returns></returns>
		private Drawing.Geometry.ClawAngleDrawingInfo CreateUpperRightBranchClawAngleDrawingInfo()
		{
			if (IsBranchIWithClawAngleOrSPlicePlate(UpperRightBranchSection.Shape))
			{
				// Gusset groups pass 1 and a second spacing of 0.0, and their last argument is the
				// gusset thickness plus twice the angle thickness, e.g. 12 + 2 × 10 = 32. The
				// flange group passes 2 and the gage, and its last argument is the angle thickness
				// plus the flange thickness tf.
				return new Drawing.Geometry.ClawAngleDrawingInfo(UpperRightBranchClawAnglesSection, UpperRightBranchClawAnglesLongSideOverGusset,
				   new Drawing3d.RBoltsGroup(GetUpperRightBranchClawAngleTopGussetBoltsInsertionPoint(), UpperRightBranchClawAnglesNrow, 1, UpperRightBranchClawAnglesBolt.Diameter, UpperRightBranchClawAnglesSpaH, 0.0, UpperGussetThickness + 2 * UpperRightBranchClawAnglesSection.T),
				   new Drawing3d.RBoltsGroup(GetUpperRightBranchClawAngleFlangeBoltsInsertionPoint(), UpperRightBranchClawAnglesNrow, 2, UpperRightBranchClawAnglesBolt.Diameter, UpperRightBranchClawAnglesSpaH, UpperRightBranchClawAnglesGage, UpperRightBranchClawAnglesSection.T + UpperRightBranchSection.tf),
				   new Drawing3d.RBoltsGroup(GetUpperRightBranchClawAngleBottomGussetBoltsInsertionPoint(), UpperRightBranchClawAnglesNrow, 1, UpperRightBranchClawAnglesBolt.Diameter, UpperRightBranchClawAnglesSpaH, 0.0, UpperGussetThickness + 2 * UpperRightBranchClawAnglesSection.T),
				   UpperRightBranchClawAnglesGage, UpperRightBranchClawAnglesLeH, UpperRightBranchClawAnglesLeV, UpperRightBranchSetBack);
			}
			else if (IsBranchTWithClawAngleOrSPlicePlate(UpperRightBranchSection.Shape, GetUpperRightBranchRotationAngle()))
			{
				// A tee gets one gusset group plus the flange group. The gusset group uses the top
				// point when the outside-gusset test holds and the bottom point otherwise. The
				// outside and inside flags are also passed after the setback.
				return new Drawing.Geometry.ClawAngleDrawingInfo(UpperRightBranchClawAnglesSection, UpperRightBranchClawAnglesLongSideOverGusset,
				   new Drawing3d.RBoltsGroup(IsUpperRightBranchIsTeeWithClawAngleOutsideGusset() ? GetUpperRightBranchClawAngleTopGussetBoltsInsertionPoint() : GetUpperRightBranchClawAngleBottomGussetBoltsInsertionPoint(), UpperRightBranchClawAnglesNrow, 1, UpperRightBranchClawAnglesBolt.Diameter, UpperRightBranchClawAnglesSpaH, 0.0, UpperGussetThickness + 2 * UpperRightBranchClawAnglesSection.T),
				   new Drawing3d.RBoltsGroup(GetUpperRightBranchClawAngleFlangeBoltsInsertionPoint(), UpperRightBranchClawAnglesNrow, 2, UpperRightBranchClawAnglesBolt.Diameter, UpperRightBranchClawAnglesSpaH, UpperRightBranchClawAnglesGage, UpperRightBranchClawAnglesSection.T + UpperRightBranchSection.tf),
				   UpperRightBranchClawAnglesGage, UpperRightBranchClawAnglesLeH, UpperRightBranchClawAnglesLeV, UpperRightBranchSetBack,
				   IsUpperRightBranchIsTeeWithClawAngleOutsideGusset(), IsUpperRightBranchIsTeeWithClawAngleInsideGusset());
			}

			throw new System.ArgumentException();
		}

		/// <summary>
		/// Creates the upper branch claw angle drawing information.
		/// </summary>
		/// <returns></returns>
		private Drawing.Geometry.ClawAngleDrawingInfo CreateUpperBranchClawAngleDrawingInfo()
		{
			if (IsBranchIWithClawAngleOrSPlicePlate(UpperBranchSection.Shape))
			{
				return new Drawing.Geometry.ClawAngleDrawingInfo(UpperBranchClawAnglesSection, UpperBranchClawAnglesLongSideOverGusset,
				   new Drawing3d.RBoltsGroup(GetUpperBranchClawAngleTopGussetBoltsInsertionPoint(), UpperBranchClawAnglesNrow, 1, UpperBranchClawAnglesBolt.Diameter, UpperBranchClawAnglesSpaH, 0.0, UpperGussetThickness + 2 * UpperBranchClawAnglesSection.T),
				   new Drawing3d.RBoltsGroup(GetUpperBranchClawAngleFlangeBoltsInsertionPoint(), UpperBranchClawAnglesNrow, 2, UpperBranchClawAnglesBolt.Diameter, UpperBranchClawAnglesSpaH, UpperBranchClawAnglesGage, UpperBranchClawAnglesSection.T + UpperBranchSection.tf),
				   new Drawing3d.RBoltsGroup(GetUpperBranchClawAngleBottomGussetBoltsInsertionPoint(), UpperBranchClawAnglesNrow, 1, UpperBranchClawAnglesBolt.Diameter, UpperBranchClawAnglesSpaH, 0.0, UpperGussetThickness + 2 * UpperBranchClawAnglesSection.T),
				   UpperBranchClawAnglesGage, UpperBranchClawAnglesLeH, UpperBranchClawAnglesLeV, UpperBranchSetBack);
			}
			else if (IsBranchTWithClawAngleOrSPlicePlate(UpperBranchSection.Shape, GetUpperBranchRotationAngle()))
			{
				// In the tee case the outside-gusset test chooses between the top and bottom
				// points for the single gusset group.
				return new Drawing.Geometry.ClawAngleDrawingInfo(UpperBranchClawAnglesSection, UpperBranchClawAnglesLongSideOverGusset,
				   new Drawing3d.RBoltsGroup(IsUpperBranchIsTeeWithClawAngleOutsideGusset() ? GetUpperBranchClawAngleTopGussetBoltsInsertionPoint() : GetUpperBranchClawAngleBottomGussetBoltsInsertionPoint(), UpperBranchClawAnglesNrow, 1, UpperBranchClawAnglesBolt.Diameter, UpperBranchClawAnglesSpaH, 0.0, UpperGussetThickness + 2 * UpperBranchClawAnglesSection.T),
				   new Drawing3d.RBoltsGroup(GetUpperBranchClawAngleFlangeBoltsInsertionPoint(), UpperBranchClawAnglesNrow, 2, UpperBranchClawAnglesBolt.Diameter, UpperBranchClawAnglesSpaH, UpperBranchClawAnglesGage, UpperBranchClawAnglesSection.T + UpperBranchSection.tf),
				   UpperBranchClawAnglesGage, UpperBranchClawAnglesLeH, UpperBranchClawAnglesLeV, UpperBranchSetBack,
				   IsUpperBranchIsTeeWithClawAngleOutsideGusset(), IsUpperBranchIsTeeWithClawAngleInsideGusset());
			}

			throw new System.ArgumentException();
		}

		/// <summary>
		/// Creates the upper left branch claw angle drawing information.
		/// </summary>
		/// <returns></returns>
		private Drawing.Geometry.ClawAngleDrawingInfo CreateUpperLeftBranchClawAngleDrawingInfo()
		{
			if (IsBranchIWithClawAngleOrSPlicePlate(UpperLeftBranchSection.Shape))
			{
				return new Drawing.Geometry.ClawAngleDrawingInfo(UpperLeftBranchClawAnglesSection, UpperLeftBranchClawAnglesLongSideOverGusset,
				   new Drawing3d.RBoltsGroup(GetUpperLeftBranchClawAngleTopGussetBoltsInsertionPoint(), UpperLeftBranchClawAnglesNrow, 1, UpperLeftBranchClawAnglesBolt.Diameter, UpperLeftBranchClawAnglesSpaH, 0.0, UpperGussetThickness + 2 * UpperLeftBranchClawAnglesSection.T),
				   new Drawing3d.RBoltsGroup(GetUpperLeftBranchClawAngleFlangeBoltsInsertionPoint(), UpperLeftBranchClawAnglesNrow, 2, UpperLeftBranchClawAnglesBolt.Diameter, UpperLeftBranchClawAnglesSpaH, UpperLeftBranchClawAnglesGage, UpperLeftBranchClawAnglesSection.T + UpperLeftBranchSection.tf),
				   new Drawing3d.RBoltsGroup(GetUpperLeftBranchClawAngleBottomGussetBoltsInsertionPoint(), UpperLeftBranchClawAnglesNrow, 1, UpperLeftBranchClawAnglesBolt.Diameter, UpperLeftBranchClawAnglesSpaH, 0.0, UpperGussetThickness + 2 * UpperLeftBranchClawAnglesSection.T),
				   UpperLeftBranchClawAnglesGage, UpperLeftBranchClawAnglesLeH, UpperLeftBranchClawAnglesLeV, UpperLeftBranchSetBack);
			}
			else if (IsBranchTWithClawAngleOrSPlicePlate(UpperLeftBranchSection.Shape, GetUpperLeftBranchRotationAngle()))
			{
				// For this branch the gusset group is the top one when the inside-gusset test
				// holds. The constructor receives the inside flag before the outside flag.
				return new Drawing.Geometry.ClawAngleDrawingInfo(UpperLeftBranchClawAnglesSection, UpperLeftBranchClawAnglesLongSideOverGusset,
				   new Drawing3d.RBoltsGroup(IsUpperLeftBranchIsTeeWithClawAngleInsideGusset() ? GetUpperLeftBranchClawAngleTopGussetBoltsInsertionPoint() : GetUpperLeftBranchClawAngleBottomGussetBoltsInsertionPoint(), UpperLeftBranchClawAnglesNrow, 1, UpperLeftBranchClawAnglesBolt.Diameter, UpperLeftBranchClawAnglesSpaH, 0.0, UpperGussetThickness + 2 * UpperLeftBranchClawAnglesSection.T),
				   new Drawing3d.RBoltsGroup(GetUpperLeftBranchClawAngleFlangeBoltsInsertionPoint(), UpperLeftBranchClawAnglesNrow, 2, UpperLeftBranchClawAnglesBolt.Diameter, UpperLeftBranchClawAnglesSpaH, UpperLeftBranchClawAnglesGage, UpperLeftBranchClawAnglesSection.T + UpperLeftBranchSection.tf),
				   UpperLeftBranchClawAnglesGage, UpperLeftBranchClawAnglesLeH, UpperLeftBranchClawAnglesLeV, UpperLeftBranchSetBack,
				   IsUpperLeftBranchIsTeeWithClawAngleInsideGusset(), IsUpperLeftBranchIsTeeWithClawAngleOutsideGusset());
			}

			// Thrown when neither shape check accepts the upper left branch section.
			throw new System.ArgumentException();
		}
	}
}
