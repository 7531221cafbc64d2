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
            designer.CreateLowerBranchDirectlyWeldedDesigner(
                axial: GetLowerBranchAxial(),
                gussetDesignInfo: new GussetDWBraceDesignInfo(
                    material: m_joint.LowerGussetMaterial,                    
                    thickness: m_joint.LowerGussetThickness,
                    gussetPlateComponentType: m_joint.LowerGussetPlateComponentType),
                branchDesignInfo: new WeldedBraceDesignInfo(
                    material: m_joint.LowerBranchMaterial,
                    attachedPlateThickness: GetLowerBranchAttachedPlateThickness(),
                    attachedPlateD: GetLowerBranchAttachedPlateDepth(),
                    heelL: m_joint.LowerBranchDirectlyWeldedHeelL,
                    toeL: m_joint.LowerBranchDirectlyWeldedToeL,
                    setBack: m_joint.LowerDirectlyWeldedSetBack,
                    shape: m_joint.LowerBranchSection.Shape,
                    slopeAngle: 0,
                    weldSize: m_joint.LowerBranchDirectlyWeldedWeldSize,
                    weldFexx: m_joint.LowerBranchDirectlyWeldedWeld.Fexx,
                    isWeldedMember: IsWeldedMember(m_joint.LowerBranchSection)),
                optimizableInfo: new WeldedBraceOptimizableDesignInfo(
                    heelL: m_joint.LowerBranchDirectlyWeldedHeelL,
                    toeL: m_joint.LowerBranchDirectlyWeldedToeL),
                onCheckLoadMustBeHalvedDue2BuildUpLeg: m_joint.CheckLowerDirectlyWeldedBranchIsProperlyWeldedToGusset);
        }

        /// <summary>
        /// Builds the claw-angle designer for the lower branch. The clear height (HT), slot and
        /// horizontal edge distance are shared by the angle, gusset and brace inputs, so all three
        /// describe the same bolt line.
        /// </summary>
        private void CreateLowerBranchClawAngleDesigner(TrussGussetChordBranchesDesign designer)
        {
            designer.CreateLowerBranchClawAngleDesigner(
                axial: GetLowerBranchClawAngleAxial(),
                angleBoltsDesignInfo: new BoltsClawAngleDesignInfo(
                    diameter: m_joint.LowerBranchClawAnglesBolt.Diameter,
                    boltArea: m_joint.LowerBranchClawAnglesBolt.Area,
                    pitchOfThread: m_joint.LowerBranchClawAnglesBolt.PitchOfThread,
                    minimumPretension: m_joint.LowerBranchClawAnglesBolt.MinimumPretension,
                    fy: m_joint.LowerBranchClawAnglesBolt.Grade,
                    spaH: m_joint.LowerBranchClawAnglesSpaH,
                    spaV: m_joint.LowerBranchClawAnglesSpaH,
                    gage: m_joint.LowerBranchClawAnglesGage),
                angleDesignInfo: new ClawAngleDesignInfo(
                    material: m_joint.LowerBranchClawAnglesMaterial,
                    ht: m_joint.LowerBranchClawAnglesHT,
                    vertSlot: m_joint.LowerBranchClawAnglesVertSlot,
                    leH: m_joint.LowerBranchClawAnglesLeH,
                    leV: m_joint.LowerBranchClawAnglesLeV,
                    shape: m_joint.LowerBranchClawAnglesSection.Shape,
                    longSideOverGusset: m_joint.LowerBranchClawAnglesLongSideOverGusset),
                gussetDesignInfo: new GussetClawAngleDesignInfo(
                    material: m_joint.LowerGussetMaterial,
                    ht: m_joint.LowerBranchClawAnglesHT,
                    vertSlot: m_joint.LowerBranchClawAnglesVertSlot,
                    thickness: m_joint.LowerGussetThickness,
                    leH: m_joint.LowerBranchClawAnglesLeH,
                    gussetPlateComponentType: m_joint.LowerGussetPlateComponentType),
                braceDesignInfo: new BraceClawAngleDesignInfo(
                    material: m_joint.LowerBranchMaterial,
                    ht: m_joint.LowerBranchClawAnglesHT,
                    vertSlot: m_joint.LowerBranchClawAnglesVertSlot,
                    shape: m_joint.LowerBranchSection.Shape,
                    d: m_joint.LowerBranchSection.Depth,
                    tf: m_joint.LowerBranchSection.tf,
                    bf: m_joint.LowerBranchSection.bf,
                    area: m_joint.LowerBranchSection.Area,
                    leH: m_joint.LowerBranchClawAnglesLeH,
                    setback: m_joint.LowerBranchSetBack,
                    isWeldedMember: IsWeldedMember(m_joint.LowerBranchSection)),
                optimizableInfo: new ClawAngleOptimizableDesignInfo(
                    clawAnglesSection: m_joint.LowerBranchClawAnglesSection,
                    nrow: m_joint.LowerBranchClawAnglesNrow),
                onCheckLoadMustBeHalvedDue2BuildUpLeg: m_joint.CheckLowerBranchClawAngleBoltsInsideGusset);
        }

        /// <summary>
        /// Builds the splice-plate designer for the lower branch. The plate height, slot and
        /// horizontal edge distance are shared by the plate, gusset and brace inputs.
        /// </summary>
        private void CreateLowerBranchSplicePlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            designer.CreateLowerBranchSplicePlateDesigner(
                axial: GetLowerBranchSplicePlateAxial(),
                splicePlateBoltsDesignInfo: new BoltsSplicePlateDesignInfo(
                    diameter: m_joint.LowerBranchSplicePlatesBolt.Diameter,
                    boltArea: m_joint.LowerBranchSplicePlatesBolt.Area,
                    pitchOfThread: m_joint.LowerBranchSplicePlatesBolt.PitchOfThread,
                    minimumPretension: m_joint.LowerBranchSplicePlatesBolt.MinimumPretension,
                    fy: m_joint.LowerBranchSplicePlatesBolt.Grade,
                    spaH: m_joint.LowerBranchSplicePlatesSpaH,
                    spaV: m_joint.LowerBranchSplicePlatesSpaV),
                splicePlateDesignInfo: new SplicePlateDesignInfo(
                    material: m_joint.LowerBranchSplicePlatesMaterial,                                        
                    ht: m_joint.LowerBranchSplicePlatesHT,
                    vertSlot: m_joint.LowerBranchSplicePlatesVertSlot,
                    leH: m_joint.LowerBranchSplicePlatesLeH,
                    leV: m_joint.LowerBranchSplicePlatesLeV,
                    eccentricity: m_joint.LowerBranchSplicePlatesEccentricity,
                    doublePlate: m_joint.LowerBranchSplicePlatesDouble,
                    splicePlateComponentType: m_joint.LowerBranchSplicePlatesComponentType),
                gussetDesignInfo: new GussetSplicePlateDesignInfo(
                    material: m_joint.LowerGussetMaterial,                    
                    ht: m_joint.LowerBranchSplicePlatesHT,
                    vertSlot: m_joint.LowerBranchSplicePlatesVertSlot,
                    thickness: m_joint.LowerGussetThickness,
                    leH: m_joint.LowerBranchSplicePlatesLeH,
                    gussetPlateComponentType: m_joint.LowerGussetPlateComponentType),
                braceDesignInfo: m_joint.LowerBranchSection.Shape != Database.SectionShapes.IPEIPEAA ?
                new BraceSplicePlateDesignInfo(
                    material: m_joint.LowerBranchMaterial,                    
                    ht: m_joint.LowerBranchSplicePlatesHT,
                    vertSlot: m_joint.LowerBranchSplicePlatesVertSlot,
                    shape: m_joint.LowerBranchSection.Shape,
                    d: m_joint.LowerBranchSection.Depth,
                    tw: m_joint.LowerBranchSection.tw,
                    tf: m_joint.LowerBranchSection.tf,
                    tfb: GetLowerBranchBottomFlangeThickness(),
                    kFillet: m_joint.LowerBranchSection.k,
                    kFilletBottom: GetLowerBranchBottomK(),
                    area: m_joint.LowerBranchSection.Area,
                    leH: m_joint.LowerBranchSplicePlatesLeH,
                    setback: m_joint.LowerBranchSetBack,
                    isWeldedMember: IsWeldedMember(m_joint.LowerBranchSection))
                : new BraceSplicePlateDesignInfo(
                    material: m_joint.LowerBranchMaterial,                    
                    ht: m_joint.LowerBranchSplicePlatesHT,
                    vertSlot: m_joint.LowerBranchSplicePlatesVertSlot,
                    shape: m_joint.LowerBranchSection.Shape,
                    d: m_joint.LowerBranchSection.Depth,
                    tw: m_joint.LowerBranchSection.tw,
                    tf: m_joint.LowerBranchSection.tf,
                    tfb: GetLowerBranchBottomFlangeThickness(),
                    kFillet: m_joint.LowerBranchSection.kTop,
                    kFilletBottom: GetLowerBranchBottomK(),
                    area: m_joint.LowerBranchSection.Area,
                    leH: m_joint.LowerBranchSplicePlatesLeH,
                    setback: m_joint.LowerBranchSetBack,
                    isWeldedMember: IsWeldedMember(m_joint.LowerBranchSection)),
                optimizableInfo: new SplicePlateOptimizableDesignInfo(
                    nrow: m_joint.LowerBranchSplicePlatesNrow,
                    ncol: m_joint.LowerBranchSplicePlatesNcol,
                    t: m_joint.LowerBranchSplicePlatesT),
                onCheckLoadMustBeHalvedDue2BuildUpLeg: m_joint.CheckLowerBranchSplicePlateBoltsInsideGusset);
        }

        /// <summary>
        /// Builds the brace-level designer for the lower-right branch. It carries gusset geometry,
        /// chord data and the collision and coordinate checks, separate from the connection
        /// designer.
        /// </summary>
        private void CreateLowerRightBraceDesigner(TrussGussetChordBranchesDesign designer)
        {
            designer.CreateLowerRightBranchDesigner(
                axial: GetLowerRightBranchAxial(),
                gussetSpecialGeometryInfo: new BraceSpecialGeometryInfo(
                    material: m_joint.LowerGussetMaterial,                    
                    thickness: m_joint.LowerGussetThickness,
                    freeEdgeLength: m_joint.LowerGussetFreeEdgeLength,
                    attachedPlateThickness: GetLowerRightBranchAttachedPlateThickness(),
                    dispersionLengths: CreateLowerRightBranchGussetDispersionLengths(),
                    shape: m_joint.LowerRightBranchSection.Shape,
                    endPlateComponentType: m_joint.LowerRightBranchDirectlyBoltedEndPlateComponentType,
                    gussetPlateComponentType: m_joint.LowerGussetPlateComponentType),
                adjacentMembersDesignInfo: new AdjacentMembersDesignInfo(
                    column: null,
                    chord: m_joint.ChordMaterial,
                    columnThickness: 0,
                    chordThickness: Chord().ThicknessConnectedToGusset,
                    thereIsASplice: false,
                    isWeldedMember: IsWeldedMember(m_joint.ChordSection)),
                hollowEndConnectionType: GetLowerRightBranchHollowEndConnectionType(),
                slopeAngle: m_joint.LowerRightBranchSimpleSlopeAngle,
                gussetUnbracedLength: GetLowerRightBranchGussetUnbracedLength(),
                setback: m_joint.LowerRightBranchSetBack,
                weldHeelL: m_joint.LowerRightBranchIsDirectlyWeldedToGusset ? Math.Max(m_joint.LowerRightBranchDirectlyWeldedHeelL, m_joint.LowerRightBranchDirectlyWeldedToeL) : 0,
                hasDirectlyBoltedEndPlate: IsLowerRightBranchDirectlyBoltedToGusset(),
                lowerGussetConfiguration: GetLowerGussetConfiguration(),
                onCheckGussetCoordinatesGeometry: m_joint.CheckLowerGussetCoordinatesGeometry,
                onCheckLoadMustBeHalved4GussetCollisionWithAdjacentMember: m_joint.CheckLowerRightBranchCollisionWithChord);
        }

        /// <summary>
        /// Builds the directly bolted designer for the lower-right branch. The end-plate and
        /// cap-plate thicknesses and weld sizes are optimizable starting values.
        /// </summary>
        private void CreateLowerRightBranchDirectlyBoltedDesigner(TrussGussetChordBranchesDesign designer)
        {
            designer.CreateLowerRightBranchDirectlyBoltedDesigner(
                axial: GetLowerRightBranchAxial(),
                braceDesignInfo: new BoltedBraceDesignInfo(
                    attachedPlateD: GetLowerRightBranchAttachedPlateDepth(),
                    tabPlateMaterial: GetLowerRightBranchTabPlateMaterial(),
                    ht: m_joint.LowerRightBranchDirectlyBoltedHT,
                    vertSlot: m_joint.LowerRightBranchDirectlyBoltedVertSlot,
                    leH: m_joint.LowerRightBranchDirectlyBoltedLeH,
                    leV: m_joint.LowerRightBranchDirectlyBoltedLeV,
                    hollowEndConnectionType: GetLowerRightBranchHollowEndConnectionType(),
                    bpTeeConnectorType: GetLowerRightBranchBoltedPlateTeeConnectorType(),
                    endTeeConnectorSectionD: GetLowerRightBanchEndTeeConnectorSectionDepth(),
                    endTeeConnectorBf: GetLowerRightBanchEndTeeConnectorSectionBf(),
                    endTeeConnectorSectionK: GetLowerRightBanchEndTeeConnectorSectionK(),
                    hollowSectionThickness: GetLowerRightBranchHollowSectionThickness(),
                    hollowSectionMaterialFy: GetLowerRightBranchHollowSectionMaterialFy(),
                    braceWebDepth: LowerRightBranchVerticalData().InPlaneDepth,
                    braceFlangeWidth: LowerRightBranchVerticalData().OutOfPlaneWidth,
                    braceArea: GetLowerRightBranchSectionArea(),
                    attachedPlateBoltingLength: GetLowerRightBranchAttachedPlateAvailableTransaversalBoltingLength(),
                    endPlateGussetWeldLength: 0,
                    endPlateBraceWeldStrength: GetLowerRightBranchTabPlateToBraceWeldStrength(),
                    endPlateBraceWeldClearence: m_joint.LowerRightBranchIsHollowBolted ? m_joint.LowerRightBranchDirectlyBoltedEndPlateBraceWeldClearance : 0,
                    setBack: GetLowerRightBranchSetback(),
                    maxRows: GetLowerRightBranchMaxRows(),
                    totalSlopAngle: m_joint.LowerRightBranchSimpleSlopeAngle,
                    shape: m_joint.LowerRightBranchSection.Shape,
                    endPlateComponentType: m_joint.LowerRightBranchDirectlyBoltedEndPlateComponentType,
                    isWeldedMember: IsWeldedMember(m_joint.LowerRightBranchSection),
                    weldReturn: m_joint.LowerRightBranchDirectlyBoltedWeldReturn,
                    webFlangeWeldType: m_joint.LowerRightBranchDirectlyBoltedTeeStemFlangeWeldType,
                    endPlateFlangeProtection: m_joint.LowerRightBranchDirectlyBoltedEndTeeConnectorMaterial.Fy),
                gussetDesignInfo: new GussetPlateDesignInfo(
                    material: m_joint.LowerGussetMaterial,
                    holeType: m_joint.LowerGussetDirectlyBoltedHoleType,
                    slotDirection: m_joint.LowerGussetDirectlyBoltedSlotDirection,
                    thickness: m_joint.LowerGussetThickness,
                    leH: m_joint.LowerRightBranchDirectlyBoltedLeH,
                    gussetVertexes: m_joint.LowerGussetVertexes,
                    gussetPlateComponentType: m_joint.LowerGussetPlateComponentType),
                boltingDesignInfo: new BoltGroupDesignInfo(
                    diameter: m_joint.LowerRightBranchDirectlyBoltedBolt.Diameter,
                    boltArea: m_joint.LowerRightBranchDirectlyBoltedBolt.Area,
                    spaH: m_joint.LowerRightBranchDirectlyBoltedSpaH,
                    spaV: m_joint.LowerRightBranchDirectlyBoltedSpaV,
                    pitchOfThread: m_joint.LowerRightBranchDirectlyBoltedBolt.PitchOfThread,
                    fy: m_joint.LowerRightBranchDirectlyBoltedBolt.Grade),
                optimizableInfo: new DirectlyBoltedOptimizableDesignInfo(
                    ncol: m_joint.LowerRightBranchDirectlyBoltedNcol,
                    nrow: m_joint.LowerRightBranchDirectlyBoltedNrow,
                    braceEndPlateThick: GetLowerRightBranchAttachedPlateThickness(),
                    endPlateBPPlateThick: GetLowerRightBranchTeeCapPlateThickness()),
                optimizableWeldParams: new HollowBraceOptimizableWeldParameters(
                    tabPlateToBWeldSize: GetLowerRightBranchBoltedEndPlateWeldSize(),
                    capPlateToBpPlateWeld: GetLowerRightBranchBoltedEndTeePlateToCapWeldSize(),
                    tabPlateToBPlateWeldLength: GetLowerRightBranchBoltedEndPlateWeldLength()),
                totalSlopeAngle: m_joint.LowerRightBranchTotalSlopeAngle,
                lowerGussetConfiguration: GetLowerGussetConfiguration());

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
                    P3_t: m_joint.LowerRightBranchDirectlyBoltedCoverPlatesThickness,
                    P3_Fy: m_joint.LowerRightBranchDirectlyBoltedCoverPlatesMaterial.Fy,
                    s: m_joint.LowerRightBranchDirectlyBoltedCoverPlatesSpliceGap,
                    splicePlateComponentType: m_joint.LowerRightBranchDirectlyBoltedCoverPlateComponentType);
            }

            // The chord-side geometry, centroid offset and last point are assigned after creation.
            // They feed the same directly bolted designer, so this call has to follow its
            // creation.
            designer.AssignAdditionalGeometryInfoForLowerRightBranchDirectlyBolted(
                adjacentMembersDesignInfo: new AdjacentMembersDesignInfo(
                    column: null,
                    chord: m_joint.ChordMaterial,
                    columnThickness: 0,
                    chordThickness: Chord().ThicknessConnectedToGusset,
                    thereIsASplice: false,
                    isWeldedMember: IsWeldedMember(m_joint.ChordSection)),
                gussetUnbracedLength: GetLowerRightBranchGussetUnbracedLength(),
                lastPoint: m_joint.LowerRightCenterLastPoint,
                d80CgDistance: m_joint.LowerRightBranchSectionMidPointToCentroidDistance,
                cgRatio: m_joint.LowerRightBranchSectionCentroidPositionFactor);

            // The Whitmore section index sets are assigned last. The column-side and chord-side
            // groups are each split into column and chord indexes, and all four must come from the
            // same gusset geometry used above.
            designer.AssignSpecialGeometryWhitmoreGussetIndexesForLowerRightBranchDirectlyBolted(
                columnSideColumnIndex: GetLowerRightBranchColumnSideIndexes(),
                columnSideChordIndex: GetLowerRightBranchChordSideIndexes(),
                chordSideColumnIndex: GetLowerRightBranchGussetColumnSideIndexes(),
                chordSideChordIndex: GetLowerRightBranchGussetChordSideIndexes());
        }

        /// <summary>
        /// Builds the directly welded designer for the lower-right branch. The slope angle is 0, as
        /// in the lower branch.
        /// </summary>
        private void CreateLowerRightBranchDirectlyWeldedDesigner(TrussGussetChordBranchesDesign designer)
        {
            designer.CreateLowerRightBranchDirectlyWeldedDesigner(
                axial: GetLowerRightBranchAxial(),
                gussetDesignInfo: new GussetDWBraceDesignInfo(
                    material: m_joint.LowerGussetMaterial,                    
                    thickness: m_joint.LowerGussetThickness,
                    gussetPlateComponentType: m_joint.LowerGussetPlateComponentType),
                branchDesignInfo: new WeldedBraceDesignInfo(
                    material: m_joint.LowerRightBranchMaterial,
                    attachedPlateThickness: GetLowerRightBranchAttachedPlateThickness(),
                    attachedPlateD: GetLowerRightBranchAttachedPlateDepth(),
                    heelL: m_joint.LowerRightBranchDirectlyWeldedHeelL,
                    toeL: m_joint.LowerRightBranchDirectlyWeldedToeL,
                    setBack: m_joint.LowerRightDirectlyWeldedSetBack,
                    shape: m_joint.LowerRightBranchSection.Shape,
                    slopeAngle: 0,
                    weldSize: m_joint.LowerRightBranchDirectlyWeldedWeldSize,
                    weldFexx: m_joint.LowerRightBranchDirectlyWeldedWeld.Fexx,
                    isWeldedMember: IsWeldedMember(m_joint.LowerRightBranchSection)),
                optimizableInfo: new WeldedBraceOptimizableDesignInfo(
                    heelL: m_joint.LowerRightBranchDirectlyWeldedHeelL,
                    toeL: m_joint.LowerRightBranchDirectlyWeldedToeL),
                onCheckLoadMustBeHalvedDue2BuildUpLeg: m_joint.CheckLowerRightDirectlyWeldedBranchIsProperlyWeldedToGusset);
        }

        /// <summary>
        /// Builds the claw-angle designer for the lower-right branch, with the same shared HT, slot
        /// and edge distance as the lower branch.
        /// </summary>
        private void CreateLowerRightBranchClawAngleDesigner(TrussGussetChordBranchesDesign designer)
        {
            designer.CreateLowerRightBranchClawAngleDesigner(
                axial: GetLowerRightBranchClawAngleAxial(),
                angleBoltsDesignInfo: new BoltsClawAngleDesignInfo(
                    diameter: m_joint.LowerRightBranchClawAnglesBolt.Diameter,
                    boltArea: m_joint.LowerRightBranchClawAnglesBolt.Area,
                    pitchOfThread: m_joint.LowerRightBranchClawAnglesBolt.PitchOfThread,
                    minimumPretension: m_joint.LowerRightBranchClawAnglesBolt.MinimumPretension,
                    fy: m_joint.LowerRightBranchClawAnglesBolt.Grade,
                    spaH: m_joint.LowerRightBranchClawAnglesSpaH,
                    spaV: m_joint.LowerRightBranchClawAnglesSpaH,
                    gage: m_joint.LowerRightBranchClawAnglesGage),
                angleDesignInfo: new ClawAngleDesignInfo(
                    material: m_joint.LowerRightBranchClawAnglesMaterial,
                    ht: m_joint.LowerRightBranchClawAnglesHT,
                    vertSlot: m_joint.LowerRightBranchClawAnglesVertSlot,
                    leH: m_joint.LowerRightBranchClawAnglesLeH,
                    leV: m_joint.LowerRightBranchClawAnglesLeV,
                    shape: m_joint.LowerRightBranchClawAnglesSection.Shape,
                    longSideOverGusset: m_joint.LowerRightBranchClawAnglesLongSideOverGusset),
                gussetDesignInfo: new GussetClawAngleDesignInfo(
                    material: m_joint.LowerGussetMaterial,
                    ht: m_joint.LowerRightBranchClawAnglesHT,
                    vertSlot: m_joint.LowerRightBranchClawAnglesVertSlot,
                    thickness: m_joint.LowerGussetThickness,
                    leH: m_joint.LowerRightBranchClawAnglesLeH,
                    gussetPlateComponentType: m_joint.LowerGussetPlateComponentType),
                braceDesignInfo: new BraceClawAngleDesignInfo(
                    material: m_joint.LowerRightBranchMaterial,
                    ht: m_joint.LowerRightBranchClawAnglesHT,
                    vertSlot: m_joint.LowerRightBranchClawAnglesVertSlot,
                    shape: m_joint.LowerRightBranchSection.Shape,
                    d: m_joint.LowerRightBranchSection.Depth,
                    tf: m_joint.LowerRightBranchSection.tf,
                    bf: m_joint.LowerRightBranchSection.bf,
                    area: m_joint.LowerRightBranchSection.Area,
                    leH: m_joint.LowerRightBranchClawAnglesLeH,
                    setback: m_joint.LowerRightBranchSetBack,
                    isWeldedMember: IsWeldedMember(m_joint.LowerRightBranchSection)),
                optimizableInfo: new ClawAngleOptimizableDesignInfo(
                    clawAnglesSection: m_joint.LowerRightBranchClawAnglesSection,
                    nrow: m_joint.LowerRightBranchClawAnglesNrow),
                onCheckLoadMustBeHalvedDue2BuildUpLeg: m_joint.CheckLowerRightBranchClawAngleBoltsInsideGusset);
        }

        /// <summary>
        /// Builds the splice-plate designer for the lower-right branch. The brace input differs by
        /// section shape only in the top fillet value.
        /// </summary>
        private void CreateLowerRightBranchSplicePlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            designer.CreateLowerRightBranchSplicePlateDesigner(
                axial: GetLowerRightBranchSplicePlateAxial(),
                splicePlateBoltsDesignInfo: new BoltsSplicePlateDesignInfo(
                    diameter: m_joint.LowerRightBranchSplicePlatesBolt.Diameter,
                    boltArea: m_joint.LowerRightBranchSplicePlatesBolt.Area,
                    pitchOfThread: m_joint.LowerRightBranchSplicePlatesBolt.PitchOfThread,
                    minimumPretension: m_joint.LowerRightBranchSplicePlatesBolt.MinimumPretension,
                    fy: m_joint.LowerRightBranchSplicePlatesBolt.Grade,
                    spaH: m_joint.LowerRightBranchSplicePlatesSpaH,
                    spaV: m_joint.LowerRightBranchSplicePlatesSpaV),
                splicePlateDesignInfo: new SplicePlateDesignInfo(
                    material: m_joint.LowerRightBranchSplicePlatesMaterial,                    
                    ht: m_joint.LowerRightBranchSplicePlatesHT,
                    vertSlot: m_joint.LowerRightBranchSplicePlatesVertSlot,
                    leH: m_joint.LowerRightBranchSplicePlatesLeH,
                    leV: m_joint.LowerRightBranchSplicePlatesLeV,
                    eccentricity: m_joint.LowerRightBranchSplicePlatesEccentricity,
                    doublePlate: m_joint.LowerRightBranchSplicePlatesDouble,
                    splicePlateComponentType: m_joint.LowerRightBranchSplicePlatesComponentType),
                gussetDesignInfo: new GussetSplicePlateDesignInfo(
                    material: m_joint.LowerGussetMaterial,                    
                    ht: m_joint.LowerRightBranchSplicePlatesHT,
                    vertSlot: m_joint.LowerRightBranchSplicePlatesVertSlot,
                    thickness: m_joint.LowerGussetThickness,
                    leH: m_joint.LowerRightBranchSplicePlatesLeH,
                    gussetPlateComponentType: m_joint.LowerGussetPlateComponentType),
                braceDesignInfo: m_joint.LowerRightBranchSection.Shape != Database.SectionShapes.IPEIPEAA ?
                new BraceSplicePlateDesignInfo(
                    material: m_joint.LowerRightBranchMaterial,
                    ht: m_joint.LowerRightBranchSplicePlatesHT,
                    vertSlot: m_joint.LowerRightBranchSplicePlatesVertSlot,
                    shape: m_joint.LowerRightBranchSection.Shape,
                    d: m_joint.LowerRightBranchSection.Depth,
                    tw: m_joint.LowerRightBranchSection.tw,
                    tf: m_joint.LowerRightBranchSection.tf,
                    tfb: GetLowerRightBranchBottomFlangeThickness(),
                    kFillet: m_joint.LowerRightBranchSection.k,
                    kFilletBottom: GetLowerRightBranchBottomK(),
                    area: m_joint.LowerRightBranchSection.Area,
                    leH: m_joint.LowerRightBranchSplicePlatesLeH,
                    setback: m_joint.LowerRightBranchSetBack,
                    isWeldedMember: IsWeldedMember(m_joint.LowerRightBranchSection))
                :
                new BraceSplicePlateDesignInfo(
                    material: m_joint.LowerRightBranchMaterial,
                    ht: m_joint.LowerRightBranchSplicePlatesHT,
                    vertSlot: m_joint.LowerRightBranchSplicePlatesVertSlot,
                    shape: m_joint.LowerRightBranchSection.Shape,
                    d: m_joint.LowerRightBranchSection.Depth,
                    tw: m_joint.LowerRightBranchSection.tw,
                    tf: m_joint.LowerRightBranchSection.tf,
                    tfb: GetLowerRightBranchBottomFlangeThickness(),
                    kFillet: m_joint.LowerRightBranchSection.kTop,
                    kFilletBottom: GetLowerRightBranchBottomK(),
                    area: m_joint.LowerRightBranchSection.Area,
                    leH: m_joint.LowerRightBranchSplicePlatesLeH,
                    setback: m_joint.LowerRightBranchSetBack,
                    isWeldedMember: IsWeldedMember(m_joint.LowerRightBranchSection)),
                optimizableInfo: new SplicePlateOptimizableDesignInfo(
                    nrow: m_joint.LowerRightBranchSplicePlatesNrow,
                    ncol: m_joint.LowerRightBranchSplicePlatesNcol,
                    t: m_joint.LowerRightBranchSplicePlatesT),
                onCheckLoadMustBeHalvedDue2BuildUpLeg: m_joint.CheckLowerRightBranchSplicePlateBoltsInsideGusset);
        }

        /// <summary>
        /// Builds the directly welded plate designer for the upper gusset-to-chord interface, using
        /// the interface loads and the upper connector weld data.
        /// </summary>
        private void CreateUpperGussetDirectlyWeldedPlateDesigner(TrussGussetChordBranchesDesign designer)
        {
            designer.CreateUpperGussetDirectlyWeldedPlateDesigner(
                loads: GetUpperGussetChordInterfaceLoads(),
                dwPlateDesignInfo: new GussetDWPlateDesignInfo(
                    material: m_joint.UpperGussetMaterial,                    
                    thickness: m_joint.UpperGussetThickness,
                    length: m_joint.UpperGussetWeldLength,
                    weldFexx: m_joint.UpperConnectorBeamDirectlyWeldedBeamWeld.Fexx,
                    gussetPlateComponentType: m_joint.UpperGussetPlateComponentType),
                chordDesignInfo: new MemberDesignInfo(
                    material: m_joint.ChordMaterial,
                    shape: m_joint.ChordSection.Shape,
                    thickness: Chord().ThicknessConnectedToGusset,
                    bf: m_joint.ChordSection.Shape == Database.SectionShapes.IPEIPEAA ? m_joint.ChordSection.bf : Chord().OutOfPlaneWidth,
                    d: m_joint.ChordSection.Shape == Database.SectionShapes.IPEIPEAA ? m_joint.ChordSection.d : Chord().InPlaneDepth,
                    k: m_joint.ChordSection.Shape == Database.SectionShapes.IPEIPEAA ? m_joint.ChordSection.k : 0,
                    area: m_joint.ChordSection.Area,
                    inertia: m_joint.ChordSectionRotated ? m_joint.ChordSection.Syy : m_joint.ChordSection.Sxx,
                    isWeldedMember: IsWeldedMember(m_joint.ChordSection)),
                weldSize: m_joint.UpperConnectorBeamDirectlyWeldedBeamWeldSize,
                upperGussetConfiguration: GetUpperGussetConfiguration(),
                slopeAngle: m_joint.UpperRightBranchSimpleSlopeAngle,
                rotatedbyNinetyDegree: m_joint.ChordSection.Shape == Database.SectionShapes.IPEIPEAA && m_joint.ChordSectionRotated);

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
                loads: GetLowerGussetChordInterfaceLoads(),
                dwPlateDesignInfo: new GussetDWPlateDesignInfo(
                    material: m_joint.LowerGussetMaterial,                    
                    thickness: m_joint.LowerGussetThickness,
                    length: m_joint.LowerGussetWeldLength,
                    weldFexx: m_joint.LowerConnectorBeamDirectlyWeldedBeamWeld.Fexx,
                    gussetPlateComponentType: m_joint.LowerGussetPlateComponentType),
                chordDesignInfo: new MemberDesignInfo(
                    material: m_joint.ChordMaterial,
                    shape: m_joint.ChordSection.Shape,
                    thickness: Chord().ThicknessConnectedToGusset,
                    bf: m_joint.ChordSection.Shape == Database.SectionShapes.IPEIPEAA ? m_joint.ChordSection.bf : Chord().OutOfPlaneWidth,
                    d: m_joint.ChordSection.Shape == Database.SectionShapes.IPEIPEAA ? m_joint.ChordSection.d : Chord().InPlaneDepth,
                    k: m_joint.ChordSection.Shape == Database.SectionShapes.IPEIPEAA ? m_joint.ChordSection.k : 0,
                    area: m_joint.ChordSection.Area,
                    inertia: m_joint.ChordSectionRotated ? m_joint.ChordSection.Syy : m_joint.ChordSection.Sxx,
                    isWeldedMember: IsWeldedMember(m_joint.ChordSection)),
                weldSize: m_joint.LowerConnectorBeamDirectlyWeldedBeamWeldSize,
                upperGussetConfiguration: GetLowerGussetConfiguration(),
                slopeAngle: m_joint.LowerRightBranchSimpleSlopeAngle,
                rotatedbyNinetyDegree: m_joint.ChordSection.Shape == Database.SectionShapes.IPEIPEAA && m_joint.ChordSectionRotated);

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
            if (m_joint.HasUpperRightBranch)
            {
                CreateUpperRightBraceDesigner(designer);

                if (IsUpperRightBranchDirectlyBoltedToGusset())
                {
                    CreateUpperRightBranchDirectlyBoltedDesigner(designer);
                }
                else if (m_joint.UpperRightBranchIsDirectlyWeldedToGusset)
                {
                    CreateUpperRightBranchDirectlyWeldedDesigner(designer);
                }
                else if (m_joint.UpperRightBranchWithClawOrSplicePlate)
                {
                    if (m_joint.UpperRightBranchWithAngles)
                    {
                        CreateUpperRightBranchClawAngleDesigner(designer);
                    }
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
            if (m_joint.HasUpperBranch)
            {
                CreateUpperBraceDesigner(designer);

                if (IsUpperBranchDirectlyBoltedToGusset())
                {
                    CreateUpperBranchDirectlyBoltedDesigner(designer);
                }
                else if (m_joint.UpperBranchIsDirectlyWeldedToGusset)
                {
                    CreateUpperBranchDirectlyWeldedDesigner(designer);
                }
                else if (m_joint.UpperBranchWithClawOrSplicePlate)
                {
                    if (m_joint.UpperBranchWithAngles)
                    {
                        CreateUpperBranchClawAngleDesigner(designer);
                    }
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
            if (m_joint.HasUpperLeftBranch)
            {
                CreateUpperLeftBraceDesigner(designer);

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
            if (m_joint.HasLowerLeftBranch)
            {
                CreateLowerLeftBraceDesigner(designer);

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
                    if (m_joint.LowerLeftBranchWithAngles)
                    {
                        CreateLowerLeftBranchClawAngleDesigner(designer);
                    }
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
