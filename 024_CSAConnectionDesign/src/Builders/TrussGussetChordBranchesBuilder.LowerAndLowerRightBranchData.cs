/*
 * Supplies the per-branch input values for the lower and lower-right branches of a truss gusset
 * joint, reading everything from m_joint. Each value depends on how the branch is attached: bolted
 * directly to the gusset, bolted through a hollow-section end connection, bolted through a tie-rod
 * plate, or none of these. In every method that tests both the hollow and tie-rod flags in
 * sequence, the hollow test comes first, so a hollow-bolted branch always takes the hollow values.
 * Nullable results return null when a value does not apply to the branch's attachment or shape.
 * The two gusset dispersion builders pass the same LowerGussetVertexes array to a
 * WhitmoreSectionLengths calculator, each with its own points and with mirrored vertex-index pairs
 * that are chosen by the vertex count.
 */
using System;
using CSAConnectionDesign.CSAS16_2014.Design.Braces;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Calculators;
using MathExtensions;

namespace CSAConnectionDesign.Builders
{
    internal partial class TrussGussetChordBranchesBuilder
    {
        #region Lower Branch

        /// <summary>
        /// The general branch setback is used for both directly bolted and hollow-bolted branches.
        /// The tie-rod setback is used only when neither of those flags is set. A branch with none
        /// of the three flags gets 0.0, so it adds no offset.
        /// </summary>
        private double GetLowerBranchSetback()
        {
            if (m_joint.LowerBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerBranchIsHollowBolted)
                return m_joint.LowerBranchSetBack;

            return m_joint.LowerBranchIsTieRodBolted ? m_joint.LowerBranchDirectlyBoltedTieRodSetback : 0.0;
        }

        /// <summary>
        /// A directly bolted branch fits its rows within the vertical in-plane depth. A
        /// hollow-bolted branch uses the hollow attached connection width in its place, with the
        /// same leg thickness, bolt diameter, LeV and SpaV. Any other branch gets a fixed 2 without
        /// calling GetMaxRows. A hollow-bolted branch still takes its bolt, LeV and SpaV from the
        /// DirectlyBolted fields.
        /// </summary>
        private int GetLowerBranchMaxRows()
        {
            if (m_joint.LowerBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
                return GetMaxRows(m_joint.LowerBranchSection.Shape,
                    LowerBranchVerticalData().InPlaneDepth,
                    LowerBranchVerticalData().OutstandingLegThickness,
                    m_joint.LowerBranchDirectlyBoltedBolt.Diameter,
                    m_joint.LowerBranchDirectlyBoltedLeV,
                    m_joint.LowerBranchDirectlyBoltedSpaV);

            return m_joint.LowerBranchIsHollowBolted
                ? GetMaxRows(m_joint.LowerBranchSection.Shape,
                    m_joint.LowerBranchHollowAttachedConnectionWidth,
                    LowerBranchVerticalData().OutstandingLegThickness,
                    m_joint.LowerBranchDirectlyBoltedBolt.Diameter,
                    m_joint.LowerBranchDirectlyBoltedLeV,
                    m_joint.LowerBranchDirectlyBoltedSpaV)
                : 2;
        }

        /// <summary>
        /// Returns the thickness of the plate that is bolted to the gusset. A hollow-bolted branch
        /// chooses it by end connection type, a tie-rod branch uses its tie-rod plate, and any
        /// other branch chooses it by section shape. Unknown enum values throw ArgumentException
        /// rather than returning a default.
        /// </summary>
        private double GetLowerBranchAttachedPlateThickness()
        {
            if (m_joint.LowerBranchIsHollowBolted)
            {
                switch (m_joint.LowerBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.EndTeeConnector:
                        // For an end tee connector, the stem is the attached plate. A rolled
                        // ShapesSection tee gives its web thickness tw, and an Andeal tee gives
                        // the tee plate thickness.
                        switch (m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.ShapesSection:
                                return m_joint.LowerBranchDirectlyBoltedEndTeeSection.tw;
                            case EndTeeConnectorType.Andeal:
                                return m_joint.LowerBranchDirectlyBoltedEndTeePlateThickness;
                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }
                    // Split tees B and T return the tee plate thickness without checking the
                    // connector type, unlike the end tee case above.
                    case HollowSectionEndConnectionType.SplitTeeB:
                    case HollowSectionEndConnectionType.SplitTeeT:
                        return m_joint.LowerBranchDirectlyBoltedEndTeePlateThickness;
                    case HollowSectionEndConnectionType.TransversalPlateA:
                    case HollowSectionEndConnectionType.TransversalPlateB:
                    case HollowSectionEndConnectionType.SplitTeeC:
                        return m_joint.LowerBranchDirectlyBoltedEndPlateThickness;
                    // With a field slot, no separate plate exists and the gusset bears on the
                    // brace, so the brace's own connected thickness is returned.
                    case HollowSectionEndConnectionType.FieldSlot:
                        return LowerBranchVerticalData().ConnectedThickness;
                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");
                }
            }

            if (m_joint.LowerBranchIsTieRodBolted)
                return m_joint.LowerBranchDirectlyBoltedTieRodPlateThickness;
            // This shape switch is reached only when the branch is neither hollow bolted nor
            // tie-rod bolted. HSS_CIRC is not listed, so a circular hollow branch reaching this
            // point throws.
            switch (m_joint.LowerBranchSection.Shape)
            {
                case SectionShapes.HSS:
                case SectionShapes.C:
                case SectionShapes.T:
                case SectionShapes.L:
                case SectionShapes.TEE:
                case SectionShapes.BOX:
                    return LowerBranchVerticalData().ConnectedThickness;
                // For SSL and DSL only half of the connected thickness counts, so a connected
                // thickness of 20 gives 10.
                case SectionShapes.SSL:
                case SectionShapes.DSL:
                    return 0.5 * LowerBranchVerticalData().ConnectedThickness;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Returns the flange (cap) thickness of a tee connector. It is null for a branch that is
        /// not hollow bolted, and for transversal plates, split tee C and field slots.
        /// </summary>
        private double? GetLowerBranchTeeCapPlateThickness()
        {
            if (!m_joint.LowerBranchIsHollowBolted)
                return null;

            switch (m_joint.LowerBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.EndTeeConnector:
                case HollowSectionEndConnectionType.SplitTeeB:
                case HollowSectionEndConnectionType.SplitTeeT:
                    // Unlike the attached-plate-thickness method, split tees B and T also branch
                    // on the tee connector type here. A rolled tee gives its flange tf, and an
                    // Andeal tee gives its separate flange plate thickness.
                    switch (m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType)
                    {
                        case EndTeeConnectorType.ShapesSection:
                            return m_joint.LowerBranchDirectlyBoltedEndTeeSection.tf;
                        case EndTeeConnectorType.Andeal:
                            return m_joint.LowerBranchDirectlyBoltedEndTeeFlangePlateThickness;
                        default:
                            throw new ArgumentException("Unknown tee connector type");
                    }
                default:
                    return null;
            }
        }

        /// <summary>
        /// The hollow end weld size takes precedence over the tie-rod weld size. The result is null
        /// when the branch uses neither connection.
        /// </summary>
        private double? GetLowerBranchBoltedEndPlateWeldSize()
        {
            if (m_joint.LowerBranchIsHollowBolted)
                return m_joint.LowerBranchDirectlyBoltedEndWeldSize;

            return m_joint.LowerBranchIsTieRodBolted ? m_joint.LowerBranchDirectlyBoltedTieRodWeldSize : null;
        }

        /// <summary>
        /// A rolled ShapesSection tee returns 0 rather than null, so a tee connection always yields
        /// a number. Null is kept for branches that have no tee at all.
        /// </summary>
        private double? GetLowerBranchBoltedEndTeePlateToCapWeldSize()
        {
            if (m_joint.LowerBranchIsHollowBolted)
            {
                switch (m_joint.LowerBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.EndTeeConnector:
                    case HollowSectionEndConnectionType.SplitTeeB:
                    case HollowSectionEndConnectionType.SplitTeeT:
                        switch (m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.ShapesSection:
                                return 0;
                            case EndTeeConnectorType.Andeal:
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
        /// Follows the same precedence as the weld size: the hollow slotted end-plate weld length
        /// first, then the tie-rod weld length, otherwise null.
        /// </summary>
        private double? GetLowerBranchBoltedEndPlateWeldLength()
        {
            if (m_joint.LowerBranchIsHollowBolted)
                return m_joint.LowerBranchDirectlyBoltedEndPlateSlottedWeldLength;

            return m_joint.LowerBranchIsTieRodBolted ? m_joint.LowerBranchDirectlyBoltedTieRodWeldLength : null;
        }

        /// <summary>
        /// Only a T-shaped section has separate bottom values, tfBot here and kBot below. Every
        /// other shape gives null.
        /// </summary>
        private double? GetLowerBranchBottomFlangeThickness()
        {
            if (m_joint.LowerBranchSection.Shape == SectionShapes.T)
                return m_joint.LowerBranchSection.tfBot;
            return null;
        }

        private double? GetLowerBranchBottomK()
        {
            if (m_joint.LowerBranchSection.Shape == SectionShapes.T)
                return m_joint.LowerBranchSection.kBot;
            return null;
        }

        /// <summary>
        /// The two fastened lengths, the gusset vertexes and five connection points are passed to
        /// the Whitmore calculator as LowerLeft, with the two trailing flags true and false.
        /// Calculate then receives four vertex-index pairs that choose which gusset edges it works
        /// against.
        /// </summary>
        private GussetDispersionWidthInfo CreateLowerBranchGussetDispersionLengths()
        {
            double lOutside = m_joint.LowerBranchFastenedLengthOutside;
            double lChordSide = m_joint.LowerBranchFastenedLengthChordSide;
            var calculator = new WhitmoreSectionLengths(lOutside,
                lChordSide,
                m_joint.LowerGussetVertexes,
                m_joint.LowerBranchConnectionOutsidePoint,
                m_joint.LowerBranchConnectionChordSidePoint,
                m_joint.LowerBranchConnectionWhitmoreChordSidePoint,
                m_joint.LowerBranchConnectionWhitmoreOutsidePoint,
                m_joint.LowerBranchConnectionWhitmoreNextPoint,
                BracePosition.LowerLeft,
                true,
                false);
            // The pairs are passed in the order column side, chord side, gusset column side,
            // gusset chord side. Every pair depends on LowerGussetVertexes.Length, so the vertexes
            // must be set before this call.
            calculator.Calculate(GetLowerBranchColumnSideIndexes(),
                GetLowerBranchChordSideIndexes(),
                GetLowerBranchGussetColumnSideIndexes(),
                GetLowerBranchGussetChordSideIndexes(),
                out double whitmoreSectionLength,
                out double blockWeb,
                out double blockGusset);

            // The three outputs are packaged in the order Whitmore length, block web, block
            // gusset.
            return new GussetDispersionWidthInfo(whitmoreSectionLength, blockWeb, blockGusset);
        }

        /// <summary>
        /// Delegates to the shared lower-portion helper, so the lower and lower-right branches use
        /// the same chord-side indexes.
        /// </summary>
        private int[] GetLowerBranchChordSideIndexes()
        {
            return GetLowerPortionBranchesChordSideIndexes();
        }

        /// <summary>
        /// Selects the last two vertexes: a count of 6 gives {4,5}, 5 gives {3,4}, and any other
        /// count gives {2,3}. The code therefore relies on at least four vertexes.
        /// </summary>
        private int[] GetLowerBranchColumnSideIndexes()
        {
            if (m_joint.LowerGussetVertexes.Length == 6)
                return new[] { 4, 5 };
            return m_joint.LowerGussetVertexes.Length == 5 ? new[] { 3, 4 } : new[] { 2, 3 };
        }

        /// <summary>
        /// The first edge {0,1} is used regardless of the vertex count. The lower-right branch uses
        /// this same pair as its column side.
        /// </summary>
        private int[] GetLowerBranchGussetChordSideIndexes()
        {
            return new[] { 0, 1 };
        }

        /// <summary>
        /// Six and five vertexes both give {3,4}, and any other count gives {2,3}. Unlike the
        /// column side, a six-vertex gusset does not use its last pair here.
        /// </summary>
        private int[] GetLowerBranchGussetColumnSideIndexes()
        {
            if (m_joint.LowerGussetVertexes.Length == 6)
                return new[] { 3, 4 };
            return m_joint.LowerGussetVertexes.Length == 5 ? new[] { 3, 4 } : new[] { 2, 3 };
        }

        /// <summary>
        /// Adds a weld leg on each side of the brace plus a clearance to the out-of-plane width.
        /// For example, 100 + 2×8 + 6 gives 122. A branch that is not hollow bolted returns null.
        /// </summary>
        private double? GetLowerBranchEndTeeConnectorCapPlateTransversalWidth()
        {
            if (!m_joint.LowerBranchIsHollowBolted)
                return null;

            return LowerBranchVerticalData().OutOfPlaneWidth
                   + 2.0 * m_joint.LowerBranchDirectlyBoltedEndWeldSize
                   + m_joint.LowerBranchDirectlyBoltedEndPlateBraceWeldClearance;
        }

        /// <summary>
        /// Measures from the x of the chord-side connection point. It subtracts the distance along
        /// the brace slope between the chord's half depth and the gusset working point Y. For
        /// example, a depth of 300 and a working point Y of 50 give 100, which divided by SinDeg =
        /// 0.5 gives 200; with x = 500 the result is 300. A zero SinDeg makes the double division
        /// infinite or NaN.
        /// </summary>
        private double GetLowerBranchGussetUnbracedLength()
        {
            return m_joint.LowerBranchConnectionChordSidePoint.x
#pragma warning disable CS0618 // Type or member is obsolete
                   - (.5 * Chord().InPlaneDepth
#pragma warning restore CS0618 // Type or member is obsolete
                      - m_joint.LowerGussetWorkingPointY) / m_joint.LowerBranchSimpleSlopeAngle.SinDeg();
        }

        #endregion

        #region Lower Right Branch

        /// <summary>
        /// Most listed shapes use the vertical in-plane depth. HSS and C use the hollow connection
        /// width only when hollow bolted, and HSS_CIRC uses the tie-rod width only when tie-rod
        /// bolted. Any other shape throws.
        /// </summary>
        private double GetLowerRightBranchAttachedPlateDepth()
        {
            switch (m_joint.LowerRightBranchSection.Shape)
            {
                case SectionShapes.T:
                case SectionShapes.L:
                case SectionShapes.BOX:
                case SectionShapes.SSL:
                case SectionShapes.DSL:
                case SectionShapes.TEE:
                    return LowerRightBranchVerticalData().InPlaneDepth;
                case SectionShapes.HSS:
                case SectionShapes.C:
                    if (m_joint.LowerRightBranchIsHollowBolted)
                        return m_joint.LowerRightBranchHollowAttachedConnectionWidth;
                    return LowerRightBranchVerticalData().InPlaneDepth;
                case SectionShapes.HSS_CIRC:
                    if (m_joint.LowerRightBranchIsTieRodBolted)
                        return m_joint.LowerRightBranchTieRodAttachedConnectionWidth;
                    return LowerRightBranchVerticalData().InPlaneDepth;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Tee-type end connections use the tee connector material, transversal plates and split
        /// tee C use the end plate material, and a field slot uses the brace material. Any other
        /// hollow end type throws an ArgumentException with no message.
        /// </summary>
        private Material GetLowerRightBranchTabPlateMaterial()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
            {
                switch (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.EndTeeConnector:
                    case HollowSectionEndConnectionType.SplitTeeB:
                    case HollowSectionEndConnectionType.SplitTeeT:
                        return m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorMaterial;
                    case HollowSectionEndConnectionType.TransversalPlateA:
                    case HollowSectionEndConnectionType.TransversalPlateB:
                    case HollowSectionEndConnectionType.SplitTeeC:
                        return m_joint.LowerRightBranchDirectlyBoltedEndPlateMaterial;
                    case HollowSectionEndConnectionType.FieldSlot:
                        return m_joint.LowerRightBranchMaterial;
                    default:
                        throw new ArgumentException();
                }
            }

            // The tie-rod plate material is used only when the branch is not hollow bolted.
            // Otherwise the brace's own material is the tab.
            return m_joint.LowerRightBranchIsTieRodBolted
                ? m_joint.LowerRightBranchDirectlyBoltedTieRodPlateMaterial
                : m_joint.LowerRightBranchMaterial;
        }

        /// <summary>
        /// The hollow end connection type is exposed only when the branch is hollow bolted, so
        /// callers can test for null instead of reading the flag.
        /// </summary>
        private HollowSectionEndConnectionType? GetLowerRightBranchHollowEndConnectionType()
        {
            return m_joint.LowerRightBranchIsHollowBolted ? m_joint.LowerRightBranchDirectlyBoltedEndConnectionType : null;
        }

        /// <summary>
        /// The tee connector type is meaningful only for end tees and split tees B and T. Every
        /// other hollow end type returns null, even though the joint still holds a connector-type
        /// value.
        /// </summary>
        private EndTeeConnectorType? GetLowerRightBranchBoltedPlateTeeConnectorType()
        {
            if (!m_joint.LowerRightBranchIsHollowBolted)
                return null;

            switch (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.EndTeeConnector:
                case HollowSectionEndConnectionType.SplitTeeB:
                case HollowSectionEndConnectionType.SplitTeeT:
                    return m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType;
                default:
                    return null;
            }
        }

        /// <summary>
        /// A depth is returned only for an end tee connector built from a rolled ShapesSection.
        /// Split tees and Andeal tees give null, and the next three getters use the same gate for
        /// tw, bf and k.
        /// </summary>
        private double? GetLowerRightBanchEndTeeConnectorSectionDepth()
        {
            if (!m_joint.LowerRightBranchIsHollowBolted)
                return null;
            if (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.EndTeeConnector &&
                m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.ShapesSection)
                return m_joint.LowerRightBranchDirectlyBoltedEndTeeSection.d;

            return null;
        }

        private double? GetLowerRightBanchEndTeeConnectorSectionStemThickness()
        {
            if (!m_joint.LowerRightBranchIsHollowBolted)
                return null;
            if (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.EndTeeConnector &&
                m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.ShapesSection)
                return m_joint.LowerRightBranchDirectlyBoltedEndTeeSection.tw;

            return null;
        }

        private double? GetLowerRightBanchEndTeeConnectorSectionBf()
        {
            if (!m_joint.LowerRightBranchIsHollowBolted)
                return null;
            if (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.EndTeeConnector &&
                m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.ShapesSection)
                return m_joint.LowerRightBranchDirectlyBoltedEndTeeSection.bf;

            return null;
        }

        private double? GetLowerRightBanchEndTeeConnectorSectionK()
        {
            if (!m_joint.LowerRightBranchIsHollowBolted)
                return null;
            if (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.EndTeeConnector &&
                m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.ShapesSection)
                return m_joint.LowerRightBranchDirectlyBoltedEndTeeSection.k;

            return null;
        }

        /// <summary>
        /// The wall thickness is returned only for a hollow-bolted branch. It is the same connected
        /// thickness that the field-slot case uses as the plate.
        /// </summary>
        private double? GetLowerRightBranchHollowSectionThickness()
        {
            return m_joint.LowerRightBranchIsHollowBolted ? LowerRightBranchVerticalData().ConnectedThickness : null;
        }

        /// <summary>
        /// The hollow section's Fy is taken from the brace material, and only when the branch is
        /// hollow bolted.
        /// </summary>
        private double? GetLowerRightBranchHollowSectionMaterialFy()
        {
            return m_joint.LowerRightBranchIsHollowBolted ? m_joint.LowerRightBranchMaterial.Fy : null;
        }

        /// <summary>
        /// For an L turned to Segment_90 or Segment_270, the tabulated area is used. Any other
        /// rotation gives (2b − T)·T, two legs of width b that share one T×T corner. For example, b
        /// = 100 and T = 10 give (200 − 10)×10 = 1900.
        /// </summary>
        private double GetLowerRightBranchSectionArea()
        {
            if (m_joint.LowerRightBranchSection.Shape == SectionShapes.L)
                return m_joint.LowerRightBranchRotation == BraceRotationAngle.Segment_90 || m_joint.LowerRightBranchRotation == BraceRotationAngle.Segment_270
                    ? m_joint.LowerRightBranchSection.Area
                    : (2 * m_joint.LowerRightBranchSection.b - m_joint.LowerRightBranchSection.T) * m_joint.LowerRightBranchSection.T;
            return m_joint.LowerRightBranchSection.Area;
        }

        /// <summary>
        /// The leg thickness is subtracted once for L and SSL. It is subtracted 1.5 times for T,
        /// BOX and DSL, so a depth of 150 with a thickness of 10 gives 135. TEE keeps the full
        /// depth. Hollow shapes return a width only with their hollow or tie-rod connection, and
        /// null otherwise.
        /// </summary>
        private double? GetLowerRightBranchAttachedPlateAvailableTransaversalBoltingLength()
        {
            switch (m_joint.LowerRightBranchSection.Shape)
            {
                case SectionShapes.L:
                case SectionShapes.SSL:
                    return LowerRightBranchVerticalData().InPlaneDepth - LowerRightBranchVerticalData().OutstandingLegThickness;
                case SectionShapes.HSS:
                case SectionShapes.C:
                    if (m_joint.LowerRightBranchIsHollowBolted)
                        return m_joint.LowerRightBranchHollowAttachedConnectionWidth;
                    return null;
                case SectionShapes.T:
                case SectionShapes.BOX:
                case SectionShapes.DSL:
                    return LowerRightBranchVerticalData().InPlaneDepth - 1.5 * LowerRightBranchVerticalData().OutstandingLegThickness;
                case SectionShapes.TEE:
                    return LowerRightBranchVerticalData().InPlaneDepth;
                case SectionShapes.HSS_CIRC:
                    if (m_joint.LowerRightBranchIsTieRodBolted)
                        return m_joint.LowerRightBranchTieRodAttachedConnectionWidth;
                    return null;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// The weld Fexx of the hollow end or the tie-rod is used. A branch with neither connection
        /// falls back to the brace material's Fy.
        /// </summary>
        private double GetLowerRightBranchTabPlateToBraceWeldStrength()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
                return m_joint.LowerRightBranchDirectlyBoltedEndWeld.Fexx;

            return m_joint.LowerRightBranchIsTieRodBolted ? m_joint.LowerRightBranchDirectlyBoltedTieRodWeld.Fexx : m_joint.LowerRightBranchMaterial.Fy;
        }

        /// <summary>
        /// Same precedence as the lower branch: the general setback for directly bolted or
        /// hollow-bolted branches, the tie-rod setback next, then 0.0.
        /// </summary>
        private double GetLowerRightBranchSetback()
        {
            if (m_joint.LowerRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerRightBranchIsHollowBolted)
                return m_joint.LowerRightBranchSetBack;

            return m_joint.LowerRightBranchIsTieRodBolted ? m_joint.LowerRightBranchDirectlyBoltedTieRodSetback : 0.0;
        }

        /// <summary>
        /// Mirrors the lower-branch row count. A hollow-bolted branch swaps the in-plane depth for
        /// the hollow connection width, and any other branch falls back to 2.
        /// </summary>
        private int GetLowerRightBranchMaxRows()
        {
            if (m_joint.LowerRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
                return GetMaxRows(m_joint.LowerRightBranchSection.Shape,
                    LowerRightBranchVerticalData().InPlaneDepth,
                    LowerRightBranchVerticalData().OutstandingLegThickness,
                    m_joint.LowerRightBranchDirectlyBoltedBolt.Diameter,
                    m_joint.LowerRightBranchDirectlyBoltedLeV,
                    m_joint.LowerRightBranchDirectlyBoltedSpaV);

            return m_joint.LowerRightBranchIsHollowBolted
                ? GetMaxRows(m_joint.LowerRightBranchSection.Shape,
                    m_joint.LowerRightBranchHollowAttachedConnectionWidth,
                    LowerRightBranchVerticalData().OutstandingLegThickness,
                    m_joint.LowerRightBranchDirectlyBoltedBolt.Diameter,
                    m_joint.LowerRightBranchDirectlyBoltedLeV,
                    m_joint.LowerRightBranchDirectlyBoltedSpaV)
                : 2;
        }

        /// <summary>
        /// Chooses the plate by end connection type, then by tie-rod, then by shape, exactly as for
        /// the lower branch. SSL and DSL again use half the connected thickness, and HSS_CIRC
        /// throws on the shape path.
        /// </summary>
        private double GetLowerRightBranchAttachedPlateThickness()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
            {
                switch (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.EndTeeConnector:
                        switch (m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.ShapesSection:
                                return m_joint.LowerRightBranchDirectlyBoltedEndTeeSection.tw;
                            case EndTeeConnectorType.Andeal:
                                return m_joint.LowerRightBranchDirectlyBoltedEndTeePlateThickness;
                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }
                    case HollowSectionEndConnectionType.SplitTeeB:
                    case HollowSectionEndConnectionType.SplitTeeT:
                        return m_joint.LowerRightBranchDirectlyBoltedEndTeePlateThickness;
                    case HollowSectionEndConnectionType.TransversalPlateA:
                    case HollowSectionEndConnectionType.TransversalPlateB:
                    case HollowSectionEndConnectionType.SplitTeeC:
                        return m_joint.LowerRightBranchDirectlyBoltedEndPlateThickness;
                    case HollowSectionEndConnectionType.FieldSlot:
                        return LowerRightBranchVerticalData().ConnectedThickness;
                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");
                }
            }

            if (m_joint.LowerRightBranchIsTieRodBolted)
                return m_joint.LowerRightBranchDirectlyBoltedTieRodPlateThickness;
            switch (m_joint.LowerRightBranchSection.Shape)
            {
                case SectionShapes.HSS:
                case SectionShapes.C:
                case SectionShapes.T:
                case SectionShapes.L:
                case SectionShapes.TEE:
                case SectionShapes.BOX:
                    return LowerRightBranchVerticalData().ConnectedThickness;
                case SectionShapes.SSL:
                case SectionShapes.DSL:
                    return 0.5 * LowerRightBranchVerticalData().ConnectedThickness;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Gives the flange thickness of a rolled tee or an Andeal flange plate for the tee-type
        /// end connections. Any other case returns null.
        /// </summary>
        private double? GetLowerRightBranchTeeCapPlateThickness()
        {
            if (!m_joint.LowerRightBranchIsHollowBolted)
                return null;

            switch (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.EndTeeConnector:
                case HollowSectionEndConnectionType.SplitTeeB:
                case HollowSectionEndConnectionType.SplitTeeT:
                    switch (m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType)
                    {
                        case EndTeeConnectorType.ShapesSection:
                            return m_joint.LowerRightBranchDirectlyBoltedEndTeeSection.tf;
                        case EndTeeConnectorType.Andeal:
                            return m_joint.LowerRightBranchDirectlyBoltedEndTeeFlangePlateThickness;
                        default:
                            throw new ArgumentException("Unknown tee connector type");
                    }
                default:
                    return null;
            }
        }

        private double? GetLowerRightBranchBoltedEndPlateWeldSize()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
                return m_joint.LowerRightBranchDirectlyBoltedEndWeldSize;

            return m_joint.LowerRightBranchIsTieRodBolted ? m_joint.LowerRightBranchDirectlyBoltedTieRodWeldSize : null;
        }

        /// <summary>
        /// Returns 0 for a rolled tee and the stem-to-flange weld size for an Andeal tee. Non-tee
        /// and non-hollow branches return null.
        /// </summary>
        private double? GetLowerRightBranchBoltedEndTeePlateToCapWeldSize()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
            {
                switch (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.EndTeeConnector:
                    case HollowSectionEndConnectionType.SplitTeeB:
                    case HollowSectionEndConnectionType.SplitTeeT:
                        switch (m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.ShapesSection:
                                return 0;
                            case EndTeeConnectorType.Andeal:
                                return m_joint.LowerRightBranchDirectlyBoltedTeeStemFlangeWeldSize;
                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }
                    default:
                        return null;
                }
            }

            return null;
        }

        private double? GetLowerRightBranchBoltedEndPlateWeldLength()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
                return m_joint.LowerRightBranchDirectlyBoltedEndPlateSlottedWeldLength;

            return m_joint.LowerRightBranchIsTieRodBolted ? m_joint.LowerRightBranchDirectlyBoltedTieRodWeldLength : null;
        }

        private double? GetLowerRightBranchBottomFlangeThickness()
        {
            if (m_joint.LowerRightBranchSection.Shape == SectionShapes.T)
                return m_joint.LowerRightBranchSection.tfBot;
            return null;
        }

        private double? GetLowerRightBranchBottomK()
        {
            if (m_joint.LowerRightBranchSection.Shape == SectionShapes.T)
                return m_joint.LowerRightBranchSection.kBot;
            return null;
        }

        /// <summary>
        /// Uses the same calculator setup as the lower branch, including the LowerLeft position and
        /// the shared LowerGussetVertexes, but with the lower-right points and mirrored index
        /// pairs.
        /// </summary>
        private GussetDispersionWidthInfo CreateLowerRightBranchGussetDispersionLengths()
        {
            double lOutside = m_joint.LowerRightBranchFastenedLengthOutside;
            double lChordSide = m_joint.LowerRightBranchFastenedLengthChordSide;
            var calculator = new WhitmoreSectionLengths(lOutside,
                lChordSide,
                m_joint.LowerGussetVertexes,
                m_joint.LowerRightBranchConnectionOutsidePoint,
                m_joint.LowerRightBranchConnectionChordSidePoint,
                m_joint.LowerRightBranchConnectionWhitmoreChordSidePoint,
                m_joint.LowerRightBranchConnectionWhitmoreOutsidePoint,
                m_joint.LowerRightBranchConnectionWhitmoreNextPoint,
                BracePosition.LowerLeft,
                true,
                false);
            calculator.Calculate(GetLowerRightBranchColumnSideIndexes(),
                GetLowerRightBranchChordSideIndexes(),
                GetLowerRightBranchGussetColumnSideIndexes(),
                GetLowerRightBranchGussetChordSideIndexes(),
                out double whitmoreSectionLength,
                out double blockWeb,
                out double blockGusset);

            return new GussetDispersionWidthInfo(whitmoreSectionLength, blockWeb, blockGusset);
        }

        private int[] GetLowerRightBranchChordSideIndexes()
        {
            return GetLowerPortionBranchesChordSideIndexes();
        }

        /// <summary>
        /// The column side is the edge {0,1} that the lower branch uses for its gusset chord side.
        /// </summary>
        private int[] GetLowerRightBranchColumnSideIndexes()
        {
            return new[] { 0, 1 };
        }

        /// <summary>
        /// These are the same count-dependent last-two-vertex pairs that the lower branch uses for
        /// its column side.
        /// </summary>
        private int[] GetLowerRightBranchGussetChordSideIndexes()
        {
            if (m_joint.LowerGussetVertexes.Length == 6)
                return new[] { 4, 5 };
            return m_joint.LowerGussetVertexes.Length == 5 ? new[] { 3, 4 } : new[] { 2, 3 };
        }

        /// <summary>
        /// A count of 6 gives {2,3} and any other count except 5 gives {0,1}. A count of 5 gives
        /// {2,1}, the only pair listed in descending order.
        /// </summary>
        private int[] GetLowerRightBranchGussetColumnSideIndexes()
        {
            if (m_joint.LowerGussetVertexes.Length == 6)
                return new[] { 2, 3 };
            return m_joint.LowerGussetVertexes.Length == 5 ? new[] { 2, 1 } : new[] { 0, 1 };
        }

        /// <summary>
        /// Adds the out-of-plane width, two end weld legs and the brace weld clearance. A branch
        /// that is not hollow bolted returns null.
        /// </summary>
        private double? GetLowerRightBranchEndTeeConnectorCapPlateTransversalWidth()
        {
            if (!m_joint.LowerRightBranchIsHollowBolted)
                return null;

            return LowerRightBranchVerticalData().OutOfPlaneWidth
                   + 2.0 * m_joint.LowerRightBranchDirectlyBoltedEndWeldSize
                   + m_joint.LowerRightBranchDirectlyBoltedEndPlateBraceWeldClearance;
        }

        #endregion
    }
}
