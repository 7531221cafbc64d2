/*
 * Resolves the per-branch values a truss gusset design needs for two branches, the upper right
 * branch and the upper branch: attached plate depth and thickness, plate material, weld strength,
 * size and length, setback, bolt row limits, end tee connector dimensions and section area. The
 * methods read the shared m_joint state and pick their answer from the branch's connection flags
 * (hollow bolted, tie-rod bolted, directly bolted) and then its section shape. Values that belong
 * to one connection kind come back as null for the others, and unsupported shapes or connector
 * types throw ArgumentException. The upper right branch also gets gusset geometry: Whitmore
 * dispersion lengths from WhitmoreSectionLengths using fixed vertex index pairs, and an unbraced
 * length from the chord depth and slope angle.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using MathExtensions;
using NZSConnectionDesign.NZS3404_1997.Design;
using NZSConnectionDesign.NZS3404_1997.Design.Braces;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Calculators;
using System;

namespace NZSConnectionDesign.Builders
{
    internal partial class TrussGussetChordBranchesBuilder
    {
        /// <summary>
        ///     Gets the attached plate depth for the upper right branch.
        /// </summary>
        private double GetUpperRightBranchAttachedPlateDepth()
        {
            // Open and rectangular shapes take the in-plane depth from
            // UpperRightBranchVerticalData(); hollow circular, SWShsBoxSection and TieRod shapes
            // take a configured attached connection width only when their bolted flag is set. Any
            // shape not listed throws.
            switch (m_joint.UpperRightBranchSection.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.RHSRoundVertical:
                case SectionShapes.RHSRectVertical:
                case SectionShapes.RHSRectHorizontal:
                case SectionShapes.RHSSquareBox:
                case SectionShapes.SWRhsRectanglularSection:
                    return UpperRightBranchVerticalData().InPlaneDepth;

                case SectionShapes.HSS_CIRC:
                case SectionShapes.SWShsBoxSection:
                    // A circular or SWShsBoxSection branch that is not hollow bolted still gets a
                    // depth here, by falling back to the in-plane depth rather than returning
                    // nothing.
                    return m_joint.UpperRightBranchIsHollowBolted ? m_joint.UpperRightBranchHollowAttachedConnectionWidth : UpperRightBranchVerticalData().InPlaneDepth;

                case SectionShapes.TieRod:
                    return m_joint.UpperRightBranchIsTieRodBolted ? m_joint.UpperRightBranchTieRodAttachedConnectionWidth : UpperRightBranchVerticalData().InPlaneDepth;

                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }
        /// <summary>
        ///     Gets the tab plate material for the upper right branch.
        /// </summary>
        private Material GetUpperRightBranchTabPlateMaterial()
        {
            // Hollow bolting is checked before tie-rod bolting, so if both flags were set the end
            // plate material wins. With neither flag set, the brace's own material is used as the
            // tab material.
            if (m_joint.UpperRightBranchIsHollowBolted)
                return m_joint.UpperRightBranchDirectlyBoltedEndPlateMaterial;

            if (m_joint.UpperRightBranchIsTieRodBolted)
                return m_joint.UpperRightBranchDirectlyBoltedTieRodPlateMaterial;

            return m_joint.UpperRightBranchMaterial;
        }
        /// <summary>
        ///     Gets the hollow end connection type for the upper right branch.
        /// </summary>
        private HollowSectionEndConnectionType? GetUpperRightBranchHollowEndConnectionType()
        {
            // Null means the branch has no hollow bolted end, which callers can tell apart from
            // every real enum value.
            return m_joint.UpperRightBranchIsHollowBolted ? m_joint.UpperRightBranchDirectlyBoltedEndConnectionType : null;
        }
        /// <summary>
        ///     Gets the tee connector type for the upper right branch.
        /// </summary>
        private EndTeeConnectorType? GetUpperRightBranchBoltedPlateTeeConnectorType()
        {
            if (!m_joint.UpperRightBranchIsHollowBolted) return null;

            // Only the three tee-based end types expose a connector type. Flat plate, wedge,
            // spherified and any other end type give null even when the branch is hollow bolted.
            switch (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                case HollowSectionEndConnectionType.Tee2Plates:
                case HollowSectionEndConnectionType.TeeAndInternalDiagonalPlate:
                    return m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType;
                default:
                    return null;
            }
        }
        /// <summary>
        ///     Gets the section depth of the end tee connector for the upper right branch.
        /// </summary>
        private double? GetUpperRightBanchEndTeeConnectorSectionDepth()
        {
            if (!m_joint.UpperRightBranchIsHollowBolted) return null;

            // This is narrower than the connector type getter. Only a plain Tee end with a Section
            // connector has rolled tee dimensions, so Tee2Plates and TeeAndInternalDiagonalPlate
            // give null here even with a Section connector.
            return m_joint.UpperRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Tee
                   && m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section
                ? m_joint.UpperRightBranchDirectlyBoltedEndTeeSection.d
                : null;
        }
        /// <summary>
        ///     Gets the section flange width of the end tee connector for the upper right branch.
        /// </summary>
        private double? GetUpperRightBanchEndTeeConnectorSectionBf()
        {
            if (!m_joint.UpperRightBranchIsHollowBolted) return null;

            // Uses the same Tee-plus-Section condition as the depth getter, returning the flange
            // width bf of the end tee section.
            return m_joint.UpperRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Tee
                   && m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section
                ? m_joint.UpperRightBranchDirectlyBoltedEndTeeSection.bf
                : null;
        }
        /// <summary>
        ///     Gets the section k value of the end tee connector for the upper right branch.
        /// </summary>
        private double? GetUpperRightBanchEndTeeConnectorSectionK()
        {
            if (!m_joint.UpperRightBranchIsHollowBolted) return null;

            // Uses the same Tee-plus-Section condition as the depth getter, returning the k value
            // of the end tee section.
            return m_joint.UpperRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Tee
                   && m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section
                ? m_joint.UpperRightBranchDirectlyBoltedEndTeeSection.k
                : null;
        }
        /// <summary>
        ///     Gets the hollow section thickness for the upper right branch.
        /// </summary>
        private double? GetUpperRightBranchHollowSectionThickness()
        {
            // The wall thickness comes from the branch's vertical data ConnectedThickness and is
            // reported only for hollow bolted ends.
            return m_joint.UpperRightBranchIsHollowBolted ? UpperRightBranchVerticalData().ConnectedThickness : null;
        }
        /// <summary>
        ///     Gets the hollow section material fy for the upper right branch.
        /// </summary>
        private double? GetUpperRightBranchHollowSectionMaterialFy()
        {
            // This is Fy of the brace material itself, not of the end plate material chosen by
            // GetUpperRightBranchTabPlateMaterial.
            return m_joint.UpperRightBranchIsHollowBolted ? m_joint.UpperRightBranchMaterial.Fy : null;
        }
        /// <summary>
        ///     Gets the section area for the upper right branch.
        /// </summary>
        private double GetUpperRightBranchSectionArea()
        {
            // A RHSRoundVertical section at 90 or 270 degree rotation uses its tabulated Area. At
            // any other rotation it is approximated as (2b − T)·T; for example b = 100 and T = 10
            // give (200 − 10)·10 = 1900. Every other shape uses Area directly.
            return m_joint.UpperRightBranchSection.Shape == SectionShapes.RHSRoundVertical
                   && (m_joint.UpperRightBranchRotation == BraceRotationAngle.Angle90
                       || m_joint.UpperRightBranchRotation == BraceRotationAngle.Angle270)
                ? m_joint.UpperRightBranchSection.Area
                : (m_joint.UpperRightBranchSection.Shape == SectionShapes.RHSRoundVertical
                    ? (2.0 * m_joint.UpperRightBranchSection.b - m_joint.UpperRightBranchSection.T) * m_joint.UpperRightBranchSection.T
                    : m_joint.UpperRightBranchSection.Area);
        }
        /// <summary>
        ///     Gets the attached plate available transaversal bolting length for the upper right branch.
        /// </summary>
        private double? GetUpperRightBranchAttachedPlateAvailableTransaversalBoltingLength()
        {
            // The usable bolting width across the attached plate is the in-plane depth less a
            // deduction that depends on shape. Bolted hollow and tie-rod ends use their configured
            // attached width, and any shape not listed throws.
            switch (m_joint.UpperRightBranchSection.Shape)
            {
                case SectionShapes.RHSRoundVertical:
                case SectionShapes.SWRhsRectanglularSection:
                    // The full outstanding leg thickness is deducted once; a depth of 150 and a
                    // leg thickness of 10 leave 140.
                    return UpperRightBranchVerticalData().InPlaneDepth - UpperRightBranchVerticalData().OutstandingLegThickness;

                case SectionShapes.HSS_CIRC:
                case SectionShapes.SWShsBoxSection:
                    // Unlike the plate depth getter, a non-bolted circular or SWShsBoxSection
                    // branch gets null here, meaning no transverse bolting length is available.
                    return m_joint.UpperRightBranchIsHollowBolted ? m_joint.UpperRightBranchHollowAttachedConnectionWidth : null;

                case SectionShapes.I:
                case SectionShapes.RHSRectHorizontal:
                case SectionShapes.RHSSquareBox:
                    // These shapes deduct 1.5 times the leg thickness; a depth of 150 with a
                    // thickness of 10 leaves 150 − 15 = 135.
                    return UpperRightBranchVerticalData().InPlaneDepth - 1.5 * UpperRightBranchVerticalData().OutstandingLegThickness;

                case SectionShapes.RHSRectVertical:
                    // A vertical rectangular RHS keeps its full in-plane depth with no deduction.
                    return UpperRightBranchVerticalData().InPlaneDepth;

                case SectionShapes.TieRod:
                    return m_joint.UpperRightBranchIsTieRodBolted ? m_joint.UpperRightBranchTieRodAttachedConnectionWidth : null;

                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }
        /// <summary>
        ///     Gets the tab plate to brace weld strength for the upper right branch.
        /// </summary>
        private double GetUpperRightBranchTabPlateToBraceWeldStrength()
        {
            // Bolted hollow and tie-rod ends return the electrode strength Fexx of their
            // configured weld, with hollow checked first. Otherwise the branch material Fy is
            // returned in place of a weld strength.
            if (m_joint.UpperRightBranchIsHollowBolted)
                return m_joint.UpperRightBranchDirectlyBoltedEndWeld.Fexx;

            if (m_joint.UpperRightBranchIsTieRodBolted)
                return m_joint.UpperRightBranchDirectlyBoltedTieRodWeld.Fexx;

            return m_joint.UpperRightBranchMaterial.Fy;
        }
        /// <summary>
        ///     Gets the set back for the upper right branch.
        /// </summary>
        private double GetUpperRightBranchSetback()
        {
            // Directly bolted and hollow bolted branches share the general setback value, while
            // tie-rod ends have their own setback. A branch with none of these flags has zero
            // setback.
            if (m_joint.UpperRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.UpperRightBranchIsHollowBolted)
                return m_joint.UpperRightBranchSetBack;

            if (m_joint.UpperRightBranchIsTieRodBolted)
                return m_joint.UpperRightBranchDirectlyBoltedTieRodSetback;

            return 0;
        }
        /// <summary>
        ///     Gets the max rows for the upper right branch.
        /// </summary>
        private int GetUpperRightBranchMaxRows()
        {
            // The directly bolted check runs first, so it decides the result even if the hollow
            // flag is also set. Both bolted cases pass the bolt diameter, LeV and SpaV to
            // GetMaxRows and differ only in the width they pass.
            if (m_joint.UpperRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
                return GetMaxRows(m_joint.UpperRightBranchSection.Shape, UpperRightBranchVerticalData().InPlaneDepth, UpperRightBranchVerticalData().OutstandingLegThickness, m_joint.UpperRightBranchDirectlyBoltedBolt.Diameter, m_joint.UpperRightBranchDirectlyBoltedLeV, m_joint.UpperRightBranchDirectlyBoltedSpaV);

            // For a hollow bolted end the attached connection width replaces the section's
            // in-plane depth as the width in which rows must fit.
            if (m_joint.UpperRightBranchIsHollowBolted)
                return GetMaxRows(m_joint.UpperRightBranchSection.Shape, m_joint.UpperRightBranchHollowAttachedConnectionWidth, UpperRightBranchVerticalData().OutstandingLegThickness, m_joint.UpperRightBranchDirectlyBoltedBolt.Diameter, m_joint.UpperRightBranchDirectlyBoltedLeV, m_joint.UpperRightBranchDirectlyBoltedSpaV);

            // Tie-rod ends and branches with no bolting flag get a fixed limit of 2 rows.
            return 2;
        }
        /// <summary>
        ///     Gets the attached plate thickness for the upper right branch.
        /// </summary>
        private double GetUpperRightBranchAttachedPlateThickness()
        {
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                // For hollow bolted ends the plate that bolts to the gusset depends on the end
                // type: the tee stem, a flat end plate, or the hollow wall itself.
                switch (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                        // A plain Tee reads the web thickness tw when the stem is a rolled section
                        // and the stem plate thickness when it is built from plate. Any other
                        // connector type throws.
                        switch (m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.Section:
                                return m_joint.UpperRightBranchDirectlyBoltedEndTeeSection.tw;
                            case EndTeeConnectorType.Plate:
                                return m_joint.UpperRightBranchDirectlyBoltedEndTeePlateThickness;
                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }
                    case HollowSectionEndConnectionType.Tee2Plates:
                    case HollowSectionEndConnectionType.TeeAndInternalDiagonalPlate:
                        // Tee2Plates and TeeAndInternalDiagonalPlate always use the stem plate
                        // thickness and never consult the connector type.
                        return m_joint.UpperRightBranchDirectlyBoltedEndTeePlateThickness;
                    case HollowSectionEndConnectionType.FlatPlate:
                    case HollowSectionEndConnectionType.FlatPlateWedge:
                    case HollowSectionEndConnectionType.FlatPlateAndInternalDiagonalPlate:
                        return m_joint.UpperRightBranchDirectlyBoltedEndPlateThickness;
                    case HollowSectionEndConnectionType.SpherifiedHollowEnd:
                        // A spherified hollow end bolts through the hollow wall, so the wall
                        // thickness from the vertical data is used.
                        return UpperRightBranchVerticalData().ConnectedThickness;
                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");
                }
            }
            // A tie-rod bolted branch that is not hollow bolted uses its tie-rod plate thickness.
            if (m_joint.UpperRightBranchIsTieRodBolted)
                return m_joint.UpperRightBranchDirectlyBoltedTieRodPlateThickness;

            // With no bolted end, the thickness comes from the section itself according to its
            // shape.
            switch (m_joint.UpperRightBranchSection.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.SWShsBoxSection:
                case SectionShapes.RHSRoundVertical:
                case SectionShapes.RHSRectVertical:
                case SectionShapes.RHSRectHorizontal:
                    return UpperRightBranchVerticalData().ConnectedThickness;

                case SectionShapes.RHSSquareBox:
                case SectionShapes.SWRhsRectanglularSection:
                    // These two shapes count half the connected thickness; a connected thickness
                    // of 12 gives 6.
                    return 0.5 * UpperRightBranchVerticalData().ConnectedThickness;

                default:
                    // TieRod is not listed here, so a TieRod section that is not tie-rod bolted
                    // reaches this default and throws.
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }
        /// <summary>
        ///     Gets the thickness of the tee cap plate for the upper right branch.
        /// </summary>
        private double? GetUpperRightBranchTeeCapPlateThickness()
        {
            // Only tee-based hollow ends have a cap (the tee flange): a rolled Section gives its
            // flange thickness tf, a built-up Plate gives the flange plate thickness. Every other
            // case returns null.
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                switch (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.Tee2Plates:
                    case HollowSectionEndConnectionType.TeeAndInternalDiagonalPlate:
                        switch (m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.Section:
                                return m_joint.UpperRightBranchDirectlyBoltedEndTeeSection.tf;
                            case EndTeeConnectorType.Plate:
                                return m_joint.UpperRightBranchDirectlyBoltedEndTeeFlangePlateThickness;
                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }
                    default:
                        return null;
                }
            }

            return null;
        }
        /// <summary>
        ///     Gets the weld size of the bolted end plate for the upper right branch.
        /// </summary>
        private double? GetUpperRightBranchBoltedEndPlateWeldSize()
        {
            // Hollow bolting is checked before tie-rod bolting; a branch with neither has no
            // bolted end plate weld and gets null.
            if (m_joint.UpperRightBranchIsHollowBolted)
                return m_joint.UpperRightBranchDirectlyBoltedEndWeldSize;

            if (m_joint.UpperRightBranchIsTieRodBolted)
                return m_joint.UpperRightBranchDirectlyBoltedTieRodWeldSize;

            return null;
        }
        /// <summary>
        ///     Gets the weld size of the bolted end tee plate cap for the upper right branch.
        /// </summary>
        private double? GetUpperRightBranchBoltedEndTeePlateToCapWeldSize()
        {
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                // Only tee-based hollow ends have a stem-to-flange weld; other end types and
                // non-hollow branches give null.
                switch (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.Tee2Plates:
                    case HollowSectionEndConnectionType.TeeAndInternalDiagonalPlate:
                        switch (m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.Section:
                                // A rolled Section tee returns 0.0 rather than null, so it is
                                // still reported as a tee, with a zero stem-to-flange weld size.
                                return 0.0;
                            case EndTeeConnectorType.Plate:
                                return m_joint.UpperRightBranchDirectlyBoltedTeeStemFlangeWeldSize;
                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }
                    default:
                        return null;
                }
            }

            return null;
        }
        /// <summary>
        ///     Gets the weld length of the bolted end plate for the upper right branch.
        /// </summary>
        private double? GetUpperRightBranchBoltedEndPlateWeldLength()
        {
            // Every hollow bolted end type returns the slotted weld length here; tie-rod ends use
            // their own weld length, and other branches get null.
            if (m_joint.UpperRightBranchIsHollowBolted)
                return m_joint.UpperRightBranchDirectlyBoltedEndPlateSlottedWeldLength;

            if (m_joint.UpperRightBranchIsTieRodBolted)
                return m_joint.UpperRightBranchDirectlyBoltedTieRodWeldLength;

            return null;
        }
        /// <summary>
        ///     Gets the bottom flange thickness for the upper right branch.
        /// </summary>
        private double? GetUpperRightBranchBottomFlangeThickness()
        {
            // Bottom flange thickness and k exist only for I sections; every other shape gives
            // null.
            return m_joint.UpperRightBranchSection.Shape == SectionShapes.I ? m_joint.UpperRightBranchSection.tfBot : null;
        }
        /// <summary>
        ///     Gets the k bottom value for the upper right branch.
        /// </summary>
        private double? GetUpperRightBranchBottomK()
        {
            return m_joint.UpperRightBranchSection.Shape == SectionShapes.I ? m_joint.UpperRightBranchSection.kBot : null;
        }
        /// <summary>
        ///     Creates the upper right branch gusset dispersion lengths.
        /// </summary>
        private GussetDispersionWidthInfo CreateUpperRightBranchGussetDispersionLengths()
        {
            // The fastened lengths on the outside and chord side are the start distances for the
            // Whitmore lengths. The calculator also gets the upper gusset vertexes, the branch's
            // connection and Whitmore points, BracePosition.Chord and two fixed flags.
            var workingPointOutside = m_joint.UpperRightBranchFastenedLengthOutside;
            var workingPointChordSide = m_joint.UpperRightBranchFastenedLengthChordSide;
            var whitmoreSectionLengthsCalculator = new WhitmoreSectionLengths(workingPointOutside, workingPointChordSide,
                                                                               m_joint.UpperGussetVertexes, m_joint.UpperRightBranchConnectionOutsidePoint,
                                                                               m_joint.UpperRightBranchConnectionChordSidePoint, m_joint.UpperRightBranchConnectionWhitmoreChordSidePoint,
                                                                               m_joint.UpperRightBranchConnectionWhitmoreOutsidePoint, m_joint.UpperRightBranchConnectionWhitmoreNextPoint, BracePosition.Chord,
                                                                               true, false);
            // The four index arrays are built fresh on each call and tell Calculate which edges of
            // the brace outline and of the gusset to use. It writes the minimum outside and chord
            // side Whitmore lengths and the average centroidal length into the out variables.
            whitmoreSectionLengthsCalculator.Calculate(GetUpperRightBranchColumnSideIndexes(), GetUpperRightBranchChordSideIndexes(),
                                                        GetUpperRightBranchGussetColumnSideIndexes(), GetUpperRightBranchGussetChordSideIndexes(),
                                                        out double gussetMinimumOutsideLWhitmore, out double gussetMinimumChordSideLWhitmore, out double averageLCentroidal);

            // The three calculated lengths are passed through to GussetDispersionWidthInfo in the
            // order they were produced.
            return new GussetDispersionWidthInfo(gussetMinimumOutsideLWhitmore, gussetMinimumChordSideLWhitmore, averageLCentroidal);
        }
        /// <summary>
        ///     Gets the chord side indexes for the upper right branch.
        /// </summary>
        private int[] GetUpperRightBranchChordSideIndexes()
        {
            // The chord side indexes are shared with the other upper portion branches.
            return GetUpperPortionBranchesChordSideIndexes();
        }
        /// <summary>
        ///     Gets the column side indexes for the upper right branch.
        /// </summary>
        private int[] GetUpperRightBranchColumnSideIndexes()
        {
            // For 6, 5 or 4 vertexes this picks the last two vertex indexes of the upper gusset: 6
            // gives {4, 5} and 5 gives {3, 4}. Any other count also falls to {2, 3}.
            return m_joint.UpperGussetVertexes.Length == 6
                ? new[] { 4, 5 }
                : (m_joint.UpperGussetVertexes.Length == 5
                    ? new[] { 3, 4 }
                    : new[] { 2, 3 });
        }
        /// <summary>
        ///     Gets the gusset chord side indexes for the upper right branch.
        /// </summary>
        private int[] GetUpperRightBranchGussetChordSideIndexes()
        {
            // The chord side gusset edge is always vertexes 0 and 1, whatever the vertex count.
            return new[] { 0, 1 };
        }
        /// <summary>
        ///     Gets the gusset column side indexes for the upper right branch.
        /// </summary>
        private int[] GetUpperRightBranchGussetColumnSideIndexes()
        {
            // The column side gusset edge is always vertexes 2 and 3, whatever the vertex count.
            return new[] { 2, 3 };
        }
        /// <summary>
        ///     Gets the gusset unbraced length for the upper right branch.
        /// </summary>
        private double GetUpperRightBranchGussetUnbracedLength()
        {
            // The chord side point's x, less the distance along the slope from the chord face to
            // the working point: (half the chord depth − working point y) divided by MathEx.SinDeg
            // of the slope angle. For example x = 500, chord depth 300, working point y 50, and a
            // SinDeg result of 0.5 give 500 − (150 − 50)/0.5 = 300.
            return m_joint.UpperRightBranchConnectionChordSidePoint.x - (Chord().InPlaneDepth / 2.0 - m_joint.UpperGussetWorkingPointY) / MathEx.SinDeg(m_joint.UpperRightBranchSimpleSlopeAngle);
        }

        /// <summary>
        ///     Gets the attached plate depth for the upper branch.
        /// </summary>
        private double GetUpperBranchAttachedPlateDepth()
        {
            // Same depth rule as the upper right branch, applied to the upper branch's section and
            // flags: attached widths only for bolted hollow or tie-rod ends, the in-plane depth
            // otherwise.
            switch (m_joint.UpperBranchSection.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.RHSRoundVertical:
                case SectionShapes.RHSRectVertical:
                case SectionShapes.RHSRectHorizontal:
                case SectionShapes.RHSSquareBox:
                case SectionShapes.SWRhsRectanglularSection:
                    return UpperBranchVerticalData().InPlaneDepth;

                case SectionShapes.HSS_CIRC:
                case SectionShapes.SWShsBoxSection:
                    return m_joint.UpperBranchIsHollowBolted ? m_joint.UpperBranchHollowAttachedConnectionWidth : UpperBranchVerticalData().InPlaneDepth;

                case SectionShapes.TieRod:
                    return m_joint.UpperBranchIsTieRodBolted ? m_joint.UpperBranchTieRodAttachedConnectionWidth : UpperBranchVerticalData().InPlaneDepth;

                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }
        /// <summary>
        ///     Gets the tab plate material for the upper branch.
        /// </summary>
        private Material GetUpperBranchTabPlateMaterial()
        {
            // Hollow end plate material takes priority over the tie-rod plate material, and the
            // brace's own material is used when neither flag is set.
            if (m_joint.UpperBranchIsHollowBolted)
                return m_joint.UpperBranchDirectlyBoltedEndPlateMaterial;

            if (m_joint.UpperBranchIsTieRodBolted)
                return m_joint.UpperBranchDirectlyBoltedTieRodPlateMaterial;

            return m_joint.UpperBranchMaterial;
        }
        /// <summary>
        ///     Gets the hollow end connection type for the upper branch.
        /// </summary>
        private HollowSectionEndConnectionType? GetUpperBranchHollowEndConnectionType()
        {
            // Null means the upper branch has no hollow bolted end.
            return m_joint.UpperBranchIsHollowBolted ? m_joint.UpperBranchDirectlyBoltedEndConnectionType : null;
        }
        /// <summary>
        ///     Gets the tee connector type for the upper branch.
        /// </summary>
        private EndTeeConnectorType? GetUpperBranchBoltedPlateTeeConnectorType()
        {
            if (!m_joint.UpperBranchIsHollowBolted) return null;

            // As for the upper right branch, only the three tee-based end types report a connector
            // type.
            switch (m_joint.UpperBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                case HollowSectionEndConnectionType.Tee2Plates:
                case HollowSectionEndConnectionType.TeeAndInternalDiagonalPlate:
                    return m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType;
                default:
                    return null;
            }
        }
        /// <summary>
        ///     Gets the section depth of the end tee connector for the upper branch.
        /// </summary>
        private double? GetUpperBanchEndTeeConnectorSectionDepth()
        {
            if (!m_joint.UpperBranchIsHollowBolted) return null;

            // Rolled tee dimensions exist only for a plain Tee end with a Section connector, and
            // all other cases give null.
            return m_joint.UpperBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Tee
                   && m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section
                ? m_joint.UpperBranchDirectlyBoltedEndTeeSection.d
                : null;
        }
        /// <summary>
        ///     Gets the section flange width of the end tee connector for the upper branch.
        /// </summary>
        private double? GetUpperBanchEndTeeConnectorSectionBf()
        {
            if (!m_joint.UpperBranchIsHollowBolted) return null;

            // Same condition as the depth getter, returning the tee section flange width bf.
            return m_joint.UpperBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Tee
                   && m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section
                ? m_joint.UpperBranchDirectlyBoltedEndTeeSection.bf
                : null;
        }
        /// <summary>
        ///     Gets the section k value of the end tee connector for the upper branch.
        /// </summary>
        private double? GetUpperBanchEndTeeConnectorSectionK()
        {
            if (!m_joint.UpperBranchIsHollowBolted) return null;

            // Same condition as the depth getter, returning the tee section k value.
            return m_joint.UpperBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Tee
                   && m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section
                ? m_joint.UpperBranchDirectlyBoltedEndTeeSection.k
                : null;
        }
        /// <summary>
        ///     Gets the hollow section thickness for the upper branch.
        /// </summary>
        private double? GetUpperBranchHollowSectionThickness()
        {
            // The hollow wall thickness is reported only when the upper branch is hollow bolted.
            return m_joint.UpperBranchIsHollowBolted ? UpperBranchVerticalData().ConnectedThickness : null;
        }
        /// <summary>
        ///     Gets the hollow section material fy for the upper branch.
        /// </summary>
        private double? GetUpperBranchHollowSectionMaterialFy()
        {
            // This is Fy of the brace material, not of the end plate.
            return m_joint.UpperBranchIsHollowBolted ? m_joint.UpperBranchMaterial.Fy : null;
        }
        /// <summary>
        ///     Gets the section area for the upper branch.
        /// </summary>
        private double GetUpperBranchSectionArea()
        {
            // A RHSRoundVertical section at 90 or 270 degree rotation keeps its Area; at other
            // rotations it becomes (2b − T)·T, for example b = 80 and T = 8 give 152·8 = 1216.
            // Other shapes use Area directly.
            return m_joint.UpperBranchSection.Shape == SectionShapes.RHSRoundVertical
                   && (m_joint.UpperBranchRotation == BraceRotationAngle.Angle90
                       || m_joint.UpperBranchRotation == BraceRotationAngle.Angle270)
                ? m_joint.UpperBranchSection.Area
                : (m_joint.UpperBranchSection.Shape == SectionShapes.RHSRoundVertical
                    ? (2.0 * m_joint.UpperBranchSection.b - m_joint.UpperBranchSection.T) * m_joint.UpperBranchSection.T
                    : m_joint.UpperBranchSection.Area);
        }
        /// <summary>
        ///     Gets the attached plate available transaversal bolting length for the upper branch.
        /// </summary>
        private double? GetUpperBranchAttachedPlateAvailableTransaversalBoltingLength()
        {
            // The deductions from in-plane depth follow the upper right branch: one leg thickness,
            // 1.5 leg thicknesses, or none for RHSRectVertical. Bolted hollow or tie-rod ends use
            // their attached width, and their unbolted forms give null.
            switch (m_joint.UpperBranchSection.Shape)
            {
                case SectionShapes.RHSRoundVertical:
                case SectionShapes.SWRhsRectanglularSection:
                    return UpperBranchVerticalData().InPlaneDepth - UpperBranchVerticalData().OutstandingLegThickness;

                case SectionShapes.HSS_CIRC:
                case SectionShapes.SWShsBoxSection:
                    return m_joint.UpperBranchIsHollowBolted ? m_joint.UpperBranchHollowAttachedConnectionWidth : null;

                case SectionShapes.I:
                case SectionShapes.RHSRectHorizontal:
                case SectionShapes.RHSSquareBox:
                    return UpperBranchVerticalData().InPlaneDepth - 1.5 * UpperBranchVerticalData().OutstandingLegThickness;

                case SectionShapes.RHSRectVertical:
                    return UpperBranchVerticalData().InPlaneDepth;

                case SectionShapes.TieRod:
                    return m_joint.UpperBranchIsTieRodBolted ? m_joint.UpperBranchTieRodAttachedConnectionWidth : null;

                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }
        /// <summary>
        ///     Gets the tab plate to brace weld strength for the upper branch.
        /// </summary>
        private double GetUpperBranchTabPlateToBraceWeldStrength()
        {
            // Bolted ends return their weld's Fexx, with hollow checked first; otherwise the
            // branch material Fy is returned.
            if (m_joint.UpperBranchIsHollowBolted)
                return m_joint.UpperBranchDirectlyBoltedEndWeld.Fexx;

            if (m_joint.UpperBranchIsTieRodBolted)
                return m_joint.UpperBranchDirectlyBoltedTieRodWeld.Fexx;

            return m_joint.UpperBranchMaterial.Fy;
        }
        /// <summary>
        ///     Gets the set back for the upper branch.
        /// </summary>
        private double GetUpperBranchSetback()
        {
            // Directly bolted and hollow bolted ends use the general setback, tie-rod ends their
            // own, and all others zero.
            if (m_joint.UpperBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.UpperBranchIsHollowBolted)
                return m_joint.UpperBranchSetBack;

            if (m_joint.UpperBranchIsTieRodBolted)
                return m_joint.UpperBranchDirectlyBoltedTieRodSetback;

            return 0;
        }
        /// <summary>
        ///     Gets the max rows for the upper branch.
        /// </summary>
        private int GetUpperBranchMaxRows()
        {
            // Directly bolted takes precedence over hollow bolted; the two calls differ only in
            // passing the in-plane depth or the attached connection width.
            if (m_joint.UpperBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
                return GetMaxRows(m_joint.UpperBranchSection.Shape, UpperBranchVerticalData().InPlaneDepth, UpperBranchVerticalData().OutstandingLegThickness, m_joint.UpperBranchDirectlyBoltedBolt.Diameter, m_joint.UpperBranchDirectlyBoltedLeV, m_joint.UpperBranchDirectlyBoltedSpaV);

            if (m_joint.UpperBranchIsHollowBolted)
                return GetMaxRows(m_joint.UpperBranchSection.Shape, m_joint.UpperBranchHollowAttachedConnectionWidth, UpperBranchVerticalData().OutstandingLegThickness, m_joint.UpperBranchDirectlyBoltedBolt.Diameter, m_joint.UpperBranchDirectlyBoltedLeV, m_joint.UpperBranchDirectlyBoltedSpaV);

            // Tie-rod and non-bolted upper branches get a fixed limit of 2 rows.
            return 2;
        }
        /// <summary>
        ///     Gets the attached plate thickness for the upper branch.
        /// </summary>
        private double GetUpperBranchAttachedPlateThickness()
        {
            if (m_joint.UpperBranchIsHollowBolted)
            {
                // Thickness by hollow end type: tee stem, flat end plate, or the hollow wall for a
                // spherified end; other end types throw.
                switch (m_joint.UpperBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee:
                        // A plain Tee uses the web tw for a rolled Section and the stem plate
                        // thickness for a Plate connector.
                        switch (m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.Section:
                                return m_joint.UpperBranchDirectlyBoltedEndTeeSection.tw;
                            case EndTeeConnectorType.Plate:
                                return m_joint.UpperBranchDirectlyBoltedEndTeePlateThickness;
                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }
                    case HollowSectionEndConnectionType.Tee2Plates:
                    case HollowSectionEndConnectionType.TeeAndInternalDiagonalPlate:
                        return m_joint.UpperBranchDirectlyBoltedEndTeePlateThickness;
                    case HollowSectionEndConnectionType.FlatPlate:
                    case HollowSectionEndConnectionType.FlatPlateWedge:
                    case HollowSectionEndConnectionType.FlatPlateAndInternalDiagonalPlate:
                        return m_joint.UpperBranchDirectlyBoltedEndPlateThickness;
                    case HollowSectionEndConnectionType.SpherifiedHollowEnd:
                        return UpperBranchVerticalData().ConnectedThickness;
                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");
                }
            }
            // Tie-rod bolting is checked only after the hollow case has been ruled out.
            if (m_joint.UpperBranchIsTieRodBolted)
                return m_joint.UpperBranchDirectlyBoltedTieRodPlateThickness;

            // Non-bolted branches take the connected thickness; RHSSquareBox and
            // SWRhsRectanglularSection take half of it, and TieRod or unlisted shapes throw.
            switch (m_joint.UpperBranchSection.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.SWShsBoxSection:
                case SectionShapes.RHSRoundVertical:
                case SectionShapes.RHSRectVertical:
                case SectionShapes.RHSRectHorizontal:
                    return UpperBranchVerticalData().ConnectedThickness;

                case SectionShapes.RHSSquareBox:
                case SectionShapes.SWRhsRectanglularSection:
                    return 0.5 * UpperBranchVerticalData().ConnectedThickness;

                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }
    }
}
