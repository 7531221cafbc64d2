/*
 * Builds the design for a truss gusset joint from m_joint's branch flags and, once optimization
 * finishes, copies the sizes the designers chose back into m_joint. CreateDesigner makes one
 * TrussGussetChordBranchesDesign. It has each branch position attach its brace designer and the
 * end connection designer that fits that branch, adds the gusset weld designers, and hooks
 * UpdateOptimizedElements onto AfterOptimization. The write-back walks the same positions with the
 * same flag tests and reads each child designer back through the parent's matching property. The
 * joint's flags must therefore describe the same connection types when the hook fires as when the
 * designers were built. Nullable results are copied only when present, so a missing value leaves
 * the joint's earlier value in place.
 */
using System;
using ConnectionDesignFramework.Framework;
using ENConnectionDesign.EN1993_05.Design.ClawAngles;
using ENConnectionDesign.EN1993_05.Design.DirectlyBolted;
using ENConnectionDesign.EN1993_05.Design.DirectlyWeldedBrace;
using ENConnectionDesign.EN1993_05.Design.SplicePlates;
using ENConnectionDesign.EN1993_05.Design.TrussGussetChordBranches;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.Builders
{
    /// <summary>
    /// Builds the truss gusset design (one brace designer and its end connection designer per
    /// branch the joint has, and the gussets' welds to the chord) and, after optimization, writes
    /// the sizes the designers chose back to the joint.
    /// </summary>
    internal partial class TrussGussetChordBranchesBuilder
    {
        /// <summary>
        /// Returns the parent design with every child designer attached. It changes nothing in
        /// m_joint until the optimizer fires AfterOptimization.
        /// </summary>
        public IDesign CreateDesigner()
        {
            // The parent design receives the builder's shared m_designer, m_optimizer, m_loads and
            // m_designCode, plus the joint's AdjustGeometry setting and the constant 0, passed as
            // they stand. Every child designer created below is attached to this one instance.
            var designer = new TrussGussetChordBranchesDesign(m_designer, m_optimizer, m_loads, m_designCode, m_joint.AdjustGeometry, 0);

            // Branch positions are handled in a fixed order: upper right, upper, upper left, lower
            // left, lower, lower right. As the lower-right method shows, a position the joint
            // lacks adds nothing.
            CreateUpperRigtBranchesDesigners(designer);
            CreateUpperBranchesDesigners(designer);
            CreateUpperLeftBranchesDesigners(designer);
            CreateLowerLeftBranchesDesigners(designer);
            CreateLowerBranchesDesigners(designer);
            CreateLowerRightBranchesDesigners(designer);
            // The gussets' welds to the chord are added after all branches.
            CreateGussetsDirectlyWeldedPlateDesigner(designer);

            // The lambda captures this designer instance, so the write-back reads the children of
            // this design and no other. The joint keeps its pre-optimization sizes until the
            // optimizer calls AfterOptimization.
            designer.AfterOptimization = () => UpdateOptimizedElements(designer);
            return designer;
        }

        /// <summary>
        /// Adds the lower-right brace designer, then at most one directly bolted or directly welded
        /// designer, or up to two designers for angles and plates. The choice follows the joint's
        /// connection flags for that branch.
        /// </summary>
        private void CreateLowerRightBranchesDesigners(TrussGussetChordBranchesDesign designer)
        {
            // A joint without a lower-right branch gets no designers here, and nothing is thrown.
            if (m_joint.HasLowerRightBranch)
            {
                // The brace designer is added first, for every branch type, so it sits in the
                // parent before the end connection designer.
                CreateLowerRightBraceDesigner(designer);

                // Plain bolted sections, hollow sections and tie rods share one directly bolted
                // designer. This test wins over the welded and claw/splice tests even when more
                // than one flag is set. If none of the three groups matches, an ArgumentException
                // with no message is thrown.
                if (m_joint.LowerRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerRightBranchIsHollowBolted || m_joint.LowerRightBranchIsTieRodBolted)
                    CreateLowerRightBranchDirectlyBoltedDesigner(designer);
                else if (m_joint.LowerRightBranchIsDirectlyWeldedToGusset)
                    CreateLowerRightBranchDirectlyWeldedDesigner(designer);
                else if (m_joint.LowerRightBranchWithClawOrSplicePlate)
                {
                    // The angle and plate flags are tested independently. When both are true, both
                    // a claw angle designer and a splice plate designer are added. When neither is
                    // true, no end connection designer is added and nothing is thrown.
                    if (m_joint.LowerRightBranchWithAngles)
                        CreateLowerRightBranchClawAngleDesigner(designer);

                    if (m_joint.LowerRightBranchWithPlates)
                        CreateLowerRightBranchSplicePlateDesigner(designer);
                }
                else
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Runs as the AfterOptimization hook. It visits the positions in the same order
        /// CreateDesigner built them and skips any branch or gusset the joint lacks.
        /// </summary>
        private void UpdateOptimizedElements(TrussGussetChordBranchesDesign designer)
        {
            if (m_joint.HasUpperRightBranch)
                UpdateOptimizedUpperRightBranch(designer);
            if (m_joint.HasUpperBranch)
                UpdateOptimizedUpperBranch(designer);
            if (m_joint.HasUpperLeftBranch)
                UpdateOptimizedUpperLeftBranch(designer);
            if (m_joint.HasLowerLeftBranch)
                UpdateOptimizedLowerLeftBranch(designer);
            if (m_joint.HasLowerBranch)
                UpdateOptimizedLowerBranch(designer);
            if (m_joint.HasLowerRightBranch)
                UpdateOptimizedLowerRightBranch(designer);
            // Gussets are updated from the parent's UpperGussetDirectlyWeldedPlateDesigner and
            // LowerGussetDirectlyWeldedPlateDesigner properties, not through a per-position
            // dispatcher.
            if (m_joint.HasUpperGusset)
                UpdateOptimizedUpperGusset(designer.UpperGussetDirectlyWeldedPlateDesigner);
            if (m_joint.HasLowerGusset)
                UpdateOptimizedLowerGusset(designer.LowerGussetDirectlyWeldedPlateDesigner);
        }

        /// <summary>
        /// Chooses the upper-right end connection with the same precedence as creation (directly
        /// bolted, then directly welded, then claw angles and/or splice plates), so it reads the
        /// designer that was created. The early returns stop a later test from also writing.
        /// </summary>
        private void UpdateOptimizedUpperRightBranch(TrussGussetChordBranchesDesign designer)
        {
            if (m_joint.UpperRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C
                || m_joint.UpperRightBranchIsHollowBolted
                || m_joint.UpperRightBranchIsTieRodBolted)
            {
                // One call covers all three bolted kinds; the called method decides which hollow
                // or tie rod fields to write.
                UpdateOptimizedUpperRightBranchDirectlyBoltedInfo(designer.UpperRightBranchDirectlyBoltedDesigner);
                return;
            }

            if (m_joint.UpperRightBranchIsDirectlyWeldedToGusset)
            {
                UpdateOptimizedUpperRightBranchDirectlyWeldedInfo(designer.UpperRightBranchDirectlyWeldedDesigner);
                return;
            }

            // Angles and plates are tested separately here too, so a branch with both gets both
            // sets of sizes. A branch with neither flag writes nothing beyond this point.
            if (m_joint.UpperRightBranchWithClawOrSplicePlate)
            {
                if (m_joint.UpperRightBranchWithAngles)
                    UpdateOptimizedUpperRightBranchClawAngleInfo(designer.UpperRightBranchClawAngleDesigner);

                // Runs after the angle update when both flags are set. The two write disjoint
                // joint fields, so their order does not matter.
                if (m_joint.UpperRightBranchWithPlates)
                    UpdateOptimizedUpperRightBranchSplicePlateInfo(designer.UpperRightBranchSplicePlateDesigner);
            }
            else
                throw new ArgumentException();
        }

        /// <summary>
        /// Same dispatch as the upper-right branch, applied to the upper branch's flags and
        /// designer properties. If no connection group matches, an ArgumentException is thrown.
        /// </summary>
        private void UpdateOptimizedUpperBranch(TrussGussetChordBranchesDesign designer)
        {
            if (m_joint.UpperBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C
                || m_joint.UpperBranchIsHollowBolted
                || m_joint.UpperBranchIsTieRodBolted)
            {
                UpdateOptimizedUpperBranchDirectlyBoltedInfo(designer.UpperBranchDirectlyBoltedDesigner);
                return;
            }

            // Reached only when no bolted flag is set, matching the else-if order used when the
            // designers were created.
            if (m_joint.UpperBranchIsDirectlyWeldedToGusset)
            {
                UpdateOptimizedUpperBranchDirectlyWeldedInfo(designer.UpperBranchDirectlyWeldedDesigner);
                return;
            }

            if (m_joint.UpperBranchWithClawOrSplicePlate)
            {
                if (m_joint.UpperBranchWithAngles)
                    UpdateOptimizedUpperBranchClawAngleInfo(designer.UpperBranchClawAngleDesigner);

                if (m_joint.UpperBranchWithPlates)
                    UpdateOptimizedUpperBranchSplicePlateInfo(designer.UpperBranchSplicePlateDesigner);
            }
            else
                throw new ArgumentException();
        }

        /// <summary>
        /// Same dispatch for the upper-left branch. Bolted wins over welded, welded over
        /// claw/splice, and no match throws ArgumentException.
        /// </summary>
        private void UpdateOptimizedUpperLeftBranch(TrussGussetChordBranchesDesign designer)
        {
            if (m_joint.UpperLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C
                || m_joint.UpperLeftBranchIsHollowBolted
                || m_joint.UpperLeftBranchIsTieRodBolted)
            {
                UpdateOptimizedUpperLeftBranchDirectlyBoltedInfo(designer.UpperLeftBranchDirectlyBoltedDesigner);
                return;
            }

            if (m_joint.UpperLeftBranchIsDirectlyWeldedToGusset)
            {
                UpdateOptimizedUpperLeftBranchDirectlyWeldedInfo(designer.UpperLeftBranchDirectlyWeldedDesigner);
                return;
            }

            // For a claw/splice branch, either or both of the next two updates may run.
            if (m_joint.UpperLeftBranchWithClawOrSplicePlate)
            {
                if (m_joint.UpperLeftBranchWithAngles)
                    UpdateOptimizedUpperLeftBranchClawAngleInfo(designer.UpperLeftBranchClawAngleDesigner);

                if (m_joint.UpperLeftBranchWithPlates)
                    UpdateOptimizedUpperLeftBranchSplicePlateInfo(designer.UpperLeftBranchSplicePlateDesigner);
            }
            else
                throw new ArgumentException();
        }

        /// <summary>
        /// Same dispatch for the lower-left branch, reading the LowerLeft designer properties of
        /// the parent design.
        /// </summary>
        private void UpdateOptimizedLowerLeftBranch(TrussGussetChordBranchesDesign designer)
        {
            if (m_joint.LowerLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C
                || m_joint.LowerLeftBranchIsHollowBolted
                || m_joint.LowerLeftBranchIsTieRodBolted)
            {
                UpdateOptimizedLowerLeftBranchDirectlyBoltedInfo(designer.LowerLeftBranchDirectlyBoltedDesigner);
                return;
            }

            if (m_joint.LowerLeftBranchIsDirectlyWeldedToGusset)
            {
                UpdateOptimizedLowerLeftBranchDirectlyWeldedInfo(designer.LowerLeftBranchDirectlyWeldedDesigner);
                return;
            }

            // When the claw/splice flag is false here, ArgumentException is thrown after the
            // bolted and welded tests have already failed.
            if (m_joint.LowerLeftBranchWithClawOrSplicePlate)
            {
                if (m_joint.LowerLeftBranchWithAngles)
                    UpdateOptimizedLowerLeftBranchClawAngleInfo(designer.LowerLeftBranchClawAngleDesigner);

                if (m_joint.LowerLeftBranchWithPlates)
                    UpdateOptimizedLowerLeftBranchSplicePlateInfo(designer.LowerLeftBranchSplicePlateDesigner);
            }
            else
                throw new ArgumentException();
        }

        /// <summary>
        /// Bolt rows, then for a hollow section end the plate that carries the bolts (the tee stem
        /// and cap plates when the tee is made of plates, or the end plate) and its welds, for a
        /// tie rod its plate and welds; a built-up tee's sizes are its section's.
        /// </summary>
        private void UpdateOptimizedUpperRightBranchDirectlyBoltedInfo(DirectlyBoltedDesign designer)
        {
            // Transverse rows go to Nrow and longitudinal rows to Ncol. Both are written for every
            // bolted kind before any hollow or tie rod test.
            m_joint.UpperRightBranchDirectlyBoltedNrow = designer.BoltsRowsTransversely;
            m_joint.UpperRightBranchDirectlyBoltedNcol = designer.BoltsRowsLongitudinally;

            // Hollow-section ends take their plate size from the end connection type stored on the
            // joint, not from the designer.
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                // The switch has no default. An end connection type outside these six writes no
                // plate thickness, but the weld size and weld length below are still copied.
                switch (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.SlottedEndTee:
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndTee:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndTee:
                        // The tee stem thickness is written for every tee variant except a plain
                        // slotted end tee. A plain slotted end tee gets it only when its connector
                        // is BoltedPlates. For example, SlottedEndTee with a non-BoltedPlates
                        // connector leaves EndTeePlateThickness unchanged.
                        if (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType != HollowSectionEndConnectionType.SlottedEndTee
                            || m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.BoltedPlates)
                            m_joint.UpperRightBranchDirectlyBoltedEndTeePlateThickness = designer.TabPlateThickness;
                        // Cap plate thickness and stem-to-cap weld size exist only for a tee made
                        // of bolted plates. Each is copied only when the designer produced a
                        // value.
                        if (m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.BoltedPlates)
                        {
                            if (designer.TeeCapPlateThickness.HasValue)
                                m_joint.UpperRightBranchDirectlyBoltedEndTeeFlangePlateThickness = designer.TeeCapPlateThickness.Value;
                            if (designer.TeeTabPlateToCapWeldSize.HasValue)
                                m_joint.UpperRightBranchDirectlyBoltedTeeStemFlangeWeldSize = designer.TeeTabPlateToCapWeldSize.Value;
                        }
                        break;
                    case HollowSectionEndConnectionType.SlottedEndPlate:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndPlate:
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndPlate:
                        // All three end-plate variants take the designer's TabPlateThickness as
                        // the end plate thickness.
                        m_joint.UpperRightBranchDirectlyBoltedEndPlateThickness = designer.TabPlateThickness;
                        break;
                }
                // These two weld results are copied for every hollow end type, including types the
                // switch ignored. A null result keeps the joint's previous value.
                if (designer.HollowBraceWeldSize.HasValue)
                    m_joint.UpperRightBranchDirectlyBoltedEndWeldSize = designer.HollowBraceWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.UpperRightBranchDirectlyBoltedEndPlateSlottedWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }

            // This test is independent of the hollow block above. If both flags were set, both
            // blocks would run, and each would write its own fields from the same
            // TabPlateThickness and weld results.
            if (m_joint.UpperRightBranchIsTieRodBolted)
            {
                // The tie rod plate thickness is written unconditionally. Its welds below are
                // written only when present.
                m_joint.UpperRightBranchDirectlyBoltedTieRodPlateThickness = designer.TabPlateThickness;
                if (designer.HollowBraceWeldSize.HasValue)
                    m_joint.UpperRightBranchDirectlyBoltedTieRodWeldSize = designer.HollowBraceWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.UpperRightBranchDirectlyBoltedTieRodWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }
        }

        /// <summary>
        /// Copies the optimized heel and toe weld lengths. No other welded-branch result is written
        /// back.
        /// </summary>
        private void UpdateOptimizedUpperRightBranchDirectlyWeldedInfo(DirectlyWeldedBraceDesign designer)
        {
            m_joint.UpperRightBranchDirectlyWeldedHeelL = designer.HeelWeldLength;
            m_joint.UpperRightBranchDirectlyWeldedToeL = designer.ToeWeldLength;
        }

        /// <summary>
        /// The angle section chosen by the optimizer replaces the joint's section. The claw angle
        /// Nrow is taken from the longitudinal bolt rows, and no transverse count is written.
        /// </summary>
        private void UpdateOptimizedUpperRightBranchClawAngleInfo(ClawAnglesDesign designer)
        {
            m_joint.UpperRightBranchClawAnglesSection = designer.AngleSection;
            m_joint.UpperRightBranchClawAnglesNrow = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Plate thickness plus both bolt counts, with Nrow from transverse rows and Ncol from
        /// longitudinal rows, as in the directly bolted mapping.
        /// </summary>
        private void UpdateOptimizedUpperRightBranchSplicePlateInfo(SplicePlateDesign designer)
        {
            m_joint.UpperRightBranchSplicePlatesT = designer.PlateThickness;
            m_joint.UpperRightBranchSplicePlatesNrow = designer.BoltsRowsTransversely;
            m_joint.UpperRightBranchSplicePlatesNcol = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Bolt rows, then for a hollow section end the plate that carries the bolts (the tee stem
        /// and cap plates when the tee is made of plates, or the end plate) and its welds, for a
        /// tie rod its plate and welds; a built-up tee's sizes are its section's.
        /// </summary>
        private void UpdateOptimizedUpperBranchDirectlyBoltedInfo(DirectlyBoltedDesign designer)
        {
            // Upper branch bolt counts, mapped as for the upper-right branch: Nrow from transverse
            // rows, Ncol from longitudinal rows.
            m_joint.UpperBranchDirectlyBoltedNrow = designer.BoltsRowsTransversely;
            m_joint.UpperBranchDirectlyBoltedNcol = designer.BoltsRowsLongitudinally;

            if (m_joint.UpperBranchIsHollowBolted)
            {
                switch (m_joint.UpperBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.SlottedEndTee:
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndTee:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndTee:
                        // Skips the tee stem thickness only for a plain SlottedEndTee whose
                        // connector is not BoltedPlates.
                        if (m_joint.UpperBranchDirectlyBoltedEndConnectionType != HollowSectionEndConnectionType.SlottedEndTee
                            || m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.BoltedPlates)
                            m_joint.UpperBranchDirectlyBoltedEndTeePlateThickness = designer.TabPlateThickness;
                        // Cap plate and stem weld are written only for BoltedPlates tees, and only
                        // when the designer returned values.
                        if (m_joint.UpperBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.BoltedPlates)
                        {
                            if (designer.TeeCapPlateThickness.HasValue)
                                m_joint.UpperBranchDirectlyBoltedEndTeeFlangePlateThickness = designer.TeeCapPlateThickness.Value;
                            if (designer.TeeTabPlateToCapWeldSize.HasValue)
                                m_joint.UpperBranchDirectlyBoltedTeeStemFlangeWeldSize = designer.TeeTabPlateToCapWeldSize.Value;
                        }
                        break;
                    case HollowSectionEndConnectionType.SlottedEndPlate:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndPlate:
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndPlate:
                        m_joint.UpperBranchDirectlyBoltedEndPlateThickness = designer.TabPlateThickness;
                        break;
                }
                // Runs for any hollow end type once the switch has finished, whether or not a case
                // matched.
                if (designer.HollowBraceWeldSize.HasValue)
                    m_joint.UpperBranchDirectlyBoltedEndWeldSize = designer.HollowBraceWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.UpperBranchDirectlyBoltedEndPlateSlottedWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }

            // Tie rod fields for the upper branch. This is separate from the hollow block, and the
            // plate thickness is always written.
            if (m_joint.UpperBranchIsTieRodBolted)
            {
                m_joint.UpperBranchDirectlyBoltedTieRodPlateThickness = designer.TabPlateThickness;
                if (designer.HollowBraceWeldSize.HasValue)
                    m_joint.UpperBranchDirectlyBoltedTieRodWeldSize = designer.HollowBraceWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.UpperBranchDirectlyBoltedTieRodWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }
        }

        /// <summary>
        /// Heel and toe lengths for the upper branch's directly welded end.
        /// </summary>
        private void UpdateOptimizedUpperBranchDirectlyWeldedInfo(DirectlyWeldedBraceDesign designer)
        {
            m_joint.UpperBranchDirectlyWeldedHeelL = designer.HeelWeldLength;
            m_joint.UpperBranchDirectlyWeldedToeL = designer.ToeWeldLength;
        }

        private void UpdateOptimizedUpperBranchClawAngleInfo(ClawAnglesDesign designer)
        {
            // Upper branch claw angles: the section and the longitudinal bolt rows.
            m_joint.UpperBranchClawAnglesSection = designer.AngleSection;
            m_joint.UpperBranchClawAnglesNrow = designer.BoltsRowsLongitudinally;
        }

        private void UpdateOptimizedUpperBranchSplicePlateInfo(SplicePlateDesign designer)
        {
            // Upper branch splice plates: thickness, then transverse rows to Nrow and longitudinal
            // rows to Ncol.
            m_joint.UpperBranchSplicePlatesT = designer.PlateThickness;
            m_joint.UpperBranchSplicePlatesNrow = designer.BoltsRowsTransversely;
            m_joint.UpperBranchSplicePlatesNcol = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Bolt rows, then for a hollow section end the plate that carries the bolts (the tee stem
        /// and cap plates when the tee is made of plates, or the end plate) and its welds, for a
        /// tie rod its plate and welds; a built-up tee's sizes are its section's.
        /// </summary>
        private void UpdateOptimizedUpperLeftBranchDirectlyBoltedInfo(DirectlyBoltedDesign designer)
        {
            // Upper-left bolt counts: transverse rows to Nrow, longitudinal rows to Ncol.
            m_joint.UpperLeftBranchDirectlyBoltedNrow = designer.BoltsRowsTransversely;
            m_joint.UpperLeftBranchDirectlyBoltedNcol = designer.BoltsRowsLongitudinally;

            if (m_joint.UpperLeftBranchIsHollowBolted)
            {
                // Without a matching case, the upper-left end plate and tee sizes stay as they
                // were, while the welds below are still updated.
                switch (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.SlottedEndTee:
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndTee:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndTee:
                        // For SlottedEndTee, the stem thickness depends on the connector type. The
                        // other two tee variants always take TabPlateThickness.
                        if (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType != HollowSectionEndConnectionType.SlottedEndTee
                            || m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.BoltedPlates)
                            m_joint.UpperLeftBranchDirectlyBoltedEndTeePlateThickness = designer.TabPlateThickness;
                        if (m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.BoltedPlates)
                        {
                            if (designer.TeeCapPlateThickness.HasValue)
                                m_joint.UpperLeftBranchDirectlyBoltedEndTeeFlangePlateThickness = designer.TeeCapPlateThickness.Value;
                            if (designer.TeeTabPlateToCapWeldSize.HasValue)
                                m_joint.UpperLeftBranchDirectlyBoltedTeeStemFlangeWeldSize = designer.TeeTabPlateToCapWeldSize.Value;
                        }
                        break;
                    case HollowSectionEndConnectionType.SlottedEndPlate:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndPlate:
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndPlate:
                        m_joint.UpperLeftBranchDirectlyBoltedEndPlateThickness = designer.TabPlateThickness;
                        break;
                }
                // A null HollowBraceWeldSize or SlottedBraceFilletWeldLength keeps the upper-left
                // joint's earlier value.
                if (designer.HollowBraceWeldSize.HasValue)
                    m_joint.UpperLeftBranchDirectlyBoltedEndWeldSize = designer.HollowBraceWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.UpperLeftBranchDirectlyBoltedEndPlateSlottedWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }

            // The upper-left tie rod plate thickness comes from the same TabPlateThickness used
            // for hollow plates.
            if (m_joint.UpperLeftBranchIsTieRodBolted)
            {
                m_joint.UpperLeftBranchDirectlyBoltedTieRodPlateThickness = designer.TabPlateThickness;
                if (designer.HollowBraceWeldSize.HasValue)
                    m_joint.UpperLeftBranchDirectlyBoltedTieRodWeldSize = designer.HollowBraceWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.UpperLeftBranchDirectlyBoltedTieRodWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }
        }

        private void UpdateOptimizedUpperLeftBranchDirectlyWeldedInfo(DirectlyWeldedBraceDesign designer)
        {
            // Heel and toe lengths for the upper-left branch's directly welded end.
            m_joint.UpperLeftBranchDirectlyWeldedHeelL = designer.HeelWeldLength;
            m_joint.UpperLeftBranchDirectlyWeldedToeL = designer.ToeWeldLength;
        }

        private void UpdateOptimizedUpperLeftBranchClawAngleInfo(ClawAnglesDesign designer)
        {
            // Upper-left claw angles take the longitudinal bolt rows as Nrow.
            m_joint.UpperLeftBranchClawAnglesSection = designer.AngleSection;
            m_joint.UpperLeftBranchClawAnglesNrow = designer.BoltsRowsLongitudinally;
        }

        private void UpdateOptimizedUpperLeftBranchSplicePlateInfo(SplicePlateDesign designer)
        {
            // Upper-left splice plates: thickness and both bolt counts.
            m_joint.UpperLeftBranchSplicePlatesT = designer.PlateThickness;
            m_joint.UpperLeftBranchSplicePlatesNrow = designer.BoltsRowsTransversely;
            m_joint.UpperLeftBranchSplicePlatesNcol = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Bolt rows, then for a hollow section end the plate that carries the bolts (the tee stem
        /// and cap plates when the tee is made of plates, or the end plate) and its welds, for a
        /// tie rod its plate and welds; a built-up tee's sizes are its section's.
        /// </summary>
        private void UpdateOptimizedLowerLeftBranchDirectlyBoltedInfo(DirectlyBoltedDesign designer)
        {
            // Lower-left bolt counts: transverse rows to Nrow, longitudinal rows to Ncol.
            m_joint.LowerLeftBranchDirectlyBoltedNrow = designer.BoltsRowsTransversely;
            m_joint.LowerLeftBranchDirectlyBoltedNcol = designer.BoltsRowsLongitudinally;

            if (m_joint.LowerLeftBranchIsHollowBolted)
            {
                // The tee cases and end-plate cases write different joint fields from the same
                // TabPlateThickness.
                switch (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.SlottedEndTee:
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndTee:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndTee:
                        // Only a SlottedEndTee with a non-BoltedPlates connector skips the
                        // lower-left stem thickness.
                        if (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType != HollowSectionEndConnectionType.SlottedEndTee
                            || m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.BoltedPlates)
                            m_joint.LowerLeftBranchDirectlyBoltedEndTeePlateThickness = designer.TabPlateThickness;
                        if (m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.BoltedPlates)
                        {
                            if (designer.TeeCapPlateThickness.HasValue)
                                m_joint.LowerLeftBranchDirectlyBoltedEndTeeFlangePlateThickness = designer.TeeCapPlateThickness.Value;
                            if (designer.TeeTabPlateToCapWeldSize.HasValue)
                                m_joint.LowerLeftBranchDirectlyBoltedTeeStemFlangeWeldSize = designer.TeeTabPlateToCapWeldSize.Value;
                        }
                        break;
                    case HollowSectionEndConnectionType.SlottedEndPlate:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndPlate:
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndPlate:
                        m_joint.LowerLeftBranchDirectlyBoltedEndPlateThickness = designer.TabPlateThickness;
                        break;
                }
                // Copied for every hollow end type, and only when the value is present.
                if (designer.HollowBraceWeldSize.HasValue)
                    m_joint.LowerLeftBranchDirectlyBoltedEndWeldSize = designer.HollowBraceWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.LowerLeftBranchDirectlyBoltedEndPlateSlottedWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }

            // Lower-left tie rod fields. This is independent of the hollow block.
            if (m_joint.LowerLeftBranchIsTieRodBolted)
            {
                m_joint.LowerLeftBranchDirectlyBoltedTieRodPlateThickness = designer.TabPlateThickness;
                if (designer.HollowBraceWeldSize.HasValue)
                    m_joint.LowerLeftBranchDirectlyBoltedTieRodWeldSize = designer.HollowBraceWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.LowerLeftBranchDirectlyBoltedTieRodWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }
        }

        private void UpdateOptimizedLowerLeftBranchDirectlyWeldedInfo(DirectlyWeldedBraceDesign designer)
        {
            // Heel and toe lengths for the lower-left branch's directly welded end.
            m_joint.LowerLeftBranchDirectlyWeldedHeelL = designer.HeelWeldLength;
            m_joint.LowerLeftBranchDirectlyWeldedToeL = designer.ToeWeldLength;
        }

        private void UpdateOptimizedLowerLeftBranchClawAngleInfo(ClawAnglesDesign designer)
        {
            // Lower-left claw angles: section and longitudinal rows.
            m_joint.LowerLeftBranchClawAnglesSection = designer.AngleSection;
            m_joint.LowerLeftBranchClawAnglesNrow = designer.BoltsRowsLongitudinally;
        }

        private void UpdateOptimizedLowerLeftBranchSplicePlateInfo(SplicePlateDesign designer)
        {
            // Lower-left splice plates: thickness, transverse rows to Nrow, longitudinal rows to
            // Ncol.
            m_joint.LowerLeftBranchSplicePlatesT = designer.PlateThickness;
            m_joint.LowerLeftBranchSplicePlatesNrow = designer.BoltsRowsTransversely;
            m_joint.LowerLeftBranchSplicePlatesNcol = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Bolt rows, then for a hollow section end the plate that carries the bolts (the tee stem
        /// and cap plates when the tee is made of plates, or the end plate) and its welds, for a
        /// tie rod its plate and welds; a built-up tee's sizes are its section's.
        /// </summary>
        private void UpdateOptimizedLowerBranchDirectlyBoltedInfo(DirectlyBoltedDesign designer)
        {
            // Lower branch bolt counts, written before any hollow or tie rod test.
            m_joint.LowerBranchDirectlyBoltedNrow = designer.BoltsRowsTransversely;
            m_joint.LowerBranchDirectlyBoltedNcol = designer.BoltsRowsLongitudinally;

            if (m_joint.LowerBranchIsHollowBolted)
            {
                // Switches on the lower branch's stored end connection type. Unlisted types write
                // no plate thickness here.
                switch (m_joint.LowerBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.SlottedEndTee:
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndTee:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndTee:
                        if (m_joint.LowerBranchDirectlyBoltedEndConnectionType != HollowSectionEndConnectionType.SlottedEndTee
                            || m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.BoltedPlates)
                            m_joint.LowerBranchDirectlyBoltedEndTeePlateThickness = designer.TabPlateThickness;
                        // Cap plate and stem weld sizes apply only to BoltedPlates tees, and each
                        // needs a value from the designer.
                        if (m_joint.LowerBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.BoltedPlates)
                        {
                            if (designer.TeeCapPlateThickness.HasValue)
                                m_joint.LowerBranchDirectlyBoltedEndTeeFlangePlateThickness = designer.TeeCapPlateThickness.Value;
                            if (designer.TeeTabPlateToCapWeldSize.HasValue)
                                m_joint.LowerBranchDirectlyBoltedTeeStemFlangeWeldSize = designer.TeeTabPlateToCapWeldSize.Value;
                        }
                        break;
                    case HollowSectionEndConnectionType.SlottedEndPlate:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndPlate:
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndPlate:
                        // End-plate variants take the designer's TabPlateThickness as the end
                        // plate thickness.
                        m_joint.LowerBranchDirectlyBoltedEndPlateThickness = designer.TabPlateThickness;
                        break;
                }
                if (designer.HollowBraceWeldSize.HasValue)
                    m_joint.LowerBranchDirectlyBoltedEndWeldSize = designer.HollowBraceWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.LowerBranchDirectlyBoltedEndPlateSlottedWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }

            // Lower branch tie rod: plate thickness always, welds only when present.
            if (m_joint.LowerBranchIsTieRodBolted)
            {
                m_joint.LowerBranchDirectlyBoltedTieRodPlateThickness = designer.TabPlateThickness;
                if (designer.HollowBraceWeldSize.HasValue)
                    m_joint.LowerBranchDirectlyBoltedTieRodWeldSize = designer.HollowBraceWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.LowerBranchDirectlyBoltedTieRodWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }
        }

        private void UpdateOptimizedLowerBranchDirectlyWeldedInfo(DirectlyWeldedBraceDesign designer)
        {
            // Heel and toe lengths for the lower branch's directly welded end.
            m_joint.LowerBranchDirectlyWeldedHeelL = designer.HeelWeldLength;
            m_joint.LowerBranchDirectlyWeldedToeL = designer.ToeWeldLength;
        }

        private void UpdateOptimizedLowerBranchClawAngleInfo(ClawAnglesDesign designer)
        {
            // Lower branch claw angles: section and longitudinal rows.
            m_joint.LowerBranchClawAnglesSection = designer.AngleSection;
            m_joint.LowerBranchClawAnglesNrow = designer.BoltsRowsLongitudinally;
        }

        private void UpdateOptimizedLowerBranchSplicePlateInfo(SplicePlateDesign designer)
        {
            // Lower branch splice plates: thickness and both bolt counts.
            m_joint.LowerBranchSplicePlatesT = designer.PlateThickness;
            m_joint.LowerBranchSplicePlatesNrow = designer.BoltsRowsTransversely;
            m_joint.LowerBranchSplicePlatesNcol = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Bolt rows, then for a hollow section end the plate that carries the bolts (the tee stem
        /// and cap plates when the tee is made of plates, or the end plate) and its welds, for a
        /// tie rod its plate and welds; a built-up tee's sizes are its section's.
        /// </summary>
        private void UpdateOptimizedLowerRightBranchDirectlyBoltedInfo(DirectlyBoltedDesign designer)
        {
            // Lower-right bolt counts: transverse rows to Nrow, longitudinal rows to Ncol.
            m_joint.LowerRightBranchDirectlyBoltedNrow = designer.BoltsRowsTransversely;
            m_joint.LowerRightBranchDirectlyBoltedNcol = designer.BoltsRowsLongitudinally;

            if (m_joint.LowerRightBranchIsHollowBolted)
            {
                // Same switch for the lower-right branch. It has no default, so unlisted end types
                // fall through to the weld copies.
                switch (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.SlottedEndTee:
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndTee:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndTee:
                        // For the lower right, the stem thickness is written unless the end is a
                        // plain SlottedEndTee without BoltedPlates.
                        if (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType != HollowSectionEndConnectionType.SlottedEndTee
                            || m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.BoltedPlates)
                            m_joint.LowerRightBranchDirectlyBoltedEndTeePlateThickness = designer.TabPlateThickness;
                        if (m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorType == EndTeeConnectorType.BoltedPlates)
                        {
                            if (designer.TeeCapPlateThickness.HasValue)
                                m_joint.LowerRightBranchDirectlyBoltedEndTeeFlangePlateThickness = designer.TeeCapPlateThickness.Value;
                            if (designer.TeeTabPlateToCapWeldSize.HasValue)
                                m_joint.LowerRightBranchDirectlyBoltedTeeStemFlangeWeldSize = designer.TeeTabPlateToCapWeldSize.Value;
                        }
                        break;
                    case HollowSectionEndConnectionType.SlottedEndPlate:
                    case HollowSectionEndConnectionType.ScllopedSlidingEndPlate:
                    case HollowSectionEndConnectionType.WthCoverPlatesSlottedEndPlate:
                        m_joint.LowerRightBranchDirectlyBoltedEndPlateThickness = designer.TabPlateThickness;
                        break;
                }
                // Lower-right hollow weld size and slotted weld length are copied only when
                // non-null.
                if (designer.HollowBraceWeldSize.HasValue)
                    m_joint.LowerRightBranchDirectlyBoltedEndWeldSize = designer.HollowBraceWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.LowerRightBranchDirectlyBoltedEndPlateSlottedWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }

            // Lower-right tie rod fields, independent of the hollow block above.
            if (m_joint.LowerRightBranchIsTieRodBolted)
            {
                m_joint.LowerRightBranchDirectlyBoltedTieRodPlateThickness = designer.TabPlateThickness;
                if (designer.HollowBraceWeldSize.HasValue)
                    m_joint.LowerRightBranchDirectlyBoltedTieRodWeldSize = designer.HollowBraceWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.LowerRightBranchDirectlyBoltedTieRodWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }
        }

        private void UpdateOptimizedLowerRightBranchDirectlyWeldedInfo(DirectlyWeldedBraceDesign designer)
        {
            // Heel and toe lengths for the lower-right branch's directly welded end.
            m_joint.LowerRightBranchDirectlyWeldedHeelL = designer.HeelWeldLength;
            m_joint.LowerRightBranchDirectlyWeldedToeL = designer.ToeWeldLength;
        }

        private void UpdateOptimizedLowerRightBranchClawAngleInfo(ClawAnglesDesign designer)
        {
            // Lower-right claw angles: section and longitudinal rows as Nrow.
            m_joint.LowerRightBranchClawAnglesSection = designer.AngleSection;
            m_joint.LowerRightBranchClawAnglesNrow = designer.BoltsRowsLongitudinally;
        }

        private void UpdateOptimizedLowerRightBranchSplicePlateInfo(SplicePlateDesign designer)
        {
            // Lower-right splice plates: thickness, transverse rows to Nrow, longitudinal rows to
            // Ncol.
            m_joint.LowerRightBranchSplicePlatesT = designer.PlateThickness;
            m_joint.LowerRightBranchSplicePlatesNrow = designer.BoltsRowsTransversely;
            m_joint.LowerRightBranchSplicePlatesNcol = designer.BoltsRowsLongitudinally;
        }
    }
}
