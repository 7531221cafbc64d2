using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Geometry;
using MathExtensions.XYZ;
using System;
using System.Linq;

namespace ConnectionDesignFramework.Joint
{
    public partial class TrussGussetBranchesJoint: SteelFrameJoint
    {
        #region ELEMENTS RELATED TO THE BOLTED FASTENING OF THE BRANCH IN THE UPPER PART OF THE JOINT
        /// <summary>
        /// Returns the horizontal eccentricity of the lower right branch whose end is hollow circular or square bolted
        /// Ref: Prompt DI-2019-133
        /// </summary>
        /// <returns></returns>
        private double GetLowerRightBranchHollowHorizontalEccentricity()
            // EccYBraHSS
        {
            // The offset is measured from the gusset mid-plane, so every non-zero case adds half
            // the gusset thickness to the half-thickness of the part lying against the gusset.
            // With a 10 mm tee plate on a 12 mm gusset the result is 5 + 6 = 11.
            switch (LowerRightBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                    return LowerRightBranchDirectlyBoltedEndTeePlateThickness / 2 + LowerGussetThickness / 2;
                case HollowSectionEndConnectionType.Slotted:
                    return LowerRightBranchDirectlyBoltedEndPlateThickness / 2 + LowerGussetThickness / 2;
                // The fork and cover plate variants all return zero, so the branch axis stays on
                // the gusset mid-plane. Only the single-sided tee, slotted and flattened ends are
                // pushed sideways.
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    return 0;
                // For a flattened end the full wall thickness T is added, not half of it, because
                // both flattened walls lie on one face of the gusset. With T = 6 and a 12 mm
                // gusset the offset is 6 + 6 = 12.
                case HollowSectionEndConnectionType.Flattened:
                    return LowerRightBranchSection.T + LowerGussetThickness / 2;
                // An end type not listed here throws, so a new HollowSectionEndConnectionType
                // member has to be added to this switch before it is used.
                default: throw new System.ArgumentException();
            }
        }
        /// <summary>
        /// Retruns the horizontal eccentricity of the upper right angle branch
        /// Ref: APORTACIÓN EQUIPO CON DATOS - PROMPT
        /// </summary>
        /// <returns></returns>
        private double GetUpperRightAngleBranchHorizontalEccentricity()
        {
            // The sign follows whether the two flags agree. If the outstanding leg side and the
            // long-side-over-gusset flag are equal, the result is +t/2. If they differ, it is
            // -t/2. Two booleans always fall into one of these cases, so the final throw is never
            // reached.
            if ((UpperRightBranchOSLonBeamSide && UpperRightBranchLongSideOverGusset) ||
                (!UpperRightBranchOSLonBeamSide && !UpperRightBranchLongSideOverGusset))
            {
                return Convert.ToDouble(UpperGussetThickness / 2);
            }
            if (((!UpperRightBranchOSLonBeamSide && UpperRightBranchLongSideOverGusset) ||
                (UpperRightBranchOSLonBeamSide && !UpperRightBranchLongSideOverGusset)))
            {
                return Convert.ToDouble(-UpperGussetThickness / 2);
            }
            // The two branches above cover every combination of the two flags, so this line cannot
            // be reached with boolean inputs.
            throw new System.ArgumentException();
        }
        /// <summary>
        /// Returns the horizontal eccentricity of the upper angle branch
        /// </summary>
        /// <returns></returns>
        private double GetUpperAngleBranchHorizontalEccentricity()
        {
            // This follows the same sign rule as the upper right angle branch. Matching flags give
            // +UpperGussetThickness/2 and differing flags give the negative value.
            if ((UpperBranchOSLonBeamSide && UpperBranchLongSideOverGusset) ||
                (!UpperBranchOSLonBeamSide && !UpperBranchLongSideOverGusset))
            {
                return Convert.ToDouble(UpperGussetThickness / 2);
            }
            if ((!UpperBranchOSLonBeamSide && UpperBranchLongSideOverGusset) ||
                (UpperBranchOSLonBeamSide && !UpperBranchLongSideOverGusset))
            {
                return Convert.ToDouble(-UpperGussetThickness / 2);
            }
            throw new System.ArgumentException();
        }
        /// <summary>
        /// Retruns the horizontal eccentricity of the upper left angle branch
        /// Ref: APORTACIÓN EQUIPO CON DATOS - PROMPT
        /// </summary>
        /// <returns></returns>
        private double GetUpperLeftAngleBranchHorizontalEccentricity()
        {
            // This follows the same sign rule as the other upper angle branches and also uses the
            // upper gusset thickness.
            if ((UpperLeftBranchOSLonBeamSide && UpperLeftBranchLongSideOverGusset) ||
                (!UpperLeftBranchOSLonBeamSide && !UpperLeftBranchLongSideOverGusset))
            {
                return Convert.ToDouble(UpperGussetThickness / 2);
            }
            if (((!UpperLeftBranchOSLonBeamSide && UpperLeftBranchLongSideOverGusset) ||
                (UpperLeftBranchOSLonBeamSide && !UpperLeftBranchLongSideOverGusset)))
            {
                return Convert.ToDouble(-UpperGussetThickness / 2);
            }
            throw new System.ArgumentException();
        }
        #endregion
        #region ELEMENTS RELATED TO THE BOLTED FASTENING OF THE BRANCH IN THE LOWER PART OF THE JOINT
        /// <summary>
        /// Retruns the horizontal eccentricity of the lower left angle branch
        /// Ref: APORTACIÓN EQUIPO CON DATOS - PROMPT
        /// </summary>
        /// <returns></returns>
        private double GetLowerLeftAngleBranchHorizontalEccentricity()
        {
            // The lower angle branches use LowerGussetThickness. The sign rule is the same as for
            // the upper ones: matching flags give a positive offset and differing flags a negative
            // one.
            if ((LowerLeftBranchOSLonBeamSide && LowerLeftBranchLongSideOverGusset) ||
                (!LowerLeftBranchOSLonBeamSide && !LowerLeftBranchLongSideOverGusset))
            {
                return Convert.ToDouble(LowerGussetThickness / 2);
            }
            if (((!LowerLeftBranchOSLonBeamSide && LowerLeftBranchLongSideOverGusset) ||
                (LowerLeftBranchOSLonBeamSide && !LowerLeftBranchLongSideOverGusset)))
            {
                return Convert.ToDouble(-LowerGussetThickness / 2);
            }
            throw new System.ArgumentException();
        }
        /// <summary>
        /// Retruns the horizontal eccentricity of the lower angle branch
        /// Ref: APORTACIÓN EQUIPO CON DATOS - PROMPT
        /// </summary>
        /// <returns></returns>
        private double GetLowerAngleBranchHorizontalEccentricity()
        {
            // Matching flags give +LowerGussetThickness/2 and differing flags give the negative
            // value.
            if ((LowerBranchOSLonBeamSide && LowerBranchLongSideOverGusset) ||
                (!LowerBranchOSLonBeamSide && !LowerBranchLongSideOverGusset))
            {
                return Convert.ToDouble(LowerGussetThickness / 2);
            }
            if (((!LowerBranchOSLonBeamSide && LowerBranchLongSideOverGusset) ||
                (LowerBranchOSLonBeamSide && !LowerBranchLongSideOverGusset)))
            {
                return Convert.ToDouble(-LowerGussetThickness / 2);
            }
            throw new System.ArgumentException();
        }
        /// <summary>
        /// Retruns the horizontal eccentricity of the lower right angle branch
        /// Ref: APORTACIÓN EQUIPO CON DATOS - PROMPT
        /// </summary>
        /// <returns></returns>
        private double GetLowerRightAngleBranchHorizontalEccentricity()
        {
            // Matching flags give +LowerGussetThickness/2 and differing flags give the negative
            // value.
            if ((LowerRightBranchOSLonBeamSide && LowerRightBranchLongSideOverGusset) ||
                (!LowerRightBranchOSLonBeamSide && !LowerRightBranchLongSideOverGusset))
            {
                return Convert.ToDouble(LowerGussetThickness / 2);
            }
            if (((!LowerRightBranchOSLonBeamSide && LowerRightBranchLongSideOverGusset) ||
                (LowerRightBranchOSLonBeamSide && !LowerRightBranchLongSideOverGusset)))
            {
                return Convert.ToDouble(-LowerGussetThickness / 2);
            }
            throw new System.ArgumentException();
        }
        #endregion
        /// <summary>
        /// Returns the horizontal eccentricity of the upper right branch
        /// </summary>
        /// <returns></returns>
        private double GetUpperRightBranchHorizontalEccentricity()
        {
            // Directly bolted or welded branches take their offset from the section shape.
            // Hollow-bolted and tie-rod branches are handled after this block, and any other
            // connection falls through to zero.
            if (IsUpperRightBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C() || IsUpperRightBranchDirectlyWeldedToGusset())
            {
                //Branch static with L or T2L section
                if (UpperRightBranchSection.Shape == SectionShapes.L)
                {
                    // Angle sections delegate to the flag-based sign rule, so the result is ±t/2.
                    return GetUpperRightAngleBranchHorizontalEccentricity();
                }
                // Branch static with T data for chord and gusset
                if (UpperRightBranchSection.Shape == SectionShapes.T && UpperRightBranchRotation == BraceRotationAngle.Angle90)
                {
                    // A tee rotated 90° sits on the opposite face from the default case, which is
                    // why this returns the negative half thickness.
                    return Convert.ToDouble(-UpperGussetThickness / 2);
                }
                //Branch static with round HSS or square HSS
                if (IsHollowSectionBranch(UpperRightBranchSection.Shape))
                {
                    // Round and square hollow sections stay centred on the gusset.
                    return 0;
                }
                else
                {
                    // This is the default for other open shapes, and for tees not rotated 90°: the
                    // branch lies on the positive face of the gusset.
                    return Convert.ToDouble(UpperGussetThickness / 2);
                }
            }
            // Hollow-bolted branches take their offset from the end connection type, as in the
            // lower right hollow method.
            if (IsUpperRightBranchHollowBolted())
            {
                return GetUpperRightBranchHollowHorizontalEccentricity();
            }
            else if (IsUpperRightBranchTieRodBolted())
            {
                // A tie rod is offset so that one face of the rod lies on the gusset face. For d =
                // 20 and t = 12 the result is -10 + 6 = -4.
                return Convert.ToDouble(-UpperRightBranchSection.d / 2 + UpperGussetThickness / 2);
            }
            else
            {
                // Branches with claw angles or splice plates, or with no recognised connection,
                // are kept on the gusset mid-plane.
                return 0;
            }
        }
        /// <summary>
        /// Retruns the horizontal eccentricity of the upper angle branch
        /// </summary>
        /// <returns></returns>
        private double GetUpperBranchHorizontalEccentricity()
        {
            // This is the same decision order as the upper right branch: shape-based offsets for
            // direct bolting or welding, then hollow, then tie rod, then zero.
            if (IsUpperBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C() || IsUpperBranchDirectlyWeldedToGusset())
            {
                //Branch static with L or T2L section
                if (UpperBranchSection.Shape == SectionShapes.L)
                {
                    return GetUpperAngleBranchHorizontalEccentricity();
                }
                // Branch static with T data for chord and gusset
                if (UpperBranchSection.Shape == SectionShapes.T && UpperBranchRotation == BraceRotationAngle.Angle90)
                {
                    return Convert.ToDouble(-UpperGussetThickness / 2);
                }
                //Branch static with round HSS or square HSS
                if (IsHollowSectionBranch(UpperBranchSection.Shape))
                {
                    return 0;
                }
                else
                {
                    return Convert.ToDouble(UpperGussetThickness / 2);
                }
            }
            if (IsUpperBranchHollowBolted())
            {
                return GetUpperBranchHollowHorizontalEccentricity();
            }
            else if (IsUpperBranchTieRodBolted())
            {
                return Convert.ToDouble(-UpperBranchSection.d / 2 + UpperGussetThickness / 2);
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns the horizontal eccentricity of the upper left branch
        /// </summary>
        /// <returns></returns>
        private double GetUpperLeftBranchHorizontalEccentricity()
        {
            // This is the same decision order as the upper right branch, using the upper left
            // members and UpperGussetThickness.
            if (IsUpperLeftBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C() || IsUpperLeftBranchDirectlyWeldedToGusset())
            {
                //Branch static with L or T2L section
                if (UpperLeftBranchSection.Shape == SectionShapes.L)
                {
                    return GetUpperLeftAngleBranchHorizontalEccentricity();
                }
                // Branch static with T data for chord and gusset
                if (UpperLeftBranchSection.Shape == SectionShapes.T && UpperLeftBranchRotation == BraceRotationAngle.Angle90)
                {
                    return Convert.ToDouble(-UpperGussetThickness / 2);
                }
                //Branch static with round HSS or square HSS
                if (IsHollowSectionBranch(UpperLeftBranchSection.Shape))
                {
                    return 0;
                }
                else
                {
                    return Convert.ToDouble(UpperGussetThickness / 2);
                }
            }
            if (IsUpperLeftBranchHollowBolted())
            {
                return GetUpperLeftBranchHollowHorizontalEccentricity();
            }
            else if (IsUpperLeftBranchTieRodBolted())
            {
                return Convert.ToDouble(-UpperLeftBranchSection.d / 2 + UpperGussetThickness / 2);
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns the horizontal eccentricity of the lower left branch
        /// </summary>
        /// <returns></returns>
        private double GetLowerLeftBranchHorizontalEccentricity()
        {
            // This is the same decision order as the upper branches, but every offset uses
            // LowerGussetThickness.
            if (IsLowerLeftBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C() || IsLowerLeftBranchDirectlyWeldedToGusset())
            {
                //Branch static with L or T2L section
                if (LowerLeftBranchSection.Shape == SectionShapes.L)
                {
                    return GetLowerLeftAngleBranchHorizontalEccentricity();
                }
                // Branch static with T data for chord and gusset
                if (LowerLeftBranchSection.Shape == SectionShapes.T && LowerLeftBranchRotation == BraceRotationAngle.Angle90)
                {
                    // A tee rotated 90° lies on the negative face of the lower gusset.
                    return Convert.ToDouble(-LowerGussetThickness / 2);
                }
                //Branch static with round HSS or square HSS
                if (IsHollowSectionBranch(LowerLeftBranchSection.Shape))
                {
                    return 0;
                }
                else
                {
                    return Convert.ToDouble(LowerGussetThickness / 2);
                }
            }
            if (IsLowerLeftBranchHollowBolted())
            {
                return GetLowerLeftBranchHollowHorizontalEccentricity();
            }
            else if (IsLowerLeftBranchTieRodBolted())
            {
                // For a tie rod, -d/2 + t/2 puts the rod face on the gusset face. For d = 24 and t
                // = 10 this gives -7.
                return Convert.ToDouble(-LowerLeftBranchSection.d / 2 + LowerGussetThickness / 2);
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns the horizontal eccentricity of the lower branch
        /// </summary>
        /// <returns></returns>
        private double GetLowerBranchHorizontalEccentricity()
        {
            // This is the same decision order as the other lower branches, using
            // LowerGussetThickness.
            if (IsLowerBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C() || IsLowerBranchDirectlyWeldedToGusset())
            {
                //Branch static with L or T2L section
                if (LowerBranchSection.Shape == SectionShapes.L)
                {
                    return GetLowerAngleBranchHorizontalEccentricity();
                }
                // Branch static with T data for chord and gusset
                if (LowerBranchSection.Shape == SectionShapes.T && LowerBranchRotation == BraceRotationAngle.Angle90)
                {
                    return Convert.ToDouble(-LowerGussetThickness / 2);
                }
                //Branch static with round HSS or square HSS
                if (IsHollowSectionBranch(LowerBranchSection.Shape))
                {
                    return 0;
                }
                else
                {
                    return Convert.ToDouble(LowerGussetThickness / 2);
                }
            }
            if (IsLowerBranchHollowBolted())
            {
                return GetLowerBranchHollowHorizontalEccentricity();
            }
            else if (IsLowerBranchTieRodBolted())
            {
                return Convert.ToDouble(-LowerBranchSection.d / 2 + LowerGussetThickness / 2);
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns the horizontal eccentricity of the lower right branch
        /// </summary>
        /// <returns></returns>
        private double GetLowerRightBranchHorizontalEccentricity()
        {
            // This is the same decision order as the other lower branches. The hollow case goes to
            // the switch on the end connection type at the top of this file.
            if (IsLowerRightBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C() || IsLowerRightBranchDirectlyWeldedToGusset())
            {
                //Branch static with L or T2L section
                if (LowerRightBranchSection.Shape == SectionShapes.L)
                {
                    return GetLowerRightAngleBranchHorizontalEccentricity();
                }
                // Branch static with T data for chord and gusset
                if (LowerRightBranchSection.Shape == SectionShapes.T && LowerRightBranchRotation == BraceRotationAngle.Angle90)
                {
                    return Convert.ToDouble(-LowerGussetThickness / 2);
                }
                //Branch static with round HSS or square HSS
                if (IsHollowSectionBranch(LowerRightBranchSection.Shape))
                {
                    return 0;
                }
                else
                {
                    return Convert.ToDouble(LowerGussetThickness / 2);
                }
            }
            if (IsLowerRightBranchHollowBolted())
            {
                return GetLowerRightBranchHollowHorizontalEccentricity();
            }
            else if (IsLowerRightBranchTieRodBolted())
            {
                return Convert.ToDouble(-LowerRightBranchSection.d / 2 + LowerGussetThickness / 2);
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// This builds the drawing geometry for one branch. The eccentricity, setback, offsets and
        /// connected length all come from the upper right members, and the upper gusset thickness
        /// is used for the back-to-back gap.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.Geometry.GeometryVerticalBranch UpperRightBranchGeometry(double branchLength)
        {
            // Upper branches pass UpperGussetWorkingPointY unchanged, while lower branches pass
            // the negated lower working point. A branch moved between upper and lower therefore
            // needs its sign changed as well.
            SteelFrameConnectionElements.Drawing.Geometry.GeometryVerticalBranch newBranchGeometry =
                new SteelFrameConnectionElements.Drawing.Geometry.GeometryVerticalBranch(
                    UpperRightBranchVerticalData(),
                    branchLength,
                    GetUpperRightBranchHorizontalEccentricity(),
                    TrussBranchPosition.UpperRight,
                    UpperRightBranchGussetPlateL1,
                    UpperRightBranchGussetPlateL2,
                    GetUpperRightBranchTotalSetback(),
                    GetUpperRightOffsetToOrigin(),
                    GetUpperRightBranchGussetAxisIntersection(),
                    BranchDoubleSectionBackToBackSeparation(UpperRightBranchSection.Shape, UpperGussetThickness),
                    UpperGussetWorkingPointY,
                    IsUpperRightBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C(),
                    GetUpperRightConnectedLengthOverGusset());

            // Flattened data is assigned only when the branch is hollow bolted and its end is
            // flattened. Every other branch keeps the geometry exactly as the constructor built
            // it.
            if (IsUpperRightBranchHollowBolted() && IsHollowBoltedFlattened(UpperRightBranchDirectlyBoltedEndConnectionType))
            {
                //Branch data: Branch bolted to a supporting member with rounded Hollow section with a ClawAngle lower than branch
                newBranchGeometry.AssignRoundHSSFlattenedData(GetUpperRightBranchHollowAttachedConnectionLength(),
                    UpperRightBranchDirectlyBoltedFlattenedEndClearance);

            }
            return newBranchGeometry;
        }
        /// <summary>
        /// This overload draws the branch at the shared default drawing length.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.Geometry.GeometryVerticalBranch UpperRightBranchGeometry()
        {
            return UpperRightBranchGeometry(GetBranchDrawingLength());
        }
        /// <summary>
        /// This mirrors UpperRightBranchGeometry using the upper branch members.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.Geometry.GeometryVerticalBranch UpperBranchGeometry(double branchLength)
        {
            SteelFrameConnectionElements.Drawing.Geometry.GeometryVerticalBranch newBranchGeometry =
                new SteelFrameConnectionElements.Drawing.Geometry.GeometryVerticalBranch(
                    UpperBranchVerticalData(),
                    branchLength,
                    GetUpperBranchHorizontalEccentricity(),
                    TrussBranchPosition.Upper,
                    UpperBranchGussetPlateL1,
                    UpperBranchGussetPlateL2,
                    GetUpperBranchTotalSetback(),
                    GetUpperOffsetToOrigin(),
                    GetUpperBranchGussetAxisIntersection(),
                    BranchDoubleSectionBackToBackSeparation(UpperBranchSection.Shape, UpperGussetThickness),
                    UpperGussetWorkingPointY,
                    IsUpperBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C(),
                    GetUpperConnectedLengthOverGusset());

            if (IsUpperBranchHollowBolted() && IsHollowBoltedFlattened(UpperBranchDirectlyBoltedEndConnectionType))
            {
                //Branch data: Branch bolted to a supporting member with rounded Hollow section with a ClawAngle lower than branch
                newBranchGeometry.AssignRoundHSSFlattenedData(GetUpperBranchHollowAttachedConnectionLength(),
                    UpperBranchDirectlyBoltedFlattenedEndClearance);

            }
            return newBranchGeometry;
        }
        private SteelFrameConnectionElements.Drawing.Geometry.GeometryVerticalBranch UpperBranchGeometry()
        {
            return UpperBranchGeometry(GetBranchDrawingLength());
        }
        /// <summary>
        /// This mirrors UpperRightBranchGeometry using the upper left branch members.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.Geometry.GeometryVerticalBranch UpperLeftBranchGeometry(double branchLength)
        {
            SteelFrameConnectionElements.Drawing.Geometry.GeometryVerticalBranch newBranchGeometry =
                new SteelFrameConnectionElements.Drawing.Geometry.GeometryVerticalBranch(
                    UpperLeftBranchVerticalData(),
                    branchLength,
                    GetUpperLeftBranchHorizontalEccentricity(),
                    TrussBranchPosition.UpperLeft,
                    UpperLeftBranchGussetPlateL1,
                    UpperLeftBranchGussetPlateL2,
                    GetUpperLeftBranchTotalSetback(),
                    GetUpperLeftOffsetToOrigin(),
                    GetUpperLeftBranchGussetAxisIntersection(),
                    BranchDoubleSectionBackToBackSeparation(UpperLeftBranchSection.Shape, UpperGussetThickness),
                    UpperGussetWorkingPointY,
                    IsUpperLeftBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C(),
                    GetUpperLeftConnectedLengthOverGusset());

            if (IsUpperLeftBranchHollowBolted() && IsHollowBoltedFlattened(UpperLeftBranchDirectlyBoltedEndConnectionType))
            {
                //Branch data: Branch bolted to a supporting member with rounded Hollow section with a ClawAngle lower than branch
                newBranchGeometry.AssignRoundHSSFlattenedData(GetUpperLeftBranchHollowAttachedConnectionLength(),
                    UpperLeftBranchDirectlyBoltedFlattenedEndClearance);

            }
            return newBranchGeometry;
        }
        private SteelFrameConnectionElements.Drawing.Geometry.GeometryVerticalBranch UpperLeftBranchGeometry()
        {
            return UpperLeftBranchGeometry(GetBranchDrawingLength());
        }
        /// <summary>
        /// Lower branches use the lower gusset thickness and a negated working point Y, because
        /// they are drawn below the chord.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.Geometry.GeometryVerticalBranch LowerLeftBranchGeometry(double branchLength)
        {
            SteelFrameConnectionElements.Drawing.Geometry.GeometryVerticalBranch newBranchGeometry =
                new SteelFrameConnectionElements.Drawing.Geometry.GeometryVerticalBranch(
                    LowerLeftBranchVerticalData(),
                    branchLength,
                    GetLowerLeftBranchHorizontalEccentricity(),
                    TrussBranchPosition.LowerLeft,
                    LowerLeftBranchGussetPlateL1,
                    LowerLeftBranchGussetPlateL2,
                    GetLowerLeftBranchTotalSetback(),
                    GetLowerLeftOffsetToOrigin(),
                    GetLowerLeftBranchGussetAxisIntersection(),
                    BranchDoubleSectionBackToBackSeparation(LowerLeftBranchSection.Shape, LowerGussetThickness),
                    -LowerGussetWorkingPointY,
                    IsLowerLeftBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C(),
                    GetLowerLeftConnectedLengthOverGusset());

            if (IsLowerLeftBranchHollowBolted() && IsHollowBoltedFlattened(LowerLeftBranchDirectlyBoltedEndConnectionType))
            {
                //Branch data: Branch bolted to a supporting member with rounded Hollow section with a ClawAngle lower than branch
                newBranchGeometry.AssignRoundHSSFlattenedData(GetLowerLeftBranchHollowAttachedConnectionLength(),
                    LowerLeftBranchDirectlyBoltedFlattenedEndClearance);

            }

            return newBranchGeometry;
        }
        private SteelFrameConnectionElements.Drawing.Geometry.GeometryVerticalBranch LowerLeftBranchGeometry()
        {
            return LowerLeftBranchGeometry(GetBranchDrawingLength());
        }
        /// <summary>
        /// This mirrors LowerLeftBranchGeometry using the lower branch members.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.Geometry.GeometryVerticalBranch LowerBranchGeometry(double branchLength)
        {
            SteelFrameConnectionElements.Drawing.Geometry.GeometryVerticalBranch newBranchGeometry =
                new SteelFrameConnectionElements.Drawing.Geometry.GeometryVerticalBranch(
                    LowerBranchVerticalData(),
                    branchLength,
                    GetLowerBranchHorizontalEccentricity(),
                    TrussBranchPosition.Lower,
                    LowerBranchGussetPlateL1,
                    LowerBranchGussetPlateL2,
                    GetLowerBranchTotalSetback(),
                    GetLowerOffsetToOrigin(),
                    GetLowerBranchGussetAxisIntersection(),
                    BranchDoubleSectionBackToBackSeparation(LowerBranchSection.Shape, LowerGussetThickness),
                    -LowerGussetWorkingPointY,
                    IsLowerBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C(),
                    GetLowerConnectedLengthOverGusset());

            if (IsLowerBranchHollowBolted() && IsHollowBoltedFlattened(LowerBranchDirectlyBoltedEndConnectionType))
            {
                //Branch data: Branch bolted to a supporting member with rounded Hollow section with a ClawAngle lower than branch
                newBranchGeometry.AssignRoundHSSFlattenedData(GetLowerBranchHollowAttachedConnectionLength(),
                    LowerBranchDirectlyBoltedFlattenedEndClearance);

            }

            return newBranchGeometry;
        }
        private SteelFrameConnectionElements.Drawing.Geometry.GeometryVerticalBranch LowerBranchGeometry()
        {
            return LowerBranchGeometry(GetBranchDrawingLength());
        }
        /// <summary>
        /// This mirrors LowerLeftBranchGeometry using the lower right branch members.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.Geometry.GeometryVerticalBranch LowerRightBranchGeometry(double branchLength)
        {
            SteelFrameConnectionElements.Drawing.Geometry.GeometryVerticalBranch newBranchGeometry =
                new SteelFrameConnectionElements.Drawing.Geometry.GeometryVerticalBranch(
                    LowerRightBranchVerticalData(),
                    branchLength,
                    GetLowerRightBranchHorizontalEccentricity(),
                    TrussBranchPosition.LowerRight,
                    LowerRightBranchGussetPlateL1,
                    LowerRightBranchGussetPlateL2,
                    GetLowerRightBranchTotalSetback(),
                    GetLowerRightOffsetToOrigin(),
                    GetLowerRightBranchGussetAxisIntersection(),
                    BranchDoubleSectionBackToBackSeparation(LowerRightBranchSection.Shape, LowerGussetThickness),
                    -LowerGussetWorkingPointY,
                    IsLowerRightBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C(),
                    GetLowerRightConnectedLengthOverGusset());

            if (IsLowerRightBranchHollowBolted() && IsHollowBoltedFlattened(LowerRightBranchDirectlyBoltedEndConnectionType))
            {
                //Branch data: Branch bolted to a supporting member with rounded Hollow section with a ClawAngle lower than branch
                newBranchGeometry.AssignRoundHSSFlattenedData(GetLowerRightBranchHollowAttachedConnectionLength(),
                    LowerRightBranchDirectlyBoltedFlattenedEndClearance);

            }

            return newBranchGeometry;
        }
        private SteelFrameConnectionElements.Drawing.Geometry.GeometryVerticalBranch LowerRightBranchGeometry()
        {
            return LowerRightBranchGeometry(GetBranchDrawingLength());
        }
        /// <summary>
        /// Retruns the parameter required to draw the chord
        /// </summary>
        /// <returns></returns>
        private RDrawingSupportData CreateChordDataToDraw()
        {
            // set eccentricity
            double eccY1 = 0;
            // set rotation
            double rotation1 = ChordSectionRotated ? 90 : 0; // if the soporting member is flipped, the geometry rotates
            // A tee chord ignores ChordSectionRotated: its rotation is forced to 0 and it is
            // shifted by half its depth in Y. For d = 200 the Y eccentricity is 100.
            if (ChordSection.Shape == SectionShapes.T)
            {
                eccY1 = ChordSection.d / 2;
                rotation1 = 0;
            }
            // Only the third component, the Y offset, is set here.
            REccentricity eccentricity1 = new REccentricity(0, 0, eccY1);

            return new RDrawingSupportData(ChordSection, eccentricity1, GetChordLength(), 0, rotation1, 0, PlateDirection.NotConsidered, SupportingMemberFlangePosition);
        }
        /// <summary>
        /// Only the branches that exist are added, each tagged with its own position. Branches are
        /// added in the order upper right, upper, upper left, lower left, lower, lower right.
        /// </summary>
        private void AssignGeometryLimitsParamters(TrussGussetBranchesGeometryLimits geometry)
        {
            if (HasUpperRightBranch)
            {
                geometry.AddBranch(UpperRightBranchGeometry(), TrussBranchPosition.UpperRight);
            }
            if (HasUpperBranch)
            {
                geometry.AddBranch(UpperBranchGeometry(), TrussBranchPosition.Upper);
            }
            if (HasUpperLeftBranch)
            {
                geometry.AddBranch(UpperLeftBranchGeometry(), TrussBranchPosition.UpperLeft);
            }
            if (HasLowerLeftBranch)
            {
                geometry.AddBranch(LowerLeftBranchGeometry(), TrussBranchPosition.LowerLeft);
            }
            if (HasLowerBranch)
            {
                geometry.AddBranch(LowerBranchGeometry(), TrussBranchPosition.Lower);
            }
            if (HasLowerRightBranch)
            {
                geometry.AddBranch(LowerRightBranchGeometry(), TrussBranchPosition.LowerRight);
            }
        }
        /// <summary>
        /// Returns the value of maximum height in y direction of all the parts beloging to the joint including the chord support member.
        /// </summary>
        /// <returns></returns>
        private double GetChordUpperLimit()
        {
            // The upper limit is returned as the upper connector beam weld size alone, with no
            // chord depth added.
            return UpperConnectorBeamDirectlyWeldedBeamWeldSize;
        }
        /// <summary>
        /// Returns the value of minimum height in y direction of all the parts beloging to the joint including the chord support member.
        /// </summary>
        /// <returns></returns>
        private double GetChordLowerLimit()
        {
            // The lower limit is returned as the lower connector beam weld size alone, with no
            // chord depth added.
            return LowerConnectorBeamDirectlyWeldedBeamWeldSize;
        }
        /// <summary>
        /// Returns the main corners plus the mid point between them that represent the border of the upper gusset.
        /// </summary>
        /// <returns>Array of 4 or 8 coordinates</returns>
        private xyz[] GetUpperGussetBorderCoordinates()
        {
            // Callers must first check HasUpperGusset, because calling this without an upper
            // gusset throws InvalidOperationException.
            if (!HasUpperGusset)
            {
                throw new System.InvalidOperationException();
            }
            xyz[] points;
            // The manual and automatic methods each fill the points array. Any other
            // GussetDimensionCalculationMethod value throws.
            switch (ManualGeometry)
            {
                case GussetDimensionCalculationMethod.Manual:
                    {
                        CalculateManualGeometryUpperGussetCoordinates(
                            out points);
                        return points;
                    }
                case GussetDimensionCalculationMethod.Automatic:
                    {
                        CalculateAutomaticGeometryUpperGussetCoordinates(
                            out points);
                        return points;
                    }
                default: throw new System.ArgumentException();
            }
        }
        /// <summary>
        /// Returns the main corners plus the mid point between them that represent the border of the lower gusset.
        /// </summary>
        /// <returns>Array of 4 or 8 coordinates</returns>
        private xyz[] GetLowerGussetBorderCoordinates()
        {
            // Callers must first check HasLowerGusset, because calling this without a lower gusset
            // throws InvalidOperationException.
            if (!HasLowerGusset)
            {
                throw new System.InvalidOperationException();
            }
            xyz[] points;
            switch (ManualGeometry)
            {
                case GussetDimensionCalculationMethod.Manual:
                    {
                        CalculateManualGeometryLowerGussetCoordinates(
                            out points);
                        return points;
                    }
                case GussetDimensionCalculationMethod.Automatic:
                    {
                        CalculateAutomaticGeometryLowerGussetCoordinates(
                            out points);
                        return points;
                    }
                default: throw new System.ArgumentException();
            }
        }
        /// <summary>
        /// Returns true if the upper right branch is bolted to the gusset (either directly or with claw angles or splice plates).
        /// </summary>
        /// <returns></returns>
        private bool IsUpperRightBranchBoltedToGusset()
        {
            // This is true for any of the four bolted styles: claw angle or splice plate, hollow,
            // tie rod, or direct bolting. Welded branches are false.
            return IsUpperRightBranchWithClawOrSplicePlate() || IsUpperRightBranchHollowBolted() ||
                IsUpperRightBranchTieRodBolted() || IsUpperRightBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C();
        }
        /// <summary>
        /// Returns true if the upper branch is bolted to the gusset (either directly or with claw angles or splice plates).
        /// </summary>
        /// <returns></returns>
        private bool IsUpperBranchBoltedToGusset()
        {
            return IsUpperBranchWithClawOrSplicePlate() || IsUpperBranchHollowBolted() ||
                IsUpperBranchTieRodBolted() || IsUpperBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C();
        }
        /// <summary>
        /// Returns true if the upper left branch is bolted to the gusset (either directly or with claw angles or splice plates).
        /// </summary>
        /// <returns></returns>
        private bool IsUpperLeftBranchBoltedToGusset()
        {
            return IsUpperLeftBranchWithClawOrSplicePlate() || IsUpperLeftBranchHollowBolted() ||
                IsUpperLeftBranchTieRodBolted() || IsUpperLeftBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C();
        }
        /// <summary>
        /// Returns true if the lower left branch is bolted to the gusset (either directly or with claw angles or splice plates).
        /// </summary>
        /// <returns></returns>
        private bool IsLowerLeftBranchBoltedToGusset()
        {
            return IsLowerLeftBranchWithClawOrSplicePlate() || IsLowerLeftBranchHollowBolted() ||
                IsLowerLeftBranchTieRodBolted() || IsLowerLeftBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C();
        }
        /// <summary>
        /// Returns true if the lower branch is bolted to the gusset (either directly or with claw angles or splice plates)
        /// </summary>
        /// <returns></returns>
        private bool IsLowerBranchBoltedToGusset()
        {
            return IsLowerBranchWithClawOrSplicePlate() || IsLowerBranchHollowBolted() ||
                IsLowerBranchTieRodBolted() || IsLowerBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C();
        }
        /// <summary>
        /// Returns true if the lower right branch is bolted to the gusset (either directly or with claw angles or splice plates)
        /// </summary>
        /// <returns></returns>
        private bool IsLowerRightBranchBoltedToGusset()
        {
            return IsLowerRightBranchWithClawOrSplicePlate() || IsLowerRightBranchHollowBolted() ||
                IsLowerRightBranchTieRodBolted() || IsLowerRightBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C();
        }
        /// <summary>
        /// Returns the fastened line lenght in direction towards chord/support member for
        /// the corresponding branch side, based on which bolt line is closer to the gusset.
        /// </summary>
        /// <returns></returns>
        private double GetUpperRightBranchBoltedFastenedLengthChordSide()
        {
            // 1. closer to the chord than to the gusset
            if (UpperRightBranchIorTWithConnectorNearGussetInsideEdge())
            {
                // BoltedFastenedLength of the view connector 
                if (UpperRightBranchWithAngles)
                {
                    // Claw angles use their row count with SpaH, while splice plates and direct
                    // bolting use their column count.
                    return GetDirectlyBoltedLength(UpperRightBranchClawAnglesNrow, UpperRightBranchClawAnglesSpaH);
                }
                else if (UpperRightBranchWithPlates)
                {
                    return GetDirectlyBoltedLength(UpperRightBranchSplicePlatesNcol, UpperRightBranchSplicePlatesSpaH);
                }
                else
                {
                    throw new System.ArgumentException();
                }
            }
            // 2. closer to the gusset, T, either T1 or T2 but not I
            else if (UpperRightBranchTWithConnectorNearGussetOutsideEdge())
            {
                // BoltedFastenedLength of the ... 
                if (UpperRightBranchWithPlates)
                {
                    return GetDirectlyBoltedLength(UpperRightBranchSplicePlatesNcol, UpperRightBranchSplicePlatesSpaH);
                }
                else if (UpperRightBranchWithAngles)
                {
                    return GetDirectlyBoltedLength(UpperRightBranchClawAnglesNrow, UpperRightBranchClawAnglesSpaH);
                }
                else
                {
                    throw new System.ArgumentException();
                }
            }
            // 3. TieRod or Tube
            else if (IsUpperRightBranchHollowBolted() || IsUpperRightBranchTieRodBolted() ||
                IsUpperRightBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
            {
                return GetDirectlyBoltedLength(UpperRightBranchDirectlyBoltedNcol, UpperRightBranchDirectlyBoltedSpaH);
            }
            // 4. you never get here
            else
            {
                // This is reached when the branch is not bolted by any of the recognised styles,
                // for example when it is welded. Callers should check
                // IsUpperRightBranchBoltedToGusset first.
                throw new System.ArgumentException();
            }
        }
        /// <summary>
        /// Returns the fastened line lenght in direction away from chord/support member for
        /// the corresponding branch side, based on which bolt line is further to the gusset.
        /// </summary>
        /// <returns></returns>
        private double GetUpperRightBranchBoltedFastenedLengthOutside()
        {
            // 1. confirm is it has clamps or splices
            if (IsUpperRightBranchWithClawOrSplicePlate())
            {
                // 2a. IsI
                if ((IsBranchIWithClawAngleOrSPlicePlate(UpperRightBranchSection.Shape)) ||
                    (IsBranchTWithClawAngleOrSPlicePlate(UpperRightBranchSection.Shape, GetUpperRightBranchRotationAngle()) && IsUpperRightBranchIsTeeWithClawAngleOutsideGusset()))
                {
                    // 3a. BoltedFastenedLength of the ... 
                    if (UpperRightBranchWithAngles)
                    {
                        return GetDirectlyBoltedLength(UpperRightBranchClawAnglesNrow, UpperRightBranchClawAnglesSpaH);
                    }
                    else if (UpperRightBranchWithPlates)
                    {
                        return GetDirectlyBoltedLength(UpperRightBranchSplicePlatesNcol, UpperRightBranchSplicePlatesSpaH);
                    }
                    else
                    {
                        throw new System.ArgumentException();
                    }
                }
                // 2b. IsT and the claw angles are inside the gusset plate
                else if (IsBranchTWithClawAngleOrSPlicePlate(UpperRightBranchSection.Shape, GetUpperRightBranchRotationAngle()) && IsUpperRightBranchIsTeeWithClawAngleInsideGusset())
                {
                    // 3. BoltedFastenedLength of the ... 
                    if (UpperRightBranchWithPlates)
                    {
                        return GetDirectlyBoltedLength(UpperRightBranchSplicePlatesNcol, UpperRightBranchSplicePlatesSpaH);
                    }
                    else if (UpperRightBranchWithAngles)
                    {
                        return GetDirectlyBoltedLength(UpperRightBranchClawAnglesNrow, UpperRightBranchClawAnglesSpaH);
                    }
                    else
                    {
                        throw new System.ArgumentException();
                    }
                }
                else
                {
                    throw new System.ArgumentException();
                }
            }
            // 4. TieRod or Tube
            else if (IsUpperRightBranchHollowBolted() || IsUpperRightBranchTieRodBolted() || IsUpperRightBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
            {
                return GetDirectlyBoltedLength(UpperRightBranchDirectlyBoltedNcol, UpperRightBranchDirectlyBoltedSpaH);
            }
            // 5. you never get here
            else
            {
                throw new System.ArgumentException();
            }
        }
        /// <summary>
        /// Returns the fastened line lenght in direction towards chord/support member for
        /// the corresponding branch side, based on which bolt line is closer to the gusset.
        /// </summary>
        /// <returns></returns>
        private double GetUpperBranchBoltedFastenedLengthChordSide()
        {
            // 1. closer to the chord than to the gusset
            if (UpperBranchIorTWithConnectorNearGussetInsideEdge())
            {
                // BoltedFastenedLength of the view connector 
                if (UpperBranchWithAngles)
                {
                    return GetDirectlyBoltedLength(UpperBranchClawAnglesNrow, UpperBranchClawAnglesSpaH);
                }
                else if (UpperBranchWithPlates)
                {
                    return GetDirectlyBoltedLength(UpperBranchSplicePlatesNcol, UpperBranchSplicePlatesSpaH);
                }
                else
                {
                    throw new System.ArgumentException();
                }
            }
            // 2. closer to the gusset, T, either T1 or T2 but not I
            else if (UpperBranchTWithConnectorNearGussetOutsideEdge())
            {
                // BoltedFastenedLength of the ... 
                if (UpperBranchWithPlates)
                {
                    return GetDirectlyBoltedLength(UpperBranchSplicePlatesNcol, UpperBranchSplicePlatesSpaH);
                }
                else if (UpperBranchWithAngles)
                {
                    return GetDirectlyBoltedLength(UpperBranchClawAnglesNrow, UpperBranchClawAnglesSpaH);
                }
                else
                {
                    throw new System.ArgumentException();
                }
            }
            // 3. TieRod or Tube
            else if (IsUpperBranchHollowBolted() || IsUpperBranchTieRodBolted() ||
                IsUpperBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
            {
                return GetDirectlyBoltedLength(UpperBranchDirectlyBoltedNcol, UpperBranchDirectlyBoltedSpaH);
            }
            // 4. you never get here
            else
            {
                throw new System.ArgumentException();
            }
        }
    }
}
