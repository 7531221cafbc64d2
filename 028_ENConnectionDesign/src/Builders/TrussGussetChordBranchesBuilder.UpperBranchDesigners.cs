/*
 * Turns the joint's stored input into design checks for the braces on the upper gusset: the upper
 * right brace, the upper brace and the upper left brace. Each method reads values from m_joint and
 * from helper getters, and packs them into info objects for bolts, the connecting element, the
 * gusset, the brace and the optimizable values. It then passes these, with the brace's axial
 * force, to one matching create method on the TrussGussetChordBranchesDesign it receives. In the
 * directly bolted builders, further assign calls on the same designer follow the create call. All
 * methods read the same upper gusset material and thickness, so every brace is checked against one
 * shared gusset plate. No method returns a value; everything built goes into the designer.
 */
using System;
using ENConnectionDesign.EN1993_05;
using ENConnectionDesign.EN1993_05.Design.BracingConnections;
using ENConnectionDesign.EN1993_05.Design.ClawAngles;
using ENConnectionDesign.EN1993_05.Design.DirectlyBolted;
using ENConnectionDesign.EN1993_05.Design.DirectlyWeldedBrace;
using ENConnectionDesign.EN1993_05.Design.SplicePlates;
using ENConnectionDesign.EN1993_05.Design.TrussGussetChordBranches;

namespace ENConnectionDesign.Builders
{
    internal partial class TrussGussetChordBranchesBuilder
    {
        /// <summary>
        /// Builds the claw angle check for the upper right brace. The gusset and the brace share
        /// the angles' hole type, slot and horizontal edge distance, so both sides are checked with
        /// the same bolt layout.
        /// </summary>
        private void CreateUpperRightBranchClawAngleDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The bolt data takes the horizontal spacing twice, so any vertical spacing set for
            // these claw angles is not used.
            designer.CreateUpperRightBranchClawAngleDesigner(
                GetUpperRightBranchClawAngleAxial(),
                new BoltsClawAngleDesignInfo(m_joint.UpperRightBranchClawAnglesBolt.Diameter,
                                             m_joint.UpperRightBranchClawAnglesBolt.Area,
                                             m_joint.UpperRightBranchClawAnglesBolt.PitchOfThread,
                                             m_joint.UpperRightBranchClawAnglesBolt.MinimumPretension,
                                             m_joint.UpperRightBranchClawAnglesBolt.Grade,
                                             m_joint.UpperRightBranchClawAnglesSpaH,
                                             m_joint.UpperRightBranchClawAnglesSpaH, // Vertical spacing is same as horizontal spacing
                                             m_joint.UpperRightBranchClawAnglesGage),
                new ClawAngleDesignInfo(m_joint.UpperRightBranchClawAnglesMaterial,
                                        m_joint.UpperRightBranchClawAnglesHT,
                                        m_joint.UpperRightBranchClawAnglesVertSlot,
                                        m_joint.UpperRightBranchClawAnglesLeH,
                                        m_joint.UpperRightBranchClawAnglesLeV,
                                        m_joint.UpperRightBranchClawAnglesSection.Shape,
                                        m_joint.UpperRightBranchClawAnglesLongSideOverGusset),
                new GussetClawAngleDesignInfo(m_joint.UpperGussetMaterial,
                                              m_joint.UpperRightBranchClawAnglesHT,
                                              m_joint.UpperRightBranchClawAnglesVertSlot,
                                              m_joint.UpperGussetThickness,
                                              m_joint.UpperRightBranchClawAnglesLeH),
                new BraceClawAngleDesignInfo(m_joint.UpperRightBranchMaterial,
                                             m_joint.UpperRightBranchClawAnglesHT,
                                             m_joint.UpperRightBranchClawAnglesVertSlot,
                                             m_joint.UpperRightBranchSection.Shape,
                                             m_joint.UpperRightBranchSection.Depth,
                                             m_joint.UpperRightBranchSection.tf,
                                             m_joint.UpperRightBranchSection.bf,
                                             m_joint.UpperRightBranchSection.Area,
                                             m_joint.UpperRightBranchClawAnglesLeH,
                                             m_joint.UpperRightBranchSetBack,
                                             IsWeldedMember(m_joint.UpperRightBranchSection)),
                new ClawAngleOptimizableDesignInfo(m_joint.UpperRightBranchClawAnglesSection,
                                                   m_joint.UpperRightBranchClawAnglesNrow),
                                                   m_joint.CheckUpperRightBranchClawAngleBoltsInsideGusset);
        }

        /// <summary>
        /// Builds the splice plate check for the upper right brace. Rows, columns and plate
        /// thickness are passed as optimizable values; the rest is fixed input.
        /// </summary>
        private void CreateUpperRightBranchSplicePlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            designer.CreateUpperRightBranchSplicePlateDesigner(
                GetUpperRightBranchSplicePlateAxial(),
                new BoltsSplicePlateDesignInfo(m_joint.UpperRightBranchSplicePlatesBolt.Diameter,
                                               m_joint.UpperRightBranchSplicePlatesBolt.Area,
                                               m_joint.UpperRightBranchSplicePlatesBolt.PitchOfThread,
                                               m_joint.UpperRightBranchSplicePlatesBolt.MinimumPretension,
                                               m_joint.UpperRightBranchSplicePlatesBolt.Grade,
                                               m_joint.UpperRightBranchSplicePlatesSpaH,
                                               m_joint.UpperRightBranchSplicePlatesSpaV),
                new SplicePlateDesignInfo(m_joint.UpperRightBranchSplicePlatesMaterial,
                                          m_joint.UpperRightBranchSplicePlatesHT,
                                          m_joint.UpperRightBranchSplicePlatesVertSlot,
                                          m_joint.UpperRightBranchSplicePlatesLeH,
                                          m_joint.UpperRightBranchSplicePlatesLeV,
                                          m_joint.UpperRightBranchSplicePlatesEccentricity,
                                          m_joint.UpperRightBranchSplicePlatesDouble),
                new GussetSplicePlateDesignInfo(m_joint.UpperGussetMaterial,
                                                m_joint.UpperRightBranchSplicePlatesHT,
                                                m_joint.UpperRightBranchSplicePlatesVertSlot,
                                                m_joint.UpperGussetThickness,
                                                m_joint.UpperRightBranchSplicePlatesLeH),
                new BraceSplicePlateDesignInfo(m_joint.UpperRightBranchMaterial,
                                               m_joint.UpperRightBranchSplicePlatesHT,
                                               m_joint.UpperRightBranchSplicePlatesVertSlot,
                                               m_joint.UpperRightBranchSection.Shape,
                                               m_joint.UpperRightBranchSection.Depth,
                                               m_joint.UpperRightBranchSection.tw,
                                               m_joint.UpperRightBranchSection.tf,
                                               GetUpperRightBranchBottomFlangeThickness(),
                                               m_joint.UpperRightBranchSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I ?
                                               m_joint.UpperRightBranchSection.kTop : m_joint.UpperRightBranchSection.k,
                                               GetUpperRightBranchBottomK(),
                                               m_joint.UpperRightBranchSection.Area,
                                               m_joint.UpperRightBranchSplicePlatesLeH,
                                               m_joint.UpperRightBranchSetBack,
                                               IsWeldedMember(m_joint.UpperRightBranchSection)),
                new SplicePlateOptimizableDesignInfo(m_joint.UpperRightBranchSplicePlatesNrow,
                                                     m_joint.UpperRightBranchSplicePlatesNcol,
                                                     m_joint.UpperRightBranchSplicePlatesT),
                                                     m_joint.CheckUpperRightBranchSplicePlateBoltsInsideGusset);
        }

        /// <summary>
        /// Builds the general gusset and brace geometry check for the upper brace. Both gusset
        /// material slots take the upper gusset material, and the attached plate thickness is
        /// passed twice. The double tab plate flag is set only for a hollow bolted brace.
        /// </summary>
        private void CreateUpperBraceDesigner(TrussGussetChordBranchesDesign designer)
        {
            // A directly welded brace passes the longer of its heel and toe weld lengths, so heel
            // 150 and toe 100 give 150; any other brace passes 0. The bolted flag is true if the
            // brace is bolted to the gusset in any of three ways: by its own section, as a hollow
            // section, or as a tie rod.
            designer.CreateUpperBranchDesigner(GetUpperBranchAxial(),                                  
                                                new BraceSpecialGeometryInfo(m_joint.UpperGussetMaterial,
                                                                             m_joint.UpperGussetMaterial,
                                                                             0,
                                                                             m_joint.UpperGussetThickness,
                                                                             null,
                                                                             null,
                                                                             null,
                                                                             null,
                                                                             GetUpperBranchAttachedPlateThickness(),
                                                                             0,
                                                                             0,
                                                                             CreateUpperBranchGussetDispersionLengths(),
                                                                             false,
                                                                             LappedGussetBucklingBehavior.CaseNone,
                                                                             m_joint.UpperBranchSection.Shape,
                                                                             m_joint.UpperGussetFreeEdgeLength,
                                                                             GetUpperBranchAttachedPlateThickness(),
                                                                             m_joint.UpperBranchIsHollowBolted && HasDoubleTabPlate(m_joint.UpperBranchDirectlyBoltedEndConnectionType),
                                                                             GetUpperBranchGussetUnbracedLength()),
                                                new AdjacentMembersDesignInfo(null,
                                                                              m_joint.ChordMaterial,
                                                                              0,
                                                                              Chord().ThicknessConnectedToGusset,
                                                                              false,
                                                                              IsWeldedMember(m_joint.ChordSection)),
                                                GetUpperBranchHollowEndConnectionType(),
                                                m_joint.UpperBranchSimpleSlopeAngle,
                                                m_joint.UpperBranchTotalSetback,
                                                m_joint.UpperBranchSetBack,
                                                m_joint.UpperBranchIsDirectlyWeldedToGusset ? Math.Max(m_joint.UpperBranchDirectlyWeldedHeelL, m_joint.UpperBranchDirectlyWeldedToeL) : 0,
                                                m_joint.UpperBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C ||
                                                m_joint.UpperBranchIsHollowBolted ||
                                                m_joint.UpperBranchIsTieRodBolted,
                                                GetUpperGussetConfiguration(),
                                                m_joint.CheckUpperGussetCoordinatesGeometry,
                                                m_joint.CheckUpperBranchCollisionWithChord);
        }

        /// <summary>
        /// Builds the directly bolted check for the upper brace, then adds cover plate data, chord
        /// geometry and Whitmore vertex indexes.
        /// </summary>
        private void CreateUpperBranchDirectlyBoltedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The end plate to brace weld clearance is used only for a hollow bolted brace; any
            // other brace passes 0.0. The gusset check uses the gusset vertexes, so edge distances
            // are measured against the real plate outline.
            designer.CreateUpperBranchDirectlyBoltedDesigner(
                GetUpperBranchAxial(),
                new BoltedBraceDesignInfo(GetUpperBranchAttachedPlateDepth(),
                                          GetUpperBranchTabPlateMaterial(),
                                          m_joint.UpperBranchDirectlyBoltedHT,
                                          m_joint.UpperBranchDirectlyBoltedVertSlot,
                                          m_joint.UpperBranchDirectlyBoltedLeH,
                                          m_joint.UpperBranchDirectlyBoltedLeV,
                                          GetUpperBranchHollowEndConnectionType(),
                                          GetUpperBranchBoltedPlateTeeConnectorType(),
                                          GetUpperBanchEndTeeConnectorSectionDepth(),
                                          GetUpperBanchEndTeeConnectorSectionBf(),
                                          GetUpperBanchEndTeeConnectorSectionK(),
                                          GetUpperBranchHollowSectionThickness(),
                                          GetUpperBranchHollowSectionMaterialFy(),
                                          UpperBranchVerticalData().InPlaneDepth,
                                          UpperBranchVerticalData().OutOfPlaneWidth,
                                          GetUpperBranchSectionArea(),
                                          GetUpperBranchAttachedPlateAvailableTransaversalBoltingLength(),
                                          0.0,
                                          GetUpperBranchTabPlateToBraceWeldStrength(),
                                          m_joint.UpperBranchIsHollowBolted ? m_joint.UpperBranchDirectlyBoltedEndPlateBraceWeldClearance : 0.0,
                                          GetUpperBranchSetback(),
                                          GetUpperBranchMaxRows(),
                                          m_joint.UpperBranchSimpleSlopeAngle,
                                          m_joint.UpperBranchSection.Shape,
                                          m_joint.UpperBranchDirectlyBoltedTeeStemFlangeWeldType,
                                          m_joint.UpperBranchDirectlyBoltedEndTeeConnectorMaterial.Fy),
                new GussetPlateDesignInfo(m_joint.UpperGussetMaterial,
                                          m_joint.UpperGussetDirectlyBoltedHoleType,
                                          m_joint.UpperGussetDirectlyBoltedSlotDirection,
                                          m_joint.UpperGussetThickness,
                                          m_joint.UpperBranchDirectlyBoltedLeH,
                                          m_joint.UpperBranchDirectlyBoltedLeV,
                                          m_joint.UpperGussetVertexes),
                new BoltGroupDesignInfo(m_joint.UpperBranchDirectlyBoltedBolt.Diameter,
                                        m_joint.UpperBranchDirectlyBoltedBolt.PitchOfThread,
                                        m_joint.UpperBranchDirectlyBoltedBolt.Area,
                                        m_joint.UpperBranchDirectlyBoltedSpaH,
                                        m_joint.UpperBranchDirectlyBoltedSpaV,
                                        m_joint.UpperBranchDirectlyBoltedBolt.Grade),
                new DirectlyBoltedOptimizableDesignInfo(m_joint.UpperBranchDirectlyBoltedNcol,
                                                        m_joint.UpperBranchDirectlyBoltedNrow,
                                                        GetUpperBranchAttachedPlateThickness(),
                                                        GetUpperBranchTeeCapPlateThickness()),
                new HollowBraceOptimizableWeldParameters(GetUpperBranchBoltedEndPlateWeldSize(),
                                                         GetUpperBranchBoltedEndPlateWeldLength(),
                                                         GetUpperBranchBoltedEndTeePlateToCapWeldSize()),
                m_joint.UpperBranchTotalSlopeAngle,
                                                         GetUpperGussetConfiguration());

            // Cover plate data applies only to a hollow section brace that is bolted.
            if (m_joint.UpperBranchIsHollowBolted)
            {
                // Only cover plate ends at 180 or 90 get cover plate thickness, strength,
                // stiffness and splice gap. Other hollow end types get no cover plate data.
                if (m_joint.UpperBranchDirectlyBoltedEndConnectionType == SteelFrameConnectionElements.HollowSectionEndConnectionType.Cover_Plates_180 ||
                    m_joint.UpperBranchDirectlyBoltedEndConnectionType ==
                    SteelFrameConnectionElements.HollowSectionEndConnectionType.Cover_Plates_90)
                {
                    // Yield strength and elastic modulus are both read from the cover plate
                    // material itself. The create call took the brace's own yield strength from
                    // the hollow section material getter, so the cover plates and the brace tube
                    // may be of different steels. This call runs only when the brace is hollow
                    // bolted and its end type is one of the two cover plate types.
                    designer.AssignAdditionalCoverPlateInfoForUpperBranchDirectlyBolted(m_joint.UpperBranchDirectlyBoltedCoverPlatesThickness,
                                                                                        m_joint.UpperBranchDirectlyBoltedCoverPlatesMaterial.Fy,
                                                                                        m_joint.UpperBranchDirectlyBoltedCoverPlatesMaterial.E,
                                                                                        m_joint.UpperBranchDirectlyBoltedCoverPlatesSpliceGap);
                }
            }

            // Chord data, the unbraced gusset length and the centroid position are assigned on
            // every path, hollow or not, after the create call. The create call does not take any
            // of these values.
            designer.AssignAdditionalGeometryInfoForUpperBranchDirectlyBolted(new AdjacentMembersDesignInfo(null,
                                                                              m_joint.ChordMaterial,
                                                                              0,
                                                                              Chord().ThicknessConnectedToGusset,
                                                                              false,
                                                                              IsWeldedMember(m_joint.ChordSection)),
                                                                              GetUpperBranchGussetUnbracedLength(),
                                                                              m_joint.UpperCenterLastPoint,
                                                                              m_joint.UpperBranchSectionMidPointToCentroidDistance,
                                                                              m_joint.UpperBranchSectionCentroidPositionFactor);

            // The index sets pick the column-side and chord-side vertices of the brace and of the
            // gusset. These bound the Whitmore spread of the load into the gusset.
            designer.AssignSpecialGeometryWhitmoreGussetIndexesForUpperBranchDirectlyBolted(GetUpperBranchColumnSideIndexes(),
                                                                                            GetUpperBranchChordSideIndexes(),
                                                                                            GetUpperBranchGussetColumnSideIndexes(),
                                                                                            GetUpperBranchGussetChordSideIndexes());
        }

        /// <summary>
        /// Builds the directly welded check for the upper brace, using the gusset free edge length
        /// and the weld size.
        /// </summary>
        private void CreateUpperBranchDirectlyWeldedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The heel and toe lengths are passed both as fixed geometry and as optimizable
            // values. A change to one should be made to both.
            designer.CreateUpperBranchDirectlyWeldedDesigner(
                GetUpperBranchAxial(),
                new GussetDWBraceDesignInfo(m_joint.UpperGussetMaterial,
                                           m_joint.UpperGussetThickness,
                                           m_joint.UpperGussetFreeEdgeLength),
                new WeldedBraceDesignInfo(m_joint.UpperBranchMaterial,
                                          GetUpperBranchAttachedPlateThickness(),
                                          GetUpperBranchAttachedPlateDepth(),
                                          m_joint.UpperBranchDirectlyWeldedHeelL,
                                          m_joint.UpperBranchDirectlyWeldedToeL,
                                          m_joint.UpperDirectlyWeldedSetBack,
                                          m_joint.UpperBranchSection.Shape,
                                          0,
                                          m_joint.UpperBranchDirectlyWeldedWeldSize),
                new WeldedBraceOptimizableDesignInfo(m_joint.UpperBranchDirectlyWeldedHeelL,
                                                     m_joint.UpperBranchDirectlyWeldedToeL));
        }

        /// <summary>
        /// Builds the claw angle check for the upper brace. The gusset and the brace share the
        /// angles' hole type, slot and horizontal edge distance, so both sides are checked with the
        /// same bolt layout.
        /// </summary>
        private void CreateUpperBranchClawAngleDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The bolt data takes the horizontal spacing twice, so any vertical spacing set for
            // these claw angles is not used.
            designer.CreateUpperBranchClawAngleDesigner(
                GetUpperBranchClawAngleAxial(),
                new BoltsClawAngleDesignInfo(m_joint.UpperBranchClawAnglesBolt.Diameter,
                                             m_joint.UpperBranchClawAnglesBolt.Area,
                                             m_joint.UpperBranchClawAnglesBolt.PitchOfThread,
                                             m_joint.UpperBranchClawAnglesBolt.MinimumPretension,
                                             m_joint.UpperBranchClawAnglesBolt.Grade,
                                             m_joint.UpperBranchClawAnglesSpaH,
                                             m_joint.UpperBranchClawAnglesSpaH, // Vertical spacing is same as horizontal spacing
                                             m_joint.UpperBranchClawAnglesGage),
                new ClawAngleDesignInfo(m_joint.UpperBranchClawAnglesMaterial,
                                        m_joint.UpperBranchClawAnglesHT,
                                        m_joint.UpperBranchClawAnglesVertSlot,
                                        m_joint.UpperBranchClawAnglesLeH,
                                        m_joint.UpperBranchClawAnglesLeV,
                                        m_joint.UpperBranchClawAnglesSection.Shape,
                                        m_joint.UpperBranchClawAnglesLongSideOverGusset),
                new GussetClawAngleDesignInfo(m_joint.UpperGussetMaterial,
                                              m_joint.UpperBranchClawAnglesHT,
                                              m_joint.UpperBranchClawAnglesVertSlot,
                                              m_joint.UpperGussetThickness,
                                              m_joint.UpperBranchClawAnglesLeH),
                new BraceClawAngleDesignInfo(m_joint.UpperBranchMaterial,
                                             m_joint.UpperBranchClawAnglesHT,
                                             m_joint.UpperBranchClawAnglesVertSlot,
                                             m_joint.UpperBranchSection.Shape,
                                             m_joint.UpperBranchSection.Depth,
                                             m_joint.UpperBranchSection.tf,
                                             m_joint.UpperBranchSection.bf,
                                             m_joint.UpperBranchSection.Area,
                                             m_joint.UpperBranchClawAnglesLeH,
                                             m_joint.UpperBranchSetBack,
                                             IsWeldedMember(m_joint.UpperBranchSection)),
                new ClawAngleOptimizableDesignInfo(m_joint.UpperBranchClawAnglesSection,
                                                   m_joint.UpperBranchClawAnglesNrow),
                                                   m_joint.CheckUpperBranchClawAngleBoltsInsideGusset);
        }

        /// <summary>
        /// Builds the splice plate check for the upper brace. Rows, columns and plate thickness are
        /// passed as optimizable values; the rest is fixed input.
        /// </summary>
        private void CreateUpperBranchSplicePlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            designer.CreateUpperBranchSplicePlateDesigner(
                GetUpperBranchSplicePlateAxial(),
                new BoltsSplicePlateDesignInfo(m_joint.UpperBranchSplicePlatesBolt.Diameter,
                                               m_joint.UpperBranchSplicePlatesBolt.Area,
                                               m_joint.UpperBranchSplicePlatesBolt.PitchOfThread,
                                               m_joint.UpperBranchSplicePlatesBolt.MinimumPretension,
                                               m_joint.UpperBranchSplicePlatesBolt.Grade,
                                               m_joint.UpperBranchSplicePlatesSpaH,
                                               m_joint.UpperBranchSplicePlatesSpaV),
                new SplicePlateDesignInfo(m_joint.UpperBranchSplicePlatesMaterial,
                                          m_joint.UpperBranchSplicePlatesHT,
                                          m_joint.UpperBranchSplicePlatesVertSlot,
                                          m_joint.UpperBranchSplicePlatesLeH,
                                          m_joint.UpperBranchSplicePlatesLeV,
                                          m_joint.UpperBranchSplicePlatesEccentricity,
                                          m_joint.UpperBranchSplicePlatesDouble),
                new GussetSplicePlateDesignInfo(m_joint.UpperGussetMaterial,
                                                m_joint.UpperBranchSplicePlatesHT,
                                                m_joint.UpperBranchSplicePlatesVertSlot,
                                                m_joint.UpperGussetThickness,
                                                m_joint.UpperBranchSplicePlatesLeH),
                new BraceSplicePlateDesignInfo(m_joint.UpperBranchMaterial,
                                               m_joint.UpperBranchSplicePlatesHT,
                                               m_joint.UpperBranchSplicePlatesVertSlot,
                                               m_joint.UpperBranchSection.Shape,
                                               m_joint.UpperBranchSection.Depth,
                                               m_joint.UpperBranchSection.tw,
                                               m_joint.UpperBranchSection.tf,
                                               GetUpperBranchBottomFlangeThickness(),
                                               m_joint.UpperBranchSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I ?
                                               m_joint.UpperBranchSection.kTop : m_joint.UpperBranchSection.k,
                                               GetUpperBranchBottomK(),
                                               m_joint.UpperBranchSection.Area,
                                               m_joint.UpperBranchSplicePlatesLeH,
                                               m_joint.UpperBranchSetBack,
                                               IsWeldedMember(m_joint.UpperBranchSection)),
                new SplicePlateOptimizableDesignInfo(m_joint.UpperBranchSplicePlatesNrow,
                                                     m_joint.UpperBranchSplicePlatesNcol,
                                                     m_joint.UpperBranchSplicePlatesT),
                                                     m_joint.CheckUpperBranchSplicePlateBoltsInsideGusset);
        }

        /// <summary>
        /// Builds the general gusset and brace geometry check for the upper left brace. Both gusset
        /// material slots take the upper gusset material, and the attached plate thickness is
        /// passed twice. The double tab plate flag is set only for a hollow bolted brace.
        /// </summary>
        private void CreateUpperLeftBraceDesigner(TrussGussetChordBranchesDesign designer)
        {
            // A directly welded brace passes the longer of its heel and toe weld lengths, so heel
            // 150 and toe 100 give 150; any other brace passes 0. The bolted flag is true if the
            // brace is bolted to the gusset in any of three ways: by its own section, as a hollow
            // section, or as a tie rod.
            designer.CreateUpperLeftBranchDesigner(GetUpperLeftBranchAxial(),
                                                new BraceSpecialGeometryInfo(m_joint.UpperGussetMaterial,
                                                                             m_joint.UpperGussetMaterial,
                                                                             0,
                                                                             m_joint.UpperGussetThickness,
                                                                             null,
                                                                             null,
                                                                             null,
                                                                             null,
                                                                             GetUpperLeftBranchAttachedPlateThickness(),
                                                                             0,
                                                                             0,
                                                                             CreateUpperLeftBranchGussetDispersionLengths(),
                                                                             false,
                                                                             LappedGussetBucklingBehavior.CaseNone,
                                                                             m_joint.UpperLeftBranchSection.Shape,
                                                                             m_joint.UpperGussetFreeEdgeLength,
                                                                             GetUpperLeftBranchAttachedPlateThickness(),
                                                                             m_joint.UpperLeftBranchIsHollowBolted && HasDoubleTabPlate(m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType),
                                                                             GetUpperLeftBranchGussetUnbracedLength()),
                                                new AdjacentMembersDesignInfo(null,
                                                                              m_joint.ChordMaterial,
                                                                              0,
                                                                              Chord().ThicknessConnectedToGusset,
                                                                              false,
                                                                              IsWeldedMember(m_joint.ChordSection)),
                                                GetUpperLeftBranchHollowEndConnectionType(),
                                                m_joint.UpperLeftBranchSimpleSlopeAngle,
                                                m_joint.UpperLeftBranchTotalSetback,
                                                m_joint.UpperLeftBranchSetBack,
                                                m_joint.UpperLeftBranchIsDirectlyWeldedToGusset ? Math.Max(m_joint.UpperLeftBranchDirectlyWeldedHeelL, m_joint.UpperLeftBranchDirectlyWeldedToeL) : 0,
                                                m_joint.UpperLeftBranchIsDirectlyBoltedToGusset_T_L_T2L_C_I2C ||
                                                m_joint.UpperLeftBranchIsHollowBolted ||
                                                m_joint.UpperLeftBranchIsTieRodBolted,
                                                GetUpperGussetConfiguration(),
                                                m_joint.CheckUpperGussetCoordinatesGeometry,
                                                m_joint.CheckUpperLeftBranchCollisionWithChord);
        }

        /// <summary>
        /// Builds the directly bolted check for the upper left brace, then adds cover plate data,
        /// chord geometry and Whitmore vertex indexes.
        /// </summary>
        private void CreateUpperLeftBranchDirectlyBoltedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The end plate to brace weld clearance is used only for a hollow bolted brace; any
            // other brace passes 0.0. The gusset check uses the gusset vertexes, so edge distances
            // are measured against the real plate outline.
            designer.CreateUpperLeftBranchDirectlyBoltedDesigner(
                GetUpperLeftBranchAxial(),
                new BoltedBraceDesignInfo(GetUpperLeftBranchAttachedPlateDepth(),
                                          GetUpperLeftBranchTabPlateMaterial(),
                                          m_joint.UpperLeftBranchDirectlyBoltedHT,
                                          m_joint.UpperLeftBranchDirectlyBoltedVertSlot,
                                          m_joint.UpperLeftBranchDirectlyBoltedLeH,
                                          m_joint.UpperLeftBranchDirectlyBoltedLeV,
                                          GetUpperLeftBranchHollowEndConnectionType(),
                                          GetUpperLeftBranchBoltedPlateTeeConnectorType(),
                                          GetUpperLeftBanchEndTeeConnectorSectionDepth(),
                                          GetUpperLeftBanchEndTeeConnectorSectionBf(),
                                          GetUpperLeftBanchEndTeeConnectorSectionK(),
                                          GetUpperLeftBranchHollowSectionThickness(),
                                          GetUpperLeftBranchHollowSectionMaterialFy(),
                                          UpperLeftBranchVerticalData().InPlaneDepth,
                                          UpperLeftBranchVerticalData().OutOfPlaneWidth,
                                          GetUpperLeftBranchSectionArea(),
                                          GetUpperLeftBranchAttachedPlateAvailableTransaversalBoltingLength(),
                                          0.0,
                                          GetUpperLeftBranchTabPlateToBraceWeldStrength(),
                                          m_joint.UpperLeftBranchIsHollowBolted ? m_joint.UpperLeftBranchDirectlyBoltedEndPlateBraceWeldClearance : 0.0,
                                          GetUpperLeftBranchSetback(),
                                          GetUpperLeftBranchMaxRows(),
                                          m_joint.UpperLeftBranchSimpleSlopeAngle,
                                          m_joint.UpperLeftBranchSection.Shape,
                                          m_joint.UpperLeftBranchDirectlyBoltedTeeStemFlangeWeldType,
                                          m_joint.UpperLeftBranchDirectlyBoltedEndTeeConnectorMaterial.Fy),
                new GussetPlateDesignInfo(m_joint.UpperGussetMaterial,
                                          m_joint.UpperGussetDirectlyBoltedHoleType,
                                          m_joint.UpperGussetDirectlyBoltedSlotDirection,
                                          m_joint.UpperGussetThickness,
                                          m_joint.UpperLeftBranchDirectlyBoltedLeH,
                                          m_joint.UpperLeftBranchDirectlyBoltedLeV,
                                          m_joint.UpperGussetVertexes),
                new BoltGroupDesignInfo(m_joint.UpperLeftBranchDirectlyBoltedBolt.Diameter,
                                        m_joint.UpperLeftBranchDirectlyBoltedBolt.PitchOfThread,
                                        m_joint.UpperLeftBranchDirectlyBoltedBolt.Area,
                                        m_joint.UpperLeftBranchDirectlyBoltedSpaH,
                                        m_joint.UpperLeftBranchDirectlyBoltedSpaV,
                                        m_joint.UpperLeftBranchDirectlyBoltedBolt.Grade),
                new DirectlyBoltedOptimizableDesignInfo(m_joint.UpperLeftBranchDirectlyBoltedNcol,
                                                        m_joint.UpperLeftBranchDirectlyBoltedNrow,
                                                        GetUpperLeftBranchAttachedPlateThickness(),
                                                        GetUpperLeftBranchTeeCapPlateThickness()),
                new HollowBraceOptimizableWeldParameters(GetUpperLeftBranchBoltedEndPlateWeldSize(),
                                                         GetUpperLeftBranchBoltedEndPlateWeldLength(),
                                                         GetUpperLeftBranchBoltedEndTeePlateToCapWeldSize()),
                m_joint.UpperLeftBranchTotalSlopeAngle,
                                                         GetUpperGussetConfiguration());

            // Cover plate data applies only to a hollow section brace that is bolted.
            if (m_joint.UpperLeftBranchIsHollowBolted)
            {
                // Only cover plate ends at 180 or 90 get cover plate thickness, strength,
                // stiffness and splice gap. Other hollow end types get no cover plate data.
                if (m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType == SteelFrameConnectionElements.HollowSectionEndConnectionType.Cover_Plates_180 ||
                    m_joint.UpperLeftBranchDirectlyBoltedEndConnectionType ==
                    SteelFrameConnectionElements.HollowSectionEndConnectionType.Cover_Plates_90)
                {
                    // Both conditions must hold for this call: the upper left brace is hollow
                    // bolted, and its end type is cover plates at 180 or at 90. A hollow bolted
                    // brace with another end type, or a brace that is not hollow, gets no call.
                    // All four values come from the upper left brace's own cover plate fields. Fy
                    // and E are read from the cover plate material, not from the hollow section
                    // material used for the brace in the create call above.
                    designer.AssignAdditionalCoverPlateInfoForUpperLeftBranchDirectlyBolted(m_joint.UpperLeftBranchDirectlyBoltedCoverPlatesThickness,
                                                                                        m_joint.UpperLeftBranchDirectlyBoltedCoverPlatesMaterial.Fy,
                                                                                        m_joint.UpperLeftBranchDirectlyBoltedCoverPlatesMaterial.E,
                                                                                        m_joint.UpperLeftBranchDirectlyBoltedCoverPlatesSpliceGap);
                }
            }

            // Chord data, the unbraced gusset length and the centroid position are assigned on
            // every path, hollow or not, after the create call. The create call does not take any
            // of these values.
            designer.AssignAdditionalGeometryInfoForUpperLeftBranchDirectlyBolted(new AdjacentMembersDesignInfo(null,
                                                                              m_joint.ChordMaterial,
                                                                              0,
                                                                              Chord().ThicknessConnectedToGusset,
                                                                              false,
                                                                              IsWeldedMember(m_joint.ChordSection)),
                                                                              GetUpperLeftBranchGussetUnbracedLength(),
                                                                              m_joint.UpperLeftCenterLastPoint,
                                                                              m_joint.UpperLeftBranchSectionMidPointToCentroidDistance,
                                                                              m_joint.UpperLeftBranchSectionCentroidPositionFactor);

            // The index sets pick the column-side and chord-side vertices of the brace and of the
            // gusset. These bound the Whitmore spread of the load into the gusset.
            designer.AssignSpecialGeometryWhitmoreGussetIndexesForUpperLeftBranchDirectlyBolted(GetUpperLeftBranchColumnSideIndexes(),
                                                                                            GetUpperLeftBranchChordSideIndexes(),
                                                                                            GetUpperLeftBranchGussetColumnSideIndexes(),
                                                                                            GetUpperLeftBranchGussetChordSideIndexes());
        }

        /// <summary>
        /// Builds the directly welded check for the upper left brace, using the gusset free edge
        /// length and the weld size.
        /// </summary>
        private void CreateUpperLeftBranchDirectlyWeldedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The heel and toe lengths are passed both as fixed geometry and as optimizable
            // values. A change to one should be made to both.
            designer.CreateUpperLeftBranchDirectlyWeldedDesigner(
                GetUpperLeftBranchAxial(),
                new GussetDWBraceDesignInfo(m_joint.UpperGussetMaterial,
                                           m_joint.UpperGussetThickness,
                                           m_joint.UpperGussetFreeEdgeLength),
                new WeldedBraceDesignInfo(m_joint.UpperLeftBranchMaterial,
                                          GetUpperLeftBranchAttachedPlateThickness(),
                                          GetUpperLeftBranchAttachedPlateDepth(),
                                          m_joint.UpperLeftBranchDirectlyWeldedHeelL,
                                          m_joint.UpperLeftBranchDirectlyWeldedToeL,
                                          m_joint.UpperLeftDirectlyWeldedSetBack,
                                          m_joint.UpperLeftBranchSection.Shape,
                                          0,
                                          m_joint.UpperLeftBranchDirectlyWeldedWeldSize),
                new WeldedBraceOptimizableDesignInfo(m_joint.UpperLeftBranchDirectlyWeldedHeelL,
                                                     m_joint.UpperLeftBranchDirectlyWeldedToeL));
        }
    }
}
