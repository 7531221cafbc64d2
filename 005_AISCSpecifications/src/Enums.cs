/*
 * Shared enumerations for connection design: anchors, bolts, holes, welds, members, braced frames
 * and moment connectors. Most enums use implicit values from zero, so their first member is the
 * default. A few set explicit values, and those values change what default and casts give.
 */
namespace AISCSpecifications
{
    public enum AnchorHeadTypes
    {
        Square,
        HeavySquare,
        Hexagonal,
        HeavyHexagonal,
        GroutedTie,
        HeadTypeB,
        HeadTypeC,
        HeadTypeD,
    };

    public enum BasePlateAxis
    {
        Major,
        Minor,
        X,
        Z,
    };

    public enum BoltGrade
    {
        /// <summary>
        /// The numbering starts at 1, so default(BoltGrade) is 0, which has no named member.
        /// </summary>
        A307 = 1,
        A325 = 2,
        A490 = 3,
        F3043 = 4,
        A325M = 5,
        A490M = 6,
        A_Inch = 7,
        A588_Bolt = 8,
    };

    /// <summary>
    /// ClassA and ClassB are aliases of AISC_ClassA (1) and AISC_ClassB (2). Each of these pairs
    /// compares equal, and Enum.ToString may return either name of a pair. The default is
    /// ClassNone, which is 0.
    /// </summary>
    public enum BoltSlipClass
    {
        ClassNone = 0,
        ClassA = AISC_ClassA,
        ClassB = AISC_ClassB,
        ClassC = 3,
        ClassD = 4,
        ClassE = 5,
        ClassF = 6,
        AISC_ClassA = 1,
        AISC_ClassB = 2,
    };

    public enum BoltThreads
    {
        None,
        NotExcluded,
        Excluded,
    };

    public enum ConnectedElementType
    {
        None,
        Beam,
        Column,
        Brace,
        Gusset,
        BasePlate,
        AnchorBolts,
        DistributingElement,
        Grating,
        NonStructural,
        Stair,
        Structural,
    };

    public enum ConnectionTypes
    {
        Unconnected,
        Bolted,
        Welded,
        Simple,
        /// <summary>
        /// SlipCritical and Snug have the same names as members of MomentConnectorTypes, but the
        /// two enums are separate types and need an explicit cast between them.
        /// </summary>
        SlipCritical,
        Snug,
    };

    public enum EndPlateLimitingCase
    {
        None,
        Rigid,
        Flexible,
    };

    public enum HoleTypes
    {
        Standard,
        Oversize,
        ShortSlot,
        LongSlot,
        Kidney,
        StandardDrilled,
        StandardPunched,
    };

    public enum MEPBehavior
    {
        ThickControledByNoPryingBoltRupture,
        ThinControledByBoltRuptureWithPrying,
        ThinControledByPlateYielding,
    };

    public enum MomentConnectorTypes
    {
        Default,
        FlangePlate,
        MomentEndPlate,
        DirectlyWelded,
        PrConnector,
        NONE,
        SlipCritical,
        Snug,
        Welded,
        Wuf_w,
    };

    public enum SectionShapes
    {
        I,
        HSS_RECT,
        HSS_CIRC,
        L,
        T,
        C,
        I2C,
        T2L,
        ROUND_BAR,
        Angle2Reversed,
        WideFlangeShape,
        MixedShape,
        Square_Tube,
        W_shape,
        Rectangular,
        Circular,
    };

    public enum BracedFrameType
    {
        None,
        OCBF,
        SCBF,
        EBF,
    };

    public enum UFMMomentAppliedToInterface
    {
        ToBeam,
        ToColumn,
        ToBoth,
        ToBasePlate,
        None,
        ShearPlate,
        BackingPlate,
    };

    public enum SlotDirection
    {
        ParallelToForce,
        TransverseToForce,
        Horizontal,
        Vertical,
    };

    public enum WeldGroupType
    {
        Line,
        DoubleLine,
        ChannelsVertical,
        ChannelsHorizontal,
        ChannelUnequalFlanges,
        ChannelWithLips,
        Rectangle,
        ISection,
        Circular,
        GeneralBCFP_W,
        GeneralBCF_P,
        GeneralCornerWelds,
        GeneralFinnedBCFPW,
        SinglePlateW,
        Unknown,
        PlateW_BH,
        PlateW_HSS,
        PlateW_WT,
    };

    public enum WeldType
    {
        /// <summary>
        /// None is -1, so default(WeldType) is Fillet, which is 0, not None.
        /// </summary>
        None = -1,
        Fillet = 0,
        FullPenetration = 1,
        PartialPenetration = 2,
        WeldedBothSides = 3,
        WeldedElbow = 4,
        WeldedLeg = 5,
    };



}
