/*
 * Supplies the per-branch input values that the truss gusset builder needs for the lower-left and
 * lower branches, plus the upper-left branch's gusset unbraced length. Each value is read from
 * m_joint and chosen by the branch's section shape and by how its end is connected: hollow-bolted,
 * tie-rod-bolted, or directly bolted to the gusset. Dimensions come either from the joint's stored
 * connection fields or from the branch's VerticalData, which supplies in-plane depth, connected
 * thickness, outstanding leg thickness and out-of-plane width. Many helpers return null when a
 * quantity does not apply to the branch's connection kind, and several throw ArgumentException for
 * a shape or connection type they do not list. The lower-branch region repeats the first
 * lower-left helpers, reading the LowerBranch fields instead.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using CSAConnectionDesign.CSAS16_2014.Design.Braces;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Calculators;
using System;
namespace CSAConnectionDesign.Builders {
    internal partial class TrussGussetChordBranchesBuilder {
        /// <summary>
        /// Takes the chord-side connection point's x and subtracts the distance along the branch
        /// from the chord face to the working point. That distance is the gap between half the
        /// chord depth and the gusset working point Y, divided by the sine of the branch slope.
        /// Example: x = 300, chord depth 200, working point Y 20, slope 30° gives 300 - (100 - 20)
        /// / 0.5 = 140.
        /// </summary>
        private double GetUpperLeftBranchGussetUnbracedLength() 
        {
            return
                m_joint.UpperLeftBranchConnectionChordSidePoint.x
                - (Chord().InPlaneDepth / 2 - m_joint.UpperGussetWorkingPointY)
                / MathEx.SinDeg(m_joint.UpperLeftBranchSimpleSlopeAngle);
        }

        #region lower left branch
        /// <summary>
        /// Returns the depth of the plate or leg that the branch attaches to the gusset with, as
        /// used for the branch's bolt layout.
        /// </summary>
        private double GetLowerLeftBranchAttachedPlateDepth()
        {
            // Open sections always use the in-plane depth. Hollow and LDouble shapes switch to a
            // stored attached-connection width only when their special end connection is active.
            // Any other shape throws.
            switch (m_joint.LowerLeftBranchSection.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.TwoC_i:
                case SectionShapes.TwoC_o:
                case SectionShapes.L:
                case SectionShapes.TwoL_LLBB:
                case SectionShapes.TwoL_SLBB:
                    return LowerLeftBranchVerticalData().InPlaneDepth;
                case SectionShapes.HSS_CIRC:
                case SectionShapes.HSS_RECT:
                    // A hollow branch that is not hollow-bolted falls back to its in-plane depth,
                    // the same as an open section.
                    if (m_joint.LowerLeftBranchIsHollowBolted)
                        return m_joint.LowerLeftBranchHollowAttachedConnectionWidth;
                    else
                        return LowerLeftBranchVerticalData().InPlaneDepth;
                // LDouble is only handled here and in the bolting-length helper. Its tie-rod width
                // is used only when the tie-rod flag is set.
                case SectionShapes.LDouble:
                    if (m_joint.LowerLeftBranchIsTieRodBolted)
                        return m_joint.LowerLeftBranchTieRodAttachedConnectionWidth;
                    else
                        return LowerLeftBranchVerticalData().InPlaneDepth;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Chooses the material of the plate that carries the branch load into the gusset. This is
        /// the tee connector or end plate for hollow-bolted ends, the tie-rod plate for tie-rod
        /// ends, and otherwise the branch material itself.
        /// </summary>
        private Material GetLowerLeftBranchTabPlateMaterial()
        {
            // The hollow-bolted check comes first, so a branch flagged both hollow-bolted and
            // tie-rod-bolted takes its material from the hollow connection. The else below belongs
            // to this outer if, because the switch is a single statement.
            if (m_joint.LowerLeftBranchIsHollowBolted)
                switch (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType)
                {
                    // All three tee-connector variants share the tee connector material.
                    case HollowSectionEndConnectionType.EndTeeConnector_HighStrengthBolts_Slotted:
                    case HollowSectionEndConnectionType.EndTeeConnector_HighStrengthBolts_Slotted_StemInHole:
                    case HollowSectionEndConnectionType.EndTeeConnector_HighStrengthBolts_Slotted_FilletWeldPerCSA:
                        return m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorMaterial;
                    case HollowSectionEndConnectionType.EndPlate_HighStrengthBolts_Slotted:
                    case HollowSectionEndConnectionType.EndPlate_HighStrengthBolts_Slotted_FilletWeldPerCSA:
                    case HollowSectionEndConnectionType.EndPlate_HighStrengthBolts_Slotted_CJPWeld:
                        return m_joint.LowerLeftBranchDirectlyBoltedEndPlateMaterial;
                    // A hollow section bolted directly has no separate plate, so the branch's own
                    // material is used.
                    case HollowSectionEndConnectionType.DirectBolted_HighStrengthBolts:
                        return m_joint.LowerLeftBranchMaterial;
                    // Any hollow end connection type not listed above throws, with no message.
                    default:
                        throw new ArgumentException();
                }
            else
                if (m_joint.LowerLeftBranchIsTieRodBolted)
                return m_joint.LowerLeftBranchDirectlyBoltedTieRodPlateMaterial;
            else
                return m_joint.LowerLeftBranchMaterial;

                      }
        /// <summary>
        /// Returns null for branches that are not hollow-bolted, so callers can tell that no hollow
        /// end connection applies.
        /// </summary>
        private HollowSectionEndConnectionType? GetLowerLeftBranchHollowEndConnectionType()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted)
                return m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType;
            return null;
        }

        /// <summary>
        /// Returns the tee connector type only for the three tee-connector end connections. The
        /// switch has no default, so end plates, direct bolting, and branches that are not
        /// hollow-bolted all reach the null return.
        /// </summary>
        private EndTeeConnectorType? GetLowerLeftBranchBoltedPlateTeeConnectorType()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted)
                switch (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.EndTeeConnector_HighStrengthBolts_Slotted:
                    case HollowSectionEndConnectionType.EndTeeConnector_HighStrengthBolts_Slotted_StemInHole:
                    case HollowSectionEndConnectionType.EndTeeConnector_HighStrengthBolts_Slotted_FilletWeldPerCSA:
                        return m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType;
                }
            return null;
        }
        /// <summary>
        /// The four end-tee section getters below share one gate. They return a property of the
        /// rolled tee section only for the plain slotted tee connection with the standard hollow
        /// tee type. The StemInHole and FilletWeldPerCSA tee variants, and the DoublerPlate tee
        /// type, all return null.
        /// </summary>
        private double? GetLowerLeftBanchEndTeeConnectorSectionDepth()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted)
                if (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType
                    == HollowSectionEndConnectionType.EndTeeConnector_HighStrengthBolts_Slotted
                    && m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType
                    == EndTeeConnectorType.EndTeeConnectorType_1_Standard_Hollow)
                {
                    // d of the tee section; the next three getters return tw, bf and k of the same
                    // section under the same condition.
                    return m_joint.LowerLeftBranchDirectlyBoltedEndTeeSection.d;
                }
            return null;
        }
        private double? GetLowerLeftBanchEndTeeConnectorSectionStemThickness()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted)
                if (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType
                    == HollowSectionEndConnectionType.EndTeeConnector_HighStrengthBolts_Slotted
                    && m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType
                    == EndTeeConnectorType.EndTeeConnectorType_1_Standard_Hollow)
                {
                    return m_joint.LowerLeftBranchDirectlyBoltedEndTeeSection.tw;
                }
            return null;
        }
        private double? GetLowerLeftBanchEndTeeConnectorSectionBf()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted)
                if (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType
                    == HollowSectionEndConnectionType.EndTeeConnector_HighStrengthBolts_Slotted
                    && m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType
                    == EndTeeConnectorType.EndTeeConnectorType_1_Standard_Hollow)
                {
                    return m_joint.LowerLeftBranchDirectlyBoltedEndTeeSection.bf;
                }
            return null;
        }
        private double? GetLowerLeftBanchEndTeeConnectorSectionK()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted)
                if (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType
                    == HollowSectionEndConnectionType.EndTeeConnector_HighStrengthBolts_Slotted
                    && m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType
                    == EndTeeConnectorType.EndTeeConnectorType_1_Standard_Hollow)
                {
                    return m_joint.LowerLeftBranchDirectlyBoltedEndTeeSection.k;
                }
            return null;
        }
        /// <summary>
        /// Gives the wall thickness from the branch's vertical data, but only for hollow-bolted
        /// branches. Any other branch gets null.
        /// </summary>
        private double? GetLowerLeftBranchHollowSectionThickness()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted)
                return LowerLeftBranchVerticalData().ConnectedThickness;
            else
                return null;
        }
        /// <summary>
        /// Returns the branch material's Fy only when the branch is hollow-bolted, and null
        /// otherwise, matching the thickness getter above.
        /// </summary>
        private double? GetLowerLeftBranchHollowSectionMaterialFy()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted)
                return m_joint.LowerLeftBranchMaterial.Fy;
            else
                return null;
        }
        /// <summary>
        /// Computes the cross-sectional area used for the branch. Only a TwoC_o section at a
        /// rotation other than 0° or 180° uses the formula below. Every other shape and rotation
        /// uses the section's tabulated Area.
        /// </summary>
        private double GetLowerLeftBranchSectionArea()
        {
            if (m_joint.LowerLeftBranchSection.Shape == SectionShapes.TwoC_o)
            {
                if (m_joint.LowerLeftBranchRotation == BraceRotationAngle.Angle0
                    || m_joint.LowerLeftBranchRotation == BraceRotationAngle.Angle180)
                {
                    return m_joint.LowerLeftBranchSection.Area;
                }
                else
                {
                    // The area is built from b and T alone: (2b - T) * T. For example, b = 100 and
                    // T = 10 give (200 - 10) * 10 = 1900.
                    return
                        (2 * m_joint.LowerLeftBranchSection.b - m_joint.LowerLeftBranchSection.T)
                        * m_joint.LowerLeftBranchSection.T;
                }
            }
            else
            {
                return m_joint.LowerLeftBranchSection.Area;
            }
        }
        /// <summary>
        /// Returns the length available across the attached plate for placing bolts. The result is
        /// the in-plane depth, reduced for shapes whose outstanding leg intrudes, or a stored
        /// connection width for hollow and tie-rod ends. It returns null when a hollow or LDouble
        /// branch lacks its special end connection, and throws for any other shape.
        /// </summary>
        private double? GetLowerLeftBranchAttachedPlateAvailableTransaversalBoltingLength()
        {
            switch (m_joint.LowerLeftBranchSection.Shape)
            {
                // For channel pairs, one outstanding leg thickness is removed. For example, depth
                // 200 and leg thickness 12 give 188.
                case SectionShapes.TwoC_i:
                case SectionShapes.TwoC_o:
                    return
                        LowerLeftBranchVerticalData().InPlaneDepth
                        - LowerLeftBranchVerticalData().OutstandingLegThickness;
                case SectionShapes.HSS_CIRC:
                case SectionShapes.HSS_RECT:
                    if (m_joint.LowerLeftBranchIsHollowBolted)
                        return m_joint.LowerLeftBranchHollowAttachedConnectionWidth;
                    else
                        return null;
                case SectionShapes.I:
                case SectionShapes.TwoL_LLBB:
                case SectionShapes.TwoL_SLBB:
                    return
                        LowerLeftBranchVerticalData().InPlaneDepth
                        - 1.5 * LowerLeftBranchVerticalData().OutstandingLegThickness;
                // A single angle uses its full in-plane depth, with no deduction.
                case SectionShapes.L:
                    return
                        LowerLeftBranchVerticalData().InPlaneDepth;
                // Unlike the attached-depth helper, an LDouble branch without tie-rod bolting
                // yields null here rather than its depth.
                case SectionShapes.LDouble:
                    if (m_joint.LowerLeftBranchIsTieRodBolted)
                        return m_joint.LowerLeftBranchTieRodAttachedConnectionWidth;
                    else
                        return null;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }
        /// <summary>
        /// Returns the strength value used for the connection between the tab plate and the brace.
        /// Hollow-bolted ends take precedence over tie-rod ends. The final fallback returns the
        /// branch material's Fy instead of a weld Fexx.
        /// </summary>
        private double GetLowerLeftBranchTabPlateToBraceWeldStrength()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted)
                return m_joint.LowerLeftBranchDirectlyBoltedEndWeld.Fexx;
            if (m_joint.LowerLeftBranchIsTieRodBolted)
                return m_joint.LowerLeftBranchDirectlyBoltedTieRodWeld.Fexx;
            return m_joint.LowerLeftBranchMaterial.Fy;
        }
        /// <summary>
        /// Returns the branch setback. Directly bolted and hollow-bolted branches share the stored
        /// LowerLeftBranchSetBack, tie-rod branches have their own setback field, and any other
        /// branch gets 0.0.
        /// </summary>
        private double GetLowerLeftBranchSetback()
        {
            if (m_joint.LowerLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C
                || m_joint.LowerLeftBranchIsHollowBolted)
                return m_joint.LowerLeftBranchSetBack;
            if (m_joint.LowerLeftBranchIsTieRodBolted)
                return m_joint.LowerLeftBranchDirectlyBoltedTieRodSetback;
            return 0.0;
        }

        /// <summary>
        /// Delegates to GetMaxRows, passing the width available for bolt rows together with the
        /// bolt diameter, edge distance and spacing.
        /// </summary>
        private int GetLowerLeftBranchMaxRows()
        {
            // The directly bolted test runs first, so if both flags are set, the in-plane depth is
            // used instead of the hollow attached width.
            if (m_joint.LowerLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
                return this.GetMaxRows(
                    m_joint.LowerLeftBranchSection.Shape,
                    LowerLeftBranchVerticalData().InPlaneDepth,
                    LowerLeftBranchVerticalData().OutstandingLegThickness,
                    m_joint.LowerLeftBranchDirectlyBoltedBolt.Diameter,
                    m_joint.LowerLeftBranchDirectlyBoltedLeV,
                    m_joint.LowerLeftBranchDirectlyBoltedSpaV);
            // For hollow-bolted ends, the attached connection width replaces the in-plane depth,
            // and the other inputs stay the same.
            if (m_joint.LowerLeftBranchIsHollowBolted)
                return this.GetMaxRows(
                   m_joint.LowerLeftBranchSection.Shape,
                   m_joint.LowerLeftBranchHollowAttachedConnectionWidth,
                   LowerLeftBranchVerticalData().OutstandingLegThickness,
                   m_joint.LowerLeftBranchDirectlyBoltedBolt.Diameter,
                   m_joint.LowerLeftBranchDirectlyBoltedLeV,
                   m_joint.LowerLeftBranchDirectlyBoltedSpaV);
            // Branches with neither bolted connection, including tie-rod ends, report 2 rows.
            return 2;
        }

        /// <summary>
        /// Returns the thickness of the plate or element that is bolted to the gusset, selected
        /// first by the end connection kind and then by the section shape.
        /// </summary>
        private double GetLowerLeftBranchAttachedPlateThickness()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted)
                switch (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.EndTeeConnector_HighStrengthBolts_Slotted:
                        // The plain slotted tee connection has a second level of choice. A
                        // standard hollow tee uses the rolled section's stem thickness tw. A
                        // DoublerPlate uses its plate thickness. Any other tee type throws.
                        switch (m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.EndTeeConnectorType_1_Standard_Hollow:
                                return m_joint.LowerLeftBranchDirectlyBoltedEndTeeSection.tw;
                            case EndTeeConnectorType.DoublerPlate:
                                return m_joint.LowerLeftBranchDirectlyBoltedEndTeePlateThickness;
                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }
                    // These two tee variants always use the stored tee plate thickness, without
                    // checking the tee connector type.
                    case HollowSectionEndConnectionType.EndTeeConnector_HighStrengthBolts_Slotted_StemInHole:
                    case HollowSectionEndConnectionType.EndTeeConnector_HighStrengthBolts_Slotted_FilletWeldPerCSA:
                        return m_joint.LowerLeftBranchDirectlyBoltedEndTeePlateThickness;
                    case HollowSectionEndConnectionType.EndPlate_HighStrengthBolts_Slotted:
                    case HollowSectionEndConnectionType.EndPlate_HighStrengthBolts_Slotted_FilletWeldPerCSA:
                    case HollowSectionEndConnectionType.EndPlate_HighStrengthBolts_Slotted_CJPWeld:
                        return m_joint.LowerLeftBranchDirectlyBoltedEndPlateThickness;
                    // Direct bolting of a hollow section bolts through the wall, so the section's
                    // connected thickness is returned.
                    case HollowSectionEndConnectionType.DirectBolted_HighStrengthBolts:
                        return LowerLeftBranchVerticalData().ConnectedThickness;
                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");
                }
            else
                if (m_joint.LowerLeftBranchIsTieRodBolted)
                return m_joint.LowerLeftBranchDirectlyBoltedTieRodPlateThickness;
            else
                switch (m_joint.LowerLeftBranchSection.Shape)
                {
                    // For open sections that are neither hollow-bolted nor tie-rod-bolted, the
                    // choice depends on the shape. Hollow shapes are listed here too, so that a
                    // hollow branch that is not hollow-bolted still gets a thickness.
                    case SectionShapes.I:
                    case SectionShapes.HSS_CIRC:
                    case SectionShapes.HSS_RECT:
                    case SectionShapes.TwoC_o:
                    case SectionShapes.L:
                    case SectionShapes.TwoL_LLBB:
                        return LowerLeftBranchVerticalData().ConnectedThickness;
                    // For TwoL_SLBB and TwoC_i, half of the connected thickness is returned. For
                    // example, a connected thickness of 20 gives 10.
                    case SectionShapes.TwoL_SLBB:
                    case SectionShapes.TwoC_i:
                        return 0.5 * LowerLeftBranchVerticalData().ConnectedThickness;
                    // LDouble is not listed, so an LDouble branch that is not tie-rod-bolted
                    // throws here.
                    default:
                        throw new ArgumentException("Brace section shape not allowed");
                }
        }

            /// <summary>
            /// Returns the thickness of the tee's flange or cap for any of the three tee-connector
            /// end connections. A standard hollow tee uses the section's tf, and a DoublerPlate
            /// uses its separate flange plate thickness. Other end connections, and branches that
            /// are not hollow-bolted, return null.
            /// </summary>
            private double? GetLowerLeftBranchTeeCapPlateThickness()
            {
                if (m_joint.LowerLeftBranchIsHollowBolted)
                    switch (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType)
                    {
                        case HollowSectionEndConnectionType.EndTeeConnector_HighStrengthBolts_Slotted:
                        case HollowSectionEndConnectionType.EndTeeConnector_HighStrengthBolts_Slotted_StemInHole:
                        case HollowSectionEndConnectionType.EndTeeConnector_HighStrengthBolts_Slotted_FilletWeldPerCSA:
                            switch (m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType)
                            {
                                case EndTeeConnectorType.EndTeeConnectorType_1_Standard_Hollow:
                                    return m_joint.LowerLeftBranchDirectlyBoltedEndTeeSection.tf;
                                case EndTeeConnectorType.DoublerPlate:
                                    return m_joint.LowerLeftBranchDirectlyBoltedEndTeeFlangePlateThickness;
                                default:
                                    throw new ArgumentException("Unknown tee connector type");
                            }
                        // End plates and direct bolting have no tee cap, so null is returned for
                        // them instead of an exception.
                        default:
                            return null;
                    }
                return null;
            }

        /// <summary>
        /// Returns the end weld size from the hollow-bolted fields, then from the tie-rod fields.
        /// If neither connection applies, it returns null.
        /// </summary>
        private double? GetLowerLeftBranchBoltedEndPlateWeldSize()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted)
                return m_joint.LowerLeftBranchDirectlyBoltedEndWeldSize;
            if (m_joint.LowerLeftBranchIsTieRodBolted)
                return m_joint.LowerLeftBranchDirectlyBoltedTieRodWeldSize;
            return null;
        }

        /// <summary>
        /// For tee connections, returns the weld size between the stem and the flange. A standard
        /// hollow tee returns 0.0 rather than null, because its rolled tee has no such weld but a
        /// tee connection still applies. A DoublerPlate returns its stored stem-to-flange weld
        /// size.
        /// </summary>
        private double? GetLowerLeftBranchBoltedEndTeePlateToCapWeldSize()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted)
                switch (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.EndTeeConnector_HighStrengthBolts_Slotted:
                    case HollowSectionEndConnectionType.EndTeeConnector_HighStrengthBolts_Slotted_StemInHole:
                    case HollowSectionEndConnectionType.EndTeeConnector_HighStrengthBolts_Slotted_FilletWeldPerCSA:
                        switch (m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType)
                        {
                            case EndTeeConnectorType.EndTeeConnectorType_1_Standard_Hollow:
                                return 0.0;
                            case EndTeeConnectorType.DoublerPlate:
                                return m_joint.LowerLeftBranchDirectlyBoltedTeeStemFlangeWeldSize;
                            default:
                                throw new ArgumentException("Unknown tee connector type");
                        }
                    // Non-tee hollow end connections report null, the same as branches that are
                    // not hollow-bolted.
                    default:
                        return null;
                }
            else
                return null;
        }

        /// <summary>
        /// Follows the same hollow-then-tie-rod precedence as the weld size getter, here returning
        /// the stored weld length.
        /// </summary>
        private double? GetLowerLeftBranchBoltedEndPlateWeldLength()
        {
            if (m_joint.LowerLeftBranchIsHollowBolted)
                return m_joint.LowerLeftBranchDirectlyBoltedEndPlateSlottedWeldLength;
            if (m_joint.LowerLeftBranchIsTieRodBolted)
                return m_joint.LowerLeftBranchDirectlyBoltedTieRodWeldLength;
            return null;
        }

        private double? GetLowerLeftBranchBottomFlangeThickness()
        {
            if (m_joint.LowerLeftBranchSection.Shape == SectionShapes.I)
                return m_joint.LowerLeftBranchSection.tfBot;
            else
                return null;
        }
        private double? GetLowerLeftBranchBottomK()
        {
            if (m_joint.LowerLeftBranchSection.Shape == SectionShapes.I)
                return m_joint.LowerLeftBranchSection.kBot;
            else
                return null;
        }
        /// <summary>
        /// Builds the Whitmore dispersion widths for the lower-left branch on the lower gusset. It
        /// gathers the fastened lengths and four sets of vertex indexes, then passes them, the
        /// gusset vertices and five connection points to WhitmoreSectionLengths. The outside,
        /// chord-side and middle lengths returned through Calculate are packed into
        /// GussetDispersionWidthInfo in that order.
        /// </summary>
        private CSAS16_2014.Design.Braces.GussetDispersionWidthInfo CreateLowerLeftBranchGussetDispersionLengths()
        {
            double FastenedLengthOutside =
                m_joint.LowerLeftBranchFastenedLengthOutside;
            double FastenedLengthChordSide =
                m_joint.LowerLeftBranchFastenedLengthChordSide;
            // Which vertices are treated as the outside edge depends on how many vertices the
            // lower gusset has; see GetLowerLeftBranchColumnSideIndexes.
            int[] vertexOutsideIndexes =
                GetLowerLeftBranchColumnSideIndexes();
            int[] vertexChordSideIndexes =
                GetLowerLeftBranchChordSideIndexes();
            int[] gussetVertexOutsideIndexes =
                GetLowerLeftBranchGussetColumnSideIndexes();
            int[] gussetVertexChordIndexes =
                GetLowerLeftBranchGussetChordSideIndexes();
            // The position is Left, and the two flags mark the plate as a geometric gusset rather
            // than a knife plate, as the inline comments state.
            WhitmoreSectionLengths whitmoreLengthCalculator
                = new WhitmoreSectionLengths(
                    FastenedLengthOutside,
                    FastenedLengthChordSide,
                    m_joint.LowerGussetVertexes,
                    m_joint.LowerLeftBranchConnectionOutsidePoint,
                    m_joint.LowerLeftBranchConnectionChordSidePoint,
                    m_joint.LowerLeftBranchConnectionWhitmoreChordSidePoint,
                    m_joint.LowerLeftBranchConnectionWhitmoreOutsidePoint,
                    m_joint.LowerLeftBranchConnectionWhitmoreNextPoint,
                    BracePosition.Left,
                    true,//is geometric gusset
                    false//is knife plate
                );

            // The index arrays must be given in this order: branch outside, branch chord side,
            // gusset outside, gusset chord side. The three results come back through out
            // parameters.
            whitmoreLengthCalculator.Calculate(
                vertexOutsideIndexes,
                vertexChordSideIndexes,
                gussetVertexOutsideIndexes,
                gussetVertexChordIndexes,
                out double outsideLength,
                out double chordSideLength,
                out double middleLength
            );
            return new CSAS16_2014.Design.Braces.GussetDispersionWidthInfo(outsideLength, chordSideLength, middleLength);
        }
        /// <summary>
        /// Uses the chord-side indexes that this partial class's lower-portion helper supplies,
        /// instead of computing its own.
        /// </summary>
        private int[] GetLowerLeftBranchChordSideIndexes()
        {
            return GetLowerPortionBranchesChordSideIndexes();
        }
        /// <summary>
        /// Selects the two vertex indexes on the outside edge according to the lower gusset's
        /// vertex count. Six vertices give {4, 5}, five give {3, 4}, and any other count, including
        /// fewer than five, falls back to {2, 3}.
        /// </summary>
        private int[] GetLowerLeftBranchColumnSideIndexes()
        {
            if (m_joint.LowerGussetVertexes.Length == 6)
                return new int[] { 4, 5 };
            else if (m_joint.LowerGussetVertexes.Length == 5)
                return new int[] { 3, 4 };
            else return new int[] { 2, 3 };
        }
        /// <summary>
        /// These gusset index pairs are fixed and do not depend on the vertex count, unlike the
        /// column-side pair above.
        /// </summary>
        private int[] GetLowerLeftBranchGussetChordSideIndexes()
        {
            return new int[] { 0, 1 };
        }
        private int[] GetLowerLeftBranchGussetColumnSideIndexes()
        {
            return new int[] { 2, 3 };
        }
        /// <summary>
        /// Returns the cap plate's transverse width for hollow-bolted branches. The width is the
        /// branch's out-of-plane width plus a weld on each side plus the end plate clearance. For
        /// example, a width of 150, a 6 mm weld and 3 mm clearance give 150 + 12 + 3 = 165.
        /// </summary>
        private double? GetLowerLeftBranchEndTeeConnectorCapPlateTransversalWidth()
        {
            // Branches that are not hollow-bolted have no tee cap plate, so null is returned
            // before any hollow connection fields are read.
            if (!m_joint.LowerLeftBranchIsHollowBolted)
                return null;
            return
                LowerLeftBranchVerticalData().OutOfPlaneWidth
                + 2.0 * m_joint.LowerLeftBranchDirectlyBoltedEndWeldSize
                + m_joint.LowerLeftBranchDirectlyBoltedEndPlateBraceWeldClearance;
        }
        /// <summary>
        /// Uses the same formula as the upper-left version, but with the lower gusset's working
        /// point Y and the lower-left slope angle. It returns the chord-side point's x minus the
        /// distance from the chord face along the branch.
        /// </summary>
        private double GetLowerLeftBranchGussetUnbracedLength()
        {
            return
                m_joint.LowerLeftBranchConnectionChordSidePoint.x
                - (Chord().InPlaneDepth / 2 - m_joint.LowerGussetWorkingPointY)
                / MathEx.SinDeg(m_joint.LowerLeftBranchSimpleSlopeAngle);
        }
        #endregion
        #region lower branch
        /// <summary>
        /// Mirrors GetLowerLeftBranchAttachedPlateDepth for the lower branch. Open shapes use the
        /// in-plane depth, hollow and LDouble shapes use their attached width only when their
        /// special end connection is active, and any other shape throws.
        /// </summary>
        private double GetLowerBranchAttachedPlateDepth()
        {
            switch (m_joint.LowerBranchSection.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.TwoC_i:
                case SectionShapes.TwoC_o:
                case SectionShapes.L:
                case SectionShapes.TwoL_LLBB:
                case SectionShapes.TwoL_SLBB:
                    return LowerBranchVerticalData().InPlaneDepth;
                case SectionShapes.HSS_CIRC:
                case SectionShapes.HSS_RECT:
                    // A hollow branch that is not hollow-bolted falls back to its in-plane depth.
                    if (m_joint.LowerBranchIsHollowBolted)
                        return m_joint.LowerBranchHollowAttachedConnectionWidth;
                    else
                        return LowerBranchVerticalData().InPlaneDepth;
                // The tie-rod width is used only when the lower branch is flagged as
                // tie-rod-bolted.
                case SectionShapes.LDouble:
                    if (m_joint.LowerBranchIsTieRodBolted)
                        return m_joint.LowerBranchTieRodAttachedConnectionWidth;
                    else
                        return LowerBranchVerticalData().InPlaneDepth;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Uses the same material selection as the lower-left version. The hollow-bolted end
        /// connection type takes precedence, then the tie-rod plate, then the branch material. An
        /// unlisted hollow end type throws.
        /// </summary>
        private Material GetLowerBranchTabPlateMaterial()
        {
            if (m_joint.LowerBranchIsHollowBolted)
                switch (m_joint.LowerBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.EndTeeConnector_HighStrengthBolts_Slotted:
                    case HollowSectionEndConnectionType.EndTeeConnector_HighStrengthBolts_Slotted_StemInHole:
                    case HollowSectionEndConnectionType.EndTeeConnector_HighStrengthBolts_Slotted_FilletWeldPerCSA:
                        return m_joint.LowerBranchDirectlyBoltedEndTeeConnectorMaterial;
                    case HollowSectionEndConnectionType.EndPlate_HighStrengthBolts_Slotted:
                    case HollowSectionEndConnectionType.EndPlate_HighStrengthBolts_Slotted_FilletWeldPerCSA:
                    case HollowSectionEndConnectionType.EndPlate_HighStrengthBolts_Slotted_CJPWeld:
                        return m_joint.LowerBranchDirectlyBoltedEndPlateMaterial;
                    case HollowSectionEndConnectionType.DirectBolted_HighStrengthBolts:
                        return m_joint.LowerBranchMaterial;
                    default:
                        throw new ArgumentException();
                }
            else
                if (m_joint.LowerBranchIsTieRodBolted)
                return m_joint.LowerBranchDirectlyBoltedTieRodPlateMaterial;
            else
                return m_joint.LowerBranchMaterial;

        }
        /// <summary>
        /// Returns null unless the lower branch is hollow-bolted.
        /// </summary>
        private HollowSectionEndConnectionType? GetLowerBranchHollowEndConnectionType()
        {
            if (m_joint.LowerBranchIsHollowBolted)
                return m_joint.LowerBranchDirectlyBoltedEndConnectionType;
            return null;
        }

        /// <summary>
        /// With no default case, every non-tee end connection falls through to null.
        /// </summary>
        private EndTeeConnectorType? GetLowerBranchBoltedPlateTeeConnectorType()
        {
            if (m_joint.LowerBranchIsHollowBolted)
                switch (m_joint.LowerBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.EndTeeConnector_HighStrengthBolts_Slotted:
                    case HollowSectionEndConnectionType.EndTeeConnector_HighStrengthBolts_Slotted_StemInHole:
                    case HollowSectionEndConnectionType.EndTeeConnector_HighStrengthBolts_Slotted_FilletWeldPerCSA:
                        return m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType;
                }
            return null;
        }
        /// <summary>
        /// Like the lower-left set, the four getters below return d, tw, bf and k only for the
        /// plain slotted tee with the standard hollow tee type, and null in every other case.
        /// </summary>
        private double? GetLowerBanchEndTeeConnectorSectionDepth()
        {
            if (m_joint.LowerBranchIsHollowBolted)
                if (m_joint.LowerBranchDirectlyBoltedEndConnectionType
                    == HollowSectionEndConnectionType.EndTeeConnector_HighStrengthBolts_Slotted
                    && m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType
                    == EndTeeConnectorType.EndTeeConnectorType_1_Standard_Hollow)
                {
                    return m_joint.LowerBranchDirectlyBoltedEndTeeSection.d;
                }
            return null;
        }
        private double? GetLowerBanchEndTeeConnectorSectionStemThickness()
        {
            if (m_joint.LowerBranchIsHollowBolted)
                if (m_joint.LowerBranchDirectlyBoltedEndConnectionType
                    == HollowSectionEndConnectionType.EndTeeConnector_HighStrengthBolts_Slotted
                    && m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType
                    == EndTeeConnectorType.EndTeeConnectorType_1_Standard_Hollow)
                {
                    return m_joint.LowerBranchDirectlyBoltedEndTeeSection.tw;
                }
            return null;
        }
        private double? GetLowerBanchEndTeeConnectorSectionBf()
        {
            if (m_joint.LowerBranchIsHollowBolted)
                if (m_joint.LowerBranchDirectlyBoltedEndConnectionType
                    == HollowSectionEndConnectionType.EndTeeConnector_HighStrengthBolts_Slotted
                    && m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType
                    == EndTeeConnectorType.EndTeeConnectorType_1_Standard_Hollow)
                {
                    return m_joint.LowerBranchDirectlyBoltedEndTeeSection.bf;
                }
            return null;
        }
        private double? GetLowerBanchEndTeeConnectorSectionK()
        {
            if (m_joint.LowerBranchIsHollowBolted)
                if (m_joint.LowerBranchDirectlyBoltedEndConnectionType
                    == HollowSectionEndConnectionType.EndTeeConnector_HighStrengthBolts_Slotted
                    && m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType
                    == EndTeeConnectorType.EndTeeConnectorType_1_Standard_Hollow)
                {
                    return m_joint.LowerBranchDirectlyBoltedEndTeeSection.k;
                }
            return null;
        }
        /// <summary>
        /// Gives the connected wall thickness only for a hollow-bolted lower branch, and null
        /// otherwise.
        /// </summary>
        private double? GetLowerBranchHollowSectionThickness()
        {
            if (m_joint.LowerBranchIsHollowBolted)
                return LowerBranchVerticalData().ConnectedThickness;
            else
                return null;
        }
        /// <summary>
        /// Gives Fy only under the same hollow-bolted condition, so the thickness and Fy are either
        /// both present or both null.
        /// </summary>
        private double? GetLowerBranchHollowSectionMaterialFy()
        {
            if (m_joint.LowerBranchIsHollowBolted)
                return m_joint.LowerBranchMaterial.Fy;
            else
                return null;
        }
        /// <summary>
        /// As for the lower-left branch, only a TwoC_o section rotated away from 0° and 180° uses
        /// the formula (2b - T) * T.
        /// </summary>
        private double GetLowerBranchSectionArea()
        {
            if (m_joint.LowerBranchSection.Shape == SectionShapes.TwoC_o)
            {
                if (m_joint.LowerBranchRotation == BraceRotationAngle.Angle0
                    || m_joint.LowerBranchRotation == BraceRotationAngle.Angle180)
                {
                    return m_joint.LowerBranchSection.Area;
                }
                else
                {
                    // For example, b = 80 and T = 8 give (160 - 8) * 8 = 1216.
                    return
                        (2 * m_joint.LowerBranchSection.b - m_joint.LowerBranchSection.T)
                        * m_joint.LowerBranchSection.T;
                }
            }
            else
            {
                return m_joint.LowerBranchSection.Area;
            }
        }
        private double? GetLowerBranchAttachedPlateAvailableTransaversalBoltingLength()
        {
            switch (m_joint.LowerBranchSection.Shape)
            {
                case SectionShapes.TwoC_i:
                case SectionShapes.TwoC_o:
                    return
                        LowerBranchVerticalData().InPlaneDepth
                        - LowerBranchVerticalData().OutstandingLegThickness;
                case SectionShapes.HSS_CIRC:
                case SectionShapes.HSS_RECT:
                    if (m_joint.LowerBranchIsHollowBolted)
                        return m_joint.LowerBranchHollowAttachedConnectionWidth;
                    else
                        return null;
                case SectionShapes.I:
                case SectionShapes.TwoL_LLBB:
                case SectionShapes.TwoL_SLBB:
                    // For example, depth 250 and leg thickness 10 give 250 - 15 = 235.
                    return
                        LowerBranchVerticalData().InPlaneDepth
                        - 1.5 * LowerBranchVerticalData().OutstandingLegThickness;
                case SectionShapes.L:
                    return
                        LowerBranchVerticalData().InPlaneDepth;
                // An LDouble lower branch without tie-rod bolting yields null.
                case SectionShapes.LDouble:
                    if (m_joint.LowerBranchIsTieRodBolted)
                        return m_joint.LowerBranchTieRodAttachedConnectionWidth;
                    else
                        return null;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }
        /// <summary>
        /// Checks hollow-bolted first, then tie-rod-bolted, and returns the matching end weld's
        /// Fexx.
        /// </summary>
        private double GetLowerBranchTabPlateToBraceWeldStrength()
        {
            if (m_joint.LowerBranchIsHollowBolted)
                return m_joint.LowerBranchDirectlyBoltedEndWeld.Fexx;
            if (m_joint.LowerBranchIsTieRodBolted)
                return m_joint.LowerBranchDirectlyBoltedTieRodWeld.Fexx;
            // The fallback returns the lower branch material's Fy, as the lower-left version does.
            return m_joint.LowerBranchMaterial.Fy;
        }


        #endregion

    }
}
