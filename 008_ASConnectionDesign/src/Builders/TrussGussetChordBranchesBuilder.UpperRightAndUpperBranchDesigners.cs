/*
 * Builds the design objects for the upper branches of a truss gusset joint: an upper-right branch,
 * an upper branch and an upper-left branch. Each method reads geometry, materials, bolts and welds
 * from the shared m_joint, adds values from helper getters, packs them into design-info objects,
 * and passes them to one factory call on the supplied TrussGussetChordBranchesDesign. All three
 * branches draw on the same upper gusset values (material, thickness, component type), so a change
 * to those affects every branch check here. The directly bolted methods must make their follow-up
 * Assign calls after the create call, in the order the code uses.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using System;
using System.Linq;
using SteelFrameConnectionElements;
using Bentley.GeometryNET;

namespace ASConnectionDesign.Builders
{
    /// <summary>
    /// Helper class to embed all functions to build the gusset design joint
    /// </summary>
    partial class TrussGussetChordBranchesBuilder
    {
        #region Private methods 
        /// <summary>
        /// Sets up the check for the upper-right branch when it is welded straight to the upper
        /// gusset. The weld heel and toe lengths go in twice: once as fixed brace data and once as
        /// the optimizable pair the designer can vary.
        /// </summary>
        private void CreateUpperRightBranchDirectlyWeldedDesigner(AS4100_1998.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
        {
            // The literal 0 in WeldedBraceDesignInfo is a fixed argument, not a joint value, and
            // is the same in the upper-branch version below. The last argument is the joint's own
            // weld-to-gusset check for this branch, passed without being called here.
            designer.CreateUpperRightBranchDirectlyWeldedDesigner(
                GetUpperRightBranchAxial(),
                new AS4100_1998.Design.TrussGussetChordBranches.GussetDWBraceDesignInfo(m_joint.UpperGussetMaterial, m_joint.UpperGussetThickness, m_joint.UpperGussetPlateComponentType),
                new AS4100_1998.Design.TrussGussetChordBranches.WeldedBraceDesignInfo(m_joint.UpperRightBranchMaterial, GetUpperRightBranchAttachedPlateThickness(), GetUpperRightBranchAttachedPlateDepth(), m_joint.UpperRightBranchDirectlyWeldedHeelL, m_joint.UpperRightBranchDirectlyWeldedToeL, m_joint.UpperRightDirectlyWeldedSetBack, m_joint.UpperRightBranchSection.Shape, 0, m_joint.UpperRightBranchDirectlyWeldedWeldSize, m_joint.UpperRightBranchDirectlyWeldedWeld.Fexx, IsWeldedMember(m_joint.UpperRightBranchSection)),
                new AS4100_1998.Design.TrussGussetChordBranches.WeldedBraceOptimizableDesignInfo(m_joint.UpperRightBranchDirectlyWeldedHeelL, m_joint.UpperRightBranchDirectlyWeldedToeL),
                  m_joint.CheckUpperRightDirectlyWeldedBranchIsProperlyWeldedToGusset
                );
        }
        /// <summary>
        /// Sets up the upper-right claw-angle connection from four descriptions: the bolt group,
        /// the angles, the upper gusset and the brace. The angle section and row count go in a
        /// separate optimizable object, so they are the values open to sizing while the rest stays
        /// fixed.
        /// </summary>
        private void CreateUpperRightBranchClawAngleDesigner(AS4100_1998.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
        {
            // The bolt-info object takes the horizontal spacing twice, then the gage; there is no
            // vertical spacing argument, which differs from the splice-plate bolt info. The brace
            // info uses the section's depth, flange thickness, flange width and area, not its web
            // thickness. The last argument is the joint's bolts-inside-gusset check for this
            // branch.
            designer.CreateUpperRightBranchClawAngleDesigner(
                GetUpperRightBranchClawAngleAxial(),
                new AS4100_1998.Design.ClawAngles.BoltsClawAngleDesignInfo(m_joint.UpperRightBranchClawAnglesBolt.Diameter, m_joint.UpperRightBranchClawAnglesBolt.Area, m_joint.UpperRightBranchClawAnglesBolt.PitchOfThread, m_joint.UpperRightBranchClawAnglesBolt.MinimumPretension, m_joint.UpperRightBranchClawAnglesBolt.Grade, m_joint.UpperRightBranchClawAnglesSpaH, m_joint.UpperRightBranchClawAnglesSpaH, m_joint.UpperRightBranchClawAnglesGage),
                new AS4100_1998.Design.ClawAngles.ClawAngleDesignInfo(m_joint.UpperRightBranchClawAnglesMaterial, m_joint.UpperRightBranchClawAnglesHT, m_joint.UpperRightBranchClawAnglesVertSlot, m_joint.UpperRightBranchClawAnglesLeH, m_joint.UpperRightBranchClawAnglesLeV, m_joint.UpperRightBranchClawAnglesSection.Shape,m_joint.UpperRightBranchClawAnglesLongSideOverGusset),
                new AS4100_1998.Design.ClawAngles.GussetClawAngleDesignInfo(m_joint.UpperGussetMaterial, m_joint.UpperRightBranchClawAnglesHT, m_joint.UpperRightBranchClawAnglesVertSlot, m_joint.UpperGussetThickness, m_joint.UpperRightBranchClawAnglesLeH, m_joint.UpperGussetPlateComponentType),
                new AS4100_1998.Design.ClawAngles.BraceClawAngleDesignInfo(m_joint.UpperRightBranchMaterial, m_joint.UpperRightBranchClawAnglesHT, m_joint.UpperRightBranchClawAnglesVertSlot, m_joint.UpperRightBranchSection.Shape, m_joint.UpperRightBranchSection.Depth, m_joint.UpperRightBranchSection.tf, m_joint.UpperRightBranchSection.bf, m_joint.UpperRightBranchSection.Area, m_joint.UpperRightBranchClawAnglesLeH, m_joint.UpperRightBranchSetBack, IsWeldedMember(m_joint.UpperRightBranchSection)),
                new AS4100_1998.Design.ClawAngles.ClawAngleOptimizableDesignInfo(m_joint.UpperRightBranchClawAnglesSection, m_joint.UpperRightBranchClawAnglesNrow),
                  m_joint.CheckUpperRightBranchClawAngleBoltsInsideGusset
                );
        }
        /// <summary>
        /// Sets up the upper-right splice-plate connection. The bolt, plate, gusset and brace
        /// descriptions are fixed inputs; rows, columns and plate thickness are passed as the
        /// optimizable set.
        /// </summary>
        private void CreateUpperRightBranchSplicePlateDesigner(AS4100_1998.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
        {
            designer.CreateUpperRightBranchSplicePlateDesigner(
                GetUpperRightBranchSplicePlateAxial(),
                new AS4100_1998.Design.SplicePlates.BoltsSplicePlateDesignInfo(m_joint.UpperRightBranchSplicePlatesBolt.Diameter, m_joint.UpperRightBranchSplicePlatesBolt.Area, m_joint.UpperRightBranchSplicePlatesBolt.PitchOfThread, m_joint.UpperRightBranchSplicePlatesBolt.MinimumPretension, m_joint.UpperRightBranchSplicePlatesBolt.Grade, m_joint.UpperRightBranchSplicePlatesSpaH, m_joint.UpperRightBranchSplicePlatesSpaV),
                new AS4100_1998.Design.SplicePlates.SplicePlateDesignInfo(m_joint.UpperRightBranchSplicePlatesMaterial, m_joint.UpperRightBranchSplicePlatesHT, m_joint.UpperRightBranchSplicePlatesVertSlot, m_joint.UpperRightBranchSplicePlatesLeH, m_joint.UpperRightBranchSplicePlatesLeV, m_joint.UpperRightBranchSplicePlatesEccentricity, m_joint.UpperRightBranchSplicePlatesDouble, m_joint.UpperRightBranchSplicePlatesComponentType),
                new AS4100_1998.Design.SplicePlates.GussetSplicePlateDesignInfo(m_joint.UpperGussetMaterial, m_joint.UpperRightBranchSplicePlatesHT, m_joint.UpperRightBranchSplicePlatesVertSlot, m_joint.UpperGussetThickness, m_joint.UpperRightBranchSplicePlatesLeH, m_joint.UpperGussetPlateComponentType),
                new AS4100_1998.Design.SplicePlates.BraceSplicePlateDesignInfo(m_joint.UpperRightBranchMaterial, m_joint.UpperRightBranchSplicePlatesHT, m_joint.UpperRightBranchSplicePlatesVertSlot, m_joint.UpperRightBranchSection.Shape, m_joint.UpperRightBranchSection.Depth, m_joint.UpperRightBranchSection.tw, m_joint.UpperRightBranchSection.tf, GetUpperRightBranchBottomFlangeThickness(), m_joint.UpperRightBranchSection.Shape == SectionShapes.I ? m_joint.UpperRightBranchSection.kTop : m_joint.UpperRightBranchSection.k, GetUpperRightBranchBottomK(), m_joint.UpperRightBranchSection.Area, m_joint.UpperRightBranchSplicePlatesLeH, m_joint.UpperRightBranchSetBack, IsWeldedMember(m_joint.UpperRightBranchSection)),
                new AS4100_1998.Design.SplicePlates.SplicePlateOptimizableDesignInfo(m_joint.UpperRightBranchSplicePlatesNrow, m_joint.UpperRightBranchSplicePlatesNcol, m_joint.UpperRightBranchSplicePlatesT),
                  m_joint.CheckUpperRightBranchSplicePlateBoltsInsideGusset
                );
        }

        /// <summary>
        /// Sets up the general brace and gusset check for the upper branch. It combines the
        /// gusset's special geometry, the chord as the adjacent member, the slope, the unbraced
        /// gusset length and the setback. The last two arguments are the joint's gusset-coordinate
        /// and chord-collision checks.
        /// </summary>
        private void CreateUpperBraceDesigner(AS4100_1998.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
        {
            // The designer factory is called CreateUpperBranchDesigner, while this wrapper is
            // named CreateUpperBraceDesigner. Searches by either name should account for both.
            designer.CreateUpperBranchDesigner(
                GetUpperBranchAxial(),
                new AS4100_1998.Design.Braces.BraceSpecialGeometryInfo(m_joint.UpperGussetMaterial, m_joint.UpperGussetThickness, m_joint.UpperGussetFreeEdgeLength, GetUpperBranchAttachedPlateThickness(), CreateUpperBranchGussetDispersionLengths(), m_joint.UpperBranchSection.Shape, m_joint.UpperBranchDirectlyBoltedEndPlateComponentType,m_joint.UpperGussetPlateComponentType),
                new AS4100_1998.Design.Braces.AdjacentMembersDesignInfo(null, m_joint.ChordMaterial, 0, Chord().ThicknessConnectedToGusset, false, IsWeldedMember(m_joint.ChordSection)),
                GetUpperBranchHollowEndConnectionType(),
                m_joint.UpperBranchSimpleSlopeAngle,
                GetUpperBranchGussetUnbracedLength(),
                m_joint.UpperBranchSetBack,
                m_joint.UpperBranchIsDirectlyWeldedToGusset ? Math.Max(m_joint.UpperBranchDirectlyWeldedHeelL, m_joint.UpperBranchDirectlyWeldedToeL): 0,
                IsUpperBranchDirectlyBoltedToGusset(),
                GetUpperGussetConfiguration(),
                  m_joint.CheckUpperGussetCoordinatesGeometry,
                m_joint.CheckUpperBranchCollisionWithChord);
        }

        /// <summary>
        /// Sets up the upper branch when it is bolted straight to the gusset. The method has three
        /// stages: create the designer, add cover-plate data only for tee-notch hollow ends, then
        /// always attach the adjacent-member geometry and the Whitmore gusset index sets.
        /// </summary>
        private void CreateUpperBranchDirectlyBoltedDesigner(AS4100_1998.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
        {
            // BoltedBraceDesignInfo gathers the tab/end plate, tee connector, hollow section, weld
            // and slope data. The end-plate weld clearance is used only when the branch is hollow
            // bolted and is 0 otherwise. The literal 0 after the available bolting length is a
            // fixed argument.
            designer.CreateUpperBranchDirectlyBoltedDesigner(
              GetUpperBranchAxial(),

                new AS4100_1998.Design.DirectlyBolted.BoltedBraceDesignInfo(GetUpperBranchAttachedPlateDepth(), GetUpperBranchTabPlateMaterial(), m_joint.UpperBranchDirectlyBoltedHT, m_joint.UpperBranchDirectlyBoltedVertSlot, m_joint.UpperBranchDirectlyBoltedLeH, m_joint.UpperBranchDirectlyBoltedLeV, GetUpperBranchHollowEndConnectionType(), GetUpperBranchBoltedPlateTeeConnectorType(), GetUpperBanchEndTeeConnectorSectionDepth(), GetUpperBanchEndTeeConnectorSectionBf(), GetUpperBanchEndTeeConnectorSectionK(), GetUpperBranchHollowSectionThickness(), GetUpperBranchHollowSectionMaterialFy(), UpperBranchVerticalData().InPlaneDepth, UpperBranchVerticalData().OutOfPlaneWidth, GetUpperBranchSectionArea(), GetUpperBranchAttachedPlateAvailableTransaversalBoltingLength(), 0, GetUpperBranchTabPlateToBraceWeldStrength(), (m_joint.UpperBranchIsHollowBolted ? m_joint.UpperBranchDirectlyBoltedEndPlateBraceWeldClearance: 0), GetUpperBranchSetback(), GetUpperBranchMaxRows(), m_joint.UpperBranchSimpleSlopeAngle, m_joint.UpperBranchSection.Shape, m_joint.UpperBranchDirectlyBoltedEndPlateComponentType, IsWeldedMember(m_joint.UpperBranchSection), m_joint.UpperBranchDirectlyBoltedWeldReturn, m_joint.UpperBranchDirectlyBoltedTeeStemFlangeWeldType,m_joint.UpperBranchDirectlyBoltedEndTeeConnectorMaterial.Fy),
                new AS4100_1998.Design.DirectlyBolted.GussetPlateDesignInfo(m_joint.UpperGussetMaterial, m_joint.UpperGussetDirectlyBoltedHoleType, m_joint.UpperGussetDirectlyBoltedSlotDirection, m_joint.UpperGussetThickness, m_joint.UpperBranchDirectlyBoltedLeH, m_joint.UpperGussetVertexes, m_joint.UpperGussetPlateComponentType),
                new AS4100_1998.Design.DirectlyBolted.BoltGroupDesignInfo(m_joint.UpperBranchDirectlyBoltedBolt.Diameter, m_joint.UpperBranchDirectlyBoltedBolt.Area, m_joint.UpperBranchDirectlyBoltedSpaH, m_joint.UpperBranchDirectlyBoltedSpaV, m_joint.UpperBranchDirectlyBoltedBolt.PitchOfThread, m_joint.UpperBranchDirectlyBoltedBolt.Grade),
                new AS4100_1998.Design.DirectlyBolted.DirectlyBoltedOptimizableDesignInfo(m_joint.UpperBranchDirectlyBoltedNcol, m_joint.UpperBranchDirectlyBoltedNrow, GetUpperBranchAttachedPlateThickness(), GetUpperBranchTeeCapPlateThickness()),
                new AS4100_1998.Design.DirectlyBolted.HollowBraceOptimizableWeldParameters(GetUpperBranchBoltedEndPlateWeldSize(), GetUpperBranchBoltedEndTeePlateToCapWeldSize(), GetUpperBranchBoltedEndPlateWeldLength()), m_joint.UpperBranchTotalSlopeAngle,
                GetUpperGussetConfiguration()
                );
            // Cover-plate data applies only to hollow branches. For open sections this block is
            // skipped entirely.
            if (m_joint.UpperBranchIsHollowBolted)
            {
                // Of the hollow end connection types, only the two tee-notch variants (plain, and
                // with two stiffeners) get cover-plate data. Any other type leaves the designer
                // without it.
                if (m_joint.UpperBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.ConnectedByTeeNotch || m_joint.UpperBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.ConnectedByTeeNotchWith2Stiffeners)
                {
                    // Passes the cover-plate thickness, the material's yield strength Fy (not the
                    // whole material object), the splice gap and the component type.
                    designer.AssignAdditionalCoverPlateInfoForUpperBranchDirectlyBolted(m_joint.UpperBranchDirectlyBoltedCoverPlatesThickness, m_joint.UpperBranchDirectlyBoltedCoverPlatesMaterial.Fy,
                   m_joint.UpperBranchDirectlyBoltedCoverPlatesSpliceGap, m_joint.UpperBranchDirectlyBoltedCoverPlateComponentType);
                }
            }
            // Runs after the create call and attaches the same chord adjacent-member info used by
            // the brace designer. It also passes the unbraced gusset length, the joint's last
            // centre point for this branch, and the section's mid-point-to-centroid distance and
            // centroid factor.
            designer.AssignAdditionalGeometryInfoForUpperBranchDirectlyBolted(new AS4100_1998.Design.Braces.AdjacentMembersDesignInfo(null, m_joint.ChordMaterial, 0, Chord().ThicknessConnectedToGusset, false, IsWeldedMember(m_joint.ChordSection)),
                GetUpperBranchGussetUnbracedLength(), m_joint.UpperCenterLastPoint, m_joint.UpperBranchSectionMidPointToCentroidDistance, m_joint.UpperBranchSectionCentroidPositionFactor);
            // Supplies four index sets taken from helper getters: column-side and chord-side
            // indexes for the branch, and for the gusset. The designer method name ties them to
            // the Whitmore gusset geometry.
            designer.AssignSpecialGeometryWhitmoreGussetIndexesForUpperBranchDirectlyBolted(GetUpperBranchColumnSideIndexes(), GetUpperBranchChordSideIndexes(), GetUpperBranchGussetColumnSideIndexes(), GetUpperBranchGussetChordSideIndexes());
        }

        /// <summary>
        /// Sets up the check for the upper branch welded directly to the upper gusset. It matches
        /// the upper-right version apart from drawing on the upper branch's own material, weld
        /// lengths, weld size, weld Fexx and setback.
        /// </summary>
        private void CreateUpperBranchDirectlyWeldedDesigner(AS4100_1998.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
        {
            // The setback used here is UpperDirectlyWeldedSetBack, a value separate from the
            // UpperBranchSetBack passed to the brace, claw-angle and splice-plate designers.
            designer.CreateUpperBranchDirectlyWeldedDesigner(
                GetUpperBranchAxial(),
                new AS4100_1998.Design.TrussGussetChordBranches.GussetDWBraceDesignInfo(m_joint.UpperGussetMaterial, m_joint.UpperGussetThickness, m_joint.UpperGussetPlateComponentType),
                new AS4100_1998.Design.TrussGussetChordBranches.WeldedBraceDesignInfo(m_joint.UpperBranchMaterial, GetUpperBranchAttachedPlateThickness(), GetUpperBranchAttachedPlateDepth(), m_joint.UpperBranchDirectlyWeldedHeelL, m_joint.UpperBranchDirectlyWeldedToeL, m_joint.UpperDirectlyWeldedSetBack, m_joint.UpperBranchSection.Shape, 0, m_joint.UpperBranchDirectlyWeldedWeldSize, m_joint.UpperBranchDirectlyWeldedWeld.Fexx, IsWeldedMember(m_joint.UpperBranchSection)),
                new AS4100_1998.Design.TrussGussetChordBranches.WeldedBraceOptimizableDesignInfo(m_joint.UpperBranchDirectlyWeldedHeelL, m_joint.UpperBranchDirectlyWeldedToeL),
                  m_joint.CheckUpperDirectlyWeldedBranchIsProperlyWeldedToGusset
                );
        }
        /// <summary>
        /// Sets up the upper-branch claw-angle connection using the same argument layout as the
        /// upper-right method. Only the bolt, angle, branch section and check all come from the
        /// upper branch; the gusset data is shared.
        /// </summary>
        private void CreateUpperBranchClawAngleDesigner(AS4100_1998.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
        {
            // As in the upper-right case, the horizontal spacing fills both spacing slots of the
            // bolt info, followed by the gage.
            designer.CreateUpperBranchClawAngleDesigner(
                GetUpperBranchClawAngleAxial(),
                new AS4100_1998.Design.ClawAngles.BoltsClawAngleDesignInfo(m_joint.UpperBranchClawAnglesBolt.Diameter, m_joint.UpperBranchClawAnglesBolt.Area, m_joint.UpperBranchClawAnglesBolt.PitchOfThread, m_joint.UpperBranchClawAnglesBolt.MinimumPretension, m_joint.UpperBranchClawAnglesBolt.Grade, m_joint.UpperBranchClawAnglesSpaH, m_joint.UpperBranchClawAnglesSpaH, m_joint.UpperBranchClawAnglesGage),
                new AS4100_1998.Design.ClawAngles.ClawAngleDesignInfo(m_joint.UpperBranchClawAnglesMaterial, m_joint.UpperBranchClawAnglesHT, m_joint.UpperBranchClawAnglesVertSlot, m_joint.UpperBranchClawAnglesLeH, m_joint.UpperBranchClawAnglesLeV, m_joint.UpperBranchClawAnglesSection.Shape,m_joint.UpperBranchClawAnglesLongSideOverGusset),
                new AS4100_1998.Design.ClawAngles.GussetClawAngleDesignInfo(m_joint.UpperGussetMaterial, m_joint.UpperBranchClawAnglesHT, m_joint.UpperBranchClawAnglesVertSlot, m_joint.UpperGussetThickness, m_joint.UpperBranchClawAnglesLeH, m_joint.UpperGussetPlateComponentType),
                new AS4100_1998.Design.ClawAngles.BraceClawAngleDesignInfo(m_joint.UpperBranchMaterial, m_joint.UpperBranchClawAnglesHT, m_joint.UpperBranchClawAnglesVertSlot, m_joint.UpperBranchSection.Shape, m_joint.UpperBranchSection.Depth, m_joint.UpperBranchSection.tf, m_joint.UpperBranchSection.bf, m_joint.UpperBranchSection.Area, m_joint.UpperBranchClawAnglesLeH, m_joint.UpperBranchSetBack, IsWeldedMember(m_joint.UpperBranchSection)),
                new AS4100_1998.Design.ClawAngles.ClawAngleOptimizableDesignInfo(m_joint.UpperBranchClawAnglesSection, m_joint.UpperBranchClawAnglesNrow),
                  m_joint.CheckUpperBranchClawAngleBoltsInsideGusset
                );
        }
        /// <summary>
        /// Sets up the upper-branch splice-plate connection. Rows, columns and plate thickness are
        /// the optimizable set, and the bolts-inside-gusset check is the joint's upper-branch one.
        /// </summary>
        private void CreateUpperBranchSplicePlateDesigner(AS4100_1998.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
        {
            designer.CreateUpperBranchSplicePlateDesigner(
                GetUpperBranchSplicePlateAxial(),
                new AS4100_1998.Design.SplicePlates.BoltsSplicePlateDesignInfo(m_joint.UpperBranchSplicePlatesBolt.Diameter, m_joint.UpperBranchSplicePlatesBolt.Area, m_joint.UpperBranchSplicePlatesBolt.PitchOfThread, m_joint.UpperBranchSplicePlatesBolt.MinimumPretension, m_joint.UpperBranchSplicePlatesBolt.Grade, m_joint.UpperBranchSplicePlatesSpaH, m_joint.UpperBranchSplicePlatesSpaV),
                new AS4100_1998.Design.SplicePlates.SplicePlateDesignInfo(m_joint.UpperBranchSplicePlatesMaterial, m_joint.UpperBranchSplicePlatesHT, m_joint.UpperBranchSplicePlatesVertSlot, m_joint.UpperBranchSplicePlatesLeH, m_joint.UpperBranchSplicePlatesLeV, m_joint.UpperBranchSplicePlatesEccentricity, m_joint.UpperBranchSplicePlatesDouble, m_joint.UpperBranchSplicePlatesComponentType),
                new AS4100_1998.Design.SplicePlates.GussetSplicePlateDesignInfo(m_joint.UpperGussetMaterial, m_joint.UpperBranchSplicePlatesHT, m_joint.UpperBranchSplicePlatesVertSlot, m_joint.UpperGussetThickness, m_joint.UpperBranchSplicePlatesLeH, m_joint.UpperGussetPlateComponentType),
                new AS4100_1998.Design.SplicePlates.BraceSplicePlateDesignInfo(m_joint.UpperBranchMaterial, m_joint.UpperBranchSplicePlatesHT, m_joint.UpperBranchSplicePlatesVertSlot, m_joint.UpperBranchSection.Shape, m_joint.UpperBranchSection.Depth, m_joint.UpperBranchSection.tw, m_joint.UpperBranchSection.tf, GetUpperBranchBottomFlangeThickness(), m_joint.UpperBranchSection.Shape == SectionShapes.I ? m_joint.UpperBranchSection.kTop : m_joint.UpperBranchSection.k, GetUpperBranchBottomK(), m_joint.UpperBranchSection.Area, m_joint.UpperBranchSplicePlatesLeH, m_joint.UpperBranchSetBack, IsWeldedMember(m_joint.UpperBranchSection)),
                new AS4100_1998.Design.SplicePlates.SplicePlateOptimizableDesignInfo(m_joint.UpperBranchSplicePlatesNrow, m_joint.UpperBranchSplicePlatesNcol, m_joint.UpperBranchSplicePlatesT),
                  m_joint.CheckUpperBranchSplicePlateBoltsInsideGusset
                );
        }


        /// <summary>
        /// Sets up the general brace and gusset check for the upper-left branch. It uses the same
        /// upper gusset, free-edge length and chord adjacent-member info as the upper branch, with
        /// the upper-left dispersion lengths, slope, unbraced length, setback and chord-collision
        /// check.
        /// </summary>
        private void CreateUpperLeftBraceDesigner(AS4100_1998.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
        {
            // The factory here is CreateUpperLeftBranchDesigner, while the wrapper is named
            // CreateUpperLeftBraceDesigner. The gusset coordinate check passed is the same
            // upper-gusset check that the upper branch uses.
            designer.CreateUpperLeftBranchDesigner(GetUpperLeftBranchAxial(),
                new AS4100_1998.Design.Braces.BraceSpecialGeometryInfo(m_joint.UpperGussetMaterial, m_joint.UpperGussetThickness, m_joint.UpperGussetFreeEdgeLength, GetUpperLeftBranchAttachedPlateThickness(), CreateUpperLeftBranchGussetDispersionLengths(), m_joint.UpperLeftBranchSection.Shape, m_joint.UpperLeftBranchDirectlyBoltedEndPlateComponentType, m_joint.UpperGussetPlateComponentType),
                new AS4100_1998.Design.Braces.AdjacentMembersDesignInfo(null, m_joint.ChordMaterial, 0, Chord().ThicknessConnectedToGusset, false, IsWeldedMember(m_joint.ChordSection)),
                GetUpperLeftBranchHollowEndConnectionType(),
                m_joint.UpperLeftBranchSimpleSlopeAngle,
                GetUpperLeftBranchGussetUnbracedLength(),
                m_joint.UpperLeftBranchSetBack,
                m_joint.UpperLeftBranchIsDirectlyWeldedToGusset ? Math.Max(m_joint.UpperLeftBranchDirectlyWeldedHeelL, m_joint.UpperLeftBranchDirectlyWeldedToeL) : 0,
                IsUpperLeftBranchDirectlyBoltedToGusset(),
                GetUpperGussetConfiguration(),
                  m_joint.CheckUpperGussetCoordinatesGeometry,
                m_joint.CheckUpperLeftBranchCollisionWithChord);
        }

        /// <summary>
        /// Sets up the upper-left branch when it is bolted straight to the upper gusset. It follows
        /// the same three stages as the upper-branch method (create, optional cover plates, then
        /// geometry and Whitmore indexes) with upper-left data throughout.
        /// </summary>
        private void CreateUpperLeftBranchDirectlyBoltedDesigner(AS4100_1998.Design.TrussGussetChordBranches.TrussGussetChordBranchesDesign designer)
        {
            // The gusset info reads the upper gusset's hole type, slot direction and vertexes,
            // which the upper branch reads too. The edge distance, though, is the upper-left
            // branch's own LeH.
            designer.CreateUpperLeftBranchDirectlyBoltedDesigner(
              GetUpperLeftBranchAxial(),
                new AS4100_1998.Design.DirectlyBolted.BoltedBraceDesignInfo(GetUpperLeftBranchAttachedPlateDepth(), GetUpperLeftBranchTabPlateMaterial(), m_joint.UpperLeftBranchDirectlyBoltedHT, m_joint.UpperLeftBranchDirectlyBoltedVertSlot, m_joint.UpperLeftBranchDirectlyBoltedLeH, m_joint.UpperLeftBranchDirectlyBoltedLeV, GetUpperLeftBranchHollowEndConnectionType(), GetUpperLeftBranchBoltedPlateTeeConnectorType(), GetUpperLeftBanchEndTeeConnectorSectionDepth(), GetUpperLeftBanchEndTeeConnectorSectionBf(), GetUpperLeftBanchEndTeeConnectorSectionK(), GetUpperLeftBranchHollowSectionThickness(), GetUpperLeftBranchHollowSectionMaterialFy(), UpperLeftBranchVerticalData().InPlaneDepth, UpperLeftBranchVerticalData().OutOfPlaneWidth, GetUpperLeftBranchSectionArea(), GetUpperLeftBranchAttachedPlateAvailableTransaversalBoltingLength(), 0, GetUpperLeftBranchTabPlateToBraceWeldStrength(), (m_joint.UpperLeftBranchIsHollowBolted ? m_joint.UpperLeftBranchDirectlyBoltedEndPlateBraceWeldClearance : 0), GetUpperLeftBranchSetback(), GetUpperLeftBranchMaxRows(), m_joint.UpperLeftBranchSimpleSlopeAngle, m_joint.UpperLeftBranchSection.Shape, m_joint.UpperLeftBranchDirectlyBoltedEndPlateComponentType, IsWeldedMember(m_joint.UpperLeftBranchSection), m_joint.UpperLeftBranchDirectlyBoltedWeldReturn, m_joint.UpperLeftBranchDirectlyBoltedTeeStemFlangeWeldType,m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorMaterial.Fy),
                new AS4100_1998.Design.DirectlyBolted.GussetPlateDesignInfo(m_joint.UpperGussetMaterial, m_joint.UpperGussetDirectlyBoltedHoleType, m_joint.UpperGussetDirectlyBoltedSlotDirection, m_joint.UpperGussetThickness, m_joint.UpperLeftBranchDirectlyBoltedLeH, m_joint.UpperGussetVertexes, m_joint.UpperGussetPlateComponentType),
                new AS4100_1998.Design.DirectlyBolted.BoltGroupDesignInfo(m_joint.UpperLeftBranchDirectlyBoltedBolt.Diameter, m_joint.UpperLeftBranchDirectlyBoltedBolt.Area, m_joint.UpperLeftBranchDirectlyBoltedSpaH, m_joint.UpperLeftBranchDirectlyBoltedSpaV, m_joint.UpperLeftBranchDirectlyBoltedBolt.PitchOfThread, m_joint.UpperLeftBranchDirectlyBoltedBolt.Grade),
                new AS4100_1998.Design.DirectlyBolted.DirectlyBoltedOptimizableDesignInfo(m_joint.UpperLeftBranchDirectlyBoltedNcol, m_joint.UpperLeftBranchDirectlyBoltedNrow, GetUpperLeftBranchAttachedPlateThickness(), GetUpperLeftBranchTeeCapPlateThickness()),
                new AS4100_1998.Design.DirectlyBolted.HollowBraceOptimizableWeldParameters(GetUpperLeftBranchBoltedEndPlateWeldSize(), GetUpperLeftBranchBoltedEndTeePlateToCapWeldSize(), GetUpperLeftBranchBoltedEndPlateWeldLength()), m_joint.UpperLeftBranchTotalSlopeAngle,
                GetUpperGussetConfiguration());
            // Cover-plate data is considered only when the upper-left branch is hollow bolted.
            if (m_joint.UpperLeftBranchIsHollowBolted)
            {
                // Cover-plate data is added only for the two tee-notch end types. Every other end
                // connection type skips the assignment.
                if (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.ConnectedByTeeNotch || m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.ConnectedByTeeNotchWith2Stiffeners)
                {
                    // Passes the upper-left cover-plate thickness, the cover-plate material's Fy,
                    // the splice gap and the component type.
                    designer.AssignAdditionalCoverPlateInfoForUpperLeftBranchDirectlyBolted(m_joint.UpperLeftBranchDirectlyBoltedCoverPlatesThickness, m_joint.UpperLeftBranchDirectlyBoltedCoverPlatesMaterial.Fy,
                   m_joint.UpperLeftBranchDirectlyBoltedCoverPlatesSpliceGap, m_joint.UpperLeftBranchDirectlyBoltedCoverPlateComponentType);
                }
            }
            // Attaches the chord adjacent-member info and the upper-left geometry after the create
            // call above. The geometry is the unbraced length, UpperLeftCenterLastPoint, and the
            // section's centroid distance and factor.
            designer.AssignAdditionalGeometryInfoForUpperLeftBranchDirectlyBolted(new AS4100_1998.Design.Braces.AdjacentMembersDesignInfo(null, m_joint.ChordMaterial, 0, Chord().ThicknessConnectedToGusset, false, IsWeldedMember(m_joint.ChordSection)),
                GetUpperLeftBranchGussetUnbracedLength(), m_joint.UpperLeftCenterLastPoint, m_joint.UpperLeftBranchSectionMidPointToCentroidDistance, m_joint.UpperLeftBranchSectionCentroidPositionFactor);
            // Passes the upper-left column-side and chord-side index sets for both the branch and
            // the gusset. These feed the designer's Whitmore gusset geometry for this branch.
            designer.AssignSpecialGeometryWhitmoreGussetIndexesForUpperLeftBranchDirectlyBolted(GetUpperLeftBranchColumnSideIndexes(), GetUpperLeftBranchChordSideIndexes(), GetUpperLeftBranchGussetColumnSideIndexes(), GetUpperLeftBranchGussetChordSideIndexes());
        }
        #endregion
    }
}
