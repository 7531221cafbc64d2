/*
 * Copies the results of finished AISC connection design runs onto the truss gusset joint, and sets
 * up the builder's state in its constructor. For each branch position, a dispatcher asks the joint
 * how the branch is attached. It then hands the matching sub-designer from the combined
 * TrussGussetChordBranchesDesign to a small copier method. The copier writes bolt row and column
 * counts, plate thicknesses, weld sizes and lengths, or an angle section into m_joint. Gusset
 * results are copied separately, with weld size converted to a weld D value. Every method reads
 * designer properties as they stand when called and writes into the shared m_joint that the
 * constructor stores.
 */
using System;
using AISCConnectionDesign.AISC360.Design;
using AISCConnectionDesign.AISC360.Design.TrussGussetChordBranches;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.AISC360.Design.DirectlyWeldedBranch;
using AISCConnectionDesign.Loads;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements;
using Bentley.GeometryNET;

namespace AISCConnectionDesign.Builders
{
    ////////////////////////////////////////////////////////////
    //         Builder for :
    //              TrussGussetChordBranches joints
    ////////////////////////////////////////////////////////////
    internal partial class TrussGussetChordBranchesBuilder
    {
        #region optimization

        #region deisgn results

        #region Branch


        // upper branch
        // common for left and right branch
        #region upper branch design results

        private void UpdateOptimizedUpperBranchDirectlyBoltedInfo(DirectlyBoltedDesignAISC designer)
        {
            // Row and column counts are copied before any branching on connection style, so every
            // bolted branch gets them. Transverse rows become Nrow and longitudinal rows become
            // Ncol; for example, a result of 2 transverse by 3 longitudinal stores Nrow = 2 and
            // Ncol = 3.
            m_joint.UpperBranchDirectlyBoltedNrow = designer.BoltsRowsTransversely;
            m_joint.UpperBranchDirectlyBoltedNcol = designer.BoltsRowsLongitudinally;

            // Hollow-section bolted ends take their plate and weld results here. The joint's own
            // end connection type, not the designer, decides which joint field receives the
            // designer's single TabPlateThickness value.
            if (m_joint.UpperBranchIsHollowBolted)
            {
                switch (m_joint.UpperBranchDirectlyBoltedEndConnectionType)
                {
                    // TEE conections
                    case HollowSectionEndConnectionType.TeePlatesWithHole:
                    case HollowSectionEndConnectionType.TeePlatesOrStraightSlot:
                    // For the three tee types, the tab thickness becomes the tee stem plate
                    // thickness. The cap (flange) thickness and the stem-to-cap weld are nullable
                    // and are only overwritten when the designer produced a value, so a null
                    // leaves whatever the joint already held.
                    case HollowSectionEndConnectionType.SingleTeePlateWithStraightSlot:

                        // part 1 of TEE 
                        m_joint.UpperBranchDirectlyBoltedEndTeePlateThickness = designer.TabPlateThickness;

                        // part 2 of TEE 
                        if (designer.TeeCapPlateThickness.HasValue == true)            // teeplate thickness
                            m_joint.UpperBranchDirectlyBoltedEndTeeFlangePlateThickness = designer.TeeCapPlateThickness.Value;

                        // weld D between TEE 
                        if (designer.TeeStemToCapPlateWeldD.HasValue == true)
                            m_joint.UpperBranchDirectlyBoltedTeeStemFlangeWeldD = designer.TeeStemToCapPlateWeldD.Value;

                        break;

                    // plate connections
                    case HollowSectionEndConnectionType.SinglePlateWithSquareHole:
                    case HollowSectionEndConnectionType.SinglePlateWithStraightSlot:
                    case HollowSectionEndConnectionType.DoublePlateWithSquareHole:

                        // The plate types reuse the same TabPlateThickness as the end plate
                        // thickness and leave every tee field untouched.
                        m_joint.UpperBranchDirectlyBoltedEndPlateThickness = designer.TabPlateThickness;


                        break;

                    // The default sits above the None case, but C# matches case labels by value
                    // rather than position, so None still reaches its own break. Any enum value
                    // not listed in this switch throws.
                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");

                    // no plate connection
                    case HollowSectionEndConnectionType.None:
                        // None records no plate thickness, yet the two nullable weld copies after
                        // the switch still run for it.
                        break;
                }

                // weld connecting pate to brace 
                if (designer.ConnectorToBraceWeldD.HasValue == true)
                    m_joint.UpperBranchDirectlyBoltedEndWeldD = designer.ConnectorToBraceWeldD.Value;

                // weld plated slotted
                if (designer.SlottedBraceFilletWeldLength.HasValue == true)
                    m_joint.UpperBranchDirectlyBoltedEndPlateSlottedWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }

            // tie rod connection
            if (m_joint.UpperBranchIsTieRodBolted)
            {
                // This is a separate if rather than an else, so a branch flagged both
                // hollow-bolted and tie-rod-bolted gets both sets of fields written from the same
                // designer values. The tie rod plate also takes TabPlateThickness.
                m_joint.UpperBranchDirectlyBoltedTieRodPlateThickness = designer.TabPlateThickness;

                // weld connecting pate to brace 
                if (designer.ConnectorToBraceWeldD.HasValue == true)
                    m_joint.UpperBranchDirectlyBoltedTieRodWeldD = designer.ConnectorToBraceWeldD.Value;

                // The tie rod weld length comes from the designer's slotted brace fillet weld
                // length. Like the other nullable results, it is skipped when the designer has no
                // value.
                if (designer.SlottedBraceFilletWeldLength.HasValue == true)
                    m_joint.UpperBranchDirectlyBoltedTieRodWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }
        }

        /// <summary>
        /// Stores a directly welded branch result as two weld lengths, heel and toe, copied from
        /// the designer without conversion.
        /// </summary>
        private void UpdateOptimizedUpperBranchDirectlyWeldedInfo(DirectlyWeldedBranchDesign designer)
        {
            m_joint.UpperBranchDirectlyWeldedHeelL = designer.HeelWeldLength;
            m_joint.UpperBranchDirectlyWeldedToeL = designer.ToeWeldLength;
        }

        /// <summary>
        /// Claw angle results are the chosen angle section and one row count taken from the
        /// longitudinal rows. Unlike the bolted and splice plate cases, no transverse count is
        /// stored.
        /// </summary>
        private void UpdateOptimizedUpperBranchClawAngleInfo(ClawAngleDesign designer)
        {
            m_joint.UpperBranchClawAnglesSection = designer.AngleSection;
            m_joint.UpperBranchClawAnglesNrow = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Splice plate results are the plate thickness plus rows (transverse) and columns
        /// (longitudinal), the same row/column mapping the bolted copier uses.
        /// </summary>
        private void UpdateOptimizedUpperBranchSplicePlateInfo(AISCConnectionDesign.AISC360.Design.SplicePlates.SplicePlatesDesign designer)
        {
            m_joint.UpperBranchSplicePlatesT = designer.PlateThickness;
            m_joint.UpperBranchSplicePlatesNrow = designer.BoltsRowsTransversely;
            m_joint.UpperBranchSplicePlatesNcol = designer.BoltsRowsLongitudinally;
        }

        #endregion

        // upper left branch
        #region upper left branch design results

        private void UpdateOptimizedUpperLeftBranchDirectlyBoltedInfo(DirectlyBoltedDesignAISC designer)
        {
            // Same mapping as the upper branch: transverse rows go to Nrow and longitudinal rows
            // to Ncol, written for every bolted upper left branch.
            m_joint.UpperLeftBranchDirectlyBoltedNrow = designer.BoltsRowsTransversely;
            m_joint.UpperLeftBranchDirectlyBoltedNcol = designer.BoltsRowsLongitudinally;

            // Reads the upper left branch's own hollow flag and end connection type, so this
            // copier does not depend on the upper branch settings.
            if (m_joint.UpperLeftBranchIsHollowBolted)
            {
                switch (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType)
                {
                    // TEE conections
                    case HollowSectionEndConnectionType.TeePlatesWithHole:
                    case HollowSectionEndConnectionType.TeePlatesOrStraightSlot:
                    // Tee types store the stem thickness unconditionally. The cap thickness and
                    // stem weld change only when the designer's nullable values are present.
                    case HollowSectionEndConnectionType.SingleTeePlateWithStraightSlot:

                        // part 1 of TEE 
                        m_joint.UpperLeftBranchDirectlyBoltedEndTeePlateThickness = designer.TabPlateThickness;

                        // part 2 of TEE 
                        if (designer.TeeCapPlateThickness.HasValue == true)            // teeplate thickness
                            m_joint.UpperLeftBranchDirectlyBoltedEndTeeFlangePlateThickness = designer.TeeCapPlateThickness.Value;

                        // weld D between TEE 
                        if (designer.TeeStemToCapPlateWeldD.HasValue == true)
                            m_joint.UpperLeftBranchDirectlyBoltedTeeStemFlangeWeldD = designer.TeeStemToCapPlateWeldD.Value;

                        break;

                    // plate connections
                    case HollowSectionEndConnectionType.SinglePlateWithSquareHole:
                    case HollowSectionEndConnectionType.SinglePlateWithStraightSlot:
                    case HollowSectionEndConnectionType.DoublePlateWithSquareHole:

                        // Plate-type ends record only the single end plate thickness.
                        m_joint.UpperLeftBranchDirectlyBoltedEndPlateThickness = designer.TabPlateThickness;


                        break;

                    // Any connection type other than the six listed plate and tee types or None
                    // throws, even though None appears after this label.
                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");

                    // no plate connection
                    case HollowSectionEndConnectionType.None:
                        // No plate is recorded for None, but the connector-to-brace weld and
                        // slotted weld length below are still copied if present.
                        break;
                }

                // weld connecting pate to brace 
                if (designer.ConnectorToBraceWeldD.HasValue == true)
                    m_joint.UpperLeftBranchDirectlyBoltedEndWeldD = designer.ConnectorToBraceWeldD.Value;

                // weld plated slotted
                if (designer.SlottedBraceFilletWeldLength.HasValue == true)
                    m_joint.UpperLeftBranchDirectlyBoltedEndPlateSlottedWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }

            // tie rod connection
            if (m_joint.UpperLeftBranchIsTieRodBolted)
            {
                // The tie rod fields are filled independently of the hollow-bolted block above,
                // from the same TabPlateThickness and the same nullable welds.
                m_joint.UpperLeftBranchDirectlyBoltedTieRodPlateThickness = designer.TabPlateThickness;

                // weld connecting pate to brace 
                if (designer.ConnectorToBraceWeldD.HasValue == true)
                    m_joint.UpperLeftBranchDirectlyBoltedTieRodWeldD = designer.ConnectorToBraceWeldD.Value;

                // A missing slotted weld length leaves the tie rod weld length unchanged.
                if (designer.SlottedBraceFilletWeldLength.HasValue == true)
                    m_joint.UpperLeftBranchDirectlyBoltedTieRodWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }
        }

        /// <summary>
        /// Heel and toe weld lengths for the upper left branch, copied directly.
        /// </summary>
        private void UpdateOptimizedUpperLeftBranchDirectlyWeldedInfo(DirectlyWeldedBranchDesign designer)
        {
            m_joint.UpperLeftBranchDirectlyWeldedHeelL = designer.HeelWeldLength;
            m_joint.UpperLeftBranchDirectlyWeldedToeL = designer.ToeWeldLength;
        }

        /// <summary>
        /// Stores the angle section and a longitudinal row count; no transverse count exists for
        /// claw angles here.
        /// </summary>
        private void UpdateOptimizedUpperLeftBranchClawAngleInfo(ClawAngleDesign designer)
        {
            m_joint.UpperLeftBranchClawAnglesSection = designer.AngleSection;
            m_joint.UpperLeftBranchClawAnglesNrow = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Plate thickness, transverse rows as Nrow, and longitudinal rows as Ncol for the upper
        /// left splice plates.
        /// </summary>
        private void UpdateOptimizedUpperLeftBranchSplicePlateInfo(AISCConnectionDesign.AISC360.Design.SplicePlates.SplicePlatesDesign designer)
        {
            m_joint.UpperLeftBranchSplicePlatesT = designer.PlateThickness;
            m_joint.UpperLeftBranchSplicePlatesNrow = designer.BoltsRowsTransversely;
            m_joint.UpperLeftBranchSplicePlatesNcol = designer.BoltsRowsLongitudinally;
        }

        #endregion

        // lower left branch
        #region lower left branch design results

        private void UpdateOptimizedLowerLeftBranchDirectlyBoltedInfo(DirectlyBoltedDesignAISC designer)
        {
            // Bolt counts for the lower left branch are stored before the style checks, so they
            // are kept even when neither the hollow flag nor the tie-rod flag is set.
            m_joint.LowerLeftBranchDirectlyBoltedNrow = designer.BoltsRowsTransversely;
            m_joint.LowerLeftBranchDirectlyBoltedNcol = designer.BoltsRowsLongitudinally;

            if (m_joint.LowerLeftBranchIsHollowBolted)
            {
                // The switch uses the lower left branch's stored end connection type to route
                // TabPlateThickness into either tee or plate fields.
                switch (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType)
                {
                    // TEE conections
                    case HollowSectionEndConnectionType.TeePlatesWithHole:
                    case HollowSectionEndConnectionType.TeePlatesOrStraightSlot:
                    // Tee types use TabPlateThickness for the stem. The cap thickness and
                    // stem-to-cap weld are copied only when the designer supplied them.
                    case HollowSectionEndConnectionType.SingleTeePlateWithStraightSlot:

                        // part 1 of TEE 
                        m_joint.LowerLeftBranchDirectlyBoltedEndTeePlateThickness = designer.TabPlateThickness;

                        // part 2 of TEE 
                        if (designer.TeeCapPlateThickness.HasValue == true)            // teeplate thickness
                            m_joint.LowerLeftBranchDirectlyBoltedEndTeeFlangePlateThickness = designer.TeeCapPlateThickness.Value;

                        // weld D between TEE 
                        if (designer.TeeStemToCapPlateWeldD.HasValue == true)
                            m_joint.LowerLeftBranchDirectlyBoltedTeeStemFlangeWeldD = designer.TeeStemToCapPlateWeldD.Value;

                        break;

                    // plate connections
                    case HollowSectionEndConnectionType.SinglePlateWithSquareHole:
                    case HollowSectionEndConnectionType.SinglePlateWithStraightSlot:
                    case HollowSectionEndConnectionType.DoublePlateWithSquareHole:

                        // Plate-type ends keep the tee fields untouched and take the tab thickness
                        // as the end plate thickness.
                        m_joint.LowerLeftBranchDirectlyBoltedEndPlateThickness = designer.TabPlateThickness;


                        break;

                    // An unlisted enum value raises an ArgumentException before any weld is copied
                    // for this branch, but the row and column counts above have already been
                    // written.
                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");

                    // no plate connection
                    case HollowSectionEndConnectionType.None:
                        // None skips plate fields while still allowing the weld copies that follow
                        // the switch.
                        break;
                }

                // weld connecting pate to brace 
                if (designer.ConnectorToBraceWeldD.HasValue == true)
                    m_joint.LowerLeftBranchDirectlyBoltedEndWeldD = designer.ConnectorToBraceWeldD.Value;

                // weld plated slotted
                if (designer.SlottedBraceFilletWeldLength.HasValue == true)
                    m_joint.LowerLeftBranchDirectlyBoltedEndPlateSlottedWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }

            // tie rod connection
            if (m_joint.LowerLeftBranchIsTieRodBolted)
            {
                // A lower left branch flagged as tie-rod bolted gets these fields as well, whether
                // or not the hollow block also ran.
                m_joint.LowerLeftBranchDirectlyBoltedTieRodPlateThickness = designer.TabPlateThickness;

                // weld connecting pate to brace 
                if (designer.ConnectorToBraceWeldD.HasValue == true)
                    m_joint.LowerLeftBranchDirectlyBoltedTieRodWeldD = designer.ConnectorToBraceWeldD.Value;

                if (designer.SlottedBraceFilletWeldLength.HasValue == true)
                    m_joint.LowerLeftBranchDirectlyBoltedTieRodWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }
        }

        /// <summary>
        /// Copies the lower left heel and toe weld lengths with no checks or conversion.
        /// </summary>
        private void UpdateOptimizedLowerLeftBranchDirectlyWeldedInfo(DirectlyWeldedBranchDesign designer)
        {
            m_joint.LowerLeftBranchDirectlyWeldedHeelL = designer.HeelWeldLength;
            m_joint.LowerLeftBranchDirectlyWeldedToeL = designer.ToeWeldLength;
        }

        /// <summary>
        /// Claw angles store the section and the longitudinal row count only.
        /// </summary>
        private void UpdateOptimizedLowerLeftBranchClawAngleInfo(ClawAngleDesign designer)
        {
            m_joint.LowerLeftBranchClawAnglesSection = designer.AngleSection;
            m_joint.LowerLeftBranchClawAnglesNrow = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// The lower left splice plate thickness and bolt grid use the same transverse-to-Nrow and
        /// longitudinal-to-Ncol mapping as the bolted copiers.
        /// </summary>
        private void UpdateOptimizedLowerLeftBranchSplicePlateInfo(AISCConnectionDesign.AISC360.Design.SplicePlates.SplicePlatesDesign designer)
        {
            m_joint.LowerLeftBranchSplicePlatesT = designer.PlateThickness;
            m_joint.LowerLeftBranchSplicePlatesNrow = designer.BoltsRowsTransversely;
            m_joint.LowerLeftBranchSplicePlatesNcol = designer.BoltsRowsLongitudinally;
        }

        #endregion

        // lower branch
        #region lower branch design results

        private void UpdateOptimizedLowerBranchDirectlyBoltedInfo(DirectlyBoltedDesignAISC designer)
        {
            // Lower branch bolt counts: transverse rows go to Nrow and longitudinal rows to Ncol,
            // copied unconditionally.
            m_joint.LowerBranchDirectlyBoltedNrow = designer.BoltsRowsTransversely;
            m_joint.LowerBranchDirectlyBoltedNcol = designer.BoltsRowsLongitudinally;

            if (m_joint.LowerBranchIsHollowBolted)
            {
                // The lower branch's own end connection type selects the target thickness field.
                // Changing that type on the joint changes which field receives the result.
                switch (m_joint.LowerBranchDirectlyBoltedEndConnectionType)
                {
                    // TEE conections
                    case HollowSectionEndConnectionType.TeePlatesWithHole:
                    case HollowSectionEndConnectionType.TeePlatesOrStraightSlot:
                    // For all three tee variants the stem thickness is always set, and the
                    // optional cap and weld values are only set when present.
                    case HollowSectionEndConnectionType.SingleTeePlateWithStraightSlot:

                        // part 1 of TEE 
                        m_joint.LowerBranchDirectlyBoltedEndTeePlateThickness = designer.TabPlateThickness;

                        // part 2 of TEE 
                        if (designer.TeeCapPlateThickness.HasValue == true)            // teeplate thickness
                            m_joint.LowerBranchDirectlyBoltedEndTeeFlangePlateThickness = designer.TeeCapPlateThickness.Value;

                        // weld D between TEE 
                        if (designer.TeeStemToCapPlateWeldD.HasValue == true)
                            m_joint.LowerBranchDirectlyBoltedTeeStemFlangeWeldD = designer.TeeStemToCapPlateWeldD.Value;

                        break;

                    // plate connections
                    case HollowSectionEndConnectionType.SinglePlateWithSquareHole:
                    case HollowSectionEndConnectionType.SinglePlateWithStraightSlot:
                    case HollowSectionEndConnectionType.DoublePlateWithSquareHole:

                        // For the plate variants the same tab thickness becomes the end plate
                        // thickness.
                        m_joint.LowerBranchDirectlyBoltedEndPlateThickness = designer.TabPlateThickness;


                        break;

                    // The default throws for values outside the listed cases; the None label after
                    // it is still matched on its own.
                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");

                    // no plate connection
                    case HollowSectionEndConnectionType.None:
                        break;
                }

                // weld connecting pate to brace 
                if (designer.ConnectorToBraceWeldD.HasValue == true)
                    m_joint.LowerBranchDirectlyBoltedEndWeldD = designer.ConnectorToBraceWeldD.Value;

                // weld plated slotted
                if (designer.SlottedBraceFilletWeldLength.HasValue == true)
                    m_joint.LowerBranchDirectlyBoltedEndPlateSlottedWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }

            // tie rod connection
            if (m_joint.LowerBranchIsTieRodBolted)
            {
                // An independent tie-rod check. If both this flag and the hollow flag are set,
                // both field sets receive the same designer numbers.
                m_joint.LowerBranchDirectlyBoltedTieRodPlateThickness = designer.TabPlateThickness;

                // weld connecting pate to brace 
                if (designer.ConnectorToBraceWeldD.HasValue == true)
                    m_joint.LowerBranchDirectlyBoltedTieRodWeldD = designer.ConnectorToBraceWeldD.Value;

                // The tie rod weld length reuses the slotted brace fillet weld length when the
                // designer has one.
                if (designer.SlottedBraceFilletWeldLength.HasValue == true)
                    m_joint.LowerBranchDirectlyBoltedTieRodWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }
        }

        /// <summary>
        /// Lower branch heel and toe weld lengths, copied as they are.
        /// </summary>
        private void UpdateOptimizedLowerBranchDirectlyWeldedInfo(DirectlyWeldedBranchDesign designer)
        {
            m_joint.LowerBranchDirectlyWeldedHeelL = designer.HeelWeldLength;
            m_joint.LowerBranchDirectlyWeldedToeL = designer.ToeWeldLength;
        }

        /// <summary>
        /// Lower branch claw angles store the section and the longitudinal row count.
        /// </summary>
        private void UpdateOptimizedLowerBranchClawAngleInfo(ClawAngleDesign designer)
        {
            m_joint.LowerBranchClawAnglesSection = designer.AngleSection;
            m_joint.LowerBranchClawAnglesNrow = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Lower branch splice plates store thickness and the bolt grid as rows by columns.
        /// </summary>
        private void UpdateOptimizedLowerBranchSplicePlateInfo(AISCConnectionDesign.AISC360.Design.SplicePlates.SplicePlatesDesign designer)
        {
            m_joint.LowerBranchSplicePlatesT = designer.PlateThickness;
            m_joint.LowerBranchSplicePlatesNrow = designer.BoltsRowsTransversely;
            m_joint.LowerBranchSplicePlatesNcol = designer.BoltsRowsLongitudinally;
        }

        #endregion

        // lower right branch
        #region lower right branch design results

        private void UpdateOptimizedLowerRightBranchDirectlyBoltedInfo(DirectlyBoltedDesignAISC designer)
        {
            // Lower right bolt counts follow the same transverse-to-Nrow and longitudinal-to-Ncol
            // rule.
            m_joint.LowerRightBranchDirectlyBoltedNrow = designer.BoltsRowsTransversely;
            m_joint.LowerRightBranchDirectlyBoltedNcol = designer.BoltsRowsLongitudinally;

            if (m_joint.LowerRightBranchIsHollowBolted)
            {
                // Routes the lower right branch's tab thickness according to its own stored end
                // connection type.
                switch (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType)
                {
                    // TEE conections
                    case HollowSectionEndConnectionType.TeePlatesWithHole:
                    case HollowSectionEndConnectionType.TeePlatesOrStraightSlot:
                    // Tee types always take the stem thickness. The cap thickness and stem weld
                    // keep their earlier values if the designer returned null.
                    case HollowSectionEndConnectionType.SingleTeePlateWithStraightSlot:

                        // part 1 of TEE 
                        m_joint.LowerRightBranchDirectlyBoltedEndTeePlateThickness = designer.TabPlateThickness;

                        // part 2 of TEE 
                        if (designer.TeeCapPlateThickness.HasValue == true)            // teeplate thickness
                            m_joint.LowerRightBranchDirectlyBoltedEndTeeFlangePlateThickness = designer.TeeCapPlateThickness.Value;

                        // weld D between TEE 
                        if (designer.TeeStemToCapPlateWeldD.HasValue == true)
                            m_joint.LowerRightBranchDirectlyBoltedTeeStemFlangeWeldD = designer.TeeStemToCapPlateWeldD.Value;

                        break;

                    // plate connections
                    case HollowSectionEndConnectionType.SinglePlateWithSquareHole:
                    case HollowSectionEndConnectionType.SinglePlateWithStraightSlot:
                    case HollowSectionEndConnectionType.DoublePlateWithSquareHole:

                        // Plate types store only the end plate thickness.
                        m_joint.LowerRightBranchDirectlyBoltedEndPlateThickness = designer.TabPlateThickness;


                        break;

                    // Unlisted connection types throw; None, although placed after this label, is
                    // matched by value and does not throw.
                    default:
                        throw new ArgumentException("Connection type should be slotted or tee");

                    // no plate connection
                    case HollowSectionEndConnectionType.None:
                        break;
                }

                // weld connecting pate to brace 
                if (designer.ConnectorToBraceWeldD.HasValue == true)
                    m_joint.LowerRightBranchDirectlyBoltedEndWeldD = designer.ConnectorToBraceWeldD.Value;

                // weld plated slotted
                if (designer.SlottedBraceFilletWeldLength.HasValue == true)
                    m_joint.LowerRightBranchDirectlyBoltedEndPlateSlottedWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }

            // tie rod connection
            if (m_joint.LowerRightBranchIsTieRodBolted)
            {
                // Tie-rod results for the lower right branch are written independently of the
                // hollow-bolted block.
                m_joint.LowerRightBranchDirectlyBoltedTieRodPlateThickness = designer.TabPlateThickness;

                // weld connecting pate to brace 
                if (designer.ConnectorToBraceWeldD.HasValue == true)
                    m_joint.LowerRightBranchDirectlyBoltedTieRodWeldD = designer.ConnectorToBraceWeldD.Value;

                // A missing slotted weld length leaves the tie rod weld length as it was.
                if (designer.SlottedBraceFilletWeldLength.HasValue == true)
                    m_joint.LowerRightBranchDirectlyBoltedTieRodWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }
        }

        /// <summary>
        /// Lower right heel and toe weld lengths, copied directly.
        /// </summary>
        private void UpdateOptimizedLowerRightBranchDirectlyWeldedInfo(DirectlyWeldedBranchDesign designer)
        {
            m_joint.LowerRightBranchDirectlyWeldedHeelL = designer.HeelWeldLength;
            m_joint.LowerRightBranchDirectlyWeldedToeL = designer.ToeWeldLength;
        }

        /// <summary>
        /// Lower right claw angles store the section and one longitudinal row count.
        /// </summary>
        private void UpdateOptimizedLowerRightBranchClawAngleInfo(ClawAngleDesign designer)
        {
            m_joint.LowerRightBranchClawAnglesSection = designer.AngleSection;
            m_joint.LowerRightBranchClawAnglesNrow = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Lower right splice plate thickness and its rows-by-columns bolt grid.
        /// </summary>
        private void UpdateOptimizedLowerRightBranchSplicePlateInfo(AISCConnectionDesign.AISC360.Design.SplicePlates.SplicePlatesDesign designer)
        {
            m_joint.LowerRightBranchSplicePlatesT = designer.PlateThickness;
            m_joint.LowerRightBranchSplicePlatesNrow = designer.BoltsRowsTransversely;
            m_joint.LowerRightBranchSplicePlatesNcol = designer.BoltsRowsLongitudinally;
        }
        #endregion

        #region entire branch      // including both side branch and middle branch

        /// <summary>
        /// Dispatches the combined design's upper right sub-designers to the matching copier,
        /// depending on how the joint says the branch is attached.
        /// </summary>
        private void UpdateOptimizedUpperRightBranch(AISCConnectionDesign.AISC360.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
        {
            // Attachment styles are tried in a fixed priority: bolted to the gusset, then directly
            // welded, then claw angles or splice plates. Only the first match is copied, even if a
            // later flag is also true.
            if (IsUpperRightBranchDirectlyBoltedToGusset())
                UpdateOptimizedUpperRightBranchDirectlyBoltedInfo(designer.UpperRightBranchDirectlyBoltedDesigner);
            else if (m_joint.UpperRightBranchIsDirectlyWeldedToGusset)
                UpdateOptimizedUpperRightBranchDirectlyWeldedInfo(designer.UpperRightBranchDirectlyWeldedDesigner);
            else
            {
                // Angles and plates are tested independently, so both result sets can be written
                // for one branch. If the claw-or-splice flag is set but neither flag is true,
                // nothing is written. A branch matching no style throws an ArgumentException with
                // no message.
                if (m_joint.UpperRightBranchWithClawOrSplicePlate)
                {
                    if (m_joint.UpperRightBranchWithAngles)                     // angle
                        UpdateOptimizedUpperRightBranchClawAngleInfo(designer.UpperRightBranchClawAngleDesigner);

                    if (m_joint.UpperRightBranchWithPlates)                     // splice plate
                        UpdateOptimizedUpperRightBranchSplicePlateInfo(designer.UpperRightBranchSplicePlateDesigner);
                }
                else
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// The upper branch dispatcher follows the same bolted, welded, claw-or-splice priority and
        /// passes the upper branch sub-designers.
        /// </summary>
        private void UpdateOptimizedUpperBranch(AISCConnectionDesign.AISC360.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
        {
            if (IsUpperBranchDirectlyBoltedToGusset())
                UpdateOptimizedUpperBranchDirectlyBoltedInfo(designer.UpperBranchDirectlyBoltedDesigner);
            else if (m_joint.UpperBranchIsDirectlyWeldedToGusset)
                UpdateOptimizedUpperBranchDirectlyWeldedInfo(designer.UpperBranchDirectlyWeldedDesigner);
            else
            {
                // With neither bolting nor welding, the upper branch must be flagged
                // claw-or-splice, or the method throws.
                if (m_joint.UpperBranchWithClawOrSplicePlate)
                {
                    if (m_joint.UpperBranchWithAngles)                          // angle
                        UpdateOptimizedUpperBranchClawAngleInfo(designer.UpperBranchClawAngleDesigner);

                    if (m_joint.UpperBranchWithPlates)                          // splice plate
                        UpdateOptimizedUpperBranchSplicePlateInfo(designer.UpperBranchSplicePlateDesigner);
                }
                else
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// The upper left dispatcher: the first matching attachment style wins, with the same throw
        /// when none applies.
        /// </summary>
        private void UpdateOptimizedUpperLeftBranch(AISCConnectionDesign.AISC360.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
        {
            if (IsUpperLeftBranchDirectlyBoltedToGusset())
                UpdateOptimizedUpperLeftBranchDirectlyBoltedInfo(designer.UpperLeftBranchDirectlyBoltedDesigner);
            else if (m_joint.UpperLeftBranchIsDirectlyWeldedToGusset)
                UpdateOptimizedUpperLeftBranchDirectlyWeldedInfo(designer.UpperLeftBranchDirectlyWeldedDesigner);
            else
            {
                // Angles and splice plates are checked one after the other, and both can apply to
                // the upper left branch.
                if (m_joint.UpperLeftBranchWithClawOrSplicePlate)
                {
                    if (m_joint.UpperLeftBranchWithAngles)                      // angle
                        UpdateOptimizedUpperLeftBranchClawAngleInfo(designer.UpperLeftBranchClawAngleDesigner);

                    if (m_joint.UpperLeftBranchWithPlates)                      // splice plate
                        UpdateOptimizedUpperLeftBranchSplicePlateInfo(designer.UpperLeftBranchSplicePlateDesigner);
                }
                else
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// The lower left dispatcher, using the lower left flags and sub-designers in the same
        /// priority order.
        /// </summary>
        private void UpdateOptimizedLowerLeftBranch(AISCConnectionDesign.AISC360.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
        {
            if (IsLowerLeftBranchDirectlyBoltedToGusset())
                UpdateOptimizedLowerLeftBranchDirectlyBoltedInfo(designer.LowerLeftBranchDirectlyBoltedDesigner);
            else if (m_joint.LowerLeftBranchIsDirectlyWeldedToGusset)
                UpdateOptimizedLowerLeftBranchDirectlyWeldedInfo(designer.LowerLeftBranchDirectlyWeldedDesigner);
            else
            {
                // A lower left branch that is not bolted, not welded and not claw-or-splice causes
                // an ArgumentException.
                if (m_joint.LowerLeftBranchWithClawOrSplicePlate)
                {
                    if (m_joint.LowerLeftBranchWithAngles)                      // angle
                        UpdateOptimizedLowerLeftBranchClawAngleInfo(designer.LowerLeftBranchClawAngleDesigner);

                    if (m_joint.LowerLeftBranchWithPlates)                      // splice plate
                        UpdateOptimizedLowerLeftBranchSplicePlateInfo(designer.LowerLeftBranchSplicePlateDesigner);
                }
                else
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// The lower branch dispatcher with the same ordering: bolted, welded, then claw angles
        /// and/or splice plates.
        /// </summary>
        private void UpdateOptimizedLowerBranch(AISCConnectionDesign.AISC360.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
        {
            if (IsLowerBranchDirectlyBoltedToGusset())
                UpdateOptimizedLowerBranchDirectlyBoltedInfo(designer.LowerBranchDirectlyBoltedDesigner);
            else if (m_joint.LowerBranchIsDirectlyWeldedToGusset)
                UpdateOptimizedLowerBranchDirectlyWeldedInfo(designer.LowerBranchDirectlyWeldedDesigner);
            else
            {
                // Both the angle and plate checks run when the lower branch is claw-or-splice;
                // neither is exclusive.
                if (m_joint.LowerBranchWithClawOrSplicePlate)
                {
                    if (m_joint.LowerBranchWithAngles)                          // angle
                        UpdateOptimizedLowerBranchClawAngleInfo(designer.LowerBranchClawAngleDesigner);

                    if (m_joint.LowerBranchWithPlates)                          // splice plate
                        UpdateOptimizedLowerBranchSplicePlateInfo(designer.LowerBranchSplicePlateDesigner);
                }
                else
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// The lower right dispatcher; only one of the bolted, welded or claw/splice paths runs.
        /// </summary>
        private void UpdateOptimizedLowerRightBranch(AISCConnectionDesign.AISC360.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
        {
            if (IsLowerRightBranchDirectlyBoltedToGusset())
                UpdateOptimizedLowerRightBranchDirectlyBoltedInfo(designer.LowerRightBranchDirectlyBoltedDesigner);
            else if (m_joint.LowerRightBranchIsDirectlyWeldedToGusset)
                UpdateOptimizedLowerRightBranchDirectlyWeldedInfo(designer.LowerRightBranchDirectlyWeldedDesigner);
            else
            {
                // If the lower right branch matches none of the styles, the method throws rather
                // than leaving the joint unchanged.
                if (m_joint.LowerRightBranchWithClawOrSplicePlate)
                {
                    if (m_joint.LowerRightBranchWithAngles)                     // angle
                        UpdateOptimizedLowerRightBranchClawAngleInfo(designer.LowerRightBranchClawAngleDesigner);

                    if (m_joint.LowerRightBranchWithPlates)                     // splice plate
                        UpdateOptimizedLowerRightBranchSplicePlateInfo(designer.LowerRightBranchSplicePlateDesigner);
                }
                else
                    throw new ArgumentException();
            }
        }
        #endregion

        #endregion

        #region gusset

        #region with gusset plate design result -- upper gusset

        /// <summary>
        /// The only upper gusset result copied here is the weld. The designer's weld size is
        /// converted by WeldTools.WeldSizeToWeldD before it is stored as the upper connector beam
        /// weld D.
        /// </summary>
        private void UpdateOptimizedUpperGusset(AISCConnectionDesign.AISC360.Design.DirectlyWeldedPlate.DirectlyWeldedPlateDesign designer)
        {
            m_joint.UpperConnectorBeamDirectlyWeldedBeamWeldD = WeldTools.WeldSizeToWeldD(designer.WeldSize);
        }

        #endregion
        
        #region width gusset plate design result -- lower gusset

        /// <summary>
        /// Mirrors the upper gusset: the lower gusset's weld size is converted with
        /// WeldTools.WeldSizeToWeldD and stored as the lower connector beam weld D.
        /// </summary>
        private void UpdateOptimizedLowerGusset(AISCConnectionDesign.AISC360.Design.DirectlyWeldedPlate.DirectlyWeldedPlateDesign designer)
        {
            m_joint.LowerConnectorBeamDirectlyWeldedBeamWeldD = WeldTools.WeldSizeToWeldD(designer.WeldSize);
        }

        #endregion

        #endregion

        #region update gusset designer geometry by force

        /// <summary>
        /// Create gusset designer
        /// </summary>
        private void CreateGussetsDirectlyWeldedPlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            // Upper and lower gussets are checked independently, so a joint can get both designers
            // created, in upper-then-lower order, or one, or none.
            if (m_joint.HasUpperGusset)
                CreateUpperGussetDirectlyWeldedPlateDesigner(designer);

            if (m_joint.HasLowerGusset)
                CreateLowerGussetDirectlyWeldedPlateDesigner(designer);
        }

        #endregion

        #endregion

        #endregion

        /// <summary>
        /// Only stores the collaborators that the builder's other methods use and creates a
        /// load-equation object; no design or optimization runs here.
        /// </summary>
        public TrussGussetChordBranchesBuilder(ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,TrussGussetChordBranchesDesignLoadsAISC loads,
                                               TrussGussetBranchesJoint joint, TDesignCodeAISC designCode, DesignParametersAISC designParameters, int location)
        {
            // m_joint is the object that every UpdateOptimized method writes into.
            this.m_joint = joint;

            m_designCode = designCode;
            m_designParameters = designParameters;
            this.m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;

            // Each builder instance gets its own new TConnectorLoadEquations rather than one
            // passed in.
            m_connectorLoadEquations = new TConnectorLoadEquations();

        }
    }
}
