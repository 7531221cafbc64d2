/*
 * Defines the COM contract through which an outside program fills the connection database and
 * supplies item data. A client passes an IDatabaseCallback to Connect and creates databases and
 * tables with AddDataBase and AddTable, which return int values. It then adds materials, sections,
 * bolts, welds and anchors under a database and table by int ID and string Name. IDatabaseCallback
 * works in the other direction: each of its methods receives an item's ID and Name and answers
 * through out parameters. The enums here cross that boundary as integers, so their numeric values
 * are part of the contract.
 */
using System;
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Database
{
    /// <summary>
    /// InterfaceIsDual exposes the members both through IDispatch, where late-bound callers use the
    /// DispId numbers, and through a vtable laid out in declaration order. Renumbering a DispId or
    /// inserting a member above others changes what existing COM clients call. New members
    /// therefore go at the end with the next free number, as AddAnchor (15) and ResetAnchors (16)
    /// follow ResetWelds (14).
    /// </summary>
    [ComVisible(true)]
    [Guid("DBB4C31A-103B-4999-B51F-E719C6A53AF7")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IDatabase
    {
        /// <summary>
        /// This is the only IDatabaseCallback argument IDatabase receives; Disconnect takes no
        /// arguments.
        /// </summary>
        [DispId(1)]
        void Connect(IDatabaseCallback Callback);

        [DispId(2)]
        void Disconnect();

        /// <summary>
        /// The int result has the same type as the DataBaseIndex that AddTable and every Add item
        /// method take. ElementType is a DataBaseElementType, where Section is 0 and Anchor is 4.
        /// </summary>
        [DispId(3)]
        int AddDataBase(string Name, string BitmapName, DataBaseElementType ElementType);

        /// <summary>
        /// Returns an int of the same type as the TableIndex that the Add item methods take after
        /// DataBaseIndex.
        /// </summary>
        [DispId(4)]
        int AddTable(int DataBaseIndex, string Name, string BitmapName, DataBaseElementType ElementType);

        /// <summary>
        /// An item is addressed by a database and table pair plus an ID and Name. That same ID and
        /// Name pair is what each IDatabaseCallback method receives when it is asked for the item's
        /// data. MaterialType crosses COM as an integer; for example, Concrete is 1.
        /// </summary>
        [DispId(5)]
        void AddMaterial(int DataBaseIndex, int TableIndex, int ID, string Name,
            MaterialTypes MaterialType);

        /// <summary>
        /// Shape selects a SectionShapes value; the callback has methods named for I, T, HSS_RECT,
        /// HSS_CIRC, L, C and ROUND_BAR.
        /// </summary>
        [DispId(6)]
        void AddSection(int DataBaseIndex, int TableIndex, int ID, string Name,
            SectionShapes Shape);

        /// <summary>
        /// Unlike AddMaterial and AddSection, AddBolt, AddWeld and AddAnchor take no type argument.
        /// GetBolt returns grade, threads and slip class as out parameters instead.
        /// </summary>
        [DispId(7)]
        void AddBolt(int DataBaseIndex, int TableIndex, int ID, string Name);

        [DispId(8)]
        void AddWeld(int DataBaseIndex, int TableIndex, int ID, string Name);

        [DispId(9)]
        void Invalidate();

        /// <summary>
        /// Reset takes no arguments. The five per-kind Reset methods cover the same five kinds as
        /// DataBaseElementType: bolts, materials, sections, welds and anchors.
        /// </summary>
        [DispId(10)]
        void Reset();

        [DispId(11)]
        void ResetBolts();

        [DispId(12)]
        void ResetMaterials();

        [DispId(13)]
        void ResetSections();

        [DispId(14)]
        void ResetWelds();

        [DispId(15)]
        void AddAnchor(int DataBaseIndex, int TableIndex, int ID, string Name);

        [DispId(16)]
        void ResetAnchors();
    }


    /// <summary>
    /// A dual interface like IDatabase, so the same DispId and ordering rules apply. Every method
    /// starts with int ID and string Name and returns data only through out parameters. A C#
    /// implementation must assign every out parameter before it returns, even for an ID it does not
    /// recognize.
    /// </summary>
    [ComVisible(true)]
    [Guid("8F093BCF-BC69-4D83-A7C5-A9376F408A3A")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IDatabaseCallback
    {
        [DispId(1)]
        void GetMaterialSteel(int ID, string Name, out double Fy, out double Fu, out double E,
            out double Ry, out double Rt, out double W);

        /// <summary>
        /// Has the same out parameters, Fc then E, as the TOnGetMaterialConcreteData delegate at
        /// the end of this file, which adds only Sender.
        /// </summary>
        [DispId(2)]
        void GetMaterialConcrete(int ID, string Name, out double Fc, out double E);

        /// <summary>
        /// Returns the eight section properties. The shape methods below return only dimensions.
        /// The section delegates in IConnectionDatabase list these eight first and then the shape's
        /// dimensions; for example, GetSectionLDataDelegate ends with a, b, t, k, just as
        /// GetSectionL does.
        /// </summary>
        [DispId(3)]
        void GetSectionProperties(int ID, string Name, out double Area, out double Ixx, out double Iyy,
            out double Sxx, out double Syy, out double Zxx, out double Zyy, out double Rz);

        /// <summary>
        /// Ten dimension outs, with separate top and bottom flange values, in the same order as the
        /// tail of GetSectionIDataDelegate.
        /// </summary>
        [DispId(4)]
        void GetSectionI(int ID, string Name, out double D, out double Tw, out double BfTop,
            out double TfTop, out double BfBot, out double TfBot, out double kTop,
            out double kBot, out double k1, out double T);

        [DispId(5)]
        void GetSectionT(int ID, string Name, out double D, out double Tw, out double Bf, out double Tf,
            out double k, out double k1);

        [DispId(6)]
        void GetSectionHSSRect(int ID, string Name, out double a, out double b, out double t);

        [DispId(7)]
        void GetSectionHSSCirc(int ID, string Name, out double d, out double t);

        [DispId(8)]
        void GetSectionL(int ID, string Name, out double a, out double b, out double t, out double k);

        [DispId(9)]
        void GetSectionC(int ID, string Name, out double d, out double tw, out double bf, out double tf,
            out double k);

        /// <summary>
        /// Enum outs must be assigned like the doubles. A 0 reads as BoltThreads.None and
        /// BoltSlipClass.ClassNone, but BoltGrade has no member equal to 0.
        /// </summary>
        [DispId(10)]
        void GetBolt(int ID, string Name, out BoltGrade Designation, out BoltThreads Threads, out bool SlipCritical, 
            out BoltSlipClass SlipClass,
            out double Diameter, out double Area, out double MimumPretension, out double ThreadRunOut,
            out double PitchOfThread, out double ThreadsPerLong, out double UnthreadedShankDiameter,
            out double WidthAcrossFlats, out double WidthAcrossCorners, out double HeadHeight,
            out double RadiusUnderHead, out double WasherDiameter, out double WasherThickness,
            out double NutHeight);

        [DispId(11)]
        void GetWeld(int ID, string Name, out double Fexx);

        /// <summary>
        /// Eight double outs, the same count as GetAnchorDataDelegate returns.
        /// </summary>
        [DispId(12)]
        void GetAnchor(int ID, string Name, out double Diameter, out double Area, out double ThreadsNumber,
            out double SquareBearingArea, out double HexBearingArea, out double HeavySquareBearingArea,
            out double HeavyHexBearingArea, out double PitchofThread);

        /// <summary>
        /// Declared last and carrying DispId 13, the highest in this interface; its one out D
        /// matches the final out of GetSectionRoundBarDataDelegate.
        /// </summary>
        [DispId(13)]
        void GetSectionRoundBar(int ID, string Name, out double D);
    }


    
    /// <summary>
    /// There are no explicit values, so members number in declaration order from Steel = 0 to Plate
    /// = 11. Inserting or reordering members changes what an integer from an existing COM client
    /// means.
    /// </summary>
    [ComVisible(true)]
    [Guid("C605C583-CA0D-43FB-841B-1F9C88C94181")]
    public enum MaterialTypes
    {
        Steel,
        Concrete,
        Metal,
        FE_BS_M_S,
        Any,
        NotDefined,
        Carbon,
        Universal,
        Material,
        ISOTROPIC,
        Steel_Bolt_Weld,
        Plate
    }

    /// <summary>
    /// Many names are aliases for one value. Grade_800, A325, G8_8 and CLASS_8_8 all equal 2, and
    /// Grade_400_B and CLASS_4_8 both equal 6. Comparisons treat aliases as the same value, a
    /// switch cannot list two aliases as separate cases, and turning such a value back into text
    /// yields only one of its names.
    /// </summary>
    [ComVisible(true)]
    [Guid("38DA8E3B-5C03-4B57-A943-226C0603C0A3")]
    public enum BoltGrade
    {
        /// <summary>
        /// Initializers may name members declared further down, so Grade_400 takes A307's value of
        /// 1 even though A307 appears later.
        /// </summary>
        Grade_400 = A307,
        Grade_800 = A325,
        Grade_1000 = A490,
        Grade_800F = F1852,
        Grade_1000F = F2280,
        
        Grade_400_B=6,
        Grade_500=7,
        Grade_500_B=8,
        Grade_600 = 9,
        Grade_1400 = F3043,
        /// <summary>
        /// Grade_1040 is 11, the same value as A490M below, and Grade_830 takes A325M's 12, so each
        /// pair is one value.
        /// </summary>
        Grade_1040  =11,
        Grade_830 = A325M,

        A307 = 1,
        A325 = 2,
        A325M = 12,
        A490 = 3,
        A490M = 11,
        F1852 = 4,
        F2280 = 5,
        F3043 = 10,

        G4_6 = A307,
        G8_8 = A325,
        G10_9 = A490,
        HSFG = F1852,
        HIGHER_HSFG = F2280,

        CLASS_4_6 = A307,
        CLASS_8_8 = A325,
        CLASS_10_9 = A490,
        CLASS_4_8 = 6,
        CLASS_5_6 = 7,
        CLASS_5_8 = 8,
        CLASS_6_8 = 9,
        ASTM_Standard_A193B7 = 13,
        Standard_AS_1252_Grade_7P2 = 14,
        Standard_AS_1252_Grade_8P8 = 15,
        Standard_AS_1252_Grade_10P9 = 16,
        SwedishStandard_8_8 = 17,
        SwedishStandard_10_9 = 18,
        Grade_F1949 = 19,
        Grade_HSBeam_A325 = 20,
        Grade_HSBeam_A490 = 21,
        Grade_TU_A325 = 22,
        Grade_TU_A490 = 23,
        Grade_12_9 = 24,
        Grade_Class_5 = 25,
        Grade8_8CR = 26,
        Grade10_9CR = 27,
        Grade4_6S = 28,
        BoltGrade_4T = 29,
        BoltGrade_5T = 30,
        BoltGrade_8TB = 31,
        BoltGrade_Bc = 32,
        BoltGrade_Bd = 33,
        Class31 = 34,
        Class43 = 35,
        Class44 = 36,
        Class45 = 37,
        Class47 = 38,
        Class8A = 39,
        STEEL_B_10_9_YR = 40,
        STEEL_B_8_8_YR = 41,
        GRADE4_6 = 42,
        GRADE_250 = 43,
        GRADE8_8 = 44,
        GRADE_A307 = 45,
        GRADE8_8_3 = 46,
        GRADE_HIGH_STRENGTH = 47,
        GRADE4_8 = 48,
        GRADE_F3125_g60 = 49,
        GRADE_F3125_g70 = 50,
        /// <summary>
        /// Numbering skips 51 here and jumps from 66 to 86 at A_Inch. An int inside a gap casts to
        /// an unnamed BoltGrade for which Enum.IsDefined returns false.
        /// </summary>
        Bolt_4_6 = 52,
        Bolt_8_8 = 53,
        Bolt_A325 = 54,
        Bolt_A3254 = 55,
        Bolt_A490 = 56,
        Standard_AS_1252_Grade_8P8S = 57,
        Standard_AS_1252_Grade_10P9S = 58,
        BoltGradeA20 = 59,
        BoltGradeA323 = 60,
        BoltGradeA381 = 61,
        BoltGradeA392 = 62,
        BoltGradeA394 = 63,
        BoltGradeA430 = 64,
        BoltGradeA450 = 65,
        Group10K = 66,
        A_Inch = 86,
        F1554_36 = 87,
        F1554_55 = 88,
        F1554_105 = 89,
        F1554_GrainA = 90,
        F1554_GrainC = 91,
        F1554_GrainD = 92,
        INCH_75 = 93,
        INCH_90 = 94,
        INCH_100 = 95,
        A325_Slip = 96,
        A490_Slip = 97,
        Grade2 = 98,
        Grade5 = 99,
        Grade8 = 100,
        Grade8_3 = 101,
        Grade9 = 102,
        Default = 103,
        Grade1 = 104,
        Grade2h = 105,
        Grade3b = 106,
        Grade4 = 107,
        Bolts150 = 108,
        Bolts173 = 109,
        Gr106S = 110,
        Gr125S = 111,
        Gr150S = 112,
        Class46 = 113,
        Class88 = 114,
        Class56 = 115
    }

    /// <summary>
    /// None is 0, so default(BoltThreads) and a zero arriving over COM both read as None.
    /// </summary>
    [ComVisible(true)]
    [Guid("370216B9-707D-47CA-97E3-FAB6B234CC0F")]
    public enum BoltThreads
    {
        None = 0,
        NotExcluded = 1,
        Excluded = 2,
    }

    /// <summary>
    /// Standard-specific names reuse the generic values: AISC_ClassA equals ClassA (1), BS_ClassA
    /// and EN_ClassA equal ClassB (2), and GB_ClassD equals ClassF (6). A value therefore does not
    /// record which name produced it, and a switch cannot give ClassB and BS_ClassA separate cases.
    /// </summary>
    [ComVisible(true)]
    [Guid("9BF9DAE6-E035-4E34-BAA2-8C733B59708A")]
    public enum BoltSlipClass
    {
        ClassNone = 0,

        //AISC and LRFD-RCSC
        ClassA = 1,
        ClassB = 2,

        //BS 5950-1
        ClassC = 3,
        ClassD = 4,

        //EN1090-2
        ClassE = 5,
        ClassF = 6,

        //AISC and LRFD-RCSC
        AISC_ClassA = 1,
        AISC_ClassB = 2,

        //BS 5950-1
        BS_ClassA = 2,

        BS_ClassB = 3,
        BS_ClassC = 1,
        BS_ClassD = 4,

        //EN1090-2
        EN_ClassA = 2,
        EN_ClassB = 3,
        EN_ClassC = 1,
        EN_ClassD = 4,

        IS_ClassA = 2,
        IS_ClassB = 5,
        IS_ClassC = 1,
        IS_ClassD = 4,

        GB_ClassA = 1,
        GB_ClassB = 5,
        GB_ClassC = 3,
        GB_ClassD = 6,
        _90 = 25,
    }

    [ComVisible(true)]
    [Guid("13B1846A-2D10-4461-B581-0FF614855498")]
    public enum SectionSize
    {
        eSmall,
        eMedium,
        eBig
    }

    /// <summary>
    /// Numbering is implicit from I = 0, so HSS_RECT = 1, HSS_CIRC = 2, L = 3, T = 4, C = 5 and
    /// ROUND_BAR = 8. A member inserted above others shifts every later value that AddSection
    /// passes over COM, so add new members at the end.
    /// </summary>
    [ComVisible(true)]
    [Guid("B8278EB6-26E0-4D4B-A17A-B2362813B5B1")]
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
        SectionLeftI,
        SectionRightI,
        RectangularBuiltUp,
        CIWBuiltUp,
        Shape_XSection,
        Unclassified,
        Rolled,
        BPlate,
        HFromShape,
        ProcessedI,
        ProcessedH,
        TWFLToWide,
        TWTToWide,
        HSSSquare,
        H_Shape,
        CHS_Axis,
        CHS_BothEnds,
        RHS_Axis,
        RHS_BothEnds,
        RHS_Both,
        Angle_Both,
        Channel_Both,
        Tee_Both,
        Angle,
        WT,
        PFCQ,
        ChannelC,
        LipChannel,
        KeyProfile,
        I_Unsymmetrical,
        Elliptical,
        Builtup,
        boxed,
        Rectangular,
        Circular,
        L5,
        L4,
        M,
        S,
        WW,
        WOrHP,
        W_shape,
        SteelPipe,
        LDouble,
        BuiltupI,
        Tub,
        HSS,
        RectangularSr,
        AllowsCHS,
        AllowsI,
        AllowsRhs,
        Any,
        BCS,
        BOX,
        BuiltUpISection,
        CChannel,
        DoubleAngles,
        FlatBar,
        Generic,
        GenericExceptRound,
        H,
        HSS_ROUND,
        HollowSection,
        IShaped,
        I_Section,
        LoadRectangular,
        MILD_C,
        SHS,
        SectionI,
        TOP_WI,
        TWF,
        TWFL,
        Undefined,
        Wide,
        Z,
        AISCChannel,
        AISCAngle,
        AISCTee_S,
        AISCTee_M,
        AISCTees_WT,
        AISCHSS_HSSC,
        AISCHSS_HSSSQ,
        AISCHSS_HSSRED,
        AISCPipe,
        Solid,
        DoubleCShape,
        PipeShape,
        RectangularTubeShape,
        SquarePipeShape,
        DoubleSymmetricShape,
        HBRACED,
        DoubleAnglesStar,
        HollowSectionSlot,
        EQA,
        LEQA,
        DoubleAngleLLBB,
        LAngle,
        SplicePlate,
        WTShape,
        DoubleAngleSLLBB,
        Capped,
        AISCSection,
        BuiltUpBox,
        Cruciform,
        T_SHAPE,
        CubicalPole,
        TS_or_M_Shapes,
        ChannelEdgeToResist,
        ChannelFlangeTip,
        DOUBLE_OPPOSED_L,
        DOUBLE_SLOTTED_C,
        DSL,
        DoubleAngleLLBBStar,
        DoubleAngleLopSidedWithInterlocking,
        DoubleAngleShortLegsTogetherWithInterlocking,
        HDSSS,
        NMWS,
        NonSlenderRectangular,
        SSL,
        SingleTieRod,
        Special,
        TEE,
        TwoC_i,
        TwoC_o,
        TwoL_LLBB,
        TwoL_SLBB,
        U,
        WFEdgeToResist,
        WTFlush,
        WTTaped,
        WideFlangeAttachedToItsStem,
        TW,
        UNP,
        RECT,
        HeadPlateBent,
        BShape,
        UBuildUp,
        RHSRailSection,
        SHSRailSection,
        UniversalBeam,
        CBUILTUP,
        NotSet,
        Bent,
        EA,
        HHIStiffened,
        HHIUnstiffened,
        LL,
        LLInBraceFlanges,
        PipeSection,
        Rounded,
        SteelSection,
        UA,
        UC,
        TieRod,
        L_2_3,
        L_3_2,
        SupportRolled,
        MC,
        LEqual,
        LUnequal,
        LegLarger,
        SYMMETRIC_SINGLE_ANGLE,
        UNSYMMETRICAL_SINGLE_ANGLE,
        AngleWithTubeCheck,
        Angle_Rectangle,
        Beam,
        HD,
        H_SYMMETRICAL,
        I_ANY,
        I_SYMMETRICAL,
        UProfile,
        Null,
        WShapeCSA,
        WShapeASTM,
        TopHat,
        TopHat_NoBackBend,
        HSU,
        Tupe,
        DoubleTupe,
        SHC,
        SLC,
        AngleLip,
        ACUTE_ANGLE,
        RIGHT_ANGLE,
        EATangents,
        BuildUp_D,
        IWideFlange,
        _2C,
        L_L,
        ISMC,
        CustomRound,
        CustomIsectionWithChannel,
        CustomAngle,
        RectangleShape,
        CircleShape,
        Plates,
        WT_ShapesFromI,
        WT_ShapesFromM,
        WT_ShapesFromS,
        RolledU,
        LU,
        TU,
        IIsection,
        IIsectionHE,
        IIsectionUnequalFlanges,
        HEAsymBeamShape,
        HEBeamShape,
        HESBeamShape,
        WeldedSQHollowBox,
        WeldedBUHollowSection,
        TeeHSS,
        Noneexisted,
        ITapered,
        Oval,
        LA,
        EL,
        HSSR,
        PX,
        PIE,
        SOLRND,
        SOLREC,
        Ceowniki,
        HSS_og,
        Katowniki,
        Rury,
        Spawane_wz,
        teowniki,
        AngleBuiltUp,
        AngledAngle,
        Ceeedge,
        Zedging,
        I_Bend,
        WPSlice,
        SquareFlat,
        SquareRod,
        RoundFlat,
        CF,
        LF,
        PipeUnKnown,
        SlottedTube,
        IT,
        RB,
        A,
        R,
        RCHS,
        AL,
        AngleWithOneLegCurtailed,
        CC_UDLG,
        BB_L,
        Round,
        WRound,
        WSquare,
        W_Double,
        WSquareLath,
        WClosedRound,
        Closed,
        WClosed,
        ColdFormedLip,
        LSlotted,
        TSlotted,
        LD,
        AISC_HP_Shape,
        CustomHSS,
        STee,
        ClosedPolygon,
        Polygon,
        Bar,
        II,
        INVALID,
        Square,
        Standard,
        TS,
        TSimple,
        TUB,
        Tel,
        Tube,
        Tubing,
        WSingle,
        WTLL,
        WTR,
        PairedPlate,
        TwinChannel,
        TwinAngleBackToBack,
        Dcs,
        UaBrace,
        ShsTriple,
        LipChannelBrace,
        Flat,
        Channel2L,
        SHSBolted,
        AngledRectangular,
        DoubleLegsShape,
        LegsShape,
        Double_Pipe,
        WB,
        CAL,
        AngleLeg90,
        AngleLeg120,
        AngleLeg135,
        PSections,
        HSW,
        LW,
        TUBShaped,
        HBeamShaped,
        CompoundedCShaped,
        CompoundedCShapedBackToBack,
        CompoundedCShapedInFilled,
        BOLTED_FLAT_STEEL,
        BOLTED_FLAT_ANGLE,
        HSB_RIGHT_CHANNEL,
        HSB_TWO_ANGLES,
        HSB_TWO_ANGLES_PACKED,
        AngleBackToBack,
        AngleUnequalLongLegsBackToBack,
        AngleUnequalShortLegsBackToBack,
        BeamI,
        BeamWPSpecialI,
        ChannelBackToBack,
        Chord,
        HollowCircle,
        HollowRect,
        HollowSquareSection,
        HollowUniversalSection,
        IUniversalColumn,
        I_Beam,
        RHSRectHorizontal,
        RHSRectVertical,
        RHSRoundVertical,
        RHSSquareBox,
        SWRhsRectanglularSection,
        SWShsBoxSection,
        SlottedHollowRect,
        SteelRod,
        TRod,
        TimberCircular,
        TimberTrapezoidal,
        TopChord,
        Welded_H,
        CL,
        NA_TSHAPE,
        NA_USHAPE,
        SingleChannel,
        WFromActusChannels,
        M_Beta_Sections,
        M_Alpha_Sections,
        I_Sections,
        C_Sections,
        CF_Sections,
        T_Sections,
        LippedChannel,
        CrossAngle,
        WeakAxisChannel,
        MiscChannel,
        RolledI,
        Curvado_I
    }

    /// <summary>
    /// Numbered Section = 0, Material = 1, Bolt = 2, Weld = 3, Anchor = 4. AddDataBase and AddTable
    /// both take one of these.
    /// </summary>
    [ComVisible(true)]
    [Guid("5716F516-7E0C-40BD-AA81-3D910FB8F96E")]
    public enum DataBaseElementType
    {
        Section,
        Material,
        Bolt,
        Weld,
        Anchor
    }

    /// <summary>
    /// This enum and the ones below it carry no ComVisible or Guid attribute, unlike the enums
    /// passed through IDatabase.
    /// </summary>
    public enum MaterialFilter
    {
        All,
        Steel,
        Concrete
    }

    /// <summary>
    /// Combined members are single values rather than flags, with values running from 0 to 18. For
    /// example, I | HSSRECT gives 1 | 2 = 3, which is HSSCIRCLE, while I_HSSRECT is 9.
    /// </summary>
    public enum SectionFilter
    {
        All,
        I,
        HSSRECT,
        HSSCIRCLE,
        L,
        T2L,
        T,
        C,
        I2C,
        I_HSSRECT,
        I_HSSRECT_HSSCIRCLE,
        T_L,
        L_T2L,
        HSSRECT_HSSCIRCLE,
        I_I2C_HSSRECT_HSSCIRCLE,
        I_BUILTUPI,
        I_BUILTUPI_T_BUILTUPT,
        GUSSET_BRACE,
        BUILTUPI
    }

    public enum BoltFilter
    {
        All
    }

    public enum WeldFilter
    {
        All
    }

    public enum AnchorFilter
    {
        All
    }

    /// <summary>
    /// The quarter turns are 0 to 3. Members without initializers continue from the one before, so
    /// AROUND_Z = 4, Horizontal = 5 and Normal = 6, and Strong resumes explicitly at 7.
    /// </summary>
    public enum SectionRotationAngle
    {
        Angle_0 = 0,
        Angle_90 = 1,
        Angle_180 = 2,
        Angle_270 = 3,
        AROUND_Z,
        Horizontal,
        Normal,
        Strong = 7,
        NegligibleAngle = 8,
        SectionContinue = 9,
    }

    /// <summary>
    /// The concrete counterpart of GetMaterialSteelDataDelegate: Sender, ID and Name go in, and Fc
    /// and E come out.
    /// </summary>
    public delegate void TOnGetMaterialConcreteData(object Sender, int ID, string Name, out double Fc, out double E);

}
