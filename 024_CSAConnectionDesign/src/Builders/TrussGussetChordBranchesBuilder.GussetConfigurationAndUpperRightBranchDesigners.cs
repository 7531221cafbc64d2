/*
 * Assembles the inputs a TrussGussetChordBranchesDesign needs for the upper-right and upper
 * branches of a truss gusset joint, reading section, material, bolt and weld data from m_joint and
 * from helper getters defined elsewhere in the builder. For each branch a Create call on the
 * designer comes first, followed by Assign calls that add only the details matching the branch's
 * connection kind (claw angles, splice plates, direct bolting, hollow-section bolting, tie rods or
 * direct welding). Two helpers reduce which branches are present on the upper or lower gusset to
 * one flag that selects the gusset configuration. A separate helper derives the gusset unbraced
 * length for the lower-right branch from the chord depth and the branch slope.
 */
using System;
using MathExtensions;
using SteelFrameConnectionElements;
using CSAConnectionDesign.CSAS16_2014.Design.TrussGussetChordBranches;
using CSAConnectionDesign.CSAS16_2014.Design;
using CSAConnectionDesign.CSAS16_2014.Design.DirectlyBolted;
using CSAConnectionDesign.CSAS16_2014.Design.DirectlyWeldedBrace;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Joint;
using CSAConnectionDesign.CSAS16_2014.Design.Braces;
using CSAConnectionDesign.CSAS16_2014.Design.SplicePlate;
using CSAConnectionDesign.CSAS16_2014.Design.ClawAngles;

namespace CSAConnectionDesign.Builders
{
    internal partial class TrussGussetChordBranchesBuilder
    {
        /// <summary>
        /// Returns the unbraced gusset length for the lower-right branch, measured from the
        /// chord-side connection point of that branch.
        /// </summary>
        private double GetLowerRightBranchGussetUnbracedLength()
        {
            // Subtracts the slope length the branch covers while crossing the vertical gap between
            // the chord's half depth and the lower gusset working point. Example: half depth 150
            // minus working point Y 50 gives 100; at a 30° slope, 100 / sin 30° = 200; with a
            // chord-side point at x = 450 the result is 250. A working point above the half depth
            // makes the gap negative, and the length then grows instead of shrinking.
            return m_joint.LowerRightBranchConnectionChordSidePoint.x - (Chord().InPlaneDepth / 2 - m_joint.LowerGussetWorkingPointY) / MathEx.SinDeg(m_joint.LowerRightBranchSimpleSlopeAngle);
        }

        /// <summary>
        /// Picks the upper gusset configuration from how many of its three branch positions are
        /// occupied.
        /// </summary>
        private CSAGussetConfiguration GetUpperGussetConfiguration()
        {
            // Because && binds tighter than ||, this is true whenever at least two of the right,
            // left and middle upper branches exist. Examples: right plus middle gives true, all
            // three gives true, and a lone right branch gives false.
            bool hasRightLeftBranches = m_joint.HasUpperRightBranch && m_joint.HasUpperLeftBranch ||
                                        m_joint.HasUpperRightBranch && m_joint.HasUpperBranch ||
                                        m_joint.HasUpperBranch && m_joint.HasUpperLeftBranch;

            // The flag is the only input, so gussets carrying different pairs of branches get the
            // same configuration.
            return GetGussetConfiguration(hasRightLeftBranches);
        }

        /// <summary>
        /// Mirrors the upper version for the lower gusset, using the lower right, left and middle
        /// branches.
        /// </summary>
        private CSAGussetConfiguration GetLowerGussetConfiguration()
        {
            // True when any two or all three lower branches are present. A single branch, or none,
            // gives false.
            bool hasRightLeftBranches = m_joint.HasLowerRightBranch && m_joint.HasLowerLeftBranch ||
                                        m_joint.HasLowerRightBranch && m_joint.HasLowerBranch ||
                                        m_joint.HasLowerBranch && m_joint.HasLowerLeftBranch;

            return GetGussetConfiguration(hasRightLeftBranches);
        }

        /// <summary>
        /// Registers the upper-right brace with the designer, then adds extra data for each
        /// connection kind flagged on the joint. The Assign calls come after the Create call and
        /// target the branch it set up.
        /// </summary>
        private void CreateUpperRightBraceDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The welded length is the larger of heel and toe weld length only when the brace is
            // welded straight to the gusset, for example heel 150 and toe 120 give 150; otherwise
            // it is 0. The bolted flag is true for any of the three bolted kinds: plain shapes,
            // hollow sections or tie rods. The chord is described as the adjacent member, with no
            // section passed and a zero value in the third slot.
            designer.CreateUpperRightBranchDesigner(
                GetUpperRightBranchAxial(),
                new BraceSpecialGeometryInfo(m_joint.UpperRightBranchSection, GetRotation(m_joint.UpperRightBranchRotation), m_joint.UpperRightBranchMaterial.Fy, m_joint.UpperRightBranchMaterial.Fu, m_joint.UpperGussetMaterial, m_joint.UpperGussetThickness, m_joint.UpperGussetFreeEdgeLength, CreateUpperRightBranchGussetDispersionLengths(), false),
                new AdjacentMembersDesignInfo(null,
                                              m_joint.ChordMaterial,
                                              0,
                                              Chord().ThicknessConnectedToGusset,
                                              false, IsWeldedMember(m_joint.ChordSection)),
                GetUpperRightBranchHollowEndConnectionType(),
                m_joint.UpperRightBranchSimpleSlopeAngle,
                GetUpperRightBranchGussetUnbracedLength(),
                m_joint.UpperRightBranchSetBack,
                m_joint.UpperRightBranchIsDirectlyWeldedToGusset ? Math.Max(m_joint.UpperRightBranchDirectlyWeldedHeelL, m_joint.UpperRightBranchDirectlyWeldedToeL) : 0,
                m_joint.UpperRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C ||
                m_joint.UpperRightBranchIsHollowBolted ||
                m_joint.UpperRightBranchIsTieRodBolted,
                GetUpperGussetConfiguration(),
                m_joint.CheckUpperGussetCoordinatesGeometry,
                m_joint.CheckUpperRightBranchCollisionWithChord);


            // Angle flange data is added only when the branch is set up with angles and the joint
            // reports a claw or splice-plate connection. Having angles alone does not trigger it.
            if (m_joint.UpperRightBranchWithAngles && m_joint.IsUpperRightBranchWithClawOrSplicePlate())
            {
                // Uses the branch section's flange thickness and width together with the
                // claw-angle bolt, spacing, hole type, slot and angle shape.
                designer.AssignClawedMemberFlangeAdditionalInfoForUpperRightBranch(new ClawedMemberAdditionalFlangeInfo(2, m_joint.UpperRightBranchClawAnglesNrow,
                                                                                                                                  m_joint.UpperRightBranchSection.tf, m_joint.UpperRightBranchSection.bf,
                                                                                                                                  m_joint.UpperRightBranchClawAnglesBolt.Diameter, m_joint.UpperRightBranchClawAnglesSpaH,
                                                                                                                                  m_joint.UpperRightBranchClawAnglesHT, m_joint.UpperRightBranchClawAnglesVertSlot,
                                                                                                                                  m_joint.UpperRightBranchClawAnglesSection.Shape));
            }

            // Web data for splice plates uses the same claw-or-splice-plate guard as the flange
            // data. Both blocks run when the branch has both angles and plates.
            if (m_joint.UpperRightBranchWithPlates && m_joint.IsUpperRightBranchWithClawOrSplicePlate())
            {
                designer.AssignClawedMemberWebAdditionalInfoForUpperRightBranch(new ClawedMemberAdditionalWebInfo(m_joint.UpperRightBranchSplicePlatesNrow,
                                                                                                                  m_joint.UpperRightBranchSection.tw, m_joint.UpperRightBranchSplicePlatesBolt.Diameter,
                                                                                                                  m_joint.UpperRightBranchSplicePlatesSpaH, m_joint.UpperRightBranchSplicePlatesHT,
                                                                                                                  m_joint.UpperRightBranchSplicePlatesVertSlot));
            }

            // The conditions in this method are independent checks rather than else-branches, so
            // every flag that is set on the joint adds its own data.
            if (m_joint.UpperRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
            {
                designer.AssignDirectlyBoltedAdditionalInfoForUpperRightBranch(new BoltedBraceInfo(m_joint.UpperRightBranchDirectlyBoltedBolt.Diameter,
                                                                                                   m_joint.UpperRightBranchDirectlyBoltedNrow, m_joint.UpperRightBranchDirectlyBoltedNcol,
                                                                                                   m_joint.UpperRightBranchDirectlyBoltedSpaH, m_joint.UpperRightBranchDirectlyBoltedHT,
                                                                                                   m_joint.UpperRightBranchDirectlyBoltedVertSlot));
            }

            // Hollow-bolted members reuse the directly bolted row, column, bolt and spacing
            // fields, and add the end connection type, end plate thickness and slotted weld
            // length.
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                designer.AssignHollowBoltedMemberAdditionalInfoForUpperRightBranch(new HollowBoltedMemberAdditionalInfo(
                                                                                       m_joint.UpperRightBranchDirectlyBoltedNrow, m_joint.UpperRightBranchDirectlyBoltedNcol,
                                                                                       m_joint.UpperRightBranchDirectlyBoltedEndConnectionType, m_joint.UpperRightBranchDirectlyBoltedEndPlateThickness,
                                                                                       m_joint.UpperRightBranchDirectlyBoltedBolt.Diameter, m_joint.UpperRightBranchDirectlyBoltedEndPlateSlottedWeldLength,
                                                                                       m_joint.UpperRightBranchDirectlyBoltedSpaH, m_joint.UpperRightBranchDirectlyBoltedHT,
                                                                                       m_joint.UpperRightBranchDirectlyBoltedVertSlot));
            }

            // The weld size and the toe and heel lengths given here are the same lengths that set
            // the welded-length argument of the Create call.
            if (m_joint.UpperRightBranchIsDirectlyWeldedToGusset)
            {
                designer.AssignDirectlyWeldedAdditionalInfoForUpperRightBranch(new WeldedBraceInfo(m_joint.UpperRightBranchDirectlyWeldedWeldSize,
                                                                                                  m_joint.UpperRightBranchDirectlyWeldedToeL,
                                                                                                  m_joint.UpperRightBranchDirectlyWeldedHeelL));
            }
        }

        /// <summary>
        /// Builds the detailed bolted-connection designer for the upper-right branch. After the
        /// Create call it adds tee-cap, weld and cover-plate data that depend on the hollow end
        /// connection type, then geometry and Whitmore gusset indexes, which are always assigned.
        /// </summary>
        private void CreateUpperRightBranchDirectlyBoltedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The attached plate and gusset plate both receive the same edge distances LeH and
            // LeV. Brace depth, width and connected thickness all come from
            // UpperRightBranchVerticalData, which is called once for each value. The plate
            // thicknesses and weld sizes are grouped as optimizable inputs, and the total slope
            // angle is passed here instead of the simple slope angle the brace designer uses.
            designer.CreateUpperRightBranchDirectlyBoltedDesigner(GetUpperRightBranchAxial(),
                                                                  new DirectlyBoltedAttachedPlateInfo(
                                                                      GetUpperRightBranchTabPlateMaterial(),
                                                                      m_joint.UpperRightBranchDirectlyBoltedHT,
                                                                      m_joint.UpperRightBranchDirectlyBoltedVertSlot,
                                                                      m_joint.UpperRightBranchDirectlyBoltedLeH,
                                                                      m_joint.UpperRightBranchDirectlyBoltedLeV,
                                                                      GetUpperRightBranchHollowEndConnectionType(),
                                                                      GetUpperRightBranchMaxRows()),
                                                                  new DirectlyBoltedBraceInfo(
                                                                      m_joint.UpperRightBranchMaterial,
                                                                      UpperRightBranchVerticalData().InPlaneDepth,
                                                                      UpperRightBranchVerticalData().OutOfPlaneWidth,
                                                                      UpperRightBranchVerticalData().ConnectedThickness,
                                                                      GetUpperRightBranchSectionArea(),
                                                                      GetUpperRightBranchSetback(),
                                                                      m_joint.UpperRightBranchSection.Shape),
                                                                  new DirectlyBoltedGussetPlateInfo(
                                                                      m_joint.UpperGussetMaterial,
                                                                      m_joint.UpperGussetDirectlyBoltedHoleType,
                                                                      m_joint.UpperGussetDirectlyBoltedSlotDirection,
                                                                      m_joint.UpperGussetThickness,
                                                                      m_joint.UpperRightBranchDirectlyBoltedLeH,
                                                                      m_joint.UpperRightBranchDirectlyBoltedLeV,
                                                                      m_joint.UpperGussetVertexes),
                                                                  new BoltGroupDesignInfo(
                                                                      m_joint.UpperRightBranchDirectlyBoltedBolt.Diameter,
                                                                      m_joint.UpperRightBranchDirectlyBoltedBolt.Area,
                                                                      m_joint.UpperRightBranchDirectlyBoltedSpaH,
                                                                      m_joint.UpperRightBranchDirectlyBoltedSpaV,
                                                                      m_joint.UpperRightBranchDirectlyBoltedBolt.PitchOfThread,
                                                                      m_joint.UpperRightBranchDirectlyBoltedBolt.Grade),
                                                                  new DirectlyBoltedOptimizableDesignInfo(
                                                                      m_joint.UpperRightBranchDirectlyBoltedNcol,
                                                                      m_joint.UpperRightBranchDirectlyBoltedNrow,
                                                                      GetUpperRightBranchAttachedPlateThickness(),
                                                                      GetUpperRightBranchTeeCapPlateThickness()),
                                                                  new HollowBraceOptimizableWeldParameters(
                                                                      GetUpperRightBranchBoltedEndPlateWeldSize(),
                                                                      GetUpperRightBranchBoltedEndTeePlateToCapWeldSize(),
                                                                      GetUpperRightBranchBoltedEndPlateWeldLength()),
                                                                  m_joint.UpperRightBranchTotalSlopeAngle,
                                                                  GetUpperGussetConfiguration());


            // Tee cap data applies only to hollow-bolted branches whose end connection is
            // Elliptical, BoltedTee or WeldedPlateTee. Any other end type skips the block.
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                // A switch with no default case, so end types that are not listed fall through
                // with no assignment.
                switch (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.Elliptical:
                    case HollowSectionEndConnectionType.BoltedTee:
                    case HollowSectionEndConnectionType.WeldedPlateTee:
                        // Each .Value read assumes that the cap plate width, cap plate thickness
                        // and tee connector type getters return a value for these three end types.
                        // The connector depth, stem thickness and k are passed as returned.
                        designer.AssignTeeCapInfoForUpperRightBranchDirectlyBolted(new TeeCapPlateInfo(
                                                                                       m_joint.UpperRightBranchDirectlyBoltedEndTeeConnectorMaterial,
                                                                                       GetUpperRightBranchEndTeeConnectorCapPlateTransversalWidth().Value,
                                                                                       GetUpperRightBranchTeeCapPlateThickness().Value),
                                                                                   GetUpperRightBanchEndTeeConnectorSectionDepth(),
                                                                                   GetUpperRightBanchEndTeeConnectorSectionStemThickness(),
                                                                                   GetUpperRightBanchEndTeeConnectorSectionK(),
                                                                                   GetUpperRightBranchBoltedPlateTeeConnectorType().Value);
                        break;
                }
            }

            // Weld data is added for six hollow end types, or for a tie-rod branch when the branch
            // is not hollow bolted. Because of the else, the tie-rod check is never reached for a
            // hollow-bolted branch.
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                switch (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType)
                {
                    case HollowSectionEndConnectionType.Plate:
                    case HollowSectionEndConnectionType.WeldedPlateTee:
                    case HollowSectionEndConnectionType.BoltedTee:
                    case HollowSectionEndConnectionType.BoltedConcrete:
                    case HollowSectionEndConnectionType.WeldedConcrete:
                    case HollowSectionEndConnectionType.Elliptical:
                        // For hollow sections, the clearance comes from the end-plate setting and
                        // the weld type from the tee stem-to-flange setting on the joint.
                        designer.AssignWeldsInfoInfoForUpperRightBranchDirectlyBolted(
                            new DirectlyBoltedWeldsInfo(
                                GetUpperRightBranchTabPlateToBraceWeldStrength(),
                                m_joint.UpperRightBranchDirectlyBoltedEndPlateBraceWeldClearance,
                                m_joint.UpperRightBranchDirectlyBoltedTeeStemFlangeWeldType)
                        );
                        break;
                }
            }
            else if (m_joint.UpperRightBranchIsTieRodBolted)
            {
                // Tie-rod branches use their own weld clearance, and the weld type is fixed as a
                // double fillet in a non-reinforced slot instead of being read from the joint.
                designer.AssignWeldsInfoInfoForUpperRightBranchDirectlyBolted(
                    new DirectlyBoltedWeldsInfo(
                        GetUpperRightBranchTabPlateToBraceWeldStrength(),
                        m_joint.UpperRightBranchDirectlyBoltedTieRodWeldClearance,
                        WeldTypeDraw.DoublefilletNonReinforcedSlot)
                );
            }

            // Cover plates are assigned only for hollow-bolted branches whose end connection is
            // Plate or WeldedPlateTee.
            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                // The two types that get cover plates overlap only partly with the tee-cap types:
                // WeldedPlateTee gets both, BoltedTee and Elliptical get only the tee cap, and
                // Plate gets only cover plates.
                if (m_joint.UpperRightBranchDirectlyBoltedEndConnectionType is HollowSectionEndConnectionType.Plate || m_joint.UpperRightBranchDirectlyBoltedEndConnectionType is HollowSectionEndConnectionType.WeldedPlateTee)
                {
                    // The cover plate material is split into Fy, Fu and E instead of being passed
                    // whole, and is sent along with the splice gap, component type, hole type and
                    // slot setting.
                    designer.AssignAdditionalCoverPlateInfoForUpperRightBranchDirectlyBolted(m_joint.UpperRightBranchDirectlyBoltedCoverPlatesThickness,
                                                                                             m_joint.UpperRightBranchDirectlyBoltedCoverPlatesMaterial.Fy,
                                                                                             m_joint.UpperRightBranchDirectlyBoltedCoverPlatesMaterial.Fu,
                                                                                             m_joint.UpperRightBranchDirectlyBoltedCoverPlatesMaterial.E,
                                                                                             m_joint.UpperRightBranchDirectlyBoltedCoverPlatesSpliceGap,
                                                                                             m_joint.UpperRightBranchDirectlyBoltedCoverPlateComponentType,
                                                                                             m_joint.UpperRightBranchDirectlyBoltedHT,
                                                                                             m_joint.UpperRightBranchDirectlyBoltedVertSlot);
                }
            }

            // Always assigned, whatever the end type. The chord adjacent-member data matches what
            // the brace designer receives, plus the unbraced length, the last centre point and the
            // section centroid offset and factor.
            designer.AssignAdditionalGeometryInfoForUpperRightBranchDirectlyBolted(
                new AdjacentMembersDesignInfo(null, m_joint.ChordMaterial, 0, Chord().ThicknessConnectedToGusset, false, IsWeldedMember(m_joint.ChordSection)),
                GetUpperRightBranchGussetUnbracedLength(),
                m_joint.UpperRightCenterLastPoint,
                m_joint.UpperRightBranchSectionMidPointToCentroidDistance,
                m_joint.UpperRightBranchSectionCentroidPositionFactor);

            // Passes four sets of indexes: for the branch itself on the column and chord sides,
            // and for the gusset on the same two sides.
            designer.AssignSpecialGeometryWhitmoreGussetIndexesForUpperRightBranchDirectlyBolted(
                GetUpperRightBranchColumnSideIndexes(),
                GetUpperRightBranchChordSideIndexes(),
                GetUpperRightBranchGussetColumnSideIndexes(),
                GetUpperRightBranchGussetChordSideIndexes());
        }

        /// <summary>
        /// Builds the designer for an upper-right brace welded directly to the upper gusset, from
        /// gusset data, brace weld data and the lengths that can be optimized.
        /// </summary>
        private void CreateUpperRightBranchDirectlyWeldedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // Heel and toe lengths go into both the fixed brace info and the optimizable info, so
            // the optimizer starts from the values set on the joint. The setback used is the
            // directly welded one, not the general branch setback, and a literal 0 fills one slot
            // next to the weld size.
            designer.CreateUpperRightBranchDirectlyWeldedDesigner(
                GetUpperRightBranchAxial(),
                new GussetDWBraceDesignInfo(
                    m_joint.UpperGussetMaterial,
                    m_joint.UpperGussetThickness,
                    m_joint.UpperGussetPlateComponentType),
                new WeldedBraceDesignInfo(m_joint.UpperRightBranchMaterial,
                                          GetUpperRightBranchAttachedPlateThickness(),
                                          GetUpperRightBranchAttachedPlateDepth(),
                                          m_joint.UpperRightBranchDirectlyWeldedHeelL, m_joint.UpperRightBranchDirectlyWeldedToeL,
                                          m_joint.UpperRightDirectlyWeldedSetBack,
                                          m_joint.UpperRightBranchSection.Shape,
                                          0, m_joint.UpperRightBranchDirectlyWeldedWeldSize,
                                          m_joint.UpperRightBranchDirectlyWeldedWeld.Fexx, IsWeldedMember(m_joint.UpperRightBranchSection)),
                new WeldedBraceOptimizableDesignInfo(m_joint.UpperRightBranchDirectlyWeldedHeelL, m_joint.UpperRightBranchDirectlyWeldedToeL));
        }

        /// <summary>
        /// Builds the claw-angle designer for the upper-right branch. The bolt, angle, gusset and
        /// brace infos share the same hole type, slot setting and horizontal edge distance LeH.
        /// </summary>
        private void CreateUpperRightBranchClawAngleDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The horizontal claw-angle spacing is passed for both spacing arguments, followed by
            // the gage. The section and row count are wrapped as the optimizable part.
            designer.CreateUpperRightBranchClawAngleDesigner(
                GetUpperRightBranchClawAngleAxial(),
                new BoltsClawAngleDesignInfo(m_joint.UpperRightBranchClawAnglesBolt.Diameter, m_joint.UpperRightBranchClawAnglesBolt.Area,
                                             m_joint.UpperRightBranchClawAnglesBolt.PitchOfThread, m_joint.UpperRightBranchClawAnglesBolt.MinimumPretension, m_joint.UpperRightBranchClawAnglesBolt.Grade,
                                             m_joint.UpperRightBranchClawAnglesSpaH, m_joint.UpperRightBranchClawAnglesSpaH, m_joint.UpperRightBranchClawAnglesGage),
                new ClawAngleDesignInfo(m_joint.UpperRightBranchClawAnglesMaterial, m_joint.UpperRightBranchClawAnglesHT, m_joint.UpperRightBranchClawAnglesVertSlot,
                                        m_joint.UpperRightBranchClawAnglesLeH, m_joint.UpperRightBranchClawAnglesLeV, m_joint.UpperRightBranchClawAnglesSection.Shape,
                                        m_joint.UpperRightBranchClawAnglesLongSideOverGusset),
                new GussetClawAngleDesignInfo(m_joint.UpperGussetMaterial, m_joint.UpperRightBranchClawAnglesHT, m_joint.UpperRightBranchClawAnglesVertSlot,
                                              m_joint.UpperGussetThickness, m_joint.UpperRightBranchClawAnglesLeH, m_joint.UpperGussetPlateComponentType),
                new BraceClawAngleDesignInfo(m_joint.UpperRightBranchMaterial, m_joint.UpperRightBranchClawAnglesHT, m_joint.UpperRightBranchClawAnglesVertSlot,
                                             m_joint.UpperRightBranchSection.Shape, m_joint.UpperRightBranchSection.Depth, m_joint.UpperRightBranchSection.tf, m_joint.UpperRightBranchSection.bf,
                                             m_joint.UpperRightBranchSection.Area, m_joint.UpperRightBranchClawAnglesLeH, m_joint.UpperRightBranchSetBack,
                                             IsWeldedMember(m_joint.UpperRightBranchSection)),
                new ClawAngleOptimizableDesignInfo(m_joint.UpperRightBranchClawAnglesSection, m_joint.UpperRightBranchClawAnglesNrow));
        }

        /// <summary>
        /// Builds the splice-plate designer for the upper-right branch. The plate, gusset and brace
        /// infos share the same hole type, slot setting and LeH, and the row count, column count
        /// and plate thickness are the optimizable part.
        /// </summary>
        private void CreateUpperRightBranchSplicePlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            // For a C section the top k dimension is used; every other shape uses the section's
            // single k. The bottom flange thickness and bottom k come from separate getters, so a
            // section can have different top and bottom values.
            designer.CreateUpperRightBranchSplicePlateDesigner(
                GetUpperRightBranchSplicePlateAxial(),
                new BoltsSplicePlateDesignInfo(m_joint.UpperRightBranchSplicePlatesBolt.Diameter, m_joint.UpperRightBranchSplicePlatesBolt.Area,
                                               m_joint.UpperRightBranchSplicePlatesBolt.PitchOfThread,
                                               m_joint.UpperRightBranchSplicePlatesBolt.MinimumPretension,
                                               m_joint.UpperRightBranchSplicePlatesBolt.Grade,
                                               m_joint.UpperRightBranchSplicePlatesSpaH, m_joint.UpperRightBranchSplicePlatesSpaV),
                new SplicePlateDesignInfo(m_joint.UpperRightBranchSplicePlatesMaterial, m_joint.UpperRightBranchSplicePlatesHT,
                                          m_joint.UpperRightBranchSplicePlatesVertSlot,
                                          m_joint.UpperRightBranchSplicePlatesLeH, m_joint.UpperRightBranchSplicePlatesLeV,
                                          m_joint.UpperRightBranchSplicePlatesEccentricity, m_joint.UpperRightBranchSplicePlatesDouble, m_joint.UpperRightBranchSplicePlatesComponentType),
                new GussetSplicePlateDesignInfo(m_joint.UpperGussetMaterial, m_joint.UpperRightBranchSplicePlatesHT,
                                                m_joint.UpperRightBranchSplicePlatesVertSlot,
                                                m_joint.UpperGussetThickness, m_joint.UpperRightBranchSplicePlatesLeH,
                                                m_joint.UpperGussetPlateComponentType),
                new BraceSplicePlateDesignInfo(m_joint.UpperRightBranchMaterial, m_joint.UpperRightBranchSplicePlatesHT, m_joint.UpperRightBranchSplicePlatesVertSlot,
                                               m_joint.UpperRightBranchSection.Shape, m_joint.UpperRightBranchSection.Depth, m_joint.UpperRightBranchSection.tw, m_joint.UpperRightBranchSection.tf, GetUpperRightBranchBottomFlangeThickness(),
                                               (m_joint.UpperRightBranchSection.Shape == SectionShapes.C) ? m_joint.UpperRightBranchSection.kTop : m_joint.UpperRightBranchSection.k, GetUpperRightBranchBottomK(),
                                               m_joint.UpperRightBranchSection.Area, m_joint.UpperRightBranchSplicePlatesLeH, m_joint.UpperRightBranchSetBack,
                                               IsWeldedMember(m_joint.UpperRightBranchSection)),
                new SplicePlateOptimizableDesignInfo(m_joint.UpperRightBranchSplicePlatesNrow, m_joint.UpperRightBranchSplicePlatesNcol,
                                                     m_joint.UpperRightBranchSplicePlatesT));
        }

        /// <summary>
        /// Same sequence as the upper-right brace, applied to the middle upper branch. It uses the
        /// same upper gusset material, thickness, free edge length and configuration, but its own
        /// axial force, dispersion lengths, slope, setback and collision check.
        /// </summary>
        private void CreateUpperBraceDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The welded length is max(heel, toe) only when the branch is welded straight to the
            // gusset, and 0 otherwise. The bolted flag is true if the branch is bolted as a plain
            // shape, a hollow section or a tie rod.
            designer.CreateUpperBranchDesigner(
                GetUpperBranchAxial(),
                new BraceSpecialGeometryInfo(m_joint.UpperBranchSection, GetRotation(m_joint.UpperBranchRotation), m_joint.UpperBranchMaterial.Fy, m_joint.UpperBranchMaterial.Fu, m_joint.UpperGussetMaterial, m_joint.UpperGussetThickness, m_joint.UpperGussetFreeEdgeLength, CreateUpperBranchGussetDispersionLengths(), false),
                new AdjacentMembersDesignInfo(null,
                                              m_joint.ChordMaterial,
                                              0,
                                              Chord().ThicknessConnectedToGusset,
                                              false, IsWeldedMember(m_joint.ChordSection)),
                GetUpperBranchHollowEndConnectionType(),
                m_joint.UpperBranchSimpleSlopeAngle,
                GetUpperBranchGussetUnbracedLength(),
                m_joint.UpperBranchSetBack,
                m_joint.UpperBranchIsDirectlyWeldedToGusset ? Math.Max(m_joint.UpperBranchDirectlyWeldedHeelL, m_joint.UpperBranchDirectlyWeldedToeL) : 0,
                m_joint.UpperBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C ||
                m_joint.UpperBranchIsHollowBolted ||
                m_joint.UpperBranchIsTieRodBolted,
                GetUpperGussetConfiguration(),
                m_joint.CheckUpperGussetCoordinatesGeometry,
                m_joint.CheckUpperBranchCollisionWithChord);


            // Flange data for angles needs both the angles flag and the claw-or-splice-plate check
            // from the joint.
            if (m_joint.UpperBranchWithAngles && m_joint.IsUpperBranchWithClawOrSplicePlate())
            {
                designer.AssignClawedMemberFlangeAdditionalInfoForUpperBranch(new ClawedMemberAdditionalFlangeInfo(2, m_joint.UpperBranchClawAnglesNrow,
                                                                                                                   m_joint.UpperBranchSection.tf, m_joint.UpperBranchSection.bf,
                                                                                                                   m_joint.UpperBranchClawAnglesBolt.Diameter, m_joint.UpperBranchClawAnglesSpaH,
                                                                                                                   m_joint.UpperBranchClawAnglesHT, m_joint.UpperBranchClawAnglesVertSlot,
                                                                                                                   m_joint.UpperBranchClawAnglesSection.Shape));
            }

            // Web data for splice plates uses the same guard, so a branch flagged with both angles
            // and plates receives both blocks.
            if (m_joint.UpperBranchWithPlates && m_joint.IsUpperBranchWithClawOrSplicePlate())
            {
                designer.AssignClawedMemberWebAdditionalInfoForUpperBranch(new ClawedMemberAdditionalWebInfo(m_joint.UpperBranchSplicePlatesNrow,
                                                                                                             m_joint.UpperBranchSection.tw, m_joint.UpperBranchSplicePlatesBolt.Diameter,
                                                                                                             m_joint.UpperBranchSplicePlatesSpaH, m_joint.UpperBranchSplicePlatesHT,
                                                                                                             m_joint.UpperBranchSplicePlatesVertSlot));
            }

            // These checks are independent of one another, so each connection flag set on the
            // joint contributes its own data.
            if (m_joint.UpperBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C)
            {
                designer.AssignDirectlyBoltedAdditionalInfoForUpperBranch(new BoltedBraceInfo(m_joint.UpperBranchDirectlyBoltedBolt.Diameter,
                                                                                              m_joint.UpperBranchDirectlyBoltedNrow, m_joint.UpperBranchDirectlyBoltedNcol,
                                                                                              m_joint.UpperBranchDirectlyBoltedSpaH, m_joint.UpperBranchDirectlyBoltedHT,
                                                                                              m_joint.UpperBranchDirectlyBoltedVertSlot));
            }

            // Hollow-bolted data shares the directly bolted rows, columns, bolt and spacing
            // fields, and adds the end type, end plate thickness and slotted weld length.
            if (m_joint.UpperBranchIsHollowBolted)
            {
                designer.AssignHollowBoltedMemberAdditionalInfoForUpperBranch(new HollowBoltedMemberAdditionalInfo(
                                                                                  m_joint.UpperBranchDirectlyBoltedNrow, m_joint.UpperBranchDirectlyBoltedNcol,
                                                                                  m_joint.UpperBranchDirectlyBoltedEndConnectionType, m_joint.UpperBranchDirectlyBoltedEndPlateThickness,
                                                                                  m_joint.UpperBranchDirectlyBoltedBolt.Diameter, m_joint.UpperBranchDirectlyBoltedEndPlateSlottedWeldLength,
                                                                                  m_joint.UpperBranchDirectlyBoltedSpaH, m_joint.UpperBranchDirectlyBoltedHT,
                                                                                  m_joint.UpperBranchDirectlyBoltedVertSlot));
            }

            // The toe and heel lengths here also set the welded-length argument passed to
            // CreateUpperBranchDesigner above.
            if (m_joint.UpperBranchIsDirectlyWeldedToGusset)
            {
                designer.AssignDirectlyWeldedAdditionalInfoForUpperBranch(new WeldedBraceInfo(m_joint.UpperBranchDirectlyWeldedWeldSize,
                                                                                                  m_joint.UpperBranchDirectlyWeldedToeL,
                                                                                                  m_joint.UpperBranchDirectlyWeldedHeelL));
            }
        }
    }
}
