/*
 * Collects the lower-right branch's connection data from m_joint and builds the upper-right branch
 * designers. The getters choose each value by section shape and by how the branch is joined:
 * hollow-section bolted, tie-rod bolted, directly bolted to the gusset, or none of these. Where an
 * input does not apply, a getter returns null, or 0 for some values. The Whitmore helpers pass the
 * gusset vertices and index pairs, picked by vertex count, to WhitmoreSectionLengths and wrap its
 * three output lengths. The designer builders pack these getters into info objects on a
 * TrussGussetChordBranchesDesign; the directly bolted builder makes its Assign calls after the
 * Create call.
 */
using System;
using MathExtensions;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ENConnectionDesign.EN1993_05.Design;
using ENConnectionDesign.EN1993_05.Design.BracingConnections;
using ENConnectionDesign.EN1993_05.Design.DirectlyBolted;
using ENConnectionDesign.EN1993_05.Design.DirectlyWeldedBrace;
using ENConnectionDesign.EN1993_05.Design.TrussGussetChordBranches;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Calculators;

namespace ENConnectionDesign.Builders
{ 
    internal partial class TrussGussetChordBranchesBuilder
    {
        /// <summary>
        /// Divides the vertical gap between half the chord depth and the lower gusset working point
        /// Y by the sine of the branch slope, which turns it into a length along the branch, then
        /// subtracts that from the chord-side connection point x. Example: x = 300, chord depth
        /// 200, working point Y = 40 and slope 30° give 300 − (100 − 40) / 0.5 = 180.
        /// </summary>
        private double GetLowerBranchGussetUnbracedLength()
        {
            return m_joint.LowerBranchConnectionChordSidePoint.x - (Chord().InPlaneDepth / 2 - m_joint.LowerGussetWorkingPointY) / MathEx.SinDeg(m_joint.LowerBranchSimpleSlopeAngle);
        }

        /// <summary>
        /// Open shapes always use the in-plane depth of the vertical data. Rectangular or square
        /// hollow sections switch to the hollow attached-connection width only when hollow-bolted,
        /// and circular ones switch to the tie-rod attached width only when tie-rod bolted. Any
        /// shape not listed throws ArgumentException.
        /// </summary>
        private double GetLowerRightBranchAttachedPlateDepth()
        {
            switch (m_joint.LowerRightBranchSection.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.L:
                case SectionShapes.T:
                case SectionShapes.L_L:
                case SectionShapes._2C:
                    
                    return LowerRightBranchVerticalData().InPlaneDepth;
                
                case SectionShapes.SHS:
                case SectionShapes.HSS_RECT:
                    
                    if (m_joint.LowerRightBranchIsHollowBolted)
                    {
                        return m_joint.LowerRightBranchHollowAttachedConnectionWidth;
                    }
                    
                    return LowerRightBranchVerticalData().InPlaneDepth;
                
                case SectionShapes.HSS_CIRC:
                    
                    if (m_joint.LowerRightBranchIsTieRodBolted)
                    {
                        return m_joint.LowerRightBranchTieRodAttachedConnectionWidth;
                    }

                    return LowerRightBranchVerticalData().InPlaneDepth;
                
                default:

                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// The hollow-bolted flag is checked before the tie-rod flag, so if both are set the
        /// end-plate material wins. If neither is set, the branch's own material is used as the tab
        /// material.
        /// </summary>
        private Material GetLowerRightBranchTabPlateMaterial()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
            {
                return m_joint.LowerRightBranchDirectlyBoltedEndPlateMaterial;
            }
            
            if (m_joint.LowerRightBranchIsTieRodBolted)
            {
                return m_joint.LowerRightBranchDirectlyBoltedTieRodPlateMaterial;
            }

            return m_joint.LowerRightBranchMaterial;
        }

        /// <summary>
        /// Gives null for any branch that is not hollow-bolted, so callers can tell "no hollow end
        /// connection" apart from any enum value.
        /// </summary>
        private HollowSectionEndConnectionType? GetLowerRightBranchHollowEndConnectionType()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
            {
                return m_joint.LowerRightBranchDirectlyBoltedEndConnectionType;
            }

            return null;
        }
        
        /// <summary>
        /// A tee connector type is returned only for the three tee-style end connection types of a
        /// hollow-bolted branch. Plate-type, direct and other end types give null.
        /// </summary>
        private EndTeeConnectorType? GetLowerRightBranchBoltedPlateTeeConnectorType()
        {
            if (m_joint.LowerRightBranchIsHollowBolted == false)
            {
                return null;
            }

            switch (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType)
            {
                case HollowSectionEndConnectionType.SlottedEndTee:
                case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndTee:
                case HollowSectionEndConnectionType.ScllopedSlidingEndTee:
                    return m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType; 
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns the section depth d only for a hollow-bolted SlottedEndTee built from a
        /// BuiltUpTee. The other two tee end types, and bolted-plate tees, get null even though
        /// they carry a tee connector type. The Bf and K getters below follow the same gate.
        /// </summary>
        private double? GetLowerRightBanchEndTeeConnectorSectionDepth()
        {
            if (m_joint.LowerRightBranchIsHollowBolted == false)
            {
                return null;
            }

            if (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.SlottedEndTee && m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.BuiltUpTee)
            {
                return m_joint.LowerRightBranchDirectlyBoltedEndTeeSection.d;
            }

            return null;
        }

        /// <summary>
        /// Same gate as the depth getter above; it returns the built-up tee section's bf.
        /// </summary>
        private double? GetLowerRightBanchEndTeeConnectorSectionBf()
        {
            if (m_joint.LowerRightBranchIsHollowBolted == false)
            {
                return null;
            }

            if (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.SlottedEndTee && m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.BuiltUpTee)
            {
                return m_joint.LowerRightBranchDirectlyBoltedEndTeeSection.bf;
            }
            
            return null;
        }

        /// <summary>
        /// Same gate again; it returns the built-up tee section's k.
        /// </summary>
        private double? GetLowerRightBanchEndTeeConnectorSectionK()
        {
            if (m_joint.LowerRightBranchIsHollowBolted == false)
            {
                return null;
            }
            
            if (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.SlottedEndTee && m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.BuiltUpTee)
            {
                return m_joint.LowerRightBranchDirectlyBoltedEndTeeSection.k;
            }

            return null;
        }
        
        /// <summary>
        /// Null unless the branch is hollow-bolted; otherwise gives the connected wall thickness
        /// from the vertical section data.
        /// </summary>
        private double? GetLowerRightBranchHollowSectionThickness()
        {
            if (m_joint.LowerRightBranchIsHollowBolted == false)
            {
                return null;
            }

            return LowerRightBranchVerticalData().ConnectedThickness;
        }

        /// <summary>
        /// Null unless the branch is hollow-bolted; otherwise gives the yield strength of the
        /// branch material.
        /// </summary>
        private double? GetLowerRightBranchHollowSectionMaterialFy()
        {
            if (m_joint.LowerRightBranchIsHollowBolted == false)
            {
                return null;
            }

            return m_joint.LowerRightBranchMaterial.Fy;
        }

        /// <summary>
        /// For a C section in any rotation other than the two mirrored-left ones, the tabulated
        /// Area is replaced by (2·b − T)·T. Example: b = 100 and T = 10 give (200 − 10)·10 = 1900.
        /// Every other shape, and C in the mirrored-left rotations, uses Area unchanged.
        /// </summary>
        private double GetLowerRightBranchSectionArea()
        {
            if (m_joint.LowerRightBranchSection.Shape == SectionShapes.C)
            {
                if (m_joint.LowerRightBranchRotation == BraceRotationAngle.MirrorDownMirrorLeft || m_joint.LowerRightBranchRotation == BraceRotationAngle.MirrorUpMirrorLeft)
                {
                    return m_joint.LowerRightBranchSection.Area;
                }
                
                return (2 * m_joint.LowerRightBranchSection.b - m_joint.LowerRightBranchSection.T) * m_joint.LowerRightBranchSection.T;

            }
            else
            {
                return m_joint.LowerRightBranchSection.Area;
            }
        }

        /// <summary>
        /// The usable transverse length is the in-plane depth less a leg-thickness allowance that
        /// depends on shape. Example: with depth 200 and outstanding-leg thickness 10, C and _2C
        /// give 190, I, T and L_L give 200 − 15 = 185, and L gives 200. Hollow shapes return the
        /// attached-connection width only when bolted the matching way, and null otherwise.
        /// Unlisted shapes throw.
        /// </summary>
        private double? GetLowerRightBranchAttachedPlateAvailableTransaversalBoltingLength()
        {
            switch (m_joint.LowerRightBranchSection.Shape)
            {
                case SectionShapes.C:
                case SectionShapes._2C:
                    return LowerRightBranchVerticalData().InPlaneDepth - LowerRightBranchVerticalData().OutstandingLegThickness;
                
                case SectionShapes.SHS:
                case SectionShapes.HSS_RECT:
                    
                    if (m_joint.LowerRightBranchIsHollowBolted)
                    {
                        return m_joint.LowerRightBranchHollowAttachedConnectionWidth;
                    }

                    return null;
                case SectionShapes.I:
                case SectionShapes.T:
                case SectionShapes.L_L:
                    return LowerRightBranchVerticalData().InPlaneDepth - 1.5 * LowerRightBranchVerticalData().OutstandingLegThickness;
                
                case SectionShapes.L:
                    return LowerRightBranchVerticalData().InPlaneDepth;
                
                case SectionShapes.HSS_CIRC:
                    
                    if (m_joint.LowerRightBranchIsTieRodBolted)
                    {
                        return m_joint.LowerRightBranchTieRodAttachedConnectionWidth;
                    }

                    return null;
                
                default:

                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Uses the electrode strength Fexx of the weld that matches the bolted end type, with
        /// hollow-bolted checked first. When neither bolted form applies, it falls back to the
        /// branch material's Fy.
        /// </summary>
        private double GetLowerRightBranchTabPlateToBraceWeldStrength()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
            {
                return m_joint.LowerRightBranchDirectlyBoltedEndWeld.Fexx;
            }
            
            if (m_joint.LowerRightBranchIsTieRodBolted)
            {
                return m_joint.LowerRightBranchDirectlyBoltedTieRodWeld.Fexx;
            }
            
            return m_joint.LowerRightBranchMaterial.Fy;
        }

        
        /// <summary>
        /// Directly bolted open sections and hollow-bolted branches share the branch setback.
        /// Tie-rod bolting has its own setback. Every other case, such as a directly welded branch,
        /// returns 0.
        /// </summary>
        private double GetLowerRightBranchSetback()
        {
            if (m_joint.LowerRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerRightBranchIsHollowBolted)
            {
                return m_joint.LowerRightBranchSetBack;
            }
            else if (m_joint.LowerRightBranchIsTieRodBolted)
            {
                return m_joint.LowerRightBranchDirectlyBoltedTieRodSetback;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Directly bolted open sections size the rows from the in-plane depth, and hollow-bolted
        /// ones from the hollow attached-connection width; the other GetMaxRows inputs are the
        /// same. The directly bolted flag is tested first. Any other case returns a fixed 2.
        /// </summary>
        private int GetLowerRightBranchMaxRows()
        {
            if (m_joint.LowerRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
            {
                return GetMaxRows(m_joint.LowerRightBranchSection.Shape, LowerRightBranchVerticalData().InPlaneDepth, LowerRightBranchVerticalData().OutstandingLegThickness, m_joint.LowerRightBranchDirectlyBoltedBolt.Diameter, m_joint.LowerRightBranchDirectlyBoltedLeV, m_joint.LowerRightBranchDirectlyBoltedSpaV);
            }
            
            if (m_joint.LowerRightBranchIsHollowBolted)
            {
                return GetMaxRows(m_joint.LowerRightBranchSection.Shape, m_joint.LowerRightBranchHollowAttachedConnectionWidth, LowerRightBranchVerticalData().OutstandingLegThickness, m_joint.LowerRightBranchDirectlyBoltedBolt.Diameter, m_joint.LowerRightBranchDirectlyBoltedLeV, m_joint.LowerRightBranchDirectlyBoltedSpaV);
            }

            return 2;
        }

        /// <summary>
        /// Hollow-bolted branches take the thickness of the part that actually bears on the gusset:
        /// a built-up tee's web tw, the tee plate, the end plate, or the tube wall for Direct.
        /// Tie-rod branches use their plate thickness. The rest go by shape.
        /// </summary>
        private double GetLowerRightBranchAttachedPlateThickness()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
            {
                var type = m_joint.LowerRightBranchDirectlyBoltedEndConnectionType;
                
                switch (type)
                {
                    case HollowSectionEndConnectionType.SlottedEndTee:

                        var connectorType = m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType;

                        switch (connectorType)
                        {
                            case EndTeeConnectorType.BuiltUpTee:
                                return m_joint.LowerRightBranchDirectlyBoltedEndTeeSection.tw;
                            
                            case EndTeeConnectorType.BoltedPlates:
                                return m_joint.LowerRightBranchDirectlyBoltedEndTeePlateThickness;
                            
                            default:
                                // An end tee connector type other than BuiltUpTee or BoltedPlates
                                // is rejected here.
                                throw new ArgumentException("Unknown tee connector type");
                        }
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndTee:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndTee:
                        return m_joint.LowerRightBranchDirectlyBoltedEndTeePlateThickness;
                 
                    case HollowSectionEndConnectionType.SlottedEndPlate:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndPlate:
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndPlate:
                        return m_joint.LowerRightBranchDirectlyBoltedEndPlateThickness;
                    
                    case HollowSectionEndConnectionType.Direct:
                        return LowerRightBranchVerticalData().ConnectedThickness; 
                    
                    default:
                        // An end connection type not handled above throws, so new end types need a
                        // case here.
                        throw new ArgumentException("Connection type should be slotted or tee");
                }
            }
            
            if (m_joint.LowerRightBranchIsTieRodBolted)
            {
                return m_joint.LowerRightBranchDirectlyBoltedTieRodPlateThickness;
            }
            
            
            // HSS_CIRC is not listed, so a circular branch that is neither hollow- nor tie-rod
            // bolted reaches the default and throws.
            switch (m_joint.LowerRightBranchSection.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.SHS:
                case SectionShapes.HSS_RECT:
                case SectionShapes.C:
                case SectionShapes.L:
                case SectionShapes.T:
                    return LowerRightBranchVerticalData().ConnectedThickness;
                
                // For paired sections the connected thickness is halved to give one component.
                // Example: a pair with 20 combined gives 10 per plate.
                case SectionShapes.L_L:
                case SectionShapes._2C:
                    return LowerRightBranchVerticalData().ConnectedThickness / 2;
                
                default:

                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// A cap thickness exists only for the tee-style end types of a hollow-bolted branch. A
        /// built-up tee supplies its flange tf and a bolted-plate tee its flange plate thickness;
        /// every other case is null.
        /// </summary>
        private double? GetLowerRightBranchTeeCapPlateThickness()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
            {
                var type = m_joint.LowerRightBranchDirectlyBoltedEndConnectionType;
                
                switch (type)
                {
                    case HollowSectionEndConnectionType.SlottedEndTee:
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndTee:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndTee:

                        var connectorType = m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType;

                        switch (connectorType)
                        {
                            case EndTeeConnectorType.BuiltUpTee:
                                return m_joint.LowerRightBranchDirectlyBoltedEndTeeSection.tf;
                            
                            case EndTeeConnectorType.BoltedPlates:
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
        /// Hollow-bolted takes precedence over tie-rod bolting; if neither applies there is no
        /// end-plate weld and the result is null.
        /// </summary>
        private double? GetLowerRightBranchBoltedEndPlateWeldSize()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
            {
                return m_joint.LowerRightBranchDirectlyBoltedEndWeldSize;
            }

            if (m_joint.LowerRightBranchIsTieRodBolted)
            {
                return m_joint.LowerRightBranchDirectlyBoltedTieRodWeldSize;
            }

            return null;
        }

        /// <summary>
        /// For tee-style hollow ends, a built-up tee reports 0, while bolted plates report the
        /// stem-to-flange weld size. Non-tee or non-hollow cases report null instead of 0.
        /// </summary>
        private double? GetLowerRightBranchBoltedEndTeePlateToCapWeldSize()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
            {
                var type = m_joint.LowerRightBranchDirectlyBoltedEndConnectionType;
                
                switch (type)
                {
                    case HollowSectionEndConnectionType.SlottedEndTee:
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndTee:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndTee:

                        var connectorType = m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType;

                        switch (connectorType)
                        {
                            case EndTeeConnectorType.BuiltUpTee:
                                return 0;
                            
                            case EndTeeConnectorType.BoltedPlates:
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
        /// Mirrors the weld size getter: the slotted end-plate weld length when hollow-bolted, else
        /// the tie-rod weld length, else null.
        /// </summary>
        private double? GetLowerRightBranchBoltedEndPlateWeldLength()
        {
            if (m_joint.LowerRightBranchIsHollowBolted)
            {
                return m_joint.LowerRightBranchDirectlyBoltedEndPlateSlottedWeldLength;
            }

            if (m_joint.LowerRightBranchIsTieRodBolted)
            {
                return m_joint.LowerRightBranchDirectlyBoltedTieRodWeldLength;
            }

            return null;
        }

        private double? GetLowerRightBranchBottomFlangeThickness()
        {
            if (m_joint.LowerRightBranchSection.Shape == SectionShapes.I)
            {
                return m_joint.LowerRightBranchSection.tfBot;
            }

            return null;
        }

        private double? GetLowerRightBranchBottomK()
        {
            if (m_joint.LowerRightBranchSection.Shape == SectionShapes.I)
            {
                return m_joint.LowerRightBranchSection.kBot;
            }
                
            return null;
        }

        /// <summary>
        /// Passes the fastened lengths, the lower gusset vertices and the connection and Whitmore
        /// points to WhitmoreSectionLengths, tagged as the lower-right position. The vertex index
        /// pairs are passed to Calculate rather than to the constructor. Its three out values are
        /// wrapped unchanged in GussetDispersionWidthInfo.
        /// </summary>
        private GussetDispersionWidthInfo CreateLowerRightBranchGussetDispersionLengths()
        {
            WhitmoreSectionLengths lengthCalculator = new WhitmoreSectionLengths(m_joint.LowerRightBranchFastenedLengthOutside, m_joint.LowerRightBranchFastenedLengthChordSide, m_joint.LowerGussetVertexes, m_joint.LowerRightBranchConnectionOutsidePoint, m_joint.LowerRightBranchConnectionChordSidePoint, m_joint.LowerRightBranchConnectionWhitmoreChordSidePoint, m_joint.LowerRightBranchConnectionWhitmoreOutsidePoint, m_joint.LowerRightBranchConnectionWhitmoreNextPoint, BracePosition.LowerRight, true, false);
            
            double PLow;
            double middleLength;
            double PHigh;
            
            lengthCalculator.Calculate(GetLowerRightBranchColumnSideIndexes(), GetLowerRightBranchChordSideIndexes(), GetLowerRightBranchGussetColumnSideIndexes(), GetLowerRightBranchGussetChordSideIndexes(), out PLow, out middleLength, out PHigh);

            return new GussetDispersionWidthInfo(PLow, middleLength, PHigh);
        }


        /// <summary>
        /// Lower-right uses the chord-side index pair shared by the lower-portion branches.
        /// </summary>
        private int[] GetLowerRightBranchChordSideIndexes()
        {
            return GetLowerPortionBranchesChordSideIndexes();
        }

        /// <summary>
        /// The column-side index pair is fixed at the first two entries regardless of gusset shape.
        /// </summary>
        private int[] GetLowerRightBranchColumnSideIndexes()
        {
            return new[]{0, 1};
        }

        /// <summary>
        /// Picks the gusset edge on the chord side by vertex count: 6 vertices give {4, 5}, 5 give
        /// {3, 4}, and any other count falls back to {2, 3}.
        /// </summary>
        private int[] GetLowerRightBranchGussetChordSideIndexes()
        {
            if (m_joint.LowerGussetVertexes.Length == 6)
            {
                return new[] {4, 5};
            }
            else if (m_joint.LowerGussetVertexes.Length == 5)
            {
                return new[] {3, 4};
            }

            return new[]{ 2, 3};
        }

        /// <summary>
        /// Picks the column-side gusset edge by vertex count: 6 give {2, 3}, 5 give {2, 1} in that
        /// order, and any other count gives {0, 1}.
        /// </summary>
        private int[] GetLowerRightBranchGussetColumnSideIndexes()
        {
            if (m_joint.LowerGussetVertexes.Length == 6)
            {
                return new[] {2, 3};
            }
            else if (m_joint.LowerGussetVertexes.Length == 5)
            {
                return new[] {2, 1};
            }

            return new[]{ 0, 1};
        }

        /// <summary>
        /// Same formula as the lower branch version, using the lower-right branch's slope. Example:
        /// x = 250, chord depth 200, working point Y = 40 and slope 45° give 250 − 60 / 0.7071 ≈
        /// 165.1.
        /// </summary>
        private double GetLowerRightBranchGussetUnbracedLength()
        {
            return m_joint.LowerRightBranchConnectionChordSidePoint.x - (Chord().InPlaneDepth / 2 - m_joint.LowerGussetWorkingPointY) / MathEx.SinDeg(m_joint.LowerRightBranchSimpleSlopeAngle);
        }
        
        /// <summary>
        /// &amp;&amp; binds tighter than ||, so this is true when any two of the three upper
        /// branches exist. Example: the upper and upper-left branches without an upper-right one
        /// give true; a single branch gives false.
        /// </summary>
        private ENGussetConfiguration GetUpperGussetConfiguration()
        {
            bool isTwoSides = m_joint.HasUpperRightBranch && m_joint.HasUpperLeftBranch || m_joint.HasUpperRightBranch && m_joint.HasUpperBranch || m_joint.HasUpperBranch && m_joint.HasUpperLeftBranch;

            return GetGussetConfiguration(isTwoSides);
        }
        
        /// <summary>
        /// Same two-of-three test for the lower branches, on which GetGussetConfiguration then
        /// decides.
        /// </summary>
        private ENGussetConfiguration GetLowerGussetConfiguration()
        {
            bool isTwoSides = m_joint.HasLowerRightBranch && m_joint.HasLowerLeftBranch || m_joint.HasLowerRightBranch && m_joint.HasLowerBranch || m_joint.HasLowerBranch && m_joint.HasLowerLeftBranch;

            return GetGussetConfiguration(isTwoSides);
        }


        /// <summary>
        /// Builds the general brace designer for the upper-right branch. The gusset material and
        /// the attached plate thickness are each passed twice to BraceSpecialGeometryInfo. The
        /// double-tab flag is true only for hollow-bolted ends whose type HasDoubleTabPlate
        /// accepts. The weld-length argument is the larger of heel and toe lengths when directly
        /// welded, else 0. The bolted flag is set if any of the three bolting forms applies.
        /// </summary>
        private void CreateUpperRightBraceDesigner(TrussGussetChordBranchesDesign designer)
        {
            designer.CreateUpperRightBranchDesigner(
                GetUpperRightBranchAxial(),
                new BraceSpecialGeometryInfo(
                    m_joint.UpperGussetMaterial, m_joint.UpperGussetMaterial, 
                    0, 
                    m_joint.UpperGussetThickness, 
                    null, null, null, null, 
                    GetUpperRightBranchAttachedPlateThickness(), 
                0, 0,
                    CreateUpperRightBranchGussetDispersionLengths(), 
                    false, 
                    LappedGussetBucklingBehavior.CaseNone, 
                    m_joint.UpperRightBranchSection.Shape,
                    m_joint.UpperGussetFreeEdgeLength, 
                    GetUpperRightBranchAttachedPlateThickness(),
                    m_joint.UpperRightBranchIsHollowBolted && HasDoubleTabPlate(m_joint.UpperRightBranchDirectlyBoltedEndConnectionType),
                    GetUpperRightBranchGussetUnbracedLength()
                ),
                new AdjacentMembersDesignInfo(null, m_joint.ChordMaterial, 0, Chord().ThicknessConnectedToGusset, false, IsWeldedMember(m_joint.ChordSection)),
                GetUpperRightBranchHollowEndConnectionType(),
                m_joint.UpperRightBranchSimpleSlopeAngle, 
                m_joint.UpperRightBranchTotalSetback, m_joint.UpperRightBranchSetBack, 
                m_joint.UpperRightBranchIsDirectlyWeldedToGusset ? Math.Max(m_joint.UpperRightBranchDirectlyWeldedHeelL, m_joint.UpperRightBranchDirectlyWeldedToeL) : 0, 
                m_joint.UpperRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.UpperRightBranchIsHollowBolted || m_joint.UpperRightBranchIsTieRodBolted, 
                GetUpperGussetConfiguration(),
                m_joint.CheckUpperGussetCoordinatesGeometry, 
                m_joint.CheckUpperRightBranchCollisionWithChord
            );
        }
        
        /// <summary>
        /// Creates the directly bolted designer, then adds cover-plate data for cover-plate end
        /// types, plus chord and centroid geometry and the Whitmore index pairs. These follow the
        /// same vertex-count rules as the lower-right index getters. The weld clearance is passed
        /// only for hollow-bolted ends and is 0 otherwise.
        /// </summary>
        private void CreateUpperRightBranchDirectlyBoltedDesigner(TrussGussetChordBranchesDesign designer)
        {
            designer.CreateUpperRightBranchDirectlyBoltedDesigner(
                GetUpperRightBranchAxial(),
                new BoltedBraceDesignInfo(
                    GetUpperRightBranchAttachedPlateDepth(),
                    GetUpperRightBranchTabPlateMaterial(),
                    m_joint.UpperRightBranchDirectlyBoltedHT,
                    m_joint.UpperRightBranchDirectlyBoltedVertSlot,
                    m_joint.UpperRightBranchDirectlyBoltedLeH,
                    m_joint.UpperRightBranchDirectlyBoltedLeV,
                    GetUpperRightBranchHollowEndConnectionType(),
                    GetUpperRightBranchBoltedPlateTeeConnectorType(),
                    GetUpperRightBanchEndTeeConnectorSectionDepth(),
                    GetUpperRightBanchEndTeeConnectorSectionBf(),
                    GetUpperRightBanchEndTeeConnectorSectionK(),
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
                    m_joint.UpperRightBranchDirectlyBoltedTeeStemFlangeWeldType,
                    m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorMaterial.Fy
                ),
                new GussetPlateDesignInfo(
                    m_joint.UpperGussetMaterial,
                    m_joint.UpperGussetDirectlyBoltedHoleType,
                    m_joint.UpperGussetDirectlyBoltedSlotDirection,
                    m_joint.UpperGussetThickness,
                    m_joint.UpperRightBranchDirectlyBoltedLeH,
                    m_joint.UpperRightBranchDirectlyBoltedLeV,
                    m_joint.UpperGussetVertexes
                ),
                new BoltGroupDesignInfo(
                    m_joint.UpperRightBranchDirectlyBoltedBolt.Diameter,
                    m_joint.UpperRightBranchDirectlyBoltedBolt.PitchOfThread,
                    m_joint.UpperRightBranchDirectlyBoltedBolt.Area,
                    m_joint.UpperRightBranchDirectlyBoltedSpaH,
                    m_joint.UpperRightBranchDirectlyBoltedSpaV,
                    m_joint.UpperRightBranchDirectlyBoltedBolt.Grade
                ),
                new DirectlyBoltedOptimizableDesignInfo(
                    m_joint.UpperRightBranchDirectlyBoltedNcol,
                    m_joint.UpperRightBranchDirectlyBoltedNrow,
                    GetUpperRightBranchAttachedPlateThickness(),
                    GetUpperRightBranchTeeCapPlateThickness()
                ),
                new HollowBraceOptimizableWeldParameters(
                    GetUpperRightBranchBoltedEndPlateWeldSize(),
                    GetUpperRightBranchBoltedEndPlateWeldLength(),
                    GetUpperRightBranchBoltedEndTeePlateToCapWeldSize()
                ),
                m_joint.UpperRightBranchTotalSlopeAngle,
                GetUpperGussetConfiguration()
            );

            // Cover-plate data is assigned only when the branch is hollow-bolted with one of the
            // two cover-plate end types; other end types skip this call.
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                if (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.WthCoverPlatesSlottedEndTee || m_joint.UpperRightBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.WthCoverPlatesSlottedEndPlate)
                {
                    designer.AssignAdditionalCoverPlateInfoForUpperRightBranchDirectlyBolted(
                        m_joint.UpperRightBranchDirectlyBoltedCoverPlatesThickness,
                        m_joint.UpperRightBranchDirectlyBoltedCoverPlatesMaterial.Fy,
                        m_joint.UpperRightBranchDirectlyBoltedCoverPlatesMaterial.E,
                        m_joint.UpperRightBranchDirectlyBoltedCoverPlatesSpliceGap
                    );
                }
            }

            // Chord data is given with a null first member, zero in the third slot and false
            // before the welded-member flag, matching the AdjacentMembersDesignInfo built in
            // CreateUpperRightBraceDesigner.
            designer.AssignAdditionalGeometryInfoForUpperRightBranchDirectlyBolted(
                new AdjacentMembersDesignInfo(
                    null, m_joint.ChordMaterial,
                    0,
                    Chord().ThicknessConnectedToGusset,
                    false,
                    IsWeldedMember(m_joint.ChordSection)
                ),
                GetUpperRightBranchGussetUnbracedLength(),
                m_joint.UpperRightCenterLastPoint,
                m_joint.UpperRightBranchSectionMidPointToCentroidDistance,
                m_joint.UpperRightBranchSectionCentroidPositionFactor
            );

            designer.AssignSpecialGeometryWhitmoreGussetIndexesForUpperRightBranchDirectlyBolted(
                GetUpperRightBranchColumnSideIndexes(),
                GetUpperRightBranchChordSideIndexes(),
                GetUpperRightBranchGussetColumnSideIndexes(),
                GetUpperRightBranchGussetChordSideIndexes()
                
            );
        }
        
        /// <summary>
        /// Heel and toe weld lengths go both into WeldedBraceDesignInfo and into
        /// WeldedBraceOptimizableDesignInfo. The upper gusset is described by its material and
        /// thickness, with 0 as the third GussetDWBraceDesignInfo argument.
        /// </summary>
        private void CreateUpperRightBranchDirectlyWeldedDesigner(TrussGussetChordBranchesDesign designer)
        {
            designer.CreateUpperRightBranchDirectlyWeldedDesigner(
                GetUpperRightBranchAxial(),
                new GussetDWBraceDesignInfo(
                    m_joint.UpperGussetMaterial,
                    m_joint.UpperGussetThickness,
                    0
                ),
                new WeldedBraceDesignInfo(
                    m_joint.UpperRightBranchMaterial,
                    GetUpperRightBranchAttachedPlateThickness(),
                    GetUpperRightBranchAttachedPlateDepth(),
                    m_joint.UpperRightBranchDirectlyWeldedHeelL,
                    m_joint.UpperRightBranchDirectlyWeldedToeL,
                    m_joint.UpperRightDirectlyWeldedSetBack,
                    m_joint.UpperRightBranchSection.Shape,
			        0,
					m_joint.UpperRightBranchDirectlyWeldedWeldSize
                ),
                new WeldedBraceOptimizableDesignInfo(
                    m_joint.UpperRightBranchDirectlyWeldedHeelL,
                    m_joint.UpperRightBranchDirectlyWeldedToeL
                )
            );

        }
    }
}
