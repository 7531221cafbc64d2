/*
 * Turns the stored member and plate data of a truss gusset–chord joint into design inputs for its
 * upper-left, lower-left and lower branches under the AS4100_1998 design types. Each method takes
 * a TrussGussetChordBranchesDesign and reads the joint held in m_joint, along with helper getters
 * of this builder. It groups the values into info objects for bolts, connector, gusset, brace and
 * optimizable sizes, then passes them to one Create call on that designer. Upper-left connections
 * use the upper gusset, while the lower-left and lower branches use the lower gusset and the
 * chord. No method returns a value, and the directly bolted methods make further Assign calls on
 * the same designer after their Create call.
 */
using System;
using ASConnectionDesign.AS4100_1998.Design.Braces;
using ASConnectionDesign.AS4100_1998.Design.ClawAngles;
using ASConnectionDesign.AS4100_1998.Design.DirectlyBolted;
using ASConnectionDesign.AS4100_1998.Design.SplicePlates;
using ASConnectionDesign.AS4100_1998.Design.TrussGussetChordBranches;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ASConnectionDesign.Builders
{
    partial class TrussGussetChordBranchesBuilder
    {
        /// <summary>
        /// Sets up the upper-left branch welded straight to the upper gusset. The gusset material,
        /// thickness and component type go into one info object. The branch material, attached
        /// plate depth and thickness, heel and toe lengths, setback, shape, weld size and Fexx go
        /// into another.
        /// </summary>
        private void CreateUpperLeftBranchDirectlyWeldedDesigner(
            TrussGussetChordBranchesDesign designer)
        {
            // The heel and toe lengths are passed twice: once in the fixed WeldedBraceDesignInfo
            // and again in WeldedBraceOptimizableDesignInfo. A change to how either is read has to
            // be made in both places so the two stay equal. The last argument passes on the
            // joint's check that this branch is properly welded to the gusset.
            designer.CreateUpperLeftBranchDirectlyWeldedDesigner(GetUpperLeftBranchAxial(),
                new GussetDWBraceDesignInfo(m_joint.UpperGussetMaterial,
                    m_joint.UpperGussetThickness, m_joint.UpperGussetPlateComponentType),
                new WeldedBraceDesignInfo(m_joint.UpperLeftBranchMaterial,
                    GetUpperLeftBranchAttachedPlateThickness(),
                    GetUpperLeftBranchAttachedPlateDepth(),
                    m_joint.UpperLeftBranchDirectlyWeldedHeelL, m_joint.UpperLeftBranchDirectlyWeldedToeL,
                    m_joint.UpperLeftDirectlyWeldedSetBack, m_joint.UpperLeftBranchSection.Shape, 0,
                    m_joint.UpperLeftBranchDirectlyWeldedWeldSize, m_joint.UpperLeftBranchDirectlyWeldedWeld.Fexx,
                    IsWeldedMember(m_joint.UpperLeftBranchSection)),
                new WeldedBraceOptimizableDesignInfo(m_joint.UpperLeftBranchDirectlyWeldedHeelL,
                    m_joint.UpperLeftBranchDirectlyWeldedToeL),
                m_joint.CheckUpperLeftDirectlyWeldedBranchIsProperlyWeldedToGusset);
        }

        /// <summary>
        /// Sets up the upper-left branch joined to the upper gusset through claw angles. Its force
        /// comes from GetUpperLeftBranchClawAngleAxial, not from the GetUpperLeftBranchAxial used
        /// by the welded case.
        /// </summary>
        private void CreateUpperLeftBranchClawAngleDesigner(
            TrussGussetChordBranchesDesign designer)
        {
            // The claw angle HT, VertSlot and LeH values go to the angle, gusset and brace info
            // objects alike, so all three parts are described with the same hole and edge
            // settings. The brace part takes depth, tf, bf, area and setback from the branch
            // section. The angle section and its row count form the optimizable info, and the last
            // argument is the joint's check that the angle bolts stay inside the gusset.
            designer.CreateUpperLeftBranchClawAngleDesigner(GetUpperLeftBranchClawAngleAxial(),
                new BoltsClawAngleDesignInfo(m_joint.UpperLeftBranchClawAnglesBolt.Diameter,
                    m_joint.UpperLeftBranchClawAnglesBolt.Area, m_joint.UpperLeftBranchClawAnglesBolt.PitchOfThread,
                    m_joint.UpperLeftBranchClawAnglesBolt.MinimumPretension,
                    m_joint.UpperLeftBranchClawAnglesBolt.Grade,
                    m_joint.UpperLeftBranchClawAnglesSpaH,
                    m_joint.UpperLeftBranchClawAnglesSpaH, m_joint.UpperLeftBranchClawAnglesGage),
                new ClawAngleDesignInfo(m_joint.UpperLeftBranchClawAnglesMaterial,
                    m_joint.UpperLeftBranchClawAnglesHT,
                    m_joint.UpperLeftBranchClawAnglesVertSlot, m_joint.UpperLeftBranchClawAnglesLeH,
                    m_joint.UpperLeftBranchClawAnglesLeV,
                    m_joint.UpperLeftBranchClawAnglesSection.Shape,
                    m_joint.UpperLeftBranchClawAnglesLongSideOverGusset),
                new GussetClawAngleDesignInfo(
                    m_joint.UpperGussetMaterial,
                    m_joint.UpperLeftBranchClawAnglesHT,
                    m_joint.UpperLeftBranchClawAnglesVertSlot,
                    m_joint.UpperGussetThickness,
                    m_joint.UpperLeftBranchClawAnglesLeH,
                    m_joint.UpperGussetPlateComponentType
                ),
                new BraceClawAngleDesignInfo(
                    m_joint.UpperLeftBranchMaterial,
                    m_joint.UpperLeftBranchClawAnglesHT,
                    m_joint.UpperLeftBranchClawAnglesVertSlot,
                    m_joint.UpperLeftBranchSection.Shape,
                    m_joint.UpperLeftBranchSection.Depth,
                    m_joint.UpperLeftBranchSection.tf,
                    m_joint.UpperLeftBranchSection.bf,
                    m_joint.UpperLeftBranchSection.Area,
                    m_joint.UpperLeftBranchClawAnglesLeH,
                    m_joint.UpperLeftBranchSetBack,
                    IsWeldedMember(m_joint.UpperLeftBranchSection)),
                new ClawAngleOptimizableDesignInfo(m_joint.UpperLeftBranchClawAnglesSection,
                    m_joint.UpperLeftBranchClawAnglesNrow),
                m_joint.CheckUpperLeftBranchClawAngleBoltsInsideGusset);
        }

        /// <summary>
        /// Sets up the upper-left branch bolted to the upper gusset through splice plates. Its
        /// force comes from GetUpperLeftBranchSplicePlateAxial.
        /// </summary>
        private void CreateUpperLeftBranchSplicePlateDesigner(
            TrussGussetChordBranchesDesign designer)
        {
            // Bolt spacings SpaH and SpaV go to the bolt info, while the plate info carries the
            // eccentricity and the Double setting. For the brace, the k argument is kTop when the
            // section shape is LippedChannel and k for every other shape. Bottom flange thickness
            // and bottom k come from helper getters. Rows, columns and plate thickness form the
            // optimizable part.
            designer.CreateUpperLeftBranchSplicePlateDesigner(GetUpperLeftBranchSplicePlateAxial(),
                new BoltsSplicePlateDesignInfo(m_joint.UpperLeftBranchSplicePlatesBolt.Diameter,
                    m_joint.UpperLeftBranchSplicePlatesBolt.Area,
                    m_joint.UpperLeftBranchSplicePlatesBolt.PitchOfThread,
                    m_joint.UpperLeftBranchSplicePlatesBolt.MinimumPretension,
                    m_joint.UpperLeftBranchSplicePlatesBolt.Grade, m_joint.UpperLeftBranchSplicePlatesSpaH,
                    m_joint.UpperLeftBranchSplicePlatesSpaV),
                new SplicePlateDesignInfo(m_joint.UpperLeftBranchSplicePlatesMaterial,
                    m_joint.UpperLeftBranchSplicePlatesHT, m_joint.UpperLeftBranchSplicePlatesVertSlot,
                    m_joint.UpperLeftBranchSplicePlatesLeH, m_joint.UpperLeftBranchSplicePlatesLeV,
                    m_joint.UpperLeftBranchSplicePlatesEccentricity, m_joint.UpperLeftBranchSplicePlatesDouble,
                    m_joint.UpperLeftBranchSplicePlatesComponentType),
                new GussetSplicePlateDesignInfo(
                    m_joint.UpperGussetMaterial,
                    m_joint.UpperLeftBranchSplicePlatesHT,
                    m_joint.UpperLeftBranchSplicePlatesVertSlot,
                    m_joint.UpperGussetThickness,
                    m_joint.UpperLeftBranchSplicePlatesLeH,
                    m_joint.UpperGussetPlateComponentType
                ),
                new BraceSplicePlateDesignInfo(
                    m_joint.UpperLeftBranchMaterial,
                    m_joint.UpperLeftBranchSplicePlatesHT,
                    m_joint.UpperLeftBranchSplicePlatesVertSlot,
                    m_joint.UpperLeftBranchSection.Shape,
                    m_joint.UpperLeftBranchSection.Depth,
                    m_joint.UpperLeftBranchSection.tw,
                    m_joint.UpperLeftBranchSection.tf,
                    GetUpperLeftBranchBottomFlangeThickness(),
                    m_joint.UpperLeftBranchSection.Shape == SectionShapes.LippedChannel ?
                        m_joint.UpperLeftBranchSection.kTop : m_joint.UpperLeftBranchSection.k,
                    GetUpperLeftBranchBottomK(),
                    m_joint.UpperLeftBranchSection.Area,
                    m_joint.UpperLeftBranchSplicePlatesLeH,
                    m_joint.UpperLeftBranchSetBack,
                    IsWeldedMember(m_joint.UpperLeftBranchSection)),
                new SplicePlateOptimizableDesignInfo(m_joint.UpperLeftBranchSplicePlatesNrow,
                    m_joint.UpperLeftBranchSplicePlatesNcol, m_joint.UpperLeftBranchSplicePlatesT),
                m_joint.CheckUpperLeftBranchSplicePlateBoltsInsideGusset);
        }

        /// <summary>
        /// Registers the general lower-left branch designer on the lower gusset. It carries gusset
        /// geometry, the chord as the adjacent member, the slope angle, unbraced length and
        /// setback, and flags showing whether the branch is welded or bolted directly.
        /// </summary>
        private void CreateLowerLeftBraceDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The weld-length argument is the longer of the heel and toe lengths, but only when
            // the branch is welded directly to the gusset; otherwise it is 0. For example, heel
            // 150 and toe 200 give 200, while a branch not flagged as welded gives 0 whatever
            // lengths are stored. The chord enters through AdjacentMembersDesignInfo with a null
            // first argument, the chord material, Chord().ThicknessConnectedToGusset and whether
            // the chord section is a welded member. The two trailing checks cover the lower gusset
            // coordinates and collision of this branch with the chord.
            designer.CreateLowerLeftBranchDesigner(GetLowerLeftBranchAxial(),
                new BraceSpecialGeometryInfo(m_joint.LowerGussetMaterial,
                    m_joint.LowerGussetThickness,
                    m_joint.LowerGussetFreeEdgeLength, GetLowerLeftBranchAttachedPlateThickness(),
                    CreateLowerLeftBranchGussetDispersionLengths(), m_joint.LowerLeftBranchSection.Shape,
                    m_joint.LowerLeftBranchDirectlyBoltedEndPlateComponentType,
                    m_joint.LowerGussetPlateComponentType),
                new AdjacentMembersDesignInfo(null, m_joint.ChordMaterial,
                    0, Chord().ThicknessConnectedToGusset, false, IsWeldedMember(m_joint.ChordSection)),
                GetLowerLeftBranchHollowEndConnectionType(),
                m_joint.LowerLeftBranchSimpleSlopeAngle, GetLowerLeftBranchGussetUnbracedLength(),
                m_joint.LowerLeftBranchSetBack,
                m_joint.LowerLeftBranchIsDirectlyWeldedToGusset
                    ? Math.Max(m_joint.LowerLeftBranchDirectlyWeldedHeelL,
                        m_joint.LowerLeftBranchDirectlyWeldedToeL)
                    : 0,
                IsLowerLeftBranchDirectlyBoltedToGusset(),
                GetLowerGussetConfiguration(),
                m_joint.CheckLowerGussetCoordinatesGeometry,
                m_joint.CheckLowerLeftBranchCollisionWithChord);
        }

        /// <summary>
        /// Sets up the lower-left branch bolted straight to the lower gusset in three steps on the
        /// same designer. It creates the designer, adds cover plate data where it applies, and then
        /// assigns extra geometry and Whitmore index data.
        /// </summary>
        private void CreateLowerLeftBranchDirectlyBoltedDesigner(
            TrussGussetChordBranchesDesign designer)
        {
            // BoltedBraceDesignInfo gathers the tab plate, tee connector and hollow-section values
            // mostly from helper getters. The end plate weld clearance is included only for a
            // hollow bolted branch and is 0 otherwise. LowerLeftBranchVerticalData() is called
            // once for the in-plane depth and again for the out-of-plane width. The simple slope
            // angle sits inside the brace info, while the total slope angle is passed on its own
            // near the end. The gusset info carries the lower gusset vertexes along with its hole
            // type and slot direction.
            designer.CreateLowerLeftBranchDirectlyBoltedDesigner(GetLowerLeftBranchAxial(),
                new BoltedBraceDesignInfo(GetLowerLeftBranchAttachedPlateDepth(),
                    GetLowerLeftBranchTabPlateMaterial(), m_joint.LowerLeftBranchDirectlyBoltedHT,
                    m_joint.LowerLeftBranchDirectlyBoltedVertSlot,
                    m_joint.LowerLeftBranchDirectlyBoltedLeH, m_joint.LowerLeftBranchDirectlyBoltedLeV,
                    GetLowerLeftBranchHollowEndConnectionType(),
                    GetLowerLeftBranchBoltedPlateTeeConnectorType(),
                    GetLowerLeftBanchEndTeeConnectorSectionDepth(),
                    GetLowerLeftBanchEndTeeConnectorSectionBf(),
                    GetLowerLeftBanchEndTeeConnectorSectionK(), GetLowerLeftBranchHollowSectionThickness(),
                    GetLowerLeftBranchHollowSectionMaterialFy(),
                    LowerLeftBranchVerticalData().InPlaneDepth,
                    LowerLeftBranchVerticalData().OutOfPlaneWidth, GetLowerLeftBranchSectionArea(),
                    GetLowerLeftBranchAttachedPlateAvailableTransaversalBoltingLength(), 0,
                    GetLowerLeftBranchTabPlateToBraceWeldStrength(),
                    m_joint.LowerLeftBranchIsHollowBolted ? m_joint.LowerLeftBranchDirectlyBoltedEndPlateBraceWeldClearance : 0,
                    GetLowerLeftBranchSetback(), GetLowerLeftBranchMaxRows(),
                    m_joint.LowerLeftBranchSimpleSlopeAngle,
                    m_joint.LowerLeftBranchSection.Shape,
                    m_joint.LowerLeftBranchDirectlyBoltedEndPlateComponentType,
                    IsWeldedMember(m_joint.LowerLeftBranchSection),
                    m_joint.LowerLeftBranchDirectlyBoltedWeldReturn,
                    m_joint.LowerLeftBranchDirectlyBoltedTeeStemFlangeWeldType,
                    m_joint.LowerLeftBranchDirectlyBoltedEndTeeConnectorMaterial.Fy),
                new GussetPlateDesignInfo(
                    m_joint.LowerGussetMaterial,
                    m_joint.LowerGussetDirectlyBoltedHoleType,
                    m_joint.LowerGussetDirectlyBoltedSlotDirection,
                    m_joint.LowerGussetThickness,
                    m_joint.LowerLeftBranchDirectlyBoltedLeH,
                    m_joint.LowerGussetVertexes,
                    m_joint.LowerGussetPlateComponentType),
                new BoltGroupDesignInfo(m_joint.LowerLeftBranchDirectlyBoltedBolt.Diameter,
                    m_joint.LowerLeftBranchDirectlyBoltedBolt.Area,
                    m_joint.LowerLeftBranchDirectlyBoltedSpaH, m_joint.LowerLeftBranchDirectlyBoltedSpaV,
                    m_joint.LowerLeftBranchDirectlyBoltedBolt.PitchOfThread,
                    m_joint.LowerLeftBranchDirectlyBoltedBolt.Grade),
                new DirectlyBoltedOptimizableDesignInfo(
                    m_joint.LowerLeftBranchDirectlyBoltedNcol, m_joint.LowerLeftBranchDirectlyBoltedNrow,
                    GetLowerLeftBranchAttachedPlateThickness(),
                    GetLowerLeftBranchTeeCapPlateThickness()),
                new HollowBraceOptimizableWeldParameters(GetLowerLeftBranchBoltedEndPlateWeldSize(),
                    GetLowerLeftBranchBoltedEndTeePlateToCapWeldSize(),
                    GetLowerLeftBranchBoltedEndPlateWeldLength()),
                m_joint.LowerLeftBranchTotalSlopeAngle, GetLowerGussetConfiguration());

            // Cover plate data is considered only when LowerLeftBranchIsHollowBolted is true; any
            // other branch skips this whole block.
            if (m_joint.LowerLeftBranchIsHollowBolted)
            {
                // Only the two cover plate end connection types, on the vertical or the horizontal
                // axis, lead to the extra call. Every other end connection type gets no cover
                // plate data from this method.
                if (m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType ==
                    HollowSectionEndConnectionType.CoverPlatesOnVerticalAxis ||
                    m_joint.LowerLeftBranchDirectlyBoltedEndConnectionType ==
                    HollowSectionEndConnectionType.CoverPlatesOnHorizontalAxis)
                {
                    // Passes the cover plate thickness, the yield stress Fy of the cover plate
                    // material, the splice gap and the cover plate component type.
                    designer.AssignAdditionalCoverPlateInfoForLowerLeftBranchDirectlyBolted(
                        m_joint.LowerLeftBranchDirectlyBoltedCoverPlatesThickness,
                        m_joint.LowerLeftBranchDirectlyBoltedCoverPlatesMaterial.Fy,
                        m_joint.LowerLeftBranchDirectlyBoltedCoverPlatesSpliceGap,
                        m_joint.LowerLeftBranchDirectlyBoltedCoverPlateComponentType
                    );
                }
            }

            // Made after the Create call on the same designer. It supplies the chord as adjacent
            // member, built with the same arguments as in CreateLowerLeftBraceDesigner. It also
            // passes the gusset unbraced length, LowerLeftCenterLastPoint, and the section's
            // mid-point-to-centroid distance and centroid position factor.
            designer.AssignAdditionalGeometryInfoForLowerLeftBranchDirectlyBolted(
                new AdjacentMembersDesignInfo(null, m_joint.ChordMaterial, 0,
                    Chord().ThicknessConnectedToGusset, false, IsWeldedMember(m_joint.ChordSection)),
                GetLowerLeftBranchGussetUnbracedLength(), m_joint.LowerLeftCenterLastPoint,
                m_joint.LowerLeftBranchSectionMidPointToCentroidDistance,
                m_joint.LowerLeftBranchSectionCentroidPositionFactor);
            // Supplies four index sets from helper getters, split into column side and chord side
            // for the branch and again for the gusset. These feed the special-geometry Whitmore
            // data named by the call.
            designer.AssignSpecialGeometryWhitmoreGussetIndexesForLowerLeftBranchDirectlyBolted(
                GetLowerLeftBranchColumnSideIndexes(),
                GetLowerLeftBranchChordSideIndexes(),
                GetLowerLeftBranchGussetColumnSideIndexes(),
                GetLowerLeftBranchGussetChordSideIndexes());
        }

        /// <summary>
        /// Welded lower-left counterpart of CreateUpperLeftBranchDirectlyWeldedDesigner, taking the
        /// gusset material, thickness and component type from the lower gusset instead of the upper
        /// one.
        /// </summary>
        private void CreateLowerLeftBranchDirectlyWeldedDesigner(
            TrussGussetChordBranchesDesign designer)
        {
            // As in the upper-left case, the heel and toe lengths feed both the fixed and the
            // optimizable weld info and must stay in step. The literal 0 after the section shape
            // sits in the same position in both welded branch methods.
            designer.CreateLowerLeftBranchDirectlyWeldedDesigner(GetLowerLeftBranchAxial(),
                new GussetDWBraceDesignInfo(m_joint.LowerGussetMaterial, m_joint.LowerGussetThickness,
                    m_joint.LowerGussetPlateComponentType),
                new WeldedBraceDesignInfo(m_joint.LowerLeftBranchMaterial,
                    GetLowerLeftBranchAttachedPlateThickness(),
                    GetLowerLeftBranchAttachedPlateDepth(),
                    m_joint.LowerLeftBranchDirectlyWeldedHeelL,
                    m_joint.LowerLeftBranchDirectlyWeldedToeL,
                    m_joint.LowerLeftDirectlyWeldedSetBack, m_joint.LowerLeftBranchSection.Shape, 0,
                    m_joint.LowerLeftBranchDirectlyWeldedWeldSize, m_joint.LowerLeftBranchDirectlyWeldedWeld.Fexx,
                    IsWeldedMember(m_joint.LowerLeftBranchSection)),
                new WeldedBraceOptimizableDesignInfo(m_joint.LowerLeftBranchDirectlyWeldedHeelL,
                    m_joint.LowerLeftBranchDirectlyWeldedToeL),
                m_joint.CheckLowerLeftDirectlyWeldedBranchIsProperlyWeldedToGusset);
        }

        /// <summary>
        /// Claw angle setup for the lower-left branch against the lower gusset, built argument for
        /// argument like the upper-left claw angle method but from LowerLeft properties.
        /// </summary>
        private void CreateLowerLeftBranchClawAngleDesigner(
            TrussGussetChordBranchesDesign designer)
        {
            // The force comes from GetLowerLeftBranchClawAngleAxial. The brace part uses the
            // lower-left section's depth, tf, bf and area together with LowerLeftBranchSetBack.
            // The final argument is the joint's check that the claw angle bolts lie within the
            // lower gusset.
            designer.CreateLowerLeftBranchClawAngleDesigner(GetLowerLeftBranchClawAngleAxial(),
                new BoltsClawAngleDesignInfo(m_joint.LowerLeftBranchClawAnglesBolt.Diameter,
                    m_joint.LowerLeftBranchClawAnglesBolt.Area, m_joint.LowerLeftBranchClawAnglesBolt.PitchOfThread,
                    m_joint.LowerLeftBranchClawAnglesBolt.MinimumPretension,
                    m_joint.LowerLeftBranchClawAnglesBolt.Grade,
                    m_joint.LowerLeftBranchClawAnglesSpaH,
                    m_joint.LowerLeftBranchClawAnglesSpaH, m_joint.LowerLeftBranchClawAnglesGage),
                new ClawAngleDesignInfo(m_joint.LowerLeftBranchClawAnglesMaterial,
                    m_joint.LowerLeftBranchClawAnglesHT,
                    m_joint.LowerLeftBranchClawAnglesVertSlot, m_joint.LowerLeftBranchClawAnglesLeH,
                    m_joint.LowerLeftBranchClawAnglesLeV,
                    m_joint.LowerLeftBranchClawAnglesSection.Shape,
                    m_joint.LowerLeftBranchClawAnglesLongSideOverGusset),
                new GussetClawAngleDesignInfo(
                    m_joint.LowerGussetMaterial,
                    m_joint.LowerLeftBranchClawAnglesHT,
                    m_joint.LowerLeftBranchClawAnglesVertSlot,
                    m_joint.LowerGussetThickness,
                    m_joint.LowerLeftBranchClawAnglesLeH,
                    m_joint.LowerGussetPlateComponentType
                ),
                new BraceClawAngleDesignInfo(
                    m_joint.LowerLeftBranchMaterial,
                    m_joint.LowerLeftBranchClawAnglesHT,
                    m_joint.LowerLeftBranchClawAnglesVertSlot,
                    m_joint.LowerLeftBranchSection.Shape,
                    m_joint.LowerLeftBranchSection.Depth,
                    m_joint.LowerLeftBranchSection.tf,
                    m_joint.LowerLeftBranchSection.bf,
                    m_joint.LowerLeftBranchSection.Area,
                    m_joint.LowerLeftBranchClawAnglesLeH,
                    m_joint.LowerLeftBranchSetBack,
                    IsWeldedMember(m_joint.LowerLeftBranchSection)),
                new ClawAngleOptimizableDesignInfo(m_joint.LowerLeftBranchClawAnglesSection,
                    m_joint.LowerLeftBranchClawAnglesNrow),
                m_joint.CheckLowerLeftBranchClawAngleBoltsInsideGusset);
        }

        /// <summary>
        /// Splice plate setup for the lower-left branch against the lower gusset, mirroring the
        /// upper-left splice plate method with LowerLeft properties and getters.
        /// </summary>
        private void CreateLowerLeftBranchSplicePlateDesigner(
            TrussGussetChordBranchesDesign designer)
        {
            // The LippedChannel test again picks kTop over k, so a change to that rule belongs in
            // both splice plate methods. Bottom flange thickness and bottom k come from
            // GetLowerLeftBranchBottomFlangeThickness and GetLowerLeftBranchBottomK. The last
            // argument is the joint's check that these splice bolts stay inside the gusset.
            designer.CreateLowerLeftBranchSplicePlateDesigner(GetLowerLeftBranchSplicePlateAxial(),
                new BoltsSplicePlateDesignInfo(m_joint.LowerLeftBranchSplicePlatesBolt.Diameter,
                    m_joint.LowerLeftBranchSplicePlatesBolt.Area,
                    m_joint.LowerLeftBranchSplicePlatesBolt.PitchOfThread,
                    m_joint.LowerLeftBranchSplicePlatesBolt.MinimumPretension,
                    m_joint.LowerLeftBranchSplicePlatesBolt.Grade, m_joint.LowerLeftBranchSplicePlatesSpaH,
                    m_joint.LowerLeftBranchSplicePlatesSpaV),
                new SplicePlateDesignInfo(m_joint.LowerLeftBranchSplicePlatesMaterial,
                    m_joint.LowerLeftBranchSplicePlatesHT, m_joint.LowerLeftBranchSplicePlatesVertSlot,
                    m_joint.LowerLeftBranchSplicePlatesLeH, m_joint.LowerLeftBranchSplicePlatesLeV,
                    m_joint.LowerLeftBranchSplicePlatesEccentricity, m_joint.LowerLeftBranchSplicePlatesDouble,
                    m_joint.LowerLeftBranchSplicePlatesComponentType),
                new GussetSplicePlateDesignInfo(
                    m_joint.LowerGussetMaterial, m_joint.LowerLeftBranchSplicePlatesHT,
                    m_joint.LowerLeftBranchSplicePlatesVertSlot,
                    m_joint.LowerGussetThickness,
                    m_joint.LowerLeftBranchSplicePlatesLeH,
                    m_joint.LowerGussetPlateComponentType
                ),
                new BraceSplicePlateDesignInfo(
                    m_joint.LowerLeftBranchMaterial,
                    m_joint.LowerLeftBranchSplicePlatesHT,
                    m_joint.LowerLeftBranchSplicePlatesVertSlot,
                    m_joint.LowerLeftBranchSection.Shape,
                    m_joint.LowerLeftBranchSection.Depth,
                    m_joint.LowerLeftBranchSection.tw,
                    m_joint.LowerLeftBranchSection.tf,
                    GetLowerLeftBranchBottomFlangeThickness(),
                    m_joint.LowerLeftBranchSection.Shape == SectionShapes.LippedChannel ?
                        m_joint.LowerLeftBranchSection.kTop : m_joint.LowerLeftBranchSection.k,
                    GetLowerLeftBranchBottomK(),
                    m_joint.LowerLeftBranchSection.Area,
                    m_joint.LowerLeftBranchSplicePlatesLeH,
                    m_joint.LowerLeftBranchSetBack,
                    IsWeldedMember(m_joint.LowerLeftBranchSection)),
                new SplicePlateOptimizableDesignInfo(m_joint.LowerLeftBranchSplicePlatesNrow,
                    m_joint.LowerLeftBranchSplicePlatesNcol, m_joint.LowerLeftBranchSplicePlatesT),
                m_joint.CheckLowerLeftBranchSplicePlateBoltsInsideGusset);
        }

        /// <summary>
        /// Registers the general designer for the lower branch. It is built like
        /// CreateLowerLeftBraceDesigner but from LowerBranch properties and getters, and it uses
        /// the same lower gusset material, thickness, free edge length and configuration as the
        /// lower-left branch.
        /// </summary>
        private void CreateLowerBraceDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The weld length again follows the welded flag. When
            // LowerBranchIsDirectlyWeldedToGusset is true, it is the larger of heel and toe, so
            // 120 and 90 give 120; otherwise it is 0. The gusset coordinate check is the same one
            // passed for the lower-left branch, while the collision check is this branch's own
            // check against the chord.
            designer.CreateLowerBranchDesigner(GetLowerBranchAxial(),
                new BraceSpecialGeometryInfo(m_joint.LowerGussetMaterial, m_joint.LowerGussetThickness,
                    m_joint.LowerGussetFreeEdgeLength, GetLowerBranchAttachedPlateThickness(),
                    CreateLowerBranchGussetDispersionLengths(), m_joint.LowerBranchSection.Shape,
                    m_joint.LowerBranchDirectlyBoltedEndPlateComponentType, m_joint.LowerGussetPlateComponentType),
                new AdjacentMembersDesignInfo(null, m_joint.ChordMaterial, 0,
                    Chord().ThicknessConnectedToGusset, false, IsWeldedMember(m_joint.ChordSection)),
                GetLowerBranchHollowEndConnectionType(),
                m_joint.LowerBranchSimpleSlopeAngle, GetLowerBranchGussetUnbracedLength(),
                m_joint.LowerBranchSetBack,
                m_joint.LowerBranchIsDirectlyWeldedToGusset
                    ? Math.Max(m_joint.LowerBranchDirectlyWeldedHeelL, m_joint.LowerBranchDirectlyWeldedToeL)
                    : 0,
                IsLowerBranchDirectlyBoltedToGusset(),
                GetLowerGussetConfiguration(),
                m_joint.CheckLowerGussetCoordinatesGeometry,
                m_joint.CheckLowerBranchCollisionWithChord);
        }

        /// <summary>
        /// Directly bolted setup for the lower branch. It follows the same sequence as the
        /// lower-left version: create the designer, add cover plate data where it applies, then
        /// assign geometry and Whitmore indexes.
        /// </summary>
        private void CreateLowerBranchDirectlyBoltedDesigner(
            TrussGussetChordBranchesDesign designer)
        {
            // The force comes from GetLowerBranchAxial, the same getter used by
            // CreateLowerBraceDesigner. The weld clearance is 0 unless LowerBranchIsHollowBolted
            // is true. The trailing arguments are the total slope angle and the lower gusset
            // configuration, which is also passed for the lower-left branch.
            designer.CreateLowerBranchDirectlyBoltedDesigner(GetLowerBranchAxial(),
                new BoltedBraceDesignInfo(GetLowerBranchAttachedPlateDepth(),
                    GetLowerBranchTabPlateMaterial(), m_joint.LowerBranchDirectlyBoltedHT,
                    m_joint.LowerBranchDirectlyBoltedVertSlot,
                    m_joint.LowerBranchDirectlyBoltedLeH, m_joint.LowerBranchDirectlyBoltedLeV,
                    GetLowerBranchHollowEndConnectionType(),
                    GetLowerBranchBoltedPlateTeeConnectorType(),
                    GetLowerBanchEndTeeConnectorSectionDepth(),
                    GetLowerBanchEndTeeConnectorSectionBf(),
                    GetLowerBanchEndTeeConnectorSectionK(), GetLowerBranchHollowSectionThickness(),
                    GetLowerBranchHollowSectionMaterialFy(),
                    LowerBranchVerticalData().InPlaneDepth,
                    LowerBranchVerticalData().OutOfPlaneWidth, GetLowerBranchSectionArea(),
                    GetLowerBranchAttachedPlateAvailableTransaversalBoltingLength(), 0,
                    GetLowerBranchTabPlateToBraceWeldStrength(),
                    m_joint.LowerBranchIsHollowBolted ? m_joint.LowerBranchDirectlyBoltedEndPlateBraceWeldClearance : 0,
                    GetLowerBranchSetback(), GetLowerBranchMaxRows(),
                    m_joint.LowerBranchSimpleSlopeAngle,
                    m_joint.LowerBranchSection.Shape,
                    m_joint.LowerBranchDirectlyBoltedEndPlateComponentType,
                    IsWeldedMember(m_joint.LowerBranchSection),
                    m_joint.LowerBranchDirectlyBoltedWeldReturn,
                    m_joint.LowerBranchDirectlyBoltedTeeStemFlangeWeldType,
                    m_joint.LowerBranchDirectlyBoltedEndTeeConnectorMaterial.Fy),
                new GussetPlateDesignInfo(
                    m_joint.LowerGussetMaterial,
                    m_joint.LowerGussetDirectlyBoltedHoleType,
                    m_joint.LowerGussetDirectlyBoltedSlotDirection,
                    m_joint.LowerGussetThickness,
                    m_joint.LowerBranchDirectlyBoltedLeH,
                    m_joint.LowerGussetVertexes,
                    m_joint.LowerGussetPlateComponentType),
                new BoltGroupDesignInfo(m_joint.LowerBranchDirectlyBoltedBolt.Diameter,
                    m_joint.LowerBranchDirectlyBoltedBolt.Area,
                    m_joint.LowerBranchDirectlyBoltedSpaH, m_joint.LowerBranchDirectlyBoltedSpaV,
                    m_joint.LowerBranchDirectlyBoltedBolt.PitchOfThread,
                    m_joint.LowerBranchDirectlyBoltedBolt.Grade),
                new DirectlyBoltedOptimizableDesignInfo(
                    m_joint.LowerBranchDirectlyBoltedNcol, m_joint.LowerBranchDirectlyBoltedNrow,
                    GetLowerBranchAttachedPlateThickness(),
                    GetLowerBranchTeeCapPlateThickness()),
                new HollowBraceOptimizableWeldParameters(GetLowerBranchBoltedEndPlateWeldSize(),
                    GetLowerBranchBoltedEndTeePlateToCapWeldSize(),
                    GetLowerBranchBoltedEndPlateWeldLength()),
                m_joint.LowerBranchTotalSlopeAngle, GetLowerGussetConfiguration());

            // Only a lower branch flagged as hollow bolted can receive cover plate data here.
            if (m_joint.LowerBranchIsHollowBolted)
            {
                // Either cover plate end type, on the vertical or the horizontal axis, qualifies;
                // any other end connection type skips the call.
                if (m_joint.LowerBranchDirectlyBoltedEndConnectionType ==
                    HollowSectionEndConnectionType.CoverPlatesOnVerticalAxis ||
                    m_joint.LowerBranchDirectlyBoltedEndConnectionType ==
                    HollowSectionEndConnectionType.CoverPlatesOnHorizontalAxis)
                {
                    // Passes the thickness, material Fy, splice gap and component type of this
                    // branch's cover plates.
                    designer.AssignAdditionalCoverPlateInfoForLowerBranchDirectlyBolted(
                        m_joint.LowerBranchDirectlyBoltedCoverPlatesThickness,
                        m_joint.LowerBranchDirectlyBoltedCoverPlatesMaterial.Fy,
                        m_joint.LowerBranchDirectlyBoltedCoverPlatesSpliceGap,
                        m_joint.LowerBranchDirectlyBoltedCoverPlateComponentType
                    );
                }
            }

            // The chord data is rebuilt with exactly the arguments used for the general
            // lower-branch designer. LowerCenterLastPoint and the section's mid-point-to-centroid
            // distance and centroid position factor are passed with it.
            designer.AssignAdditionalGeometryInfoForLowerBranchDirectlyBolted(
                new AdjacentMembersDesignInfo(null, m_joint.ChordMaterial, 0,
                    Chord().ThicknessConnectedToGusset, false, IsWeldedMember(m_joint.ChordSection)),
                GetLowerBranchGussetUnbracedLength(), m_joint.LowerCenterLastPoint,
                m_joint.LowerBranchSectionMidPointToCentroidDistance,
                m_joint.LowerBranchSectionCentroidPositionFactor);
            // Column-side and chord-side index sets for the branch and for its gusset come from
            // four helper getters. This is the last call the method makes on the designer for the
            // lower branch.
            designer.AssignSpecialGeometryWhitmoreGussetIndexesForLowerBranchDirectlyBolted(
                GetLowerBranchColumnSideIndexes(),
                GetLowerBranchChordSideIndexes(),
                GetLowerBranchGussetColumnSideIndexes(),
                GetLowerBranchGussetChordSideIndexes());
        }
    }
}
