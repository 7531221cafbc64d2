/*
 * Reduces each branch of a truss gusset joint to the length and width its end connection takes up
 * on the gusset, then turns those sizes into the offset from the chord to the branch working
 * point. The length helpers add up bolted length, setback and slotted weld length according to the
 * end connection type. The width helpers choose between claw angles, splice plates, hollow-bolted,
 * tie-rod or plain section depth. GetOffsetToWorkingPoint holds the single geometric formula; the
 * Case 1, Case 2 and plain wrappers return the stored manual offset under Manual geometry, or call
 * that formula with connector sizes picked from nullable claw and splice values under Automatic.
 * The inside-edge and outside-edge predicates choose the wrapper, and the methods only read joint
 * properties.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using General.Core;
using SteelFrameConnectionElements;
using System;
using System.Linq;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Đối tượng tập trung liên kết đỉnh giàn và mã liên kết nhánh giàn
    /// </summary>
    public partial class TrussGussetBranchesJoint : SteelFrameJoint
    {
        /// <summary>
        /// Lấy chiều dài mối ghép của nhánh trên thuộc nhóm phụ kiện
        /// </summary>
        private double GetUpperBranchHollowAttachedConnectionLength()
        {
            // A missing upper branch contributes zero length, and its end connection type is not
            // read at all in that case.
            if (!this.HasUpperBranch) return 0;

            // Each connection family adds different terms to the bolted length over the gusset.
            // With a bolted length of 180, a setback of 20 and a slotted weld length of 60, the
            // Tee family gives 200, the Slotted family gives 260 and Flattened gives 180.
            switch (this.UpperBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    // Chiều rộng thâm nhập phần boulon gusset + setback. 
                    return this.GetBoltedLengthOverGusset(
                        this.UpperBranchDirectlyBoltedNcol,
                        this.UpperBranchDirectlyBoltedSpaH,
                        this.UpperBranchDirectlyBoltedLeH)
                        + this.UpperBranchSetBack;

                case HollowSectionEndConnectionType.Slotted:
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    // Chiều rộng thâm nhập phần boulon gusset + setback + phần tấm chữ H.
                    return this.GetBoltedLengthOverGusset(
                        this.UpperBranchDirectlyBoltedNcol,
                        this.UpperBranchDirectlyBoltedSpaH,
                        this.UpperBranchDirectlyBoltedLeH)
                        + this.UpperBranchSetBack
                        + this.UpperBranchDirectlyBoltedEndPlateSlottedWeldLength;

                // Flattened ends add neither the setback nor the slotted weld length.
                case HollowSectionEndConnectionType.Flattened:
                    // Chiều rộng thâm nhập phần boulon gusset.
                    return this.GetBoltedLengthOverGusset(
                        this.UpperBranchDirectlyBoltedNcol,
                        this.UpperBranchDirectlyBoltedSpaH,
                        this.UpperBranchDirectlyBoltedLeH);

                // Any end connection type outside the three families throws ArgumentException, so
                // a type needs a case here before a branch can use it.
                default:
                    throw new ArgumentException();
            }
        }
        /// <summary>
        /// Lấy chiều dài mối ghép của nhánh trên trái thuộc nhóm phụ kiện.
        /// </summary>
        private double GetUpperLeftBranchHollowAttachedConnectionLength()
        {
            // Mirrors the upper branch version term for term, reading the upper-left bolt columns,
            // spacing, edge distance, setback and weld length instead.
            if (!this.HasUpperLeftBranch) return 0;

            // The same three families apply: Tee adds the setback, Slotted adds the setback and
            // the weld length, Flattened adds nothing.
            switch (this.UpperLeftBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    // Chiều rộng thâm nhập phần boulon gusset + setback. 
                    return this.GetBoltedLengthOverGusset(
                        this.UpperLeftBranchDirectlyBoltedNcol,
                        this.UpperLeftBranchDirectlyBoltedSpaH,
                        this.UpperLeftBranchDirectlyBoltedLeH)
                        + this.UpperLeftBranchSetBack;

                case HollowSectionEndConnectionType.Slotted:
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    // Chiều rộng thâm nhập phần boulon gusset + setback + phần tấm chữ H.
                    return this.GetBoltedLengthOverGusset(
                        this.UpperLeftBranchDirectlyBoltedNcol,
                        this.UpperLeftBranchDirectlyBoltedSpaH,
                        this.UpperLeftBranchDirectlyBoltedLeH)
                        + this.UpperLeftBranchSetBack
                        + this.UpperLeftBranchDirectlyBoltedEndPlateSlottedWeldLength;

                case HollowSectionEndConnectionType.Flattened:
                    // Chiều rộng thâm nhập phần boulon gusset.
                    return this.GetBoltedLengthOverGusset(
                        this.UpperLeftBranchDirectlyBoltedNcol,
                        this.UpperLeftBranchDirectlyBoltedSpaH,
                        this.UpperLeftBranchDirectlyBoltedLeH);

                default:
                    throw new ArgumentException();
            }
        }
        /// <summary>
        /// Lấy chiều dài mối ghép của nhánh dưới trái thuộc nhóm phụ kiện.
        /// </summary>
        private double GetLowerLeftBranchHollowAttachedConnectionLength()
        {
            // Returns zero for an absent lower-left branch; otherwise it follows the same
            // per-family sums as the upper branch.
            if (!this.HasLowerLeftBranch) return 0;

            switch (this.LowerLeftBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    // Chiều rộng thâm nhập phần boulon gusset + setback. 
                    return this.GetBoltedLengthOverGusset(
                        this.LowerLeftBranchDirectlyBoltedNcol,
                        this.LowerLeftBranchDirectlyBoltedSpaH,
                        this.LowerLeftBranchDirectlyBoltedLeH)
                        + this.LowerLeftBranchSetBack;

                case HollowSectionEndConnectionType.Slotted:
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    // Chiều rộng thâm nhập phần boulon gusset + setback + phần tấm chữ H.
                    return this.GetBoltedLengthOverGusset(
                        this.LowerLeftBranchDirectlyBoltedNcol,
                        this.LowerLeftBranchDirectlyBoltedSpaH,
                        this.LowerLeftBranchDirectlyBoltedLeH)
                        + this.LowerLeftBranchSetBack
                        + this.LowerLeftBranchDirectlyBoltedEndPlateSlottedWeldLength;

                case HollowSectionEndConnectionType.Flattened:
                    // Chiều rộng thâm nhập phần boulon gusset.
                    return this.GetBoltedLengthOverGusset(
                        this.LowerLeftBranchDirectlyBoltedNcol,
                        this.LowerLeftBranchDirectlyBoltedSpaH,
                        this.LowerLeftBranchDirectlyBoltedLeH);

                default:
                    throw new ArgumentException();
            }
        }
        /// <summary>
        /// Lấy chiều dài mối ghép của nhánh dưới thuộc nhóm phụ kiện.
        /// </summary>
        private double GetLowerBranchHollowAttachedConnectionLength()
        {
            // Returns zero for an absent lower branch; otherwise it follows the same per-family
            // sums as the upper branch.
            if (!this.HasLowerBranch) return 0;

            switch (this.LowerBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    // Chiều rộng thâm nhập phần boulon gusset + setback. 
                    return this.GetBoltedLengthOverGusset(
                        this.LowerBranchDirectlyBoltedNcol,
                        this.LowerBranchDirectlyBoltedSpaH,
                        this.LowerBranchDirectlyBoltedLeH)
                        + this.LowerBranchSetBack;

                case HollowSectionEndConnectionType.Slotted:
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    // Chiều rộng thâm nhập phần boulon gusset + setback + phần tấm chữ H.
                    return this.GetBoltedLengthOverGusset(
                        this.LowerBranchDirectlyBoltedNcol,
                        this.LowerBranchDirectlyBoltedSpaH,
                        this.LowerBranchDirectlyBoltedLeH)
                        + this.LowerBranchSetBack
                        + this.LowerBranchDirectlyBoltedEndPlateSlottedWeldLength;

                case HollowSectionEndConnectionType.Flattened:
                    // Chiều rộng thâm nhập phần boulon gusset.
                    return this.GetBoltedLengthOverGusset(
                        this.LowerBranchDirectlyBoltedNcol,
                        this.LowerBranchDirectlyBoltedSpaH,
                        this.LowerBranchDirectlyBoltedLeH);

                default:
                    throw new ArgumentException();
            }
        }
        /// <summary>
        /// Lấy chiều dài mối ghép của nhánh dưới phải thuộc nhóm phụ kiện.
        /// </summary>
        private double GetLowerRightBranchHollowAttachedConnectionLength()
        {
            // Returns zero for an absent lower-right branch; otherwise it follows the same
            // per-family sums as the upper branch.
            if (!this.HasLowerRightBranch) return 0;

            switch (this.LowerRightBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    // Chiều rộng thâm nhập phần boulon gusset + setback. 
                    return this.GetBoltedLengthOverGusset(
                        this.LowerRightBranchDirectlyBoltedNcol,
                        this.LowerRightBranchDirectlyBoltedSpaH,
                        this.LowerRightBranchDirectlyBoltedLeH)
                        + this.LowerRightBranchSetBack;

                case HollowSectionEndConnectionType.Slotted:
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    // Chiều rộng thâm nhập phần boulon gusset + setback + phần tấm chữ H.
                    return this.GetBoltedLengthOverGusset(
                        this.LowerRightBranchDirectlyBoltedNcol,
                        this.LowerRightBranchDirectlyBoltedSpaH,
                        this.LowerRightBranchDirectlyBoltedLeH)
                        + this.LowerRightBranchSetBack
                        + this.LowerRightBranchDirectlyBoltedEndPlateSlottedWeldLength;

                case HollowSectionEndConnectionType.Flattened:
                    // Chiều rộng thâm nhập phần boulon gusset.
                    return this.GetBoltedLengthOverGusset(
                        this.LowerRightBranchDirectlyBoltedNcol,
                        this.LowerRightBranchDirectlyBoltedSpaH,
                        this.LowerRightBranchDirectlyBoltedLeH);

                default:
                    // As in the other branches, an unlisted connection type throws rather than
                    // returning a default length.
                    throw new ArgumentException();
            }
        }
        /// <summary>
        /// Lấy chiều rộng thâm nhập của mối ghép phần trên của 1 nhánh xiên phải
        /// </summary>
        private double GetUpperRightBranchFullWidthConnectedOverGusset()
        {
            // Returns zero width when the upper-right branch is absent, before any section data is
            // read.
            if (!this.HasUpperRightBranch) return 0;

            // Branches held by claw angles or splice plates are measured from the section depth d.
            // Every other branch takes its width from the hollow-bolted, tie-rod or plain in-plane
            // depth rules below.
            if (this.IsUpperRightBranchWithClawOrSplicePlate())
            {
                int clawAngles = GetClawAngleNumber(UpperRightBranchSection.Shape);
                double branchWidth = this.UpperRightBranchSection.d;

                // Claw angles stack beside the section: two claw angles of in-plane depth 75 on a
                // section of depth 200 give 2 * 75 + 200 = 350. Angles are tested first, so when
                // both angles and plates are flagged the plates are ignored.
                if (this.UpperRightBranchWithAngles)
                    branchWidth = (clawAngles * GetUpperRightClawAngleInPlaneDepth()) + this.UpperRightBranchSection.d;

                else if (this.UpperRightBranchWithPlates)
                {
                    double spliceWidth = this.GetBoltedLengthOverGusset(
                        this.UpperRightBranchSplicePlatesNrow,
                        this.UpperRightBranchSplicePlatesSpaV,
                        this.UpperRightBranchSplicePlatesLeV);

                    // Splice plates only widen the result when their bolted width across the rows
                    // exceeds the section depth. A splice width of 240 on depth 200 gives 240; a
                    // splice width of 160 keeps 200.
                    branchWidth = Math.Max(branchWidth, spliceWidth);
                }

                // If neither angles nor plates are flagged, the bare section depth d is returned.
                return branchWidth;
            }

            else
            {
                // The order matters here. A branch that passes both the hollow-bolted and tie-rod
                // tests is measured as hollow-bolted, and anything else falls back to the vertical
                // data's in-plane depth.
                if (IsUpperRightBranchHollowBolted())
                    return GetUpperRightBranchHollowAttachedConnectionWidth();

                else if (IsUpperRightBranchTieRodBolted())
                    return GetUpperRightBranchTieRodAttachedConnectionWidth();

                else
                    return UpperRightBranchVerticalData().InPlaneDepth;
            }
        }

        /// <summary>
        /// Lấy chiều rộng thâm nhập của mối ghép phần trên của nhánh xiên.
        /// </summary>
        private double GetUpperBranchFullWidthConnectedOverGusset()
        {
            // Same rules as the upper-right width, applied to the upper branch properties and its
            // claw angle depth.
            if (!this.HasUpperBranch) return 0;

            if (this.IsUpperBranchWithClawOrSplicePlate())
            {
                int clawAngles = GetClawAngleNumber(this.UpperBranchSection.Shape);
                double branchWidth = this.UpperBranchSection.d;

                if (this.UpperBranchWithAngles)
                    branchWidth = (clawAngles * GetUpperClawAngleInPlaneDepth()) + this.UpperBranchSection.d;

                else if (this.UpperBranchWithPlates)
                {
                    double spliceWidth = this.GetBoltedLengthOverGusset(
                        this.UpperBranchSplicePlatesNrow,
                        this.UpperBranchSplicePlatesSpaV,
                        this.UpperBranchSplicePlatesLeV);

                    branchWidth = Math.Max(branchWidth, spliceWidth);
                }

                return branchWidth;
            }

            else
            {
                if (IsUpperBranchHollowBolted())
                    return GetUpperBranchHollowAttachedConnectionWidth();

                else if (IsUpperBranchTieRodBolted())
                    return GetUpperBranchTieRodAttachedConnectionWidth();

                else
                    return UpperBranchVerticalData().InPlaneDepth;
            }
        }

        /// <summary>
        /// Lấy chiều rộng thâm nhập của mối ghép phần trên trái của 1 nhánh xiên.
        /// </summary>
        private double GetUpperLeftBranchFullWidthConnectedOverGusset()
        {
            // Same rules as the upper-right width, applied to the upper-left branch properties.
            if (!this.HasUpperLeftBranch) return 0;

            if (this.IsUpperLeftBranchWithClawOrSplicePlate())
            {
                int clawAngles = GetClawAngleNumber(this.UpperLeftBranchSection.Shape);
                double branchWidth = this.UpperLeftBranchSection.d;

                if (this.UpperLeftBranchWithAngles)
                    branchWidth = (clawAngles * GetUpperLeftClawAngleInPlaneDepth()) + this.UpperLeftBranchSection.d;

                else if (this.UpperLeftBranchWithPlates)
                {
                    double spliceWidth = this.GetBoltedLengthOverGusset(
                        this.UpperLeftBranchSplicePlatesNrow,
                        this.UpperLeftBranchSplicePlatesSpaV,
                        this.UpperLeftBranchSplicePlatesLeV);

                    branchWidth = Math.Max(branchWidth, spliceWidth);
                }

                return branchWidth;
            }

            else
            {
                if (IsUpperLeftBranchHollowBolted())
                    return GetUpperLeftBranchHollowAttachedConnectionWidth();

                else if (IsUpperLeftBranchTieRodBolted())
                    return GetUpperLeftBranchTieRodAttachedConnectionWidth();

                else
                    return UpperLeftBranchVerticalData().InPlaneDepth;
            }
        }

        /// <summary>
        /// Lấy chiều rộng thâm nhập của mối ghép phần dưới trái của 1 nhánh xiên.
        /// </summary>
        private double GetLowerLeftBranchFullWidthConnectedOverGusset()
        {
            // Same rules as the upper-right width, applied to the lower-left branch properties.
            if (!this.HasLowerLeftBranch) return 0;

            if (this.IsLowerLeftBranchWithClawOrSplicePlate())
            {
                int clawAngles = GetClawAngleNumber(this.LowerLeftBranchSection.Shape);
                double branchWidth = this.LowerLeftBranchSection.d;

                if (this.LowerLeftBranchWithAngles)
                    branchWidth = (clawAngles * GetLowerLeftClawAngleInPlaneDepth()) + this.LowerLeftBranchSection.d;

                else if (this.LowerLeftBranchWithPlates)
                {
                    double spliceWidth = this.GetBoltedLengthOverGusset(
                        this.LowerLeftBranchSplicePlatesNrow,
                        this.LowerLeftBranchSplicePlatesSpaV,
                        this.LowerLeftBranchSplicePlatesLeV);

                    branchWidth = Math.Max(branchWidth, spliceWidth);
                }

                return branchWidth;
            }

            else
            {
                if (IsLowerLeftBranchHollowBolted())
                    return GetLowerLeftBranchHollowAttachedConnectionWidth();

                else if (IsLowerLeftBranchTieRodBolted())
                    return GetLowerLeftBranchTieRodAttachedConnectionWidth();

                else
                    return LowerLeftBranchVerticalData().InPlaneDepth;
            }
        }

        /// <summary>
        /// Lấy chiều rộng thâm nhập của mối ghép phần dưới của 1 nhánh xiên.
        /// </summary>
        private double GetLowerBranchFullWidthConnectedOverGusset()
        {
            // Same rules as the upper-right width, applied to the lower branch properties.
            if (!this.HasLowerBranch) return 0;

            if (this.IsLowerBranchWithClawOrSplicePlate())
            {
                int clawAngles = GetClawAngleNumber(this.LowerBranchSection.Shape);
                double branchWidth = this.LowerBranchSection.d;

                if (this.LowerBranchWithAngles)
                    branchWidth = (clawAngles * GetLowerClawAngleInPlaneDepth()) + this.LowerBranchSection.d;

                else if (this.LowerBranchWithPlates)
                {
                    double spliceWidth = this.GetBoltedLengthOverGusset(
                        this.LowerBranchSplicePlatesNrow,
                        this.LowerBranchSplicePlatesSpaV,
                        this.LowerBranchSplicePlatesLeV);

                    branchWidth = Math.Max(branchWidth, spliceWidth);
                }

                return branchWidth;
            }

            else
            {
                if (IsLowerBranchHollowBolted())
                    return GetLowerBranchHollowAttachedConnectionWidth();

                else if (IsLowerBranchTieRodBolted())
                    return GetLowerBranchTieRodAttachedConnectionWidth();

                else
                    return LowerBranchVerticalData().InPlaneDepth;
            }
        }

        /// <summary>
        /// Lấy chiều rộng thâm nhập của mối ghép phần dưới nhánh dưới phải 1 nhánh xiên.
        /// </summary>
        private double GetLowerRightBranchFullWidthConnectedOverGusset()
        {
            // Same rules as the upper-right width, applied to the lower-right branch properties.
            if (!this.HasLowerRightBranch) return 0;

            if (this.IsLowerRightBranchWithClawOrSplicePlate())
            {
                int clawAngles = GetClawAngleNumber(this.LowerRightBranchSection.Shape);
                double branchWidth = this.LowerRightBranchSection.d;

                if (this.LowerRightBranchWithAngles)
                    branchWidth = (clawAngles * GetLowerRightClawAngleInPlaneDepth()) + this.LowerRightBranchSection.d;

                else if (this.LowerRightBranchWithPlates)
                {
                    double spliceWidth = this.GetBoltedLengthOverGusset(
                        this.LowerRightBranchSplicePlatesNrow,
                        this.LowerRightBranchSplicePlatesSpaV,
                        this.LowerRightBranchSplicePlatesLeV);

                    branchWidth = Math.Max(branchWidth, spliceWidth);
                }

                return branchWidth;
            }

            else
            {
                if (IsLowerRightBranchHollowBolted())
                    return GetLowerRightBranchHollowAttachedConnectionWidth();

                else if (IsLowerRightBranchTieRodBolted())
                    return GetLowerRightBranchTieRodAttachedConnectionWidth();

                else
                    return LowerRightBranchVerticalData().InPlaneDepth;
            }
        }

        /// <summary>
        /// Lấy vị trí làm việc theo phương y của branch.
        /// </summary>
        private double GetOffsetToWorkingPoint(
            double Le, double slopeAngle, double wpy_gus, double limit, double branchConnectorWidth, double L2,
            double connectedLengthOverGusset, double branchDepth, bool switchTopBottomConnectorPosition)
        {
            // sign flips the connector half-width term in the final sum. The switched layout,
            // which Case 2 uses when the claw is the connector, subtracts that term instead of
            // adding it.
            double sign = switchTopBottomConnectorPosition ? -1 : 1;

            // Half the chord's in-plane depth is the first term of the distance measured across
            // the chord.
            double chordDepth = this.Chord().InPlaneDepth;

            // Khoảng lệch bé nhất của dầm xiên với gusset.
            double minLumberBeamRelativeSideOffsetFromGusset = Math.Max(0, Math.Max(branchDepth / 2, branchConnectorWidth / 2) - branchConnectorWidth / 2);

            // The minimum side offset m = max(0, max(d/2, w/2) - w/2) reduces to max(0, (d -
            // w)/2), the part of branch depth d that extends past one side of a connector of width
            // w. For d = 200 and w = 120 it is 40, and for w >= d it is 0. The lower bound then
            // projects L2 + m by the slope cosine, and the switched layout also adds d.
            double connectedLengthLowerBoundBottomSide = 0;
            if (switchTopBottomConnectorPosition)
            {
                connectedLengthLowerBoundBottomSide = (branchDepth + L2 + minLumberBeamRelativeSideOffsetFromGusset) * MathExtensions.MathEx.CosDeg(slopeAngle);
            }
            else
            {
                connectedLengthLowerBoundBottomSide = (L2 + minLumberBeamRelativeSideOffsetFromGusset) * MathExtensions.MathEx.CosDeg(slopeAngle);
            }
            
            // The connected length is projected with the sine, while the lower bound uses the
            // cosine. Their difference, floored at zero, is the extra bottom-side offset still
            // needed.
            double connectedLengthOverGussetProjectLength = connectedLengthOverGusset * MathExtensions.MathEx.SinDeg(slopeAngle);

            // Khoảng lệch bé nhất về phía bottom side giữa cạnh chord bottom và cạnh connected length.
            double minOffSetBottomSide = Math.Max(0, connectedLengthLowerBoundBottomSide - connectedLengthOverGussetProjectLength);
            // Worked case, not switched: slope 30°, chord depth 300, wpy_gus 0, limit 10, Le 40, w
            // 120, d 200, L2 50, connected length 100. Then m = 40, the lower bound is 90 * 0.866
            // = 77.9 and the projection is 50. The bottom-side offset of 27.9 beats Le * sin = 20.
            // The numerator is 150 + 10 + 27.9 + 51.96 = 239.9, and dividing by 0.5 gives about
            // 479.8.
            double workingPointZ = (
                (chordDepth / 2) 
                - wpy_gus + limit
                + Math.Max(Le * MathExtensions.MathEx.SinDeg(slopeAngle), minOffSetBottomSide)
                + sign * branchConnectorWidth / 2 * MathExtensions.MathEx.CosDeg(slopeAngle)
                )
                / MathExtensions.MathEx.SinDeg(slopeAngle);

            // At a 90° slope the cosine terms vanish and the result is chordDepth/2 - wpy_gus +
            // limit + Le. The final division by SinDeg(slopeAngle) assumes a slope whose sine is
            // nonzero.
            return workingPointZ;
        }

        /// <summary>
        /// Lo = (d/2 - w/2 + e + clawWidth) / tan(slope). With d 200, splice width 120,
        /// eccentricity 10, claw width 50 and a 45° slope, Lo is 100. Case 1 subtracts Lo from the
        /// splice length.
        /// </summary>
        private double GetBranchLo_Case1(double branchDepth,
            double webSpliceWidth, double spliceEccentricity, double clawAngleWidth, double slopeAngle)
        {
            return (branchDepth / 2 - webSpliceWidth / 2 + spliceEccentricity + clawAngleWidth) / MathExtensions.MathEx.TanDeg(slopeAngle);
        }

        /// <summary>
        /// Lo = (d/2 - w/2 - e + w) / tan(slope), which equals (d/2 + w/2 - e) / tan(slope); the
        /// claw width does not enter. With d 200, w 120 and e 10 at 45°, Lo is 150. Case 2
        /// subtracts Lo from the claw length.
        /// </summary>
        private double GetBranchLo_Case2(double branchDepth,
            double webSpliceWidth, double spliceEccentricity, double slopeAngle)
        {
            return (branchDepth / 2 - webSpliceWidth / 2 - spliceEccentricity + webSpliceWidth) / MathExtensions.MathEx.TanDeg(slopeAngle);
        }
        /// <summary>
        /// Vị trí giao cắt giữa trục chord và branch với connector dạng vòng tròn nhưng nó thuộc 1 trong 2 trường hợp: 
        /// - Case 1: Thanh branch chữ I hoặc T kẹp giữa 2 tấm gusset và vị trí của nó giới hạn 1 trong 2 đầu của thanh ở trong khoảng connector gusset.
        /// - Case 2: Thanh branch chữ I hoặc T kẹp giữa 2 tấm gusset và vị trí của nó giới hạn 1 trong 2 đầu của thanh thoát khỏi khoảng connector gusset.
        /// </summary>
        private double GetBranch_I_T_ClawedOffesetWP_Case1(double manualOffsetWP, double branchDepth, double Le, double slopeAngle, double wpy_gus, double  limit,
            double? spliceLenght, double? spliceWidth, double? spliceEccentricity,
            double? clawWidth, double? clawLength, double L2)
        {
            // Manual geometry ignores every connector argument and returns the given offset
            // unchanged. Only Automatic computes an offset, and any other method value throws.
            switch (this.ManualGeometry)
            {
                case GussetDimensionCalculationMethod.Manual:
                    {
                        double offsetWP = manualOffsetWP;
                        return offsetWP;
                    }

                case GussetDimensionCalculationMethod.Automatic:

                    // The nullable arguments encode which accessories exist: all five set means
                    // claws plus splice plates, null claw values mean splice plates only, and null
                    // splice values mean claws only. Any other mix, including all null, throws
                    // ArgumentException.
                    if (clawWidth != null && clawLength != null && spliceLenght != null && spliceWidth != null && spliceEccentricity != null)
                    {
                        // Tính toán Lo bằng công thức giải tích phẳng (không tính độ cong của connector)
                        double Lo = GetBranchLo_Case1(branchDepth, spliceWidth.Value, spliceEccentricity.Value, clawWidth.Value, slopeAngle);
                        // Example: a splice length of 300, Lo of 100 and claw length of 150 leave
                        // 50, which is above the tolerance and selects the splice plate as the
                        // connector. With a splice length of 200 the result would be -50, and the
                        // claw path is used.
                        double connectedBranchLengthOnGusset = spliceLenght.Value - Lo - clawLength.Value;
                        
                        if (connectedBranchLengthOnGusset > DesignTolerances.Length)
                        {
                            // Mã liên kết luôn nằm trong vùng giao nhau giới hạn của gusset mặc dù dự phóng của nó
                            // bị giới hạn bởi giao điểm của chord và branch.
                            double offsetWP = GetOffsetToWorkingPoint(
                                                    Le, slopeAngle, wpy_gus, limit, spliceWidth.Value, L2,
                                                    spliceLenght.Value, branchDepth, switchTopBottomConnectorPosition: false);
                            return offsetWP;
                        }

                        // Mã liên kết 1 phần nằm trong vùng giao nhau giới hạn của gusset. Phần còn lại nằm ngoài
                        // nên để tính toán cần gộp chung clawWidth lớn hơn phần độ sâu của dầm branch.
                        else
                        {
                            // The claw connector spans the branch depth plus one claw width on
                            // each side, so d 200 and claw width 50 give 300. The claw length
                            // serves as the connected length.
                            double connectorWidth = branchDepth + 2 * clawWidth.Value;
                            double offsetWP = GetOffsetToWorkingPoint(
                                                    Le, slopeAngle, wpy_gus, limit, connectorWidth, L2,
                                                    clawLength.Value, branchDepth, switchTopBottomConnectorPosition: false);
                            return offsetWP;
                        }
                    }
                    else if (clawWidth == null && clawLength == null && spliceLenght != null && spliceWidth != null && spliceEccentricity != null)
                    {
                        // Splice-only branches make the same call as the splice path of the
                        // combined case.
                        double offsetWP = GetOffsetToWorkingPoint(
                                                    Le, slopeAngle, wpy_gus, limit, spliceWidth.Value, L2,
                                                    spliceLenght.Value, branchDepth, switchTopBottomConnectorPosition: false);
                        return offsetWP;
                    }
                    else if (clawWidth != null && clawLength != null && spliceLenght == null && spliceWidth == null && spliceEccentricity == null)
                    {
                        // Claw-only branches use the combined claw width from the case above
                        // without computing Lo.
                        double connectorWidth = branchDepth + 2 * clawWidth.Value;
                        double offsetWP = GetOffsetToWorkingPoint(
                                                Le, slopeAngle, wpy_gus, limit, connectorWidth, L2,
                                                clawLength.Value, branchDepth, switchTopBottomConnectorPosition: false);
                        return offsetWP;
                    }
                    else throw new ArgumentException();

                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Uses the same Manual/Automatic split and nullity patterns as Case 1, but with the claw
        /// and splice roles reversed: Lo and the splice length are taken off the claw length. Note
        /// that the argument order lists claw values before splice values.
        /// </summary>
        private double GetBranch_I_T_ClawedOffesetWP_Case2(double manualOffsetWP, double branchDepth, double Le, double slopeAngle, double wpy_gus, double limit,
            double? clawWidth, double? clawLength, double? spliceWidth, double? spliceLength, double? spliceEccentricity, double L2)
        {
            switch (this.ManualGeometry)
            {
                case GussetDimensionCalculationMethod.Manual:
                    {
                        double offsetWP = manualOffsetWP;
                        return offsetWP;
                    }

                case GussetDimensionCalculationMethod.Automatic:
                    if (clawWidth != null && clawLength != null && spliceWidth != null && spliceLength != null && spliceEccentricity != null)
                    {
                        // Tính toán Lo bằng công thức giải tích phẳng (không tính độ lớn của connector)
                        double Lo = GetBranchLo_Case2(branchDepth, spliceWidth.Value, spliceEccentricity.Value, slopeAngle);
                        // Example: a claw length of 400, Lo of 150 and splice length of 200 leave
                        // 50, which is above the tolerance, so the claw becomes the connector. Its
                        // width is the bare branch depth, and the switched layout subtracts the
                        // half-width term and adds d to the bottom-side lower bound.
                        double connectedBranchLengthOnGusset = clawLength.Value - Lo - spliceLength.Value;
                        if (connectedBranchLengthOnGusset > DesignTolerances.Length)
                        {
                            // Mã liên kết luôn nằm trong vùng giao nhau giới hạn của gusset trái ngược với Case 1
                            // vì nhân hệ số nhỏ hơn branchDepth thay vì lớn hơn nó để ngăn nó phủ hoàn toàn khe giữa
                            // 2 tấm gusset.
                            double offsetWP = GetOffsetToWorkingPoint(
                                                Le, slopeAngle, wpy_gus, limit, branchDepth, L2,
                                                clawLength.Value, branchDepth, switchTopBottomConnectorPosition: true);
                            return offsetWP;
                        }

                        // Mã liên kết hình như luôn nằm trong vùng giao nhau giới hạn max(clawWidth, spliceWidth) của 
                        // gusset nên để tính hiện dịch giả thì cần chọn max. Nếu công thức tính toán tốt nên vế trái 
                        // luôn moi hơn vế hải nên connected dimension lun lấy splice dimension.
                        else
                        {
                            double offsetWP = GetOffsetToWorkingPoint(
                                                    Le, slopeAngle, wpy_gus, limit, spliceWidth.Value, L2,
                                                    spliceLength.Value, branchDepth, switchTopBottomConnectorPosition: false);
                            return offsetWP;
                        }
                    }
                    else if (clawWidth == null && clawLength == null && spliceWidth != null && 
                        spliceLength != null && spliceEccentricity != null)
                    {
                        // Splice-only branches use the unswitched layout exactly as in Case 1.
                        double offsetWP = GetOffsetToWorkingPoint(
                                                Le, slopeAngle, wpy_gus, limit, spliceWidth.Value, L2,
                                                spliceLength.Value, branchDepth, switchTopBottomConnectorPosition: false);
                        return offsetWP;
                    }
                    else if (clawWidth != null && clawLength != null && spliceWidth == null && spliceLength == null && spliceEccentricity == null)
                    {
                        // Claw-only branches always use the switched layout, with the branch depth
                        // as the connector width and the claw length as the connected length.
                        double offsetWP = GetOffsetToWorkingPoint(
                                                Le, slopeAngle, wpy_gus, limit, branchDepth, L2, 
                                                clawLength.Value, branchDepth, switchTopBottomConnectorPosition: true);
                        return offsetWP;
                    }
                    else throw new ArgumentException();

                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Vị trí giao cắt giữa trục chord và branch không liên kết với các mã liên kết nằm trong giới hạn gusset.
        /// </summary>
        private double GetBranchOffsetToWP(double offsetToWP, double Le, double slopeAngle, double wpy_gus, double limit, double branchConnectorWidth, 
            double L2, double connectedLengthOverGusset, double branchDepth)
        {
            // For branches without claws or splice plates, Manual returns the stored offset.
            // Automatic runs the general formula in the unswitched layout with the width and
            // length supplied by the caller.
            switch (this.ManualGeometry)
            {
                case GussetDimensionCalculationMethod.Manual:
                    {
                        double offsetWP = offsetToWP;
                        return offsetWP;
                    }

                case GussetDimensionCalculationMethod.Automatic:
                    {
                        double offsetWP = GetOffsetToWorkingPoint(Le, slopeAngle, wpy_gus, limit, branchConnectorWidth, L2, 
                                                                  connectedLengthOverGusset, branchDepth, switchTopBottomConnectorPosition: false);
                        return offsetWP;
                    }

                default:
                    throw new ArgumentException();
            }
        }

        private bool UpperRightBranchIorTWithConnectorNearGussetInsideEdge()
        {
            return this.UpperRightBranchConnectorType == BraceConnectorType.ClawAnglesAndWebPlates &&
                IsBranchIWithClawAngleOrSPlicePlate(this.UpperRightBranchSection.Shape) ||

                IsBranchTWithClawAngleOrSPlicePlate(this.UpperRightBranchSection.Shape, this.GetUpperRightBranchRotationAngle()) &&
                IsUpperRightBranchIsTeeWithClawAngleInsideGusset();
                
        }

        /// <summary>
        /// Same grouping as the upper-right test, evaluated on the upper branch's connector type,
        /// section and rotation angle.
        /// </summary>
        private bool UpperBranchIorTWithConnectorNearGussetInsideEdge()
        {
            return this.UpperBranchConnectorType == BraceConnectorType.ClawAnglesAndWebPlates &&
                IsBranchIWithClawAngleOrSPlicePlate(this.UpperBranchSection.Shape) ||

                IsBranchTWithClawAngleOrSPlicePlate(this.UpperBranchSection.Shape, this.GetUpperBranchRotationAngle()) &&
                IsUpperBranchIsTeeWithClawAngleInsideGusset();
        }

        /// <summary>
        /// Same grouping as the upper-right test, evaluated on the upper-left branch.
        /// </summary>
        private bool UpperLeftBranchIorTWithConnectorNearGussetInsideEdge()
        {
            return this.UpperLeftBranchConnectorType == BraceConnectorType.ClawAnglesAndWebPlates &&
                IsBranchIWithClawAngleOrSPlicePlate(this.UpperLeftBranchSection.Shape) ||

                IsBranchTWithClawAngleOrSPlicePlate(this.UpperLeftBranchSection.Shape, this.GetUpperLeftBranchRotationAngle()) &&
                IsUpperLeftBranchIsTeeWithClawAngleInsideGusset();
        }

        /// <summary>
        /// Same grouping as the upper-right test, evaluated on the lower-left branch.
        /// </summary>
        private bool LowerLeftBranchIorTWithConnectorNearGussetInsideEdge()
        {
            return this.LowerLeftBranchConnectorType == BraceConnectorType.ClawAnglesAndWebPlates &&
                IsBranchIWithClawAngleOrSPlicePlate(this.LowerLeftBranchSection.Shape) ||

                IsBranchTWithClawAngleOrSPlicePlate(this.LowerLeftBranchSection.Shape, this.GetLowerLeftBranchRotationAngle()) &&
                IsLowerLeftBranchIsTeeWithClawAngleInsideGusset();
        }

        /// <summary>
        /// Same grouping as the upper-right test, evaluated on the lower branch.
        /// </summary>
        private bool LowerBranchIorTWithConnectorNearGussetInsideEdge()
        {
            return this.LowerBranchConnectorType == BraceConnectorType.ClawAnglesAndWebPlates &&
                IsBranchIWithClawAngleOrSPlicePlate(this.LowerBranchSection.Shape) ||

                IsBranchTWithClawAngleOrSPlicePlate(this.LowerBranchSection.Shape, this.GetLowerBranchRotationAngle()) &&
                IsLowerBranchIsTeeWithClawAngleInsideGusset();
        }

        /// <summary>
        /// Same grouping as the upper-right test, evaluated on the lower-right branch.
        /// </summary>
        private bool LowerRightBranchIorTWithConnectorNearGussetInsideEdge()
        {
            return this.LowerRightBranchConnectorType == BraceConnectorType.ClawAnglesAndWebPlates &&
                IsBranchIWithClawAngleOrSPlicePlate(this.LowerRightBranchSection.Shape) ||

                IsBranchTWithClawAngleOrSPlicePlate(this.LowerRightBranchSection.Shape, this.GetLowerRightBranchRotationAngle()) &&
                IsLowerRightBranchIsTeeWithClawAngleInsideGusset();
        }

        /// <summary>
        /// All three conditions must hold together: a claw-angles-and-web-plates connector, a
        /// T-type section at the branch's rotation angle, and the tee's claw outside the gusset.
        /// </summary>
        private bool UpperRightBranchTWithConnectorNearGussetOutsideEdge()
        {
            return this.UpperRightBranchConnectorType == BraceConnectorType.ClawAnglesAndWebPlates &&

                IsBranchTWithClawAngleOrSPlicePlate(this.UpperRightBranchSection.Shape, this.GetUpperRightBranchRotationAngle()) &&
                IsUpperRightBranchIsTeeWithClawAngleOutsideGusset();
        }

        /// <summary>
        /// Same three conditions as the upper-right outside-edge test, on the upper branch.
        /// </summary>
        private bool UpperBranchTWithConnectorNearGussetOutsideEdge()
        {
            return this.UpperBranchConnectorType == BraceConnectorType.ClawAnglesAndWebPlates &&
                IsBranchTWithClawAngleOrSPlicePlate(this.UpperBranchSection.Shape, this.GetUpperBranchRotationAngle()) &&
                IsUpperBranchIsTeeWithClawAngleOutsideGusset();
        }

        private bool UpperLeftBranchTWithConnectorNearGussetOutsideEdge()
        {
            return this.UpperLeftBranchConnectorType == BraceConnectorType.ClawAnglesAndWebPlates &&
                IsBranchTWithClawAngleOrSPlicePlate(this.UpperLeftBranchSection.Shape, this.GetUpperLeftBranchRotationAngle()) &&
                IsUpperLeftBranchIsTeeWithClawAngleOutsideGusset();
        }

        private bool LowerLeftBranchTWithConnectorNearGussetOutsideEdge()
        {
            return this.LowerLeftBranchConnectorType == BraceConnectorType.ClawAnglesAndWebPlates &&
                IsBranchTWithClawAngleOrSPlicePlate(this.LowerLeftBranchSection.Shape, this.GetLowerLeftBranchRotationAngle()) &&
                IsLowerLeftBranchIsTeeWithClawAngleOutsideGusset();
        }

        private bool LowerBranchTWithConnectorNearGussetOutsideEdge()
        {
            return this.LowerBranchConnectorType == BraceConnectorType.ClawAnglesAndWebPlates &&
                IsBranchTWithClawAngleOrSPlicePlate(this.LowerBranchSection.Shape, this.GetLowerBranchRotationAngle()) &&
                IsLowerBranchIsTeeWithClawAngleOutsideGusset();
        }

        /// <summary>
        /// Same three conditions as the upper-right outside-edge test, on the lower-right branch.
        /// </summary>
        private bool LowerRightBranchTWithConnectorNearGussetOutsideEdge()
        {
            return this.LowerRightBranchConnectorType == BraceConnectorType.ClawAnglesAndWebPlates &&
                IsBranchTWithClawAngleOrSPlicePlate(this.LowerRightBranchSection.Shape, this.GetLowerRightBranchRotationAngle()) &&
                IsLowerRightBranchIsTeeWithClawAngleOutsideGusset();
        }

        /// <summary>
        /// Lấy khoảng dịch chuyển branch đến working point nhánh trên phải tùy thuộc yêu cầu mã.
        /// </summary>
        private double GetUpperRightBranchOffsetToWP()
        {
            // All five values start null and are filled only for the accessories present. The Case
            // methods below rely on this to tell claw-only, splice-only and combined branches
            // apart.
            double? spliceLenght = null, spliceWidth = null, spliceEccentricity = null, clawWidth = null, clawLength = null;

            if (this.IsUpperRightBranchWithClawOrSplicePlate())
            {
                if (this.UpperRightBranchWithPlates)
                {
                    // The splice length comes from the bolt columns with horizontal spacing and
                    // edge distance, and the splice width from the bolt rows with vertical spacing
                    // and edge distance.
                    spliceLenght = this.GetBoltedLengthOverGusset(
                        this.UpperRightBranchSplicePlatesNcol,
                        this.UpperRightBranchSplicePlatesSpaH,
                        this.UpperRightBranchSplicePlatesLeH);

                    spliceWidth = this.GetBoltedLengthOverGusset(
                        this.UpperRightBranchSplicePlatesNrow,
                        this.UpperRightBranchSplicePlatesSpaV,
                        this.UpperRightBranchSplicePlatesLeV);

                    // Rectangular hollow sections get zero eccentricity, so their Lo depends only
                    // on depth, splice width, claw width and slope.
                    spliceEccentricity = (this.UpperRightBranchSection.Shape == SectionShapes.HSS_RECT ? 0 : this.UpperRightBranchSplicePlatesEccentricity);
                }

                if (this.UpperRightBranchWithAngles)
                {
                    // The claw length is built from the claw-angle row count with horizontal
                    // spacing and edge distance.
                    clawLength = this.GetBoltedLengthOverGusset(
                        this.UpperRightBranchClawAnglesNrow,
                        this.UpperRightBranchClawAnglesSpaH,
                        this.UpperRightBranchClawAnglesLeH);

                    clawWidth = this.GetUpperRightClawAngleInPlaneDepth();
                }

                // Connector nằm bên trong gusset như dạng mã nằm ngang dưới đây:
                // Mã hàn |-------------|Mã hàn là mã liên kết Connector
                //      GUSET===================
                //   Claw  E===================
                //      GUSET===================
                // Mã hàn |-------------|Mã hàn là mã liên kết Connector
                if (this.UpperRightBranchIorTWithConnectorNearGussetInsideEdge())
                {
                    // The inside-edge test runs first, so a branch that passes both tests is
                    // treated as Case 1. Both cases use the upper gusset's working point Y and the
                    // chord's upper limit.
                    return this.GetBranch_I_T_ClawedOffesetWP_Case1(
                        this.UpperRightBranchOffsetToWP, this.UpperRightBranchSection.d, this.UpperRightBranchGussetPlateLe, this.UpperRightBranchSimpleSlopeAngle,
                        this.UpperGussetWorkingPointY, this.GetChordUpperLimit(), 
                        spliceLenght, spliceWidth, spliceEccentricity, clawWidth, clawLength, this.UpperRightBranchGussetPlateL2);
                }

                // Connector nằm ngoài gusset như dạng mã nằm ngang dưới đây:
                // Mã hàn |-------------------|Mã hàn là mã liên kết Connector
                //              GUSET===================
                //           Claw  E===================
                //              GUSET===================
                // Mã hàn |-------------------|Mã hàn là mã liên kết Connector
                else if (this.UpperRightBranchTWithConnectorNearGussetOutsideEdge())
                {
                    // When neither edge test passes, an ArgumentException is thrown even though
                    // the branch has claws or splice plates.
                    return this.GetBranch_I_T_ClawedOffesetWP_Case2(
                        this.UpperRightBranchOffsetToWP, this.UpperRightBranchSection.d, this.UpperRightBranchGussetPlateLe, this.UpperRightBranchSimpleSlopeAngle,
                        this.UpperGussetWorkingPointY, this.GetChordUpperLimit(), clawWidth, clawLength, spliceWidth, spliceLenght,
                        spliceEccentricity, this.UpperRightBranchGussetPlateL2);
                }

                else throw new ArgumentException();
            }
            else
            {
                // Branches without claws or splice plates use three values: the full connected
                // width over the gusset as the connector width, the connected length over the
                // gusset, and the vertical data's in-plane depth as the branch depth.
                return this.GetBranchOffsetToWP(
                    this.UpperRightBranchOffsetToWP, this.UpperRightBranchGussetPlateLe, this.UpperRightBranchSimpleSlopeAngle, 
                    this.UpperGussetWorkingPointY, this.GetChordUpperLimit(), 
                    this.GetUpperRightBranchFullWidthConnectedOverGusset(), this.UpperRightBranchGussetPlateL2, 
                    this.GetUpperRightConnectedLengthOverGusset(), 
                    this.UpperRightBranchVerticalData().InPlaneDepth);
            }
        }
    }
}
