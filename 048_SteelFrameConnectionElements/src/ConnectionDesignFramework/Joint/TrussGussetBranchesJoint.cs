/*
 * Computes the placement geometry for the six truss branches that meet at a gusset: their angles,
 * their mirrored points, their weld and section-type flags, and the Y and Z insertion coordinates
 * of their directly bolted bolt groups and cover-plate bolt groups. For each branch position there
 * is a Y method and a Z method. The Y method dispatches on the branch's section shape, either to
 * an angle helper, to a double-angle helper or to a centred formula. The Z method offsets from
 * half the upper or lower gusset thickness by the branch's connected thickness. Every method reads
 * the joint's per-branch properties (outstanding-leg flag, long-side flag, edge distances, row
 * count, spacing, vertical section data, rotation) and changes none of them. Unhandled shapes or
 * positions raise ArgumentException.
 */
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using System;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Special truss gusset truss branches joint class
    /// </summary>
    public partial class TrussGussetBranchesJoint : SteelFrameJoint
    {
        /// <summary>
        /// Gets the simple slope angle
        /// </summary>
        /// <param name="position">Truss branch position</param>
        /// <param name="slopeAngle">Slope angle</param>
        private double GetSimpleSlopeAngle(TrussBranchPosition position, double slopeAngle)
        {
            // Keeps the four diagonal positions at their own slope and treats Upper and Lower as
            // vertical, so callers get an angle measured from the horizontal without quadrant
            // information.
            switch (position)
            {
                case TrussBranchPosition.UpperRight:
                case TrussBranchPosition.UpperLeft:
                case TrussBranchPosition.LowerLeft:
                case TrussBranchPosition.LowerRight:
                    // All four diagonal positions return the given slope unchanged, for example 35
                    // for each of UpperRight, UpperLeft, LowerLeft and LowerRight.
                    return slopeAngle;
                case TrussBranchPosition.Upper:
                case TrussBranchPosition.Lower:
                    // Upper and Lower branches are always taken as vertical, whatever slopeAngle
                    // is passed.
                    return 90.0;
                default:
                    // Any position value outside the six listed cases is rejected rather than
                    // defaulting to an angle.
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Gets the total slope angle (from 0-360 deg)
        /// </summary>
        /// <param name="position">Truss branch position</param>
        /// <param name="slopeAngle">Slope angle</param>
        private double GetTotalSlopeAngle(TrussBranchPosition position, double slopeAngle)
        {
            // Turns the position plus its simple slope into one direction angle measured
            // counter-clockwise from the positive X axis, so each quadrant gets its own range.
            // With slopeAngle 30 the results are 30, 90, 150, 210, 270 and 330 for UpperRight,
            // Upper, UpperLeft, LowerLeft, Lower and LowerRight.
            switch (position)
            {
                case TrussBranchPosition.UpperRight:
                    return slopeAngle;
                case TrussBranchPosition.Upper:
                    return 90.0;
                case TrussBranchPosition.UpperLeft:
                    // UpperLeft reflects the slope about the vertical axis: 180 - 30 = 150.
                    return 180.0 - slopeAngle;
                case TrussBranchPosition.LowerLeft:
                    // LowerLeft adds the slope past the negative X axis: 180 + 30 = 210.
                    return 180.0 + slopeAngle;
                case TrussBranchPosition.Lower:
                    return 270.0;
                case TrussBranchPosition.LowerRight:
                    // LowerRight measures the slope clockwise from the positive X axis: 360 - 30 =
                    // 330, which keeps the result inside 0 to 360 for slopes between 0 and 90.
                    return 360.0 - slopeAngle;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Gets the mirrored point
        /// </summary>
        /// <param name="position">Truss branch position</param>
        /// <param name="slopeAngle">Slope angle</param>
        /// <param name="point">Point</param>
        /// <param name="workingPointY">Working point Y coordinate</param>
        private xyz GetMirroredPoint(TrussBranchPosition position, double slopeAngle, xyz point, double workingPointY)
        {
            // Sign multipliers that reflect the rotated point into the branch's quadrant; X flips
            // for left-hand positions and Y flips for lower ones.
            double signX, signY;

            // Upper shares the UpperRight signs (+,+) and Lower shares the LowerLeft signs (-,-),
            // so vertical branches are mirrored like one particular diagonal and not
            // independently.
            switch (position)
            {
                case TrussBranchPosition.UpperRight:
                case TrussBranchPosition.Upper:
                    signX = 1.0;
                    signY = 1.0;
                    break;
                case TrussBranchPosition.LowerRight:
                    signX = 1.0;
                    signY = -1.0;
                    break;
                case TrussBranchPosition.UpperLeft:
                    signX = -1.0;
                    signY = 1.0;
                    break;
                case TrussBranchPosition.LowerLeft:
                // Lower is grouped with LowerLeft, so a point on a lower vertical branch is
                // flipped in both X and Y.
                case TrussBranchPosition.Lower:
                    signX = -1.0;
                    signY = -1.0;
                    break;
                default:
                    throw new ArgumentException();
            }

            // The point is first rotated about Z by slopeAngle through MathXYZ.RotateAboutZ, and
            // only then reflected, so the reflection acts on the rotated coordinates and not on
            // the input point.
            xyz mirror = MathXYZ.RotateAboutZ(slopeAngle, point);

            // The working point Y is added after the Y sign is applied, so it shifts the result
            // without being mirrored. Example: rotated (10, 4, 5) at LowerRight with workingPointY
            // 100 gives (10, -4 + 100, 5) = (10, 96, 5). Z passes through unchanged.
            return new xyz(signX * mirror.x, signY * mirror.y + workingPointY, mirror.z);
        }

        /// <summary>
        /// Gets whether the branch has double side welds
        /// </summary>
        /// <param name="shape">Section shape</param>
        private bool HasBranchDoubleSideWelds(SectionShapes shape)
        {
            return shape == SectionShapes.I2C ||
                shape == SectionShapes.T2L ||
                shape == SectionShapes.HSS_CIRC ||
                shape == SectionShapes.HSS_RECT;
        }

        /// <summary>
        /// Gets whether the upper right branch has double side welds
        /// </summary>
        private bool HasUpperRightBranchDoubleSideWelds()
        {
            // Each of the six position wrappers below only forwards that branch's section shape to
            // the shared shape test, so they change together if the shape list above changes.
            return HasBranchDoubleSideWelds(UpperRightBranchSection.Shape);
        }

        /// <summary>
        /// Gets whether the upper branch has double side welds
        /// </summary>
        private bool HasUpperBranchDoubleSideWelds()
        {
            // Upper branch variant of the same shape check, reading UpperBranchSection.
            return HasBranchDoubleSideWelds(UpperBranchSection.Shape);
        }

        /// <summary>
        /// Gets whether the upper left branch has double side welds
        /// </summary>
        private bool HasUpperLeftBranchDoubleSideWelds()
        {
            // Upper left branch variant, reading UpperLeftBranchSection.
            return HasBranchDoubleSideWelds(UpperLeftBranchSection.Shape);
        }

        /// <summary>
        /// Gets whether the lower left branch has double side welds
        /// </summary>
        private bool HasLowerLeftBranchDoubleSideWelds()
        {
            // Lower left branch variant, reading LowerLeftBranchSection.
            return HasBranchDoubleSideWelds(LowerLeftBranchSection.Shape);
        }

        /// <summary>
        /// Gets whether the lower branch has double side welds
        /// </summary>
        private bool HasLowerBranchDoubleSideWelds()
        {
            // Lower branch variant, reading LowerBranchSection.
            return HasBranchDoubleSideWelds(LowerBranchSection.Shape);
        }

        /// <summary>
        /// Gets whether the lower right branch has double side welds
        /// </summary>
        private bool HasLowerRightBranchDoubleSideWelds()
        {
            // Lower right branch variant, reading LowerRightBranchSection.
            return HasBranchDoubleSideWelds(LowerRightBranchSection.Shape);
        }

        /// <summary>
        /// Gets whether the branch has double section
        /// </summary>
        /// <param name="shape">Section shape</param>
        private bool HasBranchDoubleSection(SectionShapes shape)
        {
            // Only I2C and T2L count as double sections. The Z methods below use this test to
            // halve the connected thickness, because each half of the pair sits on one side of the
            // gusset.
            return shape == SectionShapes.I2C || shape == SectionShapes.T2L;
        }

        /// <summary>
        /// Gets upper right branch angle directly bolted insert Y coordinate
        /// </summary>
        private double GetUpperRightBranchAngleDirectlyBoltedInsertionPointY()
        {
            // Both conditions reduce to the outstanding-leg flag alone, so the
            // long-side-over-gusset flag does not change which formula is used for a single angle.
            if (UpperRightBranchOSLonBeamSide && UpperRightBranchLongSideOverGusset ||
                UpperRightBranchOSLonBeamSide && !UpperRightBranchLongSideOverGusset)
            {
                // With the outstanding leg on the beam side, the group's insertion Y is measured
                // down from the top edge of the in-plane depth: half depth, minus the vertical
                // edge distance, minus the total bolted length. Example: depth 100, LeV 30 and a
                // bolted length of 60 give 50 - 30 - 60 = -40.
                return (UpperRightBranchVerticalData().InPlaneDepth / 2.0 - UpperRightBranchDirectlyBoltedLeV - GetDirectlyBoltedLength(UpperRightBranchDirectlyBoltedNrow, UpperRightBranchDirectlyBoltedSpaV));
            }
            else if (!UpperRightBranchOSLonBeamSide && !UpperRightBranchLongSideOverGusset ||
                     !UpperRightBranchOSLonBeamSide && UpperRightBranchLongSideOverGusset)
            {
                // Otherwise the insertion Y sits one vertical edge distance above the bottom edge
                // of the in-plane depth. Example: depth 100 and LeV 30 give -50 + 30 = -20,
                // independent of row count and spacing.
                return (-UpperRightBranchVerticalData().InPlaneDepth / 2.0 + UpperRightBranchDirectlyBoltedLeV);
            }
            else
            {
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Gets upper branch angle directly bolted insert Y coordinate
        /// </summary>
        private double GetUpperBranchAngleDirectlyBoltedInsertionPointY()
        {
            // Same rule as the upper right angle, using the Upper branch's flags, edge distance,
            // rows and spacing; only the outstanding-leg flag decides the branch taken.
            if (UpperBranchOSLonBeamSide && UpperBranchLongSideOverGusset ||
                UpperBranchOSLonBeamSide && !UpperBranchLongSideOverGusset)
            {
                // Top-edge placement: half depth less LeV less the bolted length from Nrow and
                // SpaV.
                return (UpperBranchVerticalData().InPlaneDepth / 2.0 - UpperBranchDirectlyBoltedLeV - GetDirectlyBoltedLength(UpperBranchDirectlyBoltedNrow, UpperBranchDirectlyBoltedSpaV));
            }
            else if (!UpperBranchOSLonBeamSide && !UpperBranchLongSideOverGusset ||
                     !UpperBranchOSLonBeamSide && UpperBranchLongSideOverGusset)
            {
                // Bottom-edge placement: negative half depth plus LeV.
                return (-UpperBranchVerticalData().InPlaneDepth / 2.0 + UpperBranchDirectlyBoltedLeV);
            }
            else
            {
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Gets upper left branch angle directly bolted insert Y coordinate
        /// </summary>
        private double GetUpperLeftBranchAngleDirectlyBoltedInsertionPointY()
        {
            // Upper left angle case; the result depends only on UpperLeftBranchOSLonBeamSide, as
            // in the other positions.
            if (UpperLeftBranchOSLonBeamSide && UpperLeftBranchLongSideOverGusset ||
                UpperLeftBranchOSLonBeamSide && !UpperLeftBranchLongSideOverGusset)
            {
                // Top-edge placement, for example depth 80, LeV 25 and bolted length 40 give 40 -
                // 25 - 40 = -25.
                return (UpperLeftBranchVerticalData().InPlaneDepth / 2.0 - UpperLeftBranchDirectlyBoltedLeV - GetDirectlyBoltedLength(UpperLeftBranchDirectlyBoltedNrow, UpperLeftBranchDirectlyBoltedSpaV));
            }
            else if (!UpperLeftBranchOSLonBeamSide && !UpperLeftBranchLongSideOverGusset ||
                     !UpperLeftBranchOSLonBeamSide && UpperLeftBranchLongSideOverGusset)
            {
                // Bottom-edge placement, for example depth 80 and LeV 25 give -40 + 25 = -15.
                return (-UpperLeftBranchVerticalData().InPlaneDepth / 2.0 + UpperLeftBranchDirectlyBoltedLeV);
            }
            else
            {
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Gets lower left branch angle directly bolted insert Y coordinate
        /// </summary>
        private double GetLowerLeftBranchAngleDirectlyBoltedInsertionPointY()
        {
            // Lower left angle case, same rule driven by LowerLeftBranchOSLonBeamSide.
            if (LowerLeftBranchOSLonBeamSide && LowerLeftBranchLongSideOverGusset ||
                LowerLeftBranchOSLonBeamSide && !LowerLeftBranchLongSideOverGusset)
            {
                // Top-edge placement measured from +InPlaneDepth/2.
                return (LowerLeftBranchVerticalData().InPlaneDepth / 2.0 - LowerLeftBranchDirectlyBoltedLeV - GetDirectlyBoltedLength(LowerLeftBranchDirectlyBoltedNrow, LowerLeftBranchDirectlyBoltedSpaV));
            }
            else if (!LowerLeftBranchOSLonBeamSide && !LowerLeftBranchLongSideOverGusset ||
                     !LowerLeftBranchOSLonBeamSide && LowerLeftBranchLongSideOverGusset)
            {
                // Bottom-edge placement measured from -InPlaneDepth/2.
                return (-LowerLeftBranchVerticalData().InPlaneDepth / 2.0 + LowerLeftBranchDirectlyBoltedLeV);
            }
            else
            {
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Gets lower branch angle directly bolted insert Y coordinate
        /// </summary>
        private double GetLowerBranchAngleDirectlyBoltedInsertionPointY()
        {
            // Lower branch angle case, same rule driven by LowerBranchOSLonBeamSide.
            if (LowerBranchOSLonBeamSide && LowerBranchLongSideOverGusset ||
                LowerBranchOSLonBeamSide && !LowerBranchLongSideOverGusset)
            {
                // Top-edge placement for the lower branch.
                return (LowerBranchVerticalData().InPlaneDepth / 2.0 - LowerBranchDirectlyBoltedLeV - GetDirectlyBoltedLength(LowerBranchDirectlyBoltedNrow, LowerBranchDirectlyBoltedSpaV));
            }
            else if (!LowerBranchOSLonBeamSide && !LowerBranchLongSideOverGusset ||
                     !LowerBranchOSLonBeamSide && LowerBranchLongSideOverGusset)
            {
                // Bottom-edge placement for the lower branch.
                return (-LowerBranchVerticalData().InPlaneDepth / 2.0 + LowerBranchDirectlyBoltedLeV);
            }
            else
            {
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Gets lower right branch angle directly bolted insert Y coordinate
        /// </summary>
        private double GetLowerRightBranchAngleDirectlyBoltedInsertionPointY()
        {
            // Lower right angle case, same rule driven by LowerRightBranchOSLonBeamSide.
            if (LowerRightBranchOSLonBeamSide && LowerRightBranchLongSideOverGusset ||
                LowerRightBranchOSLonBeamSide && !LowerRightBranchLongSideOverGusset)
            {
                // Top-edge placement for the lower right branch.
                return (LowerRightBranchVerticalData().InPlaneDepth / 2.0 - LowerRightBranchDirectlyBoltedLeV - GetDirectlyBoltedLength(LowerRightBranchDirectlyBoltedNrow, LowerRightBranchDirectlyBoltedSpaV));
            }
            else if (!LowerRightBranchOSLonBeamSide && !LowerRightBranchLongSideOverGusset ||
                     !LowerRightBranchOSLonBeamSide && LowerRightBranchLongSideOverGusset)
            {
                // Bottom-edge placement for the lower right branch.
                return (-LowerRightBranchVerticalData().InPlaneDepth / 2.0 + LowerRightBranchDirectlyBoltedLeV);
            }
            else
            {
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Gets upper right branch double angle directly bolted insert Y coordinate
        /// </summary>
        private double GetUpperRightBranchDoubleAngleDirectlyBoltedInsertionPointY()
        {
            // The double-angle variant swaps the two formulas of the single-angle method. With the
            // outstanding leg on the beam side, the group starts from the bottom edge, so the two
            // layouts mirror each other for the same flags.
            if (UpperRightBranchOSLonBeamSide && UpperRightBranchLongSideOverGusset ||
                UpperRightBranchOSLonBeamSide && !UpperRightBranchLongSideOverGusset)
            {
                // Example with depth 100 and LeV 30: -50 + 30 = -20, whereas the single-angle
                // method gives this value only when the flag is false.
                return (-UpperRightBranchVerticalData().InPlaneDepth / 2.0 + UpperRightBranchDirectlyBoltedLeV);
            }
            else if (!UpperRightBranchOSLonBeamSide && !UpperRightBranchLongSideOverGusset ||
                     !UpperRightBranchOSLonBeamSide && UpperRightBranchLongSideOverGusset)
            {
                // Flag false: half depth less LeV less the bolted length, for example 50 - 30 - 60
                // = -40.
                return (UpperRightBranchVerticalData().InPlaneDepth / 2.0 - UpperRightBranchDirectlyBoltedLeV - GetDirectlyBoltedLength(UpperRightBranchDirectlyBoltedNrow, UpperRightBranchDirectlyBoltedSpaV));
            }
            else
            {
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Gets upper branch double angle directly bolted insert Y coordinate
        /// </summary>
        private double GetUpperBranchDoubleAngleDirectlyBoltedInsertionPointY()
        {
            // Upper branch double angle: the swapped formulas, again driven only by the
            // outstanding-leg flag.
            if (UpperBranchOSLonBeamSide && UpperBranchLongSideOverGusset ||
                UpperBranchOSLonBeamSide && !UpperBranchLongSideOverGusset)
            {
                // Bottom-edge placement when the outstanding leg is on the beam side.
                return (-UpperBranchVerticalData().InPlaneDepth / 2.0 + UpperBranchDirectlyBoltedLeV);
            }
            else if (!UpperBranchOSLonBeamSide && !UpperBranchLongSideOverGusset ||
                     !UpperBranchOSLonBeamSide && UpperBranchLongSideOverGusset)
            {
                // Top-edge placement when it is not.
                return (UpperBranchVerticalData().InPlaneDepth / 2.0 - UpperBranchDirectlyBoltedLeV - GetDirectlyBoltedLength(UpperBranchDirectlyBoltedNrow, UpperBranchDirectlyBoltedSpaV));
            }
            else
            {
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Gets upper left branch double angle directly bolted Y coordinate
        /// </summary>
        private double GetUpperLeftBranchDoubleAngleDirectlyBoltedInsertionPointY()
        {
            // Upper left double angle, same swapped rule.
            if (UpperLeftBranchOSLonBeamSide && UpperLeftBranchLongSideOverGusset ||
                UpperLeftBranchOSLonBeamSide && !UpperLeftBranchLongSideOverGusset)
            {
                // Bottom-edge placement for UpperLeft with the outstanding leg on the beam side.
                return (-UpperLeftBranchVerticalData().InPlaneDepth / 2.0 + UpperLeftBranchDirectlyBoltedLeV);
            }
            else if (!UpperLeftBranchOSLonBeamSide && !UpperLeftBranchLongSideOverGusset ||
                     !UpperLeftBranchOSLonBeamSide && UpperLeftBranchLongSideOverGusset)
            {
                // Top-edge placement for UpperLeft otherwise.
                return (UpperLeftBranchVerticalData().InPlaneDepth / 2.0 - UpperLeftBranchDirectlyBoltedLeV - GetDirectlyBoltedLength(UpperLeftBranchDirectlyBoltedNrow, UpperLeftBranchDirectlyBoltedSpaV));
            }
            else
            {
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Gets lower left branch double angle directly bolted Y coordinate
        /// </summary>
        private double GetLowerLeftBranchDoubleAngleDirectlyBoltedInsertionPointY()
        {
            // Lower left double angle, same swapped rule.
            if (LowerLeftBranchOSLonBeamSide && LowerLeftBranchLongSideOverGusset ||
                LowerLeftBranchOSLonBeamSide && !LowerLeftBranchLongSideOverGusset)
            {
                // Bottom-edge placement for LowerLeft with the outstanding leg on the beam side.
                return (-LowerLeftBranchVerticalData().InPlaneDepth / 2.0 + LowerLeftBranchDirectlyBoltedLeV);
            }
            else if (!LowerLeftBranchOSLonBeamSide && !LowerLeftBranchLongSideOverGusset ||
                     !LowerLeftBranchOSLonBeamSide && LowerLeftBranchLongSideOverGusset)
            {
                // Top-edge placement for LowerLeft otherwise.
                return (LowerLeftBranchVerticalData().InPlaneDepth / 2.0 - LowerLeftBranchDirectlyBoltedLeV - GetDirectlyBoltedLength(LowerLeftBranchDirectlyBoltedNrow, LowerLeftBranchDirectlyBoltedSpaV));
            }
            else
            {
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Gets lower branch double angle directly bolted Y coordinate
        /// </summary>
        private double GetLowerBranchDoubleAngleDirectlyBoltedInsertionPointY()
        {
            // Lower branch double angle, same swapped rule.
            if (LowerBranchOSLonBeamSide && LowerBranchLongSideOverGusset ||
                LowerBranchOSLonBeamSide && !LowerBranchLongSideOverGusset)
            {
                // Bottom-edge placement for Lower with the outstanding leg on the beam side.
                return (-LowerBranchVerticalData().InPlaneDepth / 2.0 + LowerBranchDirectlyBoltedLeV);
            }
            else if (!LowerBranchOSLonBeamSide && !LowerBranchLongSideOverGusset ||
                     !LowerBranchOSLonBeamSide && LowerBranchLongSideOverGusset)
            {
                // Top-edge placement for Lower otherwise.
                return (LowerBranchVerticalData().InPlaneDepth / 2.0 - LowerBranchDirectlyBoltedLeV - GetDirectlyBoltedLength(LowerBranchDirectlyBoltedNrow, LowerBranchDirectlyBoltedSpaV));
            }
            else
            {
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Gets lower right branch double angle directly bolted Y coordinate
        /// </summary>
        private double GetLowerRightBranchDoubleAngleDirectlyBoltedInsertionPointY()
        {
            // Lower right double angle, same swapped rule.
            if (LowerRightBranchOSLonBeamSide && LowerRightBranchLongSideOverGusset ||
                LowerRightBranchOSLonBeamSide && !LowerRightBranchLongSideOverGusset)
            {
                // Bottom-edge placement for LowerRight with the outstanding leg on the beam side.
                return (-LowerRightBranchVerticalData().InPlaneDepth / 2.0 + LowerRightBranchDirectlyBoltedLeV);
            }
            else if (!LowerRightBranchOSLonBeamSide && !LowerRightBranchLongSideOverGusset ||
                     !LowerRightBranchOSLonBeamSide && LowerRightBranchLongSideOverGusset)
            {
                // Top-edge placement for LowerRight otherwise.
                return (LowerRightBranchVerticalData().InPlaneDepth / 2.0 - LowerRightBranchDirectlyBoltedLeV - GetDirectlyBoltedLength(LowerRightBranchDirectlyBoltedNrow, LowerRightBranchDirectlyBoltedSpaV));
            }
            else
            {
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Gets upper right branch directly bolted insert Y coordinate
        /// </summary>
        private double GetUpperRightBranchDirectlyBoltedInsertionPointY()
        {
            // Chooses the Y rule by section shape. Angles depend on which leg is outstanding, so
            // they go to the edge-based helpers, while the symmetric shapes center the group on Y
            // = 0.
            switch (UpperRightBranchSection.Shape)
            {
                // A single angle uses the edge-based placement that depends on the outstanding-leg
                // flag.
                case SectionShapes.L:

                    return GetUpperRightBranchAngleDirectlyBoltedInsertionPointY();

                // A double angle uses the swapped edge-based placement.
                case SectionShapes.T2L:

                    return GetUpperRightBranchDoubleAngleDirectlyBoltedInsertionPointY();

                // T, I, C and I2C are treated as symmetric about the branch axis.
                case SectionShapes.T:
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.I2C:

                    // The insertion point sits half the bolted length below zero, so the group
                    // spans evenly about Y = 0. Example: a bolted length of 60 gives -30.
                    return -GetDirectlyBoltedLength(UpperRightBranchDirectlyBoltedNrow, UpperRightBranchDirectlyBoltedSpaV) / 2.0;

                // Hollow sections (HSS_CIRC, HSS_RECT) and any other shape have no directly bolted
                // Y rule here and throw; they use the cover-plate methods further down instead.
                default:

                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Gets upper branch directly bolted insert Y coordinate
        /// </summary>
        private double GetUpperBranchDirectlyBoltedInsertionPointY()
        {
            // Upper branch shape dispatch; same three rules as the upper right branch.
            switch (UpperBranchSection.Shape)
            {
                case SectionShapes.L:

                    return GetUpperBranchAngleDirectlyBoltedInsertionPointY();

                case SectionShapes.T2L:

                    return GetUpperBranchDoubleAngleDirectlyBoltedInsertionPointY();

                case SectionShapes.T:
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.I2C:

                    // Centred placement for the symmetric upper sections.
                    return -GetDirectlyBoltedLength(UpperBranchDirectlyBoltedNrow, UpperBranchDirectlyBoltedSpaV) / 2.0;

                default:

                    // Any shape other than L, T2L, T, I, C and I2C throws.
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Gets upper left branch directly bolted insert Y coordinate
        /// </summary>
        private double GetUpperLeftBranchDirectlyBoltedInsertionPointY()
        {
            // Upper left shape dispatch, same rules.
            switch (UpperLeftBranchSection.Shape)
            {
                case SectionShapes.L:

                    return GetUpperLeftBranchAngleDirectlyBoltedInsertionPointY();

                case SectionShapes.T2L:

                    return GetUpperLeftBranchDoubleAngleDirectlyBoltedInsertionPointY();

                case SectionShapes.T:
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.I2C:

                    // Centred placement for the symmetric upper left sections.
                    return -GetDirectlyBoltedLength(UpperLeftBranchDirectlyBoltedNrow, UpperLeftBranchDirectlyBoltedSpaV) / 2.0;

                default:

                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Gets lower left branch directly bolted insert Y coordinate
        /// </summary>
        private double GetLowerLeftBranchDirectlyBoltedInsertionPointY()
        {
            // Lower left shape dispatch, same rules.
            switch (LowerLeftBranchSection.Shape)
            {
                case SectionShapes.L:

                    return GetLowerLeftBranchAngleDirectlyBoltedInsertionPointY();

                case SectionShapes.T2L:

                    return GetLowerLeftBranchDoubleAngleDirectlyBoltedInsertionPointY();

                case SectionShapes.T:
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.I2C:

                    // Centred placement for the symmetric lower left sections.
                    return -GetDirectlyBoltedLength(LowerLeftBranchDirectlyBoltedNrow, LowerLeftBranchDirectlyBoltedSpaV) / 2.0;

                default:

                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Gets lower branch directly bolted insert Y coordinate
        /// </summary>
        private double GetLowerBranchDirectlyBoltedInsertionPointY()
        {
            // Lower branch shape dispatch, same rules.
            switch (LowerBranchSection.Shape)
            {
                case SectionShapes.L:

                    return GetLowerBranchAngleDirectlyBoltedInsertionPointY();

                case SectionShapes.T2L:

                    return GetLowerBranchDoubleAngleDirectlyBoltedInsertionPointY();

                case SectionShapes.T:
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.I2C:

                    // Centred placement for the symmetric lower sections.
                    return -GetDirectlyBoltedLength(LowerBranchDirectlyBoltedNrow, LowerBranchDirectlyBoltedSpaV) / 2.0;

                default:

                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Gets lower right branch directly bolted insert Y coordinate
        /// </summary>
        private double GetLowerRightBranchDirectlyBoltedInsertionPointY()
        {
            // Lower right shape dispatch, same rules.
            switch (LowerRightBranchSection.Shape)
            {
                case SectionShapes.L:

                    return GetLowerRightBranchAngleDirectlyBoltedInsertionPointY();

                case SectionShapes.T2L:

                    return GetLowerRightBranchDoubleAngleDirectlyBoltedInsertionPointY();

                case SectionShapes.T:
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.I2C:

                    // Centred placement for the symmetric lower right sections.
                    return -GetDirectlyBoltedLength(LowerRightBranchDirectlyBoltedNrow, LowerRightBranchDirectlyBoltedSpaV) / 2.0;

                default:

                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Gets upper right branch bolts insert Z coordinate
        /// </summary>
        private double GetUpperRightBranchDirectlyBoltedInsertionPointZ()
        {
            // For I2C and T2L only half the connected thickness is used, because one of the two
            // components lies on each gusset face. Example: a ConnectedThickness of 20 becomes 10
            // for T2L and stays 20 for L.
            double connectedThickness = HasBranchDoubleSection(UpperRightBranchSection.Shape) ? UpperRightBranchVerticalData().ConnectedThickness / 2.0 : UpperRightBranchVerticalData().ConnectedThickness;

            switch (UpperRightBranchSection.Shape)
            {
                case SectionShapes.L:

                    // For a single angle, the Z offset depends on whether the two flags agree.
                    // When both are true or both are false, the bolts start past the connected
                    // leg; when they differ, they start at the gusset face.
                    if (UpperRightBranchOSLonBeamSide && UpperRightBranchLongSideOverGusset ||
                        !UpperRightBranchOSLonBeamSide && !UpperRightBranchLongSideOverGusset)
                    {
                        // Flags agree: gusset mid-plane to face, plus the connected thickness, for
                        // example 12 / 2 + 10 = 16.
                        return (UpperGussetThickness / 2.0 + connectedThickness);
                    }
                    else if (!UpperRightBranchOSLonBeamSide && UpperRightBranchLongSideOverGusset ||
                             UpperRightBranchOSLonBeamSide && !UpperRightBranchLongSideOverGusset)
                    {
                        // Flags differ: the insertion point is on the gusset face, for example 12
                        // / 2 = 6.
                        return (UpperGussetThickness / 2.0);
                    }
                    else
                    {
                        throw new ArgumentException();
                    }

                // T, C, I2C and T2L always add the connected thickness (halved already for the
                // double shapes) to the gusset half thickness.
                case SectionShapes.T:
                case SectionShapes.C:
                case SectionShapes.I2C:
                case SectionShapes.T2L:

                    return (UpperGussetThickness / 2.0 + connectedThickness);

                case SectionShapes.I:

                    if (UpperRightBranchRotation == BraceRotationAngle.Angle90)
                    {
                        return UpperGussetThickness / 2.0;
                    }
                    else
                    {
                        return UpperGussetThickness / 2.0 + connectedThickness;
                    }

                default:

                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Gets upper branch bolts insert Z coordinate
        /// </summary>
        private double GetUpperBranchDirectlyBoltedInsertionPointZ()
        {
            // Upper branch Z, using UpperGussetThickness and the same halving for double sections.
            double connectedThickness = HasBranchDoubleSection(UpperBranchSection.Shape) ? UpperBranchVerticalData().ConnectedThickness / 2.0 : UpperBranchVerticalData().ConnectedThickness;

            switch (UpperBranchSection.Shape)
            {
                case SectionShapes.L:

                    // Single angle: agreeing flags add the connected thickness, differing flags
                    // stay on the gusset face.
                    if (UpperBranchOSLonBeamSide && UpperBranchLongSideOverGusset ||
                        !UpperBranchOSLonBeamSide && !UpperBranchLongSideOverGusset)
                    {
                        return (UpperGussetThickness / 2.0 + connectedThickness);
                    }
                    else if (!UpperBranchOSLonBeamSide && UpperBranchLongSideOverGusset ||
                             UpperBranchOSLonBeamSide && !UpperBranchLongSideOverGusset)
                    {
                        return (UpperGussetThickness / 2.0);
                    }
                    else
                    {
                        throw new ArgumentException();
                    }

                case SectionShapes.T:
                case SectionShapes.C:
                case SectionShapes.I2C:
                case SectionShapes.T2L:

                    return (UpperGussetThickness / 2.0 + connectedThickness);

                case SectionShapes.I:

                    if (UpperBranchRotation == BraceRotationAngle.Angle90)
                    {
                        return UpperGussetThickness / 2.0;
                    }
                    else
                    {
                        return UpperGussetThickness / 2.0 + connectedThickness;
                    }

                default:

                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Gets upper left branch bolts insert Z coordinate
        /// </summary>
        private double GetUpperLeftBranchDirectlyBoltedInsertionPointZ()
        {
            // Upper left branch Z, measured from UpperGussetThickness.
            double connectedThickness = HasBranchDoubleSection(UpperLeftBranchSection.Shape) ? UpperLeftBranchVerticalData().ConnectedThickness / 2.0 : UpperLeftBranchVerticalData().ConnectedThickness;

            switch (UpperLeftBranchSection.Shape)
            {
                case SectionShapes.L:

                    // Single angle flag rule, as for the other upper branches.
                    if (UpperLeftBranchOSLonBeamSide && UpperLeftBranchLongSideOverGusset ||
                        !UpperLeftBranchOSLonBeamSide && !UpperLeftBranchLongSideOverGusset)
                    {
                        return (UpperGussetThickness / 2.0 + connectedThickness);
                    }
                    else if (!UpperLeftBranchOSLonBeamSide && UpperLeftBranchLongSideOverGusset ||
                             UpperLeftBranchOSLonBeamSide && !UpperLeftBranchLongSideOverGusset)
                    {
                        return (UpperGussetThickness / 2.0);
                    }
                    else
                    {
                        throw new ArgumentException();
                    }

                case SectionShapes.T:
                case SectionShapes.C:
                case SectionShapes.I2C:
                case SectionShapes.T2L:

                    return (UpperGussetThickness / 2.0 + connectedThickness);

                case SectionShapes.I:

                    if (UpperLeftBranchRotation == BraceRotationAngle.Angle90)
                    {
                        return UpperGussetThickness / 2.0;
                    }
                    else
                    {
                        return UpperGussetThickness / 2.0 + connectedThickness;
                    }

                default:

                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Gets lower left branch bolts insert Z coordinate
        /// </summary>
        private double GetLowerLeftBranchDirectlyBoltedInsertionPointZ()
        {
            // The lower branches measure from LowerGussetThickness instead, so the upper and lower
            // gussets can differ in thickness.
            double connectedThickness = HasBranchDoubleSection(LowerLeftBranchSection.Shape) ? LowerLeftBranchVerticalData().ConnectedThickness / 2.0 : LowerLeftBranchVerticalData().ConnectedThickness;

            switch (LowerLeftBranchSection.Shape)
            {
                case SectionShapes.L:

                    // Single angle flag rule for the lower left branch.
                    if (LowerLeftBranchOSLonBeamSide && LowerLeftBranchLongSideOverGusset ||
                        !LowerLeftBranchOSLonBeamSide && !LowerLeftBranchLongSideOverGusset)
                    {
                        return (LowerGussetThickness / 2.0 + connectedThickness);
                    }
                    else if (!LowerLeftBranchOSLonBeamSide && LowerLeftBranchLongSideOverGusset ||
                             LowerLeftBranchOSLonBeamSide && !LowerLeftBranchLongSideOverGusset)
                    {
                        return (LowerGussetThickness / 2.0);
                    }
                    else
                    {
                        throw new ArgumentException();
                    }

                case SectionShapes.T:
                case SectionShapes.C:
                case SectionShapes.I2C:
                case SectionShapes.T2L:

                    return (LowerGussetThickness / 2.0 + connectedThickness);

                case SectionShapes.I:

                    if (LowerLeftBranchRotation == BraceRotationAngle.Angle90)
                    {
                        return LowerGussetThickness / 2.0;
                    }
                    else
                    {
                        return LowerGussetThickness / 2.0 + connectedThickness;
                    }

                default:

                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Gets lower branch bolts insert Z coordinate
        /// </summary>
        private double GetLowerBranchDirectlyBoltedInsertionPointZ()
        {
            // Lower branch Z, measured from LowerGussetThickness.
            double connectedThickness = HasBranchDoubleSection(LowerBranchSection.Shape) ? LowerBranchVerticalData().ConnectedThickness / 2.0 : LowerBranchVerticalData().ConnectedThickness;

            switch (LowerBranchSection.Shape)
            {
                case SectionShapes.L:

                    // Single angle flag rule for the lower branch.
                    if (LowerBranchOSLonBeamSide && LowerBranchLongSideOverGusset ||
                        !LowerBranchOSLonBeamSide && !LowerBranchLongSideOverGusset)
                    {
                        return (LowerGussetThickness / 2.0 + connectedThickness);
                    }
                    else if (!LowerBranchOSLonBeamSide && LowerBranchLongSideOverGusset ||
                             LowerBranchOSLonBeamSide && !LowerBranchLongSideOverGusset)
                    {
                        return (LowerGussetThickness / 2.0);
                    }
                    else
                    {
                        throw new ArgumentException();
                    }

                case SectionShapes.T:
                case SectionShapes.C:
                case SectionShapes.I2C:
                case SectionShapes.T2L:

                    return (LowerGussetThickness / 2.0 + connectedThickness);

                case SectionShapes.I:

                    if (LowerBranchRotation == BraceRotationAngle.Angle90)
                    {
                        return LowerGussetThickness / 2.0;
                    }
                    else
                    {
                        return LowerGussetThickness / 2.0 + connectedThickness;
                    }

                default:

                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Gets lower right branch bolts insert Z coordinate
        /// </summary>
        private double GetLowerRightBranchDirectlyBoltedInsertionPointZ()
        {
            // Lower right branch Z, measured from LowerGussetThickness.
            double connectedThickness = HasBranchDoubleSection(LowerRightBranchSection.Shape) ? LowerRightBranchVerticalData().ConnectedThickness / 2.0 : LowerRightBranchVerticalData().ConnectedThickness;

            switch (LowerRightBranchSection.Shape)
            {
                case SectionShapes.L:

                    // Single angle flag rule for the lower right branch.
                    if (LowerRightBranchOSLonBeamSide && LowerRightBranchLongSideOverGusset ||
                        !LowerRightBranchOSLonBeamSide && !LowerRightBranchLongSideOverGusset)
                    {
                        return (LowerGussetThickness / 2.0 + connectedThickness);
                    }
                    else if (!LowerRightBranchOSLonBeamSide && LowerRightBranchLongSideOverGusset ||
                             LowerRightBranchOSLonBeamSide && !LowerRightBranchLongSideOverGusset)
                    {
                        return (LowerGussetThickness / 2.0);
                    }
                    else
                    {
                        throw new ArgumentException();
                    }

                case SectionShapes.T:
                case SectionShapes.C:
                case SectionShapes.I2C:
                case SectionShapes.T2L:

                    return (LowerGussetThickness / 2.0 + connectedThickness);

                case SectionShapes.I:

                    if (LowerRightBranchRotation == BraceRotationAngle.Angle90)
                    {
                        return LowerGussetThickness / 2.0;
                    }
                    else
                    {
                        return LowerGussetThickness / 2.0 + connectedThickness;
                    }

                default:

                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Gets upper right cover plate bolt group insertion point
        /// </summary>
        private xyz GetUpperRightCoverPlateBoltGroupInsertionPoint()
        {
            // The cover-plate bolt group is placed along the branch axis. X adds the branch offset
            // to the working point, the cover plate's extra length and the horizontal edge
            // distance, so the first bolt sits LeH past where the plate begins. Y centers the
            // group at half the bolted length below zero, and Z comes from the hollow-section
            // connector bolt Z.
            xyz insp = new xyz((GetUpperRightBranchOffsetToWP() + GetUpperRightBranchCoverPlateExtraLength() + UpperRightBranchDirectlyBoltedLeH),
                                -GetDirectlyBoltedLength(UpperRightBranchDirectlyBoltedNrow, UpperRightBranchDirectlyBoltedSpaV) / 2.0,
                                GetUpperRightHollowSectionConnectorBoltInsertionZ());

            return insp;
        }

        /// <summary>
        /// Gets upper cover plate bolt group insertion point
        /// </summary>
        private xyz GetUpperCoverPlateBoltGroupInsertionPoint()
        {
            // Upper branch cover plate: the same three-term X, centred Y and connector Z, built
            // from the Upper branch's values.
            xyz insp = new xyz((GetUpperBranchOffsetToWP() + GetUpperBranchCoverPlateExtraLength() + UpperBranchDirectlyBoltedLeH),
                                -GetDirectlyBoltedLength(UpperBranchDirectlyBoltedNrow, UpperBranchDirectlyBoltedSpaV) / 2.0,
                                GetUpperHollowSectionConnectorBoltInsertionZ());

            return insp;
        }

        /// <summary>
        /// Gets upper left cover plate bolt group insertion point
        /// </summary>
        private xyz GetUpperLeftCoverPlateBoltGroupInsertionPoint()
        {
            // Upper left branch cover plate: the same layout, built from the UpperLeft branch's
            // offset, extra length, LeH, rows, spacing and connector Z.
            xyz insp = new xyz((GetUpperLeftBranchOffsetToWP() + GetUpperLeftBranchCoverPlateExtraLength() + UpperLeftBranchDirectlyBoltedLeH),
                                -GetDirectlyBoltedLength(UpperLeftBranchDirectlyBoltedNrow, UpperLeftBranchDirectlyBoltedSpaV) / 2.0,
                                GetUpperLeftHollowSectionConnectorBoltInsertionZ());

            return insp;
        }
    }
}
