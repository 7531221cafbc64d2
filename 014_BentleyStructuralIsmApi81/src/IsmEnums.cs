using System;

namespace Bentley.Structural.Ism.Api_8_1
{
    /// <summary>
    /// \~English Analytical grid line kind
    /// </summary>
    /// <remarks>Defined in form officeRef.lineKind</remarks>
    public enum IsmGridLineKind
    {

        /// <summary>
        /// Unset is 0 so that a default-initialised value means nothing was chosen. The other
        /// members step by 10, which leaves room to add codes between them without renumbering the
        /// existing ones.
        /// </summary>
        Unset = 0,

        Circular = 10,

        /// <summary>
        /// These numbers are the codes for each kind. Changing one changes what every stored or
        /// exchanged integer maps to. Add new members at unused numbers instead of shifting the
        /// existing ones.
        /// </summary>
        R = 20,

        Radial = 30,

        S = 40,

        Custom = 50

    }

    /// <summary>
    /// \~English Length units
    /// </summary>
    /// <remarks>Defined in form baseUnit.lengthUnit</remarks>
    public enum IsmLengthUnit
    {

        /// <summary>
        /// Every unit enum reserves 0 for Unset. A length read as 0 has no unit, so do not assume a
        /// default unit for it.
        /// </summary>
        Unset = 0,

        Millimeter = 10,

        Centimeter = 20,

        Meter = 30,

        Inch = 40,

        Foot = 50,

        Yard = 60

    }

    /// <summary>
    /// \~English Limit state
    /// </summary>
    /// <remarks>Defined in form combinationRule.limit state</remarks>
    public enum IsmLimitState
    {

        /// <summary>
        /// 0 means no limit state was given. Only Service and Ultimate are defined.
        /// </summary>
        Unset = 0,

        Service = 10,

        Ultimate = 20

    }

    /// <summary>
    /// \~English Load cause
    /// </summary>
    /// <remarks>Defined in form loadCase.loadCause</remarks>
    public enum IsmLoadCause
    {

        /// <summary>
        /// Related causes share a hundreds band. For example, 100 to 130 are the dead loads, with
        /// 100 as the unspecified form and 110, 120 and 130 as specific kinds. 10000 marks Other.
        /// </summary>
        Unset = 0,

        /// \~English Blast load caused by an explosion.
        Blast = 50,

        /// \~English Dead load unspecified as structure, superimposed, or construction.
        DeadUnspecified = 100,

        /// \~English Dead load of structure.
        DeadStructure = 110,

        /// \~English Dead load of superimposed items.
        DeadSuperimposed = 120,

        /// \~English Dead load of construction.
        DeadConstruction = 130,

        /// \~English Earth pressure load due to structure, does not identify limit state as service or ultimate.
        EarthPressureUnspecified = 200,

        /// \~English Earth pressure load due to structure, service state.
        EarthPressureService = 210,

        /// \~English Earth pressure load due to structure or surcharge, ultimate state.
        EarthPressureUltimate = 220,

        /// \~English Equipment load not on floor.
        Equipment = 250,

        /// \~English Floor load due to construction, storage, rain, residential, assembly, office, or retail occupancy.
        FloorUnspecified = 300,

        /// \~English Floor load due to construction.
        FloorConstruction = 310,

        /// \~English Floor load due to residential occupancy.
        FloorResidential = 320,

        /// \~English Floor load due to office occupancy.
        FloorOffice = 330,

        /// \~English Floor load due to assembly occupancy.
        FloorAssembly = 340,

        /// \~English Floor load due to storage occupancy.
        FloorStorage = 350,

        /// \~English Floor load due to retail occupancy.
        FloorRetail = 360,

        /// \~English Fluid load due to tank or other fluid, unspecified as to containment or structure failure.
        FluidUnspecified = 400,

        /// \~English Fluid load contained including rain ponding.
        FluidContained = 410,

        /// \~English Fluid load uncontained, for example head pressure before breach in tank wall.
        FluidUncontained = 420,

        /// \~English Groundwater pressure load.
        GroundWaterPressure = 500,

        /// \~English Hydrodynamic load.
        Hydrodynamic = 610,

        /// \~English Hydrostatic load.
        Hydrostatic = 620,

        /// \~English Ice load due to snow, sleet, etc.
        Ice = 700,

        /// \~English Mechanical Vibration load due to equipment.
        MechanicalVibration = 740,

        /// \~English Notional load used for conceptual design.
        Notional = 750,

        /// \~English Parking load unspecified as to heavy or light weight vehicles.
        ParkingUnspecified = 800,

        /// \~English Parking load due to light weight vehicles.
        ParkingLight = 810,

        /// \~English Parking load due to heavy weight vehicles.
        ParkingHeavy = 820,

        /// \~English Hyperstatic load due to PT or residual effects, such as secondary moments.
        PostTensioning = 910,

        /// \~English Not used. Load due to PT restraint actions.
        PostTensioningRestraint = 920,

        /// <summary>
        /// Hyperstatic has the same number as PostTensioningRestraint above it, so the two names
        /// are one value. Converting 920 back to a name can return either one, and a switch cannot
        /// have a case for both. Giving either a new number would split codes that now mean the
        /// same thing.
        /// </summary>
        Hyperstatic = 920,

        /// \~English Roof load unspecified as to access, live, rain, or snow.
        RoofUnspecified = 1000,

        /// \~English Roof load due to roof access.
        RoofAccess = 1010,

        /// \~English Roof load due to rain.
        RoofRain = 1020,

        /// \~English Roof load due to snow drift, snow uniform, or ice, unspecified.
        RoofSnowUnspecified = 1030,

        /// \~English Roof load due to uniformly distributed snow.
        RoofSnowUniform = 1040,

        /// \~English Roof load due to sloped or uneven snow drifting accumulation.
        RoofSnowDrift = 1050,

        /// \~English Seismic load unspecified as to service level or ultimate level.
        SeismicUnspecified = 1100,

        /// \~English Seismic load at service limit state.
        SeismicService = 1110,

        /// \~English Seismic load at ultimate limit state.
        SeismicUltimate = 1120,

        /// \~English Load due to uneven soil settlement.
        Settlement = 1200,

        /// \~English Load due to concrete shrinkage.
        Shrinkage = 1300,

        /// \~English Load due to heat, solar radiation, frame rotation, temperature change, creep, or load cycle.
        Thermal = 1400,

        /// \~English Load history for actions that vary with time.
        TimeHistory = 1450,

        /// \~English Wind load unspecified as to service limit state or ultimate.
        WindUnspecified = 1500,

        /// \~English Wind load at service limit state.
        WindService = 1510,

        /// \~English Wind load at ultimate limit state.
        WindUltimate = 1520,

        /// \~English Other load cause.
        Other = 10000


    }

    /// <summary>
    /// \~English Load resistance type
    /// </summary>
    /// <remarks>Defined in form loadCase.loadResistance</remarks>
    public enum IsmLoadResistance
    {

        /// <summary>
        /// Unset is 0, so a field or array element of this type that is never assigned reads as
        /// Unset. None and NonStructural below both equal 400 and cannot be told apart. Code that
        /// converts 400 back to a name can get either one.
        /// </summary>
        Unset = 0,

        /// \~English Gravity resisting only.
        GravityOnly = 100,

        /// \~English Gravity and lateral resisting.
        GravityAndLateral = 200,

        /// \~English Lateral resisting only.
        LateralOnly = 300,

        /// \~English Not resisting, as in not designing member for this load.
        None = 400,

        /// \~English Not used at this time
        NonStructural = 400,

        /// \~English Force member.
        ForceMember = 500

    }

    /// <summary>
    /// \~English Mass units
    /// </summary>
    /// <remarks>Defined in form baseUnit.massUnit</remarks>
    public enum IsmMassUnit
    {

        /// <summary>
        /// 0 means no mass unit was set.
        /// </summary>
        Unset = 0,

        Kilogram = 10,

        Pound = 20

    }
    /// <summary>
    /// \~English Ism object types
    /// </summary>
    public enum IsmObjectType
    {


        /// <summary>
        /// Each member's number is the code for its object kind, and the numbers are not
        /// contiguous. Code must not treat them as array indices or count on a dense range. Put new
        /// kinds in a gap rather than renumbering an existing kind.
        /// </summary>
        Unset = 0,

        /// \~English An Ism wrapper class for IsmAluminum
        Aluminum = 35,

        /// \~English An Ism wrapper class for IsmAreaSurfaceRebar
        AreaSurfaceRebar = 50,

        /// \~English An Ism wrapper class for IsmBuiltUpSection
        BuiltUpSection = 100,

        /// \~English An Ism wrapper class for IsmBuiltUpSectionComponent
        BuiltUpSectionComponent = 200,

        /// \~English An Ism wrapper class for IsmCartesianGrid
        CartesianGrid = 225,

        /// \~English An Ism wrapper class for IsmCartesianGridLine
        CartesianGridLine = 227,

        /// \~English An Ism wrapper class for IsmCircleParallelRebar
        CircleParallelRebar = 231,

        /// \~English An Ism wrapper class for IsmCircleTieRebar
        CircleTieRebar = 233,

        /// \~English An Ism wrapper class for IsmCircularGridLine
        CircularGridLine = 235,

        /// \~English An Ism wrapper class for IsmCompositeDeck
        CompositeDeck = 240,

        /// \~English An Ism wrapper class for IsmConcentratedSurfaceRebar
        ConcentratedSurfaceRebar = 250,

        /// \~English An Ism wrapper class for IsmConcrete
        Concrete = 300,

        /// \~English An Ism wrapper class for IsmCurveForceMemberLoad
        CurveForceMemberLoad = 400,

        /// \~English An Ism wrapper class for IsmCurveMember
        CurveMember = 700,

        /// \~English An Ism wrapper class for IsmCurveSupport
        CurveSupport = 740,

        /// \~English An Ism wrapper class for IsmCustomGrid
        CustomGrid = 760,

        /// \~English An Ism wrapper class for IsmCustomGridLine
        CustomGridLine = 761,

        /// \~English An Ism wrapper class for IsmCustomParallelRebar
        CustomParallelRebar = 800,

        /// \~English An Ism wrapper class for IsmCustomPerpendicularRebar
        CustomPerpendicularRebar = 820,

        /// \~English An Ism wrapper class for IsmCustomSection
        CustomSection = 900,

        /// \~English An Ism wrapper class for IsmCustomSteelDeck
        CustomSteelDeck = 940,

        /// \~English An Ism wrapper class for IsmDiamondTieRebar
        DiamondTieRebar = 1000,

        /// \~English An Ism wrapper class for IsmFeatureAddition
        FeatureAddition = 1060,

        /// \~English An Ism wrapper class for IsmFeatureSubtraction
        FeatureSubtraction = 1065,

        /// \~English An Ism wrapper class for IsmGridParallelRebar
        GridParallelRebar = 1100,

        /// \~English An Ism wrapper class for IsmLappedTopRectangleTieRebar
        LappedTopRectangleTieRebar = 1160,

        /// \~English An Ism wrapper class for IsmLayerParallelRebar
        LayerParallelRebar = 1170,

        /// \~English An Ism wrapper class for IsmLoadCase
        LoadCase = 1200,

        /// \~English An Ism wrapper class for IsmMasonry
        Masonry = 1215,

        /// \~English An Ism wrapper class for IsmNode
        Node = 1235,

        /// \~English An Ism wrapper class for IsmNodeLink
        NodeLink = 1255,

        /// \~English An Ism wrapper class for IsmOpenUTieRebar
        OpenUTieRebar = 1270,

        /// \~English An Ism wrapper class for IsmOtherMaterial
        OtherMaterial = 1280,

        /// \~English An Ism wrapper class for IsmParallelChordSteelJoist
        ParallelChordSteelJoist = 1300,

        /// \~English An Ism wrapper class for IsmPipingAnchorSupport
        PipingAnchorSupport = 1302,

        /// \~English An Ism wrapper class for IsmPipingBendComponent
        PipingBendComponent = 1305,

        /// \~English An Ism wrapper class for IsmPipingConstantSupport
        PipingConstantSupport = 1310,

        /// \~English An Ism wrapper class for IsmPipingDamperSupport
        PipingDamperSupport = 1320,

        /// \~English An Ism wrapper class for IsmPipingFlangeComponent
        PipingFlangeComponent = 1323,

        /// \~English An Ism wrapper class for IsmPipingFlexibleJointComponent
        PipingFlexibleJointComponent = 1325,

        /// \~English An Ism wrapper class for IsmPipingGuideSupport
        PipingGuideSupport = 1330,

        /// \~English An Ism wrapper class for IsmPipingInclineSupport
        PipingInclineSupport = 1335,

        /// \~English An Ism wrapper class for IsmPipingLine
        PipingLine = 1340,

        /// \~English An Ism wrapper class for IsmPipingLineStopSupport
        PipingLineStopSupport = 1345,

        /// \~English An Ism wrapper class for IsmPipingNode
        PipingNode = 1346,

        /// \~English An Ism wrapper class for IsmPipingNozzleComponent
        PipingNozzleComponent = 1347,

        /// \~English An Ism wrapper class for IsmPipingReducerComponent
        PipingReducerComponent = 1350,

        /// \~English An Ism wrapper class for IsmPipingRotationSupport
        PipingRotationSupport = 1355,

        /// \~English An Ism wrapper class for IsmPipingRunComponent
        PipingRunComponent = 1360,

        /// \~English An Ism wrapper class for IsmPipingSpringSupport
        PipingSpringSupport = 1365,

        /// \~English An Ism wrapper class for IsmPipingTieLinkSupport
        PipingTieLinkSupport = 1375,

        /// \~English An Ism wrapper class for IsmPipingValveComponent
        PipingValveComponent = 1380,

        /// \~English An Ism wrapper class for IsmPipingVStopSupport
        PipingVStopSupport = 1385,

        /// \~English An Ism wrapper class for IsmPointForceMemberLoad
        PointForceMemberLoad = 1400,

        /// \~English An Ism wrapper class for IsmPointSupport
        PointSupport = 1475,

        /// \~English An Ism wrapper class for IsmProxy
        Proxy = 1550,

        /// \~English An Ism wrapper class for IsmRadialGrid
        RadialGrid = 1600,

        /// \~English An Ism wrapper class for IsmRadialGridLine
        RadialGridLine = 1602,

        /// \~English An Ism wrapper class for IsmRebarCage
        RebarCage = 1810,

        /// \~English An Ism wrapper class for IsmRebarMaterial
        RebarMaterial = 1830,

        /// \~English An Ism wrapper class for IsmRectangleParallelRebar
        RectangleParallelRebar = 1850,

        /// \~English An Ism wrapper class for IsmRectangleTieRebar
        RectangleTieRebar = 1860,

        /// \~English An Ism wrapper class for IsmShearStudZone
        ShearStudZone = 2200,

        /// \~English An Ism wrapper class for IsmSineWaveSteelDeck
        SineWaveSteelDeck = 2210,

        /// \~English An Ism wrapper class for IsmSingleRebar
        SingleRebar = 2220,

        /// \~English An Ism wrapper class for IsmSjiParallelChordJoistGirder
        SjiParallelChordJoistGirder = 2230,

        /// \~English An Ism wrapper class for IsmSpiralTieRebar
        SpiralTieRebar = 2270,

        /// \~English An Ism wrapper class for IsmStandardSteelDeck
        StandardSteelDeck = 2290,

        /// \~English An Ism wrapper class for IsmSteel
        Steel = 2300,

        /// \~English An Ism wrapper class for IsmStory
        Story = 2400,

        /// \~English An Ism wrapper class for IsmStraightPerpendicularRebar
        StraightPerpendicularRebar = 2420,

        /// \~English An Ism wrapper class for IsmSubStructure
        SubStructure = 2450,

        /// \~English An Ism wrapper class for IsmParametricSection
        ParametricSection = 2500,

        /// \~English An Ism wrapper class for IsmSurfaceForceMemberLoad
        SurfaceForceMemberLoad = 2600,

        /// \~English An Ism wrapper class for IsmSurfaceMember
        SurfaceMember = 2700,

        /// \~English An Ism wrapper class for IsmSurfaceMemberModifier
        SurfaceMemberModifier = 2800,

        /// \~English An Ism wrapper class for IsmSurfaceMemberOpening
        SurfaceMemberOpening = 2900,

        /// \~English An Ism wrapper class for IsmTableSection
        TableSection = 3000,

        /// \~English An Ism wrapper class for IsmTableSteelDeck
        TableSteelDeck = 3010,

        /// \~English An Ism wrapper class for IsmTableSteelJoist
        TableSteelJoist = 3020,

        /// \~English An Ism wrapper class for IsmTimber
        Timber = 3080,

        /// \~English An Ism wrapper class for IsmVaryingSection
        VaryingSection = 3100,

        /// \~English An Ism wrapper class for IsmVaryingSectionSegment
        VaryingSectionSegment = 3200

    }

    /// <summary>
    /// \~English Kind of parametric shape
    /// </summary>
    public enum IsmParametricShapeKind
    {

        /// <summary>
        /// Unknown is 10000, far from the shape codes. It is kept separate from Unset, which is 0
        /// and means no shape was given.
        /// </summary>
        Unset = 0,

        BentPlate = 50,

        C = 100,

        DoubleL = 200,

        DoubleT = 210,

        HollowCircle = 300,

        HollowRectangle = 400,

        I = 500,

        L = 600,

        RoundedC = 610,

        RoundedLippedC = 640,

        RoundedLippedZ = 660,

        RoundedHollowRectangle = 670,

        RoundedZ = 675,

        SchifflerizedL = 680,

        SolidCircle = 700,

        SolidRectangle = 800,

        T = 900,

        Unknown = 10000

    }

    /// <summary>
    /// \~English Piping bend type
    /// </summary>
    /// <remarks>Defined in form pipBend.bendType</remarks>
    public enum IsmPipingBendType
    {

        /// \~English An unspecified bend type
        Unset = 0,

        /// <summary>
        /// 0 means no bend type was given.
        /// </summary>
        Elbow = 10,

        Close = 20,

        Wide = 30
    }

    /// <summary>
    /// \~English Piping branching type
    /// </summary>
    /// <remarks>Defined in form pipComp.branchingType</remarks>
    public enum IsmPipingBranchingType
    {

        /// \~English An unspecified branching type
        Unset = 0,

        /// <summary>
        /// Other is 70 and continues the step of 10. This differs from the enums that use 1000 for
        /// Other.
        /// </summary>
        Welding = 10,

        Reinforced = 20,

        Unreinforced = 30,

        Extruded = 40,

        Contour = 50,

        Fitting = 60,

        Other = 70
    }

    /// <summary>
    /// \~English Piping flange placement
    /// </summary>
    /// <remarks>Defined in form pipFlange.flangePlacement</remarks>
    public enum IsmPipingFlangePlacement
    {

        /// \~English An unspecified flange placement
        Unset = 0,

        /// <summary>
        /// Unlike most enums here, these positions step by 1, not by 10.
        /// </summary>
        Bottom = 1,

        Center = 2,

        Top = 3
    }

    /// <summary>
    /// \~English Piping flange type
    /// </summary>
    /// <remarks>Defined in form pipFlange.flangeType</remarks>
    public enum IsmPipingFlangeType
    {

        /// \~English An unspecified flange type
        Unset = 0,

        /// <summary>
        /// NonStandard is 60, in the same sequence as the standard flange types.
        /// </summary>
        SlipOn = 10,

        WeldNeck = 20,

        LapJoint = 30,

        Blind = 40,

        Socket = 50,

        NonStandard = 60
    }

    /// <summary>
    /// 0 means no joint type was set. UserDefined is 10 and comes first among the real joint types.
    /// </summary>
    public enum IsmPipingJointType
    {

        Unset = 0,
        UserDefined = 10,

        ButtWeld = 20,

        SlipOn = 30,

        SocketWeld = 40,

        LapJoint = 50,

        ThreadedJoint = 60,

        WeldNeck = 70,

        ButtWeldTransition = 80,

        SocketWeldNoUndercut = 90,

        /// <summary>
        /// The members from 100 onward are the code-specific weld joints, listed after the generic
        /// joint types.
        /// </summary>
        AsmeButtAsWelded = 100,

        AsmeFlushButtWelded = 110,

        AsmeAsWeldedButtWeldNb4250Transition = 120,

        AsmeFlushButtWeldNb4250Transition = 130,

        AsmeAsWeldedButtWeld13Transition = 140,

        AsmeFlushButtWeld13Transition = 150,

        AsmeSocketOrFilletWeld = 160,

        AsmeAnsiB162530TaperedTransition = 170,

        /// <summary>
        /// The members from 180 to 210 are the Iso14692 joint types.
        /// </summary>
        Iso14692SpigotSocket = 180,

        Iso14692Threaded = 190,

        Iso14692Flange = 200,

        Iso14692Laminated = 210,         // for code IS014692-2017

        /// <summary>
        /// HdpeButtFusion is 220 and comes after the Iso14692 group.
        /// </summary>
        HdpeButtFusion = 220
    }

    /// <summary>
    /// \~English Piping Nozzle flexibility type
    /// </summary>
    /// <remarks>Defined in form pipNozz.noFlexType</remarks>
    public enum IsmPipingNozzleFlexibilityType
    {

        // an unspecified flexibility type
        Unset = 0,

        //  ASME VIII KD-010
        Asme = 20,

        //  API STD 650
        Api650 = 40,

        //  WRC Bulletin 297
        Wrc297 = 60,

        //  Bijlaard
        Bijlaard = 80,

        //  Spherical Flexibility
        Spherical = 100,

        //  User defined
        User = 120

    }

    /// <summary>
    ///This variable represents the spring support design method.
    ///</summary>
    public enum IsmPipingSpringSupportDesignMethod
    {
        /// <summary>
        /// 0 means no design method was chosen. Only HotLoad and ColdLoad are defined.
        /// </summary>
        Unset = 0,
        HotLoad = 10,
        ColdLoad = 20
    }

    /// <summary>
    /// Support gap type
    /// </summary>
    public enum IsmPipingSupportGapType
    {
        /// <summary>
        /// 0 means no gap type was given.
        /// </summary>
        Unset = 0,
        Weightless = 10,
        AsBuilt = 20,
    }

    /// <summary>
    /// \~English Hanger can type
    /// </summary>
    /// <remarks>Defined in form pipHanger.hangerType</remarks>
    public enum IsmPipingSupportHangerType
    {

        // an unspecified support type
        Unset = 0,

        //  A hanger type of support
        Hanger = 10,

        //  A Can type of support
        Can=20
    }

    /// <summary>
    /// 0 means no stop type was set.
    /// </summary>
    public enum IsmPipingVStopSupportType
    {
        Unset = 0,
        /// <summary>
        /// Bidirectional, RodHanger and Shoe step by 10 from here.
        /// </summary>
        Bidirectional = 10,
        RodHanger = 20,
        Shoe = 30,

    }

    /// <summary>
    /// Valve codes step by 200, and flanged valves come before butt-welding ones. NonStandard is
    /// 2000 and ends the list.
    /// </summary>
    public enum IsmPipingValveType
    {

        // an unspecified valve type
        Unset = 0,

        //  A flanged gate valve 
        GateFlanged = 200,

        //  A flanged globe valve 
        GlobeFlanged = 400,

        //  A flanged swing check valve 
        SwingCheckFlanged = 600,

        //  A flanged tilting disk check valve 
        TiltingDiskCheckFlanged = 800,

        //  A flanged ball (side entry) valve 
        BallSideEntryFlanged = 1000,

        //  A butt-welding gate valve 
        GateButtweld = 1200,

        //  A butt-welding globe valve 
        GlobeButtweld = 1400,

        //  A butt-welding swing check valve 
        SwingCheckButtweld = 1600,

        //  A butt-welding tilting disk check valve 
        TiltingDiskCheckButtweld = 1800,

        //  A non standard valve 
        NonStandard = 2000,

    }

    /// <summary>
    /// \~English Placement Surface Type
    /// </summary>
    /// <remarks>Defined by SurfPolicyReinfEntry.ud_placementSurface</remarks>
    public enum IsmPlacementSurface
    {
        /// <summary>
        /// 0 means no placement surface was given. Bottom, Center and Top step by 10, unlike the
        /// piping flange placement, which steps by 1.
        /// </summary>
        Unset=0,
        Bottom = 10,
        Center = 20,
        Top = 30
    }

    /// <summary>
    /// \~English Type of rebar coating
    /// </summary>
    public enum IsmRebarCoating
    {
        /// <summary>
        /// None is 30 and is a real choice of no coating. Unset is 0 and means nothing was
        /// specified.
        /// </summary>
        Unset = 0,
        Epoxy = 10,
        Galvanized = 20,
        None = 30,
        Other = 1000
    }

    /// <summary>
    /// \~English Type of detailing code for rebar spacing and length guidance
    /// </summary>
    public enum IsmRebarDetailingCode
    {
        /// <summary>
        /// The detailing codes step by 100. Put a new code in a free hundred instead of
        /// renumbering.
        /// </summary>
        Unset = 0,
        A23_3 = 100,
        Aci318 = 200,
        Aci318Metric = 300,
        AS3600 = 400,
        BS8110 = 500,
        CP65 = 600,
        EuroCode2 = 700,
        EuroCode2Malaysia = 800,
        EuroCode2Singapore = 900,
        EuroCode2UK = 1000,
        GB50010 = 1100,
        IS456 = 1200,
    }

    /// <summary>
    /// \~English Type of rebar hook
    /// </summary>
    public enum IsmRebarHook
    {
        /// <summary>
        /// None is 70 and means no hook by choice. Unset is 0 and means nothing was specified.
        /// </summary>
        Unset = 0,
        Anchor = 10,
        Hook90 = 20,
        Hook135 = 30,
        Hook180 = 40,
        LapSplice = 50,
        MechanicalSplice = 60,
        None = 70,
        OffsetLapSplice = 80,
        WeldedSplice = 90,
        Other = 1000
    }

    /// <summary>
    /// \~English Type of rebar surface
    /// </summary>
    public enum IsmRebarSurface
    {
        /// <summary>
        /// Other is 1000 and stands for any surface not listed.
        /// </summary>
        Unset = 0,
        Deformed = 10,
        Smooth = 20,
        Other = 1000
    }

    /// <summary>
    /// \~English Type of rebar use
    /// </summary>
    public enum IsmRebarUse
    {
        /// <summary>
        /// 0 means no rebar use was set.
        /// </summary>
        Unset = 0,
        Primary = 10,
        SeismicTie = 20,
        Tie = 30
    }

    /// <summary>
    /// \~English A placement point corresponds to the location on a parametric section where the global Py and Pz passes through
    /// </summary>

    /// <remarks> 
    /// \~English Used by ElementShapeFormEntry.pt2passFormPlacement, this is defined by 
    /// the superset of ShapeFormPlacement in ShapeFormRevit.uidl and ShapeFormAnalytical.uidl
    /// </remarks>
    public enum IsmSectionPlacementPoint
    {

        /// \~English Unset point
        Unset = 0,

        /// \~English Placement at the Section's left bottom corner.
        LeftBottom = 1,

        /// \~English Placement at the Section's middle bottom edge.
        MiddleBottom = 2,

        /// \~English Placement at the Section's right bottom corner.
        RightBottom = 3,

        /// \~English Placement at the Section's left-center edge.
        LeftMiddle = 4,

        /// \~English Placement at the Section middle-middle, or generically centroid, of the section as centroid may not be near middle.
        MiddleMiddle = 5,

        /// \~English Placement at the Section's right-center edge.
        RightMiddle = 6,

        /// \~English Placement at the Section's left top corner.
        LeftTop = 7,

        /// \~English Placement at the Section's middle top edge.
        MiddleTop = 8,

        /// \~English Placement at the Section's right top corner.
        RightTop = 9,

        /// \~English Placement at the centroid of the section
        CentroidCentroid = 10,
        /// \~English Placement at the centroid of the section
        Centroid = CentroidCentroid,

        /// \~English Placement at on on the bottom edge at the ceroid x-location
        CentroidBottom = 11,

        ///\~English Placement on the left edge at the ceroid y-location
        LeftCentroid = 12,

        ///\~English Placement on the right edge at the ceroid y-location
        RightCentroid = 13,

        ///\~English Placement on the top edge at the ceroid y-location
        CentroidTop = 14,

        /// \~English Placement at the Shear center. <para>
        /// This will also be the Shear Center if there is no actual Shear Center concept available, as with rolled shapes.
        /// </para>
        ShearShear = 15,
        /// \~English Placement at the Shear center. <para>
        /// This will also be the Shear Center if there is no actual Shear Center concept available, as with rolled shapes.
        /// </para>
        ShearCenter = ShearShear,

        ///\~English Placement on the bottom edge at the shear center x-location
        ShearBottom = 16,

        ///\~English Placement on the left edge at the shear center y-location
        LeftShear = 17,

        ///\~English Placement on the right edge at the shear center y-location
        RightShear = 18,

        ///\~English Placement on the top edge at the shear center y-location
        ShearTop = 19
    }

    /// <summary>
    /// \~English Surface Form Types
    /// </summary>
    /// <remarks>Defined in form shape2dFormFeature.shape2dType</remarks>
    public enum IsmShape2DType
    {

        /// <summary>
        /// 0 means no 2D shape type was set.
        /// </summary>
        Unset = 0,

        MultiSurface = 100,

        Surface = 200

    }

    /// <summary>
    /// \~English Solid Form Types
    /// </summary>
    /// <remarks>Defined in form space3dFormFeature.space3dType</remarks>
    public enum IsmSpace3DType
    {

        /// <summary>
        /// These numbers are not evenly spaced: 500 is skipped between 400 and 600. Do not compute
        /// a member from an index.
        /// </summary>
        Unset = 0,

        HalfPlaneSpace = 100,

        SolidExtrusion = 200,

        SpaceDifference = 300,

        SpaceIntersection = 400,

        SpaceUnion = 600,

        VolumeDifference = 700,

        VolumeExtrusion = 800,

        VolumeIntersection = 900,

        VolumeUnion = 1000

    }

    /// <summary>
    /// \~English The steel deck type
    /// </summary>
    /// <remarks>Defined in form deckForm.deckKind</remarks>
    public enum IsmSteelDeckKind
    {

        /// <summary>
        /// Unknown is 1000 and is kept apart from Unset, which is 0.
        /// </summary>
        Unset = 0,

        Custom = 100,

        SineWave = 200,

        Standard = 300,

        Unknown = 1000

    }

    /// <summary>
    /// \~English The supporting surface for a StwBearing object
    /// </summary>
    /// <remarks>Defined in form sjiJoistForm.bearing</remarks>
    public enum IsmSteelJoistBearing
    {
        /// <summary>
        /// 0 means no bearing surface was given.
        /// </summary>
        Unset = 0,
        Bottom = 10,
        Top = 20
    }

    /// <summary>
    /// \~English	Type of analytical form
    /// </summary>
    /// <remarks>Defined in form joistForm.formKind</remarks>
    public enum IsmSteelJoistKind
    {

        /// <summary>
        /// The joist kinds start at 300.
        /// </summary>
        Unset = 0,

        /// \~English	Parallel chord
        ParallelChord = 300,

        /// \~English	SJI K Girder or Parallel chord
        SjiGirderParallelChord = 400

    }

    /// <summary>
    /// \~English Surface Form Types
    /// </summary>
    /// <remarks>Defined in form surf2dFormFeature.surf2dType</remarks>
    public enum IsmSurface2DType
    {

        /// <summary>
        /// The only defined kind is 200.
        /// </summary>
        Unset = 0,

        PerimeterSurface = 200

    }

    /// <summary>
    /// \~English Surface Form Types
    /// </summary>
    /// <remarks>Defined in form surf3dFormFeature.surf3dType</remarks>
    public enum IsmSurface3DType
    {

        /// <summary>
        /// 0 means no surface type was given.
        /// </summary>
        Unset = 0,

        Plane = 10,

        Cylinder = 20,

        EllipticalCylinder = 30

    }

    /// <summary>
    /// \~English Two-way behavior of surface member
    /// </summary>
    /// <remarks>Defined in form rigidAreaLink.bendingBehaviorPlane</remarks>
    public enum IsmSurfaceMemberBendingBehavior
    {
        /// \~English No setting, default behavior treated as TwoWayTwistFree.
        Unset = 0,
        /// \~English The weak axis bending is released, all other degrees of freedom are assermblyed to the host entity.
        OneWay = 1,
	    /// <summary>
	    /// The values 1, 3 and 7 are cumulative bit patterns: 3 is 1 plus 2, and 7 is 1 plus 2 plus
	    /// 4. TwoWayTwistFree sits between OneWay and TwoWay in that sequence. Unset (0) is
	    /// documented to behave as this value, so a reader that gets 0 should treat it like 3, not
	    /// like OneWay.
	    /// </summary>
	    TwoWayTwistFree = 3,
        /// \~English All degrees of Freedom connected to host entity; the weak axis bending is released and behavior follows plane stresss, two way flex behavior, the origin node relative to the host.
	    TwoWay = 7
    }

    /// <summary>
    /// \~English Surface member modifier use
    /// </summary>
    /// <remarks>Defined in form surfModifier.type</remarks>
    public enum IsmSurfaceMemberModifierUse
    {

        /// <summary>
        /// The only defined use is 100.
        /// </summary>
        Unset = 0,

        /// \~English A column capital
        ColumnCapital = 100

    }

    /// <summary>
    /// \~English The Surface Member System Kind
    /// </summary>
    /// <remarks>Defined in form surfMemberEntry.systemKind</remarks>
    public enum IsmSurfaceMemberSystemKind
    {

        /// <summary>
        /// System kinds are grouped by material in hundreds. The unspecified form of each material
        /// comes first, as with 400 for steel before 410 and 420.
        /// </summary>
        Unset = 0,

        ConcreteUnspecified = 100,

        ConcreteCastInPlace = 200,

        ConcretePrecast = 300,

        MasonryUnspecified = 350,

        SteelUnspecified = 400,

        SteelDeck = 410,

        SteelDeckWithConcreteFill = 420,

        TimberUnspecified = 500
    }

    /// <summary>
    /// \~English Surface Member Use
    /// </summary>
    /// <remarks>Defined in form surfMemberEntry.memberUse</remarks>
    public enum IsmSurfaceMemberUse
    {

        /// <summary>
        /// 500 is not used between 400 and 600.
        /// </summary>
        Unset = 0,

        Cladding = 100,

        Footing = 200,

        PileCap = 300,

        Slab = 400,

        Wall = 600

    }

    /// <summary>
    /// \~English Temperature units
    /// </summary>
    /// <remarks>Defined in form baseUnit.temperatureUnit</remarks>
    public enum IsmTemperatureUnit
    {

        /// <summary>
        /// Only absolute scales are listed. 0 means no unit was set.
        /// </summary>
        Unset = 0,

        Kelvin = 10,

        Rankine = 20

    }

    /// <summary>
    /// \~English Shape segment transition
    /// </summary>
    /// <remarks>Defined in form shapeSegment.transition</remarks>
    public enum IsmTransition
    {

        /// <summary>
        /// 0 means no transition was given.
        /// </summary>
        Unset = 0,

        Linear = 10,

        ParabolicAtStart = 20,

        ParabolicAtEnd = 30,

        ParabolicAtBothEnds = 40
    }

    /// <summary>
    /// \~English Known set of unit systems.
    /// </summary>
    /// <remarks>Defined in form userSettings.globalUnitSet</remarks>
    public enum IsmUserUnits
    {

        /// <summary>
        /// 0 means no unit set was chosen.
        /// </summary>
        Unset = 0,

        Imperial = 100,

        Metric = 200,

        SI = 300,

    }
}
