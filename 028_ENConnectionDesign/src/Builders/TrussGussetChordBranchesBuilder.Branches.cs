/*
 * Turns the joint's per-branch settings into the numbers and options the gusset designers take.
 * Most getters check the branch's hollow-bolted flag first, then its tie-rod-bolted flag, then
 * fall back to the bare section, so a branch with both flags set is treated as hollow bolted.
 * Geometry comes from each branch's VerticalData helper and m_joint. Values that do not apply come
 * back as null, and shapes or connection types outside the handled cases throw ArgumentException.
 * The dispersion methods choose vertex-index pairs by the gusset's vertex count and pass them,
 * with the branch's points, to WhitmoreSectionLengths.
 */
using System;
using MathExtensions;
using ConnectionDesignFramework.Database;
using ENConnectionDesign.EN1993_05.Design.BracingConnections;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Calculators;

namespace ENConnectionDesign.Builders
{
    /// <summary>
    /// The branch data the designers take, for the upper right, upper, upper left, lower left and
    /// lower branches: the same rules as the lower right branch's, each branch reading its own
    /// joint values, with its own gusset (upper or lower) and vertex indexes.
    /// </summary>
    internal partial class TrussGussetChordBranchesBuilder
    {
        #region UpperRight branch

        /// <summary>
        /// Only rectangular hollow shapes switch to HollowAttachedConnectionWidth, and only when
        /// hollow bolted. Only HSS_CIRC switches to the tie-rod width, and only when tie-rod
        /// bolted. Every other handled case uses the in-plane depth from
        /// UpperRightBranchVerticalData, and an unlisted shape throws.
        /// </summary>
        private double GetUpperRightBranchAttachedPlateDepth()
        {
            switch (m_joint.UpperRightBranchSection.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.L:
                case SectionShapes.T:
                case SectionShapes.L_L:
                case SectionShapes._2C:
                    
                    return UpperRightBranchVerticalData().InPlaneDepth;
                
                case SectionShapes.SHS:
                case SectionShapes.HSS_RECT:
                    
                    if (m_joint.UpperRightBranchIsHollowBolted)
                    {
                        return m_joint.UpperRightBranchHollowAttachedConnectionWidth;
                    }
                    
                    return UpperRightBranchVerticalData().InPlaneDepth;
                
                case SectionShapes.HSS_CIRC:
                    
                    if (m_joint.UpperRightBranchIsTieRodBolted)
                    {
                        return m_joint.UpperRightBranchTieRodAttachedConnectionWidth;
                    }

                    return UpperRightBranchVerticalData().InPlaneDepth;
                
                default:

                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Hollow bolting is checked before tie-rod bolting, so with both flags set the end plate
        /// material wins. A branch bolted neither way keeps its own material.
        /// </summary>
        private Material GetUpperRightBranchTabPlateMaterial()
        {
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                return m_joint.UpperRightBranchDirectlyBoltedEndPlateMaterial;
            }
            
            if (m_joint.UpperRightBranchIsTieRodBolted)
            {
                return m_joint.UpperRightBranchDirectlyBoltedTieRodPlateMaterial;
            }

            return m_joint.UpperRightBranchMaterial;
        }

        /// <summary>
        /// Null marks a branch that is not hollow bolted, so callers can tell "no end connection"
        /// apart from every enum value, including Direct.
        /// </summary>
        private HollowSectionEndConnectionType? GetUpperRightBranchHollowEndConnectionType()
        {
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                return m_joint.UpperRightBranchDirectlyBoltedEndConnectionType;
            }

            return null;
        }
        
        /// <summary>
        /// Only the three tee end types report a connector type. The end-plate types and Direct
        /// give null even for a hollow-bolted branch, and the connector property is not read for
        /// them.
        /// </summary>
        private EndTeeConnectorType? GetUpperRightBranchBoltedPlateTeeConnectorType()
        {
            if (m_joint.UpperRightBranchIsHollowBolted == false)
            {
                return null;
            }

            switch (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.SlottedEndTee:
                case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndTee:
                case HollowSectionEndConnectionType.ScllopedSlidingEndTee:
                    return m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType; 
                default:
                    return null;
            }
        }

        /// <summary>
        /// The tee section's d is passed on only for SlottedEndTee built as BuiltUpTee. The
        /// cover-plate and sliding tee types and the BoltedPlates connector give null, and the Bf
        /// and K getters below use the same gate.
        /// </summary>
        private double? GetUpperRightBanchEndTeeConnectorSectionDepth()
        {
            if (m_joint.UpperRightBranchIsHollowBolted == false)
            {
                return null;
            }

            if (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.SlottedEndTee && m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.BuiltUpTee)
            {
                return m_joint.UpperRightBranchDirectlyBoltedEndTeeSection.d;
            }

            return null;
        }

        private double? GetUpperRightBanchEndTeeConnectorSectionBf()
        {
            if (m_joint.UpperRightBranchIsHollowBolted == false)
            {
                return null;
            }

            if (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.SlottedEndTee && m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.BuiltUpTee)
            {
                return m_joint.UpperRightBranchDirectlyBoltedEndTeeSection.bf;
            }
            
            return null;
        }

        private double? GetUpperRightBanchEndTeeConnectorSectionK()
        {
            if (m_joint.UpperRightBranchIsHollowBolted == false)
            {
                return null;
            }
            
            if (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.SlottedEndTee && m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.BuiltUpTee)
            {
                return m_joint.UpperRightBranchDirectlyBoltedEndTeeSection.k;
            }

            return null;
        }
        
        /// <summary>
        /// A hollow-bolted branch gets its connected thickness from its vertical data. Any other
        /// branch gets null, not zero.
        /// </summary>
        private double? GetUpperRightBranchHollowSectionThickness()
        {
            if (m_joint.UpperRightBranchIsHollowBolted == false)
            {
                return null;
            }

            return UpperRightBranchVerticalData().ConnectedThickness;
        }

        /// <summary>
        /// The Fy comes from the brace's own material, not from the tab plate material chosen
        /// above, even when an end plate is fitted.
        /// </summary>
        private double? GetUpperRightBranchHollowSectionMaterialFy()
        {
            if (m_joint.UpperRightBranchIsHollowBolted == false)
            {
                return null;
            }

            return m_joint.UpperRightBranchMaterial.Fy;
        }

        /// <summary>
        /// A C section in either mirror-left rotation uses its tabulated Area. In any other
        /// rotation the area is (2·b − T)·T; for example, b = 100 and T = 10 give (200 − 10)·10 =
        /// 1900. Every other shape uses Area whatever its rotation.
        /// </summary>
        private double GetUpperRightBranchSectionArea()
        {
            if (m_joint.UpperRightBranchSection.Shape == SectionShapes.C)
            {
                if (m_joint.UpperRightBranchRotation == BraceRotationAngle.MirrorDownMirrorLeft || m_joint.UpperRightBranchRotation == BraceRotationAngle.MirrorUpMirrorLeft)
                {
                    return m_joint.UpperRightBranchSection.Area;
                }
                
                return (2 * m_joint.UpperRightBranchSection.b - m_joint.UpperRightBranchSection.T) * m_joint.UpperRightBranchSection.T;

            }
            else
            {
                return m_joint.UpperRightBranchSection.Area;
            }
        }

        /// <summary>
        /// With InPlaneDepth 200 and OutstandingLegThickness 10, I, T and L_L give 200 − 1.5·10 =
        /// 185, C and _2C give 200 − 10 = 190, and L gives the full 200. Hollow shapes give a
        /// length only when bolted through their attached connection and null otherwise.
        /// </summary>
        private double? GetUpperRightBranchAttachedPlateAvailableTransaversalBoltingLength()
        {
            switch (m_joint.UpperRightBranchSection.Shape)
            {
                case SectionShapes.C:
                case SectionShapes._2C:
                    return UpperRightBranchVerticalData().InPlaneDepth - UpperRightBranchVerticalData().OutstandingLegThickness;
                
                case SectionShapes.SHS:
                case SectionShapes.HSS_RECT:
                    
                    if (m_joint.UpperRightBranchIsHollowBolted)
                    {
                        return m_joint.UpperRightBranchHollowAttachedConnectionWidth;
                    }

                    return null;
                case SectionShapes.I:
                case SectionShapes.T:
                case SectionShapes.L_L:
                    return UpperRightBranchVerticalData().InPlaneDepth - 1.5 * UpperRightBranchVerticalData().OutstandingLegThickness;
                
                case SectionShapes.L:
                    return UpperRightBranchVerticalData().InPlaneDepth;
                
                case SectionShapes.HSS_CIRC:
                    
                    if (m_joint.UpperRightBranchIsTieRodBolted)
                    {
                        return m_joint.UpperRightBranchTieRodAttachedConnectionWidth;
                    }

                    return null;
                
                default:

                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// A hollow-bolted or tie-rod-bolted branch returns the Fexx of its own weld. Any other
        /// branch returns the brace material's Fy in its place.
        /// </summary>
        private double GetUpperRightBranchTabPlateToBraceWeldStrength()
        {
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                return m_joint.UpperRightBranchDirectlyBoltedEndWeld.Fexx;
            }
            
            if (m_joint.UpperRightBranchIsTieRodBolted)
            {
                return m_joint.UpperRightBranchDirectlyBoltedTieRodWeld.Fexx;
            }
            
            return m_joint.UpperRightBranchMaterial.Fy;
        }

        /// <summary>
        /// Directly bolted shapes and hollow-bolted branches share SetBack, tie-rod bolting has its
        /// own setback, and a branch with none of these flags gets 0.
        /// </summary>
        private double GetUpperRightBranchSetback()
        {
            if (m_joint.UpperRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.UpperRightBranchIsHollowBolted)
            {
                return m_joint.UpperRightBranchSetBack;
            }
            else if (m_joint.UpperRightBranchIsTieRodBolted)
            {
                return m_joint.UpperRightBranchDirectlyBoltedTieRodSetback;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Directly bolted shapes count rows over the in-plane depth, and hollow-bolted ones over
        /// the attached connection width. Both use the branch's bolt diameter, LeV and SpaV. Any
        /// other branch is given 2 rows without calling GetMaxRows.
        /// </summary>
        private int GetUpperRightBranchMaxRows()
        {
            if (m_joint.UpperRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
            {
                return GetMaxRows(m_joint.UpperRightBranchSection.Shape, UpperRightBranchVerticalData().InPlaneDepth, UpperRightBranchVerticalData().OutstandingLegThickness, m_joint.UpperRightBranchDirectlyBoltedBolt.Diameter, m_joint.UpperRightBranchDirectlyBoltedLeV, m_joint.UpperRightBranchDirectlyBoltedSpaV);
            }
            
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                return GetMaxRows(m_joint.UpperRightBranchSection.Shape, m_joint.UpperRightBranchHollowAttachedConnectionWidth, UpperRightBranchVerticalData().OutstandingLegThickness, m_joint.UpperRightBranchDirectlyBoltedBolt.Diameter, m_joint.UpperRightBranchDirectlyBoltedLeV, m_joint.UpperRightBranchDirectlyBoltedSpaV);
            }

            return 2;
        }

        /// <summary>
        /// The order of checks is the hollow end connection type, then the tie-rod plate, then the
        /// section shape. Inside SlottedEndTee, BuiltUpTee gives the tee section's tw and
        /// BoltedPlates the tee plate thickness. The other two tee types always take the tee plate
        /// thickness, and Direct takes the brace's connected thickness.
        /// </summary>
        private double GetUpperRightBranchAttachedPlateThickness()
        {
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                var type = m_joint.UpperRightBranchDirectlyBoltedEndConnectionType;
                
                switch (type)
                {
                    case HollowSectionEndConnectionType.SlottedEndTee:

                        var connectorType = m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType;

                        switch (connectorType)
                        {
                            case EndTeeConnectorType.BuiltUpTee:
                                return m_joint.UpperRightBranchDirectlyBoltedEndTeeSection.tw;
                            
                            case EndTeeConnectorType.BoltedPlates:
                                return m_joint.UpperRightBranchDirectlyBoltedEndTeePlateThickness;
                            
                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndTee:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndTee:
                        return m_joint.UpperRightBranchDirectlyBoltedEndTeePlateThickness;
                 
                    case HollowSectionEndConnectionType.SlottedEndPlate:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndPlate:
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndPlate:
                        return m_joint.UpperRightBranchDirectlyBoltedEndPlateThickness;
                    
                    case HollowSectionEndConnectionType.Direct:
                        return UpperRightBranchVerticalData().ConnectedThickness; 
                    
                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");
                }
            }
            
            if (m_joint.UpperRightBranchIsTieRodBolted)
            {
                return m_joint.UpperRightBranchDirectlyBoltedTieRodPlateThickness;
            }

            switch (m_joint.UpperRightBranchSection.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.SHS:
                case SectionShapes.HSS_RECT:
                case SectionShapes.C:
                case SectionShapes.L:
                case SectionShapes.T:
                    return UpperRightBranchVerticalData().ConnectedThickness;
                
                // L_L and _2C halve the connected thickness, so 20 gives 10. The single shapes
                // above use it whole.
                case SectionShapes.L_L:
                case SectionShapes._2C:
                    return UpperRightBranchVerticalData().ConnectedThickness / 2;
                
                default:

                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// For the three tee types, BuiltUpTee gives the tee section's tf and BoltedPlates the
        /// flange plate thickness. End plates, Direct and branches that are not hollow bolted give
        /// null. An unknown connector type throws rather than returning null.
        /// </summary>
        private double? GetUpperRightBranchTeeCapPlateThickness()
        {
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                var type = m_joint.UpperRightBranchDirectlyBoltedEndConnectionType;
                
                switch (type)
                {
                    case HollowSectionEndConnectionType.SlottedEndTee:
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndTee:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndTee:

                        var connectorType = m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType;

                        switch (connectorType)
                        {
                            case EndTeeConnectorType.BuiltUpTee:
                                return m_joint.UpperRightBranchDirectlyBoltedEndTeeSection.tf;
                            
                            case EndTeeConnectorType.BoltedPlates:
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
        /// Hollow bolting and tie-rod bolting each supply their own end weld size. Only a branch
        /// bolted neither way gives null.
        /// </summary>
        private double? GetUpperRightBranchBoltedEndPlateWeldSize()
        {
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                return m_joint.UpperRightBranchDirectlyBoltedEndWeldSize;
            }

            if (m_joint.UpperRightBranchIsTieRodBolted)
            {
                return m_joint.UpperRightBranchDirectlyBoltedTieRodWeldSize;
            }

            return null;
        }

        /// <summary>
        /// BuiltUpTee returns 0 rather than null, so the value is present but zero. BoltedPlates
        /// returns the tee stem-to-flange weld size, and non-tee end types give null.
        /// </summary>
        private double? GetUpperRightBranchBoltedEndTeePlateToCapWeldSize()
        {
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                var type = m_joint.UpperRightBranchDirectlyBoltedEndConnectionType;
                
                switch (type)
                {
                    case HollowSectionEndConnectionType.SlottedEndTee:
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndTee:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndTee:

                        var connectorType = m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType;

                        switch (connectorType)
                        {
                            case EndTeeConnectorType.BuiltUpTee:
                                return 0;
                            
                            case EndTeeConnectorType.BoltedPlates:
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
        /// The hollow-bolted length is always the slotted end plate weld length, for every hollow
        /// end connection type including the tee types.
        /// </summary>
        private double? GetUpperRightBranchBoltedEndPlateWeldLength()
        {
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                return m_joint.UpperRightBranchDirectlyBoltedEndPlateSlottedWeldLength;
            }

            if (m_joint.UpperRightBranchIsTieRodBolted)
            {
                return m_joint.UpperRightBranchDirectlyBoltedTieRodWeldLength;
            }

            return null;
        }

        private double? GetUpperRightBranchBottomFlangeThickness()
        {
            if (m_joint.UpperRightBranchSection.Shape == SectionShapes.I)
            {
                return m_joint.UpperRightBranchSection.tfBot;
            }

            return null;
        }

        private double? GetUpperRightBranchBottomK()
        {
            if (m_joint.UpperRightBranchSection.Shape == SectionShapes.I)
            {
                return m_joint.UpperRightBranchSection.kBot;
            }
                
            return null;
        }

        /// <summary>
        /// The four index arrays go to Calculate in this order: column side, chord side, gusset
        /// column side, gusset chord side. Calculate fills PLow, middleLength and PHigh, which are
        /// wrapped unchanged. This branch works on the upper gusset's vertices with position
        /// UpperRight.
        /// </summary>
        private GussetDispersionWidthInfo CreateUpperRightBranchGussetDispersionLengths()
        {
            WhitmoreSectionLengths lengthCalculator = new WhitmoreSectionLengths(m_joint.UpperRightBranchFastenedLengthOutside, m_joint.UpperRightBranchFastenedLengthChordSide, m_joint.UpperGussetVertexes, m_joint.UpperRightBranchConnectionOutsidePoint, m_joint.UpperRightBranchConnectionChordSidePoint, m_joint.UpperRightBranchConnectionWhitmoreChordSidePoint, m_joint.UpperRightBranchConnectionWhitmoreOutsidePoint, m_joint.UpperRightBranchConnectionWhitmoreNextPoint, BracePosition.UpperRight, true, false);

            double PLow;
            double middleLength;
            double PHigh;

            lengthCalculator.Calculate(GetUpperRightBranchColumnSideIndexes(), GetUpperRightBranchChordSideIndexes(), GetUpperRightBranchGussetColumnSideIndexes(), GetUpperRightBranchGussetChordSideIndexes(), out PLow, out middleLength, out PHigh);

            return new GussetDispersionWidthInfo(PLow, middleLength, PHigh);
        }

        private int[] GetUpperRightBranchChordSideIndexes()
        {
            return GetUpperPortionBranchesChordSideIndexes();
        }

        /// <summary>
        /// Picks the last two vertices of the gusset outline: 6 vertices give {4, 5} and 5 give {3,
        /// 4}. Any other count, including 4, falls back to {2, 3}.
        /// </summary>
        private int[] GetUpperRightBranchColumnSideIndexes()
        {
            if (m_joint.UpperGussetVertexes.Length == 6)
            {
                return new[] {4, 5};
            }
            else if (m_joint.UpperGussetVertexes.Length == 5)
            {
                return new[] {3, 4};
            }

            return new[] {2, 3};
        }

        /// <summary>
        /// The gusset chord-side pair is always the first two vertices, and the gusset column-side
        /// pair below is always {2, 3}, whatever the vertex count.
        /// </summary>
        private int[] GetUpperRightBranchGussetChordSideIndexes()
        {
            return new[] {0, 1};
        }

        private int[] GetUpperRightBranchGussetColumnSideIndexes()
        {
            return new[] {2, 3};
        }

        /// <summary>
        /// Subtracts (half the chord depth − UpperGussetWorkingPointY) / sin(slope) from the
        /// chord-side point's x. For x = 500, chord depth 300, working point Y 50 and a 30° slope:
        /// (150 − 50)/0.5 = 200, so the result is 300. A slope whose sine is zero makes the double
        /// division infinite or NaN rather than throwing.
        /// </summary>
        private double GetUpperRightBranchGussetUnbracedLength()
        {
            return m_joint.UpperRightBranchConnectionChordSidePoint.x - (Chord().InPlaneDepth / 2 - m_joint.UpperGussetWorkingPointY) / MathEx.SinDeg(m_joint.UpperRightBranchSimpleSlopeAngle);
        }

        #endregion

        #region Upper branch

        /// <summary>
        /// The Upper branch's section and bolting flags are read the same way. For example, an
        /// HSS_CIRC brace that is not tie-rod bolted falls back to its in-plane depth, while an
        /// unlisted shape throws.
        /// </summary>
        private double GetUpperBranchAttachedPlateDepth()
        {
            switch (m_joint.UpperBranchSection.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.L:
                case SectionShapes.T:
                case SectionShapes.L_L:
                case SectionShapes._2C:
                    
                    return UpperBranchVerticalData().InPlaneDepth;
                
                case SectionShapes.SHS:
                case SectionShapes.HSS_RECT:
                    
                    if (m_joint.UpperBranchIsHollowBolted)
                    {
                        return m_joint.UpperBranchHollowAttachedConnectionWidth;
                    }
                    
                    return UpperBranchVerticalData().InPlaneDepth;
                
                case SectionShapes.HSS_CIRC:
                    
                    if (m_joint.UpperBranchIsTieRodBolted)
                    {
                        return m_joint.UpperBranchTieRodAttachedConnectionWidth;
                    }

                    return UpperBranchVerticalData().InPlaneDepth;
                
                default:

                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// With the hollow and tie-rod flags both set, the end plate material is returned. The
        /// tie-rod plate material is reached only when the hollow flag is false.
        /// </summary>
        private Material GetUpperBranchTabPlateMaterial()
        {
            if (m_joint.UpperBranchIsHollowBolted)
            {
                return m_joint.UpperBranchDirectlyBoltedEndPlateMaterial;
            }
            
            if (m_joint.UpperBranchIsTieRodBolted)
            {
                return m_joint.UpperBranchDirectlyBoltedTieRodPlateMaterial;
            }

            return m_joint.UpperBranchMaterial;
        }

        private HollowSectionEndConnectionType? GetUpperBranchHollowEndConnectionType()
        {
            if (m_joint.UpperBranchIsHollowBolted)
            {
                return m_joint.UpperBranchDirectlyBoltedEndConnectionType;
            }

            return null;
        }
        
        /// <summary>
        /// For SlottedEndPlate, ScllopedSlidingEndPlate, WthCoverPlatesSlottedEndPlate and Direct
        /// the result is null, while GetUpperBranchHollowEndConnectionType still returns that type.
        /// </summary>
        private EndTeeConnectorType? GetUpperBranchBoltedPlateTeeConnectorType()
        {
            if (m_joint.UpperBranchIsHollowBolted == false)
            {
                return null;
            }

            switch (m_joint.UpperBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.SlottedEndTee:
                case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndTee:
                case HollowSectionEndConnectionType.ScllopedSlidingEndTee:
                    return m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType; 
                default:
                    return null;
            }
        }

        /// <summary>
        /// The d, bf and k of the tee section are read only when both conditions hold. A
        /// hollow-bolted brace with a BoltedPlates tee gets null from all three getters.
        /// </summary>
        private double? GetUpperBanchEndTeeConnectorSectionDepth()
        {
            if (m_joint.UpperBranchIsHollowBolted == false)
            {
                return null;
            }

            if (m_joint.UpperBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.SlottedEndTee && m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.BuiltUpTee)
            {
                return m_joint.UpperBranchDirectlyBoltedEndTeeSection.d;
            }

            return null;
        }

        private double? GetUpperBanchEndTeeConnectorSectionBf()
        {
            if (m_joint.UpperBranchIsHollowBolted == false)
            {
                return null;
            }

            if (m_joint.UpperBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.SlottedEndTee && m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.BuiltUpTee)
            {
                return m_joint.UpperBranchDirectlyBoltedEndTeeSection.bf;
            }
            
            return null;
        }

        private double? GetUpperBanchEndTeeConnectorSectionK()
        {
            if (m_joint.UpperBranchIsHollowBolted == false)
            {
                return null;
            }
            
            if (m_joint.UpperBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.SlottedEndTee && m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.BuiltUpTee)
            {
                return m_joint.UpperBranchDirectlyBoltedEndTeeSection.k;
            }

            return null;
        }
        
        private double? GetUpperBranchHollowSectionThickness()
        {
            if (m_joint.UpperBranchIsHollowBolted == false)
            {
                return null;
            }

            return UpperBranchVerticalData().ConnectedThickness;
        }

        private double? GetUpperBranchHollowSectionMaterialFy()
        {
            if (m_joint.UpperBranchIsHollowBolted == false)
            {
                return null;
            }

            return m_joint.UpperBranchMaterial.Fy;
        }

        /// <summary>
        /// For example, a C brace with b = 75 and T = 8 that is not mirrored left gives (150 − 8)·8
        /// = 1136. In a mirror-left rotation it takes Area instead.
        /// </summary>
        private double GetUpperBranchSectionArea()
        {
            if (m_joint.UpperBranchSection.Shape == SectionShapes.C)
            {
                if (m_joint.UpperBranchRotation == BraceRotationAngle.MirrorDownMirrorLeft || m_joint.UpperBranchRotation == BraceRotationAngle.MirrorUpMirrorLeft)
                {
                    return m_joint.UpperBranchSection.Area;
                }
                
                return (2 * m_joint.UpperBranchSection.b - m_joint.UpperBranchSection.T) * m_joint.UpperBranchSection.T;

            }
            else
            {
                return m_joint.UpperBranchSection.Area;
            }
        }

        private double? GetUpperBranchAttachedPlateAvailableTransaversalBoltingLength()
        {
            switch (m_joint.UpperBranchSection.Shape)
            {
                case SectionShapes.C:
                case SectionShapes._2C:
                    return UpperBranchVerticalData().InPlaneDepth - UpperBranchVerticalData().OutstandingLegThickness;
                
                case SectionShapes.SHS:
                case SectionShapes.HSS_RECT:
                    
                    if (m_joint.UpperBranchIsHollowBolted)
                    {
                        return m_joint.UpperBranchHollowAttachedConnectionWidth;
                    }

                    return null;
                case SectionShapes.I:
                case SectionShapes.T:
                case SectionShapes.L_L:
                    return UpperBranchVerticalData().InPlaneDepth - 1.5 * UpperBranchVerticalData().OutstandingLegThickness;
                
                case SectionShapes.L:
                    return UpperBranchVerticalData().InPlaneDepth;
                
                case SectionShapes.HSS_CIRC:
                    
                    if (m_joint.UpperBranchIsTieRodBolted)
                    {
                        return m_joint.UpperBranchTieRodAttachedConnectionWidth;
                    }

                    return null;
                
                default:

                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// The strength depends only on the bolting flags, never on the section shape, so two
        /// braces of different shapes with the same flags read from the same kind of source.
        /// </summary>
        private double GetUpperBranchTabPlateToBraceWeldStrength()
        {
            if (m_joint.UpperBranchIsHollowBolted)
            {
                return m_joint.UpperBranchDirectlyBoltedEndWeld.Fexx;
            }
            
            if (m_joint.UpperBranchIsTieRodBolted)
            {
                return m_joint.UpperBranchDirectlyBoltedTieRodWeld.Fexx;
            }
            
            return m_joint.UpperBranchMaterial.Fy;
        }

        /// <summary>
        /// A branch with none of the three flags set returns 0. The directly bolted and
        /// hollow-bolted cases share SetBack, so changing one changes both.
        /// </summary>
        private double GetUpperBranchSetback()
        {
            if (m_joint.UpperBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.UpperBranchIsHollowBolted)
            {
                return m_joint.UpperBranchSetBack;
            }
            else if (m_joint.UpperBranchIsTieRodBolted)
            {
                return m_joint.UpperBranchDirectlyBoltedTieRodSetback;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Both GetMaxRows calls pass the same OutstandingLegThickness, bolt and spacing values;
        /// only the length argument differs. Any other branch gets 2.
        /// </summary>
        private int GetUpperBranchMaxRows()
        {
            if (m_joint.UpperBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
            {
                return GetMaxRows(m_joint.UpperBranchSection.Shape, UpperBranchVerticalData().InPlaneDepth, UpperBranchVerticalData().OutstandingLegThickness, m_joint.UpperBranchDirectlyBoltedBolt.Diameter, m_joint.UpperBranchDirectlyBoltedLeV, m_joint.UpperBranchDirectlyBoltedSpaV);
            }
            
            if (m_joint.UpperBranchIsHollowBolted)
            {
                return GetMaxRows(m_joint.UpperBranchSection.Shape, m_joint.UpperBranchHollowAttachedConnectionWidth, UpperBranchVerticalData().OutstandingLegThickness, m_joint.UpperBranchDirectlyBoltedBolt.Diameter, m_joint.UpperBranchDirectlyBoltedLeV, m_joint.UpperBranchDirectlyBoltedSpaV);
            }

            return 2;
        }

        /// <summary>
        /// A tie-rod-bolted brace returns its tie-rod plate thickness without looking at the
        /// section shape. The shape switch below can therefore only throw for braces bolted neither
        /// way.
        /// </summary>
        private double GetUpperBranchAttachedPlateThickness()
        {
            if (m_joint.UpperBranchIsHollowBolted)
            {
                var type = m_joint.UpperBranchDirectlyBoltedEndConnectionType;
                
                switch (type)
                {
                    case HollowSectionEndConnectionType.SlottedEndTee:

                        var connectorType = m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType;

                        switch (connectorType)
                        {
                            case EndTeeConnectorType.BuiltUpTee:
                                return m_joint.UpperBranchDirectlyBoltedEndTeeSection.tw;
                            
                            case EndTeeConnectorType.BoltedPlates:
                                return m_joint.UpperBranchDirectlyBoltedEndTeePlateThickness;
                            
                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndTee:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndTee:
                        return m_joint.UpperBranchDirectlyBoltedEndTeePlateThickness;
                 
                    case HollowSectionEndConnectionType.SlottedEndPlate:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndPlate:
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndPlate:
                        return m_joint.UpperBranchDirectlyBoltedEndPlateThickness;
                    
                    case HollowSectionEndConnectionType.Direct:
                        return UpperBranchVerticalData().ConnectedThickness; 
                    
                    default:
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
                case SectionShapes.SHS:
                case SectionShapes.HSS_RECT:
                case SectionShapes.C:
                case SectionShapes.L:
                case SectionShapes.T:
                    return UpperBranchVerticalData().ConnectedThickness;
                
                case SectionShapes.L_L:
                case SectionShapes._2C:
                    return UpperBranchVerticalData().ConnectedThickness / 2;
                
                default:

                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Every non-tee end type returns null without reading the connector type, so an
        /// unrecognized connector type throws only for the tee types.
        /// </summary>
        private double? GetUpperBranchTeeCapPlateThickness()
        {
            if (m_joint.UpperBranchIsHollowBolted)
            {
                var type = m_joint.UpperBranchDirectlyBoltedEndConnectionType;
                
                switch (type)
                {
                    case HollowSectionEndConnectionType.SlottedEndTee:
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndTee:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndTee:

                        var connectorType = m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType;

                        switch (connectorType)
                        {
                            case EndTeeConnectorType.BuiltUpTee:
                                return m_joint.UpperBranchDirectlyBoltedEndTeeSection.tf;
                            
                            case EndTeeConnectorType.BoltedPlates:
                                return m_joint.UpperBranchDirectlyBoltedEndTeeFlangePlateThickness;
                            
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
        /// A branch that is hollow bolted and tie-rod bolted at once gets the hollow end weld size,
        /// because that flag is tested first.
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
        /// Zero for BuiltUpTee and null for non-tee types are distinct results, so a caller can
        /// tell a tee with no such weld from a branch without a tee.
        /// </summary>
        private double? GetUpperBranchBoltedEndTeePlateToCapWeldSize()
        {
            if (m_joint.UpperBranchIsHollowBolted)
            {
                var type = m_joint.UpperBranchDirectlyBoltedEndConnectionType;
                
                switch (type)
                {
                    case HollowSectionEndConnectionType.SlottedEndTee:
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndTee:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndTee:

                        var connectorType = m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType;

                        switch (connectorType)
                        {
                            case EndTeeConnectorType.BuiltUpTee:
                                return 0;
                            
                            case EndTeeConnectorType.BoltedPlates:
                                return m_joint.UpperBranchDirectlyBoltedTeeStemFlangeWeldSize;
                            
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
        /// Tie-rod bolting returns its own weld length. Only a branch bolted neither way gives
        /// null.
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

            return null;
        }

        private double? GetUpperBranchBottomK()
        {
            if (m_joint.UpperBranchSection.Shape == SectionShapes.I)
            {
                return m_joint.UpperBranchSection.kBot;
            }
                
            return null;
        }

        /// <summary>
        /// This branch passes BracePosition.Up with the upper gusset's vertices. Its index pairs
        /// match UpperRight's except for the gusset column side.
        /// </summary>
        private GussetDispersionWidthInfo CreateUpperBranchGussetDispersionLengths()
        {
            WhitmoreSectionLengths lengthCalculator = new WhitmoreSectionLengths(m_joint.UpperBranchFastenedLengthOutside, m_joint.UpperBranchFastenedLengthChordSide, m_joint.UpperGussetVertexes, m_joint.UpperBranchConnectionOutsidePoint, m_joint.UpperBranchConnectionChordSidePoint, m_joint.UpperBranchConnectionWhitmoreChordSidePoint, m_joint.UpperBranchConnectionWhitmoreOutsidePoint, m_joint.UpperBranchConnectionWhitmoreNextPoint, BracePosition.Up, true, false);

            double PLow;
            double middleLength;
            double PHigh;

            lengthCalculator.Calculate(GetUpperBranchColumnSideIndexes(), GetUpperBranchChordSideIndexes(), GetUpperBranchGussetColumnSideIndexes(), GetUpperBranchGussetChordSideIndexes(), out PLow, out middleLength, out PHigh);

            return new GussetDispersionWidthInfo(PLow, middleLength, PHigh);
        }

        /// <summary>
        /// The chord-side pair is shared with the other upper branches through
        /// GetUpperPortionBranchesChordSideIndexes.
        /// </summary>
        private int[] GetUpperBranchChordSideIndexes()
        {
            return GetUpperPortionBranchesChordSideIndexes();
        }

        /// <summary>
        /// Same column-side choice as UpperRight: {4, 5}, {3, 4} or {2, 3} by the upper gusset's
        /// vertex count.
        /// </summary>
        private int[] GetUpperBranchColumnSideIndexes()
        {
            if (m_joint.UpperGussetVertexes.Length == 6)
            {
                return new[] {4, 5};
            }
            else if (m_joint.UpperGussetVertexes.Length == 5)
            {
                return new[] {3, 4};
            }

            return new[] {2, 3};
        }

        private int[] GetUpperBranchGussetChordSideIndexes()
        {
            return new[] {0, 1};
        }

        /// <summary>
        /// Six and five vertices both give {3, 4}, and any other count gives {2, 3}. With six
        /// vertices this pair shares vertex 4 with the column-side pair {4, 5}.
        /// </summary>
        private int[] GetUpperBranchGussetColumnSideIndexes()
        {
            if (m_joint.UpperGussetVertexes.Length == 6)
            {
                return new[] {3, 4};
            }
            else if (m_joint.UpperGussetVertexes.Length == 5)
            {
                return new[] {3, 4};
            }

            return new[] {2, 3};
        }

        /// <summary>
        /// With a 90° slope the sine is 1, so the term is just half the chord depth minus the
        /// working point Y. For x = 400, depth 200 and Y 20: 400 − (100 − 20) = 320.
        /// </summary>
        private double GetUpperBranchGussetUnbracedLength()
        {
            return m_joint.UpperBranchConnectionChordSidePoint.x - (Chord().InPlaneDepth / 2 - m_joint.UpperGussetWorkingPointY) / MathEx.SinDeg(m_joint.UpperBranchSimpleSlopeAngle);
        }

        #endregion

        #region UpperLeft branch

        /// <summary>
        /// An L_L or _2C UpperLeft brace always uses its in-plane depth. Only the hollow and
        /// circular shapes look at the bolting flags.
        /// </summary>
        private double GetUpperLeftBranchAttachedPlateDepth()
        {
            switch (m_joint.UpperLeftBranchSection.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.L:
                case SectionShapes.T:
                case SectionShapes.L_L:
                case SectionShapes._2C:
                    
                    return UpperLeftBranchVerticalData().InPlaneDepth;
                
                case SectionShapes.SHS:
                case SectionShapes.HSS_RECT:
                    
                    if (m_joint.UpperLeftBranchIsHollowBolted)
                    {
                        return m_joint.UpperLeftBranchHollowAttachedConnectionWidth;
                    }
                    
                    return UpperLeftBranchVerticalData().InPlaneDepth;
                
                case SectionShapes.HSS_CIRC:
                    
                    if (m_joint.UpperLeftBranchIsTieRodBolted)
                    {
                        return m_joint.UpperLeftBranchTieRodAttachedConnectionWidth;
                    }

                    return UpperLeftBranchVerticalData().InPlaneDepth;
                
                default:

                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// The order of checks decides the material: end plate material, then tie-rod plate
        /// material, then the brace's own material.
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

        private HollowSectionEndConnectionType? GetUpperLeftBranchHollowEndConnectionType()
        {
            if (m_joint.UpperLeftBranchIsHollowBolted)
            {
                return m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType;
            }

            return null;
        }
        
        /// <summary>
        /// The tee connector type is read only for the three tee end types. The branch must also be
        /// hollow bolted, or null is returned first.
        /// </summary>
        private EndTeeConnectorType? GetUpperLeftBranchBoltedPlateTeeConnectorType()
        {
            if (m_joint.UpperLeftBranchIsHollowBolted == false)
            {
                return null;
            }

            switch (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.SlottedEndTee:
                case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndTee:
                case HollowSectionEndConnectionType.ScllopedSlidingEndTee:
                    return m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType; 
                default:
                    return null;
            }
        }

        /// <summary>
        /// For a SlottedEndTee with BoltedPlates this and the Bf and K getters give null, because
        /// the tee section is only read for BuiltUpTee.
        /// </summary>
        private double? GetUpperLeftBanchEndTeeConnectorSectionDepth()
        {
            if (m_joint.UpperLeftBranchIsHollowBolted == false)
            {
                return null;
            }

            if (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.SlottedEndTee && m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.BuiltUpTee)
            {
                return m_joint.UpperLeftBranchDirectlyBoltedEndTeeSection.d;
            }

            return null;
        }

        private double? GetUpperLeftBanchEndTeeConnectorSectionBf()
        {
            if (m_joint.UpperLeftBranchIsHollowBolted == false)
            {
                return null;
            }

            if (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.SlottedEndTee && m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.BuiltUpTee)
            {
                return m_joint.UpperLeftBranchDirectlyBoltedEndTeeSection.bf;
            }
            
            return null;
        }

        private double? GetUpperLeftBanchEndTeeConnectorSectionK()
        {
            if (m_joint.UpperLeftBranchIsHollowBolted == false)
            {
                return null;
            }
            
            if (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.SlottedEndTee && m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.BuiltUpTee)
            {
                return m_joint.UpperLeftBranchDirectlyBoltedEndTeeSection.k;
            }

            return null;
        }
        
        /// <summary>
        /// The thickness comes from UpperLeftBranchVerticalData, the same value that Direct end
        /// connections use as plate thickness.
        /// </summary>
        private double? GetUpperLeftBranchHollowSectionThickness()
        {
            if (m_joint.UpperLeftBranchIsHollowBolted == false)
            {
                return null;
            }

            return UpperLeftBranchVerticalData().ConnectedThickness;
        }

        private double? GetUpperLeftBranchHollowSectionMaterialFy()
        {
            if (m_joint.UpperLeftBranchIsHollowBolted == false)
            {
                return null;
            }

            return m_joint.UpperLeftBranchMaterial.Fy;
        }

        /// <summary>
        /// For example, b = 120 and T = 12 in a non-mirrored rotation give (240 − 12)·12 = 2736.
        /// Any non-C shape returns Area directly.
        /// </summary>
        private double GetUpperLeftBranchSectionArea()
        {
            if (m_joint.UpperLeftBranchSection.Shape == SectionShapes.C)
            {
                if (m_joint.UpperLeftBranchRotation == BraceRotationAngle.MirrorDownMirrorLeft || m_joint.UpperLeftBranchRotation == BraceRotationAngle.MirrorUpMirrorLeft)
                {
                    return m_joint.UpperLeftBranchSection.Area;
                }
                
                return (2 * m_joint.UpperLeftBranchSection.b - m_joint.UpperLeftBranchSection.T) * m_joint.UpperLeftBranchSection.T;

            }
            else
            {
                return m_joint.UpperLeftBranchSection.Area;
            }
        }

        /// <summary>
        /// An L brace returns its whole in-plane depth, for example 150, with no deduction. I, T
        /// and L_L deduct 1.5 times the outstanding leg thickness, and C and _2C deduct it once.
        /// </summary>
        private double? GetUpperLeftBranchAttachedPlateAvailableTransaversalBoltingLength()
        {
            switch (m_joint.UpperLeftBranchSection.Shape)
            {
                case SectionShapes.C:
                case SectionShapes._2C:
                    return UpperLeftBranchVerticalData().InPlaneDepth - UpperLeftBranchVerticalData().OutstandingLegThickness;
                
                case SectionShapes.SHS:
                case SectionShapes.HSS_RECT:
                    
                    if (m_joint.UpperLeftBranchIsHollowBolted)
                    {
                        return m_joint.UpperLeftBranchHollowAttachedConnectionWidth;
                    }

                    return null;
                case SectionShapes.I:
                case SectionShapes.T:
                case SectionShapes.L_L:
                    return UpperLeftBranchVerticalData().InPlaneDepth - 1.5 * UpperLeftBranchVerticalData().OutstandingLegThickness;
                
                case SectionShapes.L:
                    return UpperLeftBranchVerticalData().InPlaneDepth;
                
                case SectionShapes.HSS_CIRC:
                    
                    if (m_joint.UpperLeftBranchIsTieRodBolted)
                    {
                        return m_joint.UpperLeftBranchTieRodAttachedConnectionWidth;
                    }

                    return null;
                
                default:

                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// A hollow-bolted brace uses its end weld's Fexx even if the tie-rod flag is also set.
        /// </summary>
        private double GetUpperLeftBranchTabPlateToBraceWeldStrength()
        {
            if (m_joint.UpperLeftBranchIsHollowBolted)
            {
                return m_joint.UpperLeftBranchDirectlyBoltedEndWeld.Fexx;
            }
            
            if (m_joint.UpperLeftBranchIsTieRodBolted)
            {
                return m_joint.UpperLeftBranchDirectlyBoltedTieRodWeld.Fexx;
            }
            
            return m_joint.UpperLeftBranchMaterial.Fy;
        }

        /// <summary>
        /// A tie-rod-bolted brace that is also directly bolted or hollow bolted takes SetBack,
        /// because the first test already succeeds.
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
                return 0;
            }
        }

        /// <summary>
        /// The row limit needs the directly bolted bolt data for both bolted cases. A branch that
        /// is neither directly bolted nor hollow bolted gets 2 rows.
        /// </summary>
        private int GetUpperLeftBranchMaxRows()
        {
            if (m_joint.UpperLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
            {
                return GetMaxRows(m_joint.UpperLeftBranchSection.Shape, UpperLeftBranchVerticalData().InPlaneDepth, UpperLeftBranchVerticalData().OutstandingLegThickness, m_joint.UpperLeftBranchDirectlyBoltedBolt.Diameter, m_joint.UpperLeftBranchDirectlyBoltedLeV, m_joint.UpperLeftBranchDirectlyBoltedSpaV);
            }
            
            if (m_joint.UpperLeftBranchIsHollowBolted)
            {
                return GetMaxRows(m_joint.UpperLeftBranchSection.Shape, m_joint.UpperLeftBranchHollowAttachedConnectionWidth, UpperLeftBranchVerticalData().OutstandingLegThickness, m_joint.UpperLeftBranchDirectlyBoltedBolt.Diameter, m_joint.UpperLeftBranchDirectlyBoltedLeV, m_joint.UpperLeftBranchDirectlyBoltedSpaV);
            }

            return 2;
        }

        /// <summary>
        /// For SlottedEndTee the connector type decides between tw and the tee plate thickness. For
        /// ScllopedSlidingEndTee and WthCoverPlatesSlottedEndTee the tee plate thickness is used
        /// without reading the connector type.
        /// </summary>
        private double GetUpperLeftBranchAttachedPlateThickness()
        {
            if (m_joint.UpperLeftBranchIsHollowBolted)
            {
                var type = m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType;
                
                switch (type)
                {
                    case HollowSectionEndConnectionType.SlottedEndTee:

                        var connectorType = m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType;

                        switch (connectorType)
                        {
                            case EndTeeConnectorType.BuiltUpTee:
                                return m_joint.UpperLeftBranchDirectlyBoltedEndTeeSection.tw;
                            
                            case EndTeeConnectorType.BoltedPlates:
                                return m_joint.UpperLeftBranchDirectlyBoltedEndTeePlateThickness;
                            
                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndTee:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndTee:
                        return m_joint.UpperLeftBranchDirectlyBoltedEndTeePlateThickness;
                 
                    case HollowSectionEndConnectionType.SlottedEndPlate:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndPlate:
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndPlate:
                        return m_joint.UpperLeftBranchDirectlyBoltedEndPlateThickness;
                    
                    case HollowSectionEndConnectionType.Direct:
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
                case SectionShapes.SHS:
                case SectionShapes.HSS_RECT:
                case SectionShapes.C:
                case SectionShapes.L:
                case SectionShapes.T:
                    return UpperLeftBranchVerticalData().ConnectedThickness;
                
                case SectionShapes.L_L:
                case SectionShapes._2C:
                    return UpperLeftBranchVerticalData().ConnectedThickness / 2;
                
                default:

                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Null is returned for end plates, Direct and branches that are not hollow bolted. Only
        /// the tee types read tf or the flange plate thickness.
        /// </summary>
        private double? GetUpperLeftBranchTeeCapPlateThickness()
        {
            if (m_joint.UpperLeftBranchIsHollowBolted)
            {
                var type = m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType;
                
                switch (type)
                {
                    case HollowSectionEndConnectionType.SlottedEndTee:
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndTee:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndTee:

                        var connectorType = m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType;

                        switch (connectorType)
                        {
                            case EndTeeConnectorType.BuiltUpTee:
                                return m_joint.UpperLeftBranchDirectlyBoltedEndTeeSection.tf;
                            
                            case EndTeeConnectorType.BoltedPlates:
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
        /// Hollow and tie-rod weld sizes come from separate joint properties, so each bolting style
        /// keeps its own size.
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
        /// BuiltUpTee gives 0 and BoltedPlates gives the stem-to-flange weld size. Any other
        /// connector type on a tee end throws.
        /// </summary>
        private double? GetUpperLeftBranchBoltedEndTeePlateToCapWeldSize()
        {
            if (m_joint.UpperLeftBranchIsHollowBolted)
            {
                var type = m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType;
                
                switch (type)
                {
                    case HollowSectionEndConnectionType.SlottedEndTee:
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndTee:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndTee:

                        var connectorType = m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType;

                        switch (connectorType)
                        {
                            case EndTeeConnectorType.BuiltUpTee:
                                return 0;
                            
                            case EndTeeConnectorType.BoltedPlates:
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
        /// The hollow-bolted case always reads the slotted end plate weld length, whichever hollow
        /// end type is chosen.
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

        /// <summary>
        /// Only SectionShapes.I reports a bottom-flange value. For example, a T brace gives null
        /// here and in GetUpperLeftBranchBottomK.
        /// </summary>
        private double? GetUpperLeftBranchBottomFlangeThickness()
        {
            if (m_joint.UpperLeftBranchSection.Shape == SectionShapes.I)
            {
                return m_joint.UpperLeftBranchSection.tfBot;
            }

            return null;
        }

        private double? GetUpperLeftBranchBottomK()
        {
            if (m_joint.UpperLeftBranchSection.Shape == SectionShapes.I)
            {
                return m_joint.UpperLeftBranchSection.kBot;
            }
                
            return null;
        }

        /// <summary>
        /// This branch passes BracePosition.UpperLeft. Its column side is {0, 1} and its gusset
        /// chord side is the last vertex pair, the reverse of UpperRight's choice.
        /// </summary>
        private GussetDispersionWidthInfo CreateUpperLeftBranchGussetDispersionLengths()
        {
            WhitmoreSectionLengths lengthCalculator = new WhitmoreSectionLengths(m_joint.UpperLeftBranchFastenedLengthOutside, m_joint.UpperLeftBranchFastenedLengthChordSide, m_joint.UpperGussetVertexes, m_joint.UpperLeftBranchConnectionOutsidePoint, m_joint.UpperLeftBranchConnectionChordSidePoint, m_joint.UpperLeftBranchConnectionWhitmoreChordSidePoint, m_joint.UpperLeftBranchConnectionWhitmoreOutsidePoint, m_joint.UpperLeftBranchConnectionWhitmoreNextPoint, BracePosition.UpperLeft, true, false);

            double PLow;
            double middleLength;
            double PHigh;

            lengthCalculator.Calculate(GetUpperLeftBranchColumnSideIndexes(), GetUpperLeftBranchChordSideIndexes(), GetUpperLeftBranchGussetColumnSideIndexes(), GetUpperLeftBranchGussetChordSideIndexes(), out PLow, out middleLength, out PHigh);

            return new GussetDispersionWidthInfo(PLow, middleLength, PHigh);
        }

        private int[] GetUpperLeftBranchChordSideIndexes()
        {
            return GetUpperPortionBranchesChordSideIndexes();
        }

        /// <summary>
        /// For this branch the column side is always the first two vertices of the upper gusset,
        /// whatever the vertex count.
        /// </summary>
        private int[] GetUpperLeftBranchColumnSideIndexes()
        {
            return new[] {0, 1};
        }

        /// <summary>
        /// Six vertices give {4, 5} and five give {3, 4}. Any other count gives {2, 3}, which for a
        /// four-vertex gusset is its last pair.
        /// </summary>
        private int[] GetUpperLeftBranchGussetChordSideIndexes()
        {
            if (m_joint.UpperGussetVertexes.Length == 6)
            {
                return new[] {4, 5};
            }
            else if (m_joint.UpperGussetVertexes.Length == 5)
            {
                return new[] {3, 4};
            }

            return new[] {2, 3};
        }

        /// <summary>
        /// Six vertices give {2, 3}, five give {2, 1} in descending order, and any other count
        /// gives {0, 1}. Calculate receives each pair in the order listed.
        /// </summary>
        private int[] GetUpperLeftBranchGussetColumnSideIndexes()
        {
            if (m_joint.UpperGussetVertexes.Length == 6)
            {
                return new[] {2, 3};
            }
            else if (m_joint.UpperGussetVertexes.Length == 5)
            {
                return new[] {2, 1};
            }

            return new[] {0, 1};
        }

        /// <summary>
        /// For x = 600, chord depth 250, working point Y 25 and a 45° slope (sine about 0.7071):
        /// (125 − 25)/0.7071 ≈ 141.4, so the result is about 458.6.
        /// </summary>
        private double GetUpperLeftBranchGussetUnbracedLength()
        {
            return m_joint.UpperLeftBranchConnectionChordSidePoint.x - (Chord().InPlaneDepth / 2 - m_joint.UpperGussetWorkingPointY) / MathEx.SinDeg(m_joint.UpperLeftBranchSimpleSlopeAngle);
        }

        #endregion

        #region LowerLeft branch

        /// <summary>
        /// Reads the LowerLeft brace's section and flags. A hollow-bolted SHS brace uses
        /// LowerLeftBranchHollowAttachedConnectionWidth instead of its in-plane depth.
        /// </summary>
        private double GetLowerLeftBranchAttachedPlateDepth()
        {
            switch (m_joint.LowerLeftBranchSection.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.L:
                case SectionShapes.T:
                case SectionShapes.L_L:
                case SectionShapes._2C:
                    
                    return LowerLeftBranchVerticalData().InPlaneDepth;
                
                case SectionShapes.SHS:
                case SectionShapes.HSS_RECT:
                    
                    if (m_joint.LowerLeftBranchIsHollowBolted)
                    {
                        return m_joint.LowerLeftBranchHollowAttachedConnectionWidth;
                    }
                    
                    return LowerLeftBranchVerticalData().InPlaneDepth;
                
                case SectionShapes.HSS_CIRC:
                    
                    if (m_joint.LowerLeftBranchIsTieRodBolted)
                    {
                        return m_joint.LowerLeftBranchTieRodAttachedConnectionWidth;
                    }

                    return LowerLeftBranchVerticalData().InPlaneDepth;
                
                default:

                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// The end plate material is chosen for hollow bolting and the tie-rod plate material for
        /// tie-rod bolting. A branch with neither uses LowerLeftBranchMaterial.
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

        private HollowSectionEndConnectionType? GetLowerLeftBranchHollowEndConnectionType()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted)
            {
                return m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType;
            }

            return null;
        }
        
        /// <summary>
        /// Null comes back for a branch that is not hollow bolted and for hollow end types that are
        /// not tees, so callers cannot tell those two cases apart from this value alone.
        /// </summary>
        private EndTeeConnectorType? GetLowerLeftBranchBoltedPlateTeeConnectorType()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted == false)
            {
                return null;
            }

            switch (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.SlottedEndTee:
                case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndTee:
                case HollowSectionEndConnectionType.ScllopedSlidingEndTee:
                    return m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType; 
                default:
                    return null;
            }
        }

        /// <summary>
        /// For a hollow-bolted LowerLeft brace with a slotted end tee built up, the tee section's d
        /// is returned. Any other combination gives null.
        /// </summary>
        private double? GetLowerLeftBanchEndTeeConnectorSectionDepth()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted == false)
            {
                return null;
            }

            if (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.SlottedEndTee && m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.BuiltUpTee)
            {
                return m_joint.LowerLeftBranchDirectlyBoltedEndTeeSection.d;
            }

            return null;
        }

        private double? GetLowerLeftBanchEndTeeConnectorSectionBf()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted == false)
            {
                return null;
            }

            if (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.SlottedEndTee && m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.BuiltUpTee)
            {
                return m_joint.LowerLeftBranchDirectlyBoltedEndTeeSection.bf;
            }
            
            return null;
        }

        private double? GetLowerLeftBanchEndTeeConnectorSectionK()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted == false)
            {
                return null;
            }
            
            if (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.SlottedEndTee && m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.BuiltUpTee)
            {
                return m_joint.LowerLeftBranchDirectlyBoltedEndTeeSection.k;
            }

            return null;
        }
        
        /// <summary>
        /// Only hollow-bolted braces report a section thickness. Others get null even though their
        /// vertical data has a connected thickness.
        /// </summary>
        private double? GetLowerLeftBranchHollowSectionThickness()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted == false)
            {
                return null;
            }

            return LowerLeftBranchVerticalData().ConnectedThickness;
        }

        private double? GetLowerLeftBranchHollowSectionMaterialFy()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted == false)
            {
                return null;
            }

            return m_joint.LowerLeftBranchMaterial.Fy;
        }

        /// <summary>
        /// In a mirror-left rotation a C brace takes Area. Otherwise the area is (2·b − T)·T; for
        /// example, b = 90 and T = 9 give 171·9 = 1539.
        /// </summary>
        private double GetLowerLeftBranchSectionArea()
        {
            if (m_joint.LowerLeftBranchSection.Shape == SectionShapes.C)
            {
                if (m_joint.LowerLeftBranchRotation == BraceRotationAngle.MirrorDownMirrorLeft || m_joint.LowerLeftBranchRotation == BraceRotationAngle.MirrorUpMirrorLeft)
                {
                    return m_joint.LowerLeftBranchSection.Area;
                }
                
                return (2 * m_joint.LowerLeftBranchSection.b - m_joint.LowerLeftBranchSection.T) * m_joint.LowerLeftBranchSection.T;

            }
            else
            {
                return m_joint.LowerLeftBranchSection.Area;
            }
        }

        /// <summary>
        /// With InPlaneDepth 180 and OutstandingLegThickness 8, a T brace gives 180 − 12 = 168 and
        /// a _2C brace gives 172. HSS_CIRC gives a length only when tie-rod bolted.
        /// </summary>
        private double? GetLowerLeftBranchAttachedPlateAvailableTransaversalBoltingLength()
        {
            switch (m_joint.LowerLeftBranchSection.Shape)
            {
                case SectionShapes.C:
                case SectionShapes._2C:
                    return LowerLeftBranchVerticalData().InPlaneDepth - LowerLeftBranchVerticalData().OutstandingLegThickness;
                
                case SectionShapes.SHS:
                case SectionShapes.HSS_RECT:
                    
                    if (m_joint.LowerLeftBranchIsHollowBolted)
                    {
                        return m_joint.LowerLeftBranchHollowAttachedConnectionWidth;
                    }

                    return null;
                case SectionShapes.I:
                case SectionShapes.T:
                case SectionShapes.L_L:
                    return LowerLeftBranchVerticalData().InPlaneDepth - 1.5 * LowerLeftBranchVerticalData().OutstandingLegThickness;
                
                case SectionShapes.L:
                    return LowerLeftBranchVerticalData().InPlaneDepth;
                
                case SectionShapes.HSS_CIRC:
                    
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
        /// Bolted braces use the weld's Fexx. A brace bolted neither way returns its material's Fy.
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
        /// A LowerLeft brace with none of the three flags set gets a setback of 0.
        /// </summary>
        private double GetLowerLeftBranchSetback()
        {
            if (m_joint.LowerLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerLeftBranchIsHollowBolted)
            {
                return m_joint.LowerLeftBranchSetBack;
            }
            else if (m_joint.LowerLeftBranchIsTieRodBolted)
            {
                return m_joint.LowerLeftBranchDirectlyBoltedTieRodSetback;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// GetMaxRows is called only for directly bolted and hollow-bolted braces. The hollow case
        /// replaces the in-plane depth with the attached connection width.
        /// </summary>
        private int GetLowerLeftBranchMaxRows()
        {
            if (m_joint.LowerLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
            {
                return GetMaxRows(m_joint.LowerLeftBranchSection.Shape, LowerLeftBranchVerticalData().InPlaneDepth, LowerLeftBranchVerticalData().OutstandingLegThickness, m_joint.LowerLeftBranchDirectlyBoltedBolt.Diameter, m_joint.LowerLeftBranchDirectlyBoltedLeV, m_joint.LowerLeftBranchDirectlyBoltedSpaV);
            }
            
            if (m_joint.LowerLeftBranchIsHollowBolted)
            {
                return GetMaxRows(m_joint.LowerLeftBranchSection.Shape, m_joint.LowerLeftBranchHollowAttachedConnectionWidth, LowerLeftBranchVerticalData().OutstandingLegThickness, m_joint.LowerLeftBranchDirectlyBoltedBolt.Diameter, m_joint.LowerLeftBranchDirectlyBoltedLeV, m_joint.LowerLeftBranchDirectlyBoltedSpaV);
            }

            return 2;
        }

        /// <summary>
        /// The ArgumentException on the end type is raised only for hollow-bolted braces. A
        /// tie-rod-bolted brace returns before the shape switch, so its shape is never checked
        /// here.
        /// </summary>
        private double GetLowerLeftBranchAttachedPlateThickness()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted)
            {
                var type = m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType;
                
                switch (type)
                {
                    case HollowSectionEndConnectionType.SlottedEndTee:

                        var connectorType = m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType;

                        switch (connectorType)
                        {
                            case EndTeeConnectorType.BuiltUpTee:
                                return m_joint.LowerLeftBranchDirectlyBoltedEndTeeSection.tw;
                            
                            case EndTeeConnectorType.BoltedPlates:
                                return m_joint.LowerLeftBranchDirectlyBoltedEndTeePlateThickness;
                            
                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndTee:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndTee:
                        return m_joint.LowerLeftBranchDirectlyBoltedEndTeePlateThickness;
                 
                    case HollowSectionEndConnectionType.SlottedEndPlate:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndPlate:
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndPlate:
                        return m_joint.LowerLeftBranchDirectlyBoltedEndPlateThickness;
                    
                    case HollowSectionEndConnectionType.Direct:
                        return LowerLeftBranchVerticalData().ConnectedThickness; 
                    
                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");
                }
            }
            
            if (m_joint.LowerLeftBranchIsTieRodBolted)
            {
                return m_joint.LowerLeftBranchDirectlyBoltedTieRodPlateThickness;
            }

            switch (m_joint.LowerLeftBranchSection.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.SHS:
                case SectionShapes.HSS_RECT:
                case SectionShapes.C:
                case SectionShapes.L:
                case SectionShapes.T:
                    return LowerLeftBranchVerticalData().ConnectedThickness;
                
                case SectionShapes.L_L:
                case SectionShapes._2C:
                    return LowerLeftBranchVerticalData().ConnectedThickness / 2;
                
                default:

                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// The cap plate thickness exists only for the three tee end types. BuiltUpTee reads the
        /// tee section's tf, and BoltedPlates reads the separate flange plate thickness.
        /// </summary>
        private double? GetLowerLeftBranchTeeCapPlateThickness()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted)
            {
                var type = m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType;
                
                switch (type)
                {
                    case HollowSectionEndConnectionType.SlottedEndTee:
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndTee:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndTee:

                        var connectorType = m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType;

                        switch (connectorType)
                        {
                            case EndTeeConnectorType.BuiltUpTee:
                                return m_joint.LowerLeftBranchDirectlyBoltedEndTeeSection.tf;
                            
                            case EndTeeConnectorType.BoltedPlates:
                                return m_joint.LowerLeftBranchDirectlyBoltedEndTeeFlangePlateThickness;
                            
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
        /// Returns the end weld size for hollow bolting and the tie-rod weld size for tie-rod
        /// bolting, otherwise null.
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
        /// For a non-tee hollow end type, null is returned without reading the connector type.
        /// </summary>
        private double? GetLowerLeftBranchBoltedEndTeePlateToCapWeldSize()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted)
            {
                var type = m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType;
                
                switch (type)
                {
                    case HollowSectionEndConnectionType.SlottedEndTee:
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndTee:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndTee:

                        var connectorType = m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType;

                        switch (connectorType)
                        {
                            case EndTeeConnectorType.BuiltUpTee:
                                return 0;
                            
                            case EndTeeConnectorType.BoltedPlates:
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
        /// A branch bolted neither way gives null. The hollow case uses the slotted end plate weld
        /// length whatever its end type.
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
        /// LowerLeft uses the lower gusset's vertices with BracePosition.LowerLeft. Its chord-side
        /// pair comes from GetLowerPortionBranchesChordSideIndexes, shared with the Lower branch.
        /// </summary>
        private GussetDispersionWidthInfo CreateLowerLeftBranchGussetDispersionLengths()
        {
            WhitmoreSectionLengths lengthCalculator = new WhitmoreSectionLengths(m_joint.LowerLeftBranchFastenedLengthOutside, m_joint.LowerLeftBranchFastenedLengthChordSide, m_joint.LowerGussetVertexes, m_joint.LowerLeftBranchConnectionOutsidePoint, m_joint.LowerLeftBranchConnectionChordSidePoint, m_joint.LowerLeftBranchConnectionWhitmoreChordSidePoint, m_joint.LowerLeftBranchConnectionWhitmoreOutsidePoint, m_joint.LowerLeftBranchConnectionWhitmoreNextPoint, BracePosition.LowerLeft, true, false);

            double PLow;
            double middleLength;
            double PHigh;

            lengthCalculator.Calculate(GetLowerLeftBranchColumnSideIndexes(), GetLowerLeftBranchChordSideIndexes(), GetLowerLeftBranchGussetColumnSideIndexes(), GetLowerLeftBranchGussetChordSideIndexes(), out PLow, out middleLength, out PHigh);

            return new GussetDispersionWidthInfo(PLow, middleLength, PHigh);
        }

        private int[] GetLowerLeftBranchChordSideIndexes()
        {
            return GetLowerPortionBranchesChordSideIndexes();
        }

        /// <summary>
        /// Chooses the last pair of the lower gusset's vertices: {4, 5} for six, {3, 4} for five,
        /// otherwise {2, 3}.
        /// </summary>
        private int[] GetLowerLeftBranchColumnSideIndexes()
        {
            if (m_joint.LowerGussetVertexes.Length == 6)
            {
                return new[] {4, 5};
            }
            else if (m_joint.LowerGussetVertexes.Length == 5)
            {
                return new[] {3, 4};
            }

            return new[] {2, 3};
        }

        /// <summary>
        /// The gusset chord side is the first two vertices and the gusset column side is always {2,
        /// 3}, the same as UpperRight's choice on the upper gusset.
        /// </summary>
        private int[] GetLowerLeftBranchGussetChordSideIndexes()
        {
            return new[] {0, 1};
        }

        private int[] GetLowerLeftBranchGussetColumnSideIndexes()
        {
            return new[] {2, 3};
        }

        /// <summary>
        /// Uses LowerGussetWorkingPointY instead of the upper one. For x = 450, chord depth 200, Y
        /// 40 and a 30° slope: (100 − 40)/0.5 = 120, so the result is 330.
        /// </summary>
        private double GetLowerLeftBranchGussetUnbracedLength()
        {
            return m_joint.LowerLeftBranchConnectionChordSidePoint.x - (Chord().InPlaneDepth / 2 - m_joint.LowerGussetWorkingPointY) / MathEx.SinDeg(m_joint.LowerLeftBranchSimpleSlopeAngle);
        }

        #endregion

        #region Lower branch

        /// <summary>
        /// The Lower brace's shape decides the depth. A hollow-bolted HSS_RECT uses the attached
        /// connection width, and a non-bolted one uses its in-plane depth.
        /// </summary>
        private double GetLowerBranchAttachedPlateDepth()
        {
            switch (m_joint.LowerBranchSection.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.L:
                case SectionShapes.T:
                case SectionShapes.L_L:
                case SectionShapes._2C:
                    
                    return LowerBranchVerticalData().InPlaneDepth;
                
                case SectionShapes.SHS:
                case SectionShapes.HSS_RECT:
                    
                    if (m_joint.LowerBranchIsHollowBolted)
                    {
                        return m_joint.LowerBranchHollowAttachedConnectionWidth;
                    }
                    
                    return LowerBranchVerticalData().InPlaneDepth;
                
                case SectionShapes.HSS_CIRC:
                    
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
        /// With both the hollow and tie-rod flags set, LowerBranchDirectlyBoltedEndPlateMaterial is
        /// returned.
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

        private HollowSectionEndConnectionType? GetLowerBranchHollowEndConnectionType()
        {
            if (m_joint.LowerBranchIsHollowBolted)
            {
                return m_joint.LowerBranchDirectlyBoltedEndConnectionType;
            }

            return null;
        }
        
        /// <summary>
        /// A hollow-bolted Lower brace with a ScllopedSlidingEndTee reports its tee connector type.
        /// With ScllopedSlidingEndPlate it gets null.
        /// </summary>
        private EndTeeConnectorType? GetLowerBranchBoltedPlateTeeConnectorType()
        {
            if (m_joint.LowerBranchIsHollowBolted == false)
            {
                return null;
            }

            switch (m_joint.LowerBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.SlottedEndTee:
                case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndTee:
                case HollowSectionEndConnectionType.ScllopedSlidingEndTee:
                    return m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType; 
                default:
                    return null;
            }
        }

        /// <summary>
        /// Only SlottedEndTee with BuiltUpTee yields the tee section's d.
        /// WthCoverPlatesSlottedEndTee with BuiltUpTee still gives null here.
        /// </summary>
        private double? GetLowerBanchEndTeeConnectorSectionDepth()
        {
            if (m_joint.LowerBranchIsHollowBolted == false)
            {
                return null;
            }

            if (m_joint.LowerBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.SlottedEndTee && m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.BuiltUpTee)
            {
                return m_joint.LowerBranchDirectlyBoltedEndTeeSection.d;
            }

            return null;
        }

        private double? GetLowerBanchEndTeeConnectorSectionBf()
        {
            if (m_joint.LowerBranchIsHollowBolted == false)
            {
                return null;
            }

            if (m_joint.LowerBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.SlottedEndTee && m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.BuiltUpTee)
            {
                return m_joint.LowerBranchDirectlyBoltedEndTeeSection.bf;
            }
            
            return null;
        }

        private double? GetLowerBanchEndTeeConnectorSectionK()
        {
            if (m_joint.LowerBranchIsHollowBolted == false)
            {
                return null;
            }
            
            if (m_joint.LowerBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.SlottedEndTee && m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.BuiltUpTee)
            {
                return m_joint.LowerBranchDirectlyBoltedEndTeeSection.k;
            }

            return null;
        }
        
        private double? GetLowerBranchHollowSectionThickness()
        {
            if (m_joint.LowerBranchIsHollowBolted == false)
            {
                return null;
            }

            return LowerBranchVerticalData().ConnectedThickness;
        }

        private double? GetLowerBranchHollowSectionMaterialFy()
        {
            if (m_joint.LowerBranchIsHollowBolted == false)
            {
                return null;
            }

            return m_joint.LowerBranchMaterial.Fy;
        }

        /// <summary>
        /// For example, b = 80 and T = 10 outside the mirror-left rotations give (160 − 10)·10 =
        /// 1500. Other shapes and mirror-left C braces take Area.
        /// </summary>
        private double GetLowerBranchSectionArea()
        {
            if (m_joint.LowerBranchSection.Shape == SectionShapes.C)
            {
                if (m_joint.LowerBranchRotation == BraceRotationAngle.MirrorDownMirrorLeft || m_joint.LowerBranchRotation == BraceRotationAngle.MirrorUpMirrorLeft)
                {
                    return m_joint.LowerBranchSection.Area;
                }
                
                return (2 * m_joint.LowerBranchSection.b - m_joint.LowerBranchSection.T) * m_joint.LowerBranchSection.T;

            }
            else
            {
                return m_joint.LowerBranchSection.Area;
            }
        }

        /// <summary>
        /// An HSS_CIRC Lower brace that is not tie-rod bolted gives null, and a tie-rod-bolted one
        /// gives its tie-rod attached connection width.
        /// </summary>
        private double? GetLowerBranchAttachedPlateAvailableTransaversalBoltingLength()
        {
            switch (m_joint.LowerBranchSection.Shape)
            {
                case SectionShapes.C:
                case SectionShapes._2C:
                    return LowerBranchVerticalData().InPlaneDepth - LowerBranchVerticalData().OutstandingLegThickness;
                
                case SectionShapes.SHS:
                case SectionShapes.HSS_RECT:
                    
                    if (m_joint.LowerBranchIsHollowBolted)
                    {
                        return m_joint.LowerBranchHollowAttachedConnectionWidth;
                    }

                    return null;
                case SectionShapes.I:
                case SectionShapes.T:
                case SectionShapes.L_L:
                    return LowerBranchVerticalData().InPlaneDepth - 1.5 * LowerBranchVerticalData().OutstandingLegThickness;
                
                case SectionShapes.L:
                    return LowerBranchVerticalData().InPlaneDepth;
                
                case SectionShapes.HSS_CIRC:
                    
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
        /// The strength comes from the end weld, the tie-rod weld or the brace material, in that
        /// order of checks.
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
        /// Directly bolted and hollow-bolted Lower braces both use LowerBranchSetBack. Tie-rod
        /// bolting uses its own setback, and anything else gets 0.
        /// </summary>
        private double GetLowerBranchSetback()
        {
            if (m_joint.LowerBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerBranchIsHollowBolted)
            {
                return m_joint.LowerBranchSetBack;
            }
            else if (m_joint.LowerBranchIsTieRodBolted)
            {
                return m_joint.LowerBranchDirectlyBoltedTieRodSetback;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// For directly bolted braces the row limit uses the in-plane depth, and for hollow-bolted
        /// ones the attached connection width. All others get 2.
        /// </summary>
        private int GetLowerBranchMaxRows()
        {
            if (m_joint.LowerBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
            {
                return GetMaxRows(m_joint.LowerBranchSection.Shape, LowerBranchVerticalData().InPlaneDepth, LowerBranchVerticalData().OutstandingLegThickness, m_joint.LowerBranchDirectlyBoltedBolt.Diameter, m_joint.LowerBranchDirectlyBoltedLeV, m_joint.LowerBranchDirectlyBoltedSpaV);
            }
            
            if (m_joint.LowerBranchIsHollowBolted)
            {
                return GetMaxRows(m_joint.LowerBranchSection.Shape, m_joint.LowerBranchHollowAttachedConnectionWidth, LowerBranchVerticalData().OutstandingLegThickness, m_joint.LowerBranchDirectlyBoltedBolt.Diameter, m_joint.LowerBranchDirectlyBoltedLeV, m_joint.LowerBranchDirectlyBoltedSpaV);
            }

            return 2;
        }

        /// <summary>
        /// Direct hollow connections take the brace's connected thickness, and the three end-plate
        /// types take the end plate thickness. Unbolted braces fall back to the shape switch, where
        /// L_L and _2C halve the thickness.
        /// </summary>
        private double GetLowerBranchAttachedPlateThickness()
        {
            if (m_joint.LowerBranchIsHollowBolted)
            {
                var type = m_joint.LowerBranchDirectlyBoltedEndConnectionType;
                
                switch (type)
                {
                    case HollowSectionEndConnectionType.SlottedEndTee:

                        var connectorType = m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType;

                        switch (connectorType)
                        {
                            case EndTeeConnectorType.BuiltUpTee:
                                return m_joint.LowerBranchDirectlyBoltedEndTeeSection.tw;
                            
                            case EndTeeConnectorType.BoltedPlates:
                                return m_joint.LowerBranchDirectlyBoltedEndTeePlateThickness;
                            
                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndTee:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndTee:
                        return m_joint.LowerBranchDirectlyBoltedEndTeePlateThickness;
                 
                    case HollowSectionEndConnectionType.SlottedEndPlate:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndPlate:
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndPlate:
                        return m_joint.LowerBranchDirectlyBoltedEndPlateThickness;
                    
                    case HollowSectionEndConnectionType.Direct:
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
                case SectionShapes.SHS:
                case SectionShapes.HSS_RECT:
                case SectionShapes.C:
                case SectionShapes.L:
                case SectionShapes.T:
                    return LowerBranchVerticalData().ConnectedThickness;
                
                case SectionShapes.L_L:
                case SectionShapes._2C:
                    return LowerBranchVerticalData().ConnectedThickness / 2;
                
                default:

                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// An unknown connector type throws only when the end type is a tee. Every other case
        /// without a tee returns null.
        /// </summary>
        private double? GetLowerBranchTeeCapPlateThickness()
        {
            if (m_joint.LowerBranchIsHollowBolted)
            {
                var type = m_joint.LowerBranchDirectlyBoltedEndConnectionType;
                
                switch (type)
                {
                    case HollowSectionEndConnectionType.SlottedEndTee:
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndTee:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndTee:

                        var connectorType = m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType;

                        switch (connectorType)
                        {
                            case EndTeeConnectorType.BuiltUpTee:
                                return m_joint.LowerBranchDirectlyBoltedEndTeeSection.tf;
                            
                            case EndTeeConnectorType.BoltedPlates:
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

        /// <summary>
        /// The weld size is null only when the Lower brace is neither hollow bolted nor tie-rod
        /// bolted.
        /// </summary>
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
        /// BuiltUpTee yields 0 and BoltedPlates the stem-to-flange weld size. Other end types give
        /// null.
        /// </summary>
        private double? GetLowerBranchBoltedEndTeePlateToCapWeldSize()
        {
            if (m_joint.LowerBranchIsHollowBolted)
            {
                var type = m_joint.LowerBranchDirectlyBoltedEndConnectionType;
                
                switch (type)
                {
                    case HollowSectionEndConnectionType.SlottedEndTee:
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndTee:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndTee:

                        var connectorType = m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType;

                        switch (connectorType)
                        {
                            case EndTeeConnectorType.BuiltUpTee:
                                return 0;
                            
                            case EndTeeConnectorType.BoltedPlates:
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
        /// The tie-rod weld length is used only when the brace is not hollow bolted.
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
        /// The Lower branch uses BracePosition.Down with the lower gusset's vertices. Its index
        /// pairs match the Upper branch's rules, applied to LowerGussetVertexes.
        /// </summary>
        private GussetDispersionWidthInfo CreateLowerBranchGussetDispersionLengths()
        {
            WhitmoreSectionLengths lengthCalculator = new WhitmoreSectionLengths(m_joint.LowerBranchFastenedLengthOutside, m_joint.LowerBranchFastenedLengthChordSide, m_joint.LowerGussetVertexes, m_joint.LowerBranchConnectionOutsidePoint, m_joint.LowerBranchConnectionChordSidePoint, m_joint.LowerBranchConnectionWhitmoreChordSidePoint, m_joint.LowerBranchConnectionWhitmoreOutsidePoint, m_joint.LowerBranchConnectionWhitmoreNextPoint, BracePosition.Down, true, false);

            double PLow;
            double middleLength;
            double PHigh;

            lengthCalculator.Calculate(GetLowerBranchColumnSideIndexes(), GetLowerBranchChordSideIndexes(), GetLowerBranchGussetColumnSideIndexes(), GetLowerBranchGussetChordSideIndexes(), out PLow, out middleLength, out PHigh);

            return new GussetDispersionWidthInfo(PLow, middleLength, PHigh);
        }

        private int[] GetLowerBranchChordSideIndexes()
        {
            return GetLowerPortionBranchesChordSideIndexes();
        }

        /// <summary>
        /// Chooses {4, 5}, {3, 4} or {2, 3} by the lower gusset's vertex count, the same rule as
        /// the column side of every branch except UpperLeft.
        /// </summary>
        private int[] GetLowerBranchColumnSideIndexes()
        {
            if (m_joint.LowerGussetVertexes.Length == 6)
            {
                return new[] {4, 5};
            }
            else if (m_joint.LowerGussetVertexes.Length == 5)
            {
                return new[] {3, 4};
            }

            return new[] {2, 3};
        }

        /// <summary>
        /// The gusset chord-side pair is always the lower gusset's first two vertices.
        /// </summary>
        private int[] GetLowerBranchGussetChordSideIndexes()
        {
            return new[] {0, 1};
        }

        /// <summary>
        /// Six and five vertices both give {3, 4}, and any other count gives {2, 3}, as for the
        /// Upper branch on the upper gusset.
        /// </summary>
        private int[] GetLowerBranchGussetColumnSideIndexes()
        {
            if (m_joint.LowerGussetVertexes.Length == 6)
            {
                return new[] {3, 4};
            }
            else if (m_joint.LowerGussetVertexes.Length == 5)
            {
                return new[] {3, 4};
            }

            return new[] {2, 3};
        }

        #endregion
    }
}
