using System;
using System.Linq;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Joint
{
    public partial class TrussGussetBranchesJoint
    {
        /// <summary>
        /// Calculates the length of the lower branch connected to gusset.
        /// </summary>
        private double GetLowerConnectedLengthOverGusset()
        {
            // The inside-edge I/T case is tested first, so a branch matching it never reaches the
            // hollow, tie-rod or welded checks below. If neither the angles flag nor the plates
            // flag is set, execution falls through to the ArgumentException.
            if (LowerBranchIorTWithConnectorNearGussetInsideEdge())
            {
                // Note: It covers LowerBranchWithAngles && LowerBranchWithPlates, !LowerBranchWithAngles && LowerBranchWithPlates and LowerBranchWithAngles && !LowerBranchWithPlates.
                if (LowerBranchWithAngles && LowerBranchWithPlates)
                {
                    // This is the length of the claw angle bolt group along the branch, built from
                    // the claw angle row count, horizontal spacing and horizontal edge distance.
                    var boltedClawAngleLength = GetBoltedLengthOverGusset(LowerBranchClawAnglesNrow, LowerBranchClawAnglesSpaH, LowerBranchClawAnglesLeH);
                    // The claw angle in-plane depth is only needed in this inside-edge case; the
                    // outside-edge Case2 call below takes no depth argument.
                    var clawAngleInPlaneDepth = GetLowerClawAngleInPlaneDepth();
                    // This is the splice plate bolt length along the branch, built from its column
                    // count, horizontal spacing and horizontal edge distance.
                    var boltedPlateLength = GetBoltedLengthOverGusset(LowerBranchSplicePlatesNcol, LowerBranchSplicePlatesSpaH, LowerBranchSplicePlatesLeH);
            
                    // Despite its name, this holds a length, not a row count. It is the extent of
                    // the splice plate rows, built from the row count, vertical spacing and
                    // vertical edge distance, and it is fed to GetBranchLo_Case1 as a depth-like
                    // input.
                    var spliceNrow = GetBoltedLengthOverGusset(LowerBranchSplicePlatesNrow, LowerBranchSplicePlatesSpaV, LowerBranchSplicePlatesLeV);
                    // A T section is given zero eccentricity; every other shape uses the
                    // configured splice plate eccentricity.
                    var ecc = LowerBranchSection.Shape == Database.SectionShapes.T ? 0.0 : LowerBranchSplicePlatesEccentricity;

                    // This combines the branch depth, splice row extent, eccentricity, claw angle
                    // depth and slope into one offset. The comparison below subtracts that offset
                    // from the plate length.
                    var clawAngleIorT = GetBranchLo_Case1(LowerBranchSection.d, spliceNrow, ecc, clawAngleInPlaneDepth, LowerBranchSimpleSlopeAngle); 

                    // The plate length wins only when it exceeds the claw angle length plus the
                    // offset by more than the design tolerance. For example, plate 300, offset 50
                    // and angles 200 gives 50, which is above tolerance, so 300 is returned. A
                    // plate of 240 gives -10, so the claw angle length of 200 is returned.
                    // Near-ties also go to the angles.
                    if (boltedPlateLength - clawAngleIorT - boltedClawAngleLength > Design.DesignTolerances.Length)
                        return boltedPlateLength;
                    else
                        return boltedClawAngleLength;
                }

                // With only splice plates, the plate bolt group alone sets the length.
                if (!LowerBranchWithAngles && LowerBranchWithPlates)
                    return GetBoltedLengthOverGusset(LowerBranchSplicePlatesNcol, LowerBranchSplicePlatesSpaH, LowerBranchSplicePlatesLeH);

                // With only claw angles, the claw angle bolt group alone sets the length.
                if (LowerBranchWithAngles && !LowerBranchWithPlates)
                    return GetBoltedLengthOverGusset(LowerBranchClawAnglesNrow, LowerBranchClawAnglesSpaH, LowerBranchClawAnglesLeH);

                // Both flags are false here, so there is no connector to measure.
                throw new ArgumentException();
            }
            else if (LowerBranchTWithConnectorNearGussetOutsideEdge())
            {
                // Note: It covers LowerBranchWithAngles && LowerBranchWithPlates, !LowerBranchWithAngles && LowerBranchWithPlates, LowerBranchWithAngles && !LowerBranchWithPlates.
                if (LowerBranchWithAngles && LowerBranchWithPlates)
                {
                    // In the outside-edge case the roles are swapped: the claw angle length is the
                    // candidate that must beat the plate length plus the offset.
                    var boltedClawAngleLength = GetBoltedLengthOverGusset(LowerBranchClawAnglesNrow, LowerBranchClawAnglesSpaH, LowerBranchClawAnglesLeH);
                    
                    // This is again a vertical bolt-group extent rather than a count, and it is
                    // passed to GetBranchLo_Case2.
                    var spliceNrow = GetBoltedLengthOverGusset(LowerBranchSplicePlatesNrow, LowerBranchSplicePlatesSpaV, LowerBranchSplicePlatesLeV);
                    var boltedPlateLength = GetBoltedLengthOverGusset(LowerBranchSplicePlatesNcol, LowerBranchSplicePlatesSpaH, LowerBranchSplicePlatesLeH);
                    // As in the inside-edge case, a T section contributes zero eccentricity.
                    var ecc = LowerBranchSection.Shape == Database.SectionShapes.T ? 0.0 : LowerBranchSplicePlatesEccentricity;

                    // Case2 takes no claw angle in-plane depth, unlike Case1.
                    var clawAngleIorT = GetBranchLo_Case2(LowerBranchSection.d, spliceNrow, ecc, LowerBranchSimpleSlopeAngle);

                    // The claw angle length is returned only when it exceeds the plate length plus
                    // the offset by more than the tolerance; otherwise the plate length is
                    // returned. For example, angles 320, offset 40 and plates 250 gives 30, so 320
                    // is returned if the tolerance is below 30.
                    if(boltedClawAngleLength - clawAngleIorT - boltedPlateLength > Design.DesignTolerances.Length )
                        return boltedClawAngleLength;
                    else
                        return boltedPlateLength;
                }
                else if (!LowerBranchWithAngles && LowerBranchWithPlates)
                    return GetBoltedLengthOverGusset(LowerBranchSplicePlatesNcol, LowerBranchSplicePlatesSpaH, LowerBranchSplicePlatesLeH);
                else if (LowerBranchWithAngles && !LowerBranchWithPlates)
                    return GetBoltedLengthOverGusset(LowerBranchClawAnglesNrow, LowerBranchClawAnglesSpaH, LowerBranchClawAnglesLeH);

                // Neither connector flag is set for the outside-edge T case.
                throw new ArgumentException();
            }
            // Note: More general match functions to include: T,L,T2L,C,I2C.
            else if (IsLowerBranchHollowBolted() || IsLowerBranchTieRodBolted() || IsLowerBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
                return GetBoltedLengthOverGusset(LowerBranchDirectlyBoltedNcol, LowerBranchDirectlyBoltedSpaH, LowerBranchDirectlyBoltedLeH);
            else if (IsLowerBranchDirectlyWeldedToGusset())
                return GetWeldedLengthOverGusset(LowerBranchDirectlyWeldedHeelL, LowerBranchDirectlyWeldedToeL, LowerDirectlyWeldedSetBack);

            // No arrangement matched: the branch is not an I/T with connectors, and it is not
            // hollow, tie-rod, directly bolted or directly welded.
            throw new ArgumentException();
        }

        /// <summary>
        /// Calculates the length of the lower right branch connected to gusset.
        /// </summary>
        private double GetLowerRightConnectedLengthOverGusset()
        {
            // This mirrors GetLowerConnectedLengthOverGusset step for step, but reads every value
            // from the LowerRight properties.
            if (LowerRightBranchIorTWithConnectorNearGussetInsideEdge())
            {
                // Note: It covers LowerRightBranchWithAngles && LowerRightBranchWithPlates, !LowerRightBranchWithAngles && LowerRightBranchWithPlates and LowerRightBranchWithAngles && !LowerRightBranchWithPlates.
                if (LowerRightBranchWithAngles && LowerRightBranchWithPlates)
                {
                    // This is the claw angle bolt length along the branch, from row count,
                    // horizontal spacing and edge distance.
                    var boltedClawAngleLength = GetBoltedLengthOverGusset(LowerRightBranchClawAnglesNrow, LowerRightBranchClawAnglesSpaH, LowerRightBranchClawAnglesLeH);
                    // The in-plane depth is needed only by Case1 in this branch.
                    var clawAngleInPlaneDepth = GetLowerRightClawAngleInPlaneDepth();
                    // This is the splice plate bolt length from the column count and the
                    // horizontal spacing and edge distance.
                    var boltedPlateLength = GetBoltedLengthOverGusset(LowerRightBranchSplicePlatesNcol, LowerRightBranchSplicePlatesSpaH, LowerRightBranchSplicePlatesLeH);
                    
                    // This is a vertical bolt extent from rows, vertical spacing and vertical edge
                    // distance; it is a length despite the name.
                    var spliceNrow = GetBoltedLengthOverGusset(LowerRightBranchSplicePlatesNrow, LowerRightBranchSplicePlatesSpaV, LowerRightBranchSplicePlatesLeV);
                    // A T section is given zero eccentricity.
                    var ecc = LowerRightBranchSection.Shape == Database.SectionShapes.T ? 0.0 : LowerRightBranchSplicePlatesEccentricity;

                    // This is the offset that the plate length must clear in addition to the claw
                    // angle length.
                    var clawAngleIorT = GetBranchLo_Case1(LowerRightBranchSection.d, spliceNrow, ecc, clawAngleInPlaneDepth, LowerRightBranchSimpleSlopeAngle);

                    // The plate wins only by more than the tolerance; ties return the claw angle
                    // length.
                    if (boltedPlateLength - clawAngleIorT - boltedClawAngleLength > Design.DesignTolerances.Length)
                        return boltedPlateLength;
                    else
                        return boltedClawAngleLength;
                }

                // With plates alone, the plate bolt length is the answer.
                if (!LowerRightBranchWithAngles && LowerRightBranchWithPlates)
                    return GetBoltedLengthOverGusset(LowerRightBranchSplicePlatesNcol, LowerRightBranchSplicePlatesSpaH, LowerRightBranchSplicePlatesLeH);

                // With angles alone, the angle bolt length is the answer.
                if (LowerRightBranchWithAngles && !LowerRightBranchWithPlates)
                    return GetBoltedLengthOverGusset(LowerRightBranchClawAnglesNrow, LowerRightBranchClawAnglesSpaH, LowerRightBranchClawAnglesLeH);

                // This is reached when neither connector flag is set.
                throw new ArgumentException();
            }
            else if (LowerRightBranchTWithConnectorNearGussetOutsideEdge())
            {
                // Note: It covers LowerRightBranchWithAngles && LowerRightBranchWithPlates, !LowerRightBranchWithAngles && LowerRightBranchWithPlates, LowerRightBranchWithAngles && !LowerRightBranchWithPlates.
                if (LowerRightBranchWithAngles && LowerRightBranchWithPlates)
                {
                    // In the outside-edge case the claw angle length is the candidate tested
                    // against the plates.
                    var boltedClawAngleLength = GetBoltedLengthOverGusset(LowerRightBranchClawAnglesNrow, LowerRightBranchClawAnglesSpaH, LowerRightBranchClawAnglesLeH);
                    
                    // This is the vertical extent of the splice rows, passed to Case2.
                    var spliceNrow = GetBoltedLengthOverGusset(LowerRightBranchSplicePlatesNrow, LowerRightBranchSplicePlatesSpaV, LowerRightBranchSplicePlatesLeV);
                    // This is the splice plate bolt length along the branch.
                    var boltedPlateLength = GetBoltedLengthOverGusset(LowerRightBranchSplicePlatesNcol, LowerRightBranchSplicePlatesSpaH, LowerRightBranchSplicePlatesLeH);
                    // A T section is given zero eccentricity.
                    var ecc = LowerRightBranchSection.Shape == Database.SectionShapes.T ? 0.0 : LowerRightBranchSplicePlatesEccentricity;

                    // Case2 uses no claw angle depth.
                    var clawAngleIorT = GetBranchLo_Case2(LowerRightBranchSection.d, spliceNrow, ecc, LowerRightBranchSimpleSlopeAngle);
                    
                    // The claw angle length is returned only when it beats the plate length plus
                    // the offset by more than the tolerance.
                    if (boltedClawAngleLength - clawAngleIorT - boltedPlateLength > Design.DesignTolerances.Length)
                        return boltedClawAngleLength;
                    else
                        return boltedPlateLength;
                }
                // With plates alone, the plate length is returned.
                if (!LowerRightBranchWithAngles && LowerRightBranchWithPlates)
                    return GetBoltedLengthOverGusset(LowerRightBranchSplicePlatesNcol, LowerRightBranchSplicePlatesSpaH, LowerRightBranchSplicePlatesLeH);
                // With angles alone, the angle length is returned.
                if (LowerRightBranchWithAngles && !LowerRightBranchWithPlates)
                    return GetBoltedLengthOverGusset(LowerRightBranchClawAnglesNrow, LowerRightBranchClawAnglesSpaH, LowerRightBranchClawAnglesLeH);

                // Neither connector flag is set for the outside-edge case.
                throw new ArgumentException();
            }
            // Note: More general match functions to include: T,L,T2L,C,I2C.
            else if (IsLowerRightBranchHollowBolted() || IsLowerRightBranchTieRodBolted() || IsLowerRightBranchDirectlyBoltedToGusset_T_L_T2L_C_I2C())
                return GetBoltedLengthOverGusset(LowerRightBranchDirectlyBoltedNcol, LowerRightBranchDirectlyBoltedSpaH, LowerRightBranchDirectlyBoltedLeH);
            else if (IsLowerRightBranchDirectlyWeldedToGusset())
                return GetWeldedLengthOverGusset(LowerRightBranchDirectlyWeldedHeelL, LowerRightBranchDirectlyWeldedToeL, LowerRightDirectlyWeldedSetBack);

            // The lower-right branch matches none of the known arrangements.
            throw new ArgumentException();
        }

        /// <summary>
        /// The extra length is the cover plate splice gap plus the directly bolted group length.
        /// For example, a gap of 10 plus a bolt length of 190 gives 200.
        /// </summary>
        private double GetUpperRightBranchCoverPlateExtraLength()
        {
            return UpperRightBranchDirectlyBoltedCoverPlatesSpliceGap + GetBoltedLengthOverGusset(
                       UpperRightBranchDirectlyBoltedNcol,
                       UpperRightBranchDirectlyBoltedSpaH,
                       UpperRightBranchDirectlyBoltedLeH);
        }

        /// <summary>
        /// This is the splice gap plus the bolted length for the upper branch, built the same way
        /// as the upper-right version.
        /// </summary>
        private double GetUpperBranchCoverPlateExtraLength()
        {
            return UpperBranchDirectlyBoltedCoverPlatesSpliceGap + GetBoltedLengthOverGusset(UpperBranchDirectlyBoltedNcol,
                UpperBranchDirectlyBoltedSpaH, UpperBranchDirectlyBoltedLeH);
        }

        /// <summary>
        /// This is the splice gap plus the bolted length for the upper-left branch.
        /// </summary>
        private double GetUpperLeftBranchCoverPlateExtraLength()
        {
            return UpperLeftBranchDirectlyBoltedCoverPlatesSpliceGap + GetBoltedLengthOverGusset(UpperLeftBranchDirectlyBoltedNcol,
                       UpperLeftBranchDirectlyBoltedSpaH, UpperLeftBranchDirectlyBoltedLeH);
        }

        /// <summary>
        /// This is the splice gap plus the bolted length for the lower-left branch.
        /// </summary>
        private double GetLowerLeftBranchCoverPlateExtraLength()
        {
            return LowerLeftBranchDirectlyBoltedCoverPlatesSpliceGap + GetBoltedLengthOverGusset(LowerLeftBranchDirectlyBoltedNcol,
                       LowerLeftBranchDirectlyBoltedSpaH, LowerLeftBranchDirectlyBoltedLeH);
        }

        /// <summary>
        /// This is the splice gap plus the bolted length for the lower branch.
        /// </summary>
        private double GetLowerBranchCoverPlateExtraLength()
        {
            return LowerBranchDirectlyBoltedCoverPlatesSpliceGap + GetBoltedLengthOverGusset(LowerBranchDirectlyBoltedNcol,
                       LowerBranchDirectlyBoltedSpaH, LowerBranchDirectlyBoltedLeH);
        }

        /// <summary>
        /// This is the splice gap plus the bolted length for the lower-right branch.
        /// </summary>
        private double GetLowerRightBranchCoverPlateExtraLength()
        {
            return LowerRightBranchDirectlyBoltedCoverPlatesSpliceGap + GetBoltedLengthOverGusset(LowerRightBranchDirectlyBoltedNcol,
                       LowerRightBranchDirectlyBoltedSpaH, LowerRightBranchDirectlyBoltedLeH);
        }

        /// <summary>
        /// A non-zero value is returned only for a hollow bolted upper-right branch. Any other
        /// branch kind, or a hollow end type not listed, gives 0.0.
        /// </summary>
        private double GetUpperRightBranchConnectorExtraOutsideLength()
        {
            if (IsUpperRightBranchHollowBolted())
            {
                switch (UpperRightBranchDirectlyBoltedEndConnectionType)
                {
                    // Slotted ends with cover plates add only the cover plate extra length.
                    case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                        return GetUpperRightBranchCoverPlateExtraLength();
                    // A plain tee and a tee with fork plates both add just the tee flange plate
                    // thickness.
                    case HollowSectionEndConnectionType.Tee:                    
                    case HollowSectionEndConnectionType.TeeWithForkPlates:
                        return UpperRightBranchDirectlyBoltedEndTeeFlangePlateThickness;
                    // A tee with cover plates adds both amounts. For example, a cover plate extra
                    // length of 200 and a flange thickness of 20 gives 220.
                    case HollowSectionEndConnectionType.TeeWithCoverPlates:
                        return GetUpperRightBranchCoverPlateExtraLength() + UpperRightBranchDirectlyBoltedEndTeeFlangePlateThickness;
                    // Plain slotted, slotted with fork plates, flattened and any other type add
                    // nothing.
                    default:
                        return 0.0;
                }
            }
            return 0.0;
        }

        /// <summary>
        /// This follows the same rules as the upper-right version, applied to the upper branch.
        /// </summary>
        private double GetUpperBranchConnectorExtraOutsideLength()
        {
            if (IsUpperBranchHollowBolted())
            {
                switch (UpperBranchDirectlyBoltedEndConnectionType)
                {
                    // The cover plate extra length only.
                    case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                        return GetUpperBranchCoverPlateExtraLength();
                    // The tee flange thickness only, for plain tee and fork-plate tee.
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.TeeWithForkPlates:
                        return UpperBranchDirectlyBoltedEndTeeFlangePlateThickness;
                    // The cover plate extra length plus the tee flange thickness.
                    case HollowSectionEndConnectionType.TeeWithCoverPlates:
                        return GetUpperBranchCoverPlateExtraLength() + UpperBranchDirectlyBoltedEndTeeFlangePlateThickness;
                    default:
                        return 0.0;
                }
            }
            return 0.0;
        }

        /// <summary>
        /// This follows the same rules, applied to the upper-left branch.
        /// </summary>
        private double GetUpperLeftBranchConnectorExtraOutsideLength()
        {
            if (IsUpperLeftBranchHollowBolted())
            {
                switch (UpperLeftBranchDirectlyBoltedEndConnectionType)
                {
                    // The cover plate extra length only.
                    case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                        return GetUpperLeftBranchCoverPlateExtraLength();
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.TeeWithForkPlates:
                        return UpperLeftBranchDirectlyBoltedEndTeeFlangePlateThickness;
                    // The cover plate extra length plus the flange thickness.
                    case HollowSectionEndConnectionType.TeeWithCoverPlates:
                        return GetUpperLeftBranchCoverPlateExtraLength() + UpperLeftBranchDirectlyBoltedEndTeeFlangePlateThickness;
                    default:
                        return 0.0;
                }
            }
            return 0.0;
        }

        /// <summary>
        /// This follows the same rules, applied to the lower-left branch.
        /// </summary>
        private double GetLowerLeftBranchConnectorExtraOutsideLength()
        {
            if (IsLowerLeftBranchHollowBolted())
            {
                switch (LowerLeftBranchDirectlyBoltedEndConnectionType)
                {
                    // The cover plate extra length only.
                    case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                        return GetLowerLeftBranchCoverPlateExtraLength();
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.TeeWithForkPlates:
                        return LowerLeftBranchDirectlyBoltedEndTeeFlangePlateThickness;
                    // The cover plate extra length plus the flange thickness.
                    case HollowSectionEndConnectionType.TeeWithCoverPlates:
                        return GetLowerLeftBranchCoverPlateExtraLength() + LowerLeftBranchDirectlyBoltedEndTeeFlangePlateThickness;
                    default:
                        return 0.0;
                }
            }
            return 0.0;
        }

        /// <summary>
        /// This follows the same rules, applied to the lower branch.
        /// </summary>
        private double GetLowerBranchConnectorExtraOutsideLength()
        {
            if (IsLowerBranchHollowBolted())
            {
                switch (LowerBranchDirectlyBoltedEndConnectionType)
                {
                    // The cover plate extra length only.
                    case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                        return GetLowerBranchCoverPlateExtraLength();
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.TeeWithForkPlates:
                        return LowerBranchDirectlyBoltedEndTeeFlangePlateThickness;
                    // The cover plate extra length plus the flange thickness.
                    case HollowSectionEndConnectionType.TeeWithCoverPlates:
                        return GetLowerBranchCoverPlateExtraLength() + LowerBranchDirectlyBoltedEndTeeFlangePlateThickness;
                    default:
                        return 0.0;
                }
            }
            return 0.0;
        }

        /// <summary>
        /// This follows the same rules, applied to the lower-right branch.
        /// </summary>
        private double GetLowerRightBranchConnectorExtraOutsideLength()
        {
            if (IsLowerRightBranchHollowBolted())
            {
                switch (LowerRightBranchDirectlyBoltedEndConnectionType)
                {
                    // The cover plate extra length only.
                    case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                        return GetLowerRightBranchCoverPlateExtraLength();
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.TeeWithForkPlates:
                        return LowerRightBranchDirectlyBoltedEndTeeFlangePlateThickness;
                    // The cover plate extra length plus the flange thickness.
                    case HollowSectionEndConnectionType.TeeWithCoverPlates:
                        return GetLowerRightBranchCoverPlateExtraLength() + LowerRightBranchDirectlyBoltedEndTeeFlangePlateThickness;
                    default:
                        return 0.0;
                }
            }
            return 0.0;
        }

        private int GetClawAngleNumber(Database.SectionShapes shape)
        {
            switch (shape)
            {
                case Database.SectionShapes.I:
                    return 2;
                case Database.SectionShapes.T:
                    return 1;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// The nullable arguments are read with .Value only on the hollow-section path. The tie-rod
        /// callers pass null for Ag, t and ws, so their calls succeed only for a ROUND_BAR shape.
        /// An HSS shape on that path would throw InvalidOperationException, and any other shape
        /// throws ArgumentException.
        /// </summary>
        private double GetBranchEndAttachedConnectionWidth(
            Database.SectionShapes shape,
            HollowSectionEndConnectionType connectionType,
            double? Ag,
            double d,
            double? t,
            double Lev,
            double spa,
            int nrow,
            double? ws,
            double? clearance)
        {
            switch (shape)
            {
                case Database.SectionShapes.HSS_RECT:
                case Database.SectionShapes.HSS_CIRC:
                    // A flattened hollow end uses the gross area divided by twice the wall
                    // thickness. For example, Ag 2000 and t 5 give 2000 / 10 = 200. Spacing, weld
                    // size and clearance are ignored in this case.
                    if (connectionType == HollowSectionEndConnectionType.Flattened)
                        return Ag.Value / (2.0 * t.Value);
                    // Otherwise the width is the larger of the bolt group width and the section
                    // depth plus weld and clearance on both sides. For example, Lev 40, spa 75 and
                    // nrow 3 give 80 + 150 = 230. With d 150, ws 8 and clearance 10 the other term
                    // is 186, so the result is 230. With nrow 1 the bolt term reduces to 2 × Lev.
                    return Math.Max(2.0 * Lev + (nrow - 1) * spa,
                        d + 2.0 * ws.Value + 2.0 * clearance.Value);
                case Database.SectionShapes.ROUND_BAR:
                    // A round bar uses only the bolt group width; its depth and clearance do not
                    // enter the result.
                    return 2.0 * Lev + (nrow - 1) * spa;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Returns 0.0 when the upper-right branch is absent. Otherwise it passes the section area,
        /// the wall thickness T, the in-plane depth taken from the vertical data, and the directly
        /// bolted vertical bolt layout, weld size and brace weld clearance.
        /// </summary>
        private double GetUpperRightBranchHollowAttachedConnectionWidth()
        {
            if (!HasUpperRightBranch)
                return 0.0;
            return GetBranchEndAttachedConnectionWidth(
                UpperRightBranchSection.Shape,
                UpperRightBranchDirectlyBoltedEndConnectionType,
                UpperRightBranchSection.Area,
                UpperRightBranchVerticalData().InPlaneDepth,
                UpperRightBranchSection.T,
                UpperRightBranchDirectlyBoltedLeV,
                UpperRightBranchDirectlyBoltedSpaV,
                UpperRightBranchDirectlyBoltedNrow,
                UpperRightBranchDirectlyBoltedEndWeldSize,
                UpperRightBranchDirectlyBoltedEndPlateBraceWeldClearance);
        }

        /// <summary>
        /// This is the hollow-section width for the upper branch, and it is 0.0 when that branch is
        /// absent.
        /// </summary>
        private double GetUpperBranchHollowAttachedConnectionWidth()
        {
            if (!HasUpperBranch)
                return 0.0;
            return GetBranchEndAttachedConnectionWidth(
                UpperBranchSection.Shape,
                UpperBranchDirectlyBoltedEndConnectionType,
                UpperBranchSection.Area,
                UpperBranchVerticalData().InPlaneDepth,
                UpperBranchSection.T,
                UpperBranchDirectlyBoltedLeV,
                UpperBranchDirectlyBoltedSpaV,
                UpperBranchDirectlyBoltedNrow,
                UpperBranchDirectlyBoltedEndWeldSize,
                UpperBranchDirectlyBoltedEndPlateBraceWeldClearance);
        }

        /// <summary>
        /// This is the hollow-section width for the upper-left branch, and it is 0.0 when that
        /// branch is absent.
        /// </summary>
        private double GetUpperLeftBranchHollowAttachedConnectionWidth()
        {
            if (!HasUpperLeftBranch)
                return 0.0;
            return GetBranchEndAttachedConnectionWidth(
                UpperLeftBranchSection.Shape,
                UpperLeftBranchDirectlyBoltedEndConnectionType,
                UpperLeftBranchSection.Area,
                UpperLeftBranchVerticalData().InPlaneDepth,
                UpperLeftBranchSection.T,
                UpperLeftBranchDirectlyBoltedLeV,
                UpperLeftBranchDirectlyBoltedSpaV,
                UpperLeftBranchDirectlyBoltedNrow,
                UpperLeftBranchDirectlyBoltedEndWeldSize,
                UpperLeftBranchDirectlyBoltedEndPlateBraceWeldClearance);
        }

        /// <summary>
        /// This is the hollow-section width for the lower-left branch, and it is 0.0 when that
        /// branch is absent.
        /// </summary>
        private double GetLowerLeftBranchHollowAttachedConnectionWidth()
        {
            if (!HasLowerLeftBranch)
                return 0.0;
            return GetBranchEndAttachedConnectionWidth(
                LowerLeftBranchSection.Shape,
                LowerLeftBranchDirectlyBoltedEndConnectionType,
                LowerLeftBranchSection.Area,
                LowerLeftBranchVerticalData().InPlaneDepth,
                LowerLeftBranchSection.T,
                LowerLeftBranchDirectlyBoltedLeV,
                LowerLeftBranchDirectlyBoltedSpaV,
                LowerLeftBranchDirectlyBoltedNrow,
                LowerLeftBranchDirectlyBoltedEndWeldSize,
                LowerLeftBranchDirectlyBoltedEndPlateBraceWeldClearance);
        }

        /// <summary>
        /// This is the hollow-section width for the lower branch, and it is 0.0 when that branch is
        /// absent.
        /// </summary>
        private double GetLowerBranchHollowAttachedConnectionWidth()
        {
            if (!HasLowerBranch)
                return 0.0;
            return GetBranchEndAttachedConnectionWidth(
                LowerBranchSection.Shape,
                LowerBranchDirectlyBoltedEndConnectionType,
                LowerBranchSection.Area,
                LowerBranchVerticalData().InPlaneDepth,
                LowerBranchSection.T,
                LowerBranchDirectlyBoltedLeV,
                LowerBranchDirectlyBoltedSpaV,
                LowerBranchDirectlyBoltedNrow,
                LowerBranchDirectlyBoltedEndWeldSize,
                LowerBranchDirectlyBoltedEndPlateBraceWeldClearance);
        }

        /// <summary>
        /// This is the hollow-section width for the lower-right branch, and it is 0.0 when that
        /// branch is absent.
        /// </summary>
        private double GetLowerRightBranchHollowAttachedConnectionWidth()
        {
            if (!HasLowerRightBranch)
                return 0.0;
            return GetBranchEndAttachedConnectionWidth(
                LowerRightBranchSection.Shape,
                LowerRightBranchDirectlyBoltedEndConnectionType,
                LowerRightBranchSection.Area,
                LowerRightBranchVerticalData().InPlaneDepth,
                LowerRightBranchSection.T,
                LowerRightBranchDirectlyBoltedLeV,
                LowerRightBranchDirectlyBoltedSpaV,
                LowerRightBranchDirectlyBoltedNrow,
                LowerRightBranchDirectlyBoltedEndWeldSize,
                LowerRightBranchDirectlyBoltedEndPlateBraceWeldClearance);
        }

        /// <summary>
        /// The tie-rod width passes null area, thickness and weld size. It uses the section d
        /// instead of the vertical-data depth, and the tie-rod weld clearance in place of the brace
        /// weld clearance.
        /// </summary>
        private double GetUpperRightBranchTieRodAttachedConnectionWidth()
        {
            if (!HasUpperRightBranch)
                return 0.0;
            return GetBranchEndAttachedConnectionWidth(
                UpperRightBranchSection.Shape,
                UpperRightBranchDirectlyBoltedEndConnectionType,
                null,
                UpperRightBranchSection.d,
                null,
                UpperRightBranchDirectlyBoltedLeV,
                UpperRightBranchDirectlyBoltedSpaV,
                UpperRightBranchDirectlyBoltedNrow,
                null,
                UpperRightBranchDirectlyBoltedTieRodWeldClearance);
        }
        /// <summary>
        /// This is the tie-rod width for the upper branch, and it is 0.0 when that branch is
        /// absent.
        /// </summary>
        private double GetUpperBranchTieRodAttachedConnectionWidth()
        {
            if (!HasUpperBranch)
                return 0.0;
            return GetBranchEndAttachedConnectionWidth(
                UpperBranchSection.Shape,
                UpperBranchDirectlyBoltedEndConnectionType,
                null,
                UpperBranchSection.d,
                null,
                UpperBranchDirectlyBoltedLeV,
                UpperBranchDirectlyBoltedSpaV,
                UpperBranchDirectlyBoltedNrow,
                null,
                UpperBranchDirectlyBoltedTieRodWeldClearance);
        }

        /// <summary>
        /// This is the tie-rod width for the upper-left branch, and it is 0.0 when that branch is
        /// absent.
        /// </summary>
        private double GetUpperLeftBranchTieRodAttachedConnectionWidth()
        {
            if (!HasUpperLeftBranch)
                return 0.0;
            return GetBranchEndAttachedConnectionWidth(
                UpperLeftBranchSection.Shape,
                UpperLeftBranchDirectlyBoltedEndConnectionType,
                null,
                UpperLeftBranchSection.d,
                null,
                UpperLeftBranchDirectlyBoltedLeV,
                UpperLeftBranchDirectlyBoltedSpaV,
                UpperLeftBranchDirectlyBoltedNrow,
                null,
                UpperLeftBranchDirectlyBoltedTieRodWeldClearance);
        }

        /// <summary>
        /// This is the tie-rod width for the lower-left branch, and it is 0.0 when that branch is
        /// absent.
        /// </summary>
        private double GetLowerLeftBranchTieRodAttachedConnectionWidth()
        {
            if (!HasLowerLeftBranch)
                return 0.0;
            return GetBranchEndAttachedConnectionWidth(
                LowerLeftBranchSection.Shape,
                LowerLeftBranchDirectlyBoltedEndConnectionType,
                null,
                LowerLeftBranchSection.d,
                null,
                LowerLeftBranchDirectlyBoltedLeV,
                LowerLeftBranchDirectlyBoltedSpaV,
                LowerLeftBranchDirectlyBoltedNrow,
                null,
                LowerLeftBranchDirectlyBoltedTieRodWeldClearance);
        }

        /// <summary>
        /// This is the tie-rod width for the lower branch, and it is 0.0 when that branch is
        /// absent.
        /// </summary>
        private double GetLowerBranchTieRodAttachedConnectionWidth()
        {
            if (!HasLowerBranch)
                return 0.0;
            return GetBranchEndAttachedConnectionWidth(
                LowerBranchSection.Shape,
                LowerBranchDirectlyBoltedEndConnectionType,
                null,
                LowerBranchSection.d,
                null,
                LowerBranchDirectlyBoltedLeV,
                LowerBranchDirectlyBoltedSpaV,
                LowerBranchDirectlyBoltedNrow,
                null,
                LowerBranchDirectlyBoltedTieRodWeldClearance);
        }

        /// <summary>
        /// This is the tie-rod width for the lower-right branch, and it is 0.0 when that branch is
        /// absent.
        /// </summary>
        private double GetLowerRightBranchTieRodAttachedConnectionWidth()
        {
            if (!HasLowerRightBranch)
                return 0.0;
            return GetBranchEndAttachedConnectionWidth(
                LowerRightBranchSection.Shape,
                LowerRightBranchDirectlyBoltedEndConnectionType,
                null,
                LowerRightBranchSection.d,
                null,
                LowerRightBranchDirectlyBoltedLeV,
                LowerRightBranchDirectlyBoltedSpaV,
                LowerRightBranchDirectlyBoltedNrow,
                null,
                LowerRightBranchDirectlyBoltedTieRodWeldClearance);
        }

        /// <summary>
        /// The tie-rod length is the bolted length over the gusset plus the tie-rod setback and
        /// weld length. For example, 190 + 15 + 100 = 305. It returns 0.0 when the branch is
        /// absent.
        /// </summary>
        private double GetUpperRightBranchTieRodAttachedConnectionLength()
        {
            if (!HasUpperRightBranch)
                return 0.0;
            return GetBoltedLengthOverGusset(UpperRightBranchDirectlyBoltedNcol,
                UpperRightBranchDirectlyBoltedSpaH, UpperRightBranchDirectlyBoltedLeH) +
                UpperRightBranchDirectlyBoltedTieRodSetback + UpperRightBranchDirectlyBoltedTieRodWeldLength;
        }

        /// <summary>
        /// This is the same sum for the upper branch.
        /// </summary>
        private double GetUpperBranchTieRodAttachedConnectionLength()
        {
            if (!HasUpperBranch)
                return 0.0;
            return GetBoltedLengthOverGusset(UpperBranchDirectlyBoltedNcol,
                UpperBranchDirectlyBoltedSpaH, UpperBranchDirectlyBoltedLeH) +
                UpperBranchDirectlyBoltedTieRodSetback + UpperBranchDirectlyBoltedTieRodWeldLength;
        }

        /// <summary>
        /// This is the same sum for the upper-left branch.
        /// </summary>
        private double GetUpperLeftBranchTieRodAttachedConnectionLength()
        {
            if (!HasUpperLeftBranch)
                return 0.0;
            return GetBoltedLengthOverGusset(UpperLeftBranchDirectlyBoltedNcol,
                UpperLeftBranchDirectlyBoltedSpaH, UpperLeftBranchDirectlyBoltedLeH) +
                UpperLeftBranchDirectlyBoltedTieRodSetback + UpperLeftBranchDirectlyBoltedTieRodWeldLength;
        }

        /// <summary>
        /// This is the same sum for the lower-left branch.
        /// </summary>
        private double GetLowerLeftBranchTieRodAttachedConnectionLength()
        {
            if (!HasLowerLeftBranch)
                return 0.0;
            return GetBoltedLengthOverGusset(LowerLeftBranchDirectlyBoltedNcol,
                LowerLeftBranchDirectlyBoltedSpaH, LowerLeftBranchDirectlyBoltedLeH) +
                LowerLeftBranchDirectlyBoltedTieRodSetback + LowerLeftBranchDirectlyBoltedTieRodWeldLength;
        }

        /// <summary>
        /// This is the same sum for the lower branch.
        /// </summary>
        private double GetLowerBranchTieRodAttachedConnectionLength()
        {
            if (!HasLowerBranch)
                return 0.0;
            return GetBoltedLengthOverGusset(LowerBranchDirectlyBoltedNcol,
                LowerBranchDirectlyBoltedSpaH, LowerBranchDirectlyBoltedLeH) +
                LowerBranchDirectlyBoltedTieRodSetback + LowerBranchDirectlyBoltedTieRodWeldLength;
        }

        /// <summary>
        /// This is the same sum for the lower-right branch.
        /// </summary>
        private double GetLowerRightBranchTieRodAttachedConnectionLength()
        {
            if (!HasLowerRightBranch)
                return 0.0;
            return GetBoltedLengthOverGusset(LowerRightBranchDirectlyBoltedNcol,
                LowerRightBranchDirectlyBoltedSpaH, LowerRightBranchDirectlyBoltedLeH) +
                LowerRightBranchDirectlyBoltedTieRodSetback + LowerRightBranchDirectlyBoltedTieRodWeldLength;
        }

        /// <summary>
        /// Returns 0.0 when the branch is absent. Otherwise the result depends on the end
        /// connection type, and any type not listed throws ArgumentException.
        /// </summary>
        private double GetUpperRightBranchHollowAttachedConnectionLength()
        {
            if (!HasUpperRightBranch)
                return 0.0;
            switch (UpperRightBranchDirectlyBoltedEndConnectionType)
            {
                // Note: Each of the folowing 3 options first bolted length then additional length from Connection.

                case HollowSectionEndConnectionType.Tee:
                // All three tee variants give the same length: the bolted length plus the branch
                // setback. Cover or fork plates do not change it here.
                case HollowSectionEndConnectionType.TeeWithForkPlates:
                case HollowSectionEndConnectionType.TeeWithCoverPlates:
                    return GetBoltedLengthOverGusset(UpperRightBranchDirectlyBoltedNcol,
                        UpperRightBranchDirectlyBoltedSpaH, UpperRightBranchDirectlyBoltedLeH) +
                        UpperRightBranchSetBack;

                case HollowSectionEndConnectionType.Slotted:
                // The slotted variants also add the slotted end plate weld length. For example,
                // 190 + 15 + 120 = 325.
                case HollowSectionEndConnectionType.SlottedWithForkPlates:
                case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    return GetBoltedLengthOverGusset(UpperRightBranchDirectlyBoltedNcol,
                        UpperRightBranchDirectlyBoltedSpaH, UpperRightBranchDirectlyBoltedLeH) +
                        UpperRightBranchSetBack + UpperRightBranchDirectlyBoltedEndPlateSlottedWeldLength;

                // A flattened end adds no setback or weld, so only the bolted length counts.
                case HollowSectionEndConnectionType.Flattened:
                    return GetBoltedLengthOverGusset(UpperRightBranchDirectlyBoltedNcol,
                        UpperRightBranchDirectlyBoltedSpaH, UpperRightBranchDirectlyBoltedLeH);

                default:
                    throw new ArgumentException();
            }
        }
    }
}
