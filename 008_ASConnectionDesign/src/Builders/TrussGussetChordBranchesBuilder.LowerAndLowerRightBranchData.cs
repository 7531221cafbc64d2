/*
 * Gathers the plate, weld, bolt and gusset geometry values for the lower and lower-right truss
 * branches, and builds the upper-right brace designers from the matching upper-right values. Most
 * getters branch on how the branch connects: hollow-bolted, tie-rod bolted, directly bolted to the
 * gusset, or none of these. They also branch on the section shape or the hollow end connection
 * type, and return null or a fallback when a value does not apply. The Whitmore dispersion
 * builders choose gusset vertex index pairs from the count of lower gusset vertexes and pass them
 * to WhitmoreSectionLengths.Calculate. The upper-right methods pass these kinds of values into a
 * TrussGussetChordBranchesDesign, first through a create call and then through follow-up assign
 * calls.
 */
using System;
using System.Linq;
using ASConnectionDesign.AS4100_1998.Design.TrussGussetChordBranches;
using ASConnectionDesign.AS4100_1998.Design.Braces;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using MathExtensions;
using ConnectionDesignFramework;
using General;
using SteelFrameConnectionElements.Calculators;
using ASConnectionDesign.AS4100_1998.Design.DirectlyBolted;

namespace ASConnectionDesign.Builders
{
    internal partial class TrussGussetChordBranchesBuilder
    {
        #region Lower branch
        /// <summary>
        /// Picks the end weld length by connection kind, checking hollow-bolted first, so a branch
        /// flagged both ways gets the slotted end plate weld length. Returns null when the branch
        /// is neither hollow-bolted nor tie-rod bolted.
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
            var shape = m_joint.LowerBranchSection.Shape;
            if (shape == SectionShapes.I)
                return m_joint.LowerBranchSection.tfBot;
            return null;
        }

        private double? GetLowerBranchBottomK()
        {
            var shape = m_joint.LowerBranchSection.Shape;
            if (shape == SectionShapes.I)
                return m_joint.LowerBranchSection.kBot;
            return null;
        }
        /// <summary>
        /// Builds the Whitmore dispersion widths for the lower branch on the lower gusset. The
        /// fastened lengths outside and on the chord side, the gusset outline and five connection
        /// points go into WhitmoreSectionLengths. Calculate then fills three lengths that are
        /// wrapped unchanged into GussetDispersionWidthInfo.
        /// </summary>
        private GussetDispersionWidthInfo CreateLowerBranchGussetDispersionLengths()
        {
            var outgoingWidth = m_joint.LowerBranchFastenedLengthOutside;
            double aboveSideLength, belowSideLength, ignoredLength;
            var chordSideWidth = m_joint.LowerBranchFastenedLengthChordSide;

            // The lower gusset vertex array passed here is also what the index getters below
            // measure. If the gusset outline changes its vertex count, the chosen index pairs
            // change with it.
            var whitmore = new WhitmoreSectionLengths(
                outgoingWidth, chordSideWidth, m_joint.LowerGussetVertexes,
                m_joint.LowerBranchConnectionOutsidePoint,
                m_joint.LowerBranchConnectionChordSidePoint,
                m_joint.LowerBranchConnectionWhitmoreChordSidePoint,
                m_joint.LowerBranchConnectionWhitmoreOutsidePoint,
                m_joint.LowerBranchConnectionWhitmoreNextPoint,
                BracePosition.Lower, true, false);

            // The four index arrays are passed in the order column side, chord side, gusset column
            // side, gusset chord side. Swapping them would give Calculate the wrong gusset edges.
            whitmore.Calculate(GetLowerBranchColumnSideIndexes(),
                               GetLowerBranchChordSideIndexes(),
                               GetLowerBranchGussetColumnSideIndexes(),
                               GetLowerBranchGussetChordSideIndexes(),
                               out aboveSideLength,
                               out belowSideLength,
                               out ignoredLength);

            // The third out value is passed on as well as the above and below lengths, so
            // GussetDispersionWidthInfo keeps all three.
            return new GussetDispersionWidthInfo(aboveSideLength,
                                                belowSideLength,
                                                ignoredLength);
        }

        /// <summary>
        /// Delegates to the shared lower-portion helper, so the lower and lower-right branches
        /// always use the same chord-side indexes.
        /// </summary>
        private int[] GetLowerBranchChordSideIndexes()
        {
            return GetLowerPortionBranchesChordSideIndexes();
        }

        /// <summary>
        /// Chooses the last vertex pair by gusset vertex count: 6 vertexes give {4, 5}, 5 give {3,
        /// 4}, and any other count gives {2, 3}. For a 4-vertex gusset, {2, 3} are its last two
        /// vertexes.
        /// </summary>
        private int[] GetLowerBranchColumnSideIndexes()
        {
            if (m_joint.LowerGussetVertexes.Length == 6)
                return new int[] { 4, 5 };
            if (m_joint.LowerGussetVertexes.Length == 5)
                return new int[] { 3, 4 };
            return new int[] { 2, 3 };
        }

        /// <summary>
        /// Always uses the first two gusset vertexes, whatever the vertex count.
        /// </summary>
        private int[] GetLowerBranchGussetChordSideIndexes()
        {
            return new int[] { 0, 1 };
        }

        /// <summary>
        /// With 6 or with 5 vertexes the pair is {3, 4}; any other count gives {2, 3}. For 6
        /// vertexes this differs from the column-side pair {4, 5}, while for 5 vertexes both
        /// getters return {3, 4}.
        /// </summary>
        private int[] GetLowerBranchGussetColumnSideIndexes()
        {
            if (m_joint.LowerGussetVertexes.Length == 6)
                return new int[] { 3, 4 };
            if (m_joint.LowerGussetVertexes.Length == 5)
                return new int[] { 3, 4 };
            return new int[] { 2, 3 };
        }

        /// <summary>
        /// Takes the x of the chord-side connection point and subtracts the distance, along the
        /// branch slope, that covers a vertical rise of half the chord in-plane depth minus the
        /// gusset working point Y.
        /// </summary>
        private double GetLowerBranchGussetUnbracedLength()
        {
            // Example: x = 500, chord depth 300, working point Y = 50, slope 30°. Then (150 - 50)
            // / sin 30° = 100 / 0.5 = 200, and the result is 500 - 200 = 300. A slope near 0°
            // makes the divisor tend to zero.
            return m_joint.LowerBranchConnectionChordSidePoint.x -
                   (Chord().InPlaneDepth / 2 - m_joint.LowerGussetWorkingPointY) /
                   MathEx.SinDeg(m_joint.LowerBranchSimpleSlopeAngle);
        }
        #endregion

        #region Lower right branch
        /// <summary>
        /// Returns the plate depth the lower-right branch bolts through, read from the hollow or
        /// tie-rod attached width when one applies, otherwise from the branch vertical data.
        /// </summary>
        private double GetLowerRightBranchAttachedPlateDepth()
        {
            // Hollow sections use the hollow attached width only when hollow-bolted. Round bars use
            // the tie-rod width only when tie-rod bolted. All other cases use the in-plane depth, and
            // unlisted shapes throw.
            switch(m_joint.LowerRightBranchSection.Shape)
            {
                case SectionShapes.M_Alpha_Sections:
                case SectionShapes.M_Beta_Sections:
                case SectionShapes.I_Sections:
                case SectionShapes.L:
                case SectionShapes.I:
                case SectionShapes.WFromActusChannels:
                    return LowerRightBranchVerticalData().InPlaneDepth;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    if (m_joint.LowerRightBranchIsHollowBolted)
                        return m_joint.LowerRightBranchHollowAttachedConnectionWidth;
                    return LowerRightBranchVerticalData().InPlaneDepth;
                case SectionShapes.ROUND_BAR:
                    if (m_joint.LowerRightBranchIsTieRodBolted)
                        return m_joint.LowerRightBranchTieRodAttachedConnectionWidth;
                    return LowerRightBranchVerticalData().InPlaneDepth;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// A hollow-bolted branch uses the end plate material and a tie-rod branch uses the tie-rod
        /// plate material. Any other branch uses its own section material as the tab plate
        /// material.
        /// </summary>
        private Material GetLowerRightBranchTabPlateMaterial()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
                return m_joint.LowerRightBranchDirectlyBoltedEndPlateMaterial;
            else if (m_joint.LowerRightBranchIsTieRodBolted)
                return m_joint.LowerRightBranchDirectlyBoltedTieRodPlateMaterial;
            return m_joint.LowerRightBranchMaterial;
        }
        /// <summary>
        /// The end connection type only has a meaning for hollow-bolted branches. Any other branch
        /// gets null even if a type is stored on the joint.
        /// </summary>
        private HollowSectionEndConnectionType? GetLowerRightBranchHollowEndConnectionType()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
                return m_joint.LowerRightBranchDirectlyBoltedEndConnectionType;
            else
                return null;
        }
        /// <summary>
        /// A tee connector type is returned only for the three bolted-tee end connection types of a
        /// hollow-bolted branch. Slotted, spliced and clamp types give null.
        /// </summary>
        private EndTeeConnectorType? GetLowerRightBranchBoltedPlateTeeConnectorType()
        {
            if (!m_joint.LowerRightBranchIsHollowBolted)
                return null;

            switch (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.ExtendedThroughBoltedTee:
                case HollowSectionEndConnectionType.OverlappingBoltedTee:
                case HollowSectionEndConnectionType.ConnectedBoltedTee:
                    return m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The tee section depth is given only for an ExtendedThroughBoltedTee whose connector is a
        /// rolled Section. A plate-built tee, or any other end type, returns null.
        /// </summary>
        private double? GetLowerRightBanchEndTeeConnectorSectionDepth()
        {
            if (!m_joint.LowerRightBranchIsHollowBolted)
                return null;

            // Both conditions must hold; an Overlapping or Connected bolted tee with a Section
            // connector still returns null here.
            if (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.ExtendedThroughBoltedTee &&
                m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section)
            {
                return m_joint.LowerRightBranchDirectlyBoltedEndTeeSection.d;
            }
            return null;
        }

        /// <summary>
        /// Same gate as the tee depth: bf is read from the tee section only for
        /// ExtendedThroughBoltedTee with a Section connector, otherwise null.
        /// </summary>
        private double? GetLowerRightBanchEndTeeConnectorSectionBf()
        {
            if (!m_joint.LowerRightBranchIsHollowBolted)
                return null;

            if (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.ExtendedThroughBoltedTee &&
                m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section)
            {
                return m_joint.LowerRightBranchDirectlyBoltedEndTeeSection.bf;
            }
            return null;
        }

        /// <summary>
        /// Same gate again, returning the tee section k. The three tee section getters therefore
        /// return values in exactly the same cases.
        /// </summary>
        private double? GetLowerRightBanchEndTeeConnectorSectionK()
        {
            if (!m_joint.LowerRightBranchIsHollowBolted)
                return null;

            if (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.ExtendedThroughBoltedTee &&
                m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.Section)
            {
                return m_joint.LowerRightBranchDirectlyBoltedEndTeeSection.k;
            }
            return null;
        }

        /// <summary>
        /// Tube wall data is supplied only for hollow-bolted branches. The thickness comes from
        /// ConnectedThickness of the vertical data, not from a section field.
        /// </summary>
        private double? GetLowerRightBranchHollowSectionThickness()
        {
            if (!m_joint.LowerRightBranchIsHollowBolted)
                return null;
            return LowerRightBranchVerticalData().ConnectedThickness;
        }

        /// <summary>
        /// Returns the branch material yield stress only when hollow-bolted, so a non-hollow branch
        /// gives null even though it has a material.
        /// </summary>
        private double? GetLowerRightBranchHollowSectionMaterialFy()
        {
            if (!m_joint.LowerRightBranchIsHollowBolted)
                return null;
            return m_joint.LowerRightBranchMaterial.Fy;
        }

        private double GetLowerRightBranchSectionArea()
        {
            if (m_joint.LowerRightBranchSection.Shape == SectionShapes.L)
            {
                // Unless the angle is turned 90° or 270°, the area comes from the leg width and
                // thickness, not from the catalogue Area: (2 * b - T) * T. For example, b = 100
                // and T = 10 give (200 - 10) * 10 = 1900. I_Beams use a separate directly-bolted
                // area, and every other shape uses Area as stored.
                if (m_joint.LowerRightBranchRotation == BraceRotationAngle.Angle90 ||
                    m_joint.LowerRightBranchRotation == BraceRotationAngle.Angle270)
                {
                    // For angles turned 90° or 270° the catalogue Area is used as stored.
                    return m_joint.LowerRightBranchSection.Area;
                }
                else
                    return (2 * m_joint.LowerRightBranchSection.b - m_joint.LowerRightBranchSection.T) *
                           m_joint.LowerRightBranchSection.T;
            }
            if (m_joint.LowerRightBranchSection.Shape == SectionShapes.I)
                return GetBraceDirectlyISectionArea(m_joint.LowerRightBranchSection);
            return m_joint.LowerRightBranchSection.Area;
        }

        /// <summary>
        /// Gives the length across the attached plate that is available for bolting.
        /// </summary>
        private double? GetLowerRightBranchAttachedPlateAvailableTransaversalBoltingLength()
        {
            // Angles are a particular case
            switch (m_joint.LowerRightBranchSection.Shape)
            {
                case SectionShapes.L:
                case SectionShapes.WFromActusChannels:
                    // Subtracts one outstanding leg thickness. For example, depth 150 and leg
                    // thickness 12 give 138.
                    return LowerRightBranchVerticalData().InPlaneDepth -
                           LowerRightBranchVerticalData().OutstandingLegThickness;
                // Hollow sections and round bars give a length only when hollow or tie-rod bolted.
                // Otherwise they return null, unlike the attached plate depth, which falls back to
                // the in-plane depth.
                case SectionShapes.HSS_CIRC:
                case SectionShapes.HSS_RECT:
                    if (m_joint.LowerRightBranchIsHollowBolted)
                        return m_joint.LowerRightBranchHollowAttachedConnectionWidth;
                    return null;
                case SectionShapes.I:
                case SectionShapes.I_Sections:
                case SectionShapes.M_Alpha_Sections:
                    // Subtracts one and a half thicknesses. For example, depth 200 and thickness
                    // 10 give 200 - 15 = 185.
                    return LowerRightBranchVerticalData().InPlaneDepth -
                           1.5 * LowerRightBranchVerticalData().OutstandingLegThickness;
                case SectionShapes.M_Beta_Sections:
                    // M_Beta_Sections keep the full in-plane depth with nothing subtracted.
                    return LowerRightBranchVerticalData().InPlaneDepth;
                case SectionShapes.ROUND_BAR:
                    if (m_joint.LowerRightBranchIsTieRodBolted)
                        return m_joint.LowerRightBranchTieRodAttachedConnectionWidth;
                    return null;
            }
            // Reached only when the shape matches no case above, because every listed case
            // returns. An unlisted shape therefore throws instead of returning null.
            throw new ArgumentException("Brace section shape not allowed");
        }

        /// <summary>
        /// Returns the weld electrode strength Fexx of the end weld or the tie-rod weld when bolted
        /// that way. Otherwise it returns the branch material Fy, so the value's meaning depends on
        /// the connection kind.
        /// </summary>
        private double GetLowerRightBranchTabPlateToBraceWeldStrength()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
                return m_joint.LowerRightBranchDirectlyBoltedEndWeld.Fexx;
            else if (m_joint.LowerRightBranchIsTieRodBolted)
                return m_joint.LowerRightBranchDirectlyBoltedTieRodWeld.Fexx;
            return m_joint.LowerRightBranchMaterial.Fy;
        }

        /// <summary>
        /// Directly bolted and hollow-bolted branches share the same SetBack field, and tie-rod
        /// branches use their own setback. Any other branch returns 0.
        /// </summary>
        private double GetLowerRightBranchSetback()
        {
            if (m_joint.LowerRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C ||
                m_joint.LowerRightBranchIsHollowBolted)
                return m_joint.LowerRightBranchSetBack;
            else if (m_joint.LowerRightBranchIsTieRodBolted)
                return m_joint.LowerRightBranchDirectlyBoltedTieRodSetback;

            return 0;
        }

        /// <summary>
        /// Works out the most bolt rows that fit, through GetMaxRows. The bolt diameter, vertical
        /// edge distance and vertical spacing are the same in both branches; only the width passed
        /// differs.
        /// </summary>
        private int GetLowerRightBranchMaxRows()
        {
            if (m_joint.LowerRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
            {
                // A branch directly bolted to the gusset measures rows across its in-plane depth.
                return GetMaxRows(
                    m_joint.LowerRightBranchSection.Shape,
                    LowerRightBranchVerticalData().InPlaneDepth,
                    LowerRightBranchVerticalData().OutstandingLegThickness,
                    m_joint.LowerRightBranchDirectlyBoltedBolt.Diameter,
                    m_joint.LowerRightBranchDirectlyBoltedLeV,
                    m_joint.LowerRightBranchDirectlyBoltedSpaV);
            }
            else if (m_joint.LowerRightBranchIsHollowBolted)
            {
                return GetMaxRows(
                    m_joint.LowerRightBranchSection.Shape,
                    // this is actually fine because it is the same for all except for the circular in which case
                    // it doesn't matter
                    m_joint.LowerRightBranchHollowAttachedConnectionWidth,
                    LowerRightBranchVerticalData().OutstandingLegThickness,
                    m_joint.LowerRightBranchDirectlyBoltedBolt.Diameter,
                    m_joint.LowerRightBranchDirectlyBoltedLeV,
                    m_joint.LowerRightBranchDirectlyBoltedSpaV);
            }

            // Branches that are neither directly bolted nor hollow-bolted get a fixed 2 rows,
            // without calling GetMaxRows.
            return 2;
        }

        /// <summary>
        /// Chooses the plate thickness that the bolts pass through. Hollow-bolted branches decide
        /// by end connection type, tie-rod branches use the tie-rod plate, and all others decide by
        /// section shape.
        /// </summary>
        private double GetLowerRightBranchAttachedPlateThickness()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
            {
                // For an ExtendedThroughBoltedTee the tee web is bolted, so it is the section tw
                // or the tee plate thickness. The other two tee types always use the tee plate
                // thickness, whatever the connector type.
                switch(m_joint.LowerRightBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.ExtendedThroughBoltedTee:
                        switch(m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.Section:
                                return m_joint.LowerRightBranchDirectlyBoltedEndTeeSection.tw;
                            case EndTeeConnectorType.Plate:
                                return m_joint.LowerRightBranchDirectlyBoltedEndTeePlateThickness;
                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }
                    case HollowSectionEndConnectionType.OverlappingBoltedTee:
                    case HollowSectionEndConnectionType.ConnectedBoltedTee:
                        return m_joint.LowerRightBranchDirectlyBoltedEndTeePlateThickness;
                    case HollowSectionEndConnectionType.SlottedSpliced:
                    case HollowSectionEndConnectionType.SlottedExtended:
                    case HollowSectionEndConnectionType.AssembledSlottedSpliced:
                        return m_joint.LowerRightBranchDirectlyBoltedEndPlateThickness;
                    case HollowSectionEndConnectionType.DoubleSidedClamp:
                        // The clamp type takes the branch's own connected thickness, not a
                        // separate plate thickness.
                        return LowerRightBranchVerticalData().ConnectedThickness;
                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");
                }
            }
            else if (m_joint.LowerRightBranchIsTieRodBolted)
                return m_joint.LowerRightBranchDirectlyBoltedTieRodPlateThickness;

            // Reached only when the branch is neither hollow-bolted nor tie-rod bolted, so the
            // section itself is the attached plate.
            switch(m_joint.LowerRightBranchSection.Shape)
            {
                case SectionShapes.M_Alpha_Sections:
                case SectionShapes.M_Beta_Sections:
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.L:
                case SectionShapes.I:
                    return LowerRightBranchVerticalData().ConnectedThickness;
                case SectionShapes.I_Sections:
                case SectionShapes.WFromActusChannels:
                    // Makes sure this is an I-type of plate
                    return 0.5 * LowerRightBranchVerticalData().ConnectedThickness;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Returns the thickness of the tee flange (cap) for the three bolted-tee types: the
        /// section tf for a rolled tee, or the flange plate thickness for a plate tee. Any other
        /// end type, or a non-hollow branch, gives null.
        /// </summary>
        private double? GetLowerRightBranchTeeCapPlateThickness()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
            {
                switch(m_joint.LowerRightBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.ExtendedThroughBoltedTee:
                    case HollowSectionEndConnectionType.OverlappingBoltedTee:
                    case HollowSectionEndConnectionType.ConnectedBoltedTee:
                        switch(m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.Section:
                                return m_joint.LowerRightBranchDirectlyBoltedEndTeeSection.tf;
                            case EndTeeConnectorType.Plate:
                                return m_joint.LowerRightBranchDirectlyBoltedEndTeeFlangePlateThickness;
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
        /// Returns the hollow end weld size or the tie-rod weld size, checked in that order, and
        /// null for branches bolted neither way.
        /// </summary>
        private double? GetLowerRightBranchBoltedEndPlateWeldSize()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
                return m_joint.LowerRightBranchDirectlyBoltedEndWeldSize;
            else if (m_joint.LowerRightBranchIsTieRodBolted)
                return m_joint.LowerRightBranchDirectlyBoltedTieRodWeldSize;

            return null;
        }

        /// <summary>
        /// Returns the weld size between tee stem and cap for the three bolted-tee types only.
        /// </summary>
        private double? GetLowerRightBranchBoltedEndTeePlateToCapWeldSize()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
            {
                switch(m_joint.LowerRightBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.ExtendedThroughBoltedTee:
                    case HollowSectionEndConnectionType.OverlappingBoltedTee:
                    case HollowSectionEndConnectionType.ConnectedBoltedTee:
                        switch(m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.Section:
                                // A rolled Section tee returns 0 rather than null, so a tee-type
                                // connection always gets a number here, while non-tee types get
                                // null.
                                return 0;
                            case EndTeeConnectorType.Plate:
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

        /// <summary>
        /// Same choice as the lower branch weld length, using the lower-right fields: the slotted
        /// end plate weld length if hollow-bolted, else the tie-rod weld length, else null.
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
            var shape = m_joint.LowerRightBranchSection.Shape;
            if (shape == SectionShapes.I)
                return m_joint.LowerRightBranchSection.tfBot;
            return null;
        }

        private double? GetLowerRightBranchBottomK()
        {
            var shape = m_joint.LowerRightBranchSection.Shape;
            if (shape == SectionShapes.I)
                return m_joint.LowerRightBranchSection.kBot;
            return null;
        }
        /// <summary>
        /// Builds the lower-right Whitmore dispersion widths exactly like the lower branch. It uses
        /// the same lower gusset vertexes and brace position, but takes the lower-right points and
        /// the lower-right index pairs below.
        /// </summary>
        private GussetDispersionWidthInfo CreateLowerRightBranchGussetDispersionLengths()
        {
            var outgoingWidth = m_joint.LowerRightBranchFastenedLengthOutside;
            double aboveSideLength, belowSideLength, ignoredLength;
            var chordSideWidth = m_joint.LowerRightBranchFastenedLengthChordSide;

            var whitmore = new WhitmoreSectionLengths(
                outgoingWidth, chordSideWidth, m_joint.LowerGussetVertexes,
                m_joint.LowerRightBranchConnectionOutsidePoint,
                m_joint.LowerRightBranchConnectionChordSidePoint,
                m_joint.LowerRightBranchConnectionWhitmoreChordSidePoint,
                m_joint.LowerRightBranchConnectionWhitmoreOutsidePoint,
                m_joint.LowerRightBranchConnectionWhitmoreNextPoint,
                BracePosition.Lower, true, false);

            whitmore.Calculate(GetLowerRightBranchColumnSideIndexes(),
                               GetLowerRightBranchChordSideIndexes(),
                               GetLowerRightBranchGussetColumnSideIndexes(),
                               GetLowerRightBranchGussetChordSideIndexes(),
                               out aboveSideLength,
                               out belowSideLength,
                               out ignoredLength);

            return new GussetDispersionWidthInfo(aboveSideLength,
                                                belowSideLength,
                                                ignoredLength);
        }

        /// <summary>
        /// Uses the same shared lower-portion chord-side indexes as the lower branch.
        /// </summary>
        private int[] GetLowerRightBranchChordSideIndexes()
        {
            return GetLowerPortionBranchesChordSideIndexes();
        }

        /// <summary>
        /// For the lower-right branch the column side is always the first two vertexes, the pair
        /// the lower branch uses for its gusset chord side.
        /// </summary>
        private int[] GetLowerRightBranchColumnSideIndexes()
        {
            return new int[] { 0, 1 };
        }

        /// <summary>
        /// Mirrors the lower branch column-side rule: 6 vertexes give {4, 5}, 5 give {3, 4}, and
        /// any other count gives {2, 3}.
        /// </summary>
        private int[] GetLowerRightBranchGussetChordSideIndexes()
        {
            if (m_joint.LowerGussetVertexes.Length == 6)
                return new int[] { 4, 5 };
            if (m_joint.LowerGussetVertexes.Length == 5)
                return new int[] { 3, 4 };
            return new int[] { 2, 3 };
        }

        /// <summary>
        /// By vertex count: 6 give {2, 3}, 5 give {2, 1}, and any other count gives {0, 1}.
        /// </summary>
        private int[] GetLowerRightBranchGussetColumnSideIndexes()
        {
            if (m_joint.LowerGussetVertexes.Length == 6)
                return new int[] { 2, 3 };
            // This pair lists the higher vertex index first, unlike the other pairs in this file.
            if (m_joint.LowerGussetVertexes.Length == 5)
                return new int[] { 2, 1 };
            return new int[] { 0, 1 };
        }

        /// <summary>
        /// Same formula as the lower branch, but with the lower-right chord-side point x and slope
        /// angle. It shares the chord depth and the lower gusset working point Y with the lower
        /// branch.
        /// </summary>
        private double GetLowerRightBranchGussetUnbracedLength()
        {
            return m_joint.LowerRightBranchConnectionChordSidePoint.x -
                   (Chord().InPlaneDepth / 2 - m_joint.LowerGussetWorkingPointY) /
                   MathEx.SinDeg(m_joint.LowerRightBranchSimpleSlopeAngle);
        }
        #endregion

        /// <summary>
        /// Treats the upper gusset as carrying several branches when at least two of the upper,
        /// upper-right and upper-left branches exist. The three pairwise checks together cover
        /// every pair.
        /// </summary>
        private ASGussetConfiguration GetUpperGussetConfiguration()
        {
            // Example: only the upper and upper-right branches present makes the second term true.
            // A single branch makes all three terms false.
            var hasSeveralBranches = (m_joint.HasUpperRightBranch && m_joint.HasUpperLeftBranch) ||
                                     (m_joint.HasUpperRightBranch && m_joint.HasUpperBranch) ||
                                     (m_joint.HasUpperBranch && m_joint.HasUpperLeftBranch);
            return GetGussetConfiguration(hasSeveralBranches);
        }

        /// <summary>
        /// Same rule for the lower gusset, using the lower, lower-right and lower-left branch
        /// flags.
        /// </summary>
        private ASGussetConfiguration GetLowerGussetConfiguration()
        {
            var hasSeveralBranches = (m_joint.HasLowerRightBranch && m_joint.HasLowerLeftBranch) ||
                                     (m_joint.HasLowerRightBranch && m_joint.HasLowerBranch) ||
                                     (m_joint.HasLowerBranch && m_joint.HasLowerLeftBranch);
            return GetGussetConfiguration(hasSeveralBranches);
        }

        #region Upper right brace
        /// <summary>
        /// Builds the upper-right brace designer from the upper gusset properties and the chord as
        /// the adjacent member. It also passes the slope, unbraced length and setback, plus the
        /// upper gusset configuration computed on the spot.
        /// </summary>
        private void CreateUpperRightBraceDesigner(TrussGussetChordBranchesDesign designer)
        {
            designer.CreateUpperRightBranchDesigner(GetUpperRightBranchAxial(),
                                                     new BraceSpecialGeometryInfo(
                                                         m_joint.UpperGussetMaterial, m_joint.UpperGussetThickness, m_joint.UpperGussetFreeEdgeLength,
                                                         GetUpperRightBranchAttachedPlateThickness(),
                                                         CreateUpperRightBranchGussetDispersionLengths(),
                                                         m_joint.UpperRightBranchSection.Shape,
                                                         m_joint.UpperRightBranchDirectlyBoltedEndPlateComponentType,
                                                         m_joint.UpperGussetPlateComponentType),
                                                     new AdjacentMembersDesignInfo(null, m_joint.ChordMaterial, 0,
                                                                      Chord().ThicknessConnectedToGusset, false,
                                                                      IsWeldedMember(m_joint.ChordSection)),
                                                     GetUpperRightBranchHollowEndConnectionType(),
                                                     m_joint.UpperRightBranchSimpleSlopeAngle,
                                                     GetUpperRightBranchGussetUnbracedLength(),
                                                     m_joint.UpperRightBranchSetBack,
                                                     m_joint.UpperRightBranchIsDirectlyWeldedToGusset ? Math.Max(m_joint.UpperRightBranchDirectlyWeldedHeelL,
                                                                                                                 m_joint.UpperRightBranchDirectlyWeldedToeL) : 0,
                                                     IsUpperRightBranchDirectlyBoltedToGusset(),
                                                     GetUpperGussetConfiguration(),
                                                     m_joint.CheckUpperGussetCoordinatesGeometry,
                                                     m_joint.CheckUpperRightBranchCollisionWithChord);
        }

        /// <summary>
        /// Creates the upper-right directly bolted designer, then attaches cover plate, geometry
        /// and Whitmore index data to it. The three Assign calls come after the create call that
        /// sets up this designer.
        /// </summary>
        private void CreateUpperRightBranchDirectlyBoltedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The attached plate thickness is passed twice: once inside the special geometry data
            // and once inside the optimizable data, next to the tee cap thickness.
            designer.CreateUpperRightBranchDirectlyBoltedDesigner(GetUpperRightBranchAxial(),
                                          new BoltedBraceDesignInfo(GetUpperRightBranchAttachedPlateDepth(), GetUpperRightBranchTabPlateMaterial(),
                                                                    m_joint.UpperRightBranchDirectlyBoltedHT, m_joint.UpperRightBranchDirectlyBoltedVertSlot,
                                                                    m_joint.UpperRightBranchDirectlyBoltedLeH, m_joint.UpperRightBranchDirectlyBoltedLeV,
                                                                    GetUpperRightBranchHollowEndConnectionType(),
                                                                    GetUpperRightBranchBoltedPlateTeeConnectorType(),
                                                                    GetUpperRightBanchEndTeeConnectorSectionDepth(),
                                                                    GetUpperRightBanchEndTeeConnectorSectionBf(),
                                                                    GetUpperRightBanchEndTeeConnectorSectionK(),
                                                                    // Hollow section tubular properties
                                                                    GetUpperRightBranchHollowSectionThickness(),
                                                                    GetUpperRightBranchHollowSectionMaterialFy(),
                                                                    UpperRightBranchVerticalData().InPlaneDepth,
                                                                    UpperRightBranchVerticalData().OutOfPlaneWidth,
                                                                    GetUpperRightBranchSectionArea(),
                                                                    GetUpperRightBranchAttachedPlateAvailableTransaversalBoltingLength(),
                                                                    0,
                                                                    GetUpperRightBranchTabPlateToBraceWeldStrength(),
                                                                    m_joint.UpperRightBranchIsHollowBolted ? m_joint.UpperRightBranchDirectlyBoltedEndPlateBraceWeldClearance : 0,
                                                                    GetUpperRightBranchSetback(),
                                                                    GetUpperRightBranchMaxRows(),
                                                                    m_joint.UpperRightBranchSimpleSlopeAngle,
                                                                    m_joint.UpperRightBranchSection.Shape,
                                                                    m_joint.UpperRightBranchDirectlyBoltedEndPlateComponentType,
                                                                    IsWeldedMember(m_joint.UpperRightBranchSection),
                                                                    m_joint.UpperRightBranchDirectlyBoltedWeldReturn,
                                                                    m_joint.UpperRightBranchDirectlyBoltedTeeStemFlangeWeldType,
                                                                    m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorMaterial.Fy),
                                          new GussetPlateDesignInfo(m_joint.UpperGussetMaterial,
                                                                    m_joint.UpperGussetDirectlyBoltedHoleType,
                                                                    m_joint.UpperGussetDirectlyBoltedSlotDirection,
                                                                    m_joint.UpperGussetThickness,
                                                                    m_joint.UpperRightBranchDirectlyBoltedLeH,
                                                                    m_joint.UpperGussetVertexes,
                                                                    m_joint.UpperGussetPlateComponentType),
                                          new BoltGroupDesignInfo(m_joint.UpperRightBranchDirectlyBoltedBolt.Diameter,
                                                                  m_joint.UpperRightBranchDirectlyBoltedBolt.Area,
                                                                  m_joint.UpperRightBranchDirectlyBoltedSpaH,
                                                                  m_joint.UpperRightBranchDirectlyBoltedSpaV,
                                                                  m_joint.UpperRightBranchDirectlyBoltedBolt.PitchOfThread,
                                                                  m_joint.UpperRightBranchDirectlyBoltedBolt.Grade),
                                          new DirectlyBoltedOptimizableDesignInfo(m_joint.UpperRightBranchDirectlyBoltedNcol,
                                                                                  m_joint.UpperRightBranchDirectlyBoltedNrow,
                                                                                  GetUpperRightBranchAttachedPlateThickness(),
                                                                                  GetUpperRightBranchTeeCapPlateThickness()),
                                          new HollowBraceOptimizableWeldParameters(GetUpperRightBranchBoltedEndPlateWeldSize(),
                                                                                   GetUpperRightBranchBoltedEndTeePlateToCapWeldSize(),
                                                                                   GetUpperRightBranchBoltedEndPlateWeldLength()),
                                          m_joint.UpperRightBranchTotalSlopeAngle,
                                          GetUpperGussetConfiguration());

            // Cover plate data is added only for hollow-bolted branches with an
            // AssembledSlottedSpliced or ConnectedBoltedTee end. Other end types never receive it.
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                if (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType ==
                    HollowSectionEndConnectionType.AssembledSlottedSpliced ||
                    m_joint.UpperRightBranchDirectlyBoltedEndConnectionType ==
                    HollowSectionEndConnectionType.ConnectedBoltedTee)
                {
                    designer.AssignAdditionalCoverPlateInfoForUpperRightBranchDirectlyBolted(m_joint.UpperRightBranchDirectlyBoltedCoverPlatesThickness,
                                                                                             m_joint.UpperRightBranchDirectlyBoltedCoverPlatesMaterial.Fy,
                                                                                             m_joint.UpperRightBranchDirectlyBoltedCoverPlatesSpliceGap,
                                                                                             m_joint.UpperRightBranchDirectlyBoltedCoverPlateComponentType);
                }
            }

            // Passes the chord as the adjacent member in the same form used for the plain brace
            // designer, together with the unbraced length and the branch centre and centroid data.
            designer.AssignAdditionalGeometryInfoForUpperRightBranchDirectlyBolted(new AdjacentMembersDesignInfo(null, m_joint.ChordMaterial, 0,
                                                                      Chord().ThicknessConnectedToGusset, false,
                                                                      IsWeldedMember(m_joint.ChordSection)),
                                                                      GetUpperRightBranchGussetUnbracedLength(),
                                                                      m_joint.UpperRightCenterLastPoint,
                                                                      m_joint.UpperRightBranchSectionMidPointToCentroidDistance,
                                                                      m_joint.UpperRightBranchSectionCentroidPositionFactor);

            // Hands over the same four upper-right index pairs the Whitmore builder uses, in the
            // same column side, chord side, gusset column side, gusset chord side order.
            designer.AssignSpecialGeometryWhitmoreGussetIndexesForUpperRightBranchDirectlyBolted(GetUpperRightBranchColumnSideIndexes(),
                                                                                                  GetUpperRightBranchChordSideIndexes(),
                                                                                                  GetUpperRightBranchGussetColumnSideIndexes(),
                                                                                                  GetUpperRightBranchGussetChordSideIndexes());
        }
        #endregion
    }
}
