/*
 * Derives the per-branch values that the truss gusset chord builder needs for the lower-left
 * branch and the lower branch, reading only from m_joint and never writing to it. Each getter
 * first checks how the branch is attached: bolted directly to the gusset, hollow-bolted through an
 * end plate or tee, or tie-rod bolted. It then checks the section shape, and returns one of four
 * things: a stored joint value, a quantity derived from LowerLeftBranchVerticalData() or
 * LowerBranchVerticalData(), null where the value does not apply, or an ArgumentException for an
 * unsupported shape or connection type. The hollow-bolted flag is always tested before the tie-rod
 * flag, so it wins if both are set. The dispersion methods feed the lower gusset polygon and
 * vertex index pairs into WhitmoreSectionLengths, and the index pairs are chosen from the
 * polygon's vertex count.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using NZSConnectionDesign.NZS3404_1997.Design.Braces;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Calculators;

namespace NZSConnectionDesign.Builders
{
    internal partial class TrussGussetChordBranchesBuilder
    {
        #region Lower Left Branch
        /// <summary>
        /// Only long-legs back-to-back angles get a rotation-dependent area. At 90 or 270 degrees
        /// the tabulated Area is used, and at any other rotation the area is rebuilt from b and T.
        /// Every other shape returns Area unchanged.
        /// </summary>
        private double GetLowerLeftBranchSectionArea()
        {
            if (m_joint.LowerLeftBranchSection.Shape == SectionShapes.AngleUnequalLongLegsBackToBack)
            {
                if (m_joint.LowerLeftBranchRotation == BraceRotationAngle.Angle90 ||
                    m_joint.LowerLeftBranchRotation == BraceRotationAngle.Angle270)
                {
                    return m_joint.LowerLeftBranchSection.Area;
                }

                // For example, b = 100 and T = 10 give (2 × 100 − 10) × 10 = 1900, whatever the
                // tabulated Area is.
                return (2 * m_joint.LowerLeftBranchSection.b - m_joint.LowerLeftBranchSection.T) *
                       m_joint.LowerLeftBranchSection.T;
            }

            return m_joint.LowerLeftBranchSection.Area;
        }

        /// <summary>
        /// Returns the length across the attached plate that is available for a transverse line of
        /// bolts. Null means there is no bolted attached plate to measure, which happens for hollow
        /// or tie-rod sections that are not bolted through their attachment. Shapes not listed, or
        /// a shape of null, reach the default and throw.
        /// </summary>
        private double? GetLowerLeftBranchAttachedPlateAvailableTransaversalBoltingLength()
        {
            switch (m_joint.LowerLeftBranchSection.Shape)
            {
                case SectionShapes.AngleUnequalLongLegsBackToBack:
                case SectionShapes.AngleUnequalShortLegsBackToBack:
                    // Back-to-back angles lose one outstanding leg thickness. For example, an
                    // in-plane depth of 200 and a thickness of 10 give 190.
                    return LowerLeftBranchVerticalData().InPlaneDepth -
                           LowerLeftBranchVerticalData().OutstandingLegThickness;

                case SectionShapes.HollowUniversalSection:
                case SectionShapes.HollowSquareSection:
                    // A hollow section only has an attached width when it is hollow-bolted.
                    // Otherwise null is returned, not the section depth, which is unlike
                    // GetLowerBranchAttachedPlateDepth.
                    if (m_joint.LowerLeftBranchIsHollowBolted)
                    {
                        return m_joint.LowerLeftBranchHollowAttachedConnectionWidth;
                    }

                    return null;
                case SectionShapes.I:
                case SectionShapes.IUniversalColumn:
                case SectionShapes.C:

                    return LowerLeftBranchVerticalData().InPlaneDepth -
                           1.5 * LowerLeftBranchVerticalData().OutstandingLegThickness;
                case SectionShapes.L:
                    // A single angle uses its full in-plane depth with no deduction.
                    return LowerLeftBranchVerticalData().InPlaneDepth;

               
                case SectionShapes.TRod:

                    // A tie rod has a width only when it is bolted through its attachment. An
                    // unbolted tie rod yields null, like an unbolted hollow section.
                    if (m_joint.LowerLeftBranchIsTieRodBolted)
                    {
                        return m_joint.LowerLeftBranchTieRodAttachedConnectionWidth;
                    }
                    return null;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Hollow-bolted and tie-rod-bolted branches return the electrode strength Fexx of their
        /// end weld. Any other branch falls back to the branch material's yield strength Fy, so the
        /// same return value carries two different material properties depending on the attachment.
        /// </summary>
        private double GetLowerLeftBranchTabPlateToBraceWeldStrength()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted)
            {
                return m_joint.LowerLeftBranchDirectlyBoltedEndWeld.Fexx;
            }

            if (m_joint.LowerLeftBranchIsTieRodBolted)
            {
                return m_joint.LowerLeftBranchDirectlyBoltedTieRodWeld.Fexx;
            }

            return m_joint.LowerLeftBranchMaterial.Fy;
        }

        /// <summary>
        /// Direct-bolted and hollow-bolted branches share the one stored setback value. Tie-rod
        /// branches have their own setback, and a branch with none of these attachments returns 0,
        /// not null.
        /// </summary>
        private double GetLowerLeftBranchSetback()
        {
            if (m_joint.LowerLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerLeftBranchIsHollowBolted)
            {
                return m_joint.LowerLeftBranchSetBack;
            }

            if (m_joint.LowerLeftBranchIsTieRodBolted)
            {
                return m_joint.LowerLeftBranchDirectlyBoltedTieRodSetback;
            }

            return 0;
        }

        /// <summary>
        /// Works out how many bolt rows fit by passing the shape, the usable depth, the thickness,
        /// and the direct-bolted bolt diameter, edge distance and spacing to GetMaxRows. A branch
        /// with neither direct nor hollow bolting gets a fixed 2.
        /// </summary>
        private int GetLowerLeftBranchMaxRows()
        {
            if (m_joint.LowerLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
            {
                return GetMaxRows(m_joint.LowerLeftBranchSection.Shape,
                    LowerLeftBranchVerticalData().InPlaneDepth,
                    LowerLeftBranchVerticalData().OutstandingLegThickness,
                    m_joint.LowerLeftBranchDirectlyBoltedBolt.Diameter,
                    m_joint.LowerLeftBranchDirectlyBoltedLeV, m_joint.LowerLeftBranchDirectlyBoltedSpaV);
            }

            // Hollow-bolted branches size their rows against the attached connection width, not
            // the section depth. They still use the direct-bolted bolt, edge distance and spacing
            // values.
            if (m_joint.LowerLeftBranchIsHollowBolted)
            {
                return GetMaxRows(m_joint.LowerLeftBranchSection.Shape,
                    m_joint.LowerLeftBranchHollowAttachedConnectionWidth,
                    LowerLeftBranchVerticalData().OutstandingLegThickness,
                    m_joint.LowerLeftBranchDirectlyBoltedBolt.Diameter,
                    m_joint.LowerLeftBranchDirectlyBoltedLeV, m_joint.LowerLeftBranchDirectlyBoltedSpaV);
            }

            return 2;
        }

        /// <summary>
        /// Returns the thickness of the plate the gusset bolts actually pass through. Hollow-bolted
        /// ends pick it by end connection type, tie rods use their own plate, and all other
        /// branches derive it from the section shape.
        /// </summary>
        private double GetLowerLeftBranchAttachedPlateThickness()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted)
            {
                var type = m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType;

                switch (type)
                {
                    case HollowSectionEndConnectionType.Tee:
                        var connectorType = m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType;
                        switch (connectorType)
                        {
                            case EndTeeConnectorType.SectionTee:
                                return m_joint.LowerLeftBranchDirectlyBoltedEndTeeSection.tw;
                            case EndTeeConnectorType.PlateTee:
                                return m_joint.LowerLeftBranchDirectlyBoltedEndTeePlateThickness;
                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }

                    // NotPacked and DiaphragmPacked return the tee plate thickness directly,
                    // without consulting the tee connector type. Only the plain Tee case
                    // distinguishes a rolled section tee from a plate tee.
                    case HollowSectionEndConnectionType.NotPacked:
                    case HollowSectionEndConnectionType.DiaphragmPacked:
                        return m_joint.LowerLeftBranchDirectlyBoltedEndTeePlateThickness;

                    case HollowSectionEndConnectionType.SlottedSimple:
                    case HollowSectionEndConnectionType.SlottedDiaphragmPacked:
                    case HollowSectionEndConnectionType.SlottedNotPacked:
                        return m_joint.LowerLeftBranchDirectlyBoltedEndPlateThickness;

                    // A coupled end connects through the hollow section wall itself, so the
                    // section's connected thickness is used.
                    case HollowSectionEndConnectionType.Coupled:
                        return LowerLeftBranchVerticalData().ConnectedThickness;
                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");
                }
            }

            if (m_joint.LowerLeftBranchIsTieRodBolted)
            {
                return m_joint.LowerLeftBranchDirectlyBoltedTieRodPlateThickness;
            }

            // Reached only when the branch is neither hollow-bolted nor tie-rod bolted. An
            // unbolted TRod, or any shape not listed, falls through to the throw.
            switch (m_joint.LowerLeftBranchSection.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.IUniversalColumn:
                case SectionShapes.L:
                case SectionShapes.HollowUniversalSection:
                case SectionShapes.HollowSquareSection:
                case SectionShapes.AngleUnequalLongLegsBackToBack:
                    return LowerLeftBranchVerticalData().ConnectedThickness;

                // Short-legs back-to-back angles and channels use half the connected thickness.
                // For example, 12 becomes 6, while long-legs back-to-back angles keep the full
                // value.
                case SectionShapes.AngleUnequalShortLegsBackToBack:
                case SectionShapes.C:
                    return 0.5 * LowerLeftBranchVerticalData().ConnectedThickness;

                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Gives the flange, or cap, thickness of a tee-type hollow end. For a section tee it is
        /// the tee's tf, and for a plate tee it is the flange plate thickness. Slotted, coupled and
        /// non-hollow ends return null.
        /// </summary>
        private double? GetLowerLeftBranchTeeCapPlateThickness()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted)
            {
                var type = m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType;

                switch (type)
                {
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.NotPacked:
                    case HollowSectionEndConnectionType.DiaphragmPacked:
                        var connectorType = m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType;
                        switch (connectorType)
                        {
                            case EndTeeConnectorType.SectionTee:
                                return m_joint.LowerLeftBranchDirectlyBoltedEndTeeSection.tf;
                            case EndTeeConnectorType.PlateTee:
                                return m_joint.LowerLeftBranchDirectlyBoltedEndTeeFlangePlateThickness;
                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }

                    // Slotted and coupled ends have no tee cap, so null is returned rather than an
                    // exception.
                    default:
                        return null;
                }
            }

            return null;
        }

        /// <summary>
        /// Hollow-bolted branches report their end weld size and tie-rod branches their tie-rod
        /// weld size. Any other attachment has no bolted end plate weld, so null is returned.
        /// </summary>
        private double? GetLowerLeftBranchBoltedEndPlateWeldSize()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted)
            {
                return m_joint.LowerLeftBranchDirectlyBoltedEndWeldSize;
            }

            if (m_joint.LowerLeftBranchIsTieRodBolted)
            {
                return m_joint.LowerLeftBranchDirectlyBoltedTieRodWeldSize;
            }

            return null;
        }

        /// <summary>
        /// The distinction between 0 and null matters here. Tee-type hollow ends always return a
        /// number, which is 0 when the tee is rolled and has no stem-to-flange weld. Null means the
        /// end has no tee at all.
        /// </summary>
        private double? GetLowerLeftBranchBoltedEndTeePlateToCapWeldSize()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted)
            {
                var type = m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType;

                switch (type)
                {
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.NotPacked:
                    case HollowSectionEndConnectionType.DiaphragmPacked:
                        var connectorType = m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType;
                        switch (connectorType)
                        {
                            case EndTeeConnectorType.SectionTee:
                                // A rolled section tee has its stem and flange in one piece, so
                                // the weld size is 0, not null.
                                return 0;
                            case EndTeeConnectorType.PlateTee:
                                return m_joint.LowerLeftBranchDirectlyBoltedTeeStemFlangeWeldSize;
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
        /// For hollow-bolted branches the slotted end plate weld length is returned for every end
        /// connection type, including tee and coupled ends.
        /// </summary>
        private double? GetLowerLeftBranchBoltedEndPlateWeldLength()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted)
            {
                return m_joint.LowerLeftBranchDirectlyBoltedEndPlateSlottedWeldLength;
            }

            if (m_joint.LowerLeftBranchIsTieRodBolted)
            {
                return m_joint.LowerLeftBranchDirectlyBoltedTieRodWeldLength;
            }

            return null;
        }


        private double? GetLowerLeftBranchBottomFlangeThickness()
        {
            // Only an I section reports a bottom flange thickness. IUniversalColumn and all
            // other shapes give null.
            if (m_joint.LowerLeftBranchSection.Shape == SectionShapes.I)
            {
                return m_joint.LowerLeftBranchSection.tfBot;
            }

            return null;
        }

        private double? GetLowerLeftBranchBottomK()
        {
            if (m_joint.LowerLeftBranchSection.Shape == SectionShapes.I)
            {
                return m_joint.LowerLeftBranchSection.kBot;
            }

            return null;
        }

        /// <summary>
        /// Builds the Whitmore dispersion geometry for this branch on the lower gusset. It takes
        /// the outside and chord-side fastened lengths, the gusset polygon, and the connection and
        /// Whitmore points. Calculate then splits the dispersion into column-side fastened,
        /// chord-side fastened and unfastened weld lengths, and these are wrapped in a
        /// GussetDispersionWidthInfo.
        /// </summary>
        private GussetDispersionWidthInfo CreateLowerLeftBranchGussetDispersionLengths()
        {
            var fastenedLengthOutside = m_joint.LowerLeftBranchFastenedLengthOutside;
            // Packing is included, and the dispersion is not assumed symmetric, so the two sides
            // are measured separately from the points given.
            var includePacking = true;
            var assumeSymmetric = false;
            var fastenedLengthChordSide = m_joint.LowerLeftBranchFastenedLengthChordSide;
            var obj = new WhitmoreSectionLengths(fastenedLengthOutside,
                fastenedLengthChordSide, m_joint.LowerGussetVertexes, m_joint.LowerLeftBranchConnectionOutsidePoint,
                m_joint.LowerLeftBranchConnectionChordSidePoint, m_joint.LowerLeftBranchConnectionWhitmoreChordSidePoint,
                m_joint.LowerLeftBranchConnectionWhitmoreOutsidePoint, m_joint.LowerLeftBranchConnectionWhitmoreNextPoint,
                BracePosition.Top, includePacking, assumeSymmetric);
            // The four index arrays pick vertex pairs of LowerGussetVertexes, so their values must
            // stay within the polygon's vertex count.
            obj.Calculate(GetLowerLeftBranchColumnSideIndexes(), GetLowerLeftBranchChordSideIndexes(),
                GetLowerLeftBranchGussetColumnSideIndexes(), GetLowerLeftBranchGussetChordSideIndexes(),
                out var columnSideFastenedLength, out var chordSideFastenedLength,
                out var unfastenedWeldLength);
            return new GussetDispersionWidthInfo(columnSideFastenedLength, chordSideFastenedLength,
                unfastenedWeldLength);
        }

        private int[] GetLowerLeftBranchChordSideIndexes()
        {
            return GetLowerPortionBranchesChordSideIndexes();
        }

        /// <summary>
        /// Picks the last two vertices of the lower gusset polygon. Six vertices give {4, 5} and
        /// five give {3, 4}; any other count falls back to {2, 3}, which is the last pair only for
        /// a four-vertex polygon.
        /// </summary>
        private int[] GetLowerLeftBranchColumnSideIndexes()
        {
            if (m_joint.LowerGussetVertexes.Length == 6)
            {
                return new[] {4, 5};
            }

            if (m_joint.LowerGussetVertexes.Length == 5)
            {
                return new[] {3, 4};
            }

            return new[] {2, 3};
        }

        /// <summary>
        /// Always the first edge of the polygon, whatever its vertex count.
        /// </summary>
        private int[] GetLowerLeftBranchGussetChordSideIndexes()
        {
            return new[] {0, 1};
        }

        /// <summary>
        /// Fixed at {2, 3} for the lower-left branch at every vertex count. The lower branch's
        /// version changes with the count.
        /// </summary>
        private int[] GetLowerLeftBranchGussetColumnSideIndexes()
        {
            return new[] {2, 3};
        }

        /// <summary>
        /// Subtracts, from the x of the chord-side connection point, the distance along the brace
        /// slope between the chord face and the gusset working point. For example, x = 500, chord
        /// depth 300, working point y = 50 and a slope of 30° give 500 − (150 − 50) / 0.5 = 300. A
        /// zero slope angle makes the sine zero, and the double division then yields an infinite or
        /// NaN result instead of throwing.
        /// </summary>
        private double GetLowerLeftBranchGussetUnbracedLength()
        {
            return m_joint.LowerLeftBranchConnectionChordSidePoint.x - (Chord().InPlaneDepth / 2 -
                       m_joint.LowerGussetWorkingPointY) /
                   MathExtensions.MathEx.SinDeg(m_joint.LowerLeftBranchSimpleSlopeAngle);
        }

        #endregion

        #region Lower Branch

        /// <summary>
        /// Unlike the transverse bolting length, this never returns null. Unbolted hollow and
        /// tie-rod sections fall back to their in-plane depth. Only shapes not listed throw.
        /// </summary>
        private double GetLowerBranchAttachedPlateDepth()
        {
            switch (m_joint.LowerBranchSection.Shape)
            {
                case SectionShapes.AngleUnequalLongLegsBackToBack:
                case SectionShapes.AngleUnequalShortLegsBackToBack:
                case SectionShapes.I:
                case SectionShapes.IUniversalColumn:
                case SectionShapes.L:
                case SectionShapes.C:
                    return LowerBranchVerticalData().InPlaneDepth;
                case SectionShapes.HollowUniversalSection:
                case SectionShapes.HollowSquareSection:
                    if (m_joint.LowerBranchIsHollowBolted)
                    {
                        return m_joint.LowerBranchHollowAttachedConnectionWidth;
                    }

                    return LowerBranchVerticalData().InPlaneDepth;

                case SectionShapes.TRod:

                    if (m_joint.LowerBranchIsTieRodBolted)
                    {
                        return m_joint.LowerBranchTieRodAttachedConnectionWidth;
                    }

                    return LowerBranchVerticalData().InPlaneDepth;

                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }


        /// <summary>
        /// Selects the material of the plate between the brace and the gusset. This is the end
        /// plate for hollow-bolted branches and the tie-rod plate for tie-rod branches. Otherwise
        /// the branch's own material is used, since the branch web or leg then acts as the tab.
        /// </summary>
        private Material GetLowerBranchTabPlateMaterial()
        {
            if (m_joint.LowerBranchIsHollowBolted)
            {
                return m_joint.LowerBranchDirectlyBoltedEndPlateMaterial;
            }

            if (m_joint.LowerBranchIsTieRodBolted)
            {
                return m_joint.LowerBranchDirectlyBoltedTieRodPlateMaterial;
            }

            return m_joint.LowerBranchMaterial;
        }

        /// <summary>
        /// Null signals that the branch has no hollow bolted end, so callers can tell "no end
        /// connection" apart from a real type.
        /// </summary>
        private HollowSectionEndConnectionType? GetLowerBranchHollowEndConnectionType()
        {
            if (m_joint.LowerBranchIsHollowBolted)
            {
                return m_joint.LowerBranchDirectlyBoltedEndConnectionType;
            }

            return null;
        }

        /// <summary>
        /// The connector type is only meaningful for the tee-style ends Tee, NotPacked and
        /// DiaphragmPacked. Slotted and coupled ends, and branches that are not hollow-bolted, give
        /// null.
        /// </summary>
        private EndTeeConnectorType? GetLowerBranchBoltedPlateTeeConnectorType()
        {
            if (!m_joint.LowerBranchIsHollowBolted)
            {
                return null;
            }

            switch (m_joint.LowerBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.Tee:
                case HollowSectionEndConnectionType.NotPacked:
                case HollowSectionEndConnectionType.DiaphragmPacked:
                    return m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Depth, bf and k of the tee are read from the rolled tee section only when the end type
        /// is exactly Tee and the connector is a SectionTee. NotPacked or DiaphragmPacked ends with
        /// a section tee give null here, even though the cap thickness getter does read the
        /// section's tf for them.
        /// </summary>
        private double? GetLowerBanchEndTeeConnectorSectionDepth()
        {
            if (!m_joint.LowerBranchIsHollowBolted)
            {
                return null;
            }

            if (m_joint.LowerBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Tee &&
                m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.SectionTee)
            {
                return m_joint.LowerBranchDirectlyBoltedEndTeeSection.d;
            }

            return null;
        }

        private double? GetLowerBanchEndTeeConnectorSectionBf()
        {
            if (!m_joint.LowerBranchIsHollowBolted)
            {
                return null;
            }

            if (m_joint.LowerBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Tee &&
                m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.SectionTee)
            {
                return m_joint.LowerBranchDirectlyBoltedEndTeeSection.bf;
            }

            return null;
        }

        private double? GetLowerBanchEndTeeConnectorSectionK()
        {
            if (!m_joint.LowerBranchIsHollowBolted)
            {
                return null;
            }

            if (m_joint.LowerBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.Tee &&
                m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.SectionTee)
            {
                return m_joint.LowerBranchDirectlyBoltedEndTeeSection.k;
            }

            return null;
        }

        /// <summary>
        /// Both this value and the Fy below are reported only for hollow-bolted branches. Every
        /// other attachment gets null, even when the section shape is hollow.
        /// </summary>
        private double? GetLowerBranchHollowSectionThickness()
        {
            if (!m_joint.LowerBranchIsHollowBolted)
            {
                return null;
            }

            return LowerBranchVerticalData().ConnectedThickness;
        }

        private double? GetLowerBranchHollowSectionMaterialFy()
        {
            if (!m_joint.LowerBranchIsHollowBolted)
            {
                return null;
            }

            return m_joint.LowerBranchMaterial.Fy;
        }

        /// <summary>
        /// Same rule as the lower-left area. Long-legs back-to-back angles at 0 or 180-degree style
        /// rotations use (2b − T) × T, and at 90 or 270 degrees they use the tabulated Area.
        /// </summary>
        private double GetLowerBranchSectionArea()
        {
            if (m_joint.LowerBranchSection.Shape == SectionShapes.AngleUnequalLongLegsBackToBack)
            {
                if (m_joint.LowerBranchRotation == BraceRotationAngle.Angle90 ||
                    m_joint.LowerBranchRotation == BraceRotationAngle.Angle270)
                {
                    return m_joint.LowerBranchSection.Area;
                }

                return (2 * m_joint.LowerBranchSection.b - m_joint.LowerBranchSection.T) *
                       m_joint.LowerBranchSection.T;
            }

            return m_joint.LowerBranchSection.Area;
        }

        private double? GetLowerBranchAttachedPlateAvailableTransaversalBoltingLength()
        {
            switch (m_joint.LowerBranchSection.Shape)
            {
                case SectionShapes.AngleUnequalLongLegsBackToBack:
                case SectionShapes.AngleUnequalShortLegsBackToBack:
                    return LowerBranchVerticalData().InPlaneDepth -
                           LowerBranchVerticalData().OutstandingLegThickness;

                case SectionShapes.HollowUniversalSection:
                case SectionShapes.HollowSquareSection:
                    if (m_joint.LowerBranchIsHollowBolted)
                    {
                        return m_joint.LowerBranchHollowAttachedConnectionWidth;
                    }

                    return null;
                case SectionShapes.I:
                case SectionShapes.IUniversalColumn:
                case SectionShapes.C:
                    return LowerBranchVerticalData().InPlaneDepth -
                           1.5 * LowerBranchVerticalData().OutstandingLegThickness;
                case SectionShapes.L:
                    return LowerBranchVerticalData().InPlaneDepth;


                case SectionShapes.TRod:

                    if (m_joint.LowerBranchIsTieRodBolted)
                    {
                        return m_joint.LowerBranchTieRodAttachedConnectionWidth;
                    }

                    return null;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Weld Fexx for hollow-bolted or tie-rod ends, otherwise the branch material's Fy. The
        /// hollow flag is tested first.
        /// </summary>
        private double GetLowerBranchTabPlateToBraceWeldStrength()
        {
            if (m_joint.LowerBranchIsHollowBolted)
            {
                return m_joint.LowerBranchDirectlyBoltedEndWeld.Fexx;
            }

            if (m_joint.LowerBranchIsTieRodBolted)
            {
                return m_joint.LowerBranchDirectlyBoltedTieRodWeld.Fexx;
            }

            return m_joint.LowerBranchMaterial.Fy;
        }

        /// <summary>
        /// A branch with no direct, hollow or tie-rod bolting has a setback of 0.
        /// </summary>
        private double GetLowerBranchSetback()
        {
            if (m_joint.LowerBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerBranchIsHollowBolted)
            {
                return m_joint.LowerBranchSetBack;
            }

            if (m_joint.LowerBranchIsTieRodBolted)
            {
                return m_joint.LowerBranchDirectlyBoltedTieRodSetback;
            }

            return 0;
        }

        /// <summary>
        /// Uses the in-plane depth for direct bolting and the attached connection width for hollow
        /// bolting. Any other branch defaults to 2 rows.
        /// </summary>
        private int GetLowerBranchMaxRows()
        {
            if (m_joint.LowerBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
            {
                return GetMaxRows(m_joint.LowerBranchSection.Shape, LowerBranchVerticalData().InPlaneDepth,
                    LowerBranchVerticalData().OutstandingLegThickness,
                    m_joint.LowerBranchDirectlyBoltedBolt.Diameter,
                    m_joint.LowerBranchDirectlyBoltedLeV, m_joint.LowerBranchDirectlyBoltedSpaV);
            }

            if (m_joint.LowerBranchIsHollowBolted)
            {
                return GetMaxRows(m_joint.LowerBranchSection.Shape, m_joint.LowerBranchHollowAttachedConnectionWidth,
                    LowerBranchVerticalData().OutstandingLegThickness,
                    m_joint.LowerBranchDirectlyBoltedBolt.Diameter,
                    m_joint.LowerBranchDirectlyBoltedLeV, m_joint.LowerBranchDirectlyBoltedSpaV);
            }

            return 2;
        }

        /// <summary>
        /// Same selection as the lower-left plate thickness. The end connection type decides for
        /// hollow-bolted ends, tie rods use their plate, and otherwise the shape decides.
        /// Short-legs back-to-back angles and C sections take half the connected thickness, and an
        /// unbolted TRod throws.
        /// </summary>
        private double GetLowerBranchAttachedPlateThickness()
        {
            if (m_joint.LowerBranchIsHollowBolted)
            {
                var type = m_joint.LowerBranchDirectlyBoltedEndConnectionType;

                switch (type)
                {
                    case HollowSectionEndConnectionType.Tee:
                        var connectorType = m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType;
                        switch (connectorType)
                        {
                            case EndTeeConnectorType.SectionTee:
                                return m_joint.LowerBranchDirectlyBoltedEndTeeSection.tw;
                            case EndTeeConnectorType.PlateTee:
                                return m_joint.LowerBranchDirectlyBoltedEndTeePlateThickness;
                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }

                    case HollowSectionEndConnectionType.NotPacked:
                    case HollowSectionEndConnectionType.DiaphragmPacked:
                        return m_joint.LowerBranchDirectlyBoltedEndTeePlateThickness;

                    case HollowSectionEndConnectionType.SlottedSimple:
                    case HollowSectionEndConnectionType.SlottedDiaphragmPacked:
                    case HollowSectionEndConnectionType.SlottedNotPacked:
                        return m_joint.LowerBranchDirectlyBoltedEndPlateThickness;

                    case HollowSectionEndConnectionType.Coupled:
                        return LowerBranchVerticalData().ConnectedThickness;
                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");
                }
            }

            if (m_joint.LowerBranchIsTieRodBolted)
            {
                return m_joint.LowerBranchDirectlyBoltedTieRodPlateThickness;
            }

            switch (m_joint.LowerBranchSection.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.IUniversalColumn:
                case SectionShapes.L:
                case SectionShapes.HollowUniversalSection:
                case SectionShapes.HollowSquareSection:
                case SectionShapes.AngleUnequalLongLegsBackToBack:
                    return LowerBranchVerticalData().ConnectedThickness;

                case SectionShapes.AngleUnequalShortLegsBackToBack:
                case SectionShapes.C:
                    return 0.5 * LowerBranchVerticalData().ConnectedThickness;

                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Returns the tee's tf or the flange plate thickness for tee-style hollow ends, and null
        /// for every other case.
        /// </summary>
        private double? GetLowerBranchTeeCapPlateThickness()
        {
            if (m_joint.LowerBranchIsHollowBolted)
            {
                var type = m_joint.LowerBranchDirectlyBoltedEndConnectionType;

                switch (type)
                {
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.NotPacked:
                    case HollowSectionEndConnectionType.DiaphragmPacked:
                        var connectorType = m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType;
                        switch (connectorType)
                        {
                            case EndTeeConnectorType.SectionTee:
                                return m_joint.LowerBranchDirectlyBoltedEndTeeSection.tf;
                            case EndTeeConnectorType.PlateTee:
                                return m_joint.LowerBranchDirectlyBoltedEndTeeFlangePlateThickness;
                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }

                    default:
                        return null;
                }
            }

            return null;
        }

        private double? GetLowerBranchBoltedEndPlateWeldSize()
        {
            if (m_joint.LowerBranchIsHollowBolted)
            {
                return m_joint.LowerBranchDirectlyBoltedEndWeldSize;
            }

            if (m_joint.LowerBranchIsTieRodBolted)
            {
                return m_joint.LowerBranchDirectlyBoltedTieRodWeldSize;
            }

            return null;
        }

        /// <summary>
        /// A section tee gives 0 and a plate tee gives its stem-to-flange weld size. Non-tee hollow
        /// ends and non-hollow branches give null.
        /// </summary>
        private double? GetLowerBranchBoltedEndTeePlateToCapWeldSize()
        {
            if (m_joint.LowerBranchIsHollowBolted)
            {
                var type = m_joint.LowerBranchDirectlyBoltedEndConnectionType;

                switch (type)
                {
                    case HollowSectionEndConnectionType.Tee:
                    case HollowSectionEndConnectionType.NotPacked:
                    case HollowSectionEndConnectionType.DiaphragmPacked:
                        var connectorType = m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType;
                        switch (connectorType)
                        {
                            case EndTeeConnectorType.SectionTee:
                                return 0;
                            case EndTeeConnectorType.PlateTee:
                                return m_joint.LowerBranchDirectlyBoltedTeeStemFlangeWeldSize;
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
        /// The hollow case always returns the slotted end plate weld length, whatever the end type.
        /// The tie-rod case returns the tie-rod weld length.
        /// </summary>
        private double? GetLowerBranchBoltedEndPlateWeldLength()
        {
            if (m_joint.LowerBranchIsHollowBolted)
            {
                return m_joint.LowerBranchDirectlyBoltedEndPlateSlottedWeldLength;
            }

            if (m_joint.LowerBranchIsTieRodBolted)
            {
                return m_joint.LowerBranchDirectlyBoltedTieRodWeldLength;
            }

            return null;
        }


        private double? GetLowerBranchBottomFlangeThickness()
        {
            if (m_joint.LowerBranchSection.Shape == SectionShapes.I)
            {
                return m_joint.LowerBranchSection.tfBot;
            }

            return null;
        }

        private double? GetLowerBranchBottomK()
        {
            if (m_joint.LowerBranchSection.Shape == SectionShapes.I)
            {
                return m_joint.LowerBranchSection.kBot;
            }

            return null;
        }

        /// <summary>
        /// Same construction as the lower-left dispersion, but using the lower branch's fastened
        /// lengths and points and its own index pairs. The gusset column-side pair for this branch
        /// depends on the vertex count.
        /// </summary>
        private GussetDispersionWidthInfo CreateLowerBranchGussetDispersionLengths()
        {
            var fastenedLengthOutside = m_joint.LowerBranchFastenedLengthOutside;
            var includePacking = true;
            var assumeSymmetric = false;
            var fastenedLengthChordSide = m_joint.LowerBranchFastenedLengthChordSide;
            var obj = new WhitmoreSectionLengths(fastenedLengthOutside,
                fastenedLengthChordSide, m_joint.LowerGussetVertexes, m_joint.LowerBranchConnectionOutsidePoint,
                m_joint.LowerBranchConnectionChordSidePoint, m_joint.LowerBranchConnectionWhitmoreChordSidePoint,
                m_joint.LowerBranchConnectionWhitmoreOutsidePoint, m_joint.LowerBranchConnectionWhitmoreNextPoint,
                BracePosition.Top, includePacking, assumeSymmetric);
            obj.Calculate(GetLowerBranchColumnSideIndexes(), GetLowerBranchChordSideIndexes(),
                GetLowerBranchGussetColumnSideIndexes(), GetLowerBranchGussetChordSideIndexes(),
                out var columnSideFastenedLength, out var chordSideFastenedLength,
                out var unfastenedWeldLength);
            return new GussetDispersionWidthInfo(columnSideFastenedLength, chordSideFastenedLength,
                unfastenedWeldLength);
        }

        private int[] GetLowerBranchChordSideIndexes()
        {
            return GetLowerPortionBranchesChordSideIndexes();
        }

        /// <summary>
        /// Six vertices give {4, 5}, five give {3, 4}, and any other count gives {2, 3}, matching
        /// the lower-left branch.
        /// </summary>
        private int[] GetLowerBranchColumnSideIndexes()
        {
            if (m_joint.LowerGussetVertexes.Length == 6)
            {
                return new[] {4, 5};
            }

            if (m_joint.LowerGussetVertexes.Length == 5)
            {
                return new[] {3, 4};
            }

            return new[] {2, 3};
        }

        private int[] GetLowerBranchGussetChordSideIndexes()
        {
            return new[] {0, 1};
        }

        /// <summary>
        /// Unlike the lower-left branch's fixed {2, 3}, both six and five vertices give {3, 4}. Any
        /// other count gives {2, 3}.
        /// </summary>
        private int[] GetLowerBranchGussetColumnSideIndexes()
        {
            if (m_joint.LowerGussetVertexes.Length == 6)
            {
                return new[] {3, 4};
            }

            if (m_joint.LowerGussetVertexes.Length == 5)
            {
                return new[] {3, 4};
            }

            return new[] {2, 3};
        }

        #endregion
    }
}
