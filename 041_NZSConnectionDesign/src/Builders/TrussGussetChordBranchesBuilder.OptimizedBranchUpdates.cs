/*
 * Wires per-branch connection designers into a TrussGussetChordBranchesDesign and, after design,
 * copies the sizes those designers settled on back into the shared m_joint model. For each branch
 * position the connection kind is picked in a fixed order: any bolted kind (direct to gusset,
 * hollow-section or tie-rod) first, then directly welded, then claw angles and/or splice plates;
 * if none applies an ArgumentException is thrown. The Create methods register designers on the
 * composite designer. The UpdateOptimized dispatchers later test the same flags in the same order,
 * take the matching sub-designer property from the composite, and pass it to a copy method for
 * that branch and kind. The copy methods write nullable results only when they hold a value, so a
 * null leaves the joint's earlier value in place.
 */
using System;
using SteelFrameConnectionElements;
using DirectlyWeldedBraceDesign = NZSConnectionDesign.NZS3404_1997.Design.DirectlyWeldedBrace.DirectlyWeldedBraceDesign;
using ClawAnglesDesign = NZSConnectionDesign.NZS3404_1997.Design.ClawAngles.ClawAnglesDesign;
using SplicePlateDesign = NZSConnectionDesign.NZS3404_1997.Design.SplicePlates.SplicePlateDesign;
using DirectlyBoltedDesign = NZSConnectionDesign.NZS3404_1997.Design.DirectlyBolted.DirectlyBoltedDesign;
using TrussGussetChordBranchesDesign = NZSConnectionDesign.NZS3404_1997.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign;
using ConnectionDesignFramework.Joint;

namespace NZSConnectionDesign.Builders
{
    internal partial class TrussGussetChordBranchesBuilder
    {
        /// <summary>
        /// Registers the lower branch's designers on the composite designer. If the joint has no
        /// lower branch, it returns without touching the designer.
        /// </summary>
        private void CreateLowerBranchesDesigners(TrussGussetChordBranchesDesign designer)
        {
            if (m_joint.HasLowerBranch)
            {
                // The brace designer is created first, whatever connection kind follows, so each
                // existing branch gets a brace designer plus at least one connection designer or
                // an exception.
                CreateLowerBraceDesigner(designer);

                // Bolted kinds take priority: if any of the three bolted flags is set, this branch
                // runs even when a welded or claw/splice flag is also true, because the later
                // tests are else-if.
                if (m_joint.LowerBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C ||
                    m_joint.LowerBranchIsHollowBolted ||
                    m_joint.LowerBranchIsTieRodBolted)
                {
                    // Direct gusset bolting, hollow-section bolting and tie-rod bolting all share
                    // one directly bolted designer. Their differences appear only when results are
                    // copied back, as in the DirectlyBoltedInfo methods below.
                    CreateLowerBranchDirectlyBoltedDesigner(designer);
                }
                else if (m_joint.LowerBranchIsDirectlyWeldedToGusset)
                {
                    // Reached only when none of the bolted flags is set.
                    CreateLowerBranchDirectlyWeldedDesigner(designer);
                }
                else if (m_joint.LowerBranchWithClawOrSplicePlate)
                {
                    if (m_joint.LowerBranchWithAngles)
                    {
                        CreateLowerBranchClawAngleDesigner(designer);
                    }

                    if (m_joint.LowerBranchWithPlates)
                    {
                        CreateLowerBranchSplicePlateDesigner(designer);
                    }
                }
                else
                {
                    // Reached when the branch exists but no connection kind flag matches. The
                    // exception has no message, so a caller sees only its type.
                    throw new ArgumentException();
                }
            }
        }

        /// <summary>
        /// Same flow as the lower branch method, driven by the lower-right branch's own flags and
        /// creating its own designers.
        /// </summary>
        private void CreateLowerRightBranchesDesigners(TrussGussetChordBranchesDesign designer)
        {
            if (m_joint.HasLowerRightBranch)
            {
                // As for the lower branch, the brace designer comes before any connection
                // designer.
                CreateLowerRightBraceDesigner(designer);

                // Bolted kinds again win over welded and claw/splice kinds through the else-if
                // chain.
                if (m_joint.LowerRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C ||
                    m_joint.LowerRightBranchIsHollowBolted ||
                    m_joint.LowerRightBranchIsTieRodBolted)
                {
                    CreateLowerRightBranchDirectlyBoltedDesigner(designer);
                }
                else if (m_joint.LowerRightBranchIsDirectlyWeldedToGusset)
                {
                    CreateLowerRightBranchDirectlyWeldedDesigner(designer);
                }
                else if (m_joint.LowerRightBranchWithClawOrSplicePlate)
                {
                    // Angles and plates are tested separately here too, so both designers can be
                    // added for one branch.
                    if (m_joint.LowerRightBranchWithAngles)
                    {
                        CreateLowerRightBranchClawAngleDesigner(designer);
                    }

                    if (m_joint.LowerRightBranchWithPlates)
                    {
                        CreateLowerRightBranchSplicePlateDesigner(designer);
                    }
                }
                else
                {
                    // Thrown for a lower-right branch that exists but has no recognised connection
                    // kind.
                    throw new ArgumentException();
                }
            }
        }

        /// <summary>
        /// Copies the directly bolted designer's results for the upper-right branch back into
        /// m_joint, so the joint model holds the optimized bolt pattern and any plate and weld
        /// sizes.
        /// </summary>
        private void UpdateOptimizedUpperRightBranchDirectlyBoltedInfo(DirectlyBoltedDesign designer)
        {
            // Transverse rows become Nrow and longitudinal rows Ncol. For example, a designer
            // reporting 2 transverse and 3 longitudinal rows gives Nrow = 2 and Ncol = 3. These
            // two fields are written for every bolted kind, including plain gusset bolting, where
            // nothing else is copied.
            m_joint.UpperRightBranchDirectlyBoltedNrow = designer.BoltsRowsTransversely;
            m_joint.UpperRightBranchDirectlyBoltedNcol = designer.BoltsRowsLongitudinally;
            // The hollow-section and tie-rod blocks are separate ifs, not else-if. A branch
            // flagged both ways receives both sets of values.
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                // The end connection type decides which joint field takes the designer's tab plate
                // thickness. The TAB group uses the tee fields (plate, flange and stem-to-flange
                // weld). The TabPlate group uses the single end plate field.
                switch (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.TABDirectlyToCenterOfTheEnd:
                    case HollowSectionEndConnectionType.TABDirectlyToTheCornersOfTheEnd:
                    case HollowSectionEndConnectionType.TABSlotWeldedToTheLongSidesOfTheEnd:
                        // In the tee cases the tab plate thickness is stored as the tee plate
                        // thickness. The cap plate thickness and the tab-to-cap weld go to the tee
                        // flange and stem-flange fields.
                        m_joint.UpperRightBranchDirectlyBoltedEndTeePlateThickness = designer.TabPlateThickness;
                        // Tee cap thickness and tee weld size are nullable. When the designer has
                        // no value, the joint keeps what it held before; it is not cleared.
                        if (designer.TeeCapPlateThickness.HasValue)
                            m_joint.UpperRightBranchDirectlyBoltedEndTeeFlangePlateThickness = designer.TeeCapPlateThickness.Value;
                        if (designer.TeeTabPlateToCapWeldSize.HasValue)
                            m_joint.UpperRightBranchDirectlyBoltedTeeStemFlangeWeldSize = designer.TeeTabPlateToCapWeldSize.Value;
                        break;
                    case HollowSectionEndConnectionType.TabPlateDirectlyToCenterOfTheEnd:
                    case HollowSectionEndConnectionType.TabPlateDirectlyToTheCornersOfTheEnd:
                    case HollowSectionEndConnectionType.TabPlateSlotWeldedToTheLongSidesOfTheEnd:
                        // The TabPlate cases copy only the plate thickness; the tee-specific
                        // fields are left as they were.
                        m_joint.UpperRightBranchDirectlyBoltedEndPlateThickness = designer.TabPlateThickness;
                        break;
                    // None copies no plate thickness. Execution still continues to the weld size
                    // and slotted weld length updates after the switch.
                    case HollowSectionEndConnectionType.None:
                        break;
                    // Any enum value outside the seven listed cases throws. A new
                    // HollowSectionEndConnectionType member therefore needs a case here and in
                    // each sibling bolted copy method.
                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");
                }
                // Runs after the switch for every accepted type, None included. Each value is
                // written only when the designer supplies one.
                if (designer.HollowBraceToCapWeldSize.HasValue)
                    m_joint.UpperRightBranchDirectlyBoltedEndWeldSize = designer.HollowBraceToCapWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.UpperRightBranchDirectlyBoltedEndPlateSlottedWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }
            // Tie-rod bolting reuses the same three designer outputs as the hollow end: tab plate
            // thickness, brace-to-cap weld size and slotted fillet weld length. It stores them
            // under the tie-rod field names.
            if (m_joint.UpperRightBranchIsTieRodBolted)
            {
                // The tie-rod plate thickness is written unconditionally. The two weld values
                // below depend on the designer having computed them.
                m_joint.UpperRightBranchDirectlyBoltedTieRodPlateThickness = designer.TabPlateThickness;
                if (designer.HollowBraceToCapWeldSize.HasValue)
                    m_joint.UpperRightBranchDirectlyBoltedTieRodWeldSize = designer.HollowBraceToCapWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.UpperRightBranchDirectlyBoltedTieRodWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }
        }

        /// <summary>
        /// Copies the heel and toe weld lengths chosen by the directly welded brace designer.
        /// Neither value is nullable here, so both are always overwritten.
        /// </summary>
        private void UpdateOptimizedUpperRightBranchDirectlyWeldedInfo(DirectlyWeldedBraceDesign designer)
        {
            m_joint.UpperRightBranchDirectlyWeldedHeelL = designer.HeelWeldLength;
            m_joint.UpperRightBranchDirectlyWeldedToeL = designer.ToeWeldLength;
        }

        /// <summary>
        /// Copies the angle section the claw angles designer chose, together with its bolt row
        /// count.
        /// </summary>
        private void UpdateOptimizedUpperRightBranchClawAngleInfo(ClawAnglesDesign designer)
        {
            m_joint.UpperRightBranchClawAnglesSection = designer.AngleSection;
            // The claw-angle row count comes from the designer's longitudinal rows, and no
            // transverse count is kept. For example, 4 longitudinal rows gives ClawAnglesNrow = 4.
            m_joint.UpperRightBranchClawAnglesNrow = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Copies the splice plate thickness and bolt pattern. Unlike claw angles, both directions
        /// are kept: transverse rows go to Nrow and longitudinal rows to Ncol.
        /// </summary>
        private void UpdateOptimizedUpperRightBranchSplicePlateInfo(SplicePlateDesign designer)
        {
            m_joint.UpperRightBranchSplicePlatesT = designer.PlateThickness;
            m_joint.UpperRightBranchSplicePlatesNrow = designer.BoltsRowsTransversely;
            m_joint.UpperRightBranchSplicePlatesNcol = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Upper-branch counterpart of the upper-right bolted copy. The fields differ only in their
        /// prefix, so a change to one of these per-branch copies generally has to be repeated in
        /// the others.
        /// </summary>
        private void UpdateOptimizedUpperBranchDirectlyBoltedInfo(DirectlyBoltedDesign designer)
        {
            // Rows and columns are mapped as for the upper-right branch: transverse to Nrow,
            // longitudinal to Ncol.
            m_joint.UpperBranchDirectlyBoltedNrow = designer.BoltsRowsTransversely;
            m_joint.UpperBranchDirectlyBoltedNcol = designer.BoltsRowsLongitudinally;
            // The hollow and tie-rod updates are independent checks on the upper branch's own
            // flags.
            if (m_joint.UpperBranchIsHollowBolted)
            {
                // Tee (TAB) types fill the tee plate, flange and stem weld fields. TabPlate types
                // fill only the end plate thickness.
                switch (m_joint.UpperBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.TABDirectlyToCenterOfTheEnd:
                    case HollowSectionEndConnectionType.TABDirectlyToTheCornersOfTheEnd:
                    case HollowSectionEndConnectionType.TABSlotWeldedToTheLongSidesOfTheEnd:
                        m_joint.UpperBranchDirectlyBoltedEndTeePlateThickness = designer.TabPlateThickness;
                        if (designer.TeeCapPlateThickness.HasValue)
                            m_joint.UpperBranchDirectlyBoltedEndTeeFlangePlateThickness = designer.TeeCapPlateThickness.Value;
                        if (designer.TeeTabPlateToCapWeldSize.HasValue)
                            m_joint.UpperBranchDirectlyBoltedTeeStemFlangeWeldSize = designer.TeeTabPlateToCapWeldSize.Value;
                        break;
                    case HollowSectionEndConnectionType.TabPlateDirectlyToCenterOfTheEnd:
                    case HollowSectionEndConnectionType.TabPlateDirectlyToTheCornersOfTheEnd:
                    case HollowSectionEndConnectionType.TabPlateSlotWeldedToTheLongSidesOfTheEnd:
                        m_joint.UpperBranchDirectlyBoltedEndPlateThickness = designer.TabPlateThickness;
                        break;
                    case HollowSectionEndConnectionType.None:
                        break;
                    default:
                        // Thrown for any end connection type not handled above.
                        throw new ArgumentException("Connection type should be slotted or tee");
                }
                // Written only when the designer computed a value; otherwise the joint's previous
                // upper-branch value stays.
                if (designer.HollowBraceToCapWeldSize.HasValue)
                    m_joint.UpperBranchDirectlyBoltedEndWeldSize = designer.HollowBraceToCapWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.UpperBranchDirectlyBoltedEndPlateSlottedWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }
            // Tie-rod values for the upper branch come from the same tab plate and weld outputs
            // used for hollow ends.
            if (m_joint.UpperBranchIsTieRodBolted)
            {
                m_joint.UpperBranchDirectlyBoltedTieRodPlateThickness = designer.TabPlateThickness;
                if (designer.HollowBraceToCapWeldSize.HasValue)
                    m_joint.UpperBranchDirectlyBoltedTieRodWeldSize = designer.HollowBraceToCapWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.UpperBranchDirectlyBoltedTieRodWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }
        }

        /// <summary>
        /// Upper-branch copy of the welded heel and toe lengths; both are overwritten every call.
        /// </summary>
        private void UpdateOptimizedUpperBranchDirectlyWeldedInfo(DirectlyWeldedBraceDesign designer)
        {
            m_joint.UpperBranchDirectlyWeldedHeelL = designer.HeelWeldLength;
            m_joint.UpperBranchDirectlyWeldedToeL = designer.ToeWeldLength;
        }

        /// <summary>
        /// Upper-branch claw angle section, with the row count again taken from the longitudinal
        /// rows.
        /// </summary>
        private void UpdateOptimizedUpperBranchClawAngleInfo(ClawAnglesDesign designer)
        {
            m_joint.UpperBranchClawAnglesSection = designer.AngleSection;
            m_joint.UpperBranchClawAnglesNrow = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Upper-branch splice plate thickness and both bolt row counts.
        /// </summary>
        private void UpdateOptimizedUpperBranchSplicePlateInfo(SplicePlateDesign designer)
        {
            m_joint.UpperBranchSplicePlatesT = designer.PlateThickness;
            m_joint.UpperBranchSplicePlatesNrow = designer.BoltsRowsTransversely;
            m_joint.UpperBranchSplicePlatesNcol = designer.BoltsRowsLongitudinally;
        }


        /// <summary>
        /// Upper-left counterpart of the bolted copy. It follows the same mapping and the same
        /// null-keeps-old-value rule.
        /// </summary>
        private void UpdateOptimizedUpperLeftBranchDirectlyBoltedInfo(DirectlyBoltedDesign designer)
        {
            m_joint.UpperLeftBranchDirectlyBoltedNrow = designer.BoltsRowsTransversely;
            m_joint.UpperLeftBranchDirectlyBoltedNcol = designer.BoltsRowsLongitudinally;
            // Hollow-section results apply only when the upper-left branch is flagged as hollow
            // bolted.
            if (m_joint.UpperLeftBranchIsHollowBolted)
            {
                // The switch on the upper-left end connection type routes the tab plate thickness
                // to tee or plain end plate fields.
                switch (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.TABDirectlyToCenterOfTheEnd:
                    case HollowSectionEndConnectionType.TABDirectlyToTheCornersOfTheEnd:
                    case HollowSectionEndConnectionType.TABSlotWeldedToTheLongSidesOfTheEnd:
                        m_joint.UpperLeftBranchDirectlyBoltedEndTeePlateThickness = designer.TabPlateThickness;
                        if (designer.TeeCapPlateThickness.HasValue)
                            m_joint.UpperLeftBranchDirectlyBoltedEndTeeFlangePlateThickness = designer.TeeCapPlateThickness.Value;
                        if (designer.TeeTabPlateToCapWeldSize.HasValue)
                            m_joint.UpperLeftBranchDirectlyBoltedTeeStemFlangeWeldSize = designer.TeeTabPlateToCapWeldSize.Value;
                        break;
                    case HollowSectionEndConnectionType.TabPlateDirectlyToCenterOfTheEnd:
                    case HollowSectionEndConnectionType.TabPlateDirectlyToTheCornersOfTheEnd:
                    case HollowSectionEndConnectionType.TabPlateSlotWeldedToTheLongSidesOfTheEnd:
                        m_joint.UpperLeftBranchDirectlyBoltedEndPlateThickness = designer.TabPlateThickness;
                        break;
                    case HollowSectionEndConnectionType.None:
                        break;
                    default:
                        // Same rejection of unlisted end connection types as the other branches.
                        throw new ArgumentException("Connection type should be slotted or tee");
                }
                if (designer.HollowBraceToCapWeldSize.HasValue)
                    m_joint.UpperLeftBranchDirectlyBoltedEndWeldSize = designer.HollowBraceToCapWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.UpperLeftBranchDirectlyBoltedEndPlateSlottedWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }
            // Checked separately from the hollow block, so both can apply to the same branch.
            if (m_joint.UpperLeftBranchIsTieRodBolted)
            {
                m_joint.UpperLeftBranchDirectlyBoltedTieRodPlateThickness = designer.TabPlateThickness;
                if (designer.HollowBraceToCapWeldSize.HasValue)
                    m_joint.UpperLeftBranchDirectlyBoltedTieRodWeldSize = designer.HollowBraceToCapWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.UpperLeftBranchDirectlyBoltedTieRodWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }
        }

        /// <summary>
        /// Upper-left heel and toe weld lengths from the welded brace designer.
        /// </summary>
        private void UpdateOptimizedUpperLeftBranchDirectlyWeldedInfo(DirectlyWeldedBraceDesign designer)
        {
            m_joint.UpperLeftBranchDirectlyWeldedHeelL = designer.HeelWeldLength;
            m_joint.UpperLeftBranchDirectlyWeldedToeL = designer.ToeWeldLength;
        }

        /// <summary>
        /// Upper-left claw angle section and longitudinal row count.
        /// </summary>
        private void UpdateOptimizedUpperLeftBranchClawAngleInfo(ClawAnglesDesign designer)
        {
            m_joint.UpperLeftBranchClawAnglesSection = designer.AngleSection;
            m_joint.UpperLeftBranchClawAnglesNrow = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Upper-left splice plate thickness with transverse rows as Nrow and longitudinal rows as
        /// Ncol.
        /// </summary>
        private void UpdateOptimizedUpperLeftBranchSplicePlateInfo(SplicePlateDesign designer)
        {
            m_joint.UpperLeftBranchSplicePlatesT = designer.PlateThickness;
            m_joint.UpperLeftBranchSplicePlatesNrow = designer.BoltsRowsTransversely;
            m_joint.UpperLeftBranchSplicePlatesNcol = designer.BoltsRowsLongitudinally;
        }



        /// <summary>
        /// Lower-left counterpart of the bolted copy, writing the LowerLeft-prefixed joint fields.
        /// </summary>
        private void UpdateOptimizedLowerLeftBranchDirectlyBoltedInfo(DirectlyBoltedDesign designer)
        {
            m_joint.LowerLeftBranchDirectlyBoltedNrow = designer.BoltsRowsTransversely;
            m_joint.LowerLeftBranchDirectlyBoltedNcol = designer.BoltsRowsLongitudinally;
            // Hollow-section plate and weld results are copied only for a lower-left branch
            // flagged as hollow bolted.
            if (m_joint.LowerLeftBranchIsHollowBolted)
            {
                switch (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.TABDirectlyToCenterOfTheEnd:
                    case HollowSectionEndConnectionType.TABDirectlyToTheCornersOfTheEnd:
                    case HollowSectionEndConnectionType.TABSlotWeldedToTheLongSidesOfTheEnd:
                        m_joint.LowerLeftBranchDirectlyBoltedEndTeePlateThickness = designer.TabPlateThickness;
                        if (designer.TeeCapPlateThickness.HasValue)
                            m_joint.LowerLeftBranchDirectlyBoltedEndTeeFlangePlateThickness = designer.TeeCapPlateThickness.Value;
                        if (designer.TeeTabPlateToCapWeldSize.HasValue)
                            m_joint.LowerLeftBranchDirectlyBoltedTeeStemFlangeWeldSize = designer.TeeTabPlateToCapWeldSize.Value;
                        break;
                    case HollowSectionEndConnectionType.TabPlateDirectlyToCenterOfTheEnd:
                    case HollowSectionEndConnectionType.TabPlateDirectlyToTheCornersOfTheEnd:
                    case HollowSectionEndConnectionType.TabPlateSlotWeldedToTheLongSidesOfTheEnd:
                        m_joint.LowerLeftBranchDirectlyBoltedEndPlateThickness = designer.TabPlateThickness;
                        break;
                    case HollowSectionEndConnectionType.None:
                        break;
                    default:
                        // An unlisted end connection type on the lower-left branch raises here,
                        // after the row counts above have already been written.
                        throw new ArgumentException("Connection type should be slotted or tee");
                }
                if (designer.HollowBraceToCapWeldSize.HasValue)
                    m_joint.LowerLeftBranchDirectlyBoltedEndWeldSize = designer.HollowBraceToCapWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.LowerLeftBranchDirectlyBoltedEndPlateSlottedWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }
            // Lower-left tie-rod plate thickness and optional weld values.
            if (m_joint.LowerLeftBranchIsTieRodBolted)
            {
                m_joint.LowerLeftBranchDirectlyBoltedTieRodPlateThickness = designer.TabPlateThickness;
                if (designer.HollowBraceToCapWeldSize.HasValue)
                    m_joint.LowerLeftBranchDirectlyBoltedTieRodWeldSize = designer.HollowBraceToCapWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.LowerLeftBranchDirectlyBoltedTieRodWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }
        }

        /// <summary>
        /// Lower-left heel and toe weld lengths.
        /// </summary>
        private void UpdateOptimizedLowerLeftBranchDirectlyWeldedInfo(DirectlyWeldedBraceDesign designer)
        {
            m_joint.LowerLeftBranchDirectlyWeldedHeelL = designer.HeelWeldLength;
            m_joint.LowerLeftBranchDirectlyWeldedToeL = designer.ToeWeldLength;
        }

        /// <summary>
        /// Lower-left claw angle section and longitudinal row count.
        /// </summary>
        private void UpdateOptimizedLowerLeftBranchClawAngleInfo(ClawAnglesDesign designer)
        {
            m_joint.LowerLeftBranchClawAnglesSection = designer.AngleSection;
            m_joint.LowerLeftBranchClawAnglesNrow = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Lower-left splice plate thickness and bolt row counts.
        /// </summary>
        private void UpdateOptimizedLowerLeftBranchSplicePlateInfo(SplicePlateDesign designer)
        {
            m_joint.LowerLeftBranchSplicePlatesT = designer.PlateThickness;
            m_joint.LowerLeftBranchSplicePlatesNrow = designer.BoltsRowsTransversely;
            m_joint.LowerLeftBranchSplicePlatesNcol = designer.BoltsRowsLongitudinally;
        }


        /// <summary>
        /// Lower-branch counterpart of the bolted copy.
        /// </summary>
        private void UpdateOptimizedLowerBranchDirectlyBoltedInfo(DirectlyBoltedDesign designer)
        {
            m_joint.LowerBranchDirectlyBoltedNrow = designer.BoltsRowsTransversely;
            m_joint.LowerBranchDirectlyBoltedNcol = designer.BoltsRowsLongitudinally;
            // The hollow block is driven by the lower branch's own hollow flag and end connection
            // type.
            if (m_joint.LowerBranchIsHollowBolted)
            {
                switch (m_joint.LowerBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.TABDirectlyToCenterOfTheEnd:
                    case HollowSectionEndConnectionType.TABDirectlyToTheCornersOfTheEnd:
                    case HollowSectionEndConnectionType.TABSlotWeldedToTheLongSidesOfTheEnd:
                        m_joint.LowerBranchDirectlyBoltedEndTeePlateThickness = designer.TabPlateThickness;
                        if (designer.TeeCapPlateThickness.HasValue)
                            m_joint.LowerBranchDirectlyBoltedEndTeeFlangePlateThickness = designer.TeeCapPlateThickness.Value;
                        if (designer.TeeTabPlateToCapWeldSize.HasValue)
                            m_joint.LowerBranchDirectlyBoltedTeeStemFlangeWeldSize = designer.TeeTabPlateToCapWeldSize.Value;
                        break;
                    case HollowSectionEndConnectionType.TabPlateDirectlyToCenterOfTheEnd:
                    case HollowSectionEndConnectionType.TabPlateDirectlyToTheCornersOfTheEnd:
                    case HollowSectionEndConnectionType.TabPlateSlotWeldedToTheLongSidesOfTheEnd:
                        m_joint.LowerBranchDirectlyBoltedEndPlateThickness = designer.TabPlateThickness;
                        break;
                    case HollowSectionEndConnectionType.None:
                        break;
                    default:
                        // As in the other branches, the row counts are already stored on the joint
                        // when this throws.
                        throw new ArgumentException("Connection type should be slotted or tee");
                }
                if (designer.HollowBraceToCapWeldSize.HasValue)
                    m_joint.LowerBranchDirectlyBoltedEndWeldSize = designer.HollowBraceToCapWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.LowerBranchDirectlyBoltedEndPlateSlottedWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }
            // Lower-branch tie-rod values, written independently of the hollow block.
            if (m_joint.LowerBranchIsTieRodBolted)
            {
                m_joint.LowerBranchDirectlyBoltedTieRodPlateThickness = designer.TabPlateThickness;
                if (designer.HollowBraceToCapWeldSize.HasValue)
                    m_joint.LowerBranchDirectlyBoltedTieRodWeldSize = designer.HollowBraceToCapWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.LowerBranchDirectlyBoltedTieRodWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }
        }

        /// <summary>
        /// Lower-branch heel and toe weld lengths.
        /// </summary>
        private void UpdateOptimizedLowerBranchDirectlyWeldedInfo(DirectlyWeldedBraceDesign designer)
        {
            m_joint.LowerBranchDirectlyWeldedHeelL = designer.HeelWeldLength;
            m_joint.LowerBranchDirectlyWeldedToeL = designer.ToeWeldLength;
        }

        /// <summary>
        /// Lower-branch claw angle section and longitudinal row count.
        /// </summary>
        private void UpdateOptimizedLowerBranchClawAngleInfo(ClawAnglesDesign designer)
        {
            m_joint.LowerBranchClawAnglesSection = designer.AngleSection;
            m_joint.LowerBranchClawAnglesNrow = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Lower-branch splice plate thickness and bolt row counts.
        /// </summary>
        private void UpdateOptimizedLowerBranchSplicePlateInfo(SplicePlateDesign designer)
        {
            m_joint.LowerBranchSplicePlatesT = designer.PlateThickness;
            m_joint.LowerBranchSplicePlatesNrow = designer.BoltsRowsTransversely;
            m_joint.LowerBranchSplicePlatesNcol = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Lower-right counterpart of the bolted copy, using the LowerRight-prefixed fields.
        /// </summary>
        private void UpdateOptimizedLowerRightBranchDirectlyBoltedInfo(DirectlyBoltedDesign designer)
        {
            m_joint.LowerRightBranchDirectlyBoltedNrow = designer.BoltsRowsTransversely;
            m_joint.LowerRightBranchDirectlyBoltedNcol = designer.BoltsRowsLongitudinally;
            // Hollow-section results for the lower-right branch, chosen by its end connection
            // type.
            if (m_joint.LowerRightBranchIsHollowBolted)
            {
                switch (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.TABDirectlyToCenterOfTheEnd:
                    case HollowSectionEndConnectionType.TABDirectlyToTheCornersOfTheEnd:
                    case HollowSectionEndConnectionType.TABSlotWeldedToTheLongSidesOfTheEnd:
                        m_joint.LowerRightBranchDirectlyBoltedEndTeePlateThickness = designer.TabPlateThickness;
                        if (designer.TeeCapPlateThickness.HasValue)
                            m_joint.LowerRightBranchDirectlyBoltedEndTeeFlangePlateThickness = designer.TeeCapPlateThickness.Value;
                        if (designer.TeeTabPlateToCapWeldSize.HasValue)
                            m_joint.LowerRightBranchDirectlyBoltedTeeStemFlangeWeldSize = designer.TeeTabPlateToCapWeldSize.Value;
                        break;
                    case HollowSectionEndConnectionType.TabPlateDirectlyToCenterOfTheEnd:
                    case HollowSectionEndConnectionType.TabPlateDirectlyToTheCornersOfTheEnd:
                    case HollowSectionEndConnectionType.TabPlateSlotWeldedToTheLongSidesOfTheEnd:
                        m_joint.LowerRightBranchDirectlyBoltedEndPlateThickness = designer.TabPlateThickness;
                        break;
                    case HollowSectionEndConnectionType.None:
                        break;
                    default:
                        // Rejects end connection types not listed for the lower-right branch.
                        throw new ArgumentException("Connection type should be slotted or tee");
                }
                if (designer.HollowBraceToCapWeldSize.HasValue)
                    m_joint.LowerRightBranchDirectlyBoltedEndWeldSize = designer.HollowBraceToCapWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.LowerRightBranchDirectlyBoltedEndPlateSlottedWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }
            // Lower-right tie-rod plate thickness and optional weld values.
            if (m_joint.LowerRightBranchIsTieRodBolted)
            {
                m_joint.LowerRightBranchDirectlyBoltedTieRodPlateThickness = designer.TabPlateThickness;
                if (designer.HollowBraceToCapWeldSize.HasValue)
                    m_joint.LowerRightBranchDirectlyBoltedTieRodWeldSize = designer.HollowBraceToCapWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.LowerRightBranchDirectlyBoltedTieRodWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }
        }

        /// <summary>
        /// Lower-right heel and toe weld lengths.
        /// </summary>
        private void UpdateOptimizedLowerRightBranchDirectlyWeldedInfo(DirectlyWeldedBraceDesign designer)
        {
            m_joint.LowerRightBranchDirectlyWeldedHeelL = designer.HeelWeldLength;
            m_joint.LowerRightBranchDirectlyWeldedToeL = designer.ToeWeldLength;
        }

        /// <summary>
        /// Lower-right claw angle section and longitudinal row count.
        /// </summary>
        private void UpdateOptimizedLowerRightBranchClawAngleInfo(ClawAnglesDesign designer)
        {
            m_joint.LowerRightBranchClawAnglesSection = designer.AngleSection;
            m_joint.LowerRightBranchClawAnglesNrow = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Lower-right splice plate thickness and bolt row counts.
        /// </summary>
        private void UpdateOptimizedLowerRightBranchSplicePlateInfo(SplicePlateDesign designer)
        {
            m_joint.LowerRightBranchSplicePlatesT = designer.PlateThickness;
            m_joint.LowerRightBranchSplicePlatesNrow = designer.BoltsRowsTransversely;
            m_joint.LowerRightBranchSplicePlatesNcol = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Chooses the upper-right branch's connection kind in the same order as the Create
        /// methods. It then passes the matching sub-designer from the composite to its copy method.
        /// The branch's existence is not checked here, so a joint with none of its kind flags set
        /// throws.
        /// </summary>
        private void UpdateOptimizedUpperRightBranch(TrussGussetChordBranchesDesign designer)
        {
            // Any bolted flag wins, and the single directly bolted sub-designer is read for all
            // three bolted kinds.
            if (m_joint.UpperRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C ||
                    m_joint.UpperRightBranchIsHollowBolted ||
                    m_joint.UpperRightBranchIsTieRodBolted)
            {
                UpdateOptimizedUpperRightBranchDirectlyBoltedInfo(designer.UpperRightBranchDirectlyBoltedDesigner);
            }
            else if (m_joint.UpperRightBranchIsDirectlyWeldedToGusset)
            {
                UpdateOptimizedUpperRightBranchDirectlyWeldedInfo(designer.UpperRightBranchDirectlyWeldedDesigner);
            }
            else if (m_joint.UpperRightBranchWithClawOrSplicePlate)
            {
                // Angles and plates are checked independently, so both copies may run for one
                // branch.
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
                // Thrown when no upper-right connection kind flag is set.
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Same dispatch for the upper branch, reading the Upper-prefixed sub-designers from the
        /// composite.
        /// </summary>
        private void UpdateOptimizedUpperBranch(TrussGussetChordBranchesDesign designer)
        {
            // Bolted kinds take priority over welded and claw/splice kinds through the else-if
            // chain.
            if (m_joint.UpperBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C ||
                    m_joint.UpperBranchIsHollowBolted ||
                    m_joint.UpperBranchIsTieRodBolted)
            {
                UpdateOptimizedUpperBranchDirectlyBoltedInfo(designer.UpperBranchDirectlyBoltedDesigner);
            }
            else if (m_joint.UpperBranchIsDirectlyWeldedToGusset)
            {
                UpdateOptimizedUpperBranchDirectlyWeldedInfo(designer.UpperBranchDirectlyWeldedDesigner);
            }
            else if (m_joint.UpperBranchWithClawOrSplicePlate)
            {
                // The claw angle and splice plate copies are independent, matching how their
                // designers are chosen.
                if (m_joint.UpperBranchWithAngles)
                {
                    UpdateOptimizedUpperBranchClawAngleInfo(designer.UpperBranchClawAngleDesigner);
                }

                if (m_joint.UpperBranchWithPlates)
                {
                    UpdateOptimizedUpperBranchSplicePlateInfo(designer.UpperBranchSplicePlateDesigner);
                }
            }
            else
            {
                // Thrown when the upper branch has no recognised connection kind.
                throw new ArgumentException();
            }
        }

        /// <summary>
        /// Same dispatch for the upper-left branch, using its flags and its sub-designers.
        /// </summary>
        private void UpdateOptimizedUpperLeftBranch(TrussGussetChordBranchesDesign designer)
        {
            // Direct, hollow and tie-rod bolting all route to the one bolted copy.
            if (m_joint.UpperLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C ||
                    m_joint.UpperLeftBranchIsHollowBolted ||
                    m_joint.UpperLeftBranchIsTieRodBolted)
            {
                UpdateOptimizedUpperLeftBranchDirectlyBoltedInfo(designer.UpperLeftBranchDirectlyBoltedDesigner);
            }
            else if (m_joint.UpperLeftBranchIsDirectlyWeldedToGusset)
            {
                UpdateOptimizedUpperLeftBranchDirectlyWeldedInfo(designer.UpperLeftBranchDirectlyWeldedDesigner);
            }
            else if (m_joint.UpperLeftBranchWithClawOrSplicePlate)
            {
                // Angles and plates are checked separately, so either or both results are copied
                // back.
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
                // Thrown when no upper-left connection kind flag is set.
                throw new ArgumentException();
            }
        }



    }
}
