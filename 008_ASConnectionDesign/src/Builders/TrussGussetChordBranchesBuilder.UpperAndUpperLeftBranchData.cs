/*
 * Reads branch-end data for a truss gusset joint from m_joint and turns it into plate thicknesses,
 * weld sizes and lengths, materials, depths, areas, setbacks and bolt-row limits for the upper,
 * upper-left and lower-left branches. Most getters first check how the branch end is fastened
 * (hollow-section bolted, tie-rod bolted or directly bolted) and only then look at the section
 * shape, so the order of those checks decides which property wins. Values that do not apply to a
 * configuration come back as null, while unsupported shapes or connector types throw
 * ArgumentException. The dispersion-width builders pass the upper gusset outline, the branch
 * connection points and per-branch vertex-index pairs to WhitmoreSectionLengths, and wrap its
 * three widths in a GussetDispersionWidthInfo. The upper and upper-left branches share that
 * outline but use mirrored index pairs.
 */
using ASConnectionDesign.AS4100_1998.Design.Braces;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Calculators;
using System;

namespace ASConnectionDesign.Builders
{
    internal partial class TrussGussetChordBranchesBuilder
    {
        #region --- Upper Branch Attached Plate   ---

        /// <summary>
        /// Resolves the thickness of the plate the upper branch bears on. Hollow-bolted ends are
        /// decided by their end connection type, and tie-rod ends by their tie-rod plate; only
        /// after both does the section shape decide. A hollow-bolted HSS therefore never reaches
        /// the shape switch, and a ROUND_BAR branch that is not tie-rod bolted falls to the default
        /// and throws.
        /// </summary>
        private double GetUpperBranchAttachedPlateThickness()
        {
            if (m_joint.UpperBranchIsHollowBolted)
            {
                switch (m_joint.UpperBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.slottedWithGussetPlate:
                    case HollowSectionEndConnectionType.slottedWithCleatPlates:
                    case HollowSectionEndConnectionType.slottedWithDoubleCleatPlates:
                        // All three slotted end types share the one end plate thickness.
                        return m_joint.UpperBranchDirectlyBoltedEndPlateThickness;
                    case HollowSectionEndConnectionType.teeWithGussetPlate:
                        // For a tee with gusset plate, the result is the rolled tee section's tw,
                        // or the tee plate thickness when the tee is built from plate.
                        switch (m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.Section:
                                return m_joint.UpperBranchDirectlyBoltedEndTeeSection.tw;
                            case EndTeeConnectorType.Plate:
                                return m_joint.UpperBranchDirectlyBoltedEndTeePlateThickness;
                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }
                    // These two types read the tee plate thickness directly, without checking the
                    // connector type, unlike teeWithGussetPlate above.
                    case HollowSectionEndConnectionType.teeWithCleatPlates:
                    case HollowSectionEndConnectionType.standardCleatPlate:
                        return m_joint.UpperBranchDirectlyBoltedEndTeePlateThickness;
                    case HollowSectionEndConnectionType.slottedWithDoubleGussetPlate:
                        // The double-gusset slotted type uses the branch's own connected thickness
                        // instead of an end plate.
                        return UpperBranchVerticalData().ConnectedThickness;
                    default:
                        // Any end type not listed throws, so a new enum value must be handled here
                        // before it can be used.
                        throw new ArgumentException("Connection type should be slotted or tee");
                }
            }

            if (m_joint.UpperBranchIsTieRodBolted)
            {
                return m_joint.UpperBranchDirectlyBoltedTieRodPlateThickness;
            }

            switch (m_joint.UpperBranchSection.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.HSS_RECT:
                case SectionShapes.C:
                case SectionShapes.L:
                case SectionShapes.T:
                    return UpperBranchVerticalData().ConnectedThickness;
                case SectionShapes.I2C:
                case SectionShapes.T2L:
                    // The I2C and T2L shapes get half the connected thickness; for example, a
                    // ConnectedThickness of 20 gives 10.
                    return 0.5 * UpperBranchVerticalData().ConnectedThickness;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Returns the cap thickness of the tee end connector: tf for a rolled tee section, or the
        /// flange plate thickness for a tee built from plates. Slotted ends and branches that are
        /// not hollow-bolted have no cap, so they give null rather than zero.
        /// </summary>
        private double? GetUpperBranchTeeCapPlateThickness()
        {
            if (m_joint.UpperBranchIsHollowBolted)
            {
                switch (m_joint.UpperBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.teeWithGussetPlate:
                    case HollowSectionEndConnectionType.teeWithCleatPlates:
                    case HollowSectionEndConnectionType.standardCleatPlate:
                        switch (m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.Section:
                                return m_joint.UpperBranchDirectlyBoltedEndTeeSection.tf;
                            case EndTeeConnectorType.Plate:
                                return m_joint.UpperBranchDirectlyBoltedEndTeeFlangePlateThickness;
                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }
                    default:
                        return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Hollow-bolted ends give the end plate weld size and tie-rod ends give the tie-rod weld
        /// size, checked in that order; any other branch gives null.
        /// </summary>
        private double? GetUpperBranchBoltedEndPlateWeldSize()
        {
            if (m_joint.UpperBranchIsHollowBolted)
            {
                return m_joint.UpperBranchDirectlyBoltedEndWeldSize;
            }
            if (m_joint.UpperBranchIsTieRodBolted)
            {
                return m_joint.UpperBranchDirectlyBoltedTieRodWeldSize;
            }
            return null;
        }

        /// <summary>
        /// Separates three cases. Null means there is no tee (the branch is not hollow-bolted, or
        /// its end is slotted). 0.0 is returned for a rolled tee section. The stem-to-flange weld
        /// size is returned for a tee built from plates. Callers can therefore tell a zero weld
        /// from one that does not apply.
        /// </summary>
        private double? GetUpperBranchBoltedEndTeePlateToCapWeldSize()
        {
            if (m_joint.UpperBranchIsHollowBolted)
            {
                switch (m_joint.UpperBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.teeWithGussetPlate:
                    case HollowSectionEndConnectionType.teeWithCleatPlates:
                    case HollowSectionEndConnectionType.standardCleatPlate:
                         switch (m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.Section:
                                return 0.0;
                            case EndTeeConnectorType.Plate:
                                return m_joint.UpperBranchDirectlyBoltedTeeStemFlangeWeldSize;
                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }
                    default:
                        return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the same precedence as the weld size: the slotted end plate weld length for
        /// hollow-bolted ends, the tie-rod weld length for tie-rod ends, and null otherwise.
        /// </summary>
        private double? GetUpperBranchBoltedEndPlateWeldLength()
        {
            if (m_joint.UpperBranchIsHollowBolted)
            {
                return m_joint.UpperBranchDirectlyBoltedEndPlateSlottedWeldLength;
            }
            if (m_joint.UpperBranchIsTieRodBolted)
            {
                return m_joint.UpperBranchDirectlyBoltedTieRodWeldLength;
            }
            return null;
        }

        private double? GetUpperBranchBottomFlangeThickness()
        {
            if (m_joint.UpperBranchSection.Shape == SectionShapes.I)
            {
                return m_joint.UpperBranchSection.tfBot;
            }
            else
            {
                return null;
            }
        }

        private double? GetUpperBranchBottomK()
        {
            if (m_joint.UpperBranchSection.Shape == SectionShapes.I)
            {
                return m_joint.UpperBranchSection.kBot;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Builds the dispersion widths for the upper branch on the upper gusset. The calculator
        /// receives the outside and chord-side fastened lengths, the gusset vertexes and five
        /// connection points. Calculate then takes four vertex-index pairs in this order: column
        /// side, chord side, gusset column side, gusset chord side. Swapping two of these arrays
        /// would measure against the wrong gusset edges.
        /// </summary>
        private GussetDispersionWidthInfo CreateUpperBranchGussetDispersionLengths()
        {
            var OutsideFasteneLength = m_joint.UpperBranchFastenedLengthOutside;
            var ChordSideFasteneLength = m_joint.UpperBranchFastenedLengthChordSide;

            var calculator = new WhitmoreSectionLengths(OutsideFasteneLength, ChordSideFasteneLength, m_joint.UpperGussetVertexes,
                                                m_joint.UpperBranchConnectionOutsidePoint, m_joint.UpperBranchConnectionChordSidePoint,
                                                m_joint.UpperBranchConnectionWhitmoreChordSidePoint, m_joint.UpperBranchConnectionWhitmoreOutsidePoint,
                                                m_joint.UpperBranchConnectionWhitmoreNextPoint, BracePosition.Up, true, false);

            // The three out widths are stored in GussetDispersionWidthInfo unchanged, in the order
            // ISO, Comp, Tens.
            calculator.Calculate(GetUpperBranchColumnSideIndexes(), GetUpperBranchChordSideIndexes(),
                                        GetUpperBranchGussetColumnSideIndexes(), GetUpperBranchGussetChordSideIndexes(),
                                        out var WidthISO, out var WidthComp, out var WidthTens);

            return new GussetDispersionWidthInfo(WidthISO, WidthComp, WidthTens);
        }

        /// <summary>
        /// Delegates to the shared upper-portion chord-side indexes, so the upper and upper-left
        /// branches get the same chord-side pair.
        /// </summary>
        private int[] GetUpperBranchChordSideIndexes()
        {
            return GetUpperPortionBranchesChordSideIndexes();
        }

        /// <summary>
        /// Picks a pair of vertex indexes in UpperGussetVertexes by the size of the outline: {4,5}
        /// for six vertices, {3,4} for five, and {2,3} for any other count, which presumes at least
        /// four vertices. The upper-left branch uses these same pairs as its gusset chord side.
        /// </summary>
        private int[] GetUpperBranchColumnSideIndexes()
        {
            if (m_joint.UpperGussetVertexes.Length == 6)
            {
                return new int[] { 4, 5 };
            }
            else if (m_joint.UpperGussetVertexes.Length == 5)
            {
                return new int[] { 3, 4 };
            }
            return new int[] { 2, 3 };
        }

        /// <summary>
        /// Always the first two vertices, whatever the vertex count; the upper-left branch uses
        /// {0,1} as its column side.
        /// </summary>
        private int[] GetUpperBranchGussetChordSideIndexes()
        {
            return new int[] { 0, 1 };
        }

        /// <summary>
        /// Six and five vertices both give {3,4}; any other count gives {2,3}.
        /// </summary>
        private int[] GetUpperBranchGussetColumnSideIndexes()
        {
            if (m_joint.UpperGussetVertexes.Length == 6)
            {
                return new int[] { 3, 4 };
            }
            else if (m_joint.UpperGussetVertexes.Length == 5)
            {
                return new int[] { 3, 4 };
            }
            return new int[] { 2, 3 };
        }

        /// <summary>
        /// Divides the vertical offset between half the chord depth and the gusset working point Y
        /// by MathEx.SinDeg of the branch slope angle, then subtracts the result from the
        /// chord-side connection point's x. For example, x = 400, depth = 300, working point Y = 50
        /// and a SinDeg result of 0.5 give 400 − (150 − 50) / 0.5 = 200. A zero sine gives an
        /// infinite or NaN result rather than an exception.
        /// </summary>
        private double GetUpperBranchGussetUnbracedLength()
        {
            return m_joint.UpperBranchConnectionChordSidePoint.x - (Chord().InPlaneDepth / 2.0 - m_joint.UpperGussetWorkingPointY) / MathEx.SinDeg(m_joint.UpperBranchSimpleSlopeAngle);
        }

        #endregion

        #region --- Upper Left Connection ---

        /// <summary>
        /// Resolves the in-plane depth of the plate the upper-left branch is attached to. Open
        /// sections use the branch's in-plane depth. HSS shapes use the hollow attached connection
        /// width only when hollow-bolted, and ROUND_BAR uses the tie-rod attached width only when
        /// tie-rod bolted; otherwise both fall back to the in-plane depth. Any other shape throws.
        /// </summary>
        private double GetUpperLeftBranchAttachedPlateDepth()
        {
            switch (m_joint.UpperLeftBranchSection.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.I2C:
                case SectionShapes.L:
                case SectionShapes.T2L:
                case SectionShapes.T:
                    return UpperLeftBranchVerticalData().InPlaneDepth;
                case SectionShapes.HSS_CIRC:
                case SectionShapes.HSS_RECT:
                    return m_joint.UpperLeftBranchIsHollowBolted ? m_joint.UpperLeftBranchHollowAttachedConnectionWidth : UpperLeftBranchVerticalData().InPlaneDepth;
                case SectionShapes.ROUND_BAR:
                    return m_joint.UpperLeftBranchIsTieRodBolted ? m_joint.UpperLeftBranchTieRodAttachedConnectionWidth : UpperLeftBranchVerticalData().InPlaneDepth;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Hollow-bolted ends take the end plate material and tie-rod ends take the tie-rod plate
        /// material, checked in that order. A branch fastened any other way returns its own
        /// material.
        /// </summary>
        private Material GetUpperLeftBranchTabPlateMaterial()
        {
            if (m_joint.UpperLeftBranchIsHollowBolted)
            {
                return m_joint.UpperLeftBranchDirectlyBoltedEndPlateMaterial;
            }
            if (m_joint.UpperLeftBranchIsTieRodBolted)
            {
                return m_joint.UpperLeftBranchDirectlyBoltedTieRodPlateMaterial;
            }
            return m_joint.UpperLeftBranchMaterial;
        }

        /// <summary>
        /// Null marks a branch that is not hollow-bolted, so callers cannot mistake a default enum
        /// value for a real end type.
        /// </summary>
        private HollowSectionEndConnectionType? GetUpperLeftBranchHollowEndConnectionType()
        {
            if (m_joint.UpperLeftBranchIsHollowBolted)
            {
                return m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType;
            }
            else 
            { 
                return null; 
            }
        }

        /// <summary>
        /// Only standardCleatPlate and the two tee end types carry a tee connector type. Slotted
        /// types return null, and so does any unlisted type, such as slottedWithDoubleCleatPlates,
        /// through the default branch.
        /// </summary>
        private EndTeeConnectorType? GetUpperLeftBranchBoltedPlateTeeConnectorType()
        {
            if (m_joint.UpperLeftBranchIsHollowBolted)
            {
                switch (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.slottedWithGussetPlate:
                    case HollowSectionEndConnectionType.slottedWithCleatPlates:
                    case HollowSectionEndConnectionType.slottedWithDoubleGussetPlate:
                        return null;
                    case HollowSectionEndConnectionType.standardCleatPlate:
                    case HollowSectionEndConnectionType.teeWithGussetPlate:
                    case HollowSectionEndConnectionType.teeWithCleatPlates:
                        return m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType;
                    default:
                        return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The rolled tee depth d is reported only for teeWithGussetPlate with a Section connector.
        /// teeWithCleatPlates and standardCleatPlate return null here even with a Section
        /// connector, although the cap thickness getter reads tf for them.
        /// </summary>
        private double? GetUpperLeftBanchEndTeeConnectorSectionDepth()
        {
            if (m_joint.UpperLeftBranchIsHollowBolted)
            {
                if (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.teeWithGussetPlate && m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section)
                {
                    return m_joint.UpperLeftBranchDirectlyBoltedEndTeeSection.d;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the same condition as the depth getter and returns the flange width bf instead.
        /// </summary>
        private double? GetUpperLeftBanchEndTeeConnectorSectionBf()
        {
            if (m_joint.UpperLeftBranchIsHollowBolted)
            {
                if (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.teeWithGussetPlate && m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section)
                {
                    return m_joint.UpperLeftBranchDirectlyBoltedEndTeeSection.bf;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the same condition again and returns k; the three getters stay consistent only
        /// while their conditions match.
        /// </summary>
        private double? GetUpperLeftBanchEndTeeConnectorSectionK()
        {
            if (m_joint.UpperLeftBranchIsHollowBolted)
            {
                if (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.teeWithGussetPlate && m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section)
                {
                    return m_joint.UpperLeftBranchDirectlyBoltedEndTeeSection.k;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Reported only for hollow-bolted branches; an HSS branch fastened any other way gives
        /// null.
        /// </summary>
        private double? GetUpperLeftBranchHollowSectionThickness()
        {
            if (m_joint.UpperLeftBranchIsHollowBolted)
            {
                return UpperLeftBranchVerticalData().ConnectedThickness;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The yield stress comes from the branch material, not the end plate material, and only
        /// for hollow-bolted branches.
        /// </summary>
        private double? GetUpperLeftBranchHollowSectionMaterialFy()
        {
            if (m_joint.UpperLeftBranchIsHollowBolted)
            {
                return m_joint.UpperLeftBranchMaterial.Fy;
            }
            else
            {
                return null;
            }
        }


        private double GetUpperLeftBranchSectionArea()
        {
            switch (m_joint.UpperLeftBranchSection.Shape)
            {
                case SectionShapes.L:
                    if (m_joint.UpperLeftBranchRotation == BraceRotationAngle.Angle90 || m_joint.UpperLeftBranchRotation == BraceRotationAngle.Angle270)
                    {
                        return m_joint.UpperLeftBranchSection.Area;
                    }
                    else
                    {
                        // For an angle rotated other than 90° or 270°, the area is (2b − T)·T
                        // instead of the tabulated Area. For example, b = 75 and T = 10 give (150
                        // − 10) × 10 = 1400.
                        return (2.0 * m_joint.UpperLeftBranchSection.b - m_joint.UpperLeftBranchSection.T) * m_joint.UpperLeftBranchSection.T;
                    }
                case SectionShapes.I:
                    return GetBraceDirectlyISectionArea(m_joint.UpperLeftBranchSection);
                default:
                    return m_joint.UpperLeftBranchSection.Area;
            }
        }

        /// <summary>
        /// Computes the length across the branch available for bolting. With an in-plane depth of
        /// 200 and an outstanding leg thickness of 10, C and T2L give 200 − 10 = 190; I, I2C and T
        /// give 200 − 15 = 185; and L gives the full 200. HSS and ROUND_BAR return a width only
        /// when hollow-bolted or tie-rod bolted respectively, and null otherwise; any other shape
        /// throws.
        /// </summary>
        private double? GetUpperLeftBranchAttachedPlateAvailableTransaversalBoltingLength()
        {
            switch (m_joint.UpperLeftBranchSection.Shape)
            {
                case SectionShapes.C:
                case SectionShapes.T2L:
                    return UpperLeftBranchVerticalData().InPlaneDepth - UpperLeftBranchVerticalData().OutstandingLegThickness;
                case SectionShapes.HSS_CIRC:
                case SectionShapes.HSS_RECT:
                    return m_joint.UpperLeftBranchIsHollowBolted ? m_joint.UpperLeftBranchHollowAttachedConnectionWidth : null;
                case SectionShapes.I:
                case SectionShapes.I2C:
                case SectionShapes.T:
                    return UpperLeftBranchVerticalData().InPlaneDepth - 1.5 * UpperLeftBranchVerticalData().OutstandingLegThickness;
                case SectionShapes.L:
                    return UpperLeftBranchVerticalData().InPlaneDepth;
                case SectionShapes.ROUND_BAR:
                    return m_joint.UpperLeftBranchIsTieRodBolted ? m_joint.UpperLeftBranchTieRodAttachedConnectionWidth : null;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Hollow-bolted and tie-rod ends return the Fexx of their end weld. Any other branch
        /// returns the branch material's Fy, so the value is a weld strength in two cases and a
        /// yield stress in the third.
        /// </summary>
        private double GetUpperLeftBranchTabPlateToBraceWeldStrength()
        {
            if (m_joint.UpperLeftBranchIsHollowBolted)
            {
                return m_joint.UpperLeftBranchDirectlyBoltedEndWeld.Fexx;
            }
            else if (m_joint.UpperLeftBranchIsTieRodBolted)
            {
                return m_joint.UpperLeftBranchDirectlyBoltedTieRodWeld.Fexx;
            }
            else
            {
                return m_joint.UpperLeftBranchMaterial.Fy;
            }
        }

        #endregion

        #region --- Connection Setback ---

        /// <summary>
        /// The directly bolted flag is tested together with the hollow-bolted flag, before the
        /// tie-rod flag. If either of the first two is set, SetBack is used even when the tie-rod
        /// flag is also set. Branches fastened by none of these routes have zero setback.
        /// </summary>
        private double GetUpperLeftBranchSetback()
        {
            if (m_joint.UpperLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.UpperLeftBranchIsHollowBolted)
            {
                return m_joint.UpperLeftBranchSetBack;
            }
            else if (m_joint.UpperLeftBranchIsTieRodBolted)
            {
                return m_joint.UpperLeftBranchDirectlyBoltedTieRodSetback;
            }
            else
            {
                return 0.0;
            }
        }

        /// <summary>
        /// Both bolted routes pass the same shape, outstanding leg thickness, bolt diameter, LeV
        /// and SpaV to GetMaxRows and differ only in the width. Directly bolted open sections use
        /// the in-plane depth, and hollow-bolted ends use the hollow attached connection width.
        /// Tie-rod and all other branches fall back to two rows.
        /// </summary>
        private int GetUpperLeftBranchMaxRows()
        {
            const int iDefaultMaxRows = 2;

            if (m_joint.UpperLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
            {
                return GetMaxRows(m_joint.UpperLeftBranchSection.Shape,
                                   UpperLeftBranchVerticalData().InPlaneDepth,
                                   UpperLeftBranchVerticalData().OutstandingLegThickness,
                                   m_joint.UpperLeftBranchDirectlyBoltedBolt.Diameter,
                                   m_joint.UpperLeftBranchDirectlyBoltedLeV,
                                   m_joint.UpperLeftBranchDirectlyBoltedSpaV);
            }
            // Reached only when the directly bolted flag is false, so that route takes priority if
            // both flags are set.
            if (m_joint.UpperLeftBranchIsHollowBolted)
            {
                return GetMaxRows(m_joint.UpperLeftBranchSection.Shape,
                                   m_joint.UpperLeftBranchHollowAttachedConnectionWidth,
                                   UpperLeftBranchVerticalData().OutstandingLegThickness,
                                   m_joint.UpperLeftBranchDirectlyBoltedBolt.Diameter,
                                   m_joint.UpperLeftBranchDirectlyBoltedLeV,
                                   m_joint.UpperLeftBranchDirectlyBoltedSpaV);
            }
            return iDefaultMaxRows;
        }

        #endregion

        #region --- Attached Plate   ---

        /// <summary>
        /// Applies the rules of the upper branch's attached plate thickness to the upper-left
        /// branch. Hollow-bolted end types are checked first, then the tie-rod plate, then the
        /// section shape. I2C and T2L get half the connected thickness, and any other shape throws,
        /// including a round bar that is not tie-rod bolted.
        /// </summary>
        private double GetUpperLeftBranchAttachedPlateThickness()
        {
            if (m_joint.UpperLeftBranchIsHollowBolted)
            {
                switch (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.slottedWithGussetPlate:
                    case HollowSectionEndConnectionType.slottedWithCleatPlates:
                    case HollowSectionEndConnectionType.slottedWithDoubleCleatPlates:
                        return m_joint.UpperLeftBranchDirectlyBoltedEndPlateThickness;
                    // Gives tw for a rolled tee section or the tee plate thickness for a tee built
                    // from plates; the cleat types below read the tee plate thickness without
                    // checking the connector type.
                    case HollowSectionEndConnectionType.teeWithGussetPlate:
                        switch (m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.Section:
                                return m_joint.UpperLeftBranchDirectlyBoltedEndTeeSection.tw; 
                            case EndTeeConnectorType.Plate:
                                return m_joint.UpperLeftBranchDirectlyBoltedEndTeePlateThickness;
                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }
                    case HollowSectionEndConnectionType.teeWithCleatPlates:
                    case HollowSectionEndConnectionType.standardCleatPlate:
                        return m_joint.UpperLeftBranchDirectlyBoltedEndTeePlateThickness;
                    case HollowSectionEndConnectionType.slottedWithDoubleGussetPlate:
                        return UpperLeftBranchVerticalData().ConnectedThickness;
                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");
                }
            }

            if (m_joint.UpperLeftBranchIsTieRodBolted)
            {
                return m_joint.UpperLeftBranchDirectlyBoltedTieRodPlateThickness;
            }
            switch (m_joint.UpperLeftBranchSection.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.HSS_RECT:
                case SectionShapes.C:
                case SectionShapes.L:
                case SectionShapes.T:
                    return UpperLeftBranchVerticalData().ConnectedThickness;
                case SectionShapes.I2C:
                case SectionShapes.T2L:
                    return 0.5 * UpperLeftBranchVerticalData().ConnectedThickness;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Returns tf or the flange plate thickness for tee and standard cleat ends, and null for
        /// slotted ends or branches that are not hollow-bolted.
        /// </summary>
        private double? GetUpperLeftBranchTeeCapPlateThickness()
        {
            if (m_joint.UpperLeftBranchIsHollowBolted)
            {
                switch (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.teeWithGussetPlate:
                    case HollowSectionEndConnectionType.teeWithCleatPlates:
                    case HollowSectionEndConnectionType.standardCleatPlate:
                        switch (m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.Section:
                                return m_joint.UpperLeftBranchDirectlyBoltedEndTeeSection.tf;
                            case EndTeeConnectorType.Plate:
                                return m_joint.UpperLeftBranchDirectlyBoltedEndTeeFlangePlateThickness;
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
        /// Hollow-bolted ends report the end weld size and tie-rod ends the tie-rod weld size; all
        /// other branches give null.
        /// </summary>
        private double? GetUpperLeftBranchBoltedEndPlateWeldSize()
        {
            if (m_joint.UpperLeftBranchIsHollowBolted)
            {
                return m_joint.UpperLeftBranchDirectlyBoltedEndWeldSize;
            }
            if (m_joint.UpperLeftBranchIsTieRodBolted)
            {
                return m_joint.UpperLeftBranchDirectlyBoltedTieRodWeldSize;
            }
            return null;
        }

        /// <summary>
        /// Returns 0.0 for a rolled tee section, the stem-to-flange weld size for a tee built from
        /// plates, and null where there is no tee.
        /// </summary>
        private double? GetUpperLeftBranchBoltedEndTeePlateToCapWeldSize()
        {
            if (m_joint.UpperLeftBranchIsHollowBolted)
            {
                switch (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.teeWithGussetPlate:
                    case HollowSectionEndConnectionType.teeWithCleatPlates:
                    case HollowSectionEndConnectionType.standardCleatPlate:
                        switch (m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.Section:
                                return 0.0;
                            case EndTeeConnectorType.Plate:
                                return m_joint.UpperLeftBranchDirectlyBoltedTeeStemFlangeWeldSize;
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
        /// Returns the slotted end plate weld length for hollow-bolted ends, the tie-rod weld
        /// length for tie-rod ends, and null otherwise.
        /// </summary>
        private double? GetUpperLeftBranchBoltedEndPlateWeldLength()
        {
            if (m_joint.UpperLeftBranchIsHollowBolted)
            {
                return m_joint.UpperLeftBranchDirectlyBoltedEndPlateSlottedWeldLength;
            }
            if (m_joint.UpperLeftBranchIsTieRodBolted)
            {
                return m_joint.UpperLeftBranchDirectlyBoltedTieRodWeldLength;
            }
            return null;
        }

        private double? GetUpperLeftBranchBottomFlangeThickness()
        {
            if (m_joint.UpperLeftBranchSection.Shape == SectionShapes.I)
            {
                return m_joint.UpperLeftBranchSection.tfBot;
            }
            else
            {
                return null;
            }
        }

        private double? GetUpperLeftBranchBottomK()
        {
            if (m_joint.UpperLeftBranchSection.Shape == SectionShapes.I)
            {
                return m_joint.UpperLeftBranchSection.kBot;
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Uses the same upper gusset outline, BracePosition.Up and flag arguments as the upper
        /// branch. The two upper branches therefore differ only in their fastened lengths,
        /// connection points and index pairs, and the index arrays must follow the same argument
        /// order.
        /// </summary>
        private GussetDispersionWidthInfo CreateUpperLeftBranchGussetDispersionLengths()
        {
            var OutsideFasteneLength = m_joint.UpperLeftBranchFastenedLengthOutside;
            var ChordSideFasteneLength = m_joint.UpperLeftBranchFastenedLengthChordSide;

            var calculator = new WhitmoreSectionLengths(OutsideFasteneLength, ChordSideFasteneLength, m_joint.UpperGussetVertexes,
                                                m_joint.UpperLeftBranchConnectionOutsidePoint, m_joint.UpperLeftBranchConnectionChordSidePoint,
                                                m_joint.UpperLeftBranchConnectionWhitmoreChordSidePoint, m_joint.UpperLeftBranchConnectionWhitmoreOutsidePoint,
                                                m_joint.UpperLeftBranchConnectionWhitmoreNextPoint, BracePosition.Up, true, false);

            calculator.Calculate(GetUpperLeftBranchColumnSideIndexes(), GetUpperLeftBranchChordSideIndexes(),
                                        GetUpperLeftBranchGussetColumnSideIndexes(), GetUpperLeftBranchGussetChordSideIndexes(),
                                        out var WidthISO, out var WidthComp, out var WidthTens);

            return new GussetDispersionWidthInfo(WidthISO, WidthComp, WidthTens);
        }

        /// <summary>
        /// Shares the chord-side pair with the upper branch through the common upper-portion
        /// helper.
        /// </summary>
        private int[] GetUpperLeftBranchChordSideIndexes()
        {
            return GetUpperPortionBranchesChordSideIndexes();
        }

        /// <summary>
        /// Always {0,1}, the pair the upper branch uses as its gusset chord side.
        /// </summary>
        private int[] GetUpperLeftBranchColumnSideIndexes()
        {
            return new int[] { 0, 1 };
        }

        /// <summary>
        /// Uses the same vertex-count mapping as the upper branch's column side: {4,5} for six
        /// vertices, {3,4} for five, and {2,3} otherwise.
        /// </summary>
        private int[] GetUpperLeftBranchGussetChordSideIndexes()
        {
            if(m_joint.UpperGussetVertexes.Length == 6)
            {
                return new int[] { 4, 5 };
            }
            else if(m_joint.UpperGussetVertexes.Length == 5)
            {
                return new int[] { 3, 4 };
            }
            return new int[] { 2, 3 };
        }

        /// <summary>
        /// Six vertices give {2,3}, five give {2,1} in descending order, and any other count gives
        /// {0,1}; the order within each pair is passed unchanged to Calculate.
        /// </summary>
        private int[] GetUpperLeftBranchGussetColumnSideIndexes()
        {
            if (m_joint.UpperGussetVertexes.Length == 6)
            {
                return new int[] { 2, 3 };
            }
            else if (m_joint.UpperGussetVertexes.Length == 5)
            {
                return new int[] { 2, 1 };
            }
            return new int[] { 0, 1 };
        }

        /// <summary>
        /// Uses the same formula as the upper branch's unbraced length, with the upper-left
        /// chord-side point and slope angle; the chord depth and gusset working point Y are shared
        /// between the two upper branches.
        /// </summary>
        private double GetUpperLeftBranchGussetUnbracedLength()
        {
            return m_joint.UpperLeftBranchConnectionChordSidePoint.x - (Chord().InPlaneDepth / 2.0 - m_joint.UpperGussetWorkingPointY) / MathEx.SinDeg(m_joint.UpperLeftBranchSimpleSlopeAngle);
        }

        #endregion

        #region --- Lower Left Connection ---

        /// <summary>
        /// Applies the same shape rules as the upper-left attached plate depth to the lower-left
        /// branch: hollow or tie-rod attached widths only when those fastenings are set, the
        /// in-plane depth otherwise, and an exception for unlisted shapes.
        /// </summary>
        private double GetLowerLeftBranchAttachedPlateDepth()
        {
            switch (m_joint.LowerLeftBranchSection.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.I2C:
                case SectionShapes.L:
                case SectionShapes.T2L:
                case SectionShapes.T:
                    return LowerLeftBranchVerticalData().InPlaneDepth;
                case SectionShapes.HSS_CIRC:
                case SectionShapes.HSS_RECT:
                    return m_joint.LowerLeftBranchIsHollowBolted ? m_joint.LowerLeftBranchHollowAttachedConnectionWidth : LowerLeftBranchVerticalData().InPlaneDepth;
                case SectionShapes.ROUND_BAR:
                    return m_joint.LowerLeftBranchIsTieRodBolted ? m_joint.LowerLeftBranchTieRodAttachedConnectionWidth : LowerLeftBranchVerticalData().InPlaneDepth;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Follows the same precedence as the upper-left tab plate material: hollow-bolted end
        /// plate, then tie-rod plate, then the branch's own material.
        /// </summary>
        private Material GetLowerLeftBranchTabPlateMaterial()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted)
            {
                return m_joint.LowerLeftBranchDirectlyBoltedEndPlateMaterial;
            }
            if (m_joint.LowerLeftBranchIsTieRodBolted)
            {
                return m_joint.LowerLeftBranchDirectlyBoltedTieRodPlateMaterial;
            }
            return m_joint.LowerLeftBranchMaterial;
        }

        /// <summary>
        /// Null when the lower-left branch is not hollow-bolted.
        /// </summary>
        private HollowSectionEndConnectionType? GetLowerLeftBranchHollowEndConnectionType()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted)
            {
                return m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns a tee connector type only for standardCleatPlate and the two tee end types.
        /// Slotted and unlisted types, and branches that are not hollow-bolted, give null.
        /// </summary>
        private EndTeeConnectorType? GetLowerLeftBranchBoltedPlateTeeConnectorType()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted)
            {
                switch (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.slottedWithGussetPlate:
                    case HollowSectionEndConnectionType.slottedWithCleatPlates:
                    case HollowSectionEndConnectionType.slottedWithDoubleGussetPlate:
                        return null;
                    case HollowSectionEndConnectionType.standardCleatPlate:
                    case HollowSectionEndConnectionType.teeWithGussetPlate:
                    case HollowSectionEndConnectionType.teeWithCleatPlates:
                        return m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType;
                    default:
                        return null;
                }
            }
            else
            {
                return null;
            }
        }


        #endregion
    }
}
