/*
 * Sets up the lower-right branch connection designers and both gusset-to-chord welded-plate
 * designers on a TrussGussetChordBranchesDesign, using values from the joint model in m_joint. It
 * also routes each branch position to the matching connection designer and copies optimized
 * results for the upper-right branch back into the joint. Each Create method reads m_joint
 * directly or through helper getters and packs the values into CSAS16_2014 design-info objects. It
 * then hands them to the designer's matching Create call, and the bolted case follows with Assign
 * calls on the same designer. The Create...BranchesDesigners methods build a brace designer first
 * and then choose a connection designer from the branch's flags. The UpdateOptimized methods work
 * in the other direction, writing designer outputs such as bolt rows, plate thicknesses and weld
 * lengths into m_joint.
 */
using System;

namespace CSAConnectionDesign.Builders
{
    using CSAS16_2014.Design.TrussGussetChordBranches;

    partial class TrussGussetChordBranchesBuilder
    {
        #region Lower Right Branch
        /// <summary>
        /// Builds the bolted designer for the lower-right branch. The bolted designer covers three
        /// cases: a member bolted straight to the gusset, a hollow section bolted through an end
        /// connector, and a tie rod. The base Create call always runs. After it, further Assign
        /// calls add data that only some end types need, then the chord-side geometry and the
        /// Whitmore index sets, all on the same designer object.
        /// </summary>
        private void CreateLowerRightBranchDirectlyBoltedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The attached plate and the gusset plate get the same LeH and LeV edge distances, so
            // both plies are checked with one edge layout. The brace dimensions come from
            // LowerRightBranchVerticalData(), which is called once for each of the three values.
            // DirectlyBoltedOptimizableDesignInfo takes Ncol before Nrow. Its values and the weld
            // parameters are starting points that optimization may replace.
            designer
                .CreateLowerRightBranchDirectlyBoltedDesigner(
                    GetLowerRightBranchAxial(),
                    new CSAS16_2014.Design.DirectlyBolted.DirectlyBoltedAttachedPlateInfo(
                        GetLowerRightBranchTabPlateMaterial(),
                        m_joint.LowerRightBranchDirectlyBoltedHT,
                        m_joint.LowerRightBranchDirectlyBoltedVertSlot,
                        m_joint.LowerRightBranchDirectlyBoltedLeH,
                        m_joint.LowerRightBranchDirectlyBoltedLeV,
                        GetLowerRightBranchHollowEndConnectionType(),
                        GetLowerRightBranchMaxRows()
                    ),
                    new CSAS16_2014.Design.DirectlyBolted.DirectlyBoltedBraceInfo(
                        m_joint.LowerRightBranchMaterial,
                        LowerRightBranchVerticalData().InPlaneDepth,
                        LowerRightBranchVerticalData().OutOfPlaneWidth,
                        LowerRightBranchVerticalData().ConnectedThickness,
                        GetLowerRightBranchSectionArea(),
                        GetLowerRightBranchSetback(),
                        m_joint.LowerRightBranchSection.Shape
                    ),
                    new CSAS16_2014.Design.DirectlyBolted.DirectlyBoltedGussetPlateInfo(
                        m_joint.LowerGussetMaterial,
                        m_joint.LowerGussetDirectlyBoltedHoleType,
                        m_joint.LowerGussetDirectlyBoltedSlotDirection,
                        m_joint.LowerGussetThickness,
                        m_joint.LowerRightBranchDirectlyBoltedLeH,
                        m_joint.LowerRightBranchDirectlyBoltedLeV,
                        m_joint.LowerGussetVertexes
                    ),
                    new CSAS16_2014.Design.DirectlyBolted.BoltGroupDesignInfo(
                        m_joint.LowerRightBranchDirectlyBoltedBolt.Diameter,
                        m_joint.LowerRightBranchDirectlyBoltedBolt.Area,
                        m_joint.LowerRightBranchDirectlyBoltedSpaH,
                        m_joint.LowerRightBranchDirectlyBoltedSpaV,
                        m_joint.LowerRightBranchDirectlyBoltedBolt.PitchOfThread,
                        m_joint.LowerRightBranchDirectlyBoltedBolt.Grade
                    ),
                    new CSAS16_2014.Design.DirectlyBolted.DirectlyBoltedOptimizableDesignInfo(
                        m_joint.LowerRightBranchDirectlyBoltedNcol,
                        m_joint.LowerRightBranchDirectlyBoltedNrow,
                        GetLowerRightBranchAttachedPlateThickness(),
                        GetLowerRightBranchTeeCapPlateThickness()
                    ),
                    new CSAS16_2014.Design.DirectlyBolted.HollowBraceOptimizableWeldParameters(
                        GetLowerRightBranchBoltedEndPlateWeldSize(),
                        GetLowerRightBranchBoltedEndTeePlateToCapWeldSize(),
                        GetLowerRightBranchBoltedEndPlateWeldLength()
                    ),
                    m_joint.LowerRightBranchTotalSlopeAngle,
                    GetLowerGussetConfiguration()
                );

            // Tee-cap data is needed only for a hollow bolted branch whose end type is CapPlate,
            // SLOTS_SLO or PASFP_AFP. These are the same three types whose optimized tab thickness
            // is written to the tee fields in UpdateOptimizedUpperRightBranchDirectlyBoltedInfo
            // below.
            if (m_joint.LowerRightBranchIsHollowBolted 
                && ( m_joint.LowerRightBranchDirectlyBoltedEndConnectionType == SteelFrameConnectionElements.HollowSectionEndConnectionType.CapPlate
                    || m_joint.LowerRightBranchDirectlyBoltedEndConnectionType == SteelFrameConnectionElements.HollowSectionEndConnectionType.SLOTS_SLO
                    || m_joint.LowerRightBranchDirectlyBoltedEndConnectionType == SteelFrameConnectionElements.HollowSectionEndConnectionType.PASFP_AFP
                    )
                )
            {
                // The cap-plate transverse width, the tee cap thickness and the tee connector type
                // are nullable and are unwrapped with .Value. For these end types they must be
                // set, or .Value throws InvalidOperationException before the designer is called.
                designer.AssignTeeCapInfoForLowerRightBranchDirectlyBolted(
                    new CSAS16_2014.Design.DirectlyBolted.TeeCapPlateInfo(
                        m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorMaterial,
                        GetLowerRightBranchEndTeeConnectorCapPlateTransversalWidth().Value,
                        GetLowerRightBranchTeeCapPlateThickness().Value
                    ),
                    GetLowerRightBanchEndTeeConnectorSectionDepth(),
                    GetLowerRightBanchEndTeeConnectorSectionStemThickness(),
                    GetLowerRightBanchEndTeeConnectorSectionK(),
                    GetLowerRightBranchBoltedPlateTeeConnectorType().Value
                );
            }

            // Weld data is assigned only to hollow bolted and tie-rod branches. A member bolted
            // straight to the gusset gets no DirectlyBoltedWeldsInfo here. The two cases are
            // exclusive because of the else-if, so hollow wins if both flags are set.
            if (m_joint.LowerRightBranchIsHollowBolted)
            {
                var t = m_joint.LowerRightBranchDirectlyBoltedEndConnectionType;
                // Six hollow end types carry a weld between the brace and its plate. Only None, or
                // any other enum value not listed here, skips the weld data.
                if (t == SteelFrameConnectionElements.HollowSectionEndConnectionType.CapPlate
                    || t == SteelFrameConnectionElements.HollowSectionEndConnectionType.SAS
                    || t == SteelFrameConnectionElements.HollowSectionEndConnectionType.SLOTS_SLO
                    || t == SteelFrameConnectionElements.HollowSectionEndConnectionType.PIAS_IA
                    || t == SteelFrameConnectionElements.HollowSectionEndConnectionType.PASFP_AFP
                    || t == SteelFrameConnectionElements.HollowSectionEndConnectionType.PIASFP_IAFP
                    )
                {
                    // The weld clearance and the stem-to-flange weld type both come from the
                    // hollow-end settings of the joint.
                    designer.AssignWeldsInfoInfoForLowerRightBranchDirectlyBolted(
                        new CSAS16_2014.Design.DirectlyBolted.DirectlyBoltedWeldsInfo(
                            GetLowerRightBranchTabPlateToBraceWeldStrength(),
                            m_joint.LowerRightBranchDirectlyBoltedEndPlateBraceWeldClearance,
                            m_joint.LowerRightBranchDirectlyBoltedTeeStemFlangeWeldType
                            )
                    );
                }
            }
            else if(m_joint.LowerRightBranchIsTieRodBolted)
            {
                // A tie rod uses its own clearance, and its weld type is fixed to Continuous
                // rather than read from the joint.
                designer.AssignWeldsInfoInfoForLowerRightBranchDirectlyBolted(
                    new CSAS16_2014.Design.DirectlyBolted.DirectlyBoltedWeldsInfo(
                        GetLowerRightBranchTabPlateToBraceWeldStrength(),
                        m_joint.LowerRightBranchDirectlyBoltedTieRodWeldClearance,
                        SteelFrameConnectionElements.WeldTypeDraw.Continuous
                    )
                );
            }

            if(m_joint.LowerRightBranchIsHollowBolted)
            {
                // Cover plates are added only for the two end types that include them, PIASFP_IAFP
                // and PASFP_AFP. PASFP_AFP therefore receives tee-cap, weld and cover-plate data,
                // while PIASFP_IAFP receives weld and cover-plate data but no tee cap.
                if(m_joint.LowerRightBranchDirectlyBoltedEndConnectionType == SteelFrameConnectionElements.HollowSectionEndConnectionType.PIASFP_IAFP 
                    || m_joint.LowerRightBranchDirectlyBoltedEndConnectionType == SteelFrameConnectionElements.HollowSectionEndConnectionType.PASFP_AFP)
                {
                    // The cover plate material is passed as separate Fy, Fu and E values rather
                    // than as a material object. The hole type and vertical slot are those of the
                    // branch's own bolt layout.
                    designer.AssignAdditionalCoverPlateInfoForLowerRightBranchDirectlyBolted(
                        m_joint.LowerRightBranchDirectlyBoltedCoverPlatesThickness,
                        m_joint.LowerRightBranchDirectlyBoltedCoverPlatesMaterial.Fy,
                        m_joint.LowerRightBranchDirectlyBoltedCoverPlatesMaterial.Fu,
                        m_joint.LowerRightBranchDirectlyBoltedCoverPlatesMaterial.E,
                        m_joint.LowerRightBranchDirectlyBoltedCoverPlatesSpliceGap,
                        m_joint.LowerRightBranchDirectlyBoltedCoverPlateComponentType,
                        m_joint.LowerRightBranchDirectlyBoltedHT,
                        m_joint.LowerRightBranchDirectlyBoltedVertSlot
                        );
                }
            }

            // Describes the chord as the adjacent member. It passes the chord material, the chord
            // thickness connected to the gusset, and whether the chord section is a welded
            // (built-up) member. The unbraced gusset length, the last centre point and the
            // centroid data locate the branch's line of action on the gusset.
            designer.AssignAdditionalGeometryInfoForLowerRightBranchDirectlyBolted(
                new CSAS16_2014.Design.Braces.AdjacentMembersDesignInfo(
                    null, m_joint.ChordMaterial, 
                    0, 
                    Chord().ThicknessConnectedToGusset,
                    false, 
                    IsWeldedMember(m_joint.ChordSection)),
                GetLowerRightBranchGussetUnbracedLength(),
                m_joint.LowerRightCenterLastPoint, 
                m_joint.LowerRightBranchSectionMidPointToCentroidDistance,
                m_joint.LowerRightBranchSectionCentroidPositionFactor
                );

            // Passes four separate index sets into the gusset geometry: branch column-side, branch
            // chord-side, gusset column-side and gusset chord-side. These are the vertices that
            // bound the Whitmore section where it meets the plate edges.
            designer.AssignSpecialGeometryWhitmoreGussetIndexesForLowerRightBranchDirectlyBolted(
                GetLowerRightBranchColumnSideIndexes(),
                GetLowerRightBranchChordSideIndexes(),
                GetLowerRightBranchGussetColumnSideIndexes(),
                GetLowerRightBranchGussetChordSideIndexes()
                );
            }

        /// <summary>
        /// Builds the welded designer for a branch welded straight to the gusset. The heel and toe
        /// weld lengths are passed twice: once as fixed brace data and once as the optimizable
        /// starting values. UpdateOptimized...DirectlyWeldedInfo later writes the optimized lengths
        /// back.
        /// </summary>
        private void CreateLowerRightBranchDirectlyWeldedDesigner(TrussGussetChordBranchesDesign designer)
        {
            designer
                .CreateLowerRightBranchDirectlyWeldedDesigner(
                    GetLowerRightBranchAxial(),
                    new CSAS16_2014.Design.DirectlyWeldedBrace.GussetDWBraceDesignInfo(
                        m_joint.LowerGussetMaterial,
                        m_joint.LowerGussetThickness,
                        m_joint.LowerGussetPlateComponentType
                    ),
                    new CSAS16_2014.Design.DirectlyWeldedBrace.WeldedBraceDesignInfo(
                        m_joint.LowerRightBranchMaterial,
                        GetLowerRightBranchAttachedPlateThickness(),
                        GetLowerRightBranchAttachedPlateDepth(),
                        m_joint.LowerRightBranchDirectlyWeldedHeelL,
                        m_joint.LowerRightBranchDirectlyWeldedToeL,
                        m_joint.LowerRightDirectlyWeldedSetBack,
                        m_joint.LowerRightBranchSection.Shape,
                        0,
                        m_joint.LowerRightBranchDirectlyWeldedWeldSize,
                        m_joint.LowerRightBranchDirectlyWeldedWeld.Fexx,
                        IsWeldedMember(m_joint.LowerRightBranchSection)
                    ),
                    new CSAS16_2014.Design.DirectlyWeldedBrace.WeldedBraceOptimizableDesignInfo(
                        m_joint.LowerRightBranchDirectlyWeldedHeelL,
                        m_joint.LowerRightBranchDirectlyWeldedToeL
                    )
                );
        }

        /// <summary>
        /// Builds the claw-angle designer. Its load comes from GetLowerRightBranchClawAngleAxial,
        /// not from the general branch axial. The angles, the gusset and the brace all share the
        /// same HT and VertSlot hole settings and the same LeH edge distance, so the bolts line up
        /// across every ply.
        /// </summary>
        private void CreateLowerRightBranchClawAngleDesigner(TrussGussetChordBranchesDesign designer)
        {
            designer
                .CreateLowerRightBranchClawAngleDesigner(
                    GetLowerRightBranchClawAngleAxial(),
                    new CSAS16_2014.Design.ClawAngles.BoltsClawAngleDesignInfo(
                        m_joint.LowerRightBranchClawAnglesBolt.Diameter,
                        m_joint.LowerRightBranchClawAnglesBolt.Area,
                        m_joint.LowerRightBranchClawAnglesBolt.PitchOfThread,
                        m_joint.LowerRightBranchClawAnglesBolt.MinimumPretension,
                        m_joint.LowerRightBranchClawAnglesBolt.Grade,
                        m_joint.LowerRightBranchClawAnglesSpaH,
                        m_joint.LowerRightBranchClawAnglesSpaH,
                        m_joint.LowerRightBranchClawAnglesGage
                    ),
                    new CSAS16_2014.Design.ClawAngles.ClawAngleDesignInfo(
                        m_joint.LowerRightBranchClawAnglesMaterial,
                        m_joint.LowerRightBranchClawAnglesHT,
                        m_joint.LowerRightBranchClawAnglesVertSlot,
                        m_joint.LowerRightBranchClawAnglesLeH,
                        m_joint.LowerRightBranchClawAnglesLeV,
                        m_joint.LowerRightBranchClawAnglesSection.Shape,
                        m_joint.LowerRightBranchClawAnglesLongSideOverGusset
                    ),
                    new CSAS16_2014.Design.ClawAngles.GussetClawAngleDesignInfo(
                        m_joint.LowerGussetMaterial,
                        m_joint.LowerRightBranchClawAnglesHT,
                        m_joint.LowerRightBranchClawAnglesVertSlot,
                        m_joint.LowerGussetThickness,
                        m_joint.LowerRightBranchClawAnglesLeH,
                        m_joint.LowerGussetPlateComponentType
                    ),
                    new CSAS16_2014.Design.ClawAngles.BraceClawAngleDesignInfo(
                        m_joint.LowerRightBranchMaterial,
                        m_joint.LowerRightBranchClawAnglesHT,
                        m_joint.LowerRightBranchClawAnglesVertSlot,
                        m_joint.LowerRightBranchSection.Shape,
                        m_joint.LowerRightBranchSection.Depth,
                        m_joint.LowerRightBranchSection.tf,
                        m_joint.LowerRightBranchSection.bf,
                        m_joint.LowerRightBranchSection.Area,
                        m_joint.LowerRightBranchClawAnglesLeH,
                        m_joint.LowerRightBranchSetBack,
                        IsWeldedMember(m_joint.LowerRightBranchSection)
                    ),
                    new CSAS16_2014.Design.ClawAngles.ClawAngleOptimizableDesignInfo(
                        m_joint.LowerRightBranchClawAnglesSection,
                        m_joint.LowerRightBranchClawAnglesNrow
                    )
                );
        }

        /// <summary>
        /// Builds the splice-plate designer from the splice-plate axial load. The plates, gusset
        /// and brace share the same hole type, slot and LeH, as in the claw-angle case. This
        /// designer also receives the eccentricity, the double-plate flag and the plate component
        /// type.
        /// </summary>
        private void CreateLowerRightBranchSplicePlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            designer
                .CreateLowerRightBranchSplicePlateDesigner(
                    GetLowerRightBranchSplicePlateAxial(),
                    new CSAS16_2014.Design.SplicePlate.BoltsSplicePlateDesignInfo(
                        m_joint.LowerRightBranchSplicePlatesBolt.Diameter,
                        m_joint.LowerRightBranchSplicePlatesBolt.Area,
                        m_joint.LowerRightBranchSplicePlatesBolt.PitchOfThread,
                        m_joint.LowerRightBranchSplicePlatesBolt.MinimumPretension,
                        m_joint.LowerRightBranchSplicePlatesBolt.Grade,
                        m_joint.LowerRightBranchSplicePlatesSpaH,
                        m_joint.LowerRightBranchSplicePlatesSpaV
                    ),
                    new CSAS16_2014.Design.SplicePlate.SplicePlateDesignInfo(
                        m_joint.LowerRightBranchSplicePlatesMaterial,
                        m_joint.LowerRightBranchSplicePlatesHT,
                        m_joint.LowerRightBranchSplicePlatesVertSlot,
                        m_joint.LowerRightBranchSplicePlatesLeH,
                        m_joint.LowerRightBranchSplicePlatesLeV,
                        m_joint.LowerRightBranchSplicePlatesEccentricity,
                        m_joint.LowerRightBranchSplicePlatesDouble,
                        m_joint.LowerRightBranchSplicePlatesComponentType
                    ),
                    new CSAS16_2014.Design.SplicePlate.GussetSplicePlateDesignInfo(
                        m_joint.LowerGussetMaterial,
                        m_joint.LowerRightBranchSplicePlatesHT,
                        m_joint.LowerRightBranchSplicePlatesVertSlot,
                        m_joint.LowerGussetThickness,
                        m_joint.LowerRightBranchSplicePlatesLeH,
                        m_joint.LowerGussetPlateComponentType
                    ),
                    new CSAS16_2014.Design.SplicePlate.BraceSplicePlateDesignInfo(
                        m_joint.LowerRightBranchMaterial,
                        m_joint.LowerRightBranchSplicePlatesHT,
                        m_joint.LowerRightBranchSplicePlatesVertSlot,
                        m_joint.LowerRightBranchSection.Shape,
                        m_joint.LowerRightBranchSection.Depth,
                        m_joint.LowerRightBranchSection.tw,
                        m_joint.LowerRightBranchSection.tf,
                        GetLowerRightBranchBottomFlangeThickness(),
                        ((m_joint.LowerRightBranchSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I) ? m_joint.LowerRightBranchSection.kTop : m_joint.LowerRightBranchSection.k),
                        GetLowerRightBranchBottomK(),
                        m_joint.LowerRightBranchSection.Area,
                        m_joint.LowerRightBranchSplicePlatesLeH,
                        m_joint.LowerRightBranchSetBack,
                        IsWeldedMember(m_joint.LowerRightBranchSection)
                    ),
                    new CSAS16_2014.Design.SplicePlate.SplicePlateOptimizableDesignInfo(
                        m_joint.LowerRightBranchSplicePlatesNrow,
                        m_joint.LowerRightBranchSplicePlatesNcol,
                        m_joint.LowerRightBranchSplicePlatesT
                    )
                );
        }
        #endregion
        /// <summary>
        /// Builds the welded-plate designer for the upper gusset-to-chord interface. It uses the
        /// interface loads, the gusset yield strength, thickness and weld length, and the chord
        /// properties.
        /// </summary>
        private void CreateUpperGussetDirectlyWeldedPlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            designer
                .CreateUpperGussetDirectlyWeldedPlateDesigner(
                    GetUpperGussetChordInterfaceLoads(),
                    new CSAS16_2014.Design.DirectlyWeldedPlate.GussetDWPlateDesignInfo(
                        m_joint.UpperGussetMaterial.Fy,
                        m_joint.UpperGussetThickness,
                        m_joint.UpperGussetWeldLength,
                        m_joint.UpperConnectorBeamDirectlyWeldedBeamWeld
                    ),
                    new CSAS16_2014.Design.DirectlyWeldedPlate.MemberDesignInfo(
                        m_joint.ChordMaterial,
                        m_joint.ChordSection.Shape,
                        Chord().ThicknessConnectedToGusset,
                        ((Chord().SectionFlangeThickness.HasValue) ? Chord().SectionFlangeThickness.Value : 0),
                        (m_joint.ChordSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I) ? m_joint.ChordSection.bf : Chord().OutOfPlaneWidth,
                        (m_joint.ChordSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I) ? m_joint.ChordSection.d : Chord().InPlaneDepth,
                        (m_joint.ChordSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I) ? m_joint.ChordSection.k : 0,
                        (m_joint.ChordSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I) ? m_joint.ChordSection.T : 0,
                        m_joint.ChordSection.Area,
                        (m_joint.ChordSectionRotated) ? m_joint.ChordSection.Syy : m_joint.ChordSection.Sxx,
                        (m_joint.ChordSectionRotated) ? m_joint.ChordSection.Sxx : m_joint.ChordSection.Syy
                    ),
                    m_joint.UpperConnectorBeamDirectlyWeldedBeamWeldSize,
                    GetUpperGussetConfiguration(),
                    m_joint.UpperRightBranchSimpleSlopeAngle,
                    (m_joint.ChordSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I && m_joint.ChordSectionRotated)
                );

            // Registers the callback the designer uses to report the load equations for the upper
            // interface. It is set with =, so any handler assigned before is replaced.
            designer.OnReportUpperGussetChordInterfaceLoadEquations =
                new CSAS16_2014.Design.TrussGussetChordBranches.OnReportLoadEquations(
                    POnReportUpperGussetChordInterfaceLoadEquations
                );
        }

        /// <summary>
        /// Mirrors the upper-gusset method for the lower gusset, using the lower gusset's material,
        /// thickness, weld length and weld size. The chord data is built in exactly the same way.
        /// </summary>
        private void CreateLowerGussetDirectlyWeldedPlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            designer
                .CreateLowerGussetDirectlyWeldedPlateDesigner(
                    GetLowerGussetChordInterfaceLoads(),
                    new CSAS16_2014.Design.DirectlyWeldedPlate.GussetDWPlateDesignInfo(
                        m_joint.LowerGussetMaterial.Fy,
                        m_joint.LowerGussetThickness,
                        m_joint.LowerGussetWeldLength,
                        m_joint.LowerConnectorBeamDirectlyWeldedBeamWeld
                    ),
                    new CSAS16_2014.Design.DirectlyWeldedPlate.MemberDesignInfo(
                        m_joint.ChordMaterial,
                        m_joint.ChordSection.Shape,
                        Chord().ThicknessConnectedToGusset,
                        ((Chord().SectionFlangeThickness.HasValue) ? Chord().SectionFlangeThickness.Value : 0),
                        (m_joint.ChordSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I) ? m_joint.ChordSection.bf : Chord().OutOfPlaneWidth,
                        (m_joint.ChordSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I) ? m_joint.ChordSection.d : Chord().InPlaneDepth,
                        (m_joint.ChordSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I) ? m_joint.ChordSection.k : 0,
                        (m_joint.ChordSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I) ? m_joint.ChordSection.T : 0,
                        m_joint.ChordSection.Area,
                        (m_joint.ChordSectionRotated) ? m_joint.ChordSection.Syy : m_joint.ChordSection.Sxx,
                        (m_joint.ChordSectionRotated) ? m_joint.ChordSection.Sxx : m_joint.ChordSection.Syy
                    ),
                    m_joint.LowerConnectorBeamDirectlyWeldedBeamWeldSize,
                    GetLowerGussetConfiguration(),
                    m_joint.LowerRightBranchSimpleSlopeAngle,
                    (m_joint.ChordSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I && m_joint.ChordSectionRotated)
                );

            // Replaces any earlier handler for the lower interface's load-equation report.
            designer.OnReportLowerGussetChordInterfaceLoadEquations =
                new CSAS16_2014.Design.TrussGussetChordBranches.OnReportLoadEquations(
                    POnReportLowerGussetChordInterfaceLoadEquations
                );
        }

        /// <summary>
        /// Does nothing when the joint has no upper-right branch. Otherwise the brace designer is
        /// always created before any connection designer.
        /// </summary>
        private void CreateUpperRigtBranchesDesigners(TrussGussetChordBranchesDesign designer)
        {
            if (m_joint.HasUpperRightBranch)
            {
                CreateUpperRightBraceDesigner(designer);

                // The connection kinds are checked in fixed priority: bolted, then welded, then
                // claw or splice. Only the first match is built even if several flags are true.
                if (m_joint.UpperRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C 
                    || m_joint.UpperRightBranchIsHollowBolted 
                    || m_joint.UpperRightBranchIsTieRodBolted )
                    CreateUpperRightBranchDirectlyBoltedDesigner(designer);
                else if (m_joint.UpperRightBranchIsDirectlyWeldedToGusset)
                    CreateUpperRightBranchDirectlyWeldedDesigner(designer);
                else if (m_joint.UpperRightBranchWithClawOrSplicePlate)
                {
                    // Claw angles and splice plates are tested separately, so both designers are
                    // built when both flags are true. Neither is built when the claw-or-splice
                    // flag is set but both sub-flags are false.
                    if (m_joint.UpperRightBranchWithAngles)
                        CreateUpperRightBranchClawAngleDesigner(designer);
                    if (m_joint.UpperRightBranchWithPlates)
                        CreateUpperRightBranchSplicePlateDesigner(designer);
                }
                else
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Uses the same dispatch order for the upper branch, reading the UpperBranch flags of
        /// m_joint.
        /// </summary>
        private void CreateUpperBranchesDesigners(TrussGussetChordBranchesDesign designer)
        {
            if (m_joint.HasUpperBranch)
            {
                // The brace designer comes first here too, so it exists before the connection
                // designer is added.
                CreateUpperBraceDesigner(designer);

                if (m_joint.UpperBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C 
                    || m_joint.UpperBranchIsHollowBolted 
                    || m_joint.UpperBranchIsTieRodBolted) 
                    CreateUpperBranchDirectlyBoltedDesigner(designer);
                else if (m_joint.UpperBranchIsDirectlyWeldedToGusset)
                    CreateUpperBranchDirectlyWeldedDesigner(designer);
                else if (m_joint.UpperBranchWithClawOrSplicePlate)
                {
                    if (m_joint.UpperBranchWithAngles)
                        CreateUpperBranchClawAngleDesigner(designer);
                    if (m_joint.UpperBranchWithPlates)
                        CreateUpperBranchSplicePlateDesigner(designer);
                }
                else
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Dispatches the upper-left branch with its own UpperLeftBranch flags. Any bolted variant,
        /// whether gusset-bolted, hollow or tie rod, goes to the one bolted designer.
        /// </summary>
        private void CreateUpperLeftBranchesDesigners(TrussGussetChordBranchesDesign designer)
        {
            if (m_joint.HasUpperLeftBranch)
            {
                CreateUpperLeftBraceDesigner(designer);

                if (m_joint.UpperLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C 
                    || m_joint.UpperLeftBranchIsHollowBolted 
                    || m_joint.UpperLeftBranchIsTieRodBolted )
                    CreateUpperLeftBranchDirectlyBoltedDesigner(designer);
                else if (m_joint.UpperLeftBranchIsDirectlyWeldedToGusset)
                    CreateUpperLeftBranchDirectlyWeldedDesigner(designer);
                else if (m_joint.UpperLeftBranchWithClawOrSplicePlate)
                {
                    if (m_joint.UpperLeftBranchWithAngles)
                        CreateUpperLeftBranchClawAngleDesigner(designer);
                    if (m_joint.UpperLeftBranchWithPlates)
                        CreateUpperLeftBranchSplicePlateDesigner(designer);
                }
                else
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Dispatches the lower-left branch. Its claw-angle and splice-plate designers can both be
        /// created when both flags are true.
        /// </summary>
        private void CreateLowerLeftBranchesDesigners(TrussGussetChordBranchesDesign designer)
        {
            if (m_joint.HasLowerLeftBranch)
            {
                CreateLowerLeftBraceDesigner(designer);

                if (m_joint.LowerLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C 
                    || m_joint.LowerLeftBranchIsHollowBolted 
                    || m_joint.LowerLeftBranchIsTieRodBolted )
                    CreateLowerLeftBranchDirectlyBoltedDesigner(designer);
                else if (m_joint.LowerLeftBranchIsDirectlyWeldedToGusset)
                    CreateLowerLeftBranchDirectlyWeldedDesigner(designer);
                else if (m_joint.LowerLeftBranchWithClawOrSplicePlate)
                {
                    if (m_joint.LowerLeftBranchWithAngles)
                        CreateLowerLeftBranchClawAngleDesigner(designer);
                    if (m_joint.LowerLeftBranchWithPlates)
                        CreateLowerLeftBranchSplicePlateDesigner(designer);
                }
                else
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Dispatches the lower branch. A branch that exists but has no recognized connection kind
        /// throws ArgumentException.
        /// </summary>
        private void CreateLowerBranchesDesigners(TrussGussetChordBranchesDesign designer)
        {
            if (m_joint.HasLowerBranch)
            {
                CreateLowerBraceDesigner(designer);

                if (m_joint.LowerBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C 
                    || m_joint.LowerBranchIsHollowBolted 
                    || m_joint.LowerBranchIsTieRodBolted )
                    CreateLowerBranchDirectlyBoltedDesigner(designer);
                else if (m_joint.LowerBranchIsDirectlyWeldedToGusset)
                    CreateLowerBranchDirectlyWeldedDesigner(designer);
                else if (m_joint.LowerBranchWithClawOrSplicePlate)
                {
                    if (m_joint.LowerBranchWithAngles)
                        CreateLowerBranchClawAngleDesigner(designer);
                    if (m_joint.LowerBranchWithPlates)
                        CreateLowerBranchSplicePlateDesigner(designer);
                }
                else
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Dispatches the lower-right branch to the Create methods at the top of this file. For
        /// example, a hollow bolted lower-right branch gets CreateLowerRightBraceDesigner and then
        /// CreateLowerRightBranchDirectlyBoltedDesigner.
        /// </summary>
        private void CreateLowerRightBranchesDesigners(TrussGussetChordBranchesDesign designer)
        {
            if (m_joint.HasLowerRightBranch)
            {
                CreateLowerRightBraceDesigner(designer);

                if (m_joint.LowerRightBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C 
                    || m_joint.LowerRightBranchIsHollowBolted 
                    || m_joint.LowerRightBranchIsTieRodBolted )
                    CreateLowerRightBranchDirectlyBoltedDesigner(designer);
                else if (m_joint.LowerRightBranchIsDirectlyWeldedToGusset)
                    CreateLowerRightBranchDirectlyWeldedDesigner(designer);
                else if (m_joint.LowerRightBranchWithClawOrSplicePlate)
                {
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
        /// Copies the optimized bolted results back into the joint. Plate and weld fields are
        /// written only for the hollow or tie-rod cases, and weld fields only when the designer
        /// produced a value.
        /// </summary>
        private void UpdateOptimizedUpperRightBranchDirectlyBoltedInfo(CSAConnectionDesign.CSAS16_2014.Design.DirectlyBolted.DirectlyBoltedDesign designer)
        {
            // Transverse rows go to Nrow and longitudinal rows to Ncol. A result of 3 transverse
            // and 2 longitudinal rows therefore stores Nrow = 3 and Ncol = 2.
            m_joint.UpperRightBranchDirectlyBoltedNrow = designer.BoltsRowsTransversely;
            m_joint.UpperRightBranchDirectlyBoltedNcol = designer.BoltsRowsLongitudinally;

            if (m_joint.UpperRightBranchIsHollowBolted)
            {
                var connectionType = m_joint.UpperRightBranchDirectlyBoltedEndConnectionType;
                // The designer returns a single tab plate thickness, and the end type decides
                // which joint field receives it. The tee types write the tee stem field, and the
                // plate-insert types write the end plate field.
                switch (connectionType)
                {
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.CapPlate:
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.SLOTS_SLO:
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.PASFP_AFP:
                        {
                            m_joint.UpperRightBranchDirectlyBoltedEndTeePlateThickness = designer.TabPlateThickness;
                            // The tee cap thickness and the tee stem-to-flange weld size are
                            // optional outputs. When either is null the joint keeps its previous
                            // value.
                            if (designer.TeeCapPlateThickness.HasValue)
                                m_joint.UpperRightBranchDirectlyBoltedEndTeeFlangePlateThickness = designer.TeeCapPlateThickness.Value;
                            if (designer.TeeTabPlateToCapWeldSize.HasValue)
                                m_joint.UpperRightBranchDirectlyBoltedTeeStemFlangeWeldSize = designer.TeeTabPlateToCapWeldSize.Value;
                        }
                        break;
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.SAS:
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.PIAS_IA:
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.PIASFP_IAFP:
                        {
                            m_joint.UpperRightBranchDirectlyBoltedEndPlateThickness = designer.TabPlateThickness;
                        }
                        break;
                    // A hollow branch with no end connection type writes no plate thickness. The
                    // two weld fields below can still be updated.
                    case SteelFrameConnectionElements.HollowSectionEndConnectionType.None:
                        break;
                    default:
                        // Any end type not listed above stops the update with this exception,
                        // after Nrow and Ncol have already been written.
                        throw new ArgumentException("Connection type should be slotted or tee");
                }
                // Each of the two weld results is written only if the designer produced it.
                // Otherwise the joint keeps the weld size or slotted weld length it had before.
                if (designer.HollowBraceToCapWeldSize.HasValue)
                    m_joint.UpperRightBranchDirectlyBoltedEndWeldSize = designer.HollowBraceToCapWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.UpperRightBranchDirectlyBoltedEndPlateSlottedWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }

            // This is a separate if rather than an else, so a branch flagged both hollow and tie
            // rod gets both sets of fields written.
            if (m_joint.UpperRightBranchIsTieRodBolted)
            {
                // The tie rod reuses the same designer outputs as the hollow end.
                // HollowBraceToCapWeldSize fills the tie-rod weld size, and
                // SlottedBraceFilletWeldLength fills the tie-rod weld length.
                m_joint.UpperRightBranchDirectlyBoltedTieRodPlateThickness = designer.TabPlateThickness;
                if (designer.HollowBraceToCapWeldSize.HasValue)
                    m_joint.UpperRightBranchDirectlyBoltedTieRodWeldSize = designer.HollowBraceToCapWeldSize.Value;
                if (designer.SlottedBraceFilletWeldLength.HasValue)
                    m_joint.UpperRightBranchDirectlyBoltedTieRodWeldLength = designer.SlottedBraceFilletWeldLength.Value;
            }
        }

        /// <summary>
        /// Stores the optimized heel and toe weld lengths. These are the same fields that the
        /// welded Create method passes in as starting values.
        /// </summary>
        private void UpdateOptimizedUpperRightBranchDirectlyWeldedInfo(CSAConnectionDesign.CSAS16_2014.Design.DirectlyWeldedBrace.DirectlyWeldedBraceDesign designer)
        {
            m_joint.UpperRightBranchDirectlyWeldedHeelL = designer.HeelWeldLength;
            m_joint.UpperRightBranchDirectlyWeldedToeL = designer.ToeWeldLength;
        }

        /// <summary>
        /// Stores the chosen angle section and writes the longitudinal row count into
        /// ClawAnglesNrow.
        /// </summary>
        private void UpdateOptimizedUpperRightBranchClawAngleInfo(CSAConnectionDesign.CSAS16_2014.Design.ClawAngles.ClawAnglesDesign designer)
        {
            m_joint.UpperRightBranchClawAnglesSection = designer.AngleSection;
            m_joint.UpperRightBranchClawAnglesNrow = designer.BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Stores the optimized splice plate thickness and bolt layout. As in the bolted case,
        /// transverse rows go to Nrow and longitudinal rows to Ncol.
        /// </summary>
        private void UpdateOptimizedUpperRightBranchSplicePlateInfo(CSAConnectionDesign.CSAS16_2014.Design.SplicePlate.SplicePlateDesign designer)
        {
            m_joint.UpperRightBranchSplicePlatesT = designer.PlateThickness;
            m_joint.UpperRightBranchSplicePlatesNrow = designer.BoltsRowsTransversely;
            m_joint.UpperRightBranchSplicePlatesNcol = designer.BoltsRowsLongitudinally;
        }
    }
}
