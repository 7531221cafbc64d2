using System;
using System.Linq;

using MathExtensions.XYZ;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Geometry;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    ///This class defines the parametric steel joints where a Gusset connects the end web of a truss member
    ///with Truss branch members.
    ///The truss branches can be interchangeable on the right and left sides as well as in the Upper and Lower sides.
    ///
    ///The welded branches are welded to the gusset  plate(s) with single or double-side fillet welds whereas the
    ///directly bolted branches are bolted to the gusset with a rectangular bolts pattern.
    /// </summary>
    public partial class TrussGussetBranchesJoint : SteelFrameJoint
    {
        #region ###GUSSET AXIS INTERSECTION COORDINATES###


        #region ##UPPER GUSSET BRANCH AXIS INTERSECTION##
        private xyz GetUpperRightBranchGussetAxisIntersection()
        {
            // The axis intersection lies at offset-to-working-point plus connected length along
            // the branch axis, rotated by the total slope angle, and is then lifted by the upper
            // gusset working point Y. Example: a length of 100 at 90° gives (0, 100), which
            // becomes (0, 100 + WPY).
            xyz temp = MathXYZ.RotateAboutZ(GetUpperRightBranchTotalSlopeAngle(), new xyz(GetUpperRightBranchOffsetToWP() + GetUpperRightConnectedLengthOverGusset(), 0.0));
            // The rotation is applied before the Y shift, so the working point offset stays purely
            // vertical whatever the slope. Shifting first would rotate the offset too. The z that
            // the rotation returns is passed through unchanged.
            return new xyz(temp.x, temp.y + UpperGussetWorkingPointY, temp.z);
        }

        /// <summary>
        /// Middle upper branch, built the same way from its own offset, connected length and total
        /// slope. All three upper branches take the same UpperGussetWorkingPointY shift, so
        /// changing that value moves their three intersections together.
        /// </summary>
        private xyz GetUpperBranchGussetAxisIntersection()
        {
            xyz temp = MathXYZ.RotateAboutZ(GetUpperBranchTotalSlopeAngle(), new xyz(GetUpperBranchOffsetToWP() + GetUpperConnectedLengthOverGusset(), 0.0));
            return new xyz(temp.x, temp.y + UpperGussetWorkingPointY, temp.z);
        }

        /// <summary>
        /// Upper left counterpart. It differs from the other upper branches only in which branch's
        /// slope angle, offset to the working point and connected length it reads.
        /// </summary>
        private xyz GetUpperLeftBranchGussetAxisIntersection()
        {
            xyz temp = MathXYZ.RotateAboutZ(GetUpperLeftBranchTotalSlopeAngle(), new xyz(GetUpperLeftBranchOffsetToWP() + GetUpperLeftConnectedLengthOverGusset(), 0.0));
            return new xyz(temp.x, temp.y + UpperGussetWorkingPointY, temp.z);
        }

        #endregion

        #region ##LOWER GUSSET BRANCH AXIS INTERSECTION##

        /// <summary>
        /// Lower branches subtract LowerGussetWorkingPointY rather than add it, because the lower
        /// gusset working point lies below the chord. The same sign appears as the negated working
        /// point in the lower bolt and weld drawing info.
        /// </summary>
        private xyz GetLowerLeftBranchGussetAxisIntersection()
        {
            // Example: a rotated point of (30, 40) with LowerGussetWorkingPointY 50 becomes (30,
            // −10), where the upper formula would give (30, 90).
            xyz temp = MathXYZ.RotateAboutZ(GetLowerLeftBranchTotalSlopeAngle(), new xyz(GetLowerLeftBranchOffsetToWP() + GetLowerLeftConnectedLengthOverGusset(), 0.0));
            return new xyz(temp.x, temp.y - LowerGussetWorkingPointY, temp.z);
        }

        /// <summary>
        /// Middle lower branch with the same subtraction. As on the upper side, the shift comes
        /// after the rotation, so it does not depend on the slope.
        /// </summary>
        private xyz GetLowerBranchGussetAxisIntersection()
        {
            xyz temp = MathXYZ.RotateAboutZ(GetLowerBranchTotalSlopeAngle(), new xyz(GetLowerBranchOffsetToWP() + GetLowerConnectedLengthOverGusset(), 0.0));
            return new xyz(temp.x, temp.y - LowerGussetWorkingPointY, temp.z);
        }

        /// <summary>
        /// Lower right counterpart, reading the lower right branch's slope angle, offset and
        /// connected length. It shares LowerGussetWorkingPointY with the other two lower branches.
        /// </summary>
        private xyz GetLowerRightBranchGussetAxisIntersection()
        {
            xyz temp = MathXYZ.RotateAboutZ(GetLowerRightBranchTotalSlopeAngle(), new xyz(GetLowerRightBranchOffsetToWP() + GetLowerRightConnectedLengthOverGusset(), 0.0));
            return new xyz(temp.x, temp.y - LowerGussetWorkingPointY, temp.z);
        }

        #endregion

        #endregion

        #region ###BOLT GROUP DRAWING INFO###

        #region ##UPPER GUSSET BRANCH DRAWING INFO##

        /// <summary>
        /// The bolt group starts one horizontal edge distance LeH beyond the branch offset to the
        /// working point. The point is left in the branch's local axes and is not rotated by the
        /// slope angle, unlike the axis intersection.
        /// </summary>
        private xyz GetUpperRightBoltGroupInsertionPoint()
        {
            // Example: an offset to the working point of 150 and a LeH of 35 give x = 185. Y and Z
            // come straight from the branch's own insertion point getters. No gusset working point
            // is added here, because the bolt package built from this point carries the working
            // point as a separate argument.
            xyz offset = new xyz(GetUpperRightBranchOffsetToWP() + UpperRightBranchDirectlyBoltedLeH,
                                 GetUpperRightBranchDirectlyBoltedInsertionPointY(),
                                 GetUpperRightBranchDirectlyBoltedInsertionPointZ());
            return offset;
        }

        /// <summary>
        /// Middle upper branch, with the same formula using its own offset, LeH and insertion Y and
        /// Z.
        /// </summary>
        private xyz GetUpperBoltGroupInsertionPoint()
        {
            xyz offset = new xyz(GetUpperBranchOffsetToWP() + UpperBranchDirectlyBoltedLeH,
                                 GetUpperBranchDirectlyBoltedInsertionPointY(),
                                 GetUpperBranchDirectlyBoltedInsertionPointZ());
            return offset;
        }

        /// <summary>
        /// Upper left branch, with the same formula using the upper left offset, LeH and insertion
        /// Y and Z.
        /// </summary>
        private xyz GetUpperLeftBoltGroupInsertionPoint()
        {
            xyz offset = new xyz(GetUpperLeftBranchOffsetToWP() + UpperLeftBranchDirectlyBoltedLeH,
                                 GetUpperLeftBranchDirectlyBoltedInsertionPointY(),
                                 GetUpperLeftBranchDirectlyBoltedInsertionPointZ());
            return offset;
        }

        #endregion

        #region ##LOWER GUSSET BRANCH DRAWING INFO##

        /// <summary>
        /// Lower branches use exactly the same formula with no sign change. The negated
        /// LowerGussetWorkingPointY is applied only when the lower bolt package is built from this
        /// point.
        /// </summary>
        private xyz GetLowerLeftBoltGroupInsertionPoint()
        {
            xyz offset = new xyz(GetLowerLeftBranchOffsetToWP() + LowerLeftBranchDirectlyBoltedLeH,
                                 GetLowerLeftBranchDirectlyBoltedInsertionPointY(),
                                 GetLowerLeftBranchDirectlyBoltedInsertionPointZ());
            return offset;
        }

        /// <summary>
        /// Middle lower branch, with the same x = offset + LeH construction and its own insertion Y
        /// and Z.
        /// </summary>
        private xyz GetLowerBoltGroupInsertionPoint()
        {
            xyz offset = new xyz(GetLowerBranchOffsetToWP() + LowerBranchDirectlyBoltedLeH,
                                 GetLowerBranchDirectlyBoltedInsertionPointY(),
                                 GetLowerBranchDirectlyBoltedInsertionPointZ());
            return offset;
        }

        /// <summary>
        /// Lower right branch, with the same construction. Its result feeds only
        /// LowerRightDirectlyBoltedBoltGroup here.
        /// </summary>
        private xyz GetLowerRightBoltGroupInsertionPoint()
        {
            xyz offset = new xyz(GetLowerRightBranchOffsetToWP() + LowerRightBranchDirectlyBoltedLeH,
                                 GetLowerRightBranchDirectlyBoltedInsertionPointY(),
                                 GetLowerRightBranchDirectlyBoltedInsertionPointZ());
            return offset;
        }

        #endregion

        #region ##UPPER GUSSET BRANCH DRAWING INFO##

        /// <summary>
        /// Returns the vertical edge distance that the drawing should show. Rectangular,
        /// rectangular tube, general and catalogue sections return null, so no value is drawn.
        /// Circular, circular tube and channel sections return a margin derived from the bolted
        /// length, while angle and channel tube sections return LeV directly. Any other shape
        /// throws ArgumentException, so a newly added shape needs its own case here.
        /// </summary>
        private double? GetUpperRightBranchDirectlyBoltedLevDrawingDims()
        {
            // Only the section's Shape chooses the case. The row count, vertical spacing and LeV
            // are read only in the I, I2C and C case and in the L and T2L case; HSS_RECT, T,
            // HSS_CIRC and ROUND_BAR return null without reading them.
            switch (UpperRightBranchSection.Shape)
            {
                case SectionShapes.HSS_RECT:
                case SectionShapes.T:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.ROUND_BAR:
                    return null;
                case SectionShapes.I:
                case SectionShapes.I2C:
                case SectionShapes.C:
                    {
                        // The row count is paired here with the vertical spacing and LeV, and
                        // GetDirectlyBoltedLength below uses the same row count and spacing, so
                        // both lengths are measured over the same bolt rows.
                        double gussetLength = GetBoltedLengthOverGusset(UpperRightBranchDirectlyBoltedNrow,
                                                                        UpperRightBranchDirectlyBoltedSpaV,
                                                                        UpperRightBranchDirectlyBoltedLeV);
                        // The depth extension is half of what the gusset bolted length leaves
                        // beyond the bolt span, i.e. the margin at each end. Example: bolted
                        // length over gusset 200 and bolted length 120 give 0.5 × (200 − 120) =
                        // 40. Math.Max keeps it at DesignTolerances.Length or more, so a zero or
                        // negative margin never reaches the drawing.
                        double depthExtension = Math.Max(0.5 * (gussetLength - GetDirectlyBoltedLength(UpperRightBranchDirectlyBoltedNrow, UpperRightBranchDirectlyBoltedSpaV)), DesignTolerances.Length);
                        return depthExtension;
                    }
                case SectionShapes.L:
                case SectionShapes.T2L:
                    // L and T2L return LeV as it is, with no DesignTolerances.Length floor, so a
                    // LeV of zero comes back as zero.
                    return UpperRightBranchDirectlyBoltedLeV;
            }

            // Reached only for shapes not listed above; every listed case returns.
            throw new ArgumentException();
        }

        /// <summary>
        /// Same switch for the middle upper branch. Example: a bolted length over the gusset of 180
        /// and a bolted length of 180 give 0.5 × 0 = 0, which Math.Max raises to
        /// DesignTolerances.Length.
        /// </summary>
        private double? GetUpperBranchDirectlyBoltedLevDrawingDims()
        {
            switch (UpperBranchSection.Shape)
            {
                case SectionShapes.HSS_RECT:
                case SectionShapes.T:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.ROUND_BAR:
                    return null;
                case SectionShapes.I:
                case SectionShapes.I2C:
                case SectionShapes.C:
                    {
                        double gussetLength = GetBoltedLengthOverGusset(UpperBranchDirectlyBoltedNrow,
                                                                        UpperBranchDirectlyBoltedSpaV,
                                                                        UpperBranchDirectlyBoltedLeV);
                        // Example: a bolted length over the gusset of 150 and a bolted length of
                        // 170 give −10, which is also replaced by DesignTolerances.Length.
                        double depthExtension = Math.Max(0.5 * (gussetLength - GetDirectlyBoltedLength(UpperBranchDirectlyBoltedNrow, UpperBranchDirectlyBoltedSpaV)), DesignTolerances.Length);
                        return depthExtension;
                    }
                case SectionShapes.L:
                case SectionShapes.T2L:
                    return UpperBranchDirectlyBoltedLeV;
            }

            throw new ArgumentException();
        }

        /// <summary>
        /// Upper left version. A shape outside the listed cases throws here, and because
        /// UpperLeftDirectlyBoltedBoltGroup calls this method while building its package, that
        /// method throws as well.
        /// </summary>
        private double? GetUpperLeftBranchDirectlyBoltedLevDrawingDims()
        {
            switch (UpperLeftBranchSection.Shape)
            {
                case SectionShapes.HSS_RECT:
                case SectionShapes.T:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.ROUND_BAR:
                    return null;
                case SectionShapes.I:
                case SectionShapes.I2C:
                case SectionShapes.C:
                    {
                        double gussetLength = GetBoltedLengthOverGusset(UpperLeftBranchDirectlyBoltedNrow,
                                                                        UpperLeftBranchDirectlyBoltedSpaV,
                                                                        UpperLeftBranchDirectlyBoltedLeV);
                        double depthExtension = Math.Max(0.5 * (gussetLength - GetDirectlyBoltedLength(UpperLeftBranchDirectlyBoltedNrow, UpperLeftBranchDirectlyBoltedSpaV)), DesignTolerances.Length);
                        return depthExtension;
                    }
                case SectionShapes.L:
                case SectionShapes.T2L:
                    return UpperLeftBranchDirectlyBoltedLeV;
            }

            throw new ArgumentException();
        }

        #endregion

        #region ##LOWER GUSSET BRANCH DRAWING INFO##

        /// <summary>
        /// Lower left version with the same cases and formula. No sign is applied for the lower
        /// side, so the same inputs give the same dimension as an upper branch.
        /// </summary>
        private double? GetLowerLeftBranchDirectlyBoltedLevDrawingDims()
        {
            switch (LowerLeftBranchSection.Shape)
            {
                case SectionShapes.HSS_RECT:
                case SectionShapes.T:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.ROUND_BAR:
                    return null;
                case SectionShapes.I:
                case SectionShapes.I2C:
                case SectionShapes.C:
                    {
                        double gussetLength = GetBoltedLengthOverGusset(LowerLeftBranchDirectlyBoltedNrow,
                                                                        LowerLeftBranchDirectlyBoltedSpaV,
                                                                        LowerLeftBranchDirectlyBoltedLeV);
                        double depthExtension = Math.Max(0.5 * (gussetLength - GetDirectlyBoltedLength(LowerLeftBranchDirectlyBoltedNrow, LowerLeftBranchDirectlyBoltedSpaV)), DesignTolerances.Length);
                        return depthExtension;
                    }
                case SectionShapes.L:
                case SectionShapes.T2L:
                    return LowerLeftBranchDirectlyBoltedLeV;
            }

            throw new ArgumentException();
        }

        /// <summary>
        /// Middle lower version. Its result, null included, is passed unchanged into
        /// LowerDirectlyBoltedBoltGroup.
        /// </summary>
        private double? GetLowerBranchDirectlyBoltedLevDrawingDims()
        {
            switch (LowerBranchSection.Shape)
            {
                case SectionShapes.HSS_RECT:
                case SectionShapes.T:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.ROUND_BAR:
                    return null;
                case SectionShapes.I:
                case SectionShapes.I2C:
                case SectionShapes.C:
                    {
                        double gussetLength = GetBoltedLengthOverGusset(LowerBranchDirectlyBoltedNrow,
                                                                        LowerBranchDirectlyBoltedSpaV,
                                                                        LowerBranchDirectlyBoltedLeV);
                        double depthExtension = Math.Max(0.5 * (gussetLength - GetDirectlyBoltedLength(LowerBranchDirectlyBoltedNrow, LowerBranchDirectlyBoltedSpaV)), DesignTolerances.Length);
                        return depthExtension;
                    }
                case SectionShapes.L:
                case SectionShapes.T2L:
                    return LowerBranchDirectlyBoltedLeV;
            }

            throw new ArgumentException();
        }

        /// <summary>
        /// Lower right version. As with the others, an unlisted shape throws ArgumentException with
        /// no message.
        /// </summary>
        private double? GetLowerRightBranchDirectlyBoltedLevDrawingDims()
        {
            switch (LowerRightBranchSection.Shape)
            {
                case SectionShapes.HSS_RECT:
                case SectionShapes.T:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.ROUND_BAR:
                    return null;
                case SectionShapes.I:
                case SectionShapes.I2C:
                case SectionShapes.C:
                    {
                        double gussetLength = GetBoltedLengthOverGusset(LowerRightBranchDirectlyBoltedNrow,
                                                                        LowerRightBranchDirectlyBoltedSpaV,
                                                                        LowerRightBranchDirectlyBoltedLeV);
                        double depthExtension = Math.Max(0.5 * (gussetLength - GetDirectlyBoltedLength(LowerRightBranchDirectlyBoltedNrow, LowerRightBranchDirectlyBoltedSpaV)), DesignTolerances.Length);
                        return depthExtension;
                    }
                case SectionShapes.L:
                case SectionShapes.T2L:
                    return LowerRightBranchDirectlyBoltedLeV;
            }

            throw new ArgumentException();
        }

        #endregion


        #region ##DIRECTLY BOLTED DRAWING GEOMETRIES##

        /// <summary>
        /// Builds the upper right bolt package from the insertion point, the rectangular pattern
        /// and the Lev dimension. Ncol is passed next to SpaH, and Nrow next to SpaV, which is the
        /// same row and vertical spacing pairing the Lev dimension uses. An unlisted section shape
        /// makes this method throw through GetUpperRightBranchDirectlyBoltedLevDrawingDims.
        /// </summary>
        private DirectlyBoltedConnectorDrawingInfo UpperRightDirectlyBoltedBoltGroup()
        {
            // The bolt grip is the gusset thickness plus the branch connected thickness, so
            // changing either one changes the bolt length that is drawn.
            RBoltsGroup boltGroup3D = new RBoltsGroup(GetUpperRightBoltGroupInsertionPoint(),
                                                     UpperRightBranchDirectlyBoltedNcol,
                                                     UpperRightBranchDirectlyBoltedNrow,
                                                     UpperRightBranchDirectlyBoltedBolt.Diameter,
                                                     UpperRightBranchDirectlyBoltedSpaH,
                                                     UpperRightBranchDirectlyBoltedSpaV,
                                                     UpperGussetThickness + UpperRightBranchVerticalData().ConnectedThickness);

            // The upper gusset working point is passed as a positive value, while the lower groups
            // below pass it negated, following the upper and lower sign rule.
            DirectlyBoltedConnectorDrawingInfo temp = new DirectlyBoltedConnectorDrawingInfo(boltGroup3D,
                                                                                               UpperGussetWorkingPointY,
                                                                                               UpperRightBranchDirectlyBoltedLeH,
                                                                                               GetUpperRightBranchDirectlyBoltedLevDrawingDims(),
                                                                                               UpperRightBranchVerticalData().InPlaneDepth);
            // The package holds the Lev dimension as a nullable value, so it carries null for the
            // shapes that draw no vertical edge distance.
            return temp;
        }

        /// <summary>
        /// Middle upper package. Like the upper right one, it uses UpperGussetThickness in the grip
        /// and passes the working point Y without negation.
        /// </summary>
        private DirectlyBoltedConnectorDrawingInfo UpperDirectlyBoltedBoltGroup()
        {
            // Example: a gusset thickness of 12 and a connected thickness of 10 give a bolt grip
            // of 22.
            RBoltsGroup boltGroup3D = new RBoltsGroup(GetUpperBoltGroupInsertionPoint(),
                                                     UpperBranchDirectlyBoltedNcol,
                                                     UpperBranchDirectlyBoltedNrow,
                                                     UpperBranchDirectlyBoltedBolt.Diameter,
                                                     UpperBranchDirectlyBoltedSpaH,
                                                     UpperBranchDirectlyBoltedSpaV,
                                                     UpperGussetThickness + UpperBranchVerticalData().ConnectedThickness);

            // The Lev dimension argument is null for HSS_RECT, T, HSS_CIRC and ROUND_BAR sections
            // and a number for the other listed shapes.
            DirectlyBoltedConnectorDrawingInfo temp = new DirectlyBoltedConnectorDrawingInfo(boltGroup3D,
                                                                                               UpperGussetWorkingPointY,
                                                                                               UpperBranchDirectlyBoltedLeH,
                                                                                               GetUpperBranchDirectlyBoltedLevDrawingDims(),
                                                                                               UpperBranchVerticalData().InPlaneDepth);
            return temp;
        }

        /// <summary>
        /// Upper left package, built in the same order from the upper left insertion point,
        /// pattern, LeH, Lev dimension and in-plane depth.
        /// </summary>
        private DirectlyBoltedConnectorDrawingInfo UpperLeftDirectlyBoltedBoltGroup()
        {
            RBoltsGroup boltGroup3D = new RBoltsGroup(GetUpperLeftBoltGroupInsertionPoint(),
                                                     UpperLeftBranchDirectlyBoltedNcol,
                                                     UpperLeftBranchDirectlyBoltedNrow,
                                                     UpperLeftBranchDirectlyBoltedBolt.Diameter,
                                                     UpperLeftBranchDirectlyBoltedSpaH,
                                                     UpperLeftBranchDirectlyBoltedSpaV,
                                                     UpperGussetThickness + UpperLeftBranchVerticalData().ConnectedThickness);

            DirectlyBoltedConnectorDrawingInfo temp = new DirectlyBoltedConnectorDrawingInfo(boltGroup3D,
                                                                                               UpperGussetWorkingPointY,
                                                                                               UpperLeftBranchDirectlyBoltedLeH,
                                                                                               GetUpperLeftBranchDirectlyBoltedLevDrawingDims(),
                                                                                               UpperLeftBranchVerticalData().InPlaneDepth);
            return temp;
        }

        /// <summary>
        /// Lower left package. The grip uses LowerGussetThickness and not the upper one, and the
        /// working point Y is passed negated.
        /// </summary>
        private DirectlyBoltedConnectorDrawingInfo LowerLeftDirectlyBoltedBoltGroup()
        {
            RBoltsGroup boltGroup3D = new RBoltsGroup(GetLowerLeftBoltGroupInsertionPoint(),
                                                     LowerLeftBranchDirectlyBoltedNcol,
                                                     LowerLeftBranchDirectlyBoltedNrow,
                                                     LowerLeftBranchDirectlyBoltedBolt.Diameter,
                                                     LowerLeftBranchDirectlyBoltedSpaH,
                                                     LowerLeftBranchDirectlyBoltedSpaV,
                                                     LowerGussetThickness + LowerLeftBranchVerticalData().ConnectedThickness);

            // The value is negated for the lower gusset so that the drawing is mirrored below the
            // chord.
            DirectlyBoltedConnectorDrawingInfo temp = new DirectlyBoltedConnectorDrawingInfo(boltGroup3D,
                                                                                               -LowerGussetWorkingPointY,
                                                                                               LowerLeftBranchDirectlyBoltedLeH,
                                                                                               GetLowerLeftBranchDirectlyBoltedLevDrawingDims(),
                                                                                               LowerLeftBranchVerticalData().InPlaneDepth);
            return temp;
        }

        /// <summary>
        /// Middle lower package, built the same way as the lower left one from the middle lower
        /// branch inputs.
        /// </summary>
        private DirectlyBoltedConnectorDrawingInfo LowerDirectlyBoltedBoltGroup()
        {
            RBoltsGroup boltGroup3D = new RBoltsGroup(GetLowerBoltGroupInsertionPoint(),
                                                    LowerBranchDirectlyBoltedNcol,
                                                    LowerBranchDirectlyBoltedNrow,
                                                    LowerBranchDirectlyBoltedBolt.Diameter,
                                                    LowerBranchDirectlyBoltedSpaH,
                                                    LowerBranchDirectlyBoltedSpaV,
                                                    LowerGussetThickness + LowerBranchVerticalData().ConnectedThickness);

            // Example: a LowerGussetWorkingPointY of 80 is passed as −80, where an upper package
            // would pass 80.
            DirectlyBoltedConnectorDrawingInfo temp = new DirectlyBoltedConnectorDrawingInfo(boltGroup3D,
                                                                                               -LowerGussetWorkingPointY,
                                                                                               LowerBranchDirectlyBoltedLeH,
                                                                                               GetLowerBranchDirectlyBoltedLevDrawingDims(),
                                                                                               LowerBranchVerticalData().InPlaneDepth);
            return temp;
        }

        /// <summary>
        /// Lower right package. Its grip is LowerGussetThickness plus the lower right branch's
        /// connected thickness.
        /// </summary>
        private DirectlyBoltedConnectorDrawingInfo LowerRightDirectlyBoltedBoltGroup()
        {
            RBoltsGroup boltGroup3D = new RBoltsGroup(GetLowerRightBoltGroupInsertionPoint(),
                                                     LowerRightBranchDirectlyBoltedNcol,
                                                     LowerRightBranchDirectlyBoltedNrow,
                                                     LowerRightBranchDirectlyBoltedBolt.Diameter,
                                                     LowerRightBranchDirectlyBoltedSpaH,
                                                     LowerRightBranchDirectlyBoltedSpaV,
                                                     LowerGussetThickness + LowerRightBranchVerticalData().ConnectedThickness);

            // The same negated working point is used for all three lower packages, so the lower
            // bolt drawings share one vertical reference.
            DirectlyBoltedConnectorDrawingInfo temp = new DirectlyBoltedConnectorDrawingInfo(boltGroup3D,
                                                                                               -LowerGussetWorkingPointY,
                                                                                               LowerRightBranchDirectlyBoltedLeH,
                                                                                               GetLowerRightBranchDirectlyBoltedLevDrawingDims(),
                                                                                               LowerRightBranchVerticalData().InPlaneDepth);
            return temp;
        }

        #endregion

        #endregion

        #region ###DIRECTLY WELDED LOADS###

        /// <summary>
        /// Decides whether the welded outline is drawn mirrored. For an angle, this is an
        /// exclusive-or of "outstanding leg on beam side" and "long side over gusset": it is true
        /// when exactly one of the two holds. For a rectangular tube it is true only at a 90°
        /// rotation. All other shapes are never inverted.
        /// </summary>
        private bool InvertUpperRightDirectlyWeldedBranchPosition()
        {
            switch (UpperRightBranchSection.Shape)
            {
                case SectionShapes.L:
                    // && binds tighter than ||, so this reads as (!a && b) || (a && !b), which is
                    // a XOR of the two flags.
                    return !UpperRightBranchOSLonBeamSide && UpperRightBranchLongSideOverGusset || UpperRightBranchOSLonBeamSide && !UpperRightBranchLongSideOverGusset;
                case SectionShapes.T:
                    // For a T section only an exact BraceRotationAngle.Angle90 inverts the
                    // outline; every other rotation returns false.
                    return GetUpperRightBranchRotationAngle() == BraceRotationAngle.Angle90;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Middle upper flag. Its result is the last argument of UpperDirectlyWeldedFillets.
        /// </summary>
        private bool InvertUpperDirectlyWeldedBranchPosition()
        {
            switch (UpperBranchSection.Shape)
            {
                case SectionShapes.L:
                    // Example: OSL on beam side true and long side over gusset true give false;
                    // true with false gives true, as does false with true.
                    return !UpperBranchOSLonBeamSide && UpperBranchLongSideOverGusset || UpperBranchOSLonBeamSide && !UpperBranchLongSideOverGusset;
                case SectionShapes.T:
                    return GetUpperBranchRotationAngle() == BraceRotationAngle.Angle90;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Upper left flag with the same rules, consumed by UpperLeftDirectlyWeldedFillets.
        /// </summary>
        private bool InvertUpperLeftDirectlyWeldedBranchPosition()
        {
            switch (UpperLeftBranchSection.Shape)
            {
                case SectionShapes.L:
                    return !UpperLeftBranchOSLonBeamSide && UpperLeftBranchLongSideOverGusset || UpperLeftBranchOSLonBeamSide && !UpperLeftBranchLongSideOverGusset;
                case SectionShapes.T:
                    return GetUpperLeftBranchRotationAngle() == BraceRotationAngle.Angle90;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Lower left flag. The lower side uses exactly the same rules as the upper side, with no
        /// extra inversion.
        /// </summary>
        private bool InvertLowerLeftDirectlyWeldedBranchPosition()
        {
            switch (LowerLeftBranchSection.Shape)
            {
                case SectionShapes.L:
                    return !LowerLeftBranchOSLonBeamSide && LowerLeftBranchLongSideOverGusset || LowerLeftBranchOSLonBeamSide && !LowerLeftBranchLongSideOverGusset;
                case SectionShapes.T:
                    return GetLowerLeftBranchRotationAngle() == BraceRotationAngle.Angle90;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Middle lower flag, passed to LowerDirectlyWeldedFillets.
        /// </summary>
        private bool InvertLowerDirectlyWeldedBranchPosition()
        {
            switch (LowerBranchSection.Shape)
            {
                case SectionShapes.L:
                    return !LowerBranchOSLonBeamSide && LowerBranchLongSideOverGusset || LowerBranchOSLonBeamSide && !LowerBranchLongSideOverGusset;
                case SectionShapes.T:
                    return GetLowerBranchRotationAngle() == BraceRotationAngle.Angle90;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Lower right flag, passed to LowerRightDirectlyWeldedFillets.
        /// </summary>
        private bool InvertLowerRightDirectlyWeldedBranchPosition()
        {
            switch (LowerRightBranchSection.Shape)
            {
                case SectionShapes.L:
                    return !LowerRightBranchOSLonBeamSide && LowerRightBranchLongSideOverGusset || LowerRightBranchOSLonBeamSide && !LowerRightBranchLongSideOverGusset;
                case SectionShapes.T:
                    return GetLowerRightBranchRotationAngle() == BraceRotationAngle.Angle90;
                default:
                    return false;
            }
        }

        #region ##UPPER BRANCH DIRECTLY WELDED DRAWING INFO##

        /// <summary>
        /// Packs heel and toe weld lengths, the connected width, setback, weld size, the single or
        /// double side setting, gusset thickness and the signed working point Y for the fillet
        /// drawing. Lower branches pass the working point negated.
        /// </summary>
        private DirectlyWeldedFilletDrawingInfo UpperRightDirectlyWeldedFillets()
        {
            // The arguments run: offset, heel length, toe length, connected width, setback, weld
            // size, double side flag, gusset thickness, working point Y and invert flag. Many are
            // doubles passed by position, so swapping two of them would still compile and would
            // silently exchange the values.
            return new DirectlyWeldedFilletDrawingInfo(GetUpperRightBranchOffsetToWP(),
                                                       UpperRightBranchDirectlyWeldedHeelL,
                                                       UpperRightBranchDirectlyWeldedToeL,
                                                       GetUpperRightBranchFullWidthConnectedOverGusset(),
                                                       UpperRightDirectlyWeldedSetBack,
                                                       UpperRightBranchDirectlyWeldedWeldSize,
                                                       HasUpperRightBranchDoubleSideWelds(),
                                                       UpperGussetThickness,
                                                       UpperGussetWorkingPointY,
                                                       InvertUpperRightDirectlyWeldedBranchPosition());
        }

        /// <summary>
        /// Middle upper fillet package, with the same argument order, UpperGussetThickness and the
        /// working point unnegated.
        /// </summary>
        private DirectlyWeldedFilletDrawingInfo UpperDirectlyWeldedFillets()
        {
            return new DirectlyWeldedFilletDrawingInfo(GetUpperBranchOffsetToWP(),
                                                       UpperBranchDirectlyWeldedHeelL,
                                                       UpperBranchDirectlyWeldedToeL,
                                                       GetUpperBranchFullWidthConnectedOverGusset(),
                                                       UpperDirectlyWeldedSetBack,
                                                       UpperBranchDirectlyWeldedWeldSize,
                                                       HasUpperBranchDoubleSideWelds(),
                                                       UpperGussetThickness,
                                                       UpperGussetWorkingPointY,
                                                       InvertUpperDirectlyWeldedBranchPosition());
        }

        /// <summary>
        /// Upper left fillet package, built from the upper left heel, toe, width, setback and weld
        /// size.
        /// </summary>
        private DirectlyWeldedFilletDrawingInfo UpperLeftDirectlyWeldedFillets()
        {
            return new DirectlyWeldedFilletDrawingInfo(GetUpperLeftBranchOffsetToWP(),
                                                       UpperLeftBranchDirectlyWeldedHeelL,
                                                       UpperLeftBranchDirectlyWeldedToeL,
                                                       GetUpperLeftBranchFullWidthConnectedOverGusset(),
                                                       UpperLeftDirectlyWeldedSetBack,
                                                       UpperLeftBranchDirectlyWeldedWeldSize,
                                                       HasUpperLeftBranchDoubleSideWelds(),
                                                       UpperGussetThickness,
                                                       UpperGussetWorkingPointY,
                                                       InvertUpperLeftDirectlyWeldedBranchPosition());
        }

        #endregion

        #region ##LOWER BRANCH DIRECTLY WELDED DRAWING INFO

        /// <summary>
        /// Example: a LowerGussetWorkingPointY of 80 reaches the fillet drawing as −80, while
        /// LowerGussetThickness is passed unchanged.
        /// </summary>
        private DirectlyWeldedFilletDrawingInfo LowerLeftDirectlyWeldedFillets()
        {
            return new DirectlyWeldedFilletDrawingInfo(GetLowerLeftBranchOffsetToWP(),
                                                       LowerLeftBranchDirectlyWeldedHeelL,
                                                       LowerLeftBranchDirectlyWeldedToeL,
                                                       GetLowerLeftBranchFullWidthConnectedOverGusset(),
                                                       LowerLeftDirectlyWeldedSetBack,
                                                       LowerLeftBranchDirectlyWeldedWeldSize,
                                                       HasLowerLeftBranchDoubleSideWelds(),
                                                       LowerGussetThickness,
                                                       -LowerGussetWorkingPointY,
                                                       InvertLowerLeftDirectlyWeldedBranchPosition());
        }
        /// <summary>
        /// Middle lower fillet package, which shares the negated lower working point with the other
        /// lower fillets.
        /// </summary>
        private DirectlyWeldedFilletDrawingInfo LowerDirectlyWeldedFillets()
        {
            return new DirectlyWeldedFilletDrawingInfo(GetLowerBranchOffsetToWP(),
                                                       LowerBranchDirectlyWeldedHeelL,
                                                       LowerBranchDirectlyWeldedToeL,
                                                       GetLowerBranchFullWidthConnectedOverGusset(),
                                                       LowerDirectlyWeldedSetBack,
                                                       LowerBranchDirectlyWeldedWeldSize,
                                                       HasLowerBranchDoubleSideWelds(),
                                                       LowerGussetThickness,
                                                       -LowerGussetWorkingPointY,
                                                       InvertLowerDirectlyWeldedBranchPosition());
        }

        /// <summary>
        /// Lower right fillet package, with its mirror flag from
        /// InvertLowerRightDirectlyWeldedBranchPosition.
        /// </summary>
        private DirectlyWeldedFilletDrawingInfo LowerRightDirectlyWeldedFillets()
        {
            return new DirectlyWeldedFilletDrawingInfo(GetLowerRightBranchOffsetToWP(),
                                                       LowerRightBranchDirectlyWeldedHeelL,
                                                       LowerRightBranchDirectlyWeldedToeL,
                                                       GetLowerRightBranchFullWidthConnectedOverGusset(),
                                                       LowerRightDirectlyWeldedSetBack,
                                                       LowerRightBranchDirectlyWeldedWeldSize,
                                                       HasLowerRightBranchDoubleSideWelds(),
                                                       LowerGussetThickness,
                                                       -LowerGussetWorkingPointY,
                                                       InvertLowerRightDirectlyWeldedBranchPosition());
        }


        #endregion
        #endregion

        #region ###CLAW ANGLES CONNECTION###

        /// <summary>
        /// Calculates the insertion point for the top gusset bolts of the upper right branch
        /// </summary>
        private xyz GetUpperRightBranchClawAngleTopGussetBoltsInsertionPoint()
        {
            // The x origin is the branch total setback less its own setback, stepped back by the
            // bolted length over the gusset and forward by one end distance, so the first bolt row
            // sits LeH inside the start of the bolted length.
            double x = GetUpperRightBranchTotalSetback() - UpperRightBranchSetBack - GetBoltedLengthOverGusset(UpperRightBranchClawAnglesNrow,
                                                                                                               UpperRightBranchClawAnglesSpaH,
                                                                                                               UpperRightBranchClawAnglesLeH)
                                                        + UpperRightBranchClawAnglesLeH;
            // y starts at half the branch depth plus the claw angle's in-plane depth, then comes
            // back by LeV, so the bolt line sits one edge distance inside the outer edge of the
            // claw angle leg.
            double y = UpperRightBranchSection.Depth / 2.0 + GetUpperRightClawAngleInPlaneDepth() - UpperRightBranchClawAnglesLeV;
            // z is half the gusset thickness plus the claw angle thickness T, which places the
            // insertion point on the outer face of the angle lying against one face of the gusset.
            double z = UpperGussetThickness / 2.0 + UpperRightBranchClawAnglesSection.T;
            // Like the directly bolted insertion point, this point is returned without any
            // rotation or working point shift.
            return new xyz(x, y, z);

        }

        /// <summary>
        /// Calculates the insertion point for the top gusset bolts of the upper branch
        /// </summary>
        private xyz GetUpperBranchClawAngleTopGussetBoltsInsertionPoint()
        {
            // Example: a total setback of 300, a setback of 50, a bolted length over the gusset of
            // 150 and a LeH of 40 give x = 300 − 50 − 150 + 40 = 140. Here the bolted length pairs
            // the row count with SpaH and LeH, where the Lev dimension pairs it with SpaV and LeV.
            double x = GetUpperBranchTotalSetback() - UpperBranchSetBack - GetBoltedLengthOverGusset(UpperBranchClawAnglesNrow,
                                                                                                               UpperBranchClawAnglesSpaH,
                                                                                                               UpperBranchClawAnglesLeH)
                                                        + UpperBranchClawAnglesLeH;
            // Example: a depth of 200, a claw angle in-plane depth of 75 and a LeV of 30 give y =
            // 100 + 75 − 30 = 145.
            double y = UpperBranchSection.Depth / 2.0 + GetUpperClawAngleInPlaneDepth() - UpperBranchClawAnglesLeV;
            // Example: a gusset thickness of 10 and an angle thickness of 8 give z = 5 + 8 = 13.
            double z = UpperGussetThickness / 2.0 + UpperBranchClawAnglesSection.T;
            return new xyz(x, y, z);
        }

        /// <summary>
        /// Calculates the insertion point for the top gusset bolts of the upper left branch
        /// </summary>
        private xyz GetUpperLeftBranchClawAngleTopGussetBoltsInsertionPoint()
        {
            // Upper left version of the same three formulas, using the upper left setbacks, claw
            // angle pattern and section.
            double x = GetUpperLeftBranchTotalSetback() - UpperLeftBranchSetBack - GetBoltedLengthOverGusset(UpperLeftBranchClawAnglesNrow,
                                                                                                               UpperLeftBranchClawAnglesSpaH,
                                                                                                               UpperLeftBranchClawAnglesLeH)
                                                        + UpperLeftBranchClawAnglesLeH;
            double y = UpperLeftBranchSection.Depth / 2.0 + GetUpperLeftClawAngleInPlaneDepth() - UpperLeftBranchClawAnglesLeV;
            double z = UpperGussetThickness / 2.0 + UpperLeftBranchClawAnglesSection.T;
            return new xyz(x, y, z);
        }

        /// <summary>
        /// Calculates the insertion point for the top gusset bolts of the lower left branch
        /// </summary>
        private xyz GetLowerLeftBranchClawAngleTopGussetBoltsInsertionPoint()
        {
            // Lower claw angle points use the same formulas as the upper ones. The only
            // differences are LowerGussetThickness and the lower branch inputs, with no sign
            // change on any coordinate.
            double x = GetLowerLeftBranchTotalSetback() - LowerLeftBranchSetBack - GetBoltedLengthOverGusset(LowerLeftBranchClawAnglesNrow,
                                                                                                               LowerLeftBranchClawAnglesSpaH,
                                                                                                               LowerLeftBranchClawAnglesLeH)
                                                        + LowerLeftBranchClawAnglesLeH;
            // y adds half the branch depth as a positive value, exactly as the upper branches do.
            double y = LowerLeftBranchSection.Depth / 2.0 + GetLowerLeftClawAngleInPlaneDepth() - LowerLeftBranchClawAnglesLeV;
            double z = LowerGussetThickness / 2.0 + LowerLeftBranchClawAnglesSection.T;
            return new xyz(x, y, z);
        }

        /// <summary>
        /// Calculates the insertion point for the top gusset bolts of the lower branch
        /// </summary>
        private xyz GetLowerBranchClawAngleTopGussetBoltsInsertionPoint()
        {
            // Middle lower x, with the same construction: total setback less setback and bolted
            // length, plus one LeH.
            double x = GetLowerBranchTotalSetback() - LowerBranchSetBack - GetBoltedLengthOverGusset(LowerBranchClawAnglesNrow,
                                                                                                               LowerBranchClawAnglesSpaH,
                                                                                                               LowerBranchClawAnglesLeH)
                                                        + LowerBranchClawAnglesLeH;
            double y = LowerBranchSection.Depth / 2.0 + GetLowerClawAngleInPlaneDepth() - LowerBranchClawAnglesLeV;
            // z uses LowerGussetThickness, so a change to the lower gusset moves only the lower
            // claw angle bolts.
            double z = LowerGussetThickness / 2.0 + LowerBranchClawAnglesSection.T;
            return new xyz(x, y, z);
        }

        #endregion
        }
}
