/*
 * Computes, for each branch position of a truss gusset joint, four things: the branch offset to
 * WP, the total setback, the vertical branch data, and the horizontal eccentricity of directly
 * bolted hollow-section ends. Each offset method gathers bolted lengths from splice plates and
 * claw angles into nullable values. It passes them either to one of two shared clawed-offset
 * routines or to the general GetBranchOffsetToWP. Each total-setback method calls the matching
 * offset method and sends its result, with setback and end connection data, to
 * GetBranchTotalSetback. Upper positions use the upper gusset working point Y and chord upper
 * limit, and lower positions use the lower ones. Every helper rebuilds its result from joint
 * properties on each call, so nothing is cached between calls.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing.Geometry;
using System;

namespace ConnectionDesignFramework.Joint
{
    public partial class TrussGussetBranchesJoint : SteelFrameJoint
    {
        /// <summary>
        /// Returns the Upper branch offset to WP. The five nullable values start null and stay null
        /// for any connector kind the branch lacks, so the clawed routines get null rather than
        /// zero for absent plates or angles. A branch with both plates and angles fills all five.
        /// </summary>
        private double GetUpperBranchOffsetToWP()
        {
            double? lmax = null;
            double? lvmax = null;
            double? eccentricityMax = null;
            double? lamax = null;
            double? lamaxh = null;
            // Clawed or splice-plated branches take one of two shared routines, chosen by where
            // the connector sits relative to the gusset edges. Every other branch goes to
            // GetBranchOffsetToWP.
            if ((IsUpperBranchWithClawOrSplicePlate()))
            {
                //Potential bolted length over the gusset plate
                if ((UpperBranchWithPlates))
                {
                    // lmax pairs the column count with the horizontal spacing and edge distance.
                    // lvmax pairs the row count with the vertical spacing and edge distance. Both
                    // come from the same GetBoltedLengthOverGusset helper.
                    lmax = GetBoltedLengthOverGusset(UpperBranchSplicePlatesNcol, UpperBranchSplicePlatesSpaH, UpperBranchSplicePlatesLeH);
                    lvmax = GetBoltedLengthOverGusset(UpperBranchSplicePlatesNrow, UpperBranchSplicePlatesSpaV, UpperBranchSplicePlatesLeV);
                    // A circular HSS branch forces the eccentricity to 0 whatever splice plate
                    // eccentricity was entered; any other shape uses the entered value.
                    eccentricityMax = ((UpperBranchSection.Shape == SectionShapes.HSS_CIRC) ? 0 : UpperBranchSplicePlatesEccentricity);
                }
                if ((UpperBranchWithAngles))
                {
                    // The claw angle length pairs the row count with the horizontal spacing and
                    // edge distance, whereas the splice plates pair the column count with those
                    // horizontal values.
                    lamax = GetBoltedLengthOverGusset(UpperBranchClawAnglesNrow, UpperBranchClawAnglesSpaH, UpperBranchClawAnglesLeH);
                    lamaxh = GetUpperClawAngleInPlaneDepth();
                }
                // The inside-edge predicate is tested first, so a branch that satisfies both
                // predicates takes Case1.
                if ((UpperBranchIorTWithConnectorNearGussetInsideEdge()))
                {
                    // Case1 receives the section depth d, Le, slope angle, working point Y and
                    // chord upper limit first. The plate values follow as lmax, lvmax,
                    // eccentricityMax, then the angle values lamaxh, lamax, with L2 last.
                    return GetBranch_I_T_ClawedOffesetWP_Case1(UpperBranchOffsetToWP, UpperBranchSection.d, UpperBranchGussetPlateLe, UpperBranchSimpleSlopeAngle, UpperGussetWorkingPointY, GetChordUpperLimit(), lmax, lvmax, eccentricityMax, lamaxh, lamax, UpperBranchGussetPlateL2);
                }
                else if ((UpperBranchTWithConnectorNearGussetOutsideEdge()))
                {
                    // Case2 takes the same connector values in a different order: lamaxh, lamax,
                    // lvmax, lmax, eccentricityMax. An edit to this call must follow that
                    // routine's own parameter list, not copy the Case1 call.
                    return GetBranch_I_T_ClawedOffesetWP_Case2(UpperBranchOffsetToWP, UpperBranchSection.d, UpperBranchGussetPlateLe, UpperBranchSimpleSlopeAngle, UpperGussetWorkingPointY, GetChordUpperLimit(), lamaxh, lamax, lvmax, lmax, eccentricityMax, UpperBranchGussetPlateL2);
                }
                else
                {
					// A clawed or splice-plated branch that matches neither edge case has no
					// offset rule here. The call throws ArgumentException, which also propagates
					// out of GetUpperBranchTotalSetback because that method calls this one.
					throw new ArgumentException();
				}
            }
            else
            {
                // The non-clawed path passes a fixed 90 as the slope angle for this branch, while
                // the clawed path above passes UpperBranchSimpleSlopeAngle. The vertical data
                // object is built fresh here only to read its InPlaneDepth.
                return GetBranchOffsetToWP(UpperBranchOffsetToWP, UpperBranchGussetPlateLe, 90, UpperGussetWorkingPointY, GetChordUpperLimit(), GetUpperBranchFullWidthConnectedOverGusset(), UpperBranchGussetPlateL2, GetUpperConnectedLengthOverGusset(), UpperBranchVerticalData().InPlaneDepth);
            }

        }

        /// <summary>
        /// Same flow as the Upper branch, except that the non-clawed path uses
        /// UpperLeftBranchSimpleSlopeAngle instead of 90. It shares UpperGussetWorkingPointY and
        /// the chord upper limit with the other upper branches.
        /// </summary>
        private double GetUpperLeftBranchOffsetToWP()
        {
            double? lmax = null;
            double? lvmax = null;
            double? eccentricityMax = null;
            double? lamax = null;
            double? lamaxh = null;
            if ((IsUpperLeftBranchWithClawOrSplicePlate()))
            {

                //Potential bolted length over the gusset plate
                if ((UpperLeftBranchWithPlates))
                {
                    // Same pairing as the Upper branch: columns with horizontal spacing and edge
                    // distance for lmax, rows with vertical ones for lvmax.
                    lmax = GetBoltedLengthOverGusset(UpperLeftBranchSplicePlatesNcol, UpperLeftBranchSplicePlatesSpaH, UpperLeftBranchSplicePlatesLeH);
                    lvmax = GetBoltedLengthOverGusset(UpperLeftBranchSplicePlatesNrow, UpperLeftBranchSplicePlatesSpaV, UpperLeftBranchSplicePlatesLeV);
                    eccentricityMax = ((UpperLeftBranchSection.Shape == SectionShapes.HSS_CIRC) ? 0 : UpperLeftBranchSplicePlatesEccentricity);
                }
                if ((UpperLeftBranchWithAngles))
                {
                    lamax = GetBoltedLengthOverGusset(UpperLeftBranchClawAnglesNrow, UpperLeftBranchClawAnglesSpaH, UpperLeftBranchClawAnglesLeH);
                    lamaxh = GetUpperLeftClawAngleInPlaneDepth();
                }
                // As in the Upper branch, the inside-edge case wins when both predicates hold.
                if ((UpperLeftBranchIorTWithConnectorNearGussetInsideEdge()))
                {
                    return GetBranch_I_T_ClawedOffesetWP_Case1(UpperLeftBranchOffsetToWP, UpperLeftBranchSection.d, UpperLeftBranchGussetPlateLe, UpperLeftBranchSimpleSlopeAngle, UpperGussetWorkingPointY, GetChordUpperLimit(), lmax, lvmax, eccentricityMax, lamaxh, lamax, UpperLeftBranchGussetPlateL2);
                }
                else if ((UpperLeftBranchTWithConnectorNearGussetOutsideEdge()))
                {
                    // Case2 argument order differs from Case1 here too; keep it aligned with that
                    // routine's parameters.
                    return GetBranch_I_T_ClawedOffesetWP_Case2(UpperLeftBranchOffsetToWP, UpperLeftBranchSection.d, UpperLeftBranchGussetPlateLe, UpperLeftBranchSimpleSlopeAngle, UpperGussetWorkingPointY, GetChordUpperLimit(), lamaxh, lamax, lvmax, lmax, eccentricityMax, UpperLeftBranchGussetPlateL2);
                }
                else
                {
					throw new ArgumentException();
				}

            }
            else
            {

                // The branch's own slope angle is used here, so changing
                // UpperLeftBranchSimpleSlopeAngle moves the offset in both the clawed and
                // non-clawed paths.
                return GetBranchOffsetToWP(UpperLeftBranchOffsetToWP, UpperLeftBranchGussetPlateLe, UpperLeftBranchSimpleSlopeAngle, UpperGussetWorkingPointY, GetChordUpperLimit(), GetUpperLeftBranchFullWidthConnectedOverGusset(), UpperLeftBranchGussetPlateL2, GetUpperLeftConnectedLengthOverGusset(), UpperLeftBranchVerticalData().InPlaneDepth);
            }

        }
        /// <summary>
        /// Lower left counterpart: the same steps, but measured against LowerGussetWorkingPointY
        /// and GetChordLowerLimit() instead of the upper references.
        /// </summary>
        private double GetLowerLeftBranchOffsetToWP()
        {
            double? lmax = null;
            double? lvmax = null;
            double? eccentricityMax = null;
            double? lamax = null;
            double? lamaxh = null;
            if ((IsLowerLeftBranchWithClawOrSplicePlate()))
            {

                //Potential bolted length over the gusset plate
                if ((LowerLeftBranchWithPlates))
                {
                    lmax = GetBoltedLengthOverGusset(LowerLeftBranchSplicePlatesNcol, LowerLeftBranchSplicePlatesSpaH, LowerLeftBranchSplicePlatesLeH);
                    lvmax = GetBoltedLengthOverGusset(LowerLeftBranchSplicePlatesNrow, LowerLeftBranchSplicePlatesSpaV, LowerLeftBranchSplicePlatesLeV);
                    // A circular HSS lower left branch again gets eccentricity 0 instead of the
                    // entered splice plate value.
                    eccentricityMax = ((LowerLeftBranchSection.Shape == SectionShapes.HSS_CIRC) ? 0 : LowerLeftBranchSplicePlatesEccentricity);
                }
                if ((LowerLeftBranchWithAngles))
                {
                    lamax = GetBoltedLengthOverGusset(LowerLeftBranchClawAnglesNrow, LowerLeftBranchClawAnglesSpaH, LowerLeftBranchClawAnglesLeH);
                    lamaxh = GetLowerLeftClawAngleInPlaneDepth();
                }
                if ((LowerLeftBranchIorTWithConnectorNearGussetInsideEdge()))
                {
                    // Lower branches pass the chord lower limit where upper branches pass the
                    // upper one. Swapping them would measure the offset against the other limit.
                    return GetBranch_I_T_ClawedOffesetWP_Case1(LowerLeftBranchOffsetToWP, LowerLeftBranchSection.d, LowerLeftBranchGussetPlateLe, LowerLeftBranchSimpleSlopeAngle, LowerGussetWorkingPointY, GetChordLowerLimit(), lmax, lvmax, eccentricityMax, lamaxh, lamax, LowerLeftBranchGussetPlateL2);
                }
                else if ((LowerLeftBranchTWithConnectorNearGussetOutsideEdge()))
                {
                    return GetBranch_I_T_ClawedOffesetWP_Case2(LowerLeftBranchOffsetToWP, LowerLeftBranchSection.d, LowerLeftBranchGussetPlateLe, LowerLeftBranchSimpleSlopeAngle, LowerGussetWorkingPointY, GetChordLowerLimit(), lamaxh, lamax, lvmax, lmax, eccentricityMax, LowerLeftBranchGussetPlateL2);
                }
                else
                {
					// Neither edge case matched for a clawed or splice-plated lower left branch,
					// so no offset can be computed and ArgumentException is thrown.
					throw new ArgumentException();
				}

            }
            else
            {

                return GetBranchOffsetToWP(LowerLeftBranchOffsetToWP, LowerLeftBranchGussetPlateLe, LowerLeftBranchSimpleSlopeAngle, LowerGussetWorkingPointY, GetChordLowerLimit(), GetLowerLeftBranchFullWidthConnectedOverGusset(), LowerLeftBranchGussetPlateL2, GetLowerLeftConnectedLengthOverGusset(), LowerLeftBranchVerticalData().InPlaneDepth);
            }

        }

        /// <summary>
        /// Lower branch counterpart of the Upper branch. It uses the lower working point and chord
        /// lower limit, and its own slope angle only in the clawed path.
        /// </summary>
        private double GetLowerBranchOffsetToWP()
        {
            double? lmax = null;
            double? lvmax = null;
            double? eccentricityMax = null;
            double? lamax = null;
            double? lamaxh = null;
            if ((IsLowerBranchWithClawOrSplicePlate()))
            {
                //Potential bolted length over the gusset plate
                if ((LowerBranchWithPlates))
                {
                    lmax = GetBoltedLengthOverGusset(LowerBranchSplicePlatesNcol, LowerBranchSplicePlatesSpaH, LowerBranchSplicePlatesLeH);
                    lvmax = GetBoltedLengthOverGusset(LowerBranchSplicePlatesNrow, LowerBranchSplicePlatesSpaV, LowerBranchSplicePlatesLeV);
                    eccentricityMax = ((LowerBranchSection.Shape == SectionShapes.HSS_CIRC) ? 0 : LowerBranchSplicePlatesEccentricity);
                }
                if ((LowerBranchWithAngles))
                {
                    lamax = GetBoltedLengthOverGusset(LowerBranchClawAnglesNrow, LowerBranchClawAnglesSpaH, LowerBranchClawAnglesLeH);
                    lamaxh = GetLowerClawAngleInPlaneDepth();
                }
                if ((LowerBranchIorTWithConnectorNearGussetInsideEdge()))
                {
                    return GetBranch_I_T_ClawedOffesetWP_Case1(LowerBranchOffsetToWP, LowerBranchSection.d, LowerBranchGussetPlateLe, LowerBranchSimpleSlopeAngle, LowerGussetWorkingPointY, GetChordLowerLimit(), lmax, lvmax, eccentricityMax, lamaxh, lamax, LowerBranchGussetPlateL2);
                }
                else if ((LowerBranchTWithConnectorNearGussetOutsideEdge()))
                {
                    // Case2 is called with its own argument order, as in the other positions.
                    return GetBranch_I_T_ClawedOffesetWP_Case2(LowerBranchOffsetToWP, LowerBranchSection.d, LowerBranchGussetPlateLe, LowerBranchSimpleSlopeAngle, LowerGussetWorkingPointY, GetChordLowerLimit(), lamaxh, lamax, lvmax, lmax, eccentricityMax, LowerBranchGussetPlateL2);
                }
                else
                {
					throw new ArgumentException();
				}
            }
            else
            {
                // Like the Upper branch, the non-clawed path uses a fixed 90 as the slope angle.
                return GetBranchOffsetToWP(LowerBranchOffsetToWP, LowerBranchGussetPlateLe, 90, LowerGussetWorkingPointY, GetChordLowerLimit(), GetLowerBranchFullWidthConnectedOverGusset(), LowerBranchGussetPlateL2, GetLowerConnectedLengthOverGusset(), LowerBranchVerticalData().InPlaneDepth);
            }

        }

        /// <summary>
        /// Lower right counterpart, using its own slope angle in both paths and the lower gusset
        /// working point and chord lower limit.
        /// </summary>
        private double GetLowerRightBranchOffsetToWP()
        {
            double? lmax = null;
            double? lvmax = null;
            double? eccentricityMax = null;
            double? lamax = null;
            double? lamaxh = null;
            if ((IsLowerRightBranchWithClawOrSplicePlate()))
            {

                //Potential bolted length over the gusset plate
                if ((LowerRightBranchWithPlates))
                {
                    lmax = GetBoltedLengthOverGusset(LowerRightBranchSplicePlatesNcol, LowerRightBranchSplicePlatesSpaH, LowerRightBranchSplicePlatesLeH);
                    lvmax = GetBoltedLengthOverGusset(LowerRightBranchSplicePlatesNrow, LowerRightBranchSplicePlatesSpaV, LowerRightBranchSplicePlatesLeV);
                    eccentricityMax = ((LowerRightBranchSection.Shape == SectionShapes.HSS_CIRC) ? 0 : LowerRightBranchSplicePlatesEccentricity);
                }
                if ((LowerRightBranchWithAngles))
                {
                    lamax = GetBoltedLengthOverGusset(LowerRightBranchClawAnglesNrow, LowerRightBranchClawAnglesSpaH, LowerRightBranchClawAnglesLeH);
                    lamaxh = GetLowerRightClawAngleInPlaneDepth();
                }
                if ((LowerRightBranchIorTWithConnectorNearGussetInsideEdge()))
                {
                    return GetBranch_I_T_ClawedOffesetWP_Case1(LowerRightBranchOffsetToWP, LowerRightBranchSection.d, LowerRightBranchGussetPlateLe, LowerRightBranchSimpleSlopeAngle, LowerGussetWorkingPointY, GetChordLowerLimit(), lmax, lvmax, eccentricityMax, lamaxh, lamax, LowerRightBranchGussetPlateL2);
                }
                else if ((LowerRightBranchTWithConnectorNearGussetOutsideEdge()))
                {
                    // Case2 again takes the angle values before the plate values, unlike Case1.
                    return GetBranch_I_T_ClawedOffesetWP_Case2(LowerRightBranchOffsetToWP, LowerRightBranchSection.d, LowerRightBranchGussetPlateLe, LowerRightBranchSimpleSlopeAngle, LowerGussetWorkingPointY, GetChordLowerLimit(), lamaxh, lamax, lvmax, lmax, eccentricityMax, LowerRightBranchGussetPlateL2);
                }
                else
                {
					throw new ArgumentException();
				}

            }
            else
            {

                // The last argument reads InPlaneDepth from a freshly built
                // LowerRightBranchVerticalData.
                return GetBranchOffsetToWP(LowerRightBranchOffsetToWP, LowerRightBranchGussetPlateLe, LowerRightBranchSimpleSlopeAngle, LowerGussetWorkingPointY, GetChordLowerLimit(), GetLowerRightBranchFullWidthConnectedOverGusset(), LowerRightBranchGussetPlateL2, GetLowerRightConnectedLengthOverGusset(), LowerRightBranchVerticalData().InPlaneDepth);
            }

        }

        /// <summary>
        /// Total setback of the upper right branch. Each call recomputes the offset to WP,
        /// connected length over the gusset and extra outside length, so an exception from the
        /// offset method surfaces here.
        /// </summary>
        private double GetUpperRightBranchTotalSetback()
        {
            // The end connection type stays null for every shape except rectangular HSS, so only
            // that shape hands its directly bolted end type to GetBranchTotalSetback.
            SteelFrameConnectionElements.HollowSectionEndConnectionType? theEnd = null;

            if ((UpperRightBranchSection.Shape == SectionShapes.HSS_RECT))
            {
                theEnd = UpperRightBranchDirectlyBoltedEndConnectionType;
            }

            // A round bar uses its tie rod setback in place of the general setback. For example, a
            // ROUND_BAR branch sends UpperRightBranchDirectlyBoltedTieRodSetback with a null end
            // type. An HSS_RECT branch sends UpperRightBranchSetBack together with
            // UpperRightBranchDirectlyBoltedEndConnectionType.
            return GetBranchTotalSetback(UpperRightBranchSection.Shape, GetUpperRightBranchRotationAngle(), UpperRightBranchDirectlyWelded, GetUpperRightBranchOffsetToWP(), ((UpperRightBranchSection.Shape == SectionShapes.ROUND_BAR) ? UpperRightBranchDirectlyBoltedTieRodSetback : UpperRightBranchSetBack), GetUpperRightConnectedLengthOverGusset(), GetUpperRightBranchConnectorExtraOutsideLength(), theEnd, UpperRightBranchConnectorType);
        }

        /// <summary>
        /// Upper branch total setback, built the same way; it depends on GetUpperBranchOffsetToWP
        /// and so inherits its ArgumentException case.
        /// </summary>
        private double GetUpperBranchTotalSetback()
        {
            SteelFrameConnectionElements.HollowSectionEndConnectionType? theEnd = null;

            if ((UpperBranchSection.Shape == SectionShapes.HSS_RECT))
            {
                theEnd = UpperBranchDirectlyBoltedEndConnectionType;
            }

            // ROUND_BAR selects the tie rod setback, any other shape the entered setback; the
            // rotation angle and connector type pass through unchanged.
            return GetBranchTotalSetback(UpperBranchSection.Shape, GetUpperBranchRotationAngle(), UpperBranchDirectlyWelded, GetUpperBranchOffsetToWP(), ((UpperBranchSection.Shape == SectionShapes.ROUND_BAR) ? UpperBranchDirectlyBoltedTieRodSetback : UpperBranchSetBack), GetUpperConnectedLengthOverGusset(), GetUpperBranchConnectorExtraOutsideLength(), theEnd, UpperBranchConnectorType);
        }

        /// <summary>
        /// Upper left branch total setback; same rules for the end type and the round bar setback.
        /// </summary>
        private double GetUpperLeftBranchTotalSetback()
        {
            SteelFrameConnectionElements.HollowSectionEndConnectionType? theEnd = null;

            if ((UpperLeftBranchSection.Shape == SectionShapes.HSS_RECT))
            {
                theEnd = UpperLeftBranchDirectlyBoltedEndConnectionType;
            }

            return GetBranchTotalSetback(UpperLeftBranchSection.Shape, GetUpperLeftBranchRotationAngle(), UpperLeftBranchDirectlyWelded, GetUpperLeftBranchOffsetToWP(), ((UpperLeftBranchSection.Shape == SectionShapes.ROUND_BAR) ? UpperLeftBranchDirectlyBoltedTieRodSetback : UpperLeftBranchSetBack), GetUpperLeftConnectedLengthOverGusset(), GetUpperLeftBranchConnectorExtraOutsideLength(), theEnd, UpperLeftBranchConnectorType);
        }

        /// <summary>
        /// Lower left branch total setback; its offset is measured from the lower gusset
        /// references.
        /// </summary>
        private double GetLowerLeftBranchTotalSetback()
        {
            SteelFrameConnectionElements.HollowSectionEndConnectionType? theEnd = null;

            if ((LowerLeftBranchSection.Shape == SectionShapes.HSS_RECT))
            {
                theEnd = LowerLeftBranchDirectlyBoltedEndConnectionType;
            }

            return GetBranchTotalSetback(LowerLeftBranchSection.Shape, GetLowerLeftBranchRotationAngle(), LowerLeftBranchDirectlyWelded, GetLowerLeftBranchOffsetToWP(), ((LowerLeftBranchSection.Shape == SectionShapes.ROUND_BAR) ? LowerLeftBranchDirectlyBoltedTieRodSetback : LowerLeftBranchSetBack), GetLowerLeftConnectedLengthOverGusset(), GetLowerLeftBranchConnectorExtraOutsideLength(), theEnd, LowerLeftBranchConnectorType);
        }

        /// <summary>
        /// Lower branch total setback, using GetLowerBranchOffsetToWP and the lower connected
        /// length over the gusset.
        /// </summary>
        private double GetLowerBranchTotalSetback()
        {
            SteelFrameConnectionElements.HollowSectionEndConnectionType? theEnd = null;

            if ((LowerBranchSection.Shape == SectionShapes.HSS_RECT))
            {
                theEnd = LowerBranchDirectlyBoltedEndConnectionType;
            }

            return GetBranchTotalSetback(LowerBranchSection.Shape, GetLowerBranchRotationAngle(), LowerBranchDirectlyWelded, GetLowerBranchOffsetToWP(), ((LowerBranchSection.Shape == SectionShapes.ROUND_BAR) ? LowerBranchDirectlyBoltedTieRodSetback : LowerBranchSetBack), GetLowerConnectedLengthOverGusset(), GetLowerBranchConnectorExtraOutsideLength(), theEnd, LowerBranchConnectorType);
        }

        /// <summary>
        /// Lower right branch total setback; only an HSS_RECT section passes a non-null end
        /// connection type.
        /// </summary>
        private double GetLowerRightBranchTotalSetback()
        {
            SteelFrameConnectionElements.HollowSectionEndConnectionType? theEnd = null;

            if ((LowerRightBranchSection.Shape == SectionShapes.HSS_RECT))
            {
                theEnd = LowerRightBranchDirectlyBoltedEndConnectionType;
            }

            return GetBranchTotalSetback(LowerRightBranchSection.Shape, GetLowerRightBranchRotationAngle(), LowerRightBranchDirectlyWelded, GetLowerRightBranchOffsetToWP(), ((LowerRightBranchSection.Shape == SectionShapes.ROUND_BAR) ? LowerRightBranchDirectlyBoltedTieRodSetback : LowerRightBranchSetBack), GetLowerRightConnectedLengthOverGusset(), GetLowerRightBranchConnectorExtraOutsideLength(), theEnd, LowerRightBranchConnectorType);
        }

        /// <summary>
        /// Builds a new chord geometry on each call from ChordSection, ChordSectionRotated and
        /// SupportingMemberFlangePosition. Callers never share an instance, so changes to those
        /// properties show on the next call.
        /// </summary>
        private GeometryTrussChord Chord()
        {
            GeometryTrussChord result = new GeometryTrussChord(ChordSection, ChordSectionRotated, SupportingMemberFlangePosition);
            return result;
        }

        /// <summary>
        /// Packs the upper right branch section, material, slope angle and rotation angle into a
        /// new VerticalGussetBranchData. Hollow sections then get the long-side-over-gusset choice.
        /// Angles get that choice plus the salient-leg side taken from the OSL flag. Other shapes
        /// keep the values the constructor set.
        /// </summary>
        private VerticalGussetBranchData UpperRightBranchVerticalData()
        {
            VerticalGussetBranchData result = new VerticalGussetBranchData(UpperRightBranchSection, UpperRightBranchMaterial, UpperRightBranchSimpleSlopeAngle, GetUpperRightBranchRotationAngle());
            // The hollow-section test comes before the angle test; the two branches differ only in
            // whether SalientLegToTheRight is set.
            if ((IsHollowSectionBranch(UpperRightBranchSection.Shape)))
            {
                result.LongLegConnectedToGusset = UpperRightBranchLongSideOverGusset;
            }
            else if ((IsAngleSection(UpperRightBranchSection.Shape)))
            {
                result.LongLegConnectedToGusset = UpperRightBranchLongSideOverGusset;
                result.SalientLegToTheRight = UpperRightBranchOSLonBeamSide;
            }
            return result;
        }

        private VerticalGussetBranchData UpperBranchVerticalData()
        {
            // A fixed 90 stands in for a slope angle here, matching the 90 used in the non-clawed
            // path of GetUpperBranchOffsetToWP.
            VerticalGussetBranchData result = new VerticalGussetBranchData(UpperBranchSection, UpperBranchMaterial, 90, GetUpperBranchRotationAngle());
            if ((IsHollowSectionBranch(UpperBranchSection.Shape)))
            {
                result.LongLegConnectedToGusset = UpperBranchLongSideOverGusset;
            }
            else if ((IsAngleSection(UpperBranchSection.Shape)))
            {
                result.LongLegConnectedToGusset = UpperBranchLongSideOverGusset;
                // Only angle sections set SalientLegToTheRight, here from
                // UpperBranchOSLonBeamSide.
                result.SalientLegToTheRight = UpperBranchOSLonBeamSide;
            }
            return result;
        }

        private VerticalGussetBranchData UpperLeftBranchVerticalData()
        {
            // Upper left data uses the branch's own slope angle and rotation angle.
            VerticalGussetBranchData result = new VerticalGussetBranchData(UpperLeftBranchSection, UpperLeftBranchMaterial, UpperLeftBranchSimpleSlopeAngle, GetUpperLeftBranchRotationAngle());
            if ((IsHollowSectionBranch(UpperLeftBranchSection.Shape)))
            {
                result.LongLegConnectedToGusset = UpperLeftBranchLongSideOverGusset;
            }
            else if ((IsAngleSection(UpperLeftBranchSection.Shape)))
            {
                result.LongLegConnectedToGusset = UpperLeftBranchLongSideOverGusset;
                result.SalientLegToTheRight = UpperLeftBranchOSLonBeamSide;
            }
            return result;
        }

        private VerticalGussetBranchData LowerLeftBranchVerticalData()
        {
            // Lower left data follows the same shape rules as the upper branches.
            VerticalGussetBranchData result = new VerticalGussetBranchData(LowerLeftBranchSection, LowerLeftBranchMaterial, LowerLeftBranchSimpleSlopeAngle, GetLowerLeftBranchRotationAngle());
            if ((IsHollowSectionBranch(LowerLeftBranchSection.Shape)))
            {
                result.LongLegConnectedToGusset = LowerLeftBranchLongSideOverGusset;
            }
            else if ((IsAngleSection(LowerLeftBranchSection.Shape)))
            {
                result.LongLegConnectedToGusset = LowerLeftBranchLongSideOverGusset;
                result.SalientLegToTheRight = LowerLeftBranchOSLonBeamSide;
            }
            return result;
        }

        private VerticalGussetBranchData LowerBranchVerticalData()
        {
            // The lower straight branch also uses a fixed 90 instead of a slope angle.
            VerticalGussetBranchData result = new VerticalGussetBranchData(LowerBranchSection, LowerBranchMaterial, 90, GetLowerBranchRotationAngle());
            if ((IsHollowSectionBranch(LowerBranchSection.Shape)))
            {
                result.LongLegConnectedToGusset = LowerBranchLongSideOverGusset;
            }
            else if ((IsAngleSection(LowerBranchSection.Shape)))
            {
                result.LongLegConnectedToGusset = LowerBranchLongSideOverGusset;
                result.SalientLegToTheRight = LowerBranchOSLonBeamSide;
            }
            return result;
        }

        private VerticalGussetBranchData LowerRightBranchVerticalData()
        {
            // Lower right data; hollow sections get only the long-side choice, angles also get the
            // salient-leg side.
            VerticalGussetBranchData result = new VerticalGussetBranchData(LowerRightBranchSection, LowerRightBranchMaterial, LowerRightBranchSimpleSlopeAngle, GetLowerRightBranchRotationAngle());
            if ((IsHollowSectionBranch(LowerRightBranchSection.Shape)))
            {
                result.LongLegConnectedToGusset = LowerRightBranchLongSideOverGusset;
            }
            else if ((IsAngleSection(LowerRightBranchSection.Shape)))
            {
                result.LongLegConnectedToGusset = LowerRightBranchLongSideOverGusset;
                result.SalientLegToTheRight = LowerRightBranchOSLonBeamSide;
            }
            return result;
        }

        /// <summary>
        /// Horizontal eccentricity for a directly bolted hollow upper right branch, chosen by its
        /// end connection type. Tee and Slotted ends take half the relevant plate thickness plus
        /// half the upper gusset thickness. For example, a 20 tee plate on a 16 gusset gives 10 + 8
        /// = 18.
        /// </summary>
        private double GetUpperRightBranchHollowHorizontalEccentricity()
        {
            switch (UpperRightBranchDirectlyBoltedEndConnectionType)
            {
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.Tee:
                    return UpperRightBranchDirectlyBoltedEndTeePlateThickness / 2 + UpperGussetThickness / 2;

                case SteelFrameConnectionElements.HollowSectionEndConnectionType.Slotted:
                    // A slotted end uses the end plate thickness rather than the tee plate
                    // thickness; a 12 plate on a 16 gusset gives 6 + 8 = 14.
                    return UpperRightBranchDirectlyBoltedEndPlateThickness / 2 + UpperGussetThickness / 2;

                // The fork plate and cover plate variants of both Tee and Slotted return 0, so
                // they add no horizontal eccentricity.
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.TeeWithForkPlates:
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.SlottedWithForkPlates:
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.TeeWithCoverPlates:
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    return 0;

                case SteelFrameConnectionElements.HollowSectionEndConnectionType.Flattened:
                    // A flattened end uses the full wall thickness T, not half of it, plus half
                    // the gusset. With T of 8 and a 16 gusset that gives 8 + 8 = 16.
                    return UpperRightBranchSection.T + UpperGussetThickness / 2;

                default:
                    // Any end type not listed above throws ArgumentException.
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Upper branch version of the same switch, also measured with UpperGussetThickness.
        /// </summary>
        private double GetUpperBranchHollowHorizontalEccentricity()
        {
            switch (UpperBranchDirectlyBoltedEndConnectionType)
            {
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.Tee:
                    return UpperBranchDirectlyBoltedEndTeePlateThickness / 2 + UpperGussetThickness / 2;

                case SteelFrameConnectionElements.HollowSectionEndConnectionType.Slotted:
                    return UpperBranchDirectlyBoltedEndPlateThickness / 2 + UpperGussetThickness / 2;

                case SteelFrameConnectionElements.HollowSectionEndConnectionType.TeeWithForkPlates:
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.SlottedWithForkPlates:
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.TeeWithCoverPlates:
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    return 0;

                case SteelFrameConnectionElements.HollowSectionEndConnectionType.Flattened:
                    // Flattened end: the full section T of the Upper branch plus half the upper
                    // gusset thickness.
                    return UpperBranchSection.T + UpperGussetThickness / 2;

                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Upper left branch version; same cases and results, using its own plate thicknesses and
        /// section T.
        /// </summary>
        private double GetUpperLeftBranchHollowHorizontalEccentricity()
        {
            switch (UpperLeftBranchDirectlyBoltedEndConnectionType)
            {
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.Tee:
                    return UpperLeftBranchDirectlyBoltedEndTeePlateThickness / 2 + UpperGussetThickness / 2;

                case SteelFrameConnectionElements.HollowSectionEndConnectionType.Slotted:
                    return UpperLeftBranchDirectlyBoltedEndPlateThickness / 2 + UpperGussetThickness / 2;

                case SteelFrameConnectionElements.HollowSectionEndConnectionType.TeeWithForkPlates:
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.SlottedWithForkPlates:
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.TeeWithCoverPlates:
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    return 0;

                case SteelFrameConnectionElements.HollowSectionEndConnectionType.Flattened:
                    return UpperLeftBranchSection.T + UpperGussetThickness / 2;

                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Lower left version; every case that adds half a gusset uses LowerGussetThickness instead
        /// of the upper one.
        /// </summary>
        private double GetLowerLeftBranchHollowHorizontalEccentricity()
        {
            switch (LowerLeftBranchDirectlyBoltedEndConnectionType)
            {
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.Tee:
                    return LowerLeftBranchDirectlyBoltedEndTeePlateThickness / 2 + LowerGussetThickness / 2;

                case SteelFrameConnectionElements.HollowSectionEndConnectionType.Slotted:
                    return LowerLeftBranchDirectlyBoltedEndPlateThickness / 2 + LowerGussetThickness / 2;

                case SteelFrameConnectionElements.HollowSectionEndConnectionType.TeeWithForkPlates:
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.SlottedWithForkPlates:
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.TeeWithCoverPlates:
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    return 0;

                case SteelFrameConnectionElements.HollowSectionEndConnectionType.Flattened:
                    // A flattened lower left end gives its section T plus half the lower gusset
                    // thickness.
                    return LowerLeftBranchSection.T + LowerGussetThickness / 2;

                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Lower branch version; same cases, lower gusset thickness, and an ArgumentException for
        /// any type not listed.
        /// </summary>
        private double GetLowerBranchHollowHorizontalEccentricity()
        {
            switch (LowerBranchDirectlyBoltedEndConnectionType)
            {
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.Tee:
                    return LowerBranchDirectlyBoltedEndTeePlateThickness / 2 + LowerGussetThickness / 2;

                case SteelFrameConnectionElements.HollowSectionEndConnectionType.Slotted:
                    return LowerBranchDirectlyBoltedEndPlateThickness / 2 + LowerGussetThickness / 2;

                case SteelFrameConnectionElements.HollowSectionEndConnectionType.TeeWithForkPlates:
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.SlottedWithForkPlates:
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.TeeWithCoverPlates:
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.SlottedWithCoverPlates:
                    // Fork and cover plate variants contribute 0 eccentricity for the lower branch
                    // as well.
                    return 0;

                case SteelFrameConnectionElements.HollowSectionEndConnectionType.Flattened:
                    return LowerBranchSection.T + LowerGussetThickness / 2;

                default:
                    throw new ArgumentException();
            }
        }
    }
}
