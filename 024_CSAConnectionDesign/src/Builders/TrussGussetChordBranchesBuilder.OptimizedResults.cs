/*
 * Copies the sizes chosen by the connection optimizer back onto the truss gusset joint model in
 * m_joint, one branch position at a time (upper, upper-left, upper-right, lower, lower-left,
 * lower-right), plus the upper and lower gusset welds. Per-branch dispatch methods read the
 * joint's connection flags to pick which sub-designer of a TrussGussetChordBranchesDesign holds
 * the result. They then hand it to a type-specific update that writes bolt row counts, plate
 * thicknesses, weld sizes, weld lengths or angle sections into m_joint. Optional designer outputs
 * are written only when present, so otherwise the joint keeps whatever value it already had. The
 * constructor stores the joint, loads, design code, designer and optimizer that the rest of this
 * partial class works with.
 */
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;

using ConnectionDesignFramework.Design;
using CSAConnectionDesign.Loads;
using ConnectionDesignFramework.Joint;
using CSAConnectionDesign.CSAS16_2014.DesignCode;

using CSAConnectionDesign.CSAS16_2014.Design.TrussGussetChordBranches;
using CSAConnectionDesign.CSAS16_2014.Design.DirectlyBolted;
using CSAConnectionDesign.CSAS16_2014.Design.ClawAngles;
using CSAConnectionDesign.CSAS16_2014.Design.SplicePlate;
using CSAConnectionDesign.CSAS16_2014.Design.DirectlyWeldedBrace;
using CSAConnectionDesign.CSAS16_2014.Design.DirectlyWeldedPlate;

using System;

namespace CSAConnectionDesign.Builders {

    internal partial class TrussGussetChordBranchesBuilder 
    {
        /// <summary>
        /// Writes the directly bolted result for the upper branch into the joint: bolt counts
        /// first, then hollow-section end details, then tie-rod details. The hollow and tie-rod
        /// blocks are independent checks rather than an if/else, so both run if the joint reports
        /// both flags. Any later field that fails to be written keeps its prior joint value.
        /// </summary>
        private void UpdateOptimizedUpperBranchDirectlyBoltedInfo(DirectlyBoltedDesign designer)
        {
            // Transverse bolt rows map to Nrow and longitudinal rows map to Ncol. For example, a
            // designer result of 2 transverse by 3 longitudinal gives Nrow = 2 and Ncol = 3. These
            // are written before the switch below, so they are already stored even if the switch
            // throws.
            m_joint.UpperBranchDirectlyBoltedNrow = designer.BoltsRowsTransversely;
            m_joint.UpperBranchDirectlyBoltedNcol = designer.BoltsRowsLongitudinally;

            // End plate, tee and weld details only apply when the branch is a hollow section
            // bolted through an end fitting.
            if (m_joint.UpperBranchIsHollowBolted)
            {
                // The end connection type decides which joint plate field receives the designer's
                // TabPlateThickness. Tee variants fill the tee stem, while end-plate variants fill
                // the end plate.
                switch (m_joint.UpperBranchDirectlyBoltedEndConnectionType)
                {
                    // The three tee cap flange variants share one mapping: the designer's tab
                    // plate thickness becomes the tee stem plate thickness.
                    case HollowSectionEndConnectionType.SlottedEndTeeCapFlange:
                    case HollowSectionEndConnectionType.BoltedEndTeeCapFlange:
                    case HollowSectionEndConnectionType.SlottedEndTeeCap:
                            m_joint.UpperBranchDirectlyBoltedEndTeePlateThickness = designer.TabPlateThickness;
                            // Cap thickness and the tab-to-cap weld are nullable designer outputs,
                            // so they are copied only when the designer produced them. When they
                            // are absent, the joint's existing flange thickness and stem weld stay
                            // unchanged.
                            if (designer.TeeCapPlateThickness.HasValue)
                            {
                                m_joint.UpperBranchDirectlyBoltedEndTeeFlangePlateThickness = designer.TeeCapPlateThickness.Value;
                            }

                            if (designer.TeeTabPlateToCapWeldSize.HasValue)
                            {
                                m_joint.UpperBranchDirectlyBoltedTeeStemFlangeWeldSize = designer.TeeTabPlateToCapWeldSize.Value;
                            }
                            break;

                    // BoltedEndTeeCap is grouped with the end-plate types here, so for it the tab
                    // plate thickness is stored as the end plate thickness rather than as a tee
                    // thickness.
                    case HollowSectionEndConnectionType.BoltedEndPlate:
                    case HollowSectionEndConnectionType.SlottedEndPlate:
                    case HollowSectionEndConnectionType.BoltedEndTeeCap:

                            m_joint.UpperBranchDirectlyBoltedEndPlateThickness = designer.TabPlateThickness;
                            break;

                    // A plain directly bolted hollow section has no end plate or tee, so no plate
                    // thickness is written. The weld checks after the switch still run.
                    case HollowSectionEndConnectionType.DirectlyBolted:
                        break;

                    // Any end connection type not listed above stops the update with an exception.
                    // Nrow and Ncol have already been written by then, so the joint is left partly
                    // updated.
                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");

                }

                // These two welds are copied for every accepted end connection type, as long as
                // the designer produced a value.
                if (designer.HollowBraceToCapWeldSize.HasValue)
                {
                    m_joint.UpperBranchDirectlyBoltedEndWeldSize = designer.HollowBraceToCapWeldSize.Value;
                }

                    
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                {
                    m_joint.UpperBranchDirectlyBoltedEndPlateSlottedWeldLength = designer.SlottedBraceFilletWeldLength.Value;
                }

            }

            // A tie-rod bolted branch reuses the same designer outputs under its own joint fields.
            // The tab plate thickness, the brace-to-cap weld size and the slotted brace weld
            // length become the tie-rod plate thickness, weld size and weld length.
            if (m_joint.UpperBranchIsTieRodBolted)
            {
                m_joint.UpperBranchDirectlyBoltedTieRodPlateThickness =  designer.TabPlateThickness;

                if (designer.HollowBraceToCapWeldSize.HasValue)
                {
                    m_joint.UpperBranchDirectlyBoltedTieRodWeldSize = designer.HollowBraceToCapWeldSize.Value;
                }

                if (designer.SlottedBraceFilletWeldLength.HasValue)
                {
                    m_joint.UpperBranchDirectlyBoltedTieRodWeldLength = designer.SlottedBraceFilletWeldLength.Value;
                }
            }
        }

        /// <summary>
        /// A welded branch needs only the heel and toe fillet weld lengths chosen by the designer,
        /// which are copied unchanged.
        /// </summary>
        private void UpdateOptimizedUpperBranchDirectlyWeldedInfo(DirectlyWeldedBraceDesign designer)
        {
            m_joint.UpperBranchDirectlyWeldedHeelL = designer.HeelWeldLength;
            m_joint.UpperBranchDirectlyWeldedToeL = designer.ToeWeldLength;
        }

        /// <summary>
        /// Only the angle section and the longitudinal bolt row count are copied. The claw angle
        /// designer's transverse row count is not stored on the joint.
        /// </summary>
        private void UpdateOptimizedUpperBranchClawAngleInfo(ClawAnglesDesign designer)
        {
            m_joint.UpperBranchClawAnglesSection = designer.AngleSection;
            m_joint.UpperBranchClawAnglesNrow = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Copies the splice plate thickness and both bolt row counts, using the same
        /// transverse-to-Nrow and longitudinal-to-Ncol mapping as the directly bolted case.
        /// </summary>
        private void UpdateOptimizedUpperBranchSplicePlateInfo(SplicePlateDesign designer)
        {
            m_joint.UpperBranchSplicePlatesT =  designer.PlateThickness;
            m_joint.UpperBranchSplicePlatesNrow = designer.BoltsRowsTransversely;
            m_joint.UpperBranchSplicePlatesNcol = designer.BoltsRowsLongitudinally;

        }

        /// <summary>
        /// Same mapping as the upper branch directly bolted update, writing to the upper-left joint
        /// fields. It follows the same order of bolt counts, hollow end switch and tie-rod block,
        /// and throws on the same unlisted end connection types.
        /// </summary>
        private void UpdateOptimizedUpperLeftBranchDirectlyBoltedInfo(DirectlyBoltedDesign designer)
        {
            m_joint.UpperLeftBranchDirectlyBoltedNrow = designer.BoltsRowsTransversely;
            m_joint.UpperLeftBranchDirectlyBoltedNcol = designer.BoltsRowsLongitudinally;

            if (m_joint.UpperLeftBranchIsHollowBolted)
            {
                switch (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.SlottedEndTeeCapFlange:
                    case HollowSectionEndConnectionType.BoltedEndTeeCapFlange:
                    case HollowSectionEndConnectionType.SlottedEndTeeCap:
                            m_joint.UpperLeftBranchDirectlyBoltedEndTeePlateThickness = designer.TabPlateThickness;
                            if (designer.TeeCapPlateThickness.HasValue)
                            {
                                m_joint.UpperLeftBranchDirectlyBoltedEndTeeFlangePlateThickness = designer.TeeCapPlateThickness.Value;
                            }

                            if (designer.TeeTabPlateToCapWeldSize.HasValue)
                            {
                                m_joint.UpperLeftBranchDirectlyBoltedTeeStemFlangeWeldSize = designer.TeeTabPlateToCapWeldSize.Value;
                            }
                        break;

                    case HollowSectionEndConnectionType.BoltedEndPlate:
                    case HollowSectionEndConnectionType.SlottedEndPlate:
                    case HollowSectionEndConnectionType.BoltedEndTeeCap:
                            m_joint.UpperLeftBranchDirectlyBoltedEndPlateThickness = designer.TabPlateThickness;
                        break;

                    case HollowSectionEndConnectionType.DirectlyBolted:
                        break;

                    default:
                        // An unlisted end type throws after the upper-left Nrow and Ncol have
                        // already been stored.
                        throw new ArgumentException("Connection type should be slotted or tee");

                }

                if (designer.HollowBraceToCapWeldSize.HasValue)
                {
                    m_joint.UpperLeftBranchDirectlyBoltedEndWeldSize = designer.HollowBraceToCapWeldSize.Value;
                }

                    
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                {
                    m_joint.UpperLeftBranchDirectlyBoltedEndPlateSlottedWeldLength = designer.SlottedBraceFilletWeldLength.Value;
                }

            }

            if (m_joint.UpperLeftBranchIsTieRodBolted)
            {
                m_joint.UpperLeftBranchDirectlyBoltedTieRodPlateThickness =  designer.TabPlateThickness;

                if (designer.HollowBraceToCapWeldSize.HasValue)
                {
                    m_joint.UpperLeftBranchDirectlyBoltedTieRodWeldSize = designer.HollowBraceToCapWeldSize.Value;
                }

                if (designer.SlottedBraceFilletWeldLength.HasValue)
                {
                    m_joint.UpperLeftBranchDirectlyBoltedTieRodWeldLength = designer.SlottedBraceFilletWeldLength.Value;
                }
            }
        }

        /// <summary>
        /// Copies the upper-left heel and toe weld lengths from the welded brace designer.
        /// </summary>
        private void UpdateOptimizedUpperLeftBranchDirectlyWeldedInfo(DirectlyWeldedBraceDesign designer)
        {
            m_joint.UpperLeftBranchDirectlyWeldedHeelL = designer.HeelWeldLength;
            m_joint.UpperLeftBranchDirectlyWeldedToeL = designer.ToeWeldLength;
        }

        /// <summary>
        /// Stores the upper-left angle section and its longitudinal bolt rows only.
        /// </summary>
        private void UpdateOptimizedUpperLeftBranchClawAngleInfo(ClawAnglesDesign designer)
        {
            m_joint.UpperLeftBranchClawAnglesSection = designer.AngleSection;
            m_joint.UpperLeftBranchClawAnglesNrow = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Stores the upper-left splice plate thickness with transverse rows as Nrow and
        /// longitudinal rows as Ncol.
        /// </summary>
        private void UpdateOptimizedUpperLeftBranchSplicePlateInfo(SplicePlateDesign designer)
        {
            m_joint.UpperLeftBranchSplicePlatesT =  designer.PlateThickness;
            m_joint.UpperLeftBranchSplicePlatesNrow = designer.BoltsRowsTransversely;
            m_joint.UpperLeftBranchSplicePlatesNcol = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Lower-left counterpart of the directly bolted update, with identical case grouping and
        /// the same optional-value checks.
        /// </summary>
        private void UpdateOptimizedLowerLeftBranchDirectlyBoltedInfo(DirectlyBoltedDesign designer)
        {
            m_joint.LowerLeftBranchDirectlyBoltedNrow = designer.BoltsRowsTransversely;
            m_joint.LowerLeftBranchDirectlyBoltedNcol = designer.BoltsRowsLongitudinally;

            if (m_joint.LowerLeftBranchIsHollowBolted)
            {
                switch (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.SlottedEndTeeCapFlange:
                    case HollowSectionEndConnectionType.BoltedEndTeeCapFlange:
                    case HollowSectionEndConnectionType.SlottedEndTeeCap:
                            m_joint.LowerLeftBranchDirectlyBoltedEndTeePlateThickness = designer.TabPlateThickness;
                            if (designer.TeeCapPlateThickness.HasValue)
                            {
                                m_joint.LowerLeftBranchDirectlyBoltedEndTeeFlangePlateThickness = designer.TeeCapPlateThickness.Value;
                            }

                            if (designer.TeeTabPlateToCapWeldSize.HasValue)
                            {
                                m_joint.LowerLeftBranchDirectlyBoltedTeeStemFlangeWeldSize = designer.TeeTabPlateToCapWeldSize.Value;
                            }
                        break;


                    case HollowSectionEndConnectionType.BoltedEndPlate:
                    case HollowSectionEndConnectionType.SlottedEndPlate:
                    case HollowSectionEndConnectionType.BoltedEndTeeCap:
                            m_joint.LowerLeftBranchDirectlyBoltedEndPlateThickness = designer.TabPlateThickness;
                        break;

                    case HollowSectionEndConnectionType.DirectlyBolted:
                        break;

                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");

                }

                if (designer.HollowBraceToCapWeldSize.HasValue)
                {
                    m_joint.LowerLeftBranchDirectlyBoltedEndWeldSize = designer.HollowBraceToCapWeldSize.Value;
                }

                    
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                {
                    m_joint.LowerLeftBranchDirectlyBoltedEndPlateSlottedWeldLength = designer.SlottedBraceFilletWeldLength.Value;
                }

            }

            // Tie-rod fields for the lower-left branch are filled from the same tab plate, cap
            // weld and slotted weld outputs used for hollow sections.
            if (m_joint.LowerLeftBranchIsTieRodBolted)
            {
                m_joint.LowerLeftBranchDirectlyBoltedTieRodPlateThickness =  designer.TabPlateThickness;

                if (designer.HollowBraceToCapWeldSize.HasValue)
                {
                    m_joint.LowerLeftBranchDirectlyBoltedTieRodWeldSize = designer.HollowBraceToCapWeldSize.Value;
                }

                if (designer.SlottedBraceFilletWeldLength.HasValue)
                {
                    m_joint.LowerLeftBranchDirectlyBoltedTieRodWeldLength = designer.SlottedBraceFilletWeldLength.Value;
                }
            }
        }

        /// <summary>
        /// Copies the lower-left heel and toe weld lengths.
        /// </summary>
        private void UpdateOptimizedLowerLeftBranchDirectlyWeldedInfo(DirectlyWeldedBraceDesign designer)
        {
            m_joint.LowerLeftBranchDirectlyWeldedHeelL = designer.HeelWeldLength;
            m_joint.LowerLeftBranchDirectlyWeldedToeL = designer.ToeWeldLength;
        }

        /// <summary>
        /// Stores the lower-left angle section and longitudinal row count.
        /// </summary>
        private void UpdateOptimizedLowerLeftBranchClawAngleInfo(ClawAnglesDesign designer)
        {
            m_joint.LowerLeftBranchClawAnglesSection = designer.AngleSection;
            m_joint.LowerLeftBranchClawAnglesNrow = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Stores the lower-left splice plate thickness and both row counts.
        /// </summary>
        private void UpdateOptimizedLowerLeftBranchSplicePlateInfo(SplicePlateDesign designer)
        {
            m_joint.LowerLeftBranchSplicePlatesT =  designer.PlateThickness;
            m_joint.LowerLeftBranchSplicePlatesNrow = designer.BoltsRowsTransversely;
            m_joint.LowerLeftBranchSplicePlatesNcol = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Lower branch counterpart of the directly bolted update. BoltedEndTeeCap again goes to
        /// the end plate thickness, and unlisted types throw after the bolt counts are set.
        /// </summary>
        private void UpdateOptimizedLowerBranchDirectlyBoltedInfo(DirectlyBoltedDesign designer)
        {
            m_joint.LowerBranchDirectlyBoltedNrow = designer.BoltsRowsTransversely;
            m_joint.LowerBranchDirectlyBoltedNcol = designer.BoltsRowsLongitudinally;

            if (m_joint.LowerBranchIsHollowBolted)
            {
                switch (m_joint.LowerBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.SlottedEndTeeCapFlange:
                    case HollowSectionEndConnectionType.BoltedEndTeeCapFlange:
                    case HollowSectionEndConnectionType.SlottedEndTeeCap:
                            m_joint.LowerBranchDirectlyBoltedEndTeePlateThickness = designer.TabPlateThickness;
                            if (designer.TeeCapPlateThickness.HasValue)
                            {
                                m_joint.LowerBranchDirectlyBoltedEndTeeFlangePlateThickness = designer.TeeCapPlateThickness.Value;
                            }

                            if (designer.TeeTabPlateToCapWeldSize.HasValue)
                            {
                                m_joint.LowerBranchDirectlyBoltedTeeStemFlangeWeldSize = designer.TeeTabPlateToCapWeldSize.Value;
                            }
                        break;

                    case HollowSectionEndConnectionType.BoltedEndPlate:
                    case HollowSectionEndConnectionType.SlottedEndPlate:
                    case HollowSectionEndConnectionType.BoltedEndTeeCap:
                            m_joint.LowerBranchDirectlyBoltedEndPlateThickness = designer.TabPlateThickness;
                        break;

                    case HollowSectionEndConnectionType.DirectlyBolted:
                        break;

                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");

                }

                if (designer.HollowBraceToCapWeldSize.HasValue)
                {
                    m_joint.LowerBranchDirectlyBoltedEndWeldSize = designer.HollowBraceToCapWeldSize.Value;
                }

                    
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                {
                    m_joint.LowerBranchDirectlyBoltedEndPlateSlottedWeldLength = designer.SlottedBraceFilletWeldLength.Value;
                }

            }

            if (m_joint.LowerBranchIsTieRodBolted)
            {
                m_joint.LowerBranchDirectlyBoltedTieRodPlateThickness =  designer.TabPlateThickness;

                if (designer.HollowBraceToCapWeldSize.HasValue)
                {
                    m_joint.LowerBranchDirectlyBoltedTieRodWeldSize = designer.HollowBraceToCapWeldSize.Value;
                }

                if (designer.SlottedBraceFilletWeldLength.HasValue)
                {
                    m_joint.LowerBranchDirectlyBoltedTieRodWeldLength = designer.SlottedBraceFilletWeldLength.Value;
                }
            }
        }
        
        /// <summary>
        /// Copies the lower branch heel and toe weld lengths.
        /// </summary>
        private void UpdateOptimizedLowerBranchDirectlyWeldedInfo(DirectlyWeldedBraceDesign designer)
        {
            m_joint.LowerBranchDirectlyWeldedHeelL = designer.HeelWeldLength;
            m_joint.LowerBranchDirectlyWeldedToeL = designer.ToeWeldLength;
        }

        /// <summary>
        /// Stores the lower branch angle section and longitudinal row count.
        /// </summary>
        private void UpdateOptimizedLowerBranchClawAngleInfo(ClawAnglesDesign designer)
        {
            m_joint.LowerBranchClawAnglesSection = designer.AngleSection;
            m_joint.LowerBranchClawAnglesNrow = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Stores the lower branch splice plate thickness and both row counts.
        /// </summary>
        private void UpdateOptimizedLowerBranchSplicePlateInfo(SplicePlateDesign designer)
        {
            m_joint.LowerBranchSplicePlatesT =  designer.PlateThickness;
            m_joint.LowerBranchSplicePlatesNrow = designer.BoltsRowsTransversely;
            m_joint.LowerBranchSplicePlatesNcol = designer.BoltsRowsLongitudinally;
        }


        /// <summary>
        /// Lower-right counterpart of the directly bolted update, following the same order and the
        /// same nullable guards.
        /// </summary>
        private void UpdateOptimizedLowerRightBranchDirectlyBoltedInfo(DirectlyBoltedDesign designer)
        {
            m_joint.LowerRightBranchDirectlyBoltedNrow = designer.BoltsRowsTransversely;
            m_joint.LowerRightBranchDirectlyBoltedNcol = designer.BoltsRowsLongitudinally;

            if (m_joint.LowerRightBranchIsHollowBolted)
            {
                switch (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.SlottedEndTeeCapFlange:
                    case HollowSectionEndConnectionType.BoltedEndTeeCapFlange:
                    case HollowSectionEndConnectionType.SlottedEndTeeCap:
                            m_joint.LowerRightBranchDirectlyBoltedEndTeePlateThickness = designer.TabPlateThickness;
                            if (designer.TeeCapPlateThickness.HasValue)
                            {
                                m_joint.LowerRightBranchDirectlyBoltedEndTeeFlangePlateThickness = designer.TeeCapPlateThickness.Value;
                            }

                            if (designer.TeeTabPlateToCapWeldSize.HasValue)
                            {
                                m_joint.LowerRightBranchDirectlyBoltedTeeStemFlangeWeldSize = designer.TeeTabPlateToCapWeldSize.Value;
                            }
                        break;

                    case HollowSectionEndConnectionType.BoltedEndPlate:
                    case HollowSectionEndConnectionType.SlottedEndPlate:
                    case HollowSectionEndConnectionType.BoltedEndTeeCap:
                            m_joint.LowerRightBranchDirectlyBoltedEndPlateThickness = designer.TabPlateThickness;
                        break;

                    case HollowSectionEndConnectionType.DirectlyBolted:
                        break;

                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");

                }

                if (designer.HollowBraceToCapWeldSize.HasValue)
                {
                    m_joint.LowerRightBranchDirectlyBoltedEndWeldSize = designer.HollowBraceToCapWeldSize.Value;
                }

                if (designer.SlottedBraceFilletWeldLength.HasValue)
                {
                    m_joint.LowerRightBranchDirectlyBoltedEndPlateSlottedWeldLength = designer.SlottedBraceFilletWeldLength.Value;
                }

            }


            // The tie-rod block is checked independently of the hollow block above.
            if (m_joint.LowerRightBranchIsTieRodBolted)
            {
                m_joint.LowerRightBranchDirectlyBoltedTieRodPlateThickness =  designer.TabPlateThickness;

                if (designer.HollowBraceToCapWeldSize.HasValue)
                {
                    m_joint.LowerRightBranchDirectlyBoltedTieRodWeldSize = designer.HollowBraceToCapWeldSize.Value;
                }

                if (designer.SlottedBraceFilletWeldLength.HasValue)
                {
                    m_joint.LowerRightBranchDirectlyBoltedTieRodWeldLength = designer.SlottedBraceFilletWeldLength.Value;
                }
            }
        }

        /// <summary>
        /// Copies the lower-right heel and toe weld lengths.
        /// </summary>
        private void UpdateOptimizedLowerRightBranchDirectlyWeldedInfo(DirectlyWeldedBraceDesign designer)
        {
            m_joint.LowerRightBranchDirectlyWeldedHeelL = designer.HeelWeldLength;
            m_joint.LowerRightBranchDirectlyWeldedToeL = designer.ToeWeldLength;
        }

        /// <summary>
        /// Stores the lower-right angle section and longitudinal row count.
        /// </summary>
        private void UpdateOptimizedLowerRightBranchClawAngleInfo(ClawAnglesDesign designer)
        {
            m_joint.LowerRightBranchClawAnglesSection = designer.AngleSection;
            m_joint.LowerRightBranchClawAnglesNrow = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Stores the lower-right splice plate thickness and both row counts.
        /// </summary>
        private void UpdateOptimizedLowerRightBranchSplicePlateInfo(SplicePlateDesign designer)
        {
            m_joint.LowerRightBranchSplicePlatesT =  designer.PlateThickness;
            m_joint.LowerRightBranchSplicePlatesNrow = designer.BoltsRowsTransversely;
            m_joint.LowerRightBranchSplicePlatesNcol = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Chooses which upper-right sub-designer's result to write, by checking the joint flags in
        /// a fixed priority order: bolted, then welded, then claw angles or splice plates. Only the
        /// first matching branch type is handled, so a joint that is both bolted and welded is
        /// treated as bolted.
        /// </summary>
        private void UpdateOptimizedUpperRightBranch(TrussGussetChordBranchesDesign designer)
        {

            // Member-shape bolting, hollow bolting and tie-rod bolting all draw on the same
            // directly bolted designer. Its result is passed to
            // UpdateOptimizedUpperRightBranchDirectlyBoltedInfo.
            if(m_joint.UpperRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.UpperRightBranchIsHollowBolted || m_joint.UpperRightBranchIsTieRodBolted)
            {
                UpdateOptimizedUpperRightBranchDirectlyBoltedInfo(designer.UpperRightBranchDirectlyBoltedDesigner);
            }
            else if (m_joint.UpperRightBranchIsDirectlyWeldedToGusset)
            {
                UpdateOptimizedUpperRightBranchDirectlyWeldedInfo(designer.UpperRightBranchDirectlyWeldedDesigner);
            }
            else if(m_joint.UpperRightBranchWithClawOrSplicePlate)
            {
                // Angles and plates are separate checks, so both results are written when both
                // flags are set. If neither is set, nothing is written and no error is raised.
                if (m_joint.UpperRightBranchWithAngles)
                {
                     UpdateOptimizedUpperRightBranchClawAngleInfo(designer.UpperRightBranchClawAngleDesigner);
                }

                if (m_joint.UpperRightBranchWithPlates)
                {
                    UpdateOptimizedUpperRightBranchSplicePlateInfo(designer.UpperRightBranchSplicePlateDesigner);
                }
            }
            else
            {
                // A branch that matches none of the connection flags is rejected with an exception
                // that carries no message.
                throw new ArgumentException();
            }


            
        }

        /// <summary>
        /// Upper branch dispatcher, with the same flag priority as the upper-right one: bolted
        /// first, then welded, then claw angles or splice plates, and an exception otherwise.
        /// </summary>
        private void UpdateOptimizedUpperBranch(TrussGussetChordBranchesDesign designer)
        {

            if(m_joint.UpperBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.UpperBranchIsHollowBolted || m_joint.UpperBranchIsTieRodBolted)
            {
                UpdateOptimizedUpperBranchDirectlyBoltedInfo(designer.UpperBranchDirectlyBoltedDesigner);
            }
            else if (m_joint.UpperBranchIsDirectlyWeldedToGusset)
            {
                UpdateOptimizedUpperBranchDirectlyWeldedInfo(designer.UpperBranchDirectlyWeldedDesigner);
            }
            else if(m_joint.UpperBranchWithClawOrSplicePlate)
            {
                if (m_joint.UpperBranchWithAngles)
                {
                     UpdateOptimizedUpperBranchClawAngleInfo(designer.UpperBranchClawAngleDesigner);
                }

                // Splice plates are checked independently of angles, so a branch flagged with both
                // gets both updates.
                if (m_joint.UpperBranchWithPlates)
                {
                    UpdateOptimizedUpperBranchSplicePlateInfo(designer.UpperBranchSplicePlateDesigner);
                }
            }
            else
            {
                throw new ArgumentException();
            }


            
        }

        /// <summary>
        /// Upper-left dispatcher that routes to the upper-left update methods above, using the same
        /// priority order and the same exception for an unmatched branch.
        /// </summary>
        private void UpdateOptimizedUpperLeftBranch(TrussGussetChordBranchesDesign designer)
        {

            if(m_joint.UpperLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.UpperLeftBranchIsHollowBolted || m_joint.UpperLeftBranchIsTieRodBolted)
            {
                UpdateOptimizedUpperLeftBranchDirectlyBoltedInfo(designer.UpperLeftBranchDirectlyBoltedDesigner);
            }
            else if (m_joint.UpperLeftBranchIsDirectlyWeldedToGusset)
            {
                UpdateOptimizedUpperLeftBranchDirectlyWeldedInfo(designer.UpperLeftBranchDirectlyWeldedDesigner);
            }
            else if(m_joint.UpperLeftBranchWithClawOrSplicePlate)
            {
                if (m_joint.UpperLeftBranchWithAngles)
                {
                     UpdateOptimizedUpperLeftBranchClawAngleInfo(designer.UpperLeftBranchClawAngleDesigner);
                }

                if (m_joint.UpperLeftBranchWithPlates)
                {
                    UpdateOptimizedUpperLeftBranchSplicePlateInfo(designer.UpperLeftBranchSplicePlateDesigner);
                }
            }
            else
            {
                throw new ArgumentException();
            }

        }

        /// <summary>
        /// Lower-left dispatcher using the same flag order. It throws when the branch is neither
        /// bolted, welded, nor fitted with claws or splice plates.
        /// </summary>
        private void UpdateOptimizedLowerLeftBranch(TrussGussetChordBranchesDesign designer)
        {

            if(m_joint.LowerLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerLeftBranchIsHollowBolted || m_joint.LowerLeftBranchIsTieRodBolted)
            {
                UpdateOptimizedLowerLeftBranchDirectlyBoltedInfo(designer.LowerLeftBranchDirectlyBoltedDesigner);
            }
            else if (m_joint.LowerLeftBranchIsDirectlyWeldedToGusset)
            {
                UpdateOptimizedLowerLeftBranchDirectlyWeldedInfo(designer.LowerLeftBranchDirectlyWeldedDesigner);
            }
            else if(m_joint.LowerLeftBranchWithClawOrSplicePlate)
            {
                if (m_joint.LowerLeftBranchWithAngles)
                {
                     UpdateOptimizedLowerLeftBranchClawAngleInfo(designer.LowerLeftBranchClawAngleDesigner);
                }

                if (m_joint.LowerLeftBranchWithPlates)
                {
                    UpdateOptimizedLowerLeftBranchSplicePlateInfo(designer.LowerLeftBranchSplicePlateDesigner);
                }
            }
            else
            {
                throw new ArgumentException();
            }

        }

        /// <summary>
        /// Lower branch dispatcher, following the same bolted, welded, claw or splice order.
        /// </summary>
        private void UpdateOptimizedLowerBranch(TrussGussetChordBranchesDesign designer)
        {

            if(m_joint.LowerBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerBranchIsHollowBolted || m_joint.LowerBranchIsTieRodBolted)
            {
                UpdateOptimizedLowerBranchDirectlyBoltedInfo(designer.LowerBranchDirectlyBoltedDesigner);
            }
            else if (m_joint.LowerBranchIsDirectlyWeldedToGusset)
            {
                UpdateOptimizedLowerBranchDirectlyWeldedInfo(designer.LowerBranchDirectlyWeldedDesigner);
            }
            else if(m_joint.LowerBranchWithClawOrSplicePlate)
            {
                if (m_joint.LowerBranchWithAngles)
                {
                     UpdateOptimizedLowerBranchClawAngleInfo(designer.LowerBranchClawAngleDesigner);
                }

                if (m_joint.LowerBranchWithPlates)
                {
                    UpdateOptimizedLowerBranchSplicePlateInfo(designer.LowerBranchSplicePlateDesigner);
                }
            }
            else
            {
                throw new ArgumentException();
            }

        }

        /// <summary>
        /// Lower-right dispatcher. Like the others, it reads its sub-designer from the
        /// TrussGussetChordBranchesDesign and writes into the lower-right joint fields.
        /// </summary>
        private void UpdateOptimizedLowerRightBranch(TrussGussetChordBranchesDesign designer)
        {

            if(m_joint.LowerRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerRightBranchIsHollowBolted || m_joint.LowerRightBranchIsTieRodBolted)
            {
                UpdateOptimizedLowerRightBranchDirectlyBoltedInfo(designer.LowerRightBranchDirectlyBoltedDesigner);
            }
            else if (m_joint.LowerRightBranchIsDirectlyWeldedToGusset)
            {
                UpdateOptimizedLowerRightBranchDirectlyWeldedInfo(designer.LowerRightBranchDirectlyWeldedDesigner);
            }
            else if(m_joint.LowerRightBranchWithClawOrSplicePlate)
            {
                if (m_joint.LowerRightBranchWithAngles)
                {
                     UpdateOptimizedLowerRightBranchClawAngleInfo(designer.LowerRightBranchClawAngleDesigner);
                }

                if (m_joint.LowerRightBranchWithPlates)
                {
                    UpdateOptimizedLowerRightBranchSplicePlateInfo(designer.LowerRightBranchSplicePlateDesigner);
                }
            }
            else
            {
                throw new ArgumentException();
            }

        }

        /// <summary>
        /// The weld size chosen for the upper gusset plate is stored as the upper connector beam
        /// weld size on the joint.
        /// </summary>
        private void UpdateOptimizedUpperGusset(DirectlyWeldedPlateDesign designer)
        {
            m_joint.UpperConnectorBeamDirectlyWeldedBeamWeldSize = designer.WeldSize;
        }

        /// <summary>
        /// The weld size chosen for the lower gusset plate is stored as the lower connector beam
        /// weld size on the joint.
        /// </summary>
        private void UpdateOptimizedLowerGusset(DirectlyWeldedPlateDesign designer)
        {
            m_joint.LowerConnectorBeamDirectlyWeldedBeamWeldSize = designer.WeldSize;
        }

        /// <summary>
        /// Creates a plate-weld designer only for the gussets the joint actually has. With both
        /// gussets both calls run, with one only that one runs, and with neither nothing is
        /// created.
        /// </summary>
        private void CreateGussetsDirectlyWeldedPlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            if (m_joint.HasUpperGusset)
            {
                CreateUpperGussetDirectlyWeldedPlateDesigner(designer);
            }

            if (m_joint.HasLowerGusset)
            {
                CreateLowerGussetDirectlyWeldedPlateDesigner(designer);
            }
        }

        /// <summary>
        /// Takes the shared collaborators once, so that every method in this partial class can work
        /// from the same joint, loads, design code, designer and optimizer.
        /// </summary>
        public TrussGussetChordBranchesBuilder(
            ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer,
            TrussGussetChordBranchesDesignLoadsCSA loads, 
            TrussGussetBranchesJoint joint,
            DesignCodeCSA designCode,
            int location)
        {
            // The joint is the object that all the UpdateOptimized methods write their results
            // into.
            m_joint = joint;
            m_designCode = designCode;
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            // Each builder gets its own new load equation object instead of one passed in by the
            // caller.
            m_connectorLoadEquations = new TConnectorLoadEquations();
        }

    }
}
