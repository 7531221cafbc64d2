/*
 * Creates connection designers for the lower and lower-right branches, then copies the optimised
 * sizes from the designers back into the shared `m_joint` model for each branch position. Every
 * method reads the branch's connection flags from `m_joint` and then takes one of three routes:
 * bolted directly to the gusset, welded directly, or joined through claw angles and/or splice
 * plates. For each branch, the `UpdateOptimized...Branch` dispatchers pick the matching per-kind
 * copier and pass it the designer held on the `TrussGussetChordBranchesDesign` for that route. The
 * route is picked by the same flags in the same order when designers are created and when results
 * are copied back. The update step can therefore only read a designer that the creation step
 * registered if the flags do not change between the two steps.
 */
using ASConnectionDesign.AS4100_1998.Design.ClawAngles;
using ASConnectionDesign.AS4100_1998.Design.DirectlyBolted;
using ASConnectionDesign.AS4100_1998.Design.SplicePlates;
using ASConnectionDesign.AS4100_1998.Design.TrussGussetChordBranches;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using System;

namespace ASConnectionDesign.Builders
{
    internal partial class TrussGussetChordBranchesBuilder
    {
        #region Creates designers, including branches which will be bolted or welded directly to the gusset, 
        #region and include claw angles or splice plates which may be attached to the branch(es) at the end of the branch(es).

        #region Lower branches
        /// <summary>
        /// Builds the designers for the lower branch on the given composite designer. The brace
        /// designer is always added first, then at most one connection route: the directly bolted
        /// check, then the welded flag, then the claw/splice flag. For example, a joint whose lower
        /// branch is flagged with angles but not plates gets only the brace and claw-angle
        /// designers.
        /// </summary>
        private void CreateLowerBranchesDesigners(TrussGussetChordBranchesDesign designer)
        {
            // With no lower branch the method returns without adding anything and without
            // throwing, so callers can call it for every joint.
            if (m_joint.HasLowerBranch)
            {
                // The brace designer is added whatever the connection route, before any connection
                // designer.
                CreateLowerBraceDesigner(designer);
                // The bolted test comes first, so if the welded flag is also set the bolted route
                // wins and the welded designer is never created.
                if (IsLowerBranchDirectlyBoltedToGusset())
                {
                    CreateLowerBranchDirectlyBoltedDesigner(designer);
                }
                else if (m_joint.LowerBranchIsDirectlyWeldedToGusset)
                {
                    CreateLowerBranchDirectlyWeldedDesigner(designer);
                }
                else if (m_joint.LowerBranchWithClawOrSplicePlate)
                {
                    // Angles and plates are tested with two separate ifs rather than else-if. A
                    // branch with both flags gets both designers, and a branch with neither gets
                    // none, even though the claw/splice route was taken.
                    if (m_joint.LowerBranchWithAngles)
                        CreateLowerBranchClawAngleDesigner(designer);
                    if (m_joint.LowerBranchWithPlates)
                        CreateLowerBranchSplicePlateDesigner(designer);
                }
                else
                {
                    // Reached when the branch exists but none of the three routes applies. The
                    // exception carries no message, so the stack trace is the only hint of which
                    // branch failed.
                    throw new ArgumentException();
                }
            }
        }
        #endregion

        #region Lower right branch
        /// <summary>
        /// Same routing as `CreateLowerBranchesDesigners`, applied to the lower-right branch flags
        /// and the lower-right creator methods. Keep the order of checks identical to
        /// `UpdateOptimized...` for this branch so results are read from the designer that was
        /// actually created.
        /// </summary>
        private void CreateLowerRightBranchesDesigners(TrussGussetChordBranchesDesign designer)
        {
            // An absent lower-right branch is skipped silently rather than treated as an error.
            if (m_joint.HasLowerRightBranch)
            {
                // The lower-right brace designer is registered before its connection designer,
                // whatever the connection route.
                CreateLowerRightBraceDesigner(designer);
                // Being bolted takes precedence over being welded when both flags are true.
                if (IsLowerRightBranchDirectlyBoltedToGusset())
                {
                    CreateLowerRightBranchDirectlyBoltedDesigner(designer);
                }
                else if (m_joint.LowerRightBranchIsDirectlyWeldedToGusset)
                {
                    CreateLowerRightBranchDirectlyWeldedDesigner(designer);
                }
                else if (m_joint.LowerRightBranchWithClawOrSplicePlate)
                {
                    // Angles and plates are independent. Both, one or neither designer may be
                    // added inside this route.
                    if (m_joint.LowerRightBranchWithAngles)
                        CreateLowerRightBranchClawAngleDesigner(designer);
                    if (m_joint.LowerRightBranchWithPlates)
                        CreateLowerRightBranchSplicePlateDesigner(designer);
                }
                else
                {
                    // None of the three connection routes matched an existing lower-right branch,
                    // so creation stops with a bare `ArgumentException`.
                    throw new ArgumentException();
                }
            }
        }
        #endregion
        #endregion

        #endregion

        #region Update joint with optimization results
        #region Upper right branch
        /// <summary>
        /// Copies a directly bolted result into the upper-right fields. The bolt grid is written
        /// first, then the hollow-section and tie-rod blocks, each gated by its own flag on
        /// `m_joint`. Note the axis mapping: a designer with 2 rows across the member and 3 along
        /// it stores Nrow = 2 and Ncol = 3.
        /// </summary>
        private void UpdateOptimizedUpperRightBranchDirectlyBoltedInfo(DirectlyBoltedDesign designer)
        {
            m_joint.UpperRightBranchDirectlyBoltedNrow = designer.BoltsRowsTransversely;
            m_joint.UpperRightBranchDirectlyBoltedNcol = designer.BoltsRowsLongitudinally;
            // Hollow-section bolting. The end connection type decides which plate field receives
            // the designer's tab plate thickness.
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                switch (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType)
                {
                    // Slotted and tee types share one branch. The tab thickness goes into the tee
                    // plate field, and the cap thickness and tab-to-cap weld are copied only when
                    // the designer produced them; otherwise the joint keeps its earlier values.
                    case HollowSectionEndConnectionType.SlottedTypeI:
                    case HollowSectionEndConnectionType.SlottedTypeII:
                    case HollowSectionEndConnectionType.TeeTypeI:
                        {
                            m_joint.UpperRightBranchDirectlyBoltedEndTeePlateThickness = designer.TabPlateThickness;
                            if(designer.TeeCapPlateThickness.HasValue)
                                m_joint.UpperRightBranchDirectlyBoltedEndTeeFlangePlateThickness = designer.TeeCapPlateThickness.Value;
                            if (designer.TeeTabPlateToCapWeldSize.HasValue)
                                m_joint.UpperRightBranchDirectlyBoltedTeeStemFlangeWeldSize = designer.TeeTabPlateToCapWeldSize.Value;
                        }
                        break;
                    // Bracket variants store the same tab thickness in the end plate field instead
                    // of the tee plate field, and no cap or tee weld values are copied.
                    case HollowSectionEndConnectionType.SlottedBracketTypeI:
                    case HollowSectionEndConnectionType.SlottedBracketTypeII:
                    case HollowSectionEndConnectionType.TeeBracketTypeI:
                        {
                            m_joint.UpperRightBranchDirectlyBoltedEndPlateThickness = designer.TabPlateThickness;
                        }
                        break;
                    // `NotApplicable` writes no plate field, but the weld size and slotted weld
                    // length after the switch are still applied.
                    case HollowSectionEndConnectionType.NotApplicable:
                        break;
                    // Any other enum value throws. By then Nrow and Ncol have already been written
                    // to the joint.
                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");
                }

                // Runs for every case that did not throw. Nullable results overwrite the joint
                // only when present, so a design without a brace-to-cap weld leaves the stored
                // weld size untouched.
                if(designer.HollowBraceToCapWeldSize.HasValue)
                    m_joint.UpperRightBranchDirectlyBoltedEndWeldSize = designer.HollowBraceToCapWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.UpperRightBranchDirectlyBoltedEndPlateSlottedWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }

            // This is a separate if, not an else. If both the hollow and tie-rod flags are set,
            // the same designer values are written to both groups of fields.
            if (m_joint.UpperRightBranchIsTieRodBolted)
            {
                // The tie rod reuses the tab plate thickness and the brace-to-cap weld values
                // under its own field names.
                m_joint.UpperRightBranchDirectlyBoltedTieRodPlateThickness = designer.TabPlateThickness;
                if (designer.HollowBraceToCapWeldSize.HasValue)
                    m_joint.UpperRightBranchDirectlyBoltedTieRodWeldSize = designer.HollowBraceToCapWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.UpperRightBranchDirectlyBoltedTieRodWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }
        }

        /// <summary>
        /// A directly welded result consists only of the heel and toe weld lengths, copied
        /// unconditionally with no null checks.
        /// </summary>
        private void UpdateOptimizedUpperRightBranchDirectlyWeldedInfo(DirectlyWeldedBraceDesign designer)
        {
            m_joint.UpperRightBranchDirectlyWeldedHeelL = designer.HeelWeldLength;
            m_joint.UpperRightBranchDirectlyWeldedToeL = designer.ToeWeldLength;
        }

        /// <summary>
        /// Claw angles store the chosen angle section and only the longitudinal bolt row count. No
        /// transverse count is kept for this route.
        /// </summary>
        private void UpdateOptimizedUpperRightBranchClawAngleInfo(ClawAnglesDesign designer)
        {
            m_joint.UpperRightBranchClawAnglesSection = designer.AngleSection;
            m_joint.UpperRightBranchClawAnglesNrow = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Splice plates store thickness plus both bolt counts, using the same transverse-to-Nrow
        /// and longitudinal-to-Ncol mapping as the bolted route.
        /// </summary>
        private void UpdateOptimizedUpperRightBranchSplicePlateInfo(SplicePlateDesign designer)
        {
            m_joint.UpperRightBranchSplicePlatesT = designer.PlateThickness;
            m_joint.UpperRightBranchSplicePlatesNrow = designer.BoltsRowsTransversely;
            m_joint.UpperRightBranchSplicePlatesNcol = designer.BoltsRowsLongitudinally;
        }

        #endregion

        #region Upper branch

        /// <summary>
        /// Upper-branch counterpart of the upper-right bolted copier. Field names differ only by
        /// prefix, so a change to one branch's copier normally needs the same change in all six.
        /// </summary>
        private void UpdateOptimizedUpperBranchDirectlyBoltedInfo(DirectlyBoltedDesign designer)
        {
            m_joint.UpperBranchDirectlyBoltedNrow = designer.BoltsRowsTransversely;
            m_joint.UpperBranchDirectlyBoltedNcol = designer.BoltsRowsLongitudinally;
            if (m_joint.UpperBranchIsHollowBolted)
            {
                // The switch groups the same six enum values as the other branches. Slotted and
                // tee types fill the tee fields, and brackets fill the end plate field.
                switch (m_joint.UpperBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.SlottedTypeI:
                    case HollowSectionEndConnectionType.SlottedTypeII:
                    case HollowSectionEndConnectionType.TeeTypeI:
                        {
                            m_joint.UpperBranchDirectlyBoltedEndTeePlateThickness = designer.TabPlateThickness;
                            if (designer.TeeCapPlateThickness.HasValue)
                                m_joint.UpperBranchDirectlyBoltedEndTeeFlangePlateThickness = designer.TeeCapPlateThickness.Value;
                            if (designer.TeeTabPlateToCapWeldSize.HasValue)
                                m_joint.UpperBranchDirectlyBoltedTeeStemFlangeWeldSize = designer.TeeTabPlateToCapWeldSize.Value;
                        }
                        break;
                    case HollowSectionEndConnectionType.SlottedBracketTypeI:
                    case HollowSectionEndConnectionType.SlottedBracketTypeII:
                    case HollowSectionEndConnectionType.TeeBracketTypeI:
                        {
                            m_joint.UpperBranchDirectlyBoltedEndPlateThickness = designer.TabPlateThickness;
                        }
                        break;
                    // No plate sizes are recorded here, yet the two optional weld values after the
                    // switch can still update the upper branch.
                    case HollowSectionEndConnectionType.NotApplicable:
                        break;
                    default:
                        // Unrecognised connection types abort after the bolt counts were already
                        // stored on the upper branch.
                        throw new ArgumentException("Connection type should be slotted or tee");
                }

                if (designer.HollowBraceToCapWeldSize.HasValue)
                    m_joint.UpperBranchDirectlyBoltedEndWeldSize = designer.HollowBraceToCapWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.UpperBranchDirectlyBoltedEndPlateSlottedWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }

            // Checked independently of the hollow flag, so both groups can be filled from one
            // designer.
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
        /// Heel and toe lengths replace any earlier upper-branch values outright.
        /// </summary>
        private void UpdateOptimizedUpperBranchDirectlyWeldedInfo(DirectlyWeldedBraceDesign designer)
        {
            m_joint.UpperBranchDirectlyWeldedHeelL = designer.HeelWeldLength;
            m_joint.UpperBranchDirectlyWeldedToeL = designer.ToeWeldLength;
        }

        /// <summary>
        /// Only the longitudinal row count is kept for upper-branch claw angles, alongside the
        /// angle section.
        /// </summary>
        private void UpdateOptimizedUpperBranchClawAngleInfo(ClawAnglesDesign designer)
        {
            m_joint.UpperBranchClawAnglesSection = designer.AngleSection;
            m_joint.UpperBranchClawAnglesNrow = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Plate thickness and both row counts are copied. Transverse rows become Nrow and
        /// longitudinal rows become Ncol.
        /// </summary>
        private void UpdateOptimizedUpperBranchSplicePlateInfo(SplicePlateDesign designer)
        {
            m_joint.UpperBranchSplicePlatesT = designer.PlateThickness;
            m_joint.UpperBranchSplicePlatesNrow = designer.BoltsRowsTransversely;
            m_joint.UpperBranchSplicePlatesNcol = designer.BoltsRowsLongitudinally;
        }
        #endregion

        #region Upper left branch

        /// <summary>
        /// Upper-left copy of the bolted result. The two bolt counts are written unconditionally
        /// before any flag is tested.
        /// </summary>
        private void UpdateOptimizedUpperLeftBranchDirectlyBoltedInfo(DirectlyBoltedDesign designer)
        {
            m_joint.UpperLeftBranchDirectlyBoltedNrow = designer.BoltsRowsTransversely;
            m_joint.UpperLeftBranchDirectlyBoltedNcol = designer.BoltsRowsLongitudinally;
            if (m_joint.UpperLeftBranchIsHollowBolted)
            {
                // The end connection type, not the designer, decides where the tab plate thickness
                // lands.
                switch (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.SlottedTypeI:
                    case HollowSectionEndConnectionType.SlottedTypeII:
                    case HollowSectionEndConnectionType.TeeTypeI:
                        {
                            // The cap plate and stem-to-flange weld are optional outputs. A null
                            // leaves the existing upper-left value in place.
                            m_joint.UpperLeftBranchDirectlyBoltedEndTeePlateThickness = designer.TabPlateThickness;
                            if (designer.TeeCapPlateThickness.HasValue)
                                m_joint.UpperLeftBranchDirectlyBoltedEndTeeFlangePlateThickness = designer.TeeCapPlateThickness.Value;
                            if (designer.TeeTabPlateToCapWeldSize.HasValue)
                                m_joint.UpperLeftBranchDirectlyBoltedTeeStemFlangeWeldSize = designer.TeeTabPlateToCapWeldSize.Value;
                        }
                        break;
                    case HollowSectionEndConnectionType.SlottedBracketTypeI:
                    case HollowSectionEndConnectionType.SlottedBracketTypeII:
                    case HollowSectionEndConnectionType.TeeBracketTypeI:
                        {
                            m_joint.UpperLeftBranchDirectlyBoltedEndPlateThickness = designer.TabPlateThickness;
                        }
                        break;
                    case HollowSectionEndConnectionType.NotApplicable:
                        break;
                    default:
                        // Throwing here leaves the upper-left Nrow and Ncol already updated.
                        throw new ArgumentException("Connection type should be slotted or tee");
                }

                // Both the end weld size and the slotted weld length are copied only when the
                // designer set them.
                if (designer.HollowBraceToCapWeldSize.HasValue)
                    m_joint.UpperLeftBranchDirectlyBoltedEndWeldSize = designer.HollowBraceToCapWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.UpperLeftBranchDirectlyBoltedEndPlateSlottedWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }

            // The tie-rod block may run alongside the hollow block when both flags are true.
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
        /// Welded upper-left results are two lengths, with no optional parts.
        /// </summary>
        private void UpdateOptimizedUpperLeftBranchDirectlyWeldedInfo(DirectlyWeldedBraceDesign designer)
        {
            m_joint.UpperLeftBranchDirectlyWeldedHeelL = designer.HeelWeldLength;
            m_joint.UpperLeftBranchDirectlyWeldedToeL = designer.ToeWeldLength;
        }

        /// <summary>
        /// The claw-angle result is the angle section and the longitudinal row count.
        /// </summary>
        private void UpdateOptimizedUpperLeftBranchClawAngleInfo(ClawAnglesDesign designer)
        {
            m_joint.UpperLeftBranchClawAnglesSection = designer.AngleSection;
            m_joint.UpperLeftBranchClawAnglesNrow = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// The splice-plate result is thickness and both bolt counts, using the same axis mapping
        /// as the bolted route.
        /// </summary>
        private void UpdateOptimizedUpperLeftBranchSplicePlateInfo(SplicePlateDesign designer)
        {
            m_joint.UpperLeftBranchSplicePlatesT = designer.PlateThickness;
            m_joint.UpperLeftBranchSplicePlatesNrow = designer.BoltsRowsTransversely;
            m_joint.UpperLeftBranchSplicePlatesNcol = designer.BoltsRowsLongitudinally;
        }

        #endregion

        #region Lower left branch

        /// <summary>
        /// Lower-left bolted results, stored with the same structure as the upper branches: bolt
        /// grid first, then hollow and tie-rod blocks gated separately.
        /// </summary>
        private void UpdateOptimizedLowerLeftBranchDirectlyBoltedInfo(DirectlyBoltedDesign designer)
        {
            m_joint.LowerLeftBranchDirectlyBoltedNrow = designer.BoltsRowsTransversely;
            m_joint.LowerLeftBranchDirectlyBoltedNcol = designer.BoltsRowsLongitudinally;
            if (m_joint.LowerLeftBranchIsHollowBolted)
            {
                // Six known end types are handled. The tee-style group writes the tee fields, and
                // the bracket group writes the end plate field.
                switch (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.SlottedTypeI:
                    case HollowSectionEndConnectionType.SlottedTypeII:
                    case HollowSectionEndConnectionType.TeeTypeI:
                        {
                            m_joint.LowerLeftBranchDirectlyBoltedEndTeePlateThickness = designer.TabPlateThickness;
                            if (designer.TeeCapPlateThickness.HasValue)
                                m_joint.LowerLeftBranchDirectlyBoltedEndTeeFlangePlateThickness = designer.TeeCapPlateThickness.Value;
                            if (designer.TeeTabPlateToCapWeldSize.HasValue)
                                m_joint.LowerLeftBranchDirectlyBoltedTeeStemFlangeWeldSize = designer.TeeTabPlateToCapWeldSize.Value;
                        }
                        break;
                    case HollowSectionEndConnectionType.SlottedBracketTypeI:
                    case HollowSectionEndConnectionType.SlottedBracketTypeII:
                    case HollowSectionEndConnectionType.TeeBracketTypeI:
                        {
                            m_joint.LowerLeftBranchDirectlyBoltedEndPlateThickness = designer.TabPlateThickness;
                        }
                        break;
                    case HollowSectionEndConnectionType.NotApplicable:
                        break;
                    default:
                        // An unknown type raises the same message as the other branches, so the
                        // message alone does not identify which branch failed.
                        throw new ArgumentException("Connection type should be slotted or tee");
                }

                // Optional values overwrite the lower-left end weld fields only when present.
                if (designer.HollowBraceToCapWeldSize.HasValue)
                    m_joint.LowerLeftBranchDirectlyBoltedEndWeldSize = designer.HollowBraceToCapWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.LowerLeftBranchDirectlyBoltedEndPlateSlottedWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }

            // Independent of the hollow check, so both the hollow and tie-rod fields can receive
            // the same designer values.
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
        /// Heel and toe weld lengths for the lower-left branch are copied as-is.
        /// </summary>
        private void UpdateOptimizedLowerLeftBranchDirectlyWeldedInfo(DirectlyWeldedBraceDesign designer)
        {
            m_joint.LowerLeftBranchDirectlyWeldedHeelL = designer.HeelWeldLength;
            m_joint.LowerLeftBranchDirectlyWeldedToeL = designer.ToeWeldLength;
        }

        /// <summary>
        /// The lower-left claw angles keep the section and the longitudinal rows only.
        /// </summary>
        private void UpdateOptimizedLowerLeftBranchClawAngleInfo(ClawAnglesDesign designer)
        {
            m_joint.LowerLeftBranchClawAnglesSection = designer.AngleSection;
            m_joint.LowerLeftBranchClawAnglesNrow = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Lower-left splice plate thickness and its bolt grid, with transverse rows stored as
        /// Nrow.
        /// </summary>
        private void UpdateOptimizedLowerLeftBranchSplicePlateInfo(SplicePlateDesign designer)
        {
            m_joint.LowerLeftBranchSplicePlatesT = designer.PlateThickness;
            m_joint.LowerLeftBranchSplicePlatesNrow = designer.BoltsRowsTransversely;
            m_joint.LowerLeftBranchSplicePlatesNcol = designer.BoltsRowsLongitudinally;
        }
        #endregion

        #region Lower branch

        /// <summary>
        /// Lower-branch bolted results. These fill the fields for the branch whose designers
        /// `CreateLowerBranchesDesigners` builds.
        /// </summary>
        private void UpdateOptimizedLowerBranchDirectlyBoltedInfo(DirectlyBoltedDesign designer)
        {
            m_joint.LowerBranchDirectlyBoltedNrow = designer.BoltsRowsTransversely;
            m_joint.LowerBranchDirectlyBoltedNcol = designer.BoltsRowsLongitudinally;
            if (m_joint.LowerBranchIsHollowBolted)
            {
                // The switch chooses between the tee plate fields and the end plate field for the
                // tab plate thickness.
                switch (m_joint.LowerBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.SlottedTypeI:
                    case HollowSectionEndConnectionType.SlottedTypeII:
                    case HollowSectionEndConnectionType.TeeTypeI:
                        {
                            m_joint.LowerBranchDirectlyBoltedEndTeePlateThickness = designer.TabPlateThickness;
                            if (designer.TeeCapPlateThickness.HasValue)
                                m_joint.LowerBranchDirectlyBoltedEndTeeFlangePlateThickness = designer.TeeCapPlateThickness.Value;
                            if (designer.TeeTabPlateToCapWeldSize.HasValue)
                                m_joint.LowerBranchDirectlyBoltedTeeStemFlangeWeldSize = designer.TeeTabPlateToCapWeldSize.Value;
                        }
                        break;
                    case HollowSectionEndConnectionType.SlottedBracketTypeI:
                    case HollowSectionEndConnectionType.SlottedBracketTypeII:
                    case HollowSectionEndConnectionType.TeeBracketTypeI:
                        {
                            m_joint.LowerBranchDirectlyBoltedEndPlateThickness = designer.TabPlateThickness;
                        }
                        break;
                    case HollowSectionEndConnectionType.NotApplicable:
                        break;
                    default:
                        // Throws after the lower-branch bolt counts have been written.
                        throw new ArgumentException("Connection type should be slotted or tee");
                }

                // Optional weld size and slotted weld length update the lower branch only when the
                // designer supplies them.
                if (designer.HollowBraceToCapWeldSize.HasValue)
                    m_joint.LowerBranchDirectlyBoltedEndWeldSize = designer.HollowBraceToCapWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.LowerBranchDirectlyBoltedEndPlateSlottedWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }

            // The tie-rod fields are filled from the same designer properties as the hollow
            // fields.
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
        /// Lower-branch weld lengths for heel and toe.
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
        /// Lower-branch splice plate thickness and both bolt counts.
        /// </summary>
        private void UpdateOptimizedLowerBranchSplicePlateInfo(SplicePlateDesign designer)
        {
            m_joint.LowerBranchSplicePlatesT = designer.PlateThickness;
            m_joint.LowerBranchSplicePlatesNrow = designer.BoltsRowsTransversely;
            m_joint.LowerBranchSplicePlatesNcol = designer.BoltsRowsLongitudinally;
        }

        #endregion

        #region Lower right branch

        /// <summary>
        /// Lower-right bolted results, the counterpart to the designers created by
        /// `CreateLowerRightBranchesDesigners`.
        /// </summary>
        private void UpdateOptimizedLowerRightBranchDirectlyBoltedInfo(DirectlyBoltedDesign designer)
        {
            m_joint.LowerRightBranchDirectlyBoltedNrow = designer.BoltsRowsTransversely;
            m_joint.LowerRightBranchDirectlyBoltedNcol = designer.BoltsRowsLongitudinally;
            if (m_joint.LowerRightBranchIsHollowBolted)
            {
                // As for every branch, the end connection type selects the plate field, and
                // `NotApplicable` skips the plate fields entirely.
                switch (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.SlottedTypeI:
                    case HollowSectionEndConnectionType.SlottedTypeII:
                    case HollowSectionEndConnectionType.TeeTypeI:
                        {
                            m_joint.LowerRightBranchDirectlyBoltedEndTeePlateThickness = designer.TabPlateThickness;
                            if (designer.TeeCapPlateThickness.HasValue)
                                m_joint.LowerRightBranchDirectlyBoltedEndTeeFlangePlateThickness = designer.TeeCapPlateThickness.Value;
                            if (designer.TeeTabPlateToCapWeldSize.HasValue)
                                m_joint.LowerRightBranchDirectlyBoltedTeeStemFlangeWeldSize = designer.TeeTabPlateToCapWeldSize.Value;
                        }
                        break;
                    case HollowSectionEndConnectionType.SlottedBracketTypeI:
                    case HollowSectionEndConnectionType.SlottedBracketTypeII:
                    case HollowSectionEndConnectionType.TeeBracketTypeI:
                        {
                            m_joint.LowerRightBranchDirectlyBoltedEndPlateThickness = designer.TabPlateThickness;
                        }
                        break;
                    case HollowSectionEndConnectionType.NotApplicable:
                        break;
                    default:
                        // Throws after the lower-right bolt counts have been written.
                        throw new ArgumentException("Connection type should be slotted or tee");
                }

                // These nullable outputs leave the lower-right values unchanged when absent.
                if (designer.HollowBraceToCapWeldSize.HasValue)
                    m_joint.LowerRightBranchDirectlyBoltedEndWeldSize = designer.HollowBraceToCapWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.LowerRightBranchDirectlyBoltedEndPlateSlottedWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }

            // Runs independently of the hollow block, so both field groups can be written.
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
        /// Lower-right angle section and longitudinal row count.
        /// </summary>
        private void UpdateOptimizedLowerRightBranchClawAngleInfo(ClawAnglesDesign designer)
        {
            m_joint.LowerRightBranchClawAnglesSection = designer.AngleSection;
            m_joint.LowerRightBranchClawAnglesNrow = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Lower-right splice plate thickness and both bolt counts.
        /// </summary>
        private void UpdateOptimizedLowerRightBranchSplicePlateInfo(SplicePlateDesign designer)
        {
            m_joint.LowerRightBranchSplicePlatesT = designer.PlateThickness;
            m_joint.LowerRightBranchSplicePlatesNrow = designer.BoltsRowsTransversely;
            m_joint.LowerRightBranchSplicePlatesNcol = designer.BoltsRowsLongitudinally;
        }

        #endregion

        #region Upper right branch
        /// <summary>
        /// Copies the optimised result for the upper-right branch by picking the copier with the
        /// same priority as designer creation: bolted, then welded, then claw/splice. Unlike the
        /// create methods there is no branch-present check, so a joint without any of the three
        /// routes throws here.
        /// </summary>
        private void UpdateOptimizedUpperRightBranch(TrussGussetChordBranchesDesign designer)
        {
            if (IsUpperRightBranchDirectlyBoltedToGusset())
            {
                // The bolted designer property is read only on this route, so it must have been
                // filled when the designers were created under the same flags.
                UpdateOptimizedUpperRightBranchDirectlyBoltedInfo(designer.UpperRightBranchDirectlyBoltedDesigner);
            }
            else if (m_joint.UpperRightBranchIsDirectlyWeldedToGusset)
            {
                UpdateOptimizedUpperRightBranchDirectlyWeldedInfo(designer.UpperRightBranchDirectlyWeldedDesigner);
            }
            else if (m_joint.UpperRightBranchWithClawOrSplicePlate)
            {
                // Angles and plates are copied independently. With both flags set, both results
                // are written, and with neither, nothing is.
                if (m_joint.UpperRightBranchWithAngles)
                    UpdateOptimizedUpperRightBranchClawAngleInfo(designer.UpperRightBranchClawAngleDesigner);
                if (m_joint.UpperRightBranchWithPlates)
                    UpdateOptimizedUpperRightBranchSplicePlateInfo(designer.UpperRightBranchSplicePlateDesigner);
            }
            else
            {
                // No connection route matched the upper-right flags, so the update stops without a
                // message.
                throw new ArgumentException();
            }
        }
        #endregion

        #region Upper branch
        /// <summary>
        /// Upper-branch dispatcher. It follows the same check order as the creation step so that it
        /// reads the designer that was registered.
        /// </summary>
        private void UpdateOptimizedUpperBranch(TrussGussetChordBranchesDesign designer)
        {
            if (IsUpperBranchDirectlyBoltedToGusset())
            {
                UpdateOptimizedUpperBranchDirectlyBoltedInfo(designer.UpperBranchDirectlyBoltedDesigner);
            }
            else if (m_joint.UpperBranchIsDirectlyWeldedToGusset)
            {
                UpdateOptimizedUpperBranchDirectlyWeldedInfo(designer.UpperBranchDirectlyWeldedDesigner);
            }
            else if (m_joint.UpperBranchWithClawOrSplicePlate)
            {
                // Both claw-angle and splice-plate results can be written for one branch, because
                // these tests are not exclusive.
                if (m_joint.UpperBranchWithAngles)
                    UpdateOptimizedUpperBranchClawAngleInfo(designer.UpperBranchClawAngleDesigner);
                if (m_joint.UpperBranchWithPlates)
                    UpdateOptimizedUpperBranchSplicePlateInfo(designer.UpperBranchSplicePlateDesigner);
            }
            else
            {
                // The upper branch has no recognised connection route, so the update stops with a
                // bare exception.
                throw new ArgumentException();
            }
        }
        #endregion

        #region Upper left branch
        /// <summary>
        /// Upper-left dispatcher, with the same ordering and the same missing presence check as the
        /// other update dispatchers.
        /// </summary>
        private void UpdateOptimizedUpperLeftBranch(TrussGussetChordBranchesDesign designer)
        {
            if (IsUpperLeftBranchDirectlyBoltedToGusset())
            {
                UpdateOptimizedUpperLeftBranchDirectlyBoltedInfo(designer.UpperLeftBranchDirectlyBoltedDesigner);
            }
            else if (m_joint.UpperLeftBranchIsDirectlyWeldedToGusset)
            {
                UpdateOptimizedUpperLeftBranchDirectlyWeldedInfo(designer.UpperLeftBranchDirectlyWeldedDesigner);
            }
            else if (m_joint.UpperLeftBranchWithClawOrSplicePlate)
            {
                // As elsewhere, angles and plates are handled by separate ifs, so both, either or
                // neither copier may run.
                if (m_joint.UpperLeftBranchWithAngles)
                    UpdateOptimizedUpperLeftBranchClawAngleInfo(designer.UpperLeftBranchClawAngleDesigner);
                if (m_joint.UpperLeftBranchWithPlates)
                    UpdateOptimizedUpperLeftBranchSplicePlateInfo(designer.UpperLeftBranchSplicePlateDesigner);
            }
            else
            {
                // Reached when no upper-left connection flag is set, which stops the update.
                throw new ArgumentException();
            }
        }
        #endregion
        #endregion
    }
}
