/*
 * Derives the per-branch geometry, plate, weld and bolting inputs for the lower and lower-right
 * branches of a truss gusset joint, reading everything from m_joint and the branch vertical-data
 * helpers. Each value is chosen by the branch section shape and by the connection mode flags
 * (hollow bolted, tie-rod bolted, directly bolted to the gusset). Values that do not apply to the
 * active mode come back as null, and shapes or connector types outside the handled set throw
 * ArgumentException. Gusset dispersion widths are built by feeding fastened lengths, connection
 * points and vertex index pairs into WhitmoreSectionLengths. The lower and lower-right groups
 * follow the same rules, branch for branch.
 */
using System;
using AISCConnectionDesign.AISC360.Design.Branch;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Calculators;

namespace AISCConnectionDesign.Builders
{
    internal partial class TrussGussetChordBranchesBuilder
	{
        // Lower Axial
        private double? GetLowerBranchAttachedPlateAvailableTransaversalBoltingLength()
        {
            // Returns the transverse length available for bolting on the attached plate, or null
            // when the branch is a hollow or slot section that is not bolted through an attached
            // connection.
            switch (m_joint.LowerBranchSection.Shape)
            {
                case SectionShapes.L:
                case SectionShapes.I2C:
                    // For L and I2C the outstanding leg thickness is deducted once from the
                    // in-plane depth. For example, a depth of 6 and a leg thickness of 0.5 give
                    // 5.5.
                    return LowerBranchVerticalData().InPlaneDepth - LowerBranchVerticalData().OutstandingLegThickness;

                // Hollow sections only have a bolting length when hollow bolted. Their length is
                // then the attached connection width and does not depend on the section depth.
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    if (m_joint.LowerBranchIsHollowBolted)
                        return m_joint.LowerBranchHollowAttachedConnectionWidth;
                    else
                        return null;

                case SectionShapes.I:
                case SectionShapes.DoubleAngles:
                case SectionShapes.DoubleAnglesStar:
                    return LowerBranchVerticalData().InPlaneDepth - (1.5 * LowerBranchVerticalData().OutstandingLegThickness);

                // A channel uses its full in-plane depth with no deduction.
                case SectionShapes.C:
                    return LowerBranchVerticalData().InPlaneDepth;

                // Slot sections give a length only when tie-rod bolted, using the tie-rod attached
                // connection width.
                case SectionShapes.HollowSectionSlot:
                    if (m_joint.LowerBranchIsTieRodBolted)
                        return m_joint.LowerBranchTieRodAttachedConnectionWidth;
                    else
                        return null;

                // Any other shape is rejected rather than given a default length.
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Hollow bolting is tested before tie-rod bolting, so if both flags are set the end-weld
        /// Fexx wins. When neither is set, the branch material Fy is returned in place of a weld
        /// strength.
        /// </summary>
        private double GetLowerBranchTabPlateToBraceWeldStrength()
        {
            if (m_joint.LowerBranchIsHollowBolted)
                return m_joint.LowerBranchDirectlyBoltedEndWeld.Fexx;
            else if (m_joint.LowerBranchIsTieRodBolted)
                return m_joint.LowerBranchDirectlyBoltedTieRodWeld.Fexx;
            else
                return m_joint.LowerBranchMaterial.Fy;
        }

        /// <summary>
        /// Directly bolted and hollow-bolted branches share the branch setback. A tie-rod bolted
        /// branch uses its own tie-rod setback.
        /// </summary>
        private double GetLowerBranchSetback()
        {
            if (m_joint.LowerBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerBranchIsHollowBolted)
                return m_joint.LowerBranchSetBack;

            else if (m_joint.LowerBranchIsTieRodBolted)
                return m_joint.LowerBranchDirectlyBoltedTieRodSetback;

            // Any branch with none of the three flags set gets a setback of zero.
            return 0;
        }

        /// <summary>
        /// Both bolted paths call GetMaxRows with the same shape, leg thickness, bolt diameter,
        /// edge distance and spacing. Only the width differs: the in-plane depth for a directly
        /// bolted branch, the hollow attached connection width for a hollow-bolted one. The
        /// directly bolted flag is checked first.
        /// </summary>
        private int GetLowerBranchMaxRows()
        {
            if (m_joint.LowerBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
                return GetMaxRows(m_joint.LowerBranchSection.Shape, LowerBranchVerticalData().InPlaneDepth, LowerBranchVerticalData().OutstandingLegThickness, m_joint.LowerBranchDirectlyBoltedBolt.Diameter,
                                                                                m_joint.LowerBranchDirectlyBoltedLeV, m_joint.LowerBranchDirectlyBoltedSpaV);
            else if (m_joint.LowerBranchIsHollowBolted)
                return GetMaxRows(m_joint.LowerBranchSection.Shape, m_joint.LowerBranchHollowAttachedConnectionWidth, LowerBranchVerticalData().OutstandingLegThickness, m_joint.LowerBranchDirectlyBoltedBolt.Diameter,
                                                                                m_joint.LowerBranchDirectlyBoltedLeV, m_joint.LowerBranchDirectlyBoltedSpaV);

            // Branches bolted neither way fall back to a fixed count of two rows.
            return 2;
        }

        /// <summary>
        /// Picks the thickness of the plate that actually meets the gusset. For hollow bolting it
        /// is decided by the end connection type, for tie-rod bolting it is the tie-rod plate, and
        /// otherwise it is decided by the section shape.
        /// </summary>
        private double GetLowerBranchAttachedPlateThickness()
        {
            if (m_joint.LowerBranchIsHollowBolted)
            {
                switch (m_joint.LowerBranchDirectlyBoltedEndConnectionType)
                {
                    // For HSS_End_Tee the stem comes either from a rolled I-section, using its web
                    // thickness tw, or from a plate, using the tee plate thickness.
                    case HollowSectionEndConnectionType.HSS_End_Tee:
                        switch (m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.IsectionTeeConnector:
                                return m_joint.LowerBranchDirectlyBoltedEndTeeSection.tw;

                            case EndTeeConnectorType.SteelPlate:
                                return m_joint.LowerBranchDirectlyBoltedEndTeePlateThickness;

                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }

                    // The tee-with-seal variants return the tee plate thickness without looking at
                    // the connector type.
                    case HollowSectionEndConnectionType.EndTeeWithTeeSealPlate:
                    case HollowSectionEndConnectionType.EndTeeWithTeeAndSealReinforcingRing:
                        return m_joint.LowerBranchDirectlyBoltedEndTeePlateThickness;

                    // All three end-plate variants use the end plate thickness.
                    case HollowSectionEndConnectionType.SlottedEndPlate:
                    case HollowSectionEndConnectionType.EndPlateWithSealPlateAndReinforcingRing:
                    case HollowSectionEndConnectionType.SlottedEndPlateWithSealPlateReinforcingRing:
                        return m_joint.LowerBranchDirectlyBoltedEndPlateThickness;

                    // A welded end has no separate plate, so the brace connected thickness is
                    // used.
                    case HollowSectionEndConnectionType.Welded:
                        return LowerBranchVerticalData().ConnectedThickness;

                    // Any other end connection type throws.
                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");
                }
            }
            else if (m_joint.LowerBranchIsTieRodBolted)
                return m_joint.LowerBranchDirectlyBoltedTieRodPlateThickness;

            else
            {
                // The plate thickness is read from the branch section itself, chosen by shape.
                switch (m_joint.LowerBranchSection.Shape)
                {
                    case SectionShapes.C:
                    case SectionShapes.HSS_CIRC:
                    case SectionShapes.HSS_RECT:
                    case SectionShapes.I:
                    case SectionShapes.DoubleAngles:
                    case SectionShapes.L:
                        return LowerBranchVerticalData().ConnectedThickness;

                    // DoubleAnglesStar and I2C return half the connected thickness. For example,
                    // 0.75 becomes 0.375.
                    case SectionShapes.DoubleAnglesStar:
                    case SectionShapes.I2C:
                        return 0.5 * LowerBranchVerticalData().ConnectedThickness;

                    default:
                        throw new ArgumentException("Brace section shape not allowed");
                }
            }
        }

        /// <summary>
        /// A cap thickness exists only for the three tee end types on a hollow-bolted branch. It is
        /// the flange tf of an I-section connector or the flange plate thickness of a plate
        /// connector.
        /// </summary>
        private double? GetLowerBranchTeeCapPlateThickness()
        {
            if (m_joint.LowerBranchIsHollowBolted)
            {
                switch (m_joint.LowerBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.HSS_End_Tee:
                    case HollowSectionEndConnectionType.EndTeeWithTeeSealPlate:
                    case HollowSectionEndConnectionType.EndTeeWithTeeAndSealReinforcingRing:
                        switch (m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.IsectionTeeConnector:
                                return m_joint.LowerBranchDirectlyBoltedEndTeeSection.tf;

                            case EndTeeConnectorType.SteelPlate:
                                return m_joint.LowerBranchDirectlyBoltedEndTeeFlangePlateThickness;

                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }

                    // Non-tee end types leave the switch, so they fall through to null instead of
                    // throwing.
                    default:
                        break;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the end-weld D for a hollow-bolted branch or the tie-rod weld D for a tie-rod
        /// branch, with hollow checked first. Returns null for all other branches.
        /// </summary>
        private int? GetLowerBranchBoltedEndPlateWeldD()
        {
            if (m_joint.LowerBranchIsHollowBolted)
                return m_joint.LowerBranchDirectlyBoltedEndWeldD;

            else if (m_joint.LowerBranchIsTieRodBolted)
                return m_joint.LowerBranchDirectlyBoltedTieRodWeldD;

            return null;
        }

        /// <summary>
        /// Applies only to tee end types on a hollow-bolted branch. A rolled I-section connector
        /// returns the fixed value 3 without reading any weld input, while a plate connector
        /// returns the stem-to-flange weld D from the joint.
        /// </summary>
        private int? GetLowerBranchBoltedEndTeePlateToCapWeldD()
        {
            if (m_joint.LowerBranchIsHollowBolted)
            {
                switch (m_joint.LowerBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.HSS_End_Tee:
                    case HollowSectionEndConnectionType.EndTeeWithTeeSealPlate:
                    case HollowSectionEndConnectionType.EndTeeWithTeeAndSealReinforcingRing:
                        switch (m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.IsectionTeeConnector:
                                return 3;

                            case EndTeeConnectorType.SteelPlate:
                                return m_joint.LowerBranchDirectlyBoltedTeeStemFlangeWeldD;

                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }

                    default:
                        break;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the slotted end-plate weld length for hollow bolting or the tie-rod weld length
        /// for tie-rod bolting, and null otherwise.
        /// </summary>
        private double? GetLowerBranchBoltedEndPlateWeldLength()
        {
            if (m_joint.LowerBranchIsHollowBolted)
                return m_joint.LowerBranchDirectlyBoltedEndPlateSlottedWeldLength;

            else if (m_joint.LowerBranchIsTieRodBolted)
                return m_joint.LowerBranchDirectlyBoltedTieRodWeldLength;

            return null;
        }

        private double? GetLowerBranchBottomFlangeThickness()
        {
            if (m_joint.LowerBranchSection.Shape == SectionShapes.I)
                return m_joint.LowerBranchSection.tfBot;

            return null;
        }

        private double? GetLowerBranchBottomK()
        {
            if (m_joint.LowerBranchSection.Shape == SectionShapes.I)
                return m_joint.LowerBranchSection.kBot;

            return null;
        }

        /// <summary>
        /// Builds the Whitmore dispersion widths for the lower branch on the lower gusset. The
        /// fastened lengths on the outside and chord side come first, followed by the gusset
        /// vertexes, the connection points and the three Whitmore points.
        /// </summary>
        private GussetDispersionWidthInfo CreateLowerBranchGussetDispersionLengths()
        {
            double whitmoreSectionLengthLowerOutside = m_joint.LowerBranchFastenedLengthOutside;
            double whitmoreSectionLengthLowerChordSide = m_joint.LowerBranchFastenedLengthChordSide;

            var whitmoreSectionLengths = new WhitmoreSectionLengths(whitmoreSectionLengthLowerOutside, whitmoreSectionLengthLowerChordSide, m_joint.LowerGussetVertexes, m_joint.LowerBranchConnectionOutsidePoint, m_joint.LowerBranchConnectionChordSidePoint,
                 m_joint.LowerBranchConnectionWhitmoreChordSidePoint, m_joint.LowerBranchConnectionWhitmoreOutsidePoint, m_joint.LowerBranchConnectionWhitmoreNextPoint, BracePosition.LowerLeftBranch, true, false);

            double columnSideLength, chordSideLength, gussetEndLength;
            // Calculate takes index pairs in this order: column side, chord side, gusset column
            // side, gusset chord side. It reports three lengths through out parameters, which are
            // wrapped in the returned GussetDispersionWidthInfo.
            whitmoreSectionLengths.Calculate(GetLowerBranchColumnSideIndexes(), GetLowerBranchChordSideIndexes(), GetLowerBranchGussetColumnSideIndexes(), GetLowerBranchGussetChordSideIndexes(), out columnSideLength, out chordSideLength, out gussetEndLength);

            return new GussetDispersionWidthInfo(columnSideLength, chordSideLength, gussetEndLength);
        }

        /// <summary>
        /// Delegates to the shared lower-portion helper, so both lower branches measure against the
        /// same chord-side vertex pair.
        /// </summary>
        private int[] GetLowerBranchChordSideIndexes()
        {
            return GetLowerPortionBranchesChordSideIndexes();
        }

        /// <summary>
        /// Picks the column-side vertex pair by polygon size. Six vertices give {4,5} and five give
        /// {3,4}, the last two in each case. Any other count gives {2,3}, which are the last two
        /// only for a four-vertex gusset.
        /// </summary>
        private int[] GetLowerBranchColumnSideIndexes()
        {
            if (m_joint.LowerGussetVertexes.Length == 6)
                return new[] { 4, 5 };

            else if (m_joint.LowerGussetVertexes.Length == 5)
                return new[] { 3, 4 };

            else
                return new[] { 2, 3 };
        }

        private int[] GetLowerBranchGussetChordSideIndexes()
        {
            // The gusset chord side is always the first two vertexes, whatever the vertex count.
            return new[] { 0, 1 };
        }

        /// <summary>
        /// Unlike the column-side pair, six and five vertexes both map to {3,4} here. So on a
        /// six-vertex gusset the two column-side pairs differ ({4,5} against {3,4}), while any
        /// other count uses {2,3}.
        /// </summary>
        private int[] GetLowerBranchGussetColumnSideIndexes()
        {
            if (m_joint.LowerGussetVertexes.Length == 6)
                return new[] { 3, 4 };

            else if (m_joint.LowerGussetVertexes.Length == 5)
                return new[] { 3, 4 };

            else
                return new[] { 2, 3 };
        }

        /// <summary>
        /// For a hollow-bolted branch, the width is the brace out-of-plane width plus a weld on
        /// each side plus the weld clearance. For example, 4 + 2 × 0.25 + 0.125 = 4.625. Returns
        /// null otherwise.
        /// </summary>
        private double? GetLowerBranchEndTeeConnectorCapPlateTransversalWidth()
        {
            if (m_joint.LowerBranchIsHollowBolted)
                return LowerBranchVerticalData().OutOfPlaneWidth + (2 * m_joint.LowerBranchDirectlyBoltedEndWeldSize) + m_joint.LowerBranchDirectlyBoltedEndPlateBraceWeldClearance;

            return null;
        }

        /// <summary>
        /// Starts from the x of the chord-side connection point and subtracts the vertical gap
        /// between the chord half-depth and the gusset working point Y, divided by the sine of the
        /// slope angle in degrees. For example, x = 20, chord depth 10, working point Y 2 and slope
        /// 30 give 20 - (5 - 2) / 0.5 = 14.
        /// </summary>
        private double GetLowerBranchGussetUnbracedLength()
        {
            return m_joint.LowerBranchConnectionChordSidePoint.x - (0.5 * Chord().InPlaneDepth - m_joint.LowerGussetWorkingPointY) / m_joint.LowerBranchSimpleSlopeAngle.SinDeg();
        }

        // Lower Right Axial
        private double GetLowerRightBranchAttachedPlateDepth()
        {
            // Unlike the bolting-length method, hollow and slot shapes that are not bolted through
            // an attached connection still return the in-plane depth instead of null.
            switch (m_joint.LowerRightBranchSection.Shape)
            {
                case SectionShapes.L:
                case SectionShapes.C:
                case SectionShapes.I:                
                case SectionShapes.DoubleAngles:
                case SectionShapes.DoubleAnglesStar:
                case SectionShapes.I2C:
                    return LowerRightBranchVerticalData().InPlaneDepth;

                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    if (m_joint.LowerRightBranchIsHollowBolted)
                        return m_joint.LowerRightBranchHollowAttachedConnectionWidth;
                    else
                        return LowerRightBranchVerticalData().InPlaneDepth;

                case SectionShapes.HollowSectionSlot:
                    if (m_joint.LowerRightBranchIsTieRodBolted)
                        return m_joint.LowerRightBranchTieRodAttachedConnectionWidth;
                    else
                        return LowerRightBranchVerticalData().InPlaneDepth;

                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Chooses the tab plate material by mode: the end plate material when hollow bolted, the
        /// tie-rod plate material when tie-rod bolted, and otherwise the branch material. Hollow
        /// bolting is checked first.
        /// </summary>
        private Material GetLowerRightBranchTabPlateMaterial()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
                return m_joint.LowerRightBranchDirectlyBoltedEndPlateMaterial;

            else if (m_joint.LowerRightBranchIsTieRodBolted)
                return m_joint.LowerRightBranchDirectlyBoltedTieRodPlateMaterial;

            else
                return m_joint.LowerRightBranchMaterial;
        }

        /// <summary>
        /// Exposes the end connection type only for a hollow-bolted branch, so callers get null for
        /// every other mode.
        /// </summary>
        private HollowSectionEndConnectionType? GetLowerRightBranchHollowEndConnectionType()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
                return m_joint.LowerRightBranchDirectlyBoltedEndConnectionType;

            return null;
        }

        /// <summary>
        /// For hollow bolting, the three tee end types report the chosen connector type, and every
        /// other end type is reported as SteelPlate. Branches that are not hollow bolted get null.
        /// </summary>
        private EndTeeConnectorType? GetLowerRightBranchBoltedPlateTeeConnectorType()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
            {
                switch (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.HSS_End_Tee:
                    case HollowSectionEndConnectionType.EndTeeWithTeeSealPlate:
                    case HollowSectionEndConnectionType.EndTeeWithTeeAndSealReinforcingRing:
                        return m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType;
                }

                // Reached by all non-tee hollow end types, including the end-plate and welded
                // ones.
                return EndTeeConnectorType.SteelPlate;
            }

            return null;
        }

        /// <summary>
        /// Returns the connector depth d only when the branch is hollow bolted with an HSS_End_Tee
        /// built from a rolled I-section. The tee-with-seal variants return null even when they use
        /// an I-section connector.
        /// </summary>
        private double? GetLowerRightBanchEndTeeConnectorSectionDepth()
        {
            if (m_joint.LowerRightBranchIsHollowBolted && m_joint.LowerRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.HSS_End_Tee
                && m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.IsectionTeeConnector)
            {
                return m_joint.LowerRightBranchDirectlyBoltedEndTeeSection.d;
            }

            return null;
        }

        /// <summary>
        /// Uses the same three-part condition as the depth method, returning the connector web
        /// thickness tw.
        /// </summary>
        private double? GetLowerRightBanchEndTeeConnectorSectionStemThickness()
        {
            if (m_joint.LowerRightBranchIsHollowBolted && m_joint.LowerRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.HSS_End_Tee
                && m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.IsectionTeeConnector)
            {
                return m_joint.LowerRightBranchDirectlyBoltedEndTeeSection.tw;
            }

            return null;
        }

        /// <summary>
        /// Uses the same condition, returning the connector flange width bf.
        /// </summary>
        private double? GetLowerRightBanchEndTeeConnectorSectionBf()
        {
            if (m_joint.LowerRightBranchIsHollowBolted && m_joint.LowerRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.HSS_End_Tee
                && m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.IsectionTeeConnector)
            {
                return m_joint.LowerRightBranchDirectlyBoltedEndTeeSection.bf;
            }

            return null;
        }

        /// <summary>
        /// Uses the same condition, returning the connector k distance.
        /// </summary>
        private double? GetLowerRightBanchEndTeeConnectorSectionK()
        {
            if (m_joint.LowerRightBranchIsHollowBolted && m_joint.LowerRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.HSS_End_Tee
                && m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.IsectionTeeConnector)
            {
                return m_joint.LowerRightBranchDirectlyBoltedEndTeeSection.k;
            }

            return null;
        }

        /// <summary>
        /// The hollow wall thickness is reported only for a hollow-bolted branch, taken as the
        /// brace connected thickness.
        /// </summary>
        private double? GetLowerRightBranchHollowSectionThickness()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
                return LowerRightBranchVerticalData().ConnectedThickness;

            return null;
        }

        /// <summary>
        /// The hollow section Fy is the branch material Fy, reported only when hollow bolted.
        /// </summary>
        private double? GetLowerRightBranchHollowSectionMaterialFy()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
                return m_joint.LowerRightBranchMaterial.Fy;

            return null;
        }

        private double GetLowerRightBranchSectionArea()
        {
            if (m_joint.LowerRightBranchSection.Shape == SectionShapes.L)
            {
                if (m_joint.LowerRightBranchRotation == BraceRotationAngle.Angle0 || m_joint.LowerRightBranchRotation == BraceRotationAngle.Angle180)
                    return m_joint.LowerRightBranchSection.Area;

                else
                    return (2 * m_joint.LowerRightBranchSection.b - m_joint.LowerRightBranchSection.T) * m_joint.LowerRightBranchSection.T;
            }

            else if (m_joint.LowerRightBranchSection.Shape == SectionShapes.I)
                return GetBraceDirectlyISectionArea(m_joint.LowerRightBranchSection);

            // All other shapes use the tabulated section area.
            return m_joint.LowerRightBranchSection.Area;
        }

        /// <summary>
        /// Applies the same shape rules as the lower-branch version, using the lower-right branch
        /// section, vertical data and attached widths.
        /// </summary>
        private double? GetLowerRightBranchAttachedPlateAvailableTransaversalBoltingLength()
        {
            switch (m_joint.LowerRightBranchSection.Shape)
            {
                case SectionShapes.L:
                case SectionShapes.I2C:
                    return LowerRightBranchVerticalData().InPlaneDepth - LowerRightBranchVerticalData().OutstandingLegThickness;

                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    if (m_joint.LowerRightBranchIsHollowBolted)
                        return m_joint.LowerRightBranchHollowAttachedConnectionWidth;
                    else
                        return null;

                // Deducts 1.5 times the leg thickness, matching the lower branch. For example, 8 -
                // 1.5 × 0.5 = 7.25.
                case SectionShapes.I:
                case SectionShapes.DoubleAngles:
                case SectionShapes.DoubleAnglesStar:
                    return LowerRightBranchVerticalData().InPlaneDepth - (1.5 * LowerRightBranchVerticalData().OutstandingLegThickness);

                case SectionShapes.C:
                    return LowerRightBranchVerticalData().InPlaneDepth;

                case SectionShapes.HollowSectionSlot:
                    if (m_joint.LowerRightBranchIsTieRodBolted)
                        return m_joint.LowerRightBranchTieRodAttachedConnectionWidth;
                    else
                        return null;

                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Uses the same precedence as the lower branch: end-weld Fexx, then tie-rod weld Fexx,
        /// then the branch material Fy.
        /// </summary>
        private double GetLowerRightBranchTabPlateToBraceWeldStrength()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
                return m_joint.LowerRightBranchDirectlyBoltedEndWeld.Fexx;

            else if (m_joint.LowerRightBranchIsTieRodBolted)
                return m_joint.LowerRightBranchDirectlyBoltedTieRodWeld.Fexx;

            else
                return m_joint.LowerRightBranchMaterial.Fy;
        }

        /// <summary>
        /// Directly bolted and hollow-bolted branches share the setback, tie-rod bolting has its
        /// own, and any other branch gets zero.
        /// </summary>
        private double GetLowerRightBranchSetback()
        {
            if (m_joint.LowerRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerRightBranchIsHollowBolted)
                return m_joint.LowerRightBranchSetBack;

            else if (m_joint.LowerRightBranchIsTieRodBolted)
                return m_joint.LowerRightBranchDirectlyBoltedTieRodSetback;

            return 0;
        }

        /// <summary>
        /// GetMaxRows receives the in-plane depth for a directly bolted branch or the hollow
        /// attached width for a hollow-bolted one. Every other branch gets a fixed two rows.
        /// </summary>
        private int GetLowerRightBranchMaxRows()
        {
            if (m_joint.LowerRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
                return GetMaxRows(m_joint.LowerRightBranchSection.Shape, LowerRightBranchVerticalData().InPlaneDepth, LowerRightBranchVerticalData().OutstandingLegThickness, m_joint.LowerRightBranchDirectlyBoltedBolt.Diameter,
                                                                                m_joint.LowerRightBranchDirectlyBoltedLeV, m_joint.LowerRightBranchDirectlyBoltedSpaV);
            else if (m_joint.LowerRightBranchIsHollowBolted)
                return GetMaxRows(m_joint.LowerRightBranchSection.Shape, m_joint.LowerRightBranchHollowAttachedConnectionWidth, LowerRightBranchVerticalData().OutstandingLegThickness, m_joint.LowerRightBranchDirectlyBoltedBolt.Diameter,
                                                                                m_joint.LowerRightBranchDirectlyBoltedLeV, m_joint.LowerRightBranchDirectlyBoltedSpaV);

            return 2;
        }

        /// <summary>
        /// Follows the lower-branch thickness rules: the end connection type for hollow bolting,
        /// the tie-rod plate for tie-rod bolting, and otherwise the section shape.
        /// </summary>
        private double GetLowerRightBranchAttachedPlateThickness()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
            {
                switch (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.HSS_End_Tee:
                        switch (m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.IsectionTeeConnector:
                                return m_joint.LowerRightBranchDirectlyBoltedEndTeeSection.tw;

                            case EndTeeConnectorType.SteelPlate:
                                return m_joint.LowerRightBranchDirectlyBoltedEndTeePlateThickness;

                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }

                    case HollowSectionEndConnectionType.EndTeeWithTeeSealPlate:
                    case HollowSectionEndConnectionType.EndTeeWithTeeAndSealReinforcingRing:
                        return m_joint.LowerRightBranchDirectlyBoltedEndTeePlateThickness;

                    case HollowSectionEndConnectionType.SlottedEndPlate:
                    case HollowSectionEndConnectionType.EndPlateWithSealPlateAndReinforcingRing:
                    case HollowSectionEndConnectionType.SlottedEndPlateWithSealPlateReinforcingRing:
                        return m_joint.LowerRightBranchDirectlyBoltedEndPlateThickness;

                    case HollowSectionEndConnectionType.Welded:
                        return LowerRightBranchVerticalData().ConnectedThickness;

                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");
                }
            }
            else if (m_joint.LowerRightBranchIsTieRodBolted)
                return m_joint.LowerRightBranchDirectlyBoltedTieRodPlateThickness;

            else
            {
                switch (m_joint.LowerRightBranchSection.Shape)
                {
                    case SectionShapes.C:
                    case SectionShapes.HSS_CIRC:
                    case SectionShapes.HSS_RECT:
                    case SectionShapes.I:
                    case SectionShapes.DoubleAngles:
                    case SectionShapes.L:
                        return LowerRightBranchVerticalData().ConnectedThickness;

                    // Star double angles and I2C again use half the connected thickness.
                    case SectionShapes.DoubleAnglesStar:
                    case SectionShapes.I2C:
                        return 0.5 * LowerRightBranchVerticalData().ConnectedThickness;

                    default:
                        throw new ArgumentException("Brace section shape not allowed");
                }
            }
        }

        /// <summary>
        /// A cap thickness exists only for tee end types on a hollow-bolted branch. Every other
        /// case returns null.
        /// </summary>
        private double? GetLowerRightBranchTeeCapPlateThickness()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
            {
                switch (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.HSS_End_Tee:
                    case HollowSectionEndConnectionType.EndTeeWithTeeSealPlate:
                    case HollowSectionEndConnectionType.EndTeeWithTeeAndSealReinforcingRing:
                        switch (m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.IsectionTeeConnector:
                                return m_joint.LowerRightBranchDirectlyBoltedEndTeeSection.tf;

                            case EndTeeConnectorType.SteelPlate:
                                return m_joint.LowerRightBranchDirectlyBoltedEndTeeFlangePlateThickness;

                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }

                    default:
                        break;
                }
            }

            return null;
        }

        private int? GetLowerRightBranchBoltedEndPlateWeldD()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
                return m_joint.LowerRightBranchDirectlyBoltedEndWeldD;

            else if (m_joint.LowerRightBranchIsTieRodBolted)
                return m_joint.LowerRightBranchDirectlyBoltedTieRodWeldD;

            return null;
        }

        /// <summary>
        /// A rolled I-section tee returns the fixed 3, and a plate tee returns the stem-to-flange
        /// weld D. Non-tee end types and branches that are not hollow bolted give null.
        /// </summary>
        private int? GetLowerRightBranchBoltedEndTeePlateToCapWeldD()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
            {
                switch (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.HSS_End_Tee:
                    case HollowSectionEndConnectionType.EndTeeWithTeeSealPlate:
                    case HollowSectionEndConnectionType.EndTeeWithTeeAndSealReinforcingRing:
                        switch (m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.IsectionTeeConnector:
                                return 3;

                            case EndTeeConnectorType.SteelPlate:
                                return m_joint.LowerRightBranchDirectlyBoltedTeeStemFlangeWeldD;

                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }

                    default:
                        break;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the slotted end-plate weld length or the tie-rod weld length depending on the
        /// mode, and null otherwise.
        /// </summary>
        private double? GetLowerRightBranchBoltedEndPlateWeldLength()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
                return m_joint.LowerRightBranchDirectlyBoltedEndPlateSlottedWeldLength;

            else if (m_joint.LowerRightBranchIsTieRodBolted)
                return m_joint.LowerRightBranchDirectlyBoltedTieRodWeldLength;

            return null;
        }

        private double? GetLowerRightBranchBottomFlangeThickness()
        {
            if (m_joint.LowerRightBranchSection.Shape == SectionShapes.I)
                return m_joint.LowerRightBranchSection.tfBot;

            return null;
        }

        private double? GetLowerRightBranchBottomK()
        {
            if (m_joint.LowerRightBranchSection.Shape == SectionShapes.I)
                return m_joint.LowerRightBranchSection.kBot;

            return null;
        }

        /// <summary>
        /// Repeats the lower-branch construction with the lower-right fastened lengths and
        /// connection points, still on the lower gusset vertexes. It then takes its four index
        /// pairs from the getters named for the lower-right branch.
        /// </summary>
        private GussetDispersionWidthInfo CreateLowerRightBranchGussetDispersionLengths()
        {
            double whitmoreSectionLengthLowerOutside = m_joint.LowerRightBranchFastenedLengthOutside;
            double whitmoreSectionLengthLowerChordSide = m_joint.LowerRightBranchFastenedLengthChordSide;
            var whitmoreSectionLengths = new WhitmoreSectionLengths(whitmoreSectionLengthLowerOutside, whitmoreSectionLengthLowerChordSide, m_joint.LowerGussetVertexes, m_joint.LowerRightBranchConnectionOutsidePoint, m_joint.LowerRightBranchConnectionChordSidePoint,
                 m_joint.LowerRightBranchConnectionWhitmoreChordSidePoint, m_joint.LowerRightBranchConnectionWhitmoreOutsidePoint, m_joint.LowerRightBranchConnectionWhitmoreNextPoint, BracePosition.LowerLeftBranch, true, false);

            double columnSideLength, chordSideLength, gussetEndLength;
            whitmoreSectionLengths.Calculate(GetLowerRightBranchColumnSideIndexes(), GetLowerRightBranchChordSideIndexes(), GetLowerRightBranchGussetColumnSideIndexes(), GetLowerRightBranchGussetChordSideIndexes(), out columnSideLength, out chordSideLength, out gussetEndLength);

            return new GussetDispersionWidthInfo(columnSideLength, chordSideLength, gussetEndLength);
        }

        /// <summary>
        /// Shares the lower-portion chord-side vertex pair with the lower branch.
        /// </summary>
        private int[] GetLowerRightBranchChordSideIndexes()
        {
            return GetLowerPortionBranchesChordSideIndexes();
        }
	}
}
