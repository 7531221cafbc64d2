/*
 * Feeds a TrussGussetChordBranchesDesign with what it needs to design three branches of a truss
 * gusset joint: the upper-left branch, the lower-left branch and the lower branch. There is one
 * method per connection kind: claw angles, splice plates, brace-to-gusset geometry, directly
 * bolted and directly welded. Each method reads section, bolt, material and spacing values from
 * the shared m_joint and from helper getters of the builder, groups them into design-info objects
 * and passes them to the matching Create call on the designer. Check methods of m_joint are
 * wrapped in GetBooleanDelegate so the designer can call them itself instead of getting a fixed
 * answer. The directly bolted methods then make further Assign calls on the same designer after
 * creating it.
 */
using System;
using ENConnectionDesign.EN1993_05.Design.ClawAngles;
using ENConnectionDesign.EN1993_05.Design.DirectlyBolted;
using ENConnectionDesign.EN1993_05.Design.BracingConnections;
using ENConnectionDesign.EN1993_05.Design.SplicePlates;
using ENConnectionDesign.EN1993_05.Design.TrussGussetChordBranches;
using ENConnectionDesign.EN1993_05.Design.DirectlyWeldedBrace;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Joint;

namespace ENConnectionDesign.Builders
{
    partial class TrussGussetChordBranchesBuilder
    {
        /// <summary>
        /// Builds the claw angle designer for the upper-left branch, which lands on the upper
        /// gusset, so gusset material and thickness come from the UpperGusset values.
        /// </summary>
        private void CreateUpperLeftBranchClawAngleDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The axial force comes from the claw-angle-specific getter, not the general branch
            // axial. Hole type, vertical slot and horizontal edge distance are repeated in the
            // angle, gusset and brace data, so all three plies get the same hole geometry. The
            // angle section and row count go into the optimizable info. The bolts-inside-gusset
            // check goes in as a delegate that the designer can evaluate.
            designer.CreateUpperLeftBranchClawAngleDesigner(GetUpperLeftBranchClawAngleAxial(),
                new BoltsClawAngleDesignInfo(m_joint.UpperLeftBranchClawAnglesBolt.Diameter, m_joint.UpperLeftBranchClawAnglesBolt.Area,
                m_joint.UpperLeftBranchClawAnglesBolt.PitchOfThread, m_joint.UpperLeftBranchClawAnglesBolt.MinimumPretension,
                m_joint.UpperLeftBranchClawAnglesBolt.Grade, m_joint.UpperLeftBranchClawAnglesSpaH,
                m_joint.UpperLeftBranchClawAnglesSpaH, m_joint.UpperLeftBranchClawAnglesGage),
                new ClawAngleDesignInfo(m_joint.UpperLeftBranchClawAnglesMaterial, m_joint.UpperLeftBranchClawAnglesHT,
                m_joint.UpperLeftBranchClawAnglesVertSlot, m_joint.UpperLeftBranchClawAnglesLeH,
                m_joint.UpperLeftBranchClawAnglesLeV, m_joint.UpperLeftBranchClawAnglesSection.Shape,
                m_joint.UpperLeftBranchClawAnglesLongSideOverGusset),
                new GussetClawAngleDesignInfo(m_joint.UpperGussetMaterial, m_joint.UpperLeftBranchClawAnglesHT,
                m_joint.UpperLeftBranchClawAnglesVertSlot, m_joint.UpperGussetThickness, m_joint.UpperLeftBranchClawAnglesLeH),
                new BraceClawAngleDesignInfo(m_joint.UpperLeftBranchMaterial, m_joint.UpperLeftBranchClawAnglesHT,
                m_joint.UpperLeftBranchClawAnglesVertSlot, m_joint.UpperLeftBranchSection.Shape, m_joint.UpperLeftBranchSection.Depth,
                m_joint.UpperLeftBranchSection.tf, m_joint.UpperLeftBranchSection.bf, m_joint.UpperLeftBranchSection.Area,
                m_joint.UpperLeftBranchClawAnglesLeH, m_joint.UpperLeftBranchSetBack, IsWeldedMember(m_joint.UpperLeftBranchSection)),
                new ClawAngleOptimizableDesignInfo(m_joint.UpperLeftBranchClawAnglesSection, m_joint.UpperLeftBranchClawAnglesNrow),
                new GetBooleanDelegate(m_joint.CheckUpperLeftBranchClawAngleBoltsInsideGusset));
        }
        /// <summary>
        /// Builds the splice plate designer for the upper-left branch against the upper gusset. It
        /// uses the splice-plate-specific axial force and bolt data.
        /// </summary>
        private void CreateUpperLeftBranchSplicePlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            designer.CreateUpperLeftBranchSplicePlateDesigner(GetUpperLeftBranchSplicePlateAxial(),
                new BoltsSplicePlateDesignInfo(m_joint.UpperLeftBranchSplicePlatesBolt.Diameter, m_joint.UpperLeftBranchSplicePlatesBolt.Area,
                m_joint.UpperLeftBranchSplicePlatesBolt.PitchOfThread, m_joint.UpperLeftBranchSplicePlatesBolt.MinimumPretension,
                m_joint.UpperLeftBranchSplicePlatesBolt.Grade, m_joint.UpperLeftBranchSplicePlatesSpaH, m_joint.UpperLeftBranchSplicePlatesSpaV),
                new SplicePlateDesignInfo(m_joint.UpperLeftBranchSplicePlatesMaterial, m_joint.UpperLeftBranchSplicePlatesHT,
                m_joint.UpperLeftBranchSplicePlatesVertSlot, m_joint.UpperLeftBranchSplicePlatesLeH, m_joint.UpperLeftBranchSplicePlatesLeV,
                m_joint.UpperLeftBranchSplicePlatesEccentricity, m_joint.UpperLeftBranchSplicePlatesDouble),
                new GussetSplicePlateDesignInfo(m_joint.UpperGussetMaterial, m_joint.UpperLeftBranchSplicePlatesHT,
                m_joint.UpperLeftBranchSplicePlatesVertSlot, m_joint.UpperGussetThickness, m_joint.UpperLeftBranchSplicePlatesLeH),
                new BraceSplicePlateDesignInfo(m_joint.UpperLeftBranchMaterial, m_joint.UpperLeftBranchSplicePlatesHT,
                m_joint.UpperLeftBranchSplicePlatesVertSlot, m_joint.UpperLeftBranchSection.Shape, m_joint.UpperLeftBranchSection.Depth,
                m_joint.UpperLeftBranchSection.tw, m_joint.UpperLeftBranchSection.tf, GetUpperLeftBranchBottomFlangeThickness(),
                m_joint.UpperLeftBranchSection.Shape == SectionShapes.I ? m_joint.UpperLeftBranchSection.kTop : m_joint.UpperLeftBranchSection.k,
                GetUpperLeftBranchBottomK(), m_joint.UpperLeftBranchSection.Area, m_joint.UpperLeftBranchSplicePlatesLeH, m_joint.UpperLeftBranchSetBack, 
                IsWeldedMember(m_joint.UpperLeftBranchSection)),
                new SplicePlateOptimizableDesignInfo(m_joint.UpperLeftBranchSplicePlatesNrow, m_joint.UpperLeftBranchSplicePlatesNcol,
                m_joint.UpperLeftBranchSplicePlatesT),
                new GetBooleanDelegate(m_joint.CheckUpperLeftBranchSplicePlateBoltsInsideGusset));
        }
        /// <summary>
        /// Builds the brace geometry designer for the lower-left branch on the lower gusset,
        /// including chord adjacency and collision checks.
        /// </summary>
        private void CreateLowerLeftBraceDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The lower gusset material fills both material slots, and the attached plate
            // thickness fills two slots. Slots not used in this layout get 0 or null, and the
            // lapped-gusset buckling case is CaseNone. The double-tab flag is true only when the
            // branch is hollow bolted and HasDoubleTabPlate accepts its end connection type. The
            // chord is the only adjacent member, given by material, thickness connected to the
            // gusset and welded flag. The weld length argument is the longer of heel and toe, for
            // example heel 150 and toe 200 give 200. It is 0 when the branch is not directly
            // welded. The bolted flag is true for any of the three bolted kinds. Gusset
            // coordinates and chord collision are checked through delegates.
            designer.CreateLowerLeftBranchDesigner(GetLowerLeftBranchAxial(),
                new BraceSpecialGeometryInfo(m_joint.LowerGussetMaterial, m_joint.LowerGussetMaterial, 0, m_joint.LowerGussetThickness,
                null, null, null, null, GetLowerLeftBranchAttachedPlateThickness(), 0, 0, CreateLowerLeftBranchGussetDispersionLengths(),
                false, LappedGussetBucklingBehavior.CaseNone, m_joint.LowerLeftBranchSection.Shape, m_joint.LowerGussetFreeEdgeLength, GetLowerLeftBranchAttachedPlateThickness(),
                m_joint.LowerLeftBranchIsHollowBolted && HasDoubleTabPlate(m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType), GetLowerLeftBranchGussetUnbracedLength()),
                new AdjacentMembersDesignInfo(null, m_joint.ChordMaterial, 0, Chord().ThicknessConnectedToGusset, false, IsWeldedMember(m_joint.ChordSection)),
                GetLowerLeftBranchHollowEndConnectionType(), m_joint.LowerLeftBranchSimpleSlopeAngle, m_joint.LowerLeftBranchTotalSetback,
                m_joint.LowerLeftBranchSetBack, m_joint.LowerLeftBranchIsDirectlyWeldedToGusset ?
                Math.Max(m_joint.LowerLeftBranchDirectlyWeldedHeelL, m_joint.LowerLeftBranchDirectlyWeldedToeL) : 0,
                m_joint.LowerLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerLeftBranchIsHollowBolted || m_joint.LowerLeftBranchIsTieRodBolted,
                GetLowerGussetConfiguration(), new GetBooleanDelegate(m_joint.CheckLowerGussetCoordinatesGeometry),
                new GetBooleanDelegate(m_joint.CheckLowerLeftBranchCollisionWithChord));
        }
        /// <summary>
        /// Builds the directly bolted designer for the lower-left branch. It then adds cover plate,
        /// geometry and Whitmore index data to the same designer, in that order.
        /// </summary>
        private void CreateLowerLeftBranchDirectlyBoltedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // Most tab plate, tee connector and hollow section values come from getters, and their
            // results depend on the branch end connection type. The end plate to brace weld
            // clearance is used only for hollow bolted branches and is 0 otherwise. Column and row
            // counts, attached plate thickness and tee cap thickness go into the optimizable info
            // along with the end plate weld size and length. The total slope angle is passed here,
            // while the bolted brace info carries the simple slope angle.
            designer.CreateLowerLeftBranchDirectlyBoltedDesigner(GetLowerLeftBranchAxial(), 
                new BoltedBraceDesignInfo(GetLowerLeftBranchAttachedPlateDepth(), GetLowerLeftBranchTabPlateMaterial(), 
                m_joint.LowerLeftBranchDirectlyBoltedHT, m_joint.LowerLeftBranchDirectlyBoltedVertSlot, 
                m_joint.LowerLeftBranchDirectlyBoltedLeH, m_joint.LowerLeftBranchDirectlyBoltedLeV, 
                GetLowerLeftBranchHollowEndConnectionType(), GetLowerLeftBranchBoltedPlateTeeConnectorType(), 
                GetLowerLeftBanchEndTeeConnectorSectionDepth(), GetLowerLeftBanchEndTeeConnectorSectionBf(), 
                GetLowerLeftBanchEndTeeConnectorSectionK(), GetLowerLeftBranchHollowSectionThickness(), 
                GetLowerLeftBranchHollowSectionMaterialFy(), LowerLeftBranchVerticalData().InPlaneDepth,
                LowerLeftBranchVerticalData().OutOfPlaneWidth, GetLowerLeftBranchSectionArea(), 
                GetLowerLeftBranchAttachedPlateAvailableTransaversalBoltingLength(), 0, GetLowerLeftBranchTabPlateToBraceWeldStrength(), 
                m_joint.LowerLeftBranchIsHollowBolted ? m_joint.LowerLeftBranchDirectlyBoltedEndPlateBraceWeldClearance : 0, 
                GetLowerLeftBranchSetback(), GetLowerLeftBranchMaxRows(), m_joint.LowerLeftBranchSimpleSlopeAngle, 
                m_joint.LowerLeftBranchSection.Shape, m_joint.LowerLeftBranchDirectlyBoltedTeeStemFlangeWeldType, 
                m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorMaterial.Fy),   
                new GussetPlateDesignInfo(m_joint.LowerGussetMaterial, m_joint.LowerGussetDirectlyBoltedHoleType, 
                m_joint.LowerGussetDirectlyBoltedSlotDirection, m_joint.LowerGussetThickness, m_joint.LowerLeftBranchDirectlyBoltedLeH,
                m_joint.LowerLeftBranchDirectlyBoltedLeV, m_joint.LowerGussetVertexes),
                 new BoltGroupDesignInfo(m_joint.LowerLeftBranchDirectlyBoltedBolt.Diameter, m_joint.LowerLeftBranchDirectlyBoltedBolt.PitchOfThread,
                 m_joint.LowerLeftBranchDirectlyBoltedBolt.Area, m_joint.LowerLeftBranchDirectlyBoltedSpaH, 
                m_joint.LowerLeftBranchDirectlyBoltedSpaV, m_joint.LowerLeftBranchDirectlyBoltedBolt.Grade),
                new DirectlyBoltedOptimizableDesignInfo(m_joint.LowerLeftBranchDirectlyBoltedNcol, m_joint.LowerLeftBranchDirectlyBoltedNrow,
                GetLowerLeftBranchAttachedPlateThickness(), GetLowerLeftBranchTeeCapPlateThickness()),
                new HollowBraceOptimizableWeldParameters(GetLowerLeftBranchBoltedEndPlateWeldSize(), GetLowerLeftBranchBoltedEndPlateWeldLength(),
                GetLowerLeftBranchBoltedEndTeePlateToCapWeldSize()), m_joint.LowerLeftBranchTotalSlopeAngle, GetLowerGussetConfiguration());

            // Cover plate data applies only to hollow bolted branches. For any other branch this
            // whole block is skipped and no cover plate values are assigned.
            if (m_joint.LowerLeftBranchIsHollowBolted)
            {
                // Only the rectangular tab plate and tee connector end types receive cover plate
                // data. Any other hollow end connection type gets none.
                if (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.BoltedRectangularTabPlates 
                    || m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.BoltedTeeConnector)
                {                    
                    // The cover plate yield strength and modulus are taken from its material. They
                    // are passed together with the plate thickness and the splice gap.
                    designer.AssignAdditionalCoverPlateInfoForLowerLeftBranchDirectlyBolted
                        (m_joint.LowerLeftBranchDirectlyBoltedCoverPlatesThickness, m_joint.LowerLeftBranchDirectlyBoltedCoverPlatesMaterial.Fy, 
                        m_joint.LowerLeftBranchDirectlyBoltedCoverPlatesMaterial.E, m_joint.LowerLeftBranchDirectlyBoltedCoverPlatesSpliceGap);
                }
            }

            // Issued after the Create call, so whatever that call sets up on designer is in place
            // before this data is added. The chord adjacency data has the same values as in the
            // brace designer. It is sent with the gusset unbraced length, the
            // LowerLeftCenterLastPoint and the centroid offset values of the branch section.
            designer.AssignAdditionalGeometryInfoForLowerLeftBranchDirectlyBolted(
                new AdjacentMembersDesignInfo(null, m_joint.ChordMaterial, 0, Chord().ThicknessConnectedToGusset, 
                false, IsWeldedMember(m_joint.ChordSection)), GetLowerLeftBranchGussetUnbracedLength(), m_joint.LowerLeftCenterLastPoint,
                m_joint.LowerLeftBranchSectionMidPointToCentroidDistance, m_joint.LowerLeftBranchSectionCentroidPositionFactor);
            // Passes four index sets: column side and chord side for the branch, and column side
            // and chord side for the gusset. They are listed in that order, so the argument order
            // must match what the Assign method expects.
            designer.AssignSpecialGeometryWhitmoreGussetIndexesForLowerLeftBranchDirectlyBolted(GetLowerLeftBranchColumnSideIndexes(),
                GetLowerLeftBranchChordSideIndexes(), GetLowerLeftBranchGussetColumnSideIndexes(),
                GetLowerLeftBranchGussetChordSideIndexes());
        }
        /// <summary>
        /// Builds the directly welded designer for the lower-left branch. The lower gusset is
        /// described only by material, thickness and free edge length.
        /// </summary>
        private void CreateLowerLeftBranchDirectlyWeldedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // Heel and toe weld lengths appear twice: once in the fixed brace data and again in
            // WeldedBraceOptimizableDesignInfo. The setback here is
            // LowerLeftDirectlyWeldedSetBack, not the branch setback used by the brace designer. A
            // 0 fills one slot of WeldedBraceDesignInfo.
            designer.CreateLowerLeftBranchDirectlyWeldedDesigner(GetLowerLeftBranchAxial(),
                new GussetDWBraceDesignInfo(m_joint.LowerGussetMaterial, m_joint.LowerGussetThickness, m_joint.LowerGussetFreeEdgeLength),
                new WeldedBraceDesignInfo(m_joint.LowerLeftBranchMaterial, GetLowerLeftBranchAttachedPlateThickness(),
                GetLowerLeftBranchAttachedPlateDepth(), m_joint.LowerLeftBranchDirectlyWeldedHeelL, m_joint.LowerLeftBranchDirectlyWeldedToeL,
                m_joint.LowerLeftDirectlyWeldedSetBack, m_joint.LowerLeftBranchSection.Shape, 0, m_joint.LowerLeftBranchDirectlyWeldedWeldSize),
                new WeldedBraceOptimizableDesignInfo(m_joint.LowerLeftBranchDirectlyWeldedHeelL, m_joint.LowerLeftBranchDirectlyWeldedToeL));
        }
        /// <summary>
        /// Builds the claw angle designer for the lower-left branch. It has the same layout as the
        /// upper-left claw angle method, but uses lower gusset material and thickness and the
        /// LowerLeft bolt, angle and section values.
        /// </summary>
        private void CreateLowerLeftBranchClawAngleDesigner(TrussGussetChordBranchesDesign designer)
        {
            // Uses the claw-angle axial getter for this branch. Hole type, slot and horizontal
            // edge distance are repeated for angle, gusset and brace. The bolts-inside-gusset
            // check is wired to the lower-left branch through its delegate.
            designer.CreateLowerLeftBranchClawAngleDesigner(GetLowerLeftBranchClawAngleAxial(),
                new BoltsClawAngleDesignInfo(m_joint.LowerLeftBranchClawAnglesBolt.Diameter,
                m_joint.LowerLeftBranchClawAnglesBolt.Area, m_joint.LowerLeftBranchClawAnglesBolt.PitchOfThread,
                m_joint.LowerLeftBranchClawAnglesBolt.MinimumPretension, m_joint.LowerLeftBranchClawAnglesBolt.Grade,
                m_joint.LowerLeftBranchClawAnglesSpaH, m_joint.LowerLeftBranchClawAnglesSpaH, m_joint.LowerLeftBranchClawAnglesGage), 
                new ClawAngleDesignInfo(m_joint.LowerLeftBranchClawAnglesMaterial, m_joint.LowerLeftBranchClawAnglesHT,
                m_joint.LowerLeftBranchClawAnglesVertSlot, m_joint.LowerLeftBranchClawAnglesLeH, m_joint.LowerLeftBranchClawAnglesLeV,
                m_joint.LowerLeftBranchClawAnglesSection.Shape, m_joint.LowerLeftBranchClawAnglesLongSideOverGusset), 
                new GussetClawAngleDesignInfo(m_joint.LowerGussetMaterial, m_joint.LowerLeftBranchClawAnglesHT,
                m_joint.LowerLeftBranchClawAnglesVertSlot, m_joint.LowerGussetThickness, m_joint.LowerLeftBranchClawAnglesLeH),
                new BraceClawAngleDesignInfo(m_joint.LowerLeftBranchMaterial, m_joint.LowerLeftBranchClawAnglesHT,
                m_joint.LowerLeftBranchClawAnglesVertSlot, m_joint.LowerLeftBranchSection.Shape, m_joint.LowerLeftBranchSection.Depth,
                m_joint.LowerLeftBranchSection.tf, m_joint.LowerLeftBranchSection.bf, m_joint.LowerLeftBranchSection.Area,
                m_joint.LowerLeftBranchClawAnglesLeH, m_joint.LowerLeftBranchSetBack, IsWeldedMember(m_joint.LowerLeftBranchSection)), 
                new ClawAngleOptimizableDesignInfo(m_joint.LowerLeftBranchClawAnglesSection, m_joint.LowerLeftBranchClawAnglesNrow),
                new GetBooleanDelegate(m_joint.CheckLowerLeftBranchClawAngleBoltsInsideGusset));
        }
        /// <summary>
        /// Builds the splice plate designer for the lower-left branch against the lower gusset. Its
        /// argument layout matches the upper-left splice plate method.
        /// </summary>
        private void CreateLowerLeftBranchSplicePlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            // As in the upper-left case, an I-shaped section gives its kTop as the top k and any
            // other shape gives k. Bottom flange thickness and bottom k come from the lower-left
            // getters. The bolts-inside-gusset test is passed as a delegate.
            designer.CreateLowerLeftBranchSplicePlateDesigner(GetLowerLeftBranchSplicePlateAxial(),
                new BoltsSplicePlateDesignInfo(m_joint.LowerLeftBranchSplicePlatesBolt.Diameter,
                m_joint.LowerLeftBranchSplicePlatesBolt.Area, m_joint.LowerLeftBranchSplicePlatesBolt.PitchOfThread,
                m_joint.LowerLeftBranchSplicePlatesBolt.MinimumPretension, m_joint.LowerLeftBranchSplicePlatesBolt.Grade,
                m_joint.LowerLeftBranchSplicePlatesSpaH, m_joint.LowerLeftBranchSplicePlatesSpaV), 
                new SplicePlateDesignInfo(m_joint.LowerLeftBranchSplicePlatesMaterial, m_joint.LowerLeftBranchSplicePlatesHT,
                m_joint.LowerLeftBranchSplicePlatesVertSlot, m_joint.LowerLeftBranchSplicePlatesLeH, m_joint.LowerLeftBranchSplicePlatesLeV,
                m_joint.LowerLeftBranchSplicePlatesEccentricity, m_joint.LowerLeftBranchSplicePlatesDouble),
                new GussetSplicePlateDesignInfo(m_joint.LowerGussetMaterial, m_joint.LowerLeftBranchSplicePlatesHT,
                m_joint.LowerLeftBranchSplicePlatesVertSlot, m_joint.LowerGussetThickness, m_joint.LowerLeftBranchSplicePlatesLeH), 
                new BraceSplicePlateDesignInfo(m_joint.LowerLeftBranchMaterial, m_joint.LowerLeftBranchSplicePlatesHT,
                m_joint.LowerLeftBranchSplicePlatesVertSlot, m_joint.LowerLeftBranchSection.Shape, m_joint.LowerLeftBranchSection.Depth,
                m_joint.LowerLeftBranchSection.tw, m_joint.LowerLeftBranchSection.tf, GetLowerLeftBranchBottomFlangeThickness(),
                m_joint.LowerLeftBranchSection.Shape == SectionShapes.I ? m_joint.LowerLeftBranchSection.kTop : m_joint.LowerLeftBranchSection.k, 
                GetLowerLeftBranchBottomK(), m_joint.LowerLeftBranchSection.Area, m_joint.LowerLeftBranchSplicePlatesLeH, m_joint.LowerLeftBranchSetBack, 
                IsWeldedMember(m_joint.LowerLeftBranchSection)),
                new SplicePlateOptimizableDesignInfo(m_joint.LowerLeftBranchSplicePlatesNrow, 
                m_joint.LowerLeftBranchSplicePlatesNcol, m_joint.LowerLeftBranchSplicePlatesT),
                new GetBooleanDelegate(m_joint.CheckLowerLeftBranchSplicePlateBoltsInsideGusset));
        }
        /// <summary>
        /// Builds the brace geometry designer for the lower branch. It follows the lower-left brace
        /// method but uses LowerBranch values and its own chord collision check.
        /// </summary>
        private void CreateLowerBraceDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The double-tab flag needs both hollow bolting and a double-tab end type. The weld
            // length is max(heel, toe) only when the branch is directly welded, and 0 otherwise.
            // The bolted flag covers the plate-section, hollow and tie rod bolted kinds. The
            // gusset geometry check is the same lower gusset delegate used for the lower-left
            // branch.
            designer.CreateLowerBranchDesigner(GetLowerBranchAxial(),
                new BraceSpecialGeometryInfo(m_joint.LowerGussetMaterial, m_joint.LowerGussetMaterial, 0, m_joint.LowerGussetThickness,
                null, null, null, null, GetLowerBranchAttachedPlateThickness(), 0, 0, CreateLowerBranchGussetDispersionLengths(),
                false, LappedGussetBucklingBehavior.CaseNone, m_joint.LowerBranchSection.Shape, m_joint.LowerGussetFreeEdgeLength, GetLowerBranchAttachedPlateThickness(),
                m_joint.LowerBranchIsHollowBolted && HasDoubleTabPlate(m_joint.LowerBranchDirectlyBoltedEndConnectionType), GetLowerBranchGussetUnbracedLength()),
                new AdjacentMembersDesignInfo(null, m_joint.ChordMaterial, 0, Chord().ThicknessConnectedToGusset, false, IsWeldedMember(m_joint.ChordSection)),
                GetLowerBranchHollowEndConnectionType(), m_joint.LowerBranchSimpleSlopeAngle, m_joint.LowerBranchTotalSetback,
                m_joint.LowerBranchSetBack, m_joint.LowerBranchIsDirectlyWeldedToGusset ?
                Math.Max(m_joint.LowerBranchDirectlyWeldedHeelL, m_joint.LowerBranchDirectlyWeldedToeL) : 0, 
                m_joint.LowerBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerBranchIsHollowBolted || m_joint.LowerBranchIsTieRodBolted,
                GetLowerGussetConfiguration(), new GetBooleanDelegate(m_joint.CheckLowerGussetCoordinatesGeometry), 
                new GetBooleanDelegate(m_joint.CheckLowerBranchCollisionWithChord));
        }
        /// <summary>
        /// Builds the directly bolted designer for the lower branch. It adds the same follow-up
        /// Assign calls as the lower-left version.
        /// </summary>
        private void CreateLowerBranchDirectlyBoltedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The end plate brace weld clearance is 0 unless the lower branch is hollow bolted.
            // Tee connector depth, flange width and k come from the getters spelled GetLowerBanch,
            // which belong to this branch.
            designer.CreateLowerBranchDirectlyBoltedDesigner(GetLowerBranchAxial(),
                new BoltedBraceDesignInfo(GetLowerBranchAttachedPlateDepth(), GetLowerBranchTabPlateMaterial(),
                m_joint.LowerBranchDirectlyBoltedHT, m_joint.LowerBranchDirectlyBoltedVertSlot, m_joint.LowerBranchDirectlyBoltedLeH,
                m_joint.LowerBranchDirectlyBoltedLeV, GetLowerBranchHollowEndConnectionType(), GetLowerBranchBoltedPlateTeeConnectorType(),
                GetLowerBanchEndTeeConnectorSectionDepth(), GetLowerBanchEndTeeConnectorSectionBf(), GetLowerBanchEndTeeConnectorSectionK(), 
                GetLowerBranchHollowSectionThickness(), GetLowerBranchHollowSectionMaterialFy(), LowerBranchVerticalData().InPlaneDepth,
                LowerBranchVerticalData().OutOfPlaneWidth, GetLowerBranchSectionArea(), GetLowerBranchAttachedPlateAvailableTransaversalBoltingLength(), 
                0, GetLowerBranchTabPlateToBraceWeldStrength(), m_joint.LowerBranchIsHollowBolted ? m_joint.LowerBranchDirectlyBoltedEndPlateBraceWeldClearance : 0,
                GetLowerBranchSetback(), GetLowerBranchMaxRows(), m_joint.LowerBranchSimpleSlopeAngle,
                m_joint.LowerBranchSection.Shape, m_joint.LowerBranchDirectlyBoltedTeeStemFlangeWeldType,
                m_joint.LowerBranchDirectlyBoltedEndTeeConnectorMaterial.Fy), 
                new GussetPlateDesignInfo(m_joint.LowerGussetMaterial, m_joint.LowerGussetDirectlyBoltedHoleType,
                m_joint.LowerGussetDirectlyBoltedSlotDirection, m_joint.LowerGussetThickness, m_joint.LowerBranchDirectlyBoltedLeH,
                m_joint.LowerBranchDirectlyBoltedLeV, m_joint.LowerGussetVertexes), 
                new BoltGroupDesignInfo(m_joint.LowerBranchDirectlyBoltedBolt.Diameter, m_joint.LowerBranchDirectlyBoltedBolt.PitchOfThread,
                m_joint.LowerBranchDirectlyBoltedBolt.Area, m_joint.LowerBranchDirectlyBoltedSpaH, m_joint.LowerBranchDirectlyBoltedSpaV, 
                m_joint.LowerBranchDirectlyBoltedBolt.Grade), 
                new DirectlyBoltedOptimizableDesignInfo(m_joint.LowerBranchDirectlyBoltedNcol, m_joint.LowerBranchDirectlyBoltedNrow, 
                GetLowerBranchAttachedPlateThickness(), GetLowerBranchTeeCapPlateThickness()),
                new HollowBraceOptimizableWeldParameters(GetLowerBranchBoltedEndPlateWeldSize(), GetLowerBranchBoltedEndPlateWeldLength(), 
                GetLowerBranchBoltedEndTeePlateToCapWeldSize()), m_joint.LowerBranchTotalSlopeAngle, GetLowerGussetConfiguration());

            // No cover plate data is assigned unless the lower branch is hollow bolted.
            if (m_joint.LowerBranchIsHollowBolted)
            {
                // Only rectangular tab plates and tee connectors lead to the cover plate call. Any
                // other hollow end connection type skips it.
                if (m_joint.LowerBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.BoltedRectangularTabPlates ||
                    m_joint.LowerBranchDirectlyBoltedEndConnectionType == HollowSectionEndConnectionType.BoltedTeeConnector)
                {
                    // Passes the cover plate thickness, material yield strength, elastic modulus
                    // and splice gap for the lower branch.
                    designer.AssignAdditionalCoverPlateInfoForLowerBranchDirectlyBolted(m_joint.LowerBranchDirectlyBoltedCoverPlatesThickness, 
                        m_joint.LowerBranchDirectlyBoltedCoverPlatesMaterial.Fy, m_joint.LowerBranchDirectlyBoltedCoverPlatesMaterial.E, 
                        m_joint.LowerBranchDirectlyBoltedCoverPlatesSpliceGap);
                }
            }

            // Uses LowerCenterLastPoint where the lower-left branch uses LowerLeftCenterLastPoint.
            // Chord adjacency, unbraced length and centroid values are otherwise built the same
            // way.
            designer.AssignAdditionalGeometryInfoForLowerBranchDirectlyBolted(
                new AdjacentMembersDesignInfo(null, m_joint.ChordMaterial, 0, Chord().ThicknessConnectedToGusset, false, IsWeldedMember(m_joint.ChordSection)), 
                GetLowerBranchGussetUnbracedLength(), m_joint.LowerCenterLastPoint,
                m_joint.LowerBranchSectionMidPointToCentroidDistance, m_joint.LowerBranchSectionCentroidPositionFactor);
            // The four Whitmore index sets are column side and chord side for the branch, then for
            // the gusset. The order is the same as in the lower-left call.
            designer.AssignSpecialGeometryWhitmoreGussetIndexesForLowerBranchDirectlyBolted(GetLowerBranchColumnSideIndexes(),
                GetLowerBranchChordSideIndexes(), GetLowerBranchGussetColumnSideIndexes(), GetLowerBranchGussetChordSideIndexes());
        }
        /// <summary>
        /// Builds the directly welded designer for the lower branch from the lower gusset data and
        /// the branch weld geometry.
        /// </summary>
        private void CreateLowerBranchDirectlyWeldedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // Uses LowerDirectlyWeldedSetBack for the weld setback. As in the lower-left version,
            // heel and toe lengths are sent in both the fixed and the optimizable weld data.
            designer.CreateLowerBranchDirectlyWeldedDesigner(GetLowerBranchAxial(),
                new GussetDWBraceDesignInfo(m_joint.LowerGussetMaterial,
                m_joint.LowerGussetThickness, m_joint.LowerGussetFreeEdgeLength),
                new WeldedBraceDesignInfo(m_joint.LowerBranchMaterial, GetLowerBranchAttachedPlateThickness(),
                GetLowerBranchAttachedPlateDepth(),
                m_joint.LowerBranchDirectlyWeldedHeelL, m_joint.LowerBranchDirectlyWeldedToeL, m_joint.LowerDirectlyWeldedSetBack,
                m_joint.LowerBranchSection.Shape, 0, m_joint.LowerBranchDirectlyWeldedWeldSize), new WeldedBraceOptimizableDesignInfo(
                    m_joint.LowerBranchDirectlyWeldedHeelL, m_joint.LowerBranchDirectlyWeldedToeL));
        }
    }
}
