/*
 * Turns the joint model held in m_joint into design-input objects and registers one designer per
 * branch connection on a TrussGussetChordBranchesDesign instance. It covers the lower and
 * lower-right branches, the upper and lower gusset-to-chord welded interfaces, and the choice of
 * connection designer for the upper-right, upper, upper-left and lower-left branches. Each Create
 * method reads joint fields and private helper methods, packs them into design-info objects and
 * passes them to the matching Create call on the designer it is given. Data moves one way, from
 * m_joint into the designer, and none of these methods writes back to the joint. Call order
 * matters: a branch's brace-level designer is made before its connection designer, the lower-right
 * bolted designer must exist before its cover-plate, geometry and Whitmore data are assigned, and
 * each report handler is attached only after its interface designer exists.
 */
using System;
using ConnectionDesignFramework;
using ASConnectionDesign.AS4100_1998.Design.Braces;
using ASConnectionDesign.AS4100_1998.Design.ClawAngles;
using ASConnectionDesign.AS4100_1998.Design.SplicePlates;
using ASConnectionDesign.AS4100_1998.Design.DirectlyBolted;
using ASConnectionDesign.AS4100_1998.Design.DirectlyWeldedPlate;
using ASConnectionDesign.AS4100_1998.Design.TrussGussetChordBranches;

namespace ASConnectionDesign.Builders
{    
    internal partial class TrussGussetChordBranchesBuilder
    {
        #region Private Methods

        /// <summary>
        /// Builds the directly welded designer for the lower branch. The slope angle is passed as 0
        /// here. The heel and toe lengths are passed twice: once as design input and once as
        /// optimizable starting values.
        /// </summary>
        private void CreateLowerBranchDirectlyWeldedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The load comes from GetLowerBranchAxial, while the claw-angle and splice-plate
            // builders below use their own axial helpers. The gusset input is the lower gusset's
            // material, thickness and component type. Every lower-gusset designer in this class
            // receives these same three values, so a change to the lower gusset reaches all of
            // them. The setback here is LowerDirectlyWeldedSetBack, not the LowerBranchSetBack
            // that the claw-angle and splice-plate designers take. The last argument is the
            // joint's CheckLowerDirectlyWeldedBranchIsProperlyWeldedToGusset flag, passed through
            // unchanged.
            designer.CreateLowerBranchDirectlyWeldedDesigner(
                GetLowerBranchAxial(),
                new GussetDWBraceDesignInfo(
                    m_joint.LowerGussetMaterial,                    
                    m_joint.LowerGussetThickness,
                    m_joint.LowerGussetPlateComponentType),
                new WeldedBraceDesignInfo(
                    m_joint.LowerBranchMaterial,
                    GetLowerBranchAttachedPlateThickness(),
                    GetLowerBranchAttachedPlateDepth(),
                    m_joint.LowerBranchDirectlyWeldedHeelL,
                    m_joint.LowerBranchDirectlyWeldedToeL,
                    m_joint.LowerDirectlyWeldedSetBack,
                    m_joint.LowerBranchSection.Shape,
                    0,
                    m_joint.LowerBranchDirectlyWeldedWeldSize,
                    m_joint.LowerBranchDirectlyWeldedWeld.Fexx,
                    IsWeldedMember(m_joint.LowerBranchSection)),
                new WeldedBraceOptimizableDesignInfo(
                    m_joint.LowerBranchDirectlyWeldedHeelL,
                    m_joint.LowerBranchDirectlyWeldedToeL),
                m_joint.CheckLowerDirectlyWeldedBranchIsProperlyWeldedToGusset);
        }

        /// <summary>
        /// Builds the claw-angle designer for the lower branch. The clear height (HT), slot and
        /// horizontal edge distance are shared by the angle, gusset and brace inputs, so all three
        /// describe the same bolt line.
        /// </summary>
        private void CreateLowerBranchClawAngleDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The bolt input takes diameter, area, thread pitch, minimum pretension and grade from
            // the single LowerBranchClawAnglesBolt object, then adds the spacing and gage fields.
            // The angle input carries the angle's own section shape and the LongSideOverGusset
            // flag. The brace input carries the branch section's depth, tf, bf and area together
            // with LowerBranchSetBack. HT, VertSlot and LeH are read from the same joint fields
            // for the angle, gusset and brace, so editing one of those fields moves all three
            // inputs together. Only the angle section and the row count are wrapped as optimizable
            // values.
            designer.CreateLowerBranchClawAngleDesigner(
                GetLowerBranchClawAngleAxial(),
                new BoltsClawAngleDesignInfo(
                    m_joint.LowerBranchClawAnglesBolt.Diameter,
                    m_joint.LowerBranchClawAnglesBolt.Area,
                    m_joint.LowerBranchClawAnglesBolt.PitchOfThread,
                    m_joint.LowerBranchClawAnglesBolt.MinimumPretension,
                    m_joint.LowerBranchClawAnglesBolt.Grade,
                    m_joint.LowerBranchClawAnglesSpaH,
                    m_joint.LowerBranchClawAnglesSpaH,
                    m_joint.LowerBranchClawAnglesGage),
                new ClawAngleDesignInfo(
                    m_joint.LowerBranchClawAnglesMaterial,
                    m_joint.LowerBranchClawAnglesHT,
                    m_joint.LowerBranchClawAnglesVertSlot,
                    m_joint.LowerBranchClawAnglesLeH,
                    m_joint.LowerBranchClawAnglesLeV,
                    m_joint.LowerBranchClawAnglesSection.Shape,
                    m_joint.LowerBranchClawAnglesLongSideOverGusset),
                new GussetClawAngleDesignInfo(
                    m_joint.LowerGussetMaterial,
                    m_joint.LowerBranchClawAnglesHT,
                    m_joint.LowerBranchClawAnglesVertSlot,
                    m_joint.LowerGussetThickness,
                    m_joint.LowerBranchClawAnglesLeH,
                    m_joint.LowerGussetPlateComponentType),
                new BraceClawAngleDesignInfo(
                    m_joint.LowerBranchMaterial,
                    m_joint.LowerBranchClawAnglesHT,
                    m_joint.LowerBranchClawAnglesVertSlot,
                    m_joint.LowerBranchSection.Shape,
                    m_joint.LowerBranchSection.Depth,
                    m_joint.LowerBranchSection.tf,
                    m_joint.LowerBranchSection.bf,
                    m_joint.LowerBranchSection.Area,
                    m_joint.LowerBranchClawAnglesLeH,
                    m_joint.LowerBranchSetBack,
                    IsWeldedMember(m_joint.LowerBranchSection)),
                new ClawAngleOptimizableDesignInfo(
                    m_joint.LowerBranchClawAnglesSection,
                    m_joint.LowerBranchClawAnglesNrow),
                m_joint.CheckLowerBranchClawAngleBoltsInsideGusset);
        }

        /// <summary>
        /// Builds the splice-plate designer for the lower branch. The plate height, slot and
        /// horizontal edge distance are shared by the plate, gusset and brace inputs.
        /// </summary>
        private void CreateLowerBranchSplicePlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            // An I-shaped branch takes the second arm of the conditional and passes Section.kTop
            // as the top fillet. Every other shape takes the first arm and passes Section.k. In
            // both arms, bottom flange thickness and bottom k come from
            // GetLowerBranchBottomFlangeThickness and GetLowerBranchBottomK. Any new brace
            // argument has to be added to both arms, or the two shape groups will receive
            // different inputs. Unlike the claw-angle bolt input, this one takes separate
            // horizontal and vertical spacings. Rows, columns and plate thickness form the
            // optimizable input.
            designer.CreateLowerBranchSplicePlateDesigner(
                GetLowerBranchSplicePlateAxial(),
                new BoltsSplicePlateDesignInfo(
                    m_joint.LowerBranchSplicePlatesBolt.Diameter,
                    m_joint.LowerBranchSplicePlatesBolt.Area,
                    m_joint.LowerBranchSplicePlatesBolt.PitchOfThread,
                    m_joint.LowerBranchSplicePlatesBolt.MinimumPretension,
                    m_joint.LowerBranchSplicePlatesBolt.Grade,
                    m_joint.LowerBranchSplicePlatesSpaH,
                    m_joint.LowerBranchSplicePlatesSpaV),
                new SplicePlateDesignInfo(
                    m_joint.LowerBranchSplicePlatesMaterial,                                        
                    m_joint.LowerBranchSplicePlatesHT,
                    m_joint.LowerBranchSplicePlatesVertSlot,
                    m_joint.LowerBranchSplicePlatesLeH,
                    m_joint.LowerBranchSplicePlatesLeV,
                    m_joint.LowerBranchSplicePlatesEccentricity,
                    m_joint.LowerBranchSplicePlatesDouble,
                    m_joint.LowerBranchSplicePlatesComponentType),
                new GussetSplicePlateDesignInfo(
                    m_joint.LowerGussetMaterial,                    
                    m_joint.LowerBranchSplicePlatesHT,
                    m_joint.LowerBranchSplicePlatesVertSlot,
                    m_joint.LowerGussetThickness,
                    m_joint.LowerBranchSplicePlatesLeH,
                    m_joint.LowerGussetPlateComponentType),
                m_joint.LowerBranchSection.Shape != ConnectionDesignFramework.Database.SectionShapes.I ?
                new BraceSplicePlateDesignInfo(
                    m_joint.LowerBranchMaterial,                    
                    m_joint.LowerBranchSplicePlatesHT,
                    m_joint.LowerBranchSplicePlatesVertSlot,
                    m_joint.LowerBranchSection.Shape,
                    m_joint.LowerBranchSection.Depth,
                    m_joint.LowerBranchSection.tw,
                    m_joint.LowerBranchSection.tf,
                    GetLowerBranchBottomFlangeThickness(),
                    m_joint.LowerBranchSection.k,
                    GetLowerBranchBottomK(),
                    m_joint.LowerBranchSection.Area,
                    m_joint.LowerBranchSplicePlatesLeH,
                    m_joint.LowerBranchSetBack,
                    IsWeldedMember(m_joint.LowerBranchSection))
                : new BraceSplicePlateDesignInfo(
                    m_joint.LowerBranchMaterial,                    
                    m_joint.LowerBranchSplicePlatesHT,
                    m_joint.LowerBranchSplicePlatesVertSlot,
                    m_joint.LowerBranchSection.Shape,
                    m_joint.LowerBranchSection.Depth,
                    m_joint.LowerBranchSection.tw,
                    m_joint.LowerBranchSection.tf,
                    GetLowerBranchBottomFlangeThickness(),
                    m_joint.LowerBranchSection.kTop,
                    GetLowerBranchBottomK(),
                    m_joint.LowerBranchSection.Area,
                    m_joint.LowerBranchSplicePlatesLeH,
                    m_joint.LowerBranchSetBack,
                    IsWeldedMember(m_joint.LowerBranchSection)),
                new SplicePlateOptimizableDesignInfo(
                    m_joint.LowerBranchSplicePlatesNrow,
                    m_joint.LowerBranchSplicePlatesNcol,
                    m_joint.LowerBranchSplicePlatesT),
                m_joint.CheckLowerBranchSplicePlateBoltsInsideGusset);
        }

        /// <summary>
        /// Builds the brace-level designer for the lower-right branch. It carries gusset geometry,
        /// chord data and the collision and coordinate checks, separate from the connection
        /// designer.
        /// </summary>
        private void CreateLowerRightBraceDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The adjacent-member input describes only the chord: null, the chord material, 0, the
            // chord thickness connected to the gusset from Chord(), false, and IsWeldedMember of
            // the chord section. The argument after the setback is the larger of heel and toe
            // lengths when the branch is directly welded, and 0 otherwise. For example, heel 150
            // and toe 120 give 150, while a branch that is not directly welded gives 0 whatever
            // those fields hold. Dispersion lengths, unbraced length and the hollow end-connection
            // type come from helper methods. The last two arguments pass the gusset-geometry and
            // chord-collision check flags.
            designer.CreateLowerRightBranchDesigner(
                GetLowerRightBranchAxial(),
                new BraceSpecialGeometryInfo(
                    m_joint.LowerGussetMaterial,                    
                    m_joint.LowerGussetThickness,
                    m_joint.LowerGussetFreeEdgeLength,
                    GetLowerRightBranchAttachedPlateThickness(),
                    CreateLowerRightBranchGussetDispersionLengths(),
                    m_joint.LowerRightBranchSection.Shape,
                    m_joint.LowerRightBranchDirectlyBoltedEndPlateComponentType,
                    m_joint.LowerGussetPlateComponentType),
                new AdjacentMembersDesignInfo(
                    null,
                    m_joint.ChordMaterial,
                    0,
                    Chord().ThicknessConnectedToGusset,
                    false,
                    IsWeldedMember(m_joint.ChordSection)),
                GetLowerRightBranchHollowEndConnectionType(),
                m_joint.LowerRightBranchSimpleSlopeAngle,
                GetLowerRightBranchGussetUnbracedLength(),
                m_joint.LowerRightBranchSetBack,
                m_joint.LowerRightBranchIsDirectlyWeldedToGusset ? Math.Max(m_joint.LowerRightBranchDirectlyWeldedHeelL, m_joint.LowerRightBranchDirectlyWeldedToeL) : 0,
                IsLowerRightBranchDirectlyBoltedToGusset(),
                GetLowerGussetConfiguration(),
                m_joint.CheckLowerGussetCoordinatesGeometry,
                m_joint.CheckLowerRightBranchCollisionWithChord);
        }

        /// <summary>
        /// Builds the directly bolted designer for the lower-right branch. The end-plate and
        /// cap-plate thicknesses and weld sizes are optimizable starting values.
        /// </summary>
        private void CreateLowerRightBranchDirectlyBoltedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // The load is the same GetLowerRightBranchAxial value the brace-level designer
            // receives. The brace weld clearance is read from the joint only for a hollow bolted
            // branch; any other branch passes 0. The argument after the available transversal
            // bolting length is a fixed 0. The brace input carries the simple slope angle, while
            // the total slope angle is passed separately near the end. This gusset input adds
            // LowerGussetVertexes, hole type and slot direction, which the claw-angle and
            // splice-plate gusset inputs lack. This bolt group has no minimum pretension.
            // GetLowerRightBranchAttachedPlateThickness also feeds the brace-level designer, so
            // both designers start from the same plate.
            designer.CreateLowerRightBranchDirectlyBoltedDesigner(
                GetLowerRightBranchAxial(),
                new BoltedBraceDesignInfo(
                    GetLowerRightBranchAttachedPlateDepth(),
                    GetLowerRightBranchTabPlateMaterial(),
                    m_joint.LowerRightBranchDirectlyBoltedHT,
                    m_joint.LowerRightBranchDirectlyBoltedVertSlot,
                    m_joint.LowerRightBranchDirectlyBoltedLeH,
                    m_joint.LowerRightBranchDirectlyBoltedLeV,
                    GetLowerRightBranchHollowEndConnectionType(),
                    GetLowerRightBranchBoltedPlateTeeConnectorType(),
                    GetLowerRightBanchEndTeeConnectorSectionDepth(),
                    GetLowerRightBanchEndTeeConnectorSectionBf(),
                    GetLowerRightBanchEndTeeConnectorSectionK(),
                    GetLowerRightBranchHollowSectionThickness(),
                    GetLowerRightBranchHollowSectionMaterialFy(),
                    LowerRightBranchVerticalData().InPlaneDepth,
                    LowerRightBranchVerticalData().OutOfPlaneWidth,
                    GetLowerRightBranchSectionArea(),
                    GetLowerRightBranchAttachedPlateAvailableTransaversalBoltingLength(),
                    0,
                    GetLowerRightBranchTabPlateToBraceWeldStrength(),
                    m_joint.LowerRightBranchIsHollowBolted ? m_joint.LowerRightBranchDirectlyBoltedEndPlateBraceWeldClearance : 0,
                    GetLowerRightBranchSetback(),
                    GetLowerRightBranchMaxRows(),
                    m_joint.LowerRightBranchSimpleSlopeAngle,
                    m_joint.LowerRightBranchSection.Shape,
                    m_joint.LowerRightBranchDirectlyBoltedEndPlateComponentType,
                    IsWeldedMember(m_joint.LowerRightBranchSection),
                    m_joint.LowerRightBranchDirectlyBoltedWeldReturn,
                    m_joint.LowerRightBranchDirectlyBoltedTeeStemFlangeWeldType,
                    m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorMaterial.Fy),
                new GussetPlateDesignInfo(
                    m_joint.LowerGussetMaterial,
                    m_joint.LowerGussetDirectlyBoltedHoleType,
                    m_joint.LowerGussetDirectlyBoltedSlotDirection,
                    m_joint.LowerGussetThickness,
                    m_joint.LowerRightBranchDirectlyBoltedLeH,
                    m_joint.LowerGussetVertexes,
                    m_joint.LowerGussetPlateComponentType),
                new BoltGroupDesignInfo(
                    m_joint.LowerRightBranchDirectlyBoltedBolt.Diameter,
                    m_joint.LowerRightBranchDirectlyBoltedBolt.Area,
                    m_joint.LowerRightBranchDirectlyBoltedSpaH,
                    m_joint.LowerRightBranchDirectlyBoltedSpaV,
                    m_joint.LowerRightBranchDirectlyBoltedBolt.PitchOfThread,
                    m_joint.LowerRightBranchDirectlyBoltedBolt.Grade),
                new DirectlyBoltedOptimizableDesignInfo(
                    m_joint.LowerRightBranchDirectlyBoltedNcol,
                    m_joint.LowerRightBranchDirectlyBoltedNrow,
                    GetLowerRightBranchAttachedPlateThickness(),
                    GetLowerRightBranchTeeCapPlateThickness()),
                new HollowBraceOptimizableWeldParameters(
                    GetLowerRightBranchBoltedEndPlateWeldSize(),
                    GetLowerRightBranchBoltedEndTeePlateToCapWeldSize(),
                    GetLowerRightBranchBoltedEndPlateWeldLength()),
                m_joint.LowerRightBranchTotalSlopeAngle,
                GetLowerGussetConfiguration());

            // Cover-plate data applies only to a hollow bolted branch whose end is a cap plate
            // with one filler bar and a tab plate, or a cap plate with double filler bars. For
            // every other end type the designer never receives cover-plate thickness, Fy or splice
            // gap.
            if (m_joint.LowerRightBranchIsHollowBolted &&
                (m_joint.LowerRightBranchDirectlyBoltedEndConnectionType ==
                SteelFrameConnectionElements.HollowSectionEndConnectionType.CapPlateWithOnlyOneFillerBarAndTabPlate ||
                m_joint.LowerRightBranchDirectlyBoltedEndConnectionType ==
                SteelFrameConnectionElements.HollowSectionEndConnectionType.CapPlateWithDoubleFillerBar))
            {
                // This must run after CreateLowerRightBranchDirectlyBoltedDesigner, because it
                // adds data to the bolted designer that call creates.
                designer.AssignAdditionalCoverPlateInfoForLowerRightBranchDirectlyBolted(
                    m_joint.LowerRightBranchDirectlyBoltedCoverPlatesThickness,
                    m_joint.LowerRightBranchDirectlyBoltedCoverPlatesMaterial.Fy,
                    m_joint.LowerRightBranchDirectlyBoltedCoverPlatesSpliceGap,
                    m_joint.LowerRightBranchDirectlyBoltedCoverPlateComponentType);
            }

            // The chord-side geometry, centroid offset and last point are assigned after creation.
            // They feed the same directly bolted designer, so this call has to follow its
            // creation.
            designer.AssignAdditionalGeometryInfoForLowerRightBranchDirectlyBolted(
                new AdjacentMembersDesignInfo(
                    null,
                    m_joint.ChordMaterial,
                    0,
                    Chord().ThicknessConnectedToGusset,
                    false,
                    IsWeldedMember(m_joint.ChordSection)),
                GetLowerRightBranchGussetUnbracedLength(),
                m_joint.LowerRightCenterLastPoint,
                m_joint.LowerRightBranchSectionMidPointToCentroidDistance,
                m_joint.LowerRightBranchSectionCentroidPositionFactor);

            // The Whitmore section index sets are assigned last. The column-side and chord-side
            // groups are each split into column and chord indexes, and all four must come from the
            // same gusset geometry used above.
            designer.AssignSpecialGeometryWhitmoreGussetIndexesForLowerRightBranchDirectlyBolted(
                GetLowerRightBranchColumnSideIndexes(),
                GetLowerRightBranchChordSideIndexes(),
                GetLowerRightBranchGussetColumnSideIndexes(),
                GetLowerRightBranchGussetChordSideIndexes());
        }

        /// <summary>
        /// Builds the directly welded designer for the lower-right branch. The slope angle is 0, as
        /// in the lower branch.
        /// </summary>
        private void CreateLowerRightBranchDirectlyWeldedDesigner(TrussGussetChordBranchesDesign designer)
        {
            // This matches the lower branch's welded build field for field with the LowerRight
            // prefix, and the gusset input is still the lower gusset. Both lower branches
            // therefore weld to the same plate material and thickness. HeelL and ToeL feed both
            // the fixed and optimizable inputs here. Their maximum is also what the brace-level
            // designer receives when this branch is directly welded, so changing either field
            // alters both designers. The setback is LowerRightDirectlyWeldedSetBack, distinct from
            // the LowerRightBranchSetBack used by the brace-level, claw-angle and splice-plate
            // designers.
            designer.CreateLowerRightBranchDirectlyWeldedDesigner(
                GetLowerRightBranchAxial(),
                new GussetDWBraceDesignInfo(
                    m_joint.LowerGussetMaterial,                    
                    m_joint.LowerGussetThickness,
                    m_joint.LowerGussetPlateComponentType),
                new WeldedBraceDesignInfo(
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
                    IsWeldedMember(m_joint.LowerRightBranchSection)),
                new WeldedBraceOptimizableDesignInfo(
                    m_joint.LowerRightBranchDirectlyWeldedHeelL,
                    m_joint.LowerRightBranchDirectlyWeldedToeL),
                m_joint.CheckLowerRightDirectlyWeldedBranchIsProperlyWeldedToGusset);
        }

        /// <summary>
        /// Builds the claw-angle designer for the lower-right branch, with the same shared HT, slot
        /// and edge distance as the lower branch.
        /// </summary>
        private void CreateLowerRightBranchClawAngleDesigner(TrussGussetChordBranchesDesign designer)
        {
            // Apart from the LowerRight prefix, this call matches the lower branch's claw-angle
            // build, including the lower gusset's material, thickness and component type in the
            // gusset input. The brace input reads depth, tf, bf and area directly from
            // LowerRightBranchSection, whereas the directly bolted build gets area and dimensions
            // through helper methods. GetLowerRightBranchClawAngleAxial supplies a load separate
            // from the one the bolted and welded builds use.
            // CheckLowerRightBranchClawAngleBoltsInsideGusset is passed last.
            designer.CreateLowerRightBranchClawAngleDesigner(
                GetLowerRightBranchClawAngleAxial(),
                new BoltsClawAngleDesignInfo(
                    m_joint.LowerRightBranchClawAnglesBolt.Diameter,
                    m_joint.LowerRightBranchClawAnglesBolt.Area,
                    m_joint.LowerRightBranchClawAnglesBolt.PitchOfThread,
                    m_joint.LowerRightBranchClawAnglesBolt.MinimumPretension,
                    m_joint.LowerRightBranchClawAnglesBolt.Grade,
                    m_joint.LowerRightBranchClawAnglesSpaH,
                    m_joint.LowerRightBranchClawAnglesSpaH,
                    m_joint.LowerRightBranchClawAnglesGage),
                new ClawAngleDesignInfo(
                    m_joint.LowerRightBranchClawAnglesMaterial,
                    m_joint.LowerRightBranchClawAnglesHT,
                    m_joint.LowerRightBranchClawAnglesVertSlot,
                    m_joint.LowerRightBranchClawAnglesLeH,
                    m_joint.LowerRightBranchClawAnglesLeV,
                    m_joint.LowerRightBranchClawAnglesSection.Shape,
                    m_joint.LowerRightBranchClawAnglesLongSideOverGusset),
                new GussetClawAngleDesignInfo(
                    m_joint.LowerGussetMaterial,
                    m_joint.LowerRightBranchClawAnglesHT,
                    m_joint.LowerRightBranchClawAnglesVertSlot,
                    m_joint.LowerGussetThickness,
                    m_joint.LowerRightBranchClawAnglesLeH,
                    m_joint.LowerGussetPlateComponentType),
                new BraceClawAngleDesignInfo(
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
                    IsWeldedMember(m_joint.LowerRightBranchSection)),
                new ClawAngleOptimizableDesignInfo(
                    m_joint.LowerRightBranchClawAnglesSection,
                    m_joint.LowerRightBranchClawAnglesNrow),
                m_joint.CheckLowerRightBranchClawAngleBoltsInsideGusset);
        }

        /// <summary>
        /// Builds the splice-plate designer for the lower-right branch. The brace input differs by
        /// section shape only in the top fillet value.
        /// </summary>
        private void CreateLowerRightBranchSplicePlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            // An I-shaped lower-right branch takes the second arm and passes kTop; every other
            // shape passes k. Bottom flange thickness and bottom k come from the
            // GetLowerRightBranch helpers in both arms, so only the top fillet depends on shape.
            // The plate, gusset and brace inputs all read LowerRightBranchSplicePlatesHT, VertSlot
            // and LeH, and the gusset is the lower gusset shared with the lower branch. Nrow, Ncol
            // and T are the optimizable values, and the bolt-inside-gusset check flag is passed
            // last.
            designer.CreateLowerRightBranchSplicePlateDesigner(
                GetLowerRightBranchSplicePlateAxial(),
                new BoltsSplicePlateDesignInfo(
                    m_joint.LowerRightBranchSplicePlatesBolt.Diameter,
                    m_joint.LowerRightBranchSplicePlatesBolt.Area,
                    m_joint.LowerRightBranchSplicePlatesBolt.PitchOfThread,
                    m_joint.LowerRightBranchSplicePlatesBolt.MinimumPretension,
                    m_joint.LowerRightBranchSplicePlatesBolt.Grade,
                    m_joint.LowerRightBranchSplicePlatesSpaH,
                    m_joint.LowerRightBranchSplicePlatesSpaV),
                new SplicePlateDesignInfo(
                    m_joint.LowerRightBranchSplicePlatesMaterial,                    
                    m_joint.LowerRightBranchSplicePlatesHT,
                    m_joint.LowerRightBranchSplicePlatesVertSlot,
                    m_joint.LowerRightBranchSplicePlatesLeH,
                    m_joint.LowerRightBranchSplicePlatesLeV,
                    m_joint.LowerRightBranchSplicePlatesEccentricity,
                    m_joint.LowerRightBranchSplicePlatesDouble,
                    m_joint.LowerRightBranchSplicePlatesComponentType),
                new GussetSplicePlateDesignInfo(
                    m_joint.LowerGussetMaterial,                    
                    m_joint.LowerRightBranchSplicePlatesHT,
                    m_joint.LowerRightBranchSplicePlatesVertSlot,
                    m_joint.LowerGussetThickness,
                    m_joint.LowerRightBranchSplicePlatesLeH,
                    m_joint.LowerGussetPlateComponentType),
                m_joint.LowerRightBranchSection.Shape != ConnectionDesignFramework.Database.SectionShapes.I ?
                new BraceSplicePlateDesignInfo(
                    m_joint.LowerRightBranchMaterial,
                    m_joint.LowerRightBranchSplicePlatesHT,
                    m_joint.LowerRightBranchSplicePlatesVertSlot,
                    m_joint.LowerRightBranchSection.Shape,
                    m_joint.LowerRightBranchSection.Depth,
                    m_joint.LowerRightBranchSection.tw,
                    m_joint.LowerRightBranchSection.tf,
                    GetLowerRightBranchBottomFlangeThickness(),
                    m_joint.LowerRightBranchSection.k,
                    GetLowerRightBranchBottomK(),
                    m_joint.LowerRightBranchSection.Area,
                    m_joint.LowerRightBranchSplicePlatesLeH,
                    m_joint.LowerRightBranchSetBack,
                    IsWeldedMember(m_joint.LowerRightBranchSection))
                :
                new BraceSplicePlateDesignInfo(
                    m_joint.LowerRightBranchMaterial,
                    m_joint.LowerRightBranchSplicePlatesHT,
                    m_joint.LowerRightBranchSplicePlatesVertSlot,
                    m_joint.LowerRightBranchSection.Shape,
                    m_joint.LowerRightBranchSection.Depth,
                    m_joint.LowerRightBranchSection.tw,
                    m_joint.LowerRightBranchSection.tf,
                    GetLowerRightBranchBottomFlangeThickness(),
                    m_joint.LowerRightBranchSection.kTop,
                    GetLowerRightBranchBottomK(),
                    m_joint.LowerRightBranchSection.Area,
                    m_joint.LowerRightBranchSplicePlatesLeH,
                    m_joint.LowerRightBranchSetBack,
                    IsWeldedMember(m_joint.LowerRightBranchSection)),
                new SplicePlateOptimizableDesignInfo(
                    m_joint.LowerRightBranchSplicePlatesNrow,
                    m_joint.LowerRightBranchSplicePlatesNcol,
                    m_joint.LowerRightBranchSplicePlatesT),
                m_joint.CheckLowerRightBranchSplicePlateBoltsInsideGusset);
        }

        /// <summary>
        /// Builds the directly welded plate designer for the upper gusset-to-chord interface, using
        /// the interface loads and the upper connector weld data.
        /// </summary>
        private void CreateUpperGussetDirectlyWeldedPlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            designer.CreateUpperGussetDirectlyWeldedPlateDesigner(
                GetUpperGussetChordInterfaceLoads(),
                new GussetDWPlateDesignInfo(
                    m_joint.UpperGussetMaterial,                    
                    m_joint.UpperGussetThickness,
                    m_joint.UpperGussetWeldLength,
                    m_joint.UpperConnectorBeamDirectlyWeldedBeamWeld.Fexx,
                    m_joint.UpperGussetPlateComponentType),
                new MemberDesignInfo(
                    m_joint.ChordMaterial,
                    m_joint.ChordSection.Shape,
                    Chord().ThicknessConnectedToGusset,
                    m_joint.ChordSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I ? m_joint.ChordSection.bf : Chord().OutOfPlaneWidth,
                    m_joint.ChordSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I ? m_joint.ChordSection.d : Chord().InPlaneDepth,
                    m_joint.ChordSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I ? m_joint.ChordSection.k : 0,
                    m_joint.ChordSection.Area,
                    m_joint.ChordSectionRotated ? m_joint.ChordSection.Syy : m_joint.ChordSection.Sxx,
                    IsWeldedMember(m_joint.ChordSection)),
                m_joint.UpperConnectorBeamDirectlyWeldedBeamWeldSize,
                GetUpperGussetConfiguration(),
                m_joint.UpperRightBranchSimpleSlopeAngle,
                m_joint.ChordSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I && m_joint.ChordSectionRotated);

            // The equation-report handler is attached after the designer is created, so it is
            // bound to the upper gusset interface designer just built.
            designer.OnReportUpperGussetChordInterfaceLoadEquations = POnReportUpperGussetChordInterfaceLoadEquations;
        }

        /// <summary>
        /// Builds the directly welded plate designer for the lower gusset-to-chord interface,
        /// mirroring the upper one with the lower gusset's loads, weld and configuration.
        /// </summary>
        private void CreateLowerGussetDirectlyWeldedPlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            designer.CreateLowerGussetDirectlyWeldedPlateDesigner(
                GetLowerGussetChordInterfaceLoads(),
                new GussetDWPlateDesignInfo(
                    m_joint.LowerGussetMaterial,                    
                    m_joint.LowerGussetThickness,
                    m_joint.LowerGussetWeldLength,
                    m_joint.LowerConnectorBeamDirectlyWeldedBeamWeld.Fexx,
                    m_joint.LowerGussetPlateComponentType),
                new MemberDesignInfo(
                    m_joint.ChordMaterial,
                    m_joint.ChordSection.Shape,
                    Chord().ThicknessConnectedToGusset,
                    m_joint.ChordSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I ? m_joint.ChordSection.bf : Chord().OutOfPlaneWidth,
                    m_joint.ChordSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I ? m_joint.ChordSection.d : Chord().InPlaneDepth,
                    m_joint.ChordSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I ? m_joint.ChordSection.k : 0,
                    m_joint.ChordSection.Area,
                    m_joint.ChordSectionRotated ? m_joint.ChordSection.Syy : m_joint.ChordSection.Sxx,
                    IsWeldedMember(m_joint.ChordSection)),
                m_joint.LowerConnectorBeamDirectlyWeldedBeamWeldSize,
                GetLowerGussetConfiguration(),
                m_joint.LowerRightBranchSimpleSlopeAngle,
                m_joint.ChordSection.Shape == ConnectionDesignFramework.Database.SectionShapes.I && m_joint.ChordSectionRotated);

            // The lower gusset report handler is hooked only after the lower gusset designer
            // exists.
            designer.OnReportLowerGussetChordInterfaceLoadEquations = POnReportLowerGussetChordInterfaceLoadEquations;
        }

        /// <summary>
        /// Upper-right branch: the brace-level designer is always created before the connection
        /// designer. Directly bolted takes precedence over directly welded, and welded over claw
        /// angles or splice plates. Angles and plates are not exclusive, so both designers are
        /// created when both flags are set. A branch that has none of these connection types throws
        /// ArgumentException. If the joint has no upper-right branch, nothing is created.
        /// </summary>
        private void CreateUpperRigtBranchesDesigners(TrussGussetChordBranchesDesign designer)
        {
            // When HasUpperRightBranch is false, the connection-type checks are skipped too, so
            // the exception below can only arise for a branch that exists.
            if (m_joint.HasUpperRightBranch)
            {
                // The brace-level designer is registered before the connection type is examined.
                // If the checks below throw, the designer already holds this brace designer.
                CreateUpperRightBraceDesigner(designer);

                // The bolted test is a helper method, while the welded and claw-or-splice tests
                // read joint flags directly. Because the bolted test runs first, a branch flagged
                // as both bolted and welded gets only the bolted designer.
                if (IsUpperRightBranchDirectlyBoltedToGusset())
                {
                    CreateUpperRightBranchDirectlyBoltedDesigner(designer);
                }
                else if (m_joint.UpperRightBranchIsDirectlyWeldedToGusset)
                {
                    // This runs only when the bolted test is false. In this chain, a welded branch
                    // never also gets a claw-angle or splice-plate designer.
                    CreateUpperRightBranchDirectlyWeldedDesigner(designer);
                }
                else if (m_joint.UpperRightBranchWithClawOrSplicePlate)
                {
                    // The angle and plate tests are two independent ifs, not an else-if. If the
                    // claw-or-splice flag is set but neither WithAngles nor WithPlates is, no
                    // connection designer is created and nothing is thrown, because the throw
                    // belongs only to the outer chain.
                    if (m_joint.UpperRightBranchWithAngles)
                    {
                        CreateUpperRightBranchClawAngleDesigner(designer);
                    }
                    // This test is not an else-if, so it is evaluated whether or not the angle
                    // designer was just created.
                    if (m_joint.UpperRightBranchWithPlates)
                    {
                        CreateUpperRightBranchSplicePlateDesigner(designer);
                    }
                }
                else { throw new System.ArgumentException(); }
            }
        }

        /// <summary>
        /// Upper branch: same order and precedence as the other branches. The brace designer is
        /// created first. Then exactly one of bolted or welded is created, or angles and/or plates.
        /// A branch with no recognised connection type throws ArgumentException.
        /// </summary>
        private void CreateUpperBranchesDesigners(TrussGussetChordBranchesDesign designer)
        {
            // With no upper branch, the method leaves the designer unchanged and cannot reach the
            // throw.
            if (m_joint.HasUpperBranch)
            {
                // The brace designer is registered first, so it is already present if the type
                // checks below end in ArgumentException.
                CreateUpperBraceDesigner(designer);

                // IsUpperBranchDirectlyBoltedToGusset decides first. A true result here hides any
                // welded or claw-or-splice flags the joint also carries for this branch.
                if (IsUpperBranchDirectlyBoltedToGusset())
                {
                    CreateUpperBranchDirectlyBoltedDesigner(designer);
                }
                else if (m_joint.UpperBranchIsDirectlyWeldedToGusset)
                {
                    // This is reached only when the bolted test fails. The welded flag then
                    // excludes the angle and plate designers entirely.
                    CreateUpperBranchDirectlyWeldedDesigner(designer);
                }
                else if (m_joint.UpperBranchWithClawOrSplicePlate)
                {
                    // Setting UpperBranchWithClawOrSplicePlate without either sub-flag creates no
                    // connection designer and does not throw.
                    if (m_joint.UpperBranchWithAngles)
                    {
                        CreateUpperBranchClawAngleDesigner(designer);
                    }
                    // This test is separate from the angle test, so an upper branch with both
                    // flags gets a claw-angle designer followed by a splice-plate designer.
                    if(m_joint.UpperBranchWithPlates)
                    {
                        CreateUpperBranchSplicePlateDesigner(designer);
                    }
                }
                else { throw new System.ArgumentException(); }
            }
        }

        /// <summary>
        /// Upper-left branch: brace designer first, then the connection designer, using the same
        /// bolted &gt; welded &gt; angles/plates precedence. An unrecognised connection type throws
        /// ArgumentException. No branch means no designers.
        /// </summary>
        private void CreateUpperLeftBranchesDesigners(TrussGussetChordBranchesDesign designer)
        {
            // When the joint has no upper-left branch, no connection-type check is made, so a
            // joint without this branch never triggers the exception.
            if (m_joint.HasUpperLeftBranch)
            {
                // The brace designer is registered before the connection-type branches, so it
                // exists even on the path that throws.
                CreateUpperLeftBraceDesigner(designer);

                // Here too the bolted test is a helper method and runs first, so the welded flag
                // is consulted only for branches it rejects.
                if (IsUpperLeftBranchDirectlyBoltedToGusset())
                {
                    CreateUpperLeftBranchDirectlyBoltedDesigner(designer);
                }
                else if (m_joint.UpperLeftBranchIsDirectlyWeldedToGusset)
                {
                    CreateUpperLeftBranchDirectlyWeldedDesigner(designer);
                }
                else if (m_joint.UpperLeftBranchWithClawOrSplicePlate)
                {
                    // The angle and plate flags are checked independently. If both are set, two
                    // designers are created, angle first. If neither is set, nothing is created
                    // and nothing is thrown.
                    if (m_joint.UpperLeftBranchWithAngles)
                    {
                        CreateUpperLeftBranchClawAngleDesigner(designer);
                    }
                    if (m_joint.UpperLeftBranchWithPlates)
                    {
                        CreateUpperLeftBranchSplicePlateDesigner(designer);
                    }
                }
                else { throw new System.ArgumentException(); }
            }
        }

        /// <summary>
        /// Lower-left branch: brace designer first, then the connection designer, with the same
        /// precedence. Angles and plates can both be created. A branch that matches no connection
        /// type throws ArgumentException.
        /// </summary>
        private void CreateLowerLeftBranchesDesigners(TrussGussetChordBranchesDesign designer)
        {
            // A false HasLowerLeftBranch skips all lower-left work, including the throw.
            if (m_joint.HasLowerLeftBranch)
            {
                // The brace designer is created unconditionally for an existing branch, before the
                // connection type is known, and stays registered if the chain below throws.
                CreateLowerLeftBraceDesigner(designer);

                // This gives the bolted test the same precedence as in the other branch builders.
                // A joint flagged as both bolted and welded is built as bolted.
                if (IsLowerLeftBranchDirectlyBoltedToGusset())
                {
                    CreateLowerLeftBranchDirectlyBoltedDesigner(designer);
                }
                else if (m_joint.LowerLeftBranchIsDirectlyWeldedToGusset)
                {
                    CreateLowerLeftBranchDirectlyWeldedDesigner(designer);
                }
                else if (m_joint.LowerLeftBranchWithClawOrSplicePlate)
                {
                    // The angle designer comes first when both are flagged, because the two ifs
                    // run in this order.
                    if (m_joint.LowerLeftBranchWithAngles)
                    {
                        CreateLowerLeftBranchClawAngleDesigner(designer);
                    }
                    // This is checked even when the angle designer was created. If neither this
                    // flag nor the angle flag is set, the outer else is not reached, so no
                    // exception follows.
                    if (m_joint.LowerLeftBranchWithPlates)
                    {
                        CreateLowerLeftBranchSplicePlateDesigner(designer);
                    }
                }
                else { throw new System.ArgumentException(); }
            }
        }

        #endregion Private Methods
    }
}
