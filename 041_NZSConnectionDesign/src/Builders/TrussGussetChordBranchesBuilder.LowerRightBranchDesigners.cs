/*
 * Registers the design checks for each truss branch and gusset plate of a chord joint on a
 * TrussGussetChordBranchesDesign instance. Each creator reads geometry, material, bolt and weld
 * data from the shared m_joint and from helper getters. It packs that data into separate info
 * objects for bolts, connector, gusset, brace and optimizable sizes, then passes them to the
 * matching Create method on the designer. For each branch that exists, the dispatch methods first
 * register a brace designer and then pick one connection designer from the branch's flags. The
 * gusset directly-welded plate creators also attach a callback that reports the chord interface
 * load equations.
 */
namespace NZSConnectionDesign.Builders
{
    using System;
    using NZS3404_1997.Design.TrussGussetChordBranches;
    using ConnectionDesignFramework;
    using NZS3404_1997.Design.SplicePlates;
    using NZS3404_1997.Design.ClawAngles;
    using Loads;
    using NZS3404_1997.Design.Braces;
    using NZS3404_1997.Design.DirectlyBolted;
    using NZS3404_1997.Design.DirectlyWeldedBrace;

    internal partial class TrussGussetChordBranchesBuilder
    {
		#region Internal-Tasks
        /// <summary>
        /// Builds the claw-angle designer for the lower branch. The axial force comes from
        /// GetLowerBranchClawAngleAxial rather than from a general branch axial. The same hole type
        /// (HT) and vertical-slot settings go into the bolt-side, angle, gusset and brace info
        /// objects, so all four checks work from one hole description.
        /// </summary>
        private void CreateLowerBranchClawAngleDesigner(TrussGussetChordBranchesDesign designer)
        {
            // Only the angle info receives both edge distances, LeH and LeV; the gusset and brace
            // info receive LeH alone. The final argument is the joint's flag controlling the check
            // that the angle bolts lie inside the gusset.
            designer.CreateLowerBranchClawAngleDesigner(GetLowerBranchClawAngleAxial(),
                new BoltsClawAngleDesignInfo(m_joint.LowerBranchClawAnglesBolt.Diameter,
                m_joint.LowerBranchClawAnglesBolt.Area,
                m_joint.LowerBranchClawAnglesBolt.PitchOfThread,
                m_joint.LowerBranchClawAnglesBolt.MinimumPretension, m_joint.LowerBranchClawAnglesBolt.Grade,
                m_joint.LowerBranchClawAnglesSpaH, m_joint.LowerBranchClawAnglesSpaH, m_joint.LowerBranchClawAnglesGage),
                new ClawAngleDesignInfo(m_joint.LowerBranchClawAnglesMaterial, m_joint.LowerBranchClawAnglesHT,
                m_joint.LowerBranchClawAnglesVertSlot, m_joint.LowerBranchClawAnglesLeH, m_joint.LowerBranchClawAnglesLeV,
                m_joint.LowerBranchClawAnglesSection.Shape, m_joint.LowerBranchClawAnglesLongSideOverGusset),
                new GussetClawAngleDesignInfo(m_joint.LowerGussetMaterial, m_joint.LowerBranchClawAnglesHT,
                m_joint.LowerBranchClawAnglesVertSlot,
                m_joint.LowerGussetThickness, m_joint.LowerBranchClawAnglesLeH, m_joint.LowerGussetPlateComponentType),
                new BraceClawAngleDesignInfo(m_joint.LowerBranchMaterial, m_joint.LowerBranchClawAnglesHT,
                m_joint.LowerBranchClawAnglesVertSlot, m_joint.LowerBranchSection.Shape,
                m_joint.LowerBranchSection.Depth, m_joint.LowerBranchSection.tf, m_joint.LowerBranchSection.bf,
                m_joint.LowerBranchSection.Area, m_joint.LowerBranchClawAnglesLeH, m_joint.LowerBranchSetBack, IsWeldedMember(m_joint.LowerBranchSection)),
                new ClawAngleOptimizableDesignInfo(m_joint.LowerBranchClawAnglesSection, m_joint.LowerBranchClawAnglesNrow),
                m_joint.CheckLowerBranchClawAngleBoltsInsideGusset);
        }

        /// <summary>
        /// Builds the splice-plate designer for the lower branch. Unlike the claw-angle bolt info,
        /// this one gets the separate horizontal and vertical spacings SpaH and SpaV. The
        /// optimizable info carries the row count, column count and plate thickness the designer
        /// may vary.
        /// </summary>
        private void CreateLowerBranchSplicePlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The brace info takes separate top and bottom flange data so that sections with
            // unequal flanges are handled. For a channel (SectionShapes.C) the top k is kTop, and
            // for any other shape it is the single k. The bottom flange thickness and bottom k
            // always come from their own getters.
            designer.CreateLowerBranchSplicePlateDesigner(GetLowerBranchSplicePlateAxial(),
                new BoltsSplicePlateDesignInfo(m_joint.LowerBranchSplicePlatesBolt.Diameter,
                m_joint.LowerBranchSplicePlatesBolt.Area, m_joint.LowerBranchSplicePlatesBolt.PitchOfThread,
                m_joint.LowerBranchSplicePlatesBolt.MinimumPretension,
                m_joint.LowerBranchSplicePlatesBolt.Grade, m_joint.LowerBranchSplicePlatesSpaH, m_joint.LowerBranchSplicePlatesSpaV),
                new SplicePlateDesignInfo(m_joint.LowerBranchSplicePlatesMaterial, m_joint.LowerBranchSplicePlatesHT,
                m_joint.LowerBranchSplicePlatesVertSlot, m_joint.LowerBranchSplicePlatesLeH,
                m_joint.LowerBranchSplicePlatesLeV, m_joint.LowerBranchSplicePlatesEccentricity,
                m_joint.LowerBranchSplicePlatesDouble, m_joint.LowerBranchSplicePlatesComponentType),
                new GussetSplicePlateDesignInfo(m_joint.LowerGussetMaterial, m_joint.LowerBranchSplicePlatesHT,
                m_joint.LowerBranchSplicePlatesVertSlot, m_joint.LowerGussetThickness, m_joint.LowerBranchSplicePlatesLeH,
                m_joint.LowerGussetPlateComponentType),
                new BraceSplicePlateDesignInfo(m_joint.LowerBranchMaterial, m_joint.LowerBranchSplicePlatesHT,
                m_joint.LowerBranchSplicePlatesVertSlot, m_joint.LowerBranchSection.Shape, m_joint.LowerBranchSection.Depth,
                m_joint.LowerBranchSection.tw, m_joint.LowerBranchSection.tf, GetLowerBranchBottomFlangeThickness(),
                m_joint.LowerBranchSection.Shape == ConnectionDesignFramework.Database.SectionShapes.C ? m_joint.LowerBranchSection.kTop : m_joint.LowerBranchSection.k, GetLowerBranchBottomK(), m_joint.LowerBranchSection.Area,
                m_joint.LowerBranchSplicePlatesLeH, m_joint.LowerBranchSetBack, IsWeldedMember(m_joint.LowerBranchSection)),
                new SplicePlateOptimizableDesignInfo(m_joint.LowerBranchSplicePlatesNrow, m_joint.LowerBranchSplicePlatesNcol, m_joint.LowerBranchSplicePlatesT),
                m_joint.CheckLowerBranchSplicePlateBoltsInsideGusset);
        }

        /// <summary>
        /// Registers the general brace check for the lower-right branch against the lower gusset,
        /// with the chord as the adjacent member. The chord's thickness connected to the gusset
        /// comes from Chord().
        /// </summary>
        private void CreateLowerRightBraceDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The weld length argument is the longer of the heel and toe lengths, but only for a
            // branch welded directly to the gusset. For example, heel 150 and toe 200 give 200,
            // while any bolted or plated branch gives 0. The next boolean is true for directly
            // bolted, hollow-bolted or tie-rod branches, the same test the dispatch methods use to
            // choose the bolted designer.
            designer.CreateLowerRightBranchDesigner(GetLowerRightBranchAxial(),
                new BraceSpecialGeometryInfo(m_joint.LowerGussetMaterial, m_joint.LowerGussetThickness, m_joint.LowerGussetFreeEdgeLength,
                GetLowerRightBranchAttachedPlateThickness(), CreateLowerRightBranchGussetDispersionLengths(),
                m_joint.LowerRightBranchSection.Shape, m_joint.LowerRightBranchDirectlyBoltedEndPlateComponentType, m_joint.LowerGussetPlateComponentType),
                new AdjacentMembersDesignInfo(null, m_joint.ChordMaterial, 0, Chord().ThicknessConnectedToGusset, false, IsWeldedMember(m_joint.ChordSection)),
                GetLowerRightBranchHollowEndConnectionType(), m_joint.LowerRightBranchSimpleSlopeAngle,
                GetLowerRightBranchGussetUnbracedLength(), m_joint.LowerRightBranchSetBack,
                m_joint.LowerRightBranchIsDirectlyWeldedToGusset ? Math.Max(m_joint.LowerRightBranchDirectlyWeldedHeelL, m_joint.LowerRightBranchDirectlyWeldedToeL) : 0,
                m_joint.LowerRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerRightBranchIsHollowBolted || m_joint.LowerRightBranchIsTieRodBolted,
                GetLowerGussetConfiguration(), m_joint.CheckLowerGussetCoordinatesGeometry, m_joint.CheckLowerRightBranchCollisionWithChord);
        }

        /// <summary>
        /// Registers the directly bolted designer for the lower-right branch and then feeds it
        /// further data through three Assign calls, which come after the Create call. Cover-plate
        /// data is added only for some hollow ends. Adjacent-member geometry and the gusset index
        /// sets used for the Whitmore width are always added.
        /// </summary>
        private void CreateLowerRightBranchDirectlyBoltedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The end-plate-to-brace weld clearance is passed only for hollow-bolted branches and
            // is 0 otherwise. The in-plane depth and out-of-plane width both come from
            // LowerRightBranchVerticalData(), which is called once for each value. The attached
            // plate thickness goes both into this info and into the optimizable info below.
            designer.CreateLowerRightBranchDirectlyBoltedDesigner(GetLowerRightBranchAxial(),
                new BoltedBraceDesignInfo(GetLowerRightBranchAttachedPlateDepth(), GetLowerRightBranchTabPlateMaterial(),
                m_joint.LowerRightBranchDirectlyBoltedHT, m_joint.LowerRightBranchDirectlyBoltedVertSlot,
                m_joint.LowerRightBranchDirectlyBoltedLeH, m_joint.LowerRightBranchDirectlyBoltedLeV,
                GetLowerRightBranchHollowEndConnectionType(), GetLowerRightBranchBoltedPlateTeeConnectorType(),
                GetLowerRightBanchEndTeeConnectorSectionDepth(),
                GetLowerRightBanchEndTeeConnectorSectionBf(),
                GetLowerRightBanchEndTeeConnectorSectionK(),
                GetLowerRightBranchHollowSectionThickness(), GetLowerRightBranchHollowSectionMaterialFy(),
                LowerRightBranchVerticalData().InPlaneDepth, LowerRightBranchVerticalData().OutOfPlaneWidth, GetLowerRightBranchSectionArea(),
                GetLowerRightBranchAttachedPlateAvailableTransaversalBoltingLength(), 0,
                GetLowerRightBranchTabPlateToBraceWeldStrength(),
                m_joint.LowerRightBranchIsHollowBolted ? m_joint.LowerRightBranchDirectlyBoltedEndPlateBraceWeldClearance : 0,
                GetLowerRightBranchSetback(),
                GetLowerRightBranchMaxRows(),
                m_joint.LowerRightBranchSimpleSlopeAngle, m_joint.LowerRightBranchSection.Shape, m_joint.LowerRightBranchDirectlyBoltedEndPlateComponentType,
                IsWeldedMember(m_joint.LowerRightBranchSection),
                m_joint.LowerRightBranchDirectlyBoltedWeldReturn,
                m_joint.LowerRightBranchDirectlyBoltedTeeStemFlangeWeldType,
                m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorMaterial.Fy),
                new GussetPlateDesignInfo(m_joint.LowerGussetMaterial, m_joint.LowerGussetDirectlyBoltedHoleType,
                m_joint.LowerGussetDirectlyBoltedSlotDirection, m_joint.LowerGussetThickness,
                m_joint.LowerRightBranchDirectlyBoltedLeH, m_joint.LowerGussetVertexes, m_joint.LowerGussetPlateComponentType),
                new BoltGroupDesignInfo(m_joint.LowerRightBranchDirectlyBoltedBolt.Diameter,
                m_joint.LowerRightBranchDirectlyBoltedBolt.Area, m_joint.LowerRightBranchDirectlyBoltedSpaH,
                m_joint.LowerRightBranchDirectlyBoltedSpaV, m_joint.LowerRightBranchDirectlyBoltedBolt.PitchOfThread,
                m_joint.LowerRightBranchDirectlyBoltedBolt.Grade), new
                DirectlyBoltedOptimizableDesignInfo(m_joint.LowerRightBranchDirectlyBoltedNcol,
                m_joint.LowerRightBranchDirectlyBoltedNrow, GetLowerRightBranchAttachedPlateThickness(), GetLowerRightBranchTeeCapPlateThickness()),
                new HollowBraceOptimizableWeldParameters(GetLowerRightBranchBoltedEndPlateWeldSize(),
                GetLowerRightBranchBoltedEndTeePlateToCapWeldSize(),
                GetLowerRightBranchBoltedEndPlateWeldLength()), m_joint.LowerRightBranchTotalSlopeAngle,
                GetLowerGussetConfiguration());

            // Cover-plate data applies only to hollow-bolted branches. Other bolted kinds never
            // reach the end-connection-type test.
            if (m_joint.LowerRightBranchIsHollowBolted)
            {
                // Cover plates and collar plates share the same thickness, material Fy, splice gap
                // and component type fields. Any other hollow end connection type adds no
                // cover-plate data.
                if ((m_joint.LowerRightBranchDirectlyBoltedEndConnectionType == SteelFrameConnectionElements.HollowSectionEndConnectionType.CoverPlates
                    || m_joint.LowerRightBranchDirectlyBoltedEndConnectionType == SteelFrameConnectionElements.HollowSectionEndConnectionType.CollarPlates))
                {
                    designer.AssignAdditionalCoverPlateInfoForLowerRightBranchDirectlyBolted(
                        m_joint.LowerRightBranchDirectlyBoltedCoverPlatesThickness,
                        m_joint.LowerRightBranchDirectlyBoltedCoverPlatesMaterial.Fy,
                        m_joint.LowerRightBranchDirectlyBoltedCoverPlatesSpliceGap,
                        m_joint.LowerRightBranchDirectlyBoltedCoverPlateComponentType);
                }
            }

            // Supplies the chord as the adjacent member, along with the gusset unbraced length,
            // the last centre point and the branch section's midpoint-to-centroid distance and
            // centroid position factor.
            designer.AssignAdditionalGeometryInfoForLowerRightBranchDirectlyBolted(
                new AdjacentMembersDesignInfo(null, m_joint.ChordMaterial, 0, Chord().ThicknessConnectedToGusset, false, IsWeldedMember(m_joint.ChordSection)),
                GetLowerRightBranchGussetUnbracedLength(),
                m_joint.LowerRightCenterLastPoint,
                m_joint.LowerRightBranchSectionMidPointToCentroidDistance,
                m_joint.LowerRightBranchSectionCentroidPositionFactor);

            // Four index sets are passed: column side and chord side for the branch, then column
            // side and chord side for the gusset. The argument order must match the Assign
            // method's parameter order, because all four sets share one call.
            designer.AssignSpecialGeometryWhitmoreGussetIndexesForLowerRightBranchDirectlyBolted(
                GetLowerRightBranchColumnSideIndexes(),
                GetLowerRightBranchChordSideIndexes(),
                GetLowerRightBranchGussetColumnSideIndexes(),
                GetLowerRightBranchGussetChordSideIndexes());
        }

        /// <summary>
        /// Registers the directly welded designer for the lower-right branch. The heel and toe weld
        /// lengths go into both the fixed welded-brace info and the optimizable info. The setback
        /// here is LowerRightDirectlyWeldedSetBack, not the LowerRightBranchSetBack used by the
        /// brace, claw-angle and splice-plate designers.
        /// </summary>
        private void CreateLowerRightBranchDirectlyWeldedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The weld strength is the Fexx of the branch's direct weld. The last argument is the
            // joint's flag for checking that the branch is properly welded to the gusset.
            designer.CreateLowerRightBranchDirectlyWeldedDesigner(GetLowerRightBranchAxial(),
                new GussetDWBraceDesignInfo(m_joint.LowerGussetMaterial, m_joint.LowerGussetThickness, m_joint.LowerGussetPlateComponentType),
                new WeldedBraceDesignInfo(m_joint.LowerRightBranchMaterial, GetLowerRightBranchAttachedPlateThickness(), GetLowerRightBranchAttachedPlateDepth(),
                m_joint.LowerRightBranchDirectlyWeldedHeelL, m_joint.LowerRightBranchDirectlyWeldedToeL, m_joint.LowerRightDirectlyWeldedSetBack,
                m_joint.LowerRightBranchSection.Shape, 0, m_joint.LowerRightBranchDirectlyWeldedWeldSize,
                m_joint.LowerRightBranchDirectlyWeldedWeld.Fexx, IsWeldedMember(m_joint.LowerRightBranchSection)),
                new WeldedBraceOptimizableDesignInfo(m_joint.LowerRightBranchDirectlyWeldedHeelL, m_joint.LowerRightBranchDirectlyWeldedToeL),
                m_joint.CheckLowerRightDirectlyWeldedBranchIsProperlyWeldedToGusset);
        }

        /// <summary>
        /// Lower-right counterpart of the lower-branch claw-angle creator, reading only
        /// LowerRightBranch properties while still using the lower gusset's material, thickness and
        /// component type. As in that creator, SpaH is passed for both spacing positions of the
        /// bolt info.
        /// </summary>
        private void CreateLowerRightBranchClawAngleDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The brace info uses depth, flange thickness tf and flange width bf of the branch
            // section, together with its area and the branch setback.
            designer.CreateLowerRightBranchClawAngleDesigner(GetLowerRightBranchClawAngleAxial(),
                new BoltsClawAngleDesignInfo(m_joint.LowerRightBranchClawAnglesBolt.Diameter,
                m_joint.LowerRightBranchClawAnglesBolt.Area,
                m_joint.LowerRightBranchClawAnglesBolt.PitchOfThread,
                m_joint.LowerRightBranchClawAnglesBolt.MinimumPretension, m_joint.LowerRightBranchClawAnglesBolt.Grade,
                m_joint.LowerRightBranchClawAnglesSpaH, m_joint.LowerRightBranchClawAnglesSpaH, m_joint.LowerRightBranchClawAnglesGage),
                new ClawAngleDesignInfo(m_joint.LowerRightBranchClawAnglesMaterial, m_joint.LowerRightBranchClawAnglesHT,
                m_joint.LowerRightBranchClawAnglesVertSlot, m_joint.LowerRightBranchClawAnglesLeH, m_joint.LowerRightBranchClawAnglesLeV,
                m_joint.LowerRightBranchClawAnglesSection.Shape, m_joint.LowerRightBranchClawAnglesLongSideOverGusset),
                new GussetClawAngleDesignInfo(m_joint.LowerGussetMaterial, m_joint.LowerRightBranchClawAnglesHT,
                m_joint.LowerRightBranchClawAnglesVertSlot,
                m_joint.LowerGussetThickness, m_joint.LowerRightBranchClawAnglesLeH, m_joint.LowerGussetPlateComponentType),
                new BraceClawAngleDesignInfo(m_joint.LowerRightBranchMaterial, m_joint.LowerRightBranchClawAnglesHT,
                m_joint.LowerRightBranchClawAnglesVertSlot, m_joint.LowerRightBranchSection.Shape,
                m_joint.LowerRightBranchSection.Depth, m_joint.LowerRightBranchSection.tf, m_joint.LowerRightBranchSection.bf,
                m_joint.LowerRightBranchSection.Area, m_joint.LowerRightBranchClawAnglesLeH, m_joint.LowerRightBranchSetBack, IsWeldedMember(m_joint.LowerRightBranchSection)),
                new ClawAngleOptimizableDesignInfo(m_joint.LowerRightBranchClawAnglesSection, m_joint.LowerRightBranchClawAnglesNrow),
                m_joint.CheckLowerRightBranchClawAngleBoltsInsideGusset);
        }

        /// <summary>
        /// Lower-right counterpart of the lower-branch splice-plate creator. It uses the lower
        /// gusset for the gusset info and the lower-right branch section for the brace info.
        /// </summary>
        private void CreateLowerRightBranchSplicePlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            // For a channel branch the top k is kTop, and for any other shape it is k. The bottom
            // flange thickness and bottom k come from the lower-right getters.
            designer.CreateLowerRightBranchSplicePlateDesigner(GetLowerRightBranchSplicePlateAxial(),
                new BoltsSplicePlateDesignInfo(m_joint.LowerRightBranchSplicePlatesBolt.Diameter,
                m_joint.LowerRightBranchSplicePlatesBolt.Area, m_joint.LowerRightBranchSplicePlatesBolt.PitchOfThread,
                m_joint.LowerRightBranchSplicePlatesBolt.MinimumPretension,
                m_joint.LowerRightBranchSplicePlatesBolt.Grade, m_joint.LowerRightBranchSplicePlatesSpaH, m_joint.LowerRightBranchSplicePlatesSpaV),
                new SplicePlateDesignInfo(m_joint.LowerRightBranchSplicePlatesMaterial, m_joint.LowerRightBranchSplicePlatesHT,
                m_joint.LowerRightBranchSplicePlatesVertSlot, m_joint.LowerRightBranchSplicePlatesLeH,
                m_joint.LowerRightBranchSplicePlatesLeV, m_joint.LowerRightBranchSplicePlatesEccentricity,
                m_joint.LowerRightBranchSplicePlatesDouble, m_joint.LowerRightBranchSplicePlatesComponentType),
                new GussetSplicePlateDesignInfo(m_joint.LowerGussetMaterial, m_joint.LowerRightBranchSplicePlatesHT,
                m_joint.LowerRightBranchSplicePlatesVertSlot, m_joint.LowerGussetThickness, m_joint.LowerRightBranchSplicePlatesLeH,
                m_joint.LowerGussetPlateComponentType),
                new BraceSplicePlateDesignInfo(m_joint.LowerRightBranchMaterial, m_joint.LowerRightBranchSplicePlatesHT,
                m_joint.LowerRightBranchSplicePlatesVertSlot, m_joint.LowerRightBranchSection.Shape, m_joint.LowerRightBranchSection.Depth,
                m_joint.LowerRightBranchSection.tw, m_joint.LowerRightBranchSection.tf, GetLowerRightBranchBottomFlangeThickness(),
                m_joint.LowerRightBranchSection.Shape == ConnectionDesignFramework.Database.SectionShapes.C ? m_joint.LowerRightBranchSection.kTop : m_joint.LowerRightBranchSection.k, GetLowerRightBranchBottomK(), m_joint.LowerRightBranchSection.Area,
                m_joint.LowerRightBranchSplicePlatesLeH, m_joint.LowerRightBranchSetBack, IsWeldedMember(m_joint.LowerRightBranchSection)),
                new SplicePlateOptimizableDesignInfo(m_joint.LowerRightBranchSplicePlatesNrow, m_joint.LowerRightBranchSplicePlatesNcol, m_joint.LowerRightBranchSplicePlatesT),
                m_joint.CheckLowerRightBranchSplicePlateBoltsInsideGusset);
        }

        /// <summary>
        /// Registers the weld check between the upper gusset and the chord, driven by the upper
        /// gusset-to-chord interface loads. The weld strength Fexx and the weld size both come from
        /// the upper connector beam's direct-weld settings.
        /// </summary>
        private void CreateUpperGussetDirectlyWeldedPlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            // For a channel chord the width, depth and k come from the section's bf, d and k. For
            // any other shape they come from Chord().OutOfPlaneWidth and InPlaneDepth, with k set
            // to 0. The section modulus is Syy when the chord is rotated and Sxx otherwise. The
            // final flag is true only for a rotated channel, so a rotated I-shape gets Syy but
            // false.
            designer.CreateUpperGussetDirectlyWeldedPlateDesigner(GetUpperGussetChordInterfaceLoads(),
                new NZS3404_1997.Design.DirectlyWeldedPlate.GussetDWPlateDesignInfo(m_joint.UpperGussetMaterial,
                    m_joint.UpperGussetThickness, m_joint.UpperGussetWeldLength,
                    m_joint.UpperConnectorBeamDirectlyWeldedBeamWeld.Fexx, m_joint.UpperGussetPlateComponentType),
                new NZS3404_1997.Design.DirectlyWeldedPlate.MemberDesignInfo(m_joint.ChordMaterial,
                    m_joint.ChordSection.Shape, Chord().ThicknessConnectedToGusset,
                    m_joint.ChordSection.Shape == ConnectionDesignFramework.Database.SectionShapes.C ? m_joint.ChordSection.bf : Chord().OutOfPlaneWidth,
                    m_joint.ChordSection.Shape == ConnectionDesignFramework.Database.SectionShapes.C ? m_joint.ChordSection.d : Chord().InPlaneDepth,
                    m_joint.ChordSection.Shape == ConnectionDesignFramework.Database.SectionShapes.C ?
                    m_joint.ChordSection.k : 0, m_joint.ChordSection.Area,
                    m_joint.ChordSectionRotated ? m_joint.ChordSection.Syy : m_joint.ChordSection.Sxx,
                    IsWeldedMember(m_joint.ChordSection), false),
                    m_joint.UpperConnectorBeamDirectlyWeldedBeamWeldSize,
                    GetUpperGussetConfiguration(), m_joint.UpperRightBranchSimpleSlopeAngle,
                    m_joint.ChordSection.Shape == ConnectionDesignFramework.Database.SectionShapes.C && m_joint.ChordSectionRotated);

            // The callback is attached after creation with plain assignment, so it replaces any
            // delegate already held by OnReportUpperGussetChordInterfaceLoadEquations instead of
            // adding to it.
            designer.OnReportUpperGussetChordInterfaceLoadEquations = POnReportUpperGussetChordInterfaceLoadEquations;
        }

        /// <summary>
        /// Mirror of the upper gusset creator, using the lower gusset's interface loads, material,
        /// thickness, weld length, component type and configuration and the lower connector beam's
        /// weld data. The slope angle passed is the lower-right branch's.
        /// </summary>
        private void CreateLowerGussetDirectlyWeldedPlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            // Channel versus other-shape handling and the Syy/Sxx choice follow the same rules as
            // the upper gusset. For example, an unrotated channel chord uses bf, d, k and Sxx,
            // with the final flag false.
            designer.CreateLowerGussetDirectlyWeldedPlateDesigner(GetLowerGussetChordInterfaceLoads(),
                new NZS3404_1997.Design.DirectlyWeldedPlate.GussetDWPlateDesignInfo(m_joint.LowerGussetMaterial,
                    m_joint.LowerGussetThickness, m_joint.LowerGussetWeldLength,
                    m_joint.LowerConnectorBeamDirectlyWeldedBeamWeld.Fexx, m_joint.LowerGussetPlateComponentType),
                new NZS3404_1997.Design.DirectlyWeldedPlate.MemberDesignInfo(m_joint.ChordMaterial,
                    m_joint.ChordSection.Shape, Chord().ThicknessConnectedToGusset,
                    m_joint.ChordSection.Shape == ConnectionDesignFramework.Database.SectionShapes.C ? m_joint.ChordSection.bf : Chord().OutOfPlaneWidth,
                    m_joint.ChordSection.Shape == ConnectionDesignFramework.Database.SectionShapes.C ? m_joint.ChordSection.d : Chord().InPlaneDepth,
                    m_joint.ChordSection.Shape == ConnectionDesignFramework.Database.SectionShapes.C ?
                    m_joint.ChordSection.k : 0, m_joint.ChordSection.Area,
                    m_joint.ChordSectionRotated ? m_joint.ChordSection.Syy : m_joint.ChordSection.Sxx,
                    IsWeldedMember(m_joint.ChordSection), false),
                    m_joint.LowerConnectorBeamDirectlyWeldedBeamWeldSize,
                    GetLowerGussetConfiguration(), m_joint.LowerRightBranchSimpleSlopeAngle,
                    m_joint.ChordSection.Shape == ConnectionDesignFramework.Database.SectionShapes.C && m_joint.ChordSectionRotated);

            // Assigned the same way as the upper callback: a plain assignment that replaces any
            // earlier handler.
            designer.OnReportLowerGussetChordInterfaceLoadEquations = POnReportLowerGussetChordInterfaceLoadEquations;
        }

        /// <summary>
        /// Does nothing when the joint has no upper-right branch. Otherwise the brace designer is
        /// always registered before any connection designer.
        /// </summary>
        private void CreateUpperRigtBranchesDesigners(TrussGussetChordBranchesDesign designer)
        {
            if (m_joint.HasUpperRightBranch)
            {
                CreateUpperRightBraceDesigner(designer);

                // Bolted connections are tested first, so a branch flagged both bolted and welded
                // gets only the bolted designer.
                if (m_joint.UpperRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C
                    || m_joint.UpperRightBranchIsHollowBolted || m_joint.UpperRightBranchIsTieRodBolted)
                {
                    CreateUpperRightBranchDirectlyBoltedDesigner(designer);
                }
                else if (m_joint.UpperRightBranchIsDirectlyWeldedToGusset)
                {
                    CreateUpperRightBranchDirectlyWeldedDesigner(designer);
                }
                else if (m_joint.UpperRightBranchWithClawOrSplicePlate)
                {
                    // The angle and plate tests are independent. A branch with both gets a
                    // claw-angle and a splice-plate designer, and a branch with neither flag gets
                    // no connection designer and no exception.
                    if (m_joint.UpperRightBranchWithAngles)
                    {
                        CreateUpperRightBranchClawAngleDesigner(designer);
                    }
                    if (m_joint.UpperRightBranchWithPlates)
                    {
                        CreateUpperRightBranchSplicePlateDesigner(designer);
                    }
                }
                else
                {
                    // Reached only when the branch exists but matches none of the bolted, welded
                    // or claw/splice cases. The exception carries no message.
                    throw new ArgumentException();
                }
            }
        }

        /// <summary>
        /// Same selection order as the upper-right dispatch, applied to the upper branch. Bolted,
        /// including hollow-bolted and tie-rod, wins over welded, and welded wins over claw angles
        /// or splice plates.
        /// </summary>
        private void CreateUpperBranchesDesigners(TrussGussetChordBranchesDesign designer)
        {
            if (m_joint.HasUpperBranch)
            {
                CreateUpperBraceDesigner(designer);

                // Any one of the three bolted flags is enough to choose the directly bolted
                // designer.
                if (m_joint.UpperBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.UpperBranchIsHollowBolted
                    || m_joint.UpperBranchIsTieRodBolted)
                {
                    CreateUpperBranchDirectlyBoltedDesigner(designer);
                }
                else if (m_joint.UpperBranchIsDirectlyWeldedToGusset)
                {
                    CreateUpperBranchDirectlyWeldedDesigner(designer);
                }
                else if (m_joint.UpperBranchWithClawOrSplicePlate)
                {
                    // Angles and plates may both be present, and then both designers are
                    // registered.
                    if (m_joint.UpperBranchWithAngles)
                    {
                        CreateUpperBranchClawAngleDesigner(designer);
                    }
                    if (m_joint.UpperBranchWithPlates)
                    {
                        CreateUpperBranchSplicePlateDesigner(designer);
                    }
                }
                else
                {
                    // An existing upper branch with no recognised connection kind stops the build
                    // with an ArgumentException.
                    throw new ArgumentException();
                }
            }
        }

        /// <summary>
        /// Upper-left version of the dispatch: nothing happens without the branch, and the brace
        /// designer is registered before the connection designer.
        /// </summary>
        private void CreateUpperLeftBranchesDesigners(TrussGussetChordBranchesDesign designer)
        {
            if (m_joint.HasUpperLeftBranch)
            {
                CreateUpperLeftBraceDesigner(designer);

                // The bolted test comes first, so a branch that also carries the welded flag is
                // treated as bolted.
                if (m_joint.UpperLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.UpperLeftBranchIsHollowBolted
                    || m_joint.UpperLeftBranchIsTieRodBolted)
                {
                    CreateUpperLeftBranchDirectlyBoltedDesigner(designer);
                }
                else if (m_joint.UpperLeftBranchIsDirectlyWeldedToGusset)
                {
                    CreateUpperLeftBranchDirectlyWeldedDesigner(designer);
                }
                else if (m_joint.UpperLeftBranchWithClawOrSplicePlate)
                {
                    // Claw angles and splice plates are checked separately, so zero, one or two
                    // designers may be added here.
                    if (m_joint.UpperLeftBranchWithAngles)
                    {
                        CreateUpperLeftBranchClawAngleDesigner(designer);
                    }
                    if (m_joint.UpperLeftBranchWithPlates)
                    {
                        CreateUpperLeftBranchSplicePlateDesigner(designer);
                    }
                }
                else
                {
                    // An existing upper-left branch with no recognised connection kind raises an
                    // ArgumentException with no message.
                    throw new ArgumentException();
                }
            }
        }

        /// <summary>
        /// Lower-left version of the dispatch. The lower-right creators above follow the same
        /// per-kind pattern, and the lower gusset data they read is shared with this branch's
        /// designers.
        /// </summary>
        private void CreateLowerLeftBranchesDesigners(TrussGussetChordBranchesDesign designer)
        {
            if (m_joint.HasLowerLeftBranch)
            {
                CreateLowerLeftBraceDesigner(designer);

                // Directly bolted, hollow-bolted and tie-rod branches all go to the single
                // directly bolted designer.
                if (m_joint.LowerLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C || m_joint.LowerLeftBranchIsHollowBolted
                    || m_joint.LowerLeftBranchIsTieRodBolted)
                {
                    CreateLowerLeftBranchDirectlyBoltedDesigner(designer);
                }
                else if (m_joint.LowerLeftBranchIsDirectlyWeldedToGusset)
                {
                    CreateLowerLeftBranchDirectlyWeldedDesigner(designer);
                }
                else if (m_joint.LowerLeftBranchWithClawOrSplicePlate)
                {
                    // With the claw-or-splice flag set, the angle and plate flags each add their
                    // own designer independently.
                    if (m_joint.LowerLeftBranchWithAngles)
                    {
                        CreateLowerLeftBranchClawAngleDesigner(designer);
                    }
                    if (m_joint.LowerLeftBranchWithPlates)
                    {
                        CreateLowerLeftBranchSplicePlateDesigner(designer);
                    }
                }
                else
                {
                    // A lower-left branch that exists but fits no connection kind raises an
                    // ArgumentException, so nothing after this call in the build runs.
                    throw new ArgumentException();
                }
            }
        }
		#endregion //Internal-Tasks
    }
}
