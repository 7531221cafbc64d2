/*
 * Derives the per-brace connection inputs for the upper and upper-left braces of a chord-side
 * gusset joint, reading every value from m_joint and from the UpperBranchVerticalData,
 * UpperLeftBranchVerticalData and Chord helpers. Each getter first branches on the brace's bolting
 * arrangement (hollow-bolted, tie-rod-bolted or directly bolted) and then on section shape or end
 * connection type. Inputs that do not apply to the arrangement come back as null or 0, while
 * unsupported shapes or connector types throw ArgumentException. The upper brace also gets
 * Whitmore dispersion lengths, computed by pairing fixed gusset vertex indexes with a
 * WhitmoreSectionLengths calculator. The two regions repeat the same rules for each brace, so a
 * rule change in one region usually has to be made in the other as well.
 */
using AISCConnectionDesign.AISC360.Design.Branch;
using ConnectionDesignFramework.Database;
using MathExtensions;
using System;

namespace AISCConnectionDesign.Builders
{
    /// <summary>
    /// Builder for truss joints with gusset plate attached to chord side
    /// </summary>
    internal partial class TrussGussetChordBranchesBuilder
    {
        #region upper brace data

        /// <summary>
        /// Returns bolted branch attached plate available tranversal bolting length
        /// </summary>
        /// <returns>Plate available tranversal bolting length</returns>
        /// <exception cref="ArgumentException">Brace section shape not allowed</exception>
        double? GetUpperBranchAttachedPlateAvailableTransaversalBoltingLength()
        {
            // return value
            double? value;

            // The shape decides how much of the connected leg is left for bolts across the brace.
            // A null result only means a hollow or flat-bar brace that is not bolted through its
            // attached connection; unknown shapes throw instead.
            switch (m_joint.UpperBranchSection.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                    value = UpperBranchVerticalData().InPlaneDepth - UpperBranchVerticalData().OutstandingLegThickness;
                    break;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    // Hollow sections have no bolting length of their own, so this reads the
                    // attached connection width, or null when the brace is not hollow-bolted.
                    value = m_joint.UpperBranchIsHollowBolted ? m_joint.UpperBranchHollowAttachedConnectionWidth : null;
                    break;
                case SectionShapes.L:
                case SectionShapes.LDouble:
                case SectionShapes.T:
                    // Angles, double angles and tees lose one and a half leg thicknesses, e.g. 6 −
                    // 1.5·0.5 = 5.25.
                    value = UpperBranchVerticalData().InPlaneDepth - 1.5 * UpperBranchVerticalData().OutstandingLegThickness;
                    break;
                case SectionShapes.ROUND_BAR:
                    value = UpperBranchVerticalData().InPlaneDepth;
                    break;
                case SectionShapes.FlatBar:
                    // A flat bar uses the tie-rod attached width only when it is tie-rod bolted;
                    // otherwise the result is null.
                    value = m_joint.UpperBranchIsTieRodBolted ? m_joint.UpperBranchTieRodAttachedConnectionWidth : null;
                    break;
                default:
                    throw new ArgumentException( "Brace section shape not allowed" );
            }

            return value;
        }

        /// <summary>
        /// Returns the upper branch's tab plate to brace weld strength
        /// </summary>
        /// <returns>Weld strength</returns>
        double GetUpperBranchTabPlateToBraceWeldStrength()
        {
            // The hollow-bolted flag is tested before the tie-rod flag, so if both are set the
            // hollow end weld's Fexx wins. When neither is set the result falls back to the brace
            // material's Fy rather than an electrode strength.
            return m_joint.UpperBranchIsHollowBolted ? m_joint.UpperBranchDirectlyBoltedEndWeld.Fexx :
                   m_joint.UpperBranchIsTieRodBolted ? m_joint.UpperBranchDirectlyBoltedTieRodWeld.Fexx :
                   m_joint.UpperBranchMaterial.Fy;
        }

        /// <summary>
        /// Returns the upper branch setback
        /// </summary>
        /// <returns>Setback</returns>
        double GetUpperBranchSetback()
        {
            // Directly bolted and hollow-bolted braces share the stored setback, and tie-rod
            // braces use their own. Any other arrangement yields 0 rather than an error.
            return ( m_joint.UpperBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.UpperBranchIsHollowBolted ) ? m_joint.UpperBranchSetBack :
                m_joint.UpperBranchIsTieRodBolted ? m_joint.UpperBranchDirectlyBoltedTieRodSetback : 0;
        }

        /// <summary>
        /// Returns the max rows for the upper branch
        /// </summary>
        /// <returns>Max rows</returns>
        int GetUpperBranchMaxRows()
        {
            // return value
            int nVertMax;

            // For a directly bolted brace the in-plane depth is the width that GetMaxRows fits
            // rows into, using the directly bolted bolt diameter, vertical edge distance and
            // vertical spacing.
            if ( m_joint.UpperBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C )
            {
                nVertMax = GetMaxRows( m_joint.UpperBranchSection.Shape, UpperBranchVerticalData().InPlaneDepth, UpperBranchVerticalData().OutstandingLegThickness, m_joint.UpperBranchDirectlyBoltedBolt.Diameter, m_joint.UpperBranchDirectlyBoltedLeV, m_joint.UpperBranchDirectlyBoltedSpaV );
            }
            else
            {
                if ( m_joint.UpperBranchIsHollowBolted )
                {
                    // For a hollow-bolted brace the attached connection width replaces the
                    // in-plane depth, but the leg thickness still comes from the brace's vertical
                    // data.
                    nVertMax = GetMaxRows( m_joint.UpperBranchSection.Shape, m_joint.UpperBranchHollowAttachedConnectionWidth, UpperBranchVerticalData().OutstandingLegThickness, m_joint.UpperBranchDirectlyBoltedBolt.Diameter, m_joint.UpperBranchDirectlyBoltedLeV, m_joint.UpperBranchDirectlyBoltedSpaV );
                }
                else
                {
                    // Any other arrangement, tie-rod bolted included, gets a fixed 2 rows without
                    // calling GetMaxRows.
                    nVertMax = 2;
                }
            }

            return nVertMax;
        }

        /// <summary>
        /// Returns the upper branch attached plate thickness
        /// </summary>
        /// <returns>Plate Thickness</returns>
        /// <exception cref="ArgumentException">Unknown tee connector type</exception>
        /// <exception cref="ArgumentException">Connection type should be slotted or tee</exception>
        /// <exception cref="ArgumentException">Brace section shape not allowed</exception>
        double GetUpperBranchAttachedPlateThickness()
        {
            // return value
            double thickness;

            // Precedence is the hollow end detail first, then the tie-rod plate, then the brace's
            // own connected thickness.
            if ( m_joint.UpperBranchIsHollowBolted )
            {
                switch ( m_joint.UpperBranchDirectlyBoltedEndConnectionType )
                {
                    // A plain tee end takes its thickness from the tee: tw of the rolled section
                    // for a section connector, or the stored tee plate thickness for a plate
                    // connector.
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.Tee:
                        switch ( m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType )
                        {
                            case SteelFrameConnectionElements.EndTeeConnectorType.Section:
                                thickness = m_joint.UpperBranchDirectlyBoltedEndTeeSection.tw;
                                break;
                            case SteelFrameConnectionElements.EndTeeConnectorType.Plate:
                                thickness = m_joint.UpperBranchDirectlyBoltedEndTeePlateThickness;
                                break;
                            default:
                                throw new ArgumentException( "Unknown tee connector type" );
                        }
                        break;
                    // Both tee-cap variants use the tee plate thickness whatever the connector
                    // type, unlike the plain Tee case above.
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.BasePlateWeldedAndTeeCap:
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.BoltedBasePlateAndTeeCap:
                        thickness = m_joint.UpperBranchDirectlyBoltedEndTeePlateThickness;
                        break;
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.BasePlateWelded:
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.BoltedBasePlate:
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.SlotIntoSteelMember:
                        thickness = m_joint.UpperBranchDirectlyBoltedEndPlateThickness;
                        break;
                    // A screwed end has no separate plate, so the hollow section's own connected
                    // thickness is used.
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.Screwed:
                        thickness = UpperBranchVerticalData().ConnectedThickness;
                        break;
                    default:
                        // Any hollow end type not listed throws, so new end types must be added
                        // here.
                        throw new ArgumentException( "Connection type should be slotted or tee" );
                }
            }
            else
            {
                if ( m_joint.UpperBranchIsTieRodBolted )
                {
                    thickness = m_joint.UpperBranchDirectlyBoltedTieRodPlateThickness;
                }
                else
                {
                    // Without a separate plate the brace itself is the connected element, and its
                    // shape decides how much of its thickness counts.
                    switch ( m_joint.UpperBranchSection.Shape )
                    {
                        case SectionShapes.I:
                        case SectionShapes.ROUND_BAR:
                        case SectionShapes.HSS_RECT:
                        case SectionShapes.HSS_CIRC:
                        case SectionShapes.L:
                        case SectionShapes.LDouble:
                            thickness = UpperBranchVerticalData().ConnectedThickness;
                            break;
                        case SectionShapes.C:
                        case SectionShapes.T:
                            // C and T sections count half their connected thickness, e.g. 0.6
                            // gives 0.3.
                            thickness = 0.5 * UpperBranchVerticalData().ConnectedThickness;
                            break;
                        default:
                            // A flat bar that is not tie-rod bolted ends here and throws. The
                            // transversal bolting length getter returns null for the same case
                            // instead.
                            throw new ArgumentException( "Brace section shape not allowed" );
                    }
                }
            }

            return thickness;
        }

        /// <summary>
        /// Return the upper branch tee cap plate thickness.
        /// </summary>
        /// <returns>Cap Plate Thickness</returns>
        /// <exception cref="ArgumentException">Unknown tee connector type</exception>
        double? GetUpperBranchTeeCapPlateThickness()
        {
            // A cap thickness exists only for a hollow-bolted brace whose end type carries a tee
            // (Tee or either tee-cap variant). A section connector reports flange tf and a plate
            // connector the flange plate thickness; every other case returns null.
            if ( m_joint.UpperBranchIsHollowBolted )
            {
                switch ( m_joint.UpperBranchDirectlyBoltedEndConnectionType )
                {
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.Tee:
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.BasePlateWeldedAndTeeCap:
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.BoltedBasePlateAndTeeCap:
                        switch ( m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType )
                        {
                            case SteelFrameConnectionElements.EndTeeConnectorType.Section:
                                return m_joint.UpperBranchDirectlyBoltedEndTeeSection.tf;
                            case SteelFrameConnectionElements.EndTeeConnectorType.Plate:
                                return m_joint.UpperBranchDirectlyBoltedEndTeeFlangePlateThickness;
                            default:
                                throw new ArgumentException( "Unknown tee connector type" );
                        }
                    default:
                        break;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the bolted end plate weld size of the upper branch
        /// </summary>
        /// <returns>Bolted end plate weld size</returns>
        int? GetUpperBranchBoltedEndPlateWeldD()
        {
            // Weld size follows the same precedence as the other getters: hollow end weld first,
            // then tie-rod weld, otherwise null.
            if ( m_joint.UpperBranchIsHollowBolted )
            {
                return m_joint.UpperBranchDirectlyBoltedEndWeldD;
            }
            else if ( m_joint.UpperBranchIsTieRodBolted )
            {
                return m_joint.UpperBranchDirectlyBoltedTieRodWeldD;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the bolted end Tee plate to cap weld size of the upper branch
        /// </summary>
        /// <returns>Bolted end Tee plate to cap weld size</returns>
        int? GetUpperBranchBoltedEndTeePlateToCapWeldD()
        {
            // The tee-to-cap weld uses the same gating as the cap thickness. Section connectors
            // report a fixed 3 instead of a stored size, and plate connectors use the stored
            // stem-to-flange weld size.
            if ( m_joint.UpperBranchIsHollowBolted )
            {
                switch ( m_joint.UpperBranchDirectlyBoltedEndConnectionType )
                {
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.Tee:
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.BasePlateWeldedAndTeeCap:
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.BoltedBasePlateAndTeeCap:
                        switch ( m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType )
                        {
                            case SteelFrameConnectionElements.EndTeeConnectorType.Section:
                                return 3;
                            case SteelFrameConnectionElements.EndTeeConnectorType.Plate:
                                return m_joint.UpperBranchDirectlyBoltedTeeStemFlangeWeldD;
                            default:
                                throw new ArgumentException( "Unknown tee connector type" );
                        }
                    default:
                        break;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the bolted end plate weld length of the upper branch
        /// </summary>
        /// <returns>Bolted end plate weld  length</returns>
        double? GetUpperBranchBoltedEndPlateWeldLength()
        {
            // A hollow-bolted brace returns the stored slotted weld length whatever its end
            // connection type. A tie-rod brace returns its own weld length, and any other brace
            // returns null.
            if ( m_joint.UpperBranchIsHollowBolted )
            {
                return m_joint.UpperBranchDirectlyBoltedEndPlateSlottedWeldLength;
            }
            else if ( m_joint.UpperBranchIsTieRodBolted )
            {
                return m_joint.UpperBranchDirectlyBoltedTieRodWeldLength;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the bottom flange thickness if the upper branch is an L shape.
        /// </summary>
        /// <returns>Thickness</returns>
        double? GetUpperBranchBottomFlangeThickness()
        {
            // Only a single angle reports this value; double angles and every other shape get
            // null.
            if ( m_joint.UpperBranchSection.Shape == SectionShapes.L )
            {
                return m_joint.UpperBranchSection.tfBot;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the bottom K dimension if the upper branch is an L shape.
        /// </summary>
        /// <returns>Bottom K dimension</returns>
        double? GetUpperBranchBottomK()
        {
            // As with the bottom flange thickness, only a single angle L returns kBot.
            if ( m_joint.UpperBranchSection.Shape == SectionShapes.L )
            {
                return m_joint.UpperBranchSection.kBot;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Builds the Whitmore dispersion inputs for the upper brace. The calculator is built from
        /// the fastened lengths on the outside and chord side, the upper gusset outline and the
        /// connection and Whitmore points. Calculate is then called with four vertex-index pairs,
        /// and its three outputs are packed into GussetDispersionWidthInfo.
        /// </summary>
        GussetDispersionWidthInfo CreateUpperBranchGussetDispersionLengths()
        {
            var workingLength = new SteelFrameConnectionElements.Calculators.WhitmoreSectionLengths(
                m_joint.UpperBranchFastenedLengthOutside,
                m_joint.UpperBranchFastenedLengthChordSide,
                m_joint.UpperGussetVertexes,
                m_joint.UpperBranchConnectionOutsidePoint,
                m_joint.UpperBranchConnectionChordSidePoint,
                m_joint.UpperBranchConnectionWhitmoreChordSidePoint,
                m_joint.UpperBranchConnectionWhitmoreOutsidePoint,
                m_joint.UpperBranchConnectionWhitmoreNextPoint,
                SteelFrameConnectionElements.BracePosition.UpperBrace,
                true,
                false );

            // The out values exist only after Calculate runs, and the index pairs passed here
            // depend on UpperGussetVertexes.Length, so the outline and the index helpers must
            // agree.
            workingLength.Calculate(
                GetUpperBranchColumnSideIndexes(),
                GetUpperBranchChordSideIndexes(),
                GetUpperBranchGussetColumnSideIndexes(),
                GetUpperBranchGussetChordSideIndexes(),
                out var columnSideWorkingLength,
                out var chordSideWorkingLength,
                out var effectiveNetWidth );

            return new GussetDispersionWidthInfo(
                columnSideWorkingLength,
                chordSideWorkingLength,
                effectiveNetWidth );
        }

        /// <summary>
        /// Delegates to the shared upper-portion helper, so the chord-side edge for this brace
        /// follows whatever that helper selects.
        /// </summary>
        int[] GetUpperBranchChordSideIndexes()
        {
            return GetUpperPortionBranchesChordSideIndexes();
        }

        /// <summary>
        /// Picks the pair of vertex indexes for the column-side edge by gusset vertex count: 6
        /// gives {4, 5}, 5 gives {3, 4} and any other count gives {2, 3}.
        /// </summary>
        int[] GetUpperBranchColumnSideIndexes()
        {
            if ( m_joint.UpperGussetVertexes.Length == 6 )
                return new int[] { 4, 5 };
            else if ( m_joint.UpperGussetVertexes.Length == 5 )
                return new int[] { 3, 4 };
            else
                return new int[] { 2, 3 };
        }

        /// <summary>
        /// The gusset's chord-side edge is always taken as vertexes 0 and 1, whatever the vertex
        /// count.
        /// </summary>
        int[] GetUpperBranchGussetChordSideIndexes()
        {
            return new int[] { 0, 1 };
        }

        /// <summary>
        /// Six- and five-vertex gussets both give {3, 4} here, so for six vertexes this pair
        /// differs from the branch column-side pair {4, 5}. Any other count gives {2, 3}.
        /// </summary>
        int[] GetUpperBranchGussetColumnSideIndexes()
        {
            if ( m_joint.UpperGussetVertexes.Length == 6 )
                return new int[] { 3, 4 };
            else if ( m_joint.UpperGussetVertexes.Length == 5 )
                return new int[] { 3, 4 };
            else
                return new int[] { 2, 3 };
        }

        /// <summary>
        /// Return the total transversal width of the end tee cap plate on the upper branch.
        /// </summary>
        /// <returns>Plate width</returns>
        double? GetUpperBranchEndTeeConnectorCapPlateTransversalWidth()
        {
            // The width adds two end weld sizes and the brace weld clearance to the brace's
            // out-of-plane width, e.g. 6 + 2·0.25 + 0.125 = 6.625. Non-hollow braces return null.
            if ( m_joint.UpperBranchIsHollowBolted )
            {
                return UpperBranchVerticalData().OutOfPlaneWidth + 2 * m_joint.UpperBranchDirectlyBoltedEndWeldSize + m_joint.UpperBranchDirectlyBoltedEndPlateBraceWeldClearance;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Subtracts from the chord-side point's x the distance along the brace from the chord face
        /// to the gusset working point. That distance is the vertical gap divided by SinDeg of the
        /// slope, e.g. x 20, chord depth 10, working point Y 2 and SinDeg 0.5 give 20 − 3/0.5 = 14.
        /// A slope whose SinDeg is 0 would divide a double by zero and give an infinite or NaN
        /// result.
        /// </summary>
        double GetUpperBranchGussetUnbracedLength()
        {
            return m_joint.UpperBranchConnectionChordSidePoint.x - 
                ( Chord().InPlaneDepth/ 2 - m_joint.UpperGussetWorkingPointY ) / m_joint.UpperBranchSimpleSlopeAngle.SinDeg();
        }
        #endregion

        #region Upper Left Brace data

        /// <summary>
        /// Returns the upper left branch attached plate depth.
        /// </summary>
        /// <returns>Depth</returns>
        /// <exception cref="ArgumentException">Brace section shape not allowed</exception>
        double GetUpperLeftBranchAttachedPlateDepth()
        {
            double value;

            // Open shapes use their full in-plane depth. Hollow and flat-bar braces use the
            // attached connection width only when bolted that way and otherwise fall back to the
            // in-plane depth, so this getter never returns null.
            switch ( m_joint.UpperLeftBranchSection.Shape )
            {
                case SectionShapes.I:
                case SectionShapes.L:
                case SectionShapes.ROUND_BAR:
                case SectionShapes.C:
                case SectionShapes.LDouble:
                case SectionShapes.T:
                    value = UpperLeftBranchVerticalData().InPlaneDepth;
                    break;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    value = m_joint.UpperLeftBranchIsHollowBolted ? m_joint.UpperLeftBranchHollowAttachedConnectionWidth : UpperLeftBranchVerticalData().InPlaneDepth;
                    break;
                case SectionShapes.FlatBar:
                    value = m_joint.UpperLeftBranchIsTieRodBolted ? m_joint.UpperLeftBranchTieRodAttachedConnectionWidth : UpperLeftBranchVerticalData().InPlaneDepth;
                    break;
                default:
                    // Any shape not listed throws.
                    throw new ArgumentException( "Brace section shape not allowed" );
            }

            return value;
        }

        /// <summary>
        /// Returns the upper left branch tab plate material.
        /// </summary>
        /// <returns>Material</returns>
        Material GetUpperLeftBranchTabPlateMaterial()
        {
            // Precedence is hollow end plate material, then tie-rod plate material, then the
            // brace's own material.
            return m_joint.UpperLeftBranchIsHollowBolted ? m_joint.UpperLeftBranchDirectlyBoltedEndPlateMaterial :
                   m_joint.UpperLeftBranchIsTieRodBolted ? m_joint.UpperLeftBranchDirectlyBoltedTieRodPlateMaterial :
                   m_joint.UpperLeftBranchMaterial;
        }

        /// <summary>
        /// Returns the upper left branch hollow end connection type.
        /// </summary>
        /// <returns>Connection Type</returns>
        SteelFrameConnectionElements.HollowSectionEndConnectionType? GetUpperLeftBranchHollowEndConnectionType()
        {
            // Null marks a brace with no hollow end detail, so callers can tell that apart from
            // any real connection type.
            return m_joint.UpperLeftBranchIsHollowBolted ? m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType : null;
        }

        /// <summary>
        /// Returns the upper left branch bolted plate tee connector type.
        /// </summary>
        /// <returns>Tee connector type</returns>
        SteelFrameConnectionElements.EndTeeConnectorType? GetUpperLeftBranchBoltedPlateTeeConnectorType()
        {
            // A non-hollow brace gets null. Tee-bearing end types return the configured connector
            // type, and every other hollow end type reports Plate.
            if ( !m_joint.UpperLeftBranchIsHollowBolted )
                return null;

            switch ( m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType )
            {
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.Tee:
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.BasePlateWeldedAndTeeCap:
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.BoltedBasePlateAndTeeCap:
                    return m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType;
                default:
                    return SteelFrameConnectionElements.EndTeeConnectorType.Plate;
            }
        }

        /// <summary>
        /// Returns the upper left branch tee connector section depth.
        /// </summary>
        /// <returns>Depth</returns>
        double? GetUpperLeftBanchEndTeeConnectorSectionDepth()
        {
            // Only a hollow-bolted plain Tee end with a section connector yields a depth. Tee-cap
            // variants return null here even with a section connector, unlike the tee connector
            // type getter above.
            return ( m_joint.UpperLeftBranchIsHollowBolted && m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType == SteelFrameConnectionElements.HollowSectionEndConnectionType.Tee && m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType == SteelFrameConnectionElements.EndTeeConnectorType.Section ) ?
                    m_joint.UpperLeftBranchDirectlyBoltedEndTeeSection.d : null;
        }

        /// <summary>
        /// Returns the upper left branch tee connector section stem thickness.
        /// </summary>
        /// <returns>Thickness</returns>
        double? GetUpperLeftBanchEndTeeConnectorSectionStemThickness()
        {
            // Same three-part condition as the section depth; the four section getters must be
            // kept in step.
            return ( m_joint.UpperLeftBranchIsHollowBolted && m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType == SteelFrameConnectionElements.HollowSectionEndConnectionType.Tee && m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType == SteelFrameConnectionElements.EndTeeConnectorType.Section ) ?
                   m_joint.UpperLeftBranchDirectlyBoltedEndTeeSection.tw : null;
        }

        /// <summary>
        /// Returns the upper left branch tee connector section out of plane dimension.
        /// </summary>
        /// <returns>Bf</returns>
        double? GetUpperLeftBanchEndTeeConnectorSectionBf()
        {
            // Same gating as the other tee section getters, returning the section's bf.
            return ( m_joint.UpperLeftBranchIsHollowBolted && m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType == SteelFrameConnectionElements.HollowSectionEndConnectionType.Tee && m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType == SteelFrameConnectionElements.EndTeeConnectorType.Section ) ?
                   m_joint.UpperLeftBranchDirectlyBoltedEndTeeSection.bf : null;
        }

        /// <summary>
        /// Returns the upper left branch tee connector section out K dimension.
        /// </summary>
        /// <returns>Section K</returns>
        double? GetUpperLeftBanchEndTeeConnectorSectionK()
        {
            // Same gating again, returning the section's k.
            return ( m_joint.UpperLeftBranchIsHollowBolted && m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType == SteelFrameConnectionElements.HollowSectionEndConnectionType.Tee && m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType == SteelFrameConnectionElements.EndTeeConnectorType.Section ) ?
                   m_joint.UpperLeftBranchDirectlyBoltedEndTeeSection.k : null;
        }

        /// <summary>
        /// Returns the upper left hollow section thickness.
        /// </summary>
        /// <returns>Section thickness</returns>
        double? GetUpperLeftBranchHollowSectionThickness()
        {
            // The hollow section wall is the brace's connected thickness, reported only for
            // hollow-bolted braces.
            return m_joint.UpperLeftBranchIsHollowBolted ? UpperLeftBranchVerticalData().ConnectedThickness : null;
        }

        /// <summary>
        /// Returns the upper left hollow section material Fy.
        /// </summary>
        /// <returns>Fy</returns>
        double? GetUpperLeftBranchHollowSectionMaterialFy()
        {
            // Fy is taken from the brace's own material, not from the end plate material, and only
            // for hollow-bolted braces.
            return m_joint.UpperLeftBranchIsHollowBolted ? m_joint.UpperLeftBranchMaterial.Fy : null;
        }

        /// <summary>
        /// Returns the brace area used for the upper-left brace. The result depends on shape and,
        /// for single angles, on rotation.
        /// </summary>
        double GetUpperLeftBranchSectionArea()
        {
            // return value
            double area;

            if ( m_joint.UpperLeftBranchSection.Shape == SectionShapes.L )
            {
                // Only rotations 0 and 180 keep the tabulated area for a single angle.
                if ( m_joint.UpperLeftBranchRotation == SteelFrameConnectionElements.BraceRotationAngle.Angle0
                     || m_joint.UpperLeftBranchRotation == SteelFrameConnectionElements.BraceRotationAngle.Angle180 )
                {
                    area = m_joint.UpperLeftBranchSection.Area;
                }
                else
                {
                    // For angle braces rotated away from 0° and 180°, the tabulated Area is replaced
                    // by (2·b − T)·T, so only the b and T section values feed the result. Example:
                    // b = 8, T = 0.5 gives (16 − 0.5) · 0.5 = 7.75.
                    area = ( 2 * m_joint.UpperLeftBranchSection.b - m_joint.UpperLeftBranchSection.T ) * m_joint.UpperLeftBranchSection.T;
                }
            }
            else if ( m_joint.UpperLeftBranchSection.Shape == SectionShapes.I )
            {
                // W braces take their area from the shared helper rather than the tabulated
                // Area.
                area = GetBraceDirectlyISectionArea( m_joint.UpperLeftBranchSection );
            }
            else
            {
                // Every other shape, including double angles, tees, channels and hollow sections,
                // uses the tabulated Area unchanged.
                area = m_joint.UpperLeftBranchSection.Area;
            }

            return area;
        }

        /// <summary>
        /// Returns bolted branch attached plate available tranversal bolting length
        /// </summary>
        /// <returns>Plate available tranversal bolting length</returns>
        /// <exception cref="ArgumentException">Brace section shape not allowed</exception>
        double? GetUpperLeftBranchAttachedPlateAvailableTransaversalBoltingLength()
        {
            // return value
            double? value;

            // Uses the same shape rules as the upper brace's version, read from the upper-left
            // members. A null result again means only a hollow or flat-bar brace not bolted
            // through its attached connection.
            switch ( m_joint.UpperLeftBranchSection.Shape )
            {
                case SectionShapes.I:
                case SectionShapes.C:
                    // E.g. a channel with in-plane depth 8 and leg thickness 0.4 gives 7.6.
                    value = UpperLeftBranchVerticalData().InPlaneDepth - UpperLeftBranchVerticalData().OutstandingLegThickness;
                    break;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    value = m_joint.UpperLeftBranchIsHollowBolted ? m_joint.UpperLeftBranchHollowAttachedConnectionWidth : null;
                    break;
                case SectionShapes.L:
                case SectionShapes.LDouble:
                case SectionShapes.T:
                    // E.g. a tee with depth 8 and leg thickness 0.4 gives 8 − 0.6 = 7.4.
                    value = UpperLeftBranchVerticalData().InPlaneDepth - 1.5 * UpperLeftBranchVerticalData().OutstandingLegThickness;
                    break;
                case SectionShapes.ROUND_BAR:
                    value = UpperLeftBranchVerticalData().InPlaneDepth;
                    break;
                case SectionShapes.FlatBar:
                    value = m_joint.UpperLeftBranchIsTieRodBolted ? m_joint.UpperLeftBranchTieRodAttachedConnectionWidth : null;
                    break;
                default:
                    // Unknown shapes throw rather than return null.
                    throw new ArgumentException( "Brace section shape not allowed" );
            }

            return value;
        }

        /// <summary>
        /// Returns the upper left branch's tab plate to brace weld strength
        /// </summary>
        /// <returns>Weld strength</returns>
        double GetUpperLeftBranchTabPlateToBraceWeldStrength()
        {
            // Hollow-bolted is tested first, then tie-rod, with brace material Fy as the fallback
            // when neither applies.
            return m_joint.UpperLeftBranchIsHollowBolted ? m_joint.UpperLeftBranchDirectlyBoltedEndWeld.Fexx :
                   m_joint.UpperLeftBranchIsTieRodBolted ? m_joint.UpperLeftBranchDirectlyBoltedTieRodWeld.Fexx :
                   m_joint.UpperLeftBranchMaterial.Fy;
        }

        /// <summary>
        /// Returns the upper left branch setback
        /// </summary>
        /// <returns>Setback</returns>
        double GetUpperLeftBranchSetback()
        {
            // A setback applies only to directly bolted, hollow-bolted or tie-rod braces; anything
            // else gets 0.
            return ( m_joint.UpperLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.UpperLeftBranchIsHollowBolted ) ? m_joint.UpperLeftBranchSetBack :
                m_joint.UpperLeftBranchIsTieRodBolted ? m_joint.UpperLeftBranchDirectlyBoltedTieRodSetback : 0;
        }

        /// <summary>
        /// Returns the max rows for the upper left branch
        /// </summary>
        /// <returns>Max rows</returns>
        int GetUpperLeftBranchMaxRows()
        {
            // return value
            int nVertMax;

            // A directly bolted brace fits rows into its in-plane depth.
            if ( m_joint.UpperLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C )
            {
                nVertMax = GetMaxRows( m_joint.UpperLeftBranchSection.Shape, UpperLeftBranchVerticalData().InPlaneDepth, UpperLeftBranchVerticalData().OutstandingLegThickness, m_joint.UpperLeftBranchDirectlyBoltedBolt.Diameter, m_joint.UpperLeftBranchDirectlyBoltedLeV, m_joint.UpperLeftBranchDirectlyBoltedSpaV );
            }
            else
            {
                if ( m_joint.UpperLeftBranchIsHollowBolted )
                {
                    // A hollow-bolted brace fits rows into the attached connection width, with the
                    // same bolt, edge distance and spacing inputs.
                    nVertMax = GetMaxRows( m_joint.UpperLeftBranchSection.Shape, m_joint.UpperLeftBranchHollowAttachedConnectionWidth, UpperLeftBranchVerticalData().OutstandingLegThickness, m_joint.UpperLeftBranchDirectlyBoltedBolt.Diameter, m_joint.UpperLeftBranchDirectlyBoltedLeV, m_joint.UpperLeftBranchDirectlyBoltedSpaV );
                }
                else
                {
                    // Tie-rod and other braces are fixed at 2 rows.
                    nVertMax = 2;
                }
            }

            return nVertMax;
        }

        /// <summary>
        /// Returns the upper left branch attached plate thickness
        /// </summary>
        /// <returns>Plate Thickness</returns>
        /// <exception cref="ArgumentException">Unknown tee connector type</exception>
        /// <exception cref="ArgumentException">Connection type should be slotted or tee</exception>
        /// <exception cref="ArgumentException">Brace section shape not allowed</exception>
        double GetUpperLeftBranchAttachedPlateThickness()
        {
            // return value
            double thickness;

            // Precedence is hollow end detail first, then the tie-rod plate, then the brace's own
            // thickness.
            if ( m_joint.UpperLeftBranchIsHollowBolted )
            {
                switch ( m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType )
                {
                    // A plain tee uses tw for a section connector or the stored tee plate
                    // thickness for a plate connector; other connector types throw.
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.Tee:
                        switch ( m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType )
                        {
                            case SteelFrameConnectionElements.EndTeeConnectorType.Section:
                                thickness = m_joint.UpperLeftBranchDirectlyBoltedEndTeeSection.tw;
                                break;
                            case SteelFrameConnectionElements.EndTeeConnectorType.Plate:
                                thickness = m_joint.UpperLeftBranchDirectlyBoltedEndTeePlateThickness;
                                break;
                            default:
                                throw new ArgumentException( "Unknown tee connector type" );
                        }
                        break;
                    // Tee-cap variants always use the stored tee plate thickness.
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.BasePlateWeldedAndTeeCap:
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.BoltedBasePlateAndTeeCap:
                        thickness = m_joint.UpperLeftBranchDirectlyBoltedEndTeePlateThickness;
                        break;
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.BasePlateWelded:
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.BoltedBasePlate:
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.SlotIntoSteelMember:
                        thickness = m_joint.UpperLeftBranchDirectlyBoltedEndPlateThickness;
                        break;
                    // A screwed end reuses the hollow wall thickness.
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.Screwed:
                        thickness = UpperLeftBranchVerticalData().ConnectedThickness;
                        break;
                    default:
                        // Unlisted hollow end types throw.
                        throw new ArgumentException( "Connection type should be slotted or tee" );
                }
            }
            else
            {
                if ( m_joint.UpperLeftBranchIsTieRodBolted )
                {
                    thickness = m_joint.UpperLeftBranchDirectlyBoltedTieRodPlateThickness;
                }
                else
                {
                    // With no separate plate, the brace shape decides how much of its thickness
                    // counts.
                    switch ( m_joint.UpperLeftBranchSection.Shape )
                    {
                        case SectionShapes.I:
                        case SectionShapes.ROUND_BAR:
                        case SectionShapes.HSS_RECT:
                        case SectionShapes.HSS_CIRC:
                        case SectionShapes.L:
                        case SectionShapes.LDouble:
                            thickness = UpperLeftBranchVerticalData().ConnectedThickness;
                            break;
                        case SectionShapes.C:
                        case SectionShapes.T:
                            // C and T sections count half their connected thickness, e.g. 0.8
                            // gives 0.4.
                            thickness = 0.5 * UpperLeftBranchVerticalData().ConnectedThickness;
                            break;
                        default:
                            // A flat bar that is not tie-rod bolted throws here.
                            throw new ArgumentException( "Brace section shape not allowed" );
                    }
                }
            }

            return thickness;
        }

        /// <summary>
        /// Return the upper left branch tee cap plate thickness.
        /// </summary>
        /// <returns>Cap Plate Thickness</returns>
        /// <exception cref="ArgumentException">Unknown tee connector type</exception>
        double? GetUpperLeftBranchTeeCapPlateThickness()
        {
            // A cap thickness is returned only for a hollow-bolted brace with a tee-bearing end
            // type; all other cases return null.
            if ( m_joint.UpperLeftBranchIsHollowBolted )
            {
                switch ( m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType )
                {
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.Tee:
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.BasePlateWeldedAndTeeCap:
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.BoltedBasePlateAndTeeCap:
                        switch ( m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType )
                        {
                            case SteelFrameConnectionElements.EndTeeConnectorType.Section:
                                return m_joint.UpperLeftBranchDirectlyBoltedEndTeeSection.tf;
                            case SteelFrameConnectionElements.EndTeeConnectorType.Plate:
                                return m_joint.UpperLeftBranchDirectlyBoltedEndTeeFlangePlateThickness;
                            default:
                                // A connector type other than Section or Plate throws.
                                throw new ArgumentException( "Unknown tee connector type" );
                        }
                    default:
                        break;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the upper left branch bolted end plate weld size
        /// </summary>
        /// <returns>Weld size</returns>
        int? GetUpperLeftBranchBoltedEndPlateWeldD()
        {
            // Hollow end weld first, then tie-rod weld, otherwise null.
            if ( m_joint.UpperLeftBranchIsHollowBolted )
            {
                return m_joint.UpperLeftBranchDirectlyBoltedEndWeldD;
            }
            else if ( m_joint.UpperLeftBranchIsTieRodBolted )
            {
                return m_joint.UpperLeftBranchDirectlyBoltedTieRodWeldD;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the upper left branch bolted end Tee plate to cap weld size
        /// </summary>
        /// <returns>Weld size</returns>
        int? GetUpperLeftBranchBoltedEndTeePlateToCapWeldD()
        {
            // Gated like the cap thickness, with a section connector reporting a fixed 3 and a
            // plate connector the stored stem-to-flange weld size.
            if ( m_joint.UpperLeftBranchIsHollowBolted )
            {
                switch ( m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType )
                {
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.Tee:
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.BasePlateWeldedAndTeeCap:
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.BoltedBasePlateAndTeeCap:
                        switch ( m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType )
                        {
                            case SteelFrameConnectionElements.EndTeeConnectorType.Section:
                                return 3;
                            case SteelFrameConnectionElements.EndTeeConnectorType.Plate:
                                return m_joint.UpperLeftBranchDirectlyBoltedTeeStemFlangeWeldD;
                            default:
                                throw new ArgumentException( "Unknown tee connector type" );
                        }
                    default:
                        break;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the upper left branch bolted end plate weld length
        /// </summary>
        /// <returns>Weld length</returns>
        double? GetUpperLeftBranchBoltedEndPlateWeldLength()
        {
            // A hollow-bolted brace returns the slotted weld length whatever its end type, a
            // tie-rod brace its own weld length, and any other brace null.
            if ( m_joint.UpperLeftBranchIsHollowBolted )
            {
                return m_joint.UpperLeftBranchDirectlyBoltedEndPlateSlottedWeldLength;
            }
            else if ( m_joint.UpperLeftBranchIsTieRodBolted )
            {
                return m_joint.UpperLeftBranchDirectlyBoltedTieRodWeldLength;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the upper left branch bottom flange thickness if the upper branch is an L shape.
        /// </summary>
        /// <returns>Thickness</returns>
        double? GetUpperLeftBranchBottomFlangeThickness()
        {
            // Only a single angle L reports tfBot; every other shape gets null.
            if ( m_joint.UpperLeftBranchSection.Shape == SectionShapes.L )
            {
                return m_joint.UpperLeftBranchSection.tfBot;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the upper left branch bottom K if the upper branch is an L shape.
        /// </summary>
        /// <returns>Bottom K dimension</returns>
        double? GetUpperLeftBranchBottomK()
        {
            // Only a single angle L reports kBot; every other shape gets null.
            if ( m_joint.UpperLeftBranchSection.Shape == SectionShapes.L )
            {
                return m_joint.UpperLeftBranchSection.kBot;
            }
            else
            {
                return null;
            }
        }
        #endregion
    }
}
