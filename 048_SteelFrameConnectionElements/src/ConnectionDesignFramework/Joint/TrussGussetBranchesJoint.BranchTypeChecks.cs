using MathExtensions.XYZ;
using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using static ConnectionDesignFramework.Database.SectionShapes;
using static SteelFrameConnectionElements.BraceConnectorType;
using static SteelFrameConnectionElements.BraceRotationAngle;
using static SteelFrameConnectionElements.ConnectionTypes;
using static SteelFrameConnectionElements.HollowSectionEndConnectionType;
using static SteelFrameConnectionElements.TrussBranchPosition;


namespace ConnectionDesignFramework.Joint
{
    // Partial class that contains all methods to evaluate all possible inputs
    // of the truss gusset branches plate joint

    public partial class TrussGussetBranchesJoint : SteelFrameJoint
    {
        /// <summary>
        /// Gets the relative location of the section end connection
        /// (fork of end tee) in the bolt group of the lower left
        /// branch bolted with cover plates.
        /// </summary>
        /// <returns></returns>
        private xyz GetLowerLeftCoverPlateBoltGroupInsertionPoint()
        {
            // The bolt group starts past the branch end: offset to the working point, plus the
            // cover plate extra length, plus one edge distance LeH. Y is minus half the bolt group
            // length, so the group is centred on the branch axis. For example, 3 rows at 80
            // spacing span 160, so Y = -80.
            return new xyz
                (
                GetLowerLeftBranchOffsetToWP()
                    + GetLowerLeftBranchCoverPlateExtraLength()
                    + LowerLeftBranchDirectlyBoltedLeH,
                -GetDirectlyBoltedLength(
                    LowerLeftBranchDirectlyBoltedNrow,
                    LowerLeftBranchDirectlyBoltedSpaV) / 2,
                GetLowerLeftHollowSectionConnectorBoltInsertionZ()
                );
        }

        /// <summary>
        /// Gets the relative location of the section end connection
        /// (fork of end tee) in the bolt group of the lower branch
        /// bolted with cover plates.
        /// </summary>
        /// <returns></returns>
        private xyz GetLowerCoverPlateBoltGroupInsertionPoint()
        {
            // Same layout as the lower left branch. X runs from the working point offset through
            // the cover plate extra length and LeH, and Y is minus half of (Nrow - 1) * SpaV,
            // which centres the group on the branch axis.
            return new xyz
                (
                GetLowerBranchOffsetToWP() + GetLowerBranchCoverPlateExtraLength()
                    + LowerBranchDirectlyBoltedLeH,
                -GetDirectlyBoltedLength(
                    LowerBranchDirectlyBoltedNrow, LowerBranchDirectlyBoltedSpaV) / 2,
                GetLowerHollowSectionConnectorBoltInsertionZ()
                );
        }

        /// <summary>
        /// Gets the relative location of the section end connection
        /// (fork of end tee) in the bolt group of the lower right branch
        /// bolted with cover plates.
        /// </summary>
        /// <returns></returns>
        private xyz GetLowerRightCoverPlateBoltGroupInsertionPoint()
        {
            // Same layout as the other cover plate groups. Changing the sum order has no effect,
            // but each of the three X terms must stay, or the group lands on the cover plate or
            // the tube end.
            return new xyz
                (
                GetLowerRightBranchOffsetToWP()
                + GetLowerRightBranchCoverPlateExtraLength()
                + LowerRightBranchDirectlyBoltedLeH,
                -GetDirectlyBoltedLength(
                    LowerRightBranchDirectlyBoltedNrow, LowerRightBranchDirectlyBoltedSpaV) / 2,
                GetLowerRightHollowSectionConnectorBoltInsertionZ()
                );
        }

        /// <summary>
        /// Gets branch joint separation when branch is a double section.
        /// </summary>
        /// <param name="shape">Branch Shape</param>
        /// <param name="gussetThickness">Gusset thickness</param>
        /// <returns></returns>
        private double? BranchDoubleSectionBackToBackSeparation(SectionShapes shape, double gussetThickness)
        {
            // A double section gets the gusset thickness as its back-to-back gap. Null means a
            // single section, so callers must treat null as "no separation" rather than zero.
            if (HasBranchDoubleSection(shape))
                return gussetThickness;
            return null;
        }

        /// <summary>
        /// The branch position is passed with the simple slope, so the same simple slope can give a
        /// different total angle for each of the six positions.
        /// </summary>
        private double GetUpperRightBranchTotalSlopeAngle()
        {
            return GetTotalSlopeAngle(
                TrussBranchPosition.UpperRight,
                UpperRightBranchSimpleSlopeAngle);
        }

        private double GetUpperBranchTotalSlopeAngle()
        {
            return GetTotalSlopeAngle(
                TrussBranchPosition.Upper,
                UpperBranchSimpleSlopeAngle);
        }

        private double GetUpperLeftBranchTotalSlopeAngle()
        {
            return GetTotalSlopeAngle(
                UpperLeft,
                UpperLeftBranchSimpleSlopeAngle);
        }

        private double GetLowerLeftBranchTotalSlopeAngle()
        {
            return GetTotalSlopeAngle(
                LowerLeft,
                LowerLeftBranchSimpleSlopeAngle);
        }

        private double GetLowerBranchTotalSlopeAngle()
        {
            return GetTotalSlopeAngle(
                Lower,
                LowerBranchSimpleSlopeAngle);
        }

        private double GetLowerRightBranchTotalSlopeAngle()
        {
            return GetTotalSlopeAngle(
                TrussBranchPosition.LowerRight,
                LowerRightBranchSimpleSlopeAngle);
        }

        /// <summary>
        /// Determines if branch shape is an angle or inverted zed section.
        /// </summary>
        /// <param name="shape">Branch Shape</param>
        /// <returns></returns>
        private bool IsAngleSection(SectionShapes shape)
        {
            // Inverted zed sections share the angle rules here, so their rotation comes from the
            // leg flags rather than the stored rotation value.
            return shape == L || shape == I2C;
        }

        /// <summary>
        /// From branch connector bolt group, determines its rotation angle
        /// in relation to gusset given its osl position and sense of rotation
        /// when facing the direction of the branch.
        /// </summary>
        /// <param name="longLegOverGusset">Angle section longitudinal leg position.</param>
        /// <param name="salientLegToRight">Angle section sense of rotation.</param>
        /// <returns></returns>
        private BraceRotationAngle GetAngleBranchRotation(
            bool longLegOverGusset, bool salientLegToRight)
        {
            // The two flags map onto the four quarter turns. Long leg over gusset with salient leg
            // right gives 0, short leg with right gives 90, long leg with left gives 180, and
            // short leg with left gives 270.
            if (longLegOverGusset && salientLegToRight)
                return Angle0;
            if (!longLegOverGusset && salientLegToRight)
                return Angle90;
            if (longLegOverGusset && !salientLegToRight)
                return Angle180;
            return Angle270;
        }

        private BraceRotationAngle GetUpperRightBranchRotationAngle()
        {
            // Most shapes take the rotation entered for the branch. Angle and inverted zed
            // sections derive it from the leg flags instead. Any shape not listed throws, so a new
            // SectionShapes value must be added to all six of these switches.
            switch (UpperRightBranchSection.Shape)
            {
                case I:
                case HSS_CIRC:
                case HSS_RECT:
                case T:
                case T2L:
                case C:
                case ROUND_BAR:
                    return UpperRightBranchRotation;

                case L:
                case I2C:
                    return GetAngleBranchRotation(
                        UpperRightBranchLongSideOverGusset, 
                        UpperRightBranchOSLonBeamSide);

                default:
                    // Reached only for a shape missing from both groups above.
                    throw new ArgumentException();
            }
        }

        private BraceRotationAngle GetUpperBranchRotationAngle()
        {
            switch (UpperBranchSection.Shape)
            {
                case I:
                case HSS_CIRC:
                case HSS_RECT:
                case T:
                case T2L:
                case C:
                case ROUND_BAR:
                    return UpperBranchRotation;

                case L:
                case I2C:
                    return GetAngleBranchRotation(
                        UpperBranchLongSideOverGusset,
                        UpperBranchOSLonBeamSide);

                default:
                    throw new ArgumentException();
            }
        }

        private BraceRotationAngle GetUpperLeftBranchRotationAngle()
        {
            switch (UpperLeftBranchSection.Shape)
            {
                case I:
                case HSS_CIRC:
                case HSS_RECT:
                case T:
                case T2L:
                case C:
                case ROUND_BAR:
                    return UpperLeftBranchRotation;

                case L:
                case I2C:
                    return GetAngleBranchRotation(
                        UpperLeftBranchLongSideOverGusset,
                        UpperLeftBranchOSLonBeamSide);

                default:
                    throw new ArgumentException();
            }
        }

        private BraceRotationAngle GetLowerLeftBranchRotationAngle()
        {
            switch (LowerLeftBranchSection.Shape)
            {
                case I:
                case HSS_CIRC:
                case HSS_RECT:
                case T:
                case T2L:
                case C:
                case ROUND_BAR:
                    return LowerLeftBranchRotation;

                case L:
                case I2C:
                    return GetAngleBranchRotation(
                        LowerLeftBranchLongSideOverGusset,
                        LowerLeftBranchOSLonBeamSide);

                default:
                    throw new ArgumentException();
            }
        }

        private BraceRotationAngle GetLowerBranchRotationAngle()
        {
            switch (LowerBranchSection.Shape)
            {
                case I:
                case HSS_CIRC:
                case HSS_RECT:
                case T:
                case T2L:
                case C:
                case ROUND_BAR:
                    return LowerBranchRotation;

                case L:
                case I2C:
                    return GetAngleBranchRotation(
                        LowerBranchLongSideOverGusset,
                        LowerBranchOSLonBeamSide);

                default:
                    throw new ArgumentException();
            }
        }

        private BraceRotationAngle GetLowerRightBranchRotationAngle()
        {
            switch (LowerRightBranchSection.Shape)
            {
                case I:
                case HSS_CIRC:
                case HSS_RECT:
                case T:
                case T2L:
                case C:
                case ROUND_BAR:
                    return LowerRightBranchRotation;

                case L:
                case I2C:
                    return GetAngleBranchRotation(
                        LowerRightBranchLongSideOverGusset,
                        LowerRightBranchOSLonBeamSide);

                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Determines if branch shape is hollow
        /// </summary>
        /// <param name="shape">Branch Shape</param>
        /// <returns></returns>
        private bool IsHollowSectionBranch(SectionShapes shape)
        {
            return shape == HSS_RECT
            || shape == HSS_CIRC;
        }

        /// <summary>
        /// Overload that determines if branch is bolted with cover plates.
        /// </summary>
        /// <param name="endConnectionType">End connection type (Tee or Fork of Tee with stiffeners).</param>
        /// <returns></returns>
        private bool IsBranchBoltedWithCoverPlates(HollowSectionEndConnectionType endConnectionType)
        {
            // Only the tee based end types count as cover plate connections.
            // SlottedWithCoverPlates is not included, so a slotted end never reports cover plates
            // through this method.
            if (endConnectionType == TeeWithForkPlates
                || endConnectionType == TeeWithCoverPlates)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Determines if upper right branch of M_4K2K truss configuration is bolted
        /// to gusset with T, L, T2L, C or I2C components
        /// </summary>
        /// <returns></returns>
        private bool IsUpperRightBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C()
        {
            // The rotation getter runs before the check, so an unlisted branch shape throws here
            // even when the branch is bolted.
            return IsBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C(UpperRightBranchSection.Shape,
                UpperRightBranchDirectlyWelded, GetUpperRightBranchRotationAngle(), UpperRightBranchConnectorType);
        }

        /// <summary>
        /// Determines if upper branch of M_4K2K truss configuration is bolted
        /// to gusset with T, L, T2L, C or I2C components
        /// </summary>
        /// <returns></returns>
        private bool IsUpperBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C()
        {
            return IsBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C(UpperBranchSection.Shape,
                UpperBranchDirectlyWelded, GetUpperBranchRotationAngle(), UpperBranchConnectorType);
        }

        /// <summary>
        /// Determines if upper left branch of M_4K2K truss configuration is bolted
        /// to gusset with T, L, T2L, C or I2C components
        /// </summary>
        /// <returns></returns>
        private bool IsUpperLeftBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C()
        {
            return IsBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C(UpperLeftBranchSection.Shape,
                UpperLeftBranchDirectlyWelded, GetUpperLeftBranchRotationAngle(), UpperLeftBranchConnectorType);
        }

        /// <summary>
        /// Determines if lower left branch of M_4K2K truss configuration is bolted
        /// to gusset with T, L, T2L, C or I2C components
        /// </summary>
        /// <returns></returns>
        private bool IsLowerLeftBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C()
        {
            return IsBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C(LowerLeftBranchSection.Shape,
                LowerLeftBranchDirectlyWelded, GetLowerLeftBranchRotationAngle(), LowerLeftBranchConnectorType);
        }

        /// <summary>
        /// Determines if lower branch of M_4K2K truss configuration is bolted
        /// to gusset with T, L, T2L, C or I2C components
        /// </summary>
        /// <returns></returns>
        private bool IsLowerBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C()
        {
            return IsBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C(LowerBranchSection.Shape,
                LowerBranchDirectlyWelded, GetLowerBranchRotationAngle(), LowerBranchConnectorType);
        }

        /// <summary>
        /// Determines if lower right branch of M_4K2K truss configuration is bolted
        /// to gusset with T, L, T2L, C or I2C components
        /// </summary>
        /// <returns></returns>
        private bool IsLowerRightBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C()
        {
            return IsBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C(LowerRightBranchSection.Shape,
                LowerRightBranchDirectlyWelded, GetLowerRightBranchRotationAngle(), LowerRightBranchConnectorType);
        }

        /// <summary>
        /// Determines if upper right branch of M_4K2K truss configuration is directly welded
        /// to gusset with T, L, T2L, C or I2C components
        /// </summary>
        /// <returns></returns>
        private bool IsUpperRightBranchDirectlyWeldedToGusset()
        {
            // The argument order differs from the bolted check: rotation comes before the
            // connection type.
            return IsBranchDirectlyWeldedToGusset(UpperRightBranchSection.Shape,
                GetUpperRightBranchRotationAngle(), UpperRightBranchDirectlyWelded);
        }

        /// <summary>
        /// Determines if upper branch of M_4K2K truss configuration is directly welded
        /// to gusset with T, L, T2L, C or I2C components
        /// </summary>
        /// <returns></returns>
        private bool IsUpperBranchDirectlyWeldedToGusset()
        {
            return IsBranchDirectlyWeldedToGusset(UpperBranchSection.Shape,
                GetUpperBranchRotationAngle(), UpperBranchDirectlyWelded);
        }

        /// <summary>
        /// Determines if upper left branch of M_4K2K truss configuration is directly welded
        /// to gusset with T, L, T2L, C or I2C components
        /// </summary>
        /// <returns></returns>
        private bool IsUpperLeftBranchDirectlyWeldedToGusset()
        {
            return IsBranchDirectlyWeldedToGusset(UpperLeftBranchSection.Shape,
                GetUpperLeftBranchRotationAngle(), UpperLeftBranchDirectlyWelded);
        }

        /// <summary>
        /// Determines if lower left branch of M_4K2K truss configuration is directly welded
        /// to gusset with T, L, T2L, C or I2C components
        /// </summary>
        /// <returns></returns>
        private bool IsLowerLeftBranchDirectlyWeldedToGusset()
        {
            return IsBranchDirectlyWeldedToGusset(LowerLeftBranchSection.Shape,
                GetLowerLeftBranchRotationAngle(), LowerLeftBranchDirectlyWelded);
        }

        /// <summary>
        /// Determines if lower branch of M_4K2K truss configuration is directly welded
        /// to gusset with T, L, T2L, C or I2C components
        /// </summary>
        /// <returns></returns>
        private bool IsLowerBranchDirectlyWeldedToGusset()
        {
            return IsBranchDirectlyWeldedToGusset(LowerBranchSection.Shape,
                GetLowerBranchRotationAngle(), LowerBranchDirectlyWelded);
        }

        /// <summary>
        /// Determines if lower right branch of M_4K2K truss configuration is directly welded
        /// to gusset with T, L, T2L, C or I2C components
        /// </summary>
        /// <returns></returns>
        private bool IsLowerRightBranchDirectlyWeldedToGusset()
        {
            return IsBranchDirectlyWeldedToGusset(LowerRightBranchSection.Shape,
                GetLowerRightBranchRotationAngle(), LowerRightBranchDirectlyWelded);
        }

        /// <summary>
        /// Determines if upper right branch of M_4K2K truss configuration is connected to gusset with
        /// hollow section bolted directly or with cover plates.
        /// </summary>
        /// <returns></returns>
        private bool IsUpperRightBranchHollowBolted()
        {
            // This is true for a hollow branch that is bolted by any end type, whether direct,
            // slotted, flattened or tee. The cover plate check below narrows it to tee ends.
            return HasUpperRightBranch && IsHollowSectionBranch(UpperRightBranchSection.Shape)
                && UpperRightBranchDirectlyWelded == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Determines if upper branch of M_4K2K truss configuration is connected to gusset with
        /// hollow section bolted directly or with cover plates.
        /// </summary>
        /// <returns></returns>
        private bool IsUpperBranchHollowBolted()
        {
            return HasUpperBranch && IsHollowSectionBranch(UpperBranchSection.Shape)
                && UpperBranchDirectlyWelded == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Determines if upper left branch of M_4K2K truss configuration is connected to gusset with
        /// hollow section bolted directly or with cover plates.
        /// </summary>
        /// <returns></returns>
        private bool IsUpperLeftBranchHollowBolted()
        {
            return HasUpperLeftBranch && IsHollowSectionBranch(UpperLeftBranchSection.Shape)
                && UpperLeftBranchDirectlyWelded == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Determines if lower left branch of M_4K2K truss configuration is connected to gusset with
        /// hollow section bolted directly or with cover plates.
        /// </summary>
        /// <returns></returns>
        private bool IsLowerLeftBranchHollowBolted()
        {
            return HasLowerLeftBranch && IsHollowSectionBranch(LowerLeftBranchSection.Shape)
                && LowerLeftBranchDirectlyWelded == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Determines if lower branch of M_4K2K truss configuration is connected to gusset with
        /// hollow section bolted directly or with cover plates.
        /// </summary>
        /// <returns></returns>
        private bool IsLowerBranchHollowBolted()
        {
            return HasLowerBranch && IsHollowSectionBranch(LowerBranchSection.Shape)
                && LowerBranchDirectlyWelded == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Determines if lower right branch of M_4K2K truss configuration is connected to gusset with
        /// hollow section bolted directly or with cover plates.
        /// </summary>
        /// <returns></returns>
        private bool IsLowerRightBranchHollowBolted()
        {
            return HasLowerRightBranch && IsHollowSectionBranch(LowerRightBranchSection.Shape)
                && LowerRightBranchDirectlyWelded == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Determines if upper right branch of M_4K2K truss configuration is connected to gusset through
        /// hollow section bolted directly with cover plates.
        /// </summary>
        /// <returns></returns>
        private bool IsUpperRightBranchHollowBoltedWithCoverPlates()
        {
            // The result depends only on presence and end connection type. It does not check the
            // shape or the Bolted flag, so callers combine it with the hollow bolted check when
            // they need both.
            return HasUpperRightBranch
                && IsBranchBoltedWithCoverPlates(UpperRightBranchDirectlyBoltedEndConnectionType);
        }

        /// <summary>
        /// Determines if upper branch of M_4K2K truss configuration is connected to gusset through
        /// hollow section bolted directly with cover plates.
        /// </summary>
        /// <returns></returns>
        private bool IsUpperBranchHollowBoltedWithCoverPlates()
        {
            return HasUpperBranch
                && IsBranchBoltedWithCoverPlates(UpperBranchDirectlyBoltedEndConnectionType);
        }

        /// <summary>
        /// Determines if upper left branch of M_4K2K truss configuration is connected to gusset through
        /// hollow section bolted directly with cover plates.
        /// </summary>
        /// <returns></returns>
        private bool IsUpperLeftBranchHollowBoltedWithCoverPlates()
        {
            return HasUpperLeftBranch
                && IsBranchBoltedWithCoverPlates(UpperLeftBranchDirectlyBoltedEndConnectionType);
        }

        /// <summary>
        /// Determines if lower left branch of M_4K2K truss configuration is connected to gusset through
        /// hollow section bolted directly with cover plates.
        /// </summary>
        /// <returns></returns>
        private bool IsLowerLeftBranchHollowBoltedWithCoverPlates()
        {
            return HasLowerLeftBranch
                && IsBranchBoltedWithCoverPlates(LowerLeftBranchDirectlyBoltedEndConnectionType);
        }

        /// <summary>
        /// Determines if lower branch of M_4K2K truss configuration is connected to gusset through
        /// hollow section bolted directly with cover plates.
        /// </summary>
        /// <returns></returns>
        private bool IsLowerBranchHollowBoltedWithCoverPlates()
        {
            return HasLowerBranch
                && IsBranchBoltedWithCoverPlates(LowerBranchDirectlyBoltedEndConnectionType);
        }

        /// <summary>
        /// Determines if lower right branch of M_4K2K truss configuration is connected to gusset through
        /// hollow section bolted directly with cover plates.
        /// </summary>
        /// <returns></returns>
        private bool IsLowerRightBranchHollowBoltedWithCoverPlates()
        {
            return HasLowerRightBranch
                && IsBranchBoltedWithCoverPlates(LowerRightBranchDirectlyBoltedEndConnectionType);
        }

        /// <summary>
        /// Determines if upper right branch of M_4K2K truss configuration is connected to gusset through
        /// rod bolted directly.
        /// </summary>
        /// <returns></returns>
        private bool IsUpperRightBranchTieRodBolted()
        {
            // A rod counts as a bolted tie rod only when it is also marked Bolted. Compare the
            // direct bolted HSS or rod check, which returns true for any rod.
            return HasUpperRightBranch
                && UpperRightBranchSection.Shape == ROUND_BAR
                && UpperRightBranchDirectlyWelded == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Determines if upper branch of M_4K2K truss configuration is connected to gusset through
        /// rod bolted directly.
        /// </summary>
        /// <returns></returns>
        private bool IsUpperBranchTieRodBolted()
        {
            return HasUpperBranch
                && UpperBranchSection.Shape == ROUND_BAR
                && UpperBranchDirectlyWelded == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Determines if upper left branch of M_4K2K truss configuration is connected to gusset through
        /// rod bolted directly.
        /// </summary>
        /// <returns></returns>
        private bool IsUpperLeftBranchTieRodBolted()
        {
            return HasUpperLeftBranch
                && UpperLeftBranchSection.Shape == ROUND_BAR
                && UpperLeftBranchDirectlyWelded == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Determines if lower left branch of M_4K2K truss configuration is connected to gusset through
        /// rod bolted directly.
        /// </summary>
        /// <returns></returns>
        private bool IsLowerLeftBranchTieRodBolted()
        {
            return HasLowerLeftBranch
                && LowerLeftBranchSection.Shape == ROUND_BAR
                && LowerLeftBranchDirectlyWelded == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Determines if lower branch of M_4K2K truss configuration is connected to gusset through
        /// rod bolted directly.
        /// </summary>
        /// <returns></returns>
        private bool IsLowerBranchTieRodBolted()
        {
            return HasLowerBranch
                && LowerBranchSection.Shape == ROUND_BAR
                && LowerBranchDirectlyWelded == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Determines if lower right branch of M_4K2K truss configuration is connected to gusset through
        /// rod bolted directly.
        /// </summary>
        /// <returns></returns>
        private bool IsLowerRightBranchTieRodBolted()
        {
            return HasLowerRightBranch
                && LowerRightBranchSection.Shape == ROUND_BAR
                && LowerRightBranchDirectlyWelded == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Determines if branch shape is an I section.
        /// </summary>
        /// <param name="shape">Branch Shape</param>
        /// <returns></returns>
        private bool IsBranchIWithClawAngleOrSPlicePlate(SectionShapes shape)
        {
            // Only the shape is tested. Whether a claw angle or splice plate is used also depends
            // on the connector type, which the callers check.
            return shape == I;
        }

        /// <summary>
        /// Determines if branch is bolted with slot.
        /// </summary>
        /// <param name="endConnectionType">Branch end connection.</param>
        /// <returns></returns>
        private bool IsHollowBoltedWithSlottedPlates(HollowSectionEndConnectionType endConnectionType)
        {
            // Covers every slotted variant, including those with fork or cover plates, so this
            // family does not overlap the tee family below.
            switch (endConnectionType)
            {
                case Slotted:
                case SlottedWithForkPlates:
                case SlottedWithCoverPlates:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Determines if branch is bolted with end tee.
        /// </summary>
        /// <param name="endConnectionType">Branch end connection.</param>
        /// <returns></returns>
        private bool IsHollowBoltedWithEndTee(HollowSectionEndConnectionType endConnectionType)
        {
            // Covers every end tee variant. The two variants with plates are also the ones that
            // count as cover plate connections.
            switch (endConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                case TeeWithForkPlates:
                case TeeWithCoverPlates:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Determines if branch is bolted flattened.
        /// </summary>
        /// <param name="endConnectionType">Branch end connection.</param>
        /// <returns></returns>
        private bool IsHollowBoltedFlattened(HollowSectionEndConnectionType endConnectionType)
        {
            // Flattened is a single end type with no plated variants.
            if (endConnectionType == Flattened)
                return true;
            return false;
        }

        /// <summary>
        /// Determines if branch is directly welded to gusset.
        /// </summary>
        /// <param name="shape">Branch shape.</param>
        /// <param name="rotation">Branch rotation angle in relation to gusset.</param>
        /// <param name="connectionType">Branch connection type.</param>
        /// <returns></returns>
        private bool IsBranchDirectlyWeldedToGusset(SectionShapes shape,
            BraceRotationAngle rotation, ConnectionTypes connectionType)
        {
            // A tee turned 90 or 270 sits flat on the gusset, so the connection type alone
            // decides. This check must come first, because the switch below treats the tee
            // differently.
            if (IsBranchTDirectlyConnected(shape, rotation))
            {
                return connectionType == ConnectionTypes.Welded;
            }

            switch (shape)
            {
                case I:
                case ROUND_BAR:
                    return false;

                case T:
                    // A tee reaching this point is at 0 or 180, so this returns false. Such a tee
                    // connects through a claw angle or splice plate instead.
                    return IsBranchTDirectlyConnected(shape, rotation);

                case HSS_CIRC:
                case HSS_RECT:
                case L:
                case T2L:
                case C:
                case I2C:
                    return connectionType == ConnectionTypes.Welded;

                default:
                    // Any shape not listed throws rather than defaulting to false.
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Determines if branch is T, L, T2L, C or I2C directly bolted to gusset.
        /// </summary>
        /// <param name="shape">Branch shape.</param>
        /// <param name="rotation">Branch rotation angle in relation to gusset.</param>
        /// <param name="connectionType">Branch connection type.</param>
        /// <returns></returns>
        private bool IsBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C(
            SectionShapes shape, ConnectionTypes connectionType,
            BraceRotationAngle rotation, BraceConnectorType braceConnectorType)
        {
            // Same ordering rule as the welded check: a tee turned 90 or 270 is judged by the
            // connection type before the switch.
            if (IsBranchTDirectlyConnected(shape, rotation))
            {
                return connectionType == ConnectionTypes.Bolted;
            }

            switch (shape)
            {
                case HSS_CIRC:
                case HSS_RECT:    // not insured for hollow sections
                case ROUND_BAR:
                    // Hollow sections and rods are handled by the flattened and HSS or rod checks,
                    // so they never count as T, L, T2L, C or I2C bolted.
                    return false;

                case I:
                    return braceConnectorType == BoltedOnWeb;

                case T:
                    // At this point the tee is at 0 or 180, so this returns false.
                    return IsBranchTDirectlyConnected(shape, rotation);

                case L:
                case T2L:
                case C:
                case I2C:
                    return connectionType == ConnectionTypes.Bolted;

                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Determines if branch is Flattened HSS directly bolted to gusset.
        /// </summary>
        /// <param name="shape">Branch shape.</param>
        /// <param name="connectionType">Branch connection type.</param>
        /// <param name="hssEndConnectionType">Branch HSS section connection type.</param>
        /// <returns></returns>
        private bool IsBranchDirectlyBoltedToGusset_HSSFlattened(
            SectionShapes shape, ConnectionTypes connectionType,
            HollowSectionEndConnectionType? hssEndConnectionType)
        {
            // With no end type there is nothing to flatten, so the result is false before the
            // shape is looked at.
            if (hssEndConnectionType is null)
                return false;

            // Only rectangular hollow sections can be flattened here. Circular ones always return
            // false.
            if (shape == HSS_RECT)
            {
                return connectionType == ConnectionTypes.Bolted
                        && hssEndConnectionType == Flattened;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Determines if branch is Rod bolted directly to gusset
        /// </summary>
        /// <param name="shape">Branch shape.</param>
        /// <param name="connectionType">Branch connection type.</param>
        /// <returns></returns>
        private bool IsBranchDirectlyBoltedToGusset_HSS_Rod(
            SectionShapes shape, ConnectionTypes connectionType)
        {
            switch (shape)
            {
                case ROUND_BAR:
                    // A rod returns true whatever its connection type, unlike the tie rod checks,
                    // which also need Bolted.
                    return true;

                case HSS_CIRC:
                case HSS_RECT:
                    return connectionType == ConnectionTypes.Bolted;

                case I:
                case L:
                case T:
                case T2L:
                case C:
                case I2C:
                    // Open sections are never part of the HSS or rod bolted group.
                    return false;

                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Determines if T shape is directly bolted to webs of gusset or chords.
        /// </summary>
        /// <param name="shape">Branch shape.</param>
        /// <param name="rotation">Branch rotation angle in relation to gusset.</param>
        /// <returns></returns>
        private bool IsBranchTWithClawAngleOrSPlicePlate(SectionShapes shape, BraceRotationAngle rotation)
        {
            // This is the complement of the direct tee check below. A tee at 0 or 180 uses a claw
            // angle or splice plate, while one at 90 or 270 connects directly. Any other rotation
            // value throws.
            switch (rotation)
            {
                case Angle0:
                case Angle180:
                    return shape == T;

                case Angle90:
                case Angle270:
                    return false;

                default:
                    // Reached only if BraceRotationAngle gains a value beyond the four quarter
                    // turns.
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Determines if T shape is directly bolted or welded to webs of gusset or chords.
        /// </summary>
        /// <param name="shape">Branch shape.</param>
        /// <param name="rotation">Branch rotation angle in relation to gusset.</param>
        /// <returns></returns>
        private bool IsBranchTDirectlyConnected(SectionShapes shape, BraceRotationAngle rotation)
        {
            // This must stay the mirror of the claw or splice check above. If both returned true
            // for one rotation, a tee would be counted under two connection kinds.
            switch (rotation)
            {
                case Angle0:
                case Angle180:
                    return false;

                case Angle90:
                case Angle270:
                    return shape == T;

                default:
                    throw new ArgumentException();
            }
        }

        /* methods that take into account user entry
         * to determine clawn angle or spice
         * plate between brace and gusset
         */

        /// <summary>
        /// Determines if upper right branch of M_4K2K truss configuration is connected to gusset with
        /// clawn angle or spice plate due to user entry.
        /// </summary>
        /// <returns></returns>
        public bool IsUpperRightBranchWithClawOrSplicePlate()
        {
            return HasUpperRightBranch
                    && ((UpperRightBranchConnectorType == BoltedOnWeb &&
                        IsBranchIWithClawAngleOrSPlicePlate(UpperRightBranchSection.Shape))
                    || IsBranchTWithClawAngleOrSPlicePlate(
                          UpperRightBranchSection.Shape,
                          GetUpperRightBranchRotationAngle()));
        }

        /// <summary>
        /// Determines if upper branch of M_4K2K truss configuration is connected to gusset with
        /// clawn angle or spice plate due to user entry.
        /// </summary>
        /// <returns></returns>
        public bool IsUpperBranchWithClawOrSplicePlate()
        {
            return HasUpperBranch
                    && ((UpperBranchConnectorType == BoltedOnWeb &&
                        IsBranchIWithClawAngleOrSPlicePlate(UpperBranchSection.Shape))
                    || IsBranchTWithClawAngleOrSPlicePlate(
                          UpperBranchSection.Shape,
                          GetUpperBranchRotationAngle()));
        }

        /// <summary>
        /// Determines if upper left branch of M_4K2K truss configuration is connected to gusset with
        /// clawn angle or spice plate due to user entry.
        /// </summary>
        /// <returns></returns>
        public bool IsUpperLeftBranchWithClawOrSplicePlate()
        {
            return HasUpperLeftBranch
                    && ((UpperLeftBranchConnectorType == BoltedOnWeb &&
                        IsBranchIWithClawAngleOrSPlicePlate(UpperLeftBranchSection.Shape))
                    || IsBranchTWithClawAngleOrSPlicePlate(
                          UpperLeftBranchSection.Shape,
                          GetUpperLeftBranchRotationAngle()));
        }

        /// <summary>
        /// Determines if lower left branch of M_4K2K truss configuration is connected to gusset with
        /// clawn angle or spice plate due to user entry.
        /// </summary>
        /// <returns></returns>
        public bool IsLowerLeftBranchWithClawOrSplicePlate()
        {
            return HasLowerLeftBranch
                    && ((LowerLeftBranchConnectorType == BoltedOnWeb &&
                        IsBranchIWithClawAngleOrSPlicePlate(LowerLeftBranchSection.Shape))
                    || IsBranchTWithClawAngleOrSPlicePlate(
                          LowerLeftBranchSection.Shape,
                          GetLowerLeftBranchRotationAngle()));
        }

        /// <summary>
        /// Determines if lower branch of M_4K2K truss configuration is connected to gusset with
        /// clawn angle or spice plate due to user entry.
        /// </summary>
        /// <returns></returns>
        public bool IsLowerBranchWithClawOrSplicePlate()
        {
            return HasLowerBranch
                    && ((LowerBranchConnectorType == BoltedOnWeb &&
                        IsBranchIWithClawAngleOrSPlicePlate(LowerBranchSection.Shape))
                    || IsBranchTWithClawAngleOrSPlicePlate(
                          LowerBranchSection.Shape,
                          GetLowerBranchRotationAngle()));
        }

        /// <summary>
        /// Determines if lower right branch of M_4K2K truss configuration is connected to gusset with
        /// clawn angle or spice plate due to user entry.
        /// </summary>
        /// <returns></returns>
        public bool IsLowerRightBranchWithClawOrSplicePlate()
        {
            return HasLowerRightBranch
                    && ((LowerRightBranchConnectorType == BoltedOnWeb &&
                        IsBranchIWithClawAngleOrSPlicePlate(LowerRightBranchSection.Shape))
                    || IsBranchTWithClawAngleOrSPlicePlate(
                          LowerRightBranchSection.Shape,
                          GetLowerRightBranchRotationAngle()));
        }

        /// <summary>
        /// Gets the directly bolted length for end connector bolt group (direct bolted branch only)
        /// </summary>
        /// <param name="ncol">Branch number of columns</param>
        /// <param name="spacing">Branch distance of columns</param>
        /// <returns></returns>
        private double GetDirectlyBoltedLength(int ncol, double spacing)
        {
            // This is the span between the first and last bolt centres. For example, 4 at 75 gives
            // 225, and 1 gives 0. A count of 0 gives a negative length.
            return (ncol - 1) * spacing;
        }

        /// <summary>
        /// Gets the gusset connection bolted length for connector bolt group (directly and over gusset)
        /// </summary>
        /// <param name="ncol">Branch number of columns</param>
        /// <param name="spacing">Branch distance of columns</param>
        /// <param name="leh">Branch length to c.g. of hole</param>
        /// <returns></returns>
        private double GetBoltedLengthOverGusset(int ncol, double spacing, double leh)
        {
            // This adds one edge distance at each end to the bolt span. For example, 4 at 75 with
            // leh 40 gives 225 + 80 = 305, and a single bolt gives 2 * leh.
            return ((ncol - 1) * spacing) + (2 * leh);
        }

        /// <summary>
        /// Gets offset of upper right branch of truss joint to the origin point (set at left side of joint, at mid-thickness).
        /// </summary>
        /// <returns></returns>
        private xyz GetUpperRightOffsetToOrigin()
        {
            // rotate branch offset to local coordinates about z axis (as if branch offset were (x, 0, 0))
            xyz a = MathXYZ.RotateAboutZ(GetUpperRightBranchTotalSlopeAngle(),
                new xyz(GetUpperRightBranchOffsetToWP(), 0));

            // offset is based on absolute value from gusset point
            return new xyz(a.x, a.y + UpperGussetWorkingPointY, a.z);
        }

        /// <summary>
        /// Gets offset of upper branch of truss joint to the origin point (set at left side of joint, at mid-thickness).
        /// </summary>
        /// <returns></returns>
        private xyz GetUpperOffsetToOrigin()
        {
            // rotate branch offset to local coordinates about z axis (as if branch offset were (x, 0, 0))
            xyz a = MathXYZ.RotateAboutZ(GetUpperBranchTotalSlopeAngle(),
                new xyz(GetUpperBranchOffsetToWP(), 0));

            // offset is based on absolute value from gusset point
            return new xyz(a.x, a.y + UpperGussetWorkingPointY, a.z);
        }

        /// <summary>
        /// Gets offset of upper left branch of truss joint to the origin point (set at left side of joint, at mid-thickness).
        /// </summary>
        /// <returns></returns>
        private xyz GetUpperLeftOffsetToOrigin()
        {
            // rotate branch offset to local coordinates about z axis (as if branch offset were (x, 0, 0))
            xyz a = MathXYZ.RotateAboutZ(GetUpperLeftBranchTotalSlopeAngle(),
                new xyz(GetUpperLeftBranchOffsetToWP(), 0));

            // offset is based on absolute value from gusset point
            return new xyz(a.x, a.y + UpperGussetWorkingPointY, a.z);
        }

        /// <summary>
        /// Gets offset of lower left branch of truss joint to the origin point (set at left side of joint, at mid-thickness).
        /// </summary>
        /// <returns></returns>
        private xyz GetLowerLeftOffsetToOrigin()
        {
            // rotate branch offset to local coordinates about z axis (as if branch offset were (x, 0, 0))
            xyz a = MathXYZ.RotateAboutZ(GetLowerLeftBranchTotalSlopeAngle(),
                new xyz(GetLowerLeftBranchOffsetToWP(), 0));

            // offset is based on absolute value from gusset point
            return new xyz(a.x, a.y - LowerGussetWorkingPointY, a.z);
        }

        /// <summary>
        /// Gets offset of lower branch of truss joint to the origin point (set at left side of joint, at mid-thickness).
        /// </summary>
        /// <returns></returns>
        private xyz GetLowerOffsetToOrigin()
        {
            // rotate branch offset to local coordinates about z axis (as if branch offset were (x, 0, 0))
            xyz a = MathXYZ.RotateAboutZ(GetLowerBranchTotalSlopeAngle(),
                new xyz(GetLowerBranchOffsetToWP(), 0));

            // offset is based on absolute value from gusset point
            return new xyz(a.x, a.y - LowerGussetWorkingPointY, a.z);
        }

        /// <summary>
        /// Gets offset of lower right branch of truss joint to the origin point (set at left side of joint, at mid-thickness).
        /// </summary>
        /// <returns></returns>
        private xyz GetLowerRightOffsetToOrigin()
        {
            // rotate branch offset to local coordinates about z axis (as if branch offset were (x, 0, 0))
            xyz a = MathXYZ.RotateAboutZ(GetLowerRightBranchTotalSlopeAngle(),
                new xyz(GetLowerRightBranchOffsetToWP(), 0));

            // offset is based on absolute value from gusset point
            return new xyz(a.x, a.y - LowerGussetWorkingPointY, a.z);
        }
    }
}
