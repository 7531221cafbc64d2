/*
 * Declares the enumerations, two delegates and the COM interface ISteelFrameConnectionElements,
 * which exposes joint factories, class data and connection parts for frame and truss joints. A
 * member with no explicit value gets the previous member's number plus one, so inserting or moving
 * a member renumbers everything after it; where explicit and implicit values mix, the implicit run
 * goes on from the last explicit number. The types marked ComVisible carry fixed GUIDs, and
 * clients see their numbers. Only the enums marked Flags are meant for combining with OR; in the
 * others a combined value has no defined meaning.
 */
using ConnectionDesignFramework.Model;
using System;
using System.Runtime.InteropServices;

namespace SteelFrameConnectionElements
{
    /// <summary>
    /// COM-visible and with no explicit values, so each member's number is its position; inserting
    /// or reordering members changes the numbers COM clients and stored data see. Add new kinds at
    /// the end.
    /// </summary>
    [Guid("FFF67DEA-0A3A-4E41-8E4D-459D9E2F4158")]
    [ComVisible(true)]
    public enum JointType
    {
        /// <summary>
        /// BeamToGirder is 0, which makes it the value of a default or uninitialised JointType.
        /// </summary>
        BeamToGirder,
        /// <summary>
        /// BeamToColumnWeb is 1 and BeamToColumnFlange 2; each later member counts on by one, so
        /// ColumnSplice is 3, ColumnCap 5 and HorizontalBeamsBrace 12.
        /// </summary>
        BeamToColumnWeb,
        BeamToColumnFlange,
        ColumnSplice,
        BeamSplice,
        ColumnCap,
        /// <summary>
        /// The brace joint kinds run ColumnBeamBraces 6, ChevronBraces 7 and XBraces 8;
        /// HorizontalXBraces is 10, after ColumnToBase at 9.
        /// </summary>
        ColumnBeamBraces,
        ChevronBraces,
        XBraces,
        ColumnToBase,
        HorizontalXBraces,
        HorizontalColumnBeamsBrace,
        HorizontalBeamsBrace,
        /// <summary>
        /// Empty matches the joint built by CreateEmptyModelJoint.
        /// </summary>
        Empty,
        /// <summary>
        /// ChordBranches is 14, one past Empty at 13, and begins the run of kinds that go after the
        /// original frame joints.
        /// </summary>
        ChordBranches,
        T_Joint,
        CornerJoint,
        ContinousBeam,
        Interior,
        Exterior,
        KneeInterior,
        KneeExterior,
        BeamToColumn,
        GirderFlange,
        BeamCantileveredWeb,
        End,
        MITER_BACK,
        ShearTableDoubleBoltsAngle,
        ShearTableDoubleWeldsAngle,
        Beam,
        BeamtoBeam,
        BeamtoCFlaneWeb,
        Beamtoweb,
        Bolted,
        BottomFlange,
        CleatedWeb,
        Column,
        ColumnFlangeToBeamFlange,
        Cut,
        Direct,
        Flange,
        Girder,
        JOINT_ONLY,
        SteelOfSteel,
        SupportFlange,
        SupportTypeAngle,
        TypeB_FCP,
        TypeCS,
        WeldWeb,
        WelfProps,
        Cruciform,
        Parallel,
        Orthogonal,
        AboveInsideFlange,
        Stiffener,
        InternalAfterI,
        Moment,
        eSSEParallelPlate,
        BeamToTrussWeb,
        BeamToTrussFlange,
        BeamToFloorBeamWeb,
        BeamToGussetPlate,
        KTJoint,
        XJoint,
        CSpecialPlateOID,
        CSpecial,
        CSpecialCopes,
        CGK1Copes,
        KGapPlateOrF,
        CGK1Special,
        /// <summary>
        /// HSS and the later Hss are two members with different numbers, since C# names are
        /// case-sensitive; text parsed back into JointType must match the case to get the intended
        /// one.
        /// </summary>
        HSS,
        MinorAxis,
        BeamtoHSSMajor,
        BeamtoHSSMinor,
        InnerBeam,
        OuterBeam,
        Through,
        Offset,
        FaceToFace,
        Brace_Column_FlangeConnection,
        OneSideStiffenedBeamEndConnectionWithSingleAngle,
        TwoSideStiffenedBeamEndConnectionWithSingleAngle,
        UnstiffenedSingleAngleBeamToColumnWebConnection,
        StiffenedSingleAngleBeamToColumnWebConnection,
        StructuralTee,
        eBeams,
        RIGHT_BEAM,
        PerpendicularToFaceOfRectHSSSupport,
        PerpendicularToWebOfRectHSSSupport,
        ThroughPlateAtHSSSupport,
        SetOfBsAndBc_LeftWithBs,
        SetOfCsInclBc_TopWithVerBc,
        IJoint,
        FullyWeldedFlangesAndWeb,
        BeamToGusset,
        SecondColumn,
        /// <summary>
        /// Web and the later WEB are separate members with separate numbers; comparisons and
        /// parsing must use the exact name.
        /// </summary>
        Web,
        Centered,
        ButtSupInf,
        SIDE,
        Type1,
        Vertical,
        JointTypeLine,
        BeamToSupport,
        PMidspan,
        On,
        MEP,
        CHA1,
        WEB,
        Secondary,
        AXIS,
        MemberBeam,
        ExternalSymmetric,
        Center,
        TeeTied,
        /// <summary>
        /// A name with mixed case and an underscore is still an ordinary member numbered by
        /// position; ToString returns it exactly as written.
        /// </summary>
        FlushBeamextreme_d,
        AInterior,
        MIDDLE,
        CenterlineOfColumnWeb,
        OneSideGussetTwoBracesVertical,
        OneSideGussetTwoBracesHorizontal,
        TwoSidesGussetTwoBracesAlternating,
        TwoSidesGussetTwoBracesOpposite,
        BalcashearWeb,
        CantileverSupported,
        EndPlate,
        FullyRestrained,
        Header,
        InlineBeamToColumn,
        OneSide,
        OpenTop,
        Simple,
        ThreeSides,
        TopFlange,
        Transverse,
        TwoSides,
        BOLTED_CONN_WITH_1SIDE_OF_COL_FLANGE,
        BOLTED_CONN_WITH_UNIVERSAL_BEAM,
        BOLTED_CONN_WITH_UNIVERSAL_COLUMN,
        Combined,
        E,
        Indeterminate,
        MiddleWeb,
        /// <summary>
        /// The leading underscore is needed because a C# identifier cannot begin with a digit, so
        /// ToString gives "_90", not "90".
        /// </summary>
        _90,
        BEAM_COLUMN_EXTENSION_JOINT,
        BEAM_COLUMN_JOINT,
        BeamColumnWebSplice,
        MomentSpliceBS,
        RBS,
        ContinuousBeamSplice,
        Continuity,
        FromDatabase,
        Full,
        Hss,
        Intermediate,
        Internal,
        Standard,
        Long,
        Short,
        Member,
        MemberWeak,
        BeamWeak,
        BeamWebToColumnFlange,
        BeamWebToColumnWeb,
        ColumnClip,
        Flush,
        MitredKnee,
        FillerBeam,
        StubGirderFlange,
        StubGirderCoverPlateGirderFlange,
        BeamWeb,
        GusetPlateToWeb,
        /// <summary>
        /// Coped is the last member; adding a new kind after it leaves every existing number, and
        /// so every stored or COM value, unchanged.
        /// </summary>
        Coped
    };

    /// <summary>
    /// Definición de métodos Simples.
    /// </summary>
    public delegate void DSimpleMethod();

    /// <summary>
    /// Enumera los tipo de Conectores
    /// </summary>
    [ComVisible(true)]
    [Guid("D5CE9E49-7E25-475B-9940-F45B472CF644")]
    public enum ConnectorType
    {
        /// <summary>
        /// Shear is 0 and so the default; members are numbered by position, so append new ones at
        /// the end.
        /// </summary>
        Shear,
        /// <summary>
        /// Moment is 1, Gusset 2, Combined 3 and Tension 4. Combined is a member of its own and not
        /// Moment OR Gusset, as the enum is not Flags.
        /// </summary>
        Moment,
        Gusset,
        Combined,
        Tension,
    }

    /// <summary>
    /// Enumera los Tipos de Uniones que se pueden presentar para la conexion
    /// </summary>
    public enum GussetToBraceConnectors
    {
        /// <summary>
        /// DirectlyBolted is 0, so a default or uninitialised value reads as DirectlyBolted and not
        /// None, which is 6.
        /// </summary>
        DirectlyBolted,
        ClawAngle,
        SplicePlate,
        DirectlyFilletWelded,
        ExtendedPlate,
        EndTee,
        None,
        Plate,
        WS2Angles,
        GussetUsesBolts,
        BoltedBrace_WeldedGusset,
        WeldedBrace_BoltedGusset,
        /// <summary>
        /// None_Welded is 12, a member separate from None at 6; a test against None does not match
        /// it.
        /// </summary>
        None_Welded,
        WeldedHSS,
        FYWSingle,
        FYWDouble,
        StiffenedWTTadded,
        HSSToGusset,
        /// <summary>
        /// TOP_BOT and LEFT_RIGHT are 18 and 19 here but 23 and 24 in GussetConnectorType, so a
        /// cast between the two enums keeps the number and changes the name; mapping by name needs
        /// ToString and Enum.Parse.
        /// </summary>
        TOP_BOT,
        LEFT_RIGHT,
        BoltedAngle,
        WeldedBraceMember,
        HorizontalBraceToGussetPlate,
        HorizontalBeamToGussetPlate_Welded,
        SingleShear,
        /// <summary>
        /// DirectlyBoltedThroughSplicePlate is 25, the highest value; new kinds go after it.
        /// </summary>
        DirectlyBoltedThroughSplicePlate
    }
    /// <summary>
    /// Both is listed after Left and Right but is not their bitwise sum, since the enum is not
    /// Flags: Left | Right gives 3, which is Both only because of its position.
    /// </summary>
    public enum CornerClip 
    {
        /// <summary>
        /// None is 0, so a default CornerClip clips no corner; Left is 1 and Right 2.
        /// </summary>
        None,
        Left ,
        Right,
        Both ,
    }
    /// <summary>
    /// Define el tipo de Conexion frente a la localización de la Placa o Ángulos
    /// </summary>
    public enum ConnectionPosition
    {
        /// <summary>
        /// Values are set explicitly, so members can be reordered without changing stored numbers.
        /// </summary>
        TopLocated = 0,
        CenterLocated = 1,
        BottomLocated = 2,
        Flushed = 3,
        Both = 4,
        Left = 5,
        Right = 6,
        BothSides = 7,
        Supported_Ext_Bolt_Web = 8,
        Supporting_Ext_Bolt_Out = 9,
        Supporting_Ext_Bolt_In = 10,
        ISOLATED_ROOF_CONNECTION = 11,
        ISOLATED_SPLICE_CONNECTION = 12,
        ISOLATED_FLOOR_CONNECTION = 13,
        On_the_side = 14,
        On_the_flange = 15,
        On_the_top = 16,
        BelowTopFlange = 17,
        InlineTopFlanges = 18,
        InlineBottomFlanges = 19,
        Web = 20,
        Beam = 21,
        Column = 22,
        Coped = 23,
        /// <summary>
        /// Along through User have no explicit value and follow Coped at 23, so Along is 24 and
        /// User 33; moving any of them renumbers the rest of the run.
        /// </summary>
        Along,
        FarSide,
        Inner,
        Inside,
        NearSide,
        OnBeamWeb,
        Outer,
        Outside_Face,
        Outstand,
        User,
        /// <summary>
        /// Above restarts the explicit numbering at 35, leaving 34 without a member.
        /// </summary>
        Above = 35,
        TwoThirds = 36,
        ColumnSplice = 37,
        JtInBeamEdge = 38,
        JtInBeamFlange = 39,
        AngleLegCentered = 40,
        WebCentered = 41,
        FREE = 42,
        StartAndFinish = 43,
        Corner = 44,
        VerticalSeat = 45,
        GirderFaceToExtremity = 46,
        BFToCentered = 47,
        PosC_supported_plate = 48,
        PosC_supporting_plate = 49,
        Upper = 50,
        NoLeft = 51,
        NoRight = 52,
        ABOVE_BEAM = 53,
        BEAM_ON_MID_DEPTH = 54,
        BEAM_ON_TOP_FLANGE = 55,
        Back = 56,
        FromTop = 57,
        Default = 58,
        AtLeft = 59,
        AtTop = 60,
        BeamWeb = 61,
        BelowBeamTopFlange = 62,
        BottomCorner = 63,
        ColumnWeb = 64,
        Manual = 65,
        Outside = 66,
        TopFlange = 67,
        Continuous = 68,
        ConnectionStartsAfterCopeOrNoCope = 69,
        /// <summary>
        /// DiectlyBoltedToBeamWeb at 70 is the highest value; a new position needs a number above
        /// it.
        /// </summary>
        DiectlyBoltedToBeamWeb = 70
    }

    /// <summary>
    /// Enumera los tipos de Conectores  que se pueden empeplear para Conectar Elementos
    /// </summary>
    public enum ConnectorPosition
    {
        /// <summary>
        /// Explicit values 0 to 12; the first eight pair a corner with Beam or Column, for example
        /// UpperRightBeam 0 and UpperRightColumn 1.
        /// </summary>
        UpperRightBeam = 0,
        UpperRightColumn = 1,
        UpperLeftBeam = 2,
        UpperLeftColumn = 3,
        LowerLeftBeam = 4,
        LowerLeftColumn = 5,
        LowerRightBeam = 6,
        LowerRightColumn = 7,
        RightColumn = 8,
        LeftColumn = 9,
        UpperBeam = 10,
        LowerBeam = 11,
        BottomColumn = 12,
        /// <summary>
        /// Left 13 through WebSide 20 keep explicit values after the numbered corners, so they do
        /// not move if the pairs above are reordered.
        /// </summary>
        Left = 13,
        Left_Bottom = 14,
        Left_Top = 15,
        Right = 16,
        Right_Bottom = 17,
        Right_Top = 18,
        Web = 19,
        WebSide = 20,
        /// <summary>
        /// BottomBeamLeft through TopRightColumn take 21 to 39 by position after WebSide at 20; 40
        /// to 43 have no member until ExtraBeamRight at 44.
        /// </summary>
        BottomBeamLeft,
        BottomBeamRight,
        BottomLeft,
        BottomLeftColumn,
        BottomRight,
        BottomRightColumn,
        EndPlate,
        LeftBottom,
        LeftSide,
        LeftTop,
        RightBottom,
        RightGusset,
        RightSide,
        RightTop,
        TopGusset,
        TopLeft,
        TopLeftColumn,
        TopRight,
        TopRightColumn,
        ExtraBeamRight = 44,
        ExtraBeamLeft = 45,
        ColumnTop = 46,
        ExtraColumnBottom = 47,
        ExtraColumnTop = 48,
        Upper = 49,
        Singular = 50,
        BottomUpper = 51,
        Column = 52,
        Lower = 53,
        UpperLeft = 54,
        UpperRight = 55,
        FirstColumn = 56,
        None = 57,
        SinglePlate = 58,
        BothSides_Web = 59,
        VerticalBrace1 = 60,
        VerticalBrace2 = 61,
        /// <summary>
        /// VerticalBrace4 is 62 and VerticalBrace3 is 63, so the digits in these names do not
        /// follow the numeric order.
        /// </summary>
        VerticalBrace4 = 62,
        VerticalBrace3 = 63,
        /// <summary>
        /// TopLeftColBeam jumps to 68; 64 to 67 have no member.
        /// </summary>
        TopLeftColBeam = 68,
        TopRightColBeam = 69,
        TopChevron = 70,
        BottomChevron = 71,
        TopLeftBrace = 72,
        BottomLeftBrace = 73,
        BottomRightBrace = 74,
        TopRightBrace = 75,
        BottomEndPlateColumn = 76,
        LeftBeam = 77,
        LowerBeamColumn = 78,
        LowerUpperBeam = 79,
        LowerUpperColumn = 80,
        RightBeam = 81,
        TopEndPlateColumn = 82,
        UpperBeamColumn = 83,
        UpperColumn = 84,
        UpperLowerBeam = 85,
        UpperLowerColumn = 86,
        MiddleFlangeAndWeb = 87,
        Vertical = 88,
        TopMiddle = 89,
        BottomMiddle = 90,
        LeftMiddle = 91,
        RightMiddle = 92,
        Top1 = 93,
        Top1Support = 94,
        Top2 = 95,
        Top2Support = 96,
        Bottom1 = 97,
        Bottom1Support = 98,
        Bottom2 = 99,
        Bottom2Support = 100,
        TopBeam = 101,
        BottomBeam = 102,
        /// <summary>
        /// ColumnSupport at 103 is the highest value in this enum.
        /// </summary>
        ColumnSupport = 103
    }

    /// <summary>
    /// The first four corners share the order of BracePosition (UpperRight, UpperLeft, LowerLeft,
    /// LowerRight), so a corner keeps the same number 0 to 3 in both enums.
    /// </summary>
    public enum LoadsEquationPosition
    {
        UpperRight = 0,
        UpperLeft = 1,
        LowerLeft = 2,
        LowerRight = 3,
        /// <summary>
        /// Right is 4 and Left 5 here, while BracePosition has Left at 4 and Right at 6, so only
        /// values 0 to 3 name the same side in both enums.
        /// </summary>
        Right = 4,
        Left = 5,
        Upper = 6,
        Lower = 7,
        UpperChordGussetInterface = 8,
        LowerChordGussetInterface = 9,
        TopLeftBeam = 10,
        TopRightBeam = 11,
        ColumnLeftBeam = 12,
        ColumnLowerBeam = 13,
        ColumnRightBeam = 14,
        ColumnUpperBeam = 15,
        GussetLowerChordInterfaceLoads = 16,
        GussetUpperChordInterfaceLoads = 17,
        LowerBrace = 18,
        LowerUpperBrace = 19,
        UpperBrace = 20,
        UpperLowerBrace = 21
    }

    /// <summary>
    /// Right 0, Left 1, Bottom 2, Top 3, all by position; reordering them changes their numbers.
    /// </summary>
    public enum BeamPosition
    {
        Right,
        Left,
        Bottom,
        Top,
    }

    /// <summary>
    /// All 47 members are numbered by position, from UpperRight 0 to Tension 46, so a new member
    /// added at the end becomes 47.
    /// </summary>
    public enum BracePosition
    {
        UpperRight,
        UpperLeft,
        LowerLeft,
        LowerRight,
        /// <summary>
        /// Left, Up, Right and Down are 4 to 7. A BracePosition above 3 cast to
        /// LoadsEquationPosition lands on a different name; Left 4 becomes Right.
        /// </summary>
        Left,
        Up,
        Right,
        Down,
        BottomLeft,
        BottomRight,
        LeftBottom,
        LeftBrace,
        LeftTop,
        LowerBrace,
        RightBottom,
        RightTop,
        TopLeft,
        TopRight,
        UpperBrace,
        UpperLeftBrace,
        /// <summary>
        /// BraceOne to BraceFour are 20 to 23, and Brace1 and Brace2 are 28 and 29. They are
        /// distinct members, and no arithmetic relates them.
        /// </summary>
        BraceOne,
        BraceTwo,
        BraceThree,
        BraceFour,
        BottomPositive,
        TopNegative,
        TopPositive,
        BottomNegative,
        Brace1,
        Brace2,
        LowerLeftBranch,
        BottomRightBottom,
        BottomLeftBottom,
        BottomRightTop,
        BottomLeftTop,
        LowerUpper,
        UpperLower,
        WidthPlatePosition,
        HorizontalOrVertical,
        Top,
        Bottom,
        TopConn,
        BottomConn,
        /// <summary>
        /// None is 43 and not 0, so a default BracePosition is UpperRight.
        /// </summary>
        None,
        Lower,
        Chord,
        Tension
    }

    /// <summary>
    /// Flags with one bit per brace, so a set of braces combines with OR; for example braces 1 and
    /// 3 give _1 | _3 = 1 + 4 = 5. Zero means no brace and has no named member.
    /// </summary>
    [ComVisible(true)]
    [Guid("41DFB7AA-5800-490E-AFEF-DB66ED08BD39")]
    [Flags]
    public enum Braces
    {
        /// <summary>
        /// The leading underscore is needed because a C# identifier cannot begin with a digit.
        /// ToString on a combination lists the names, so 5 prints as "_1, _3".
        /// </summary>
        _1 = 1,
        _2 = 2,
        _3 = 4,
        /// <summary>
        /// _4 is 8, the highest bit; all four braces together give 15.
        /// </summary>
        _4 = 8
    }

    /// <summary>
    /// Same six bits as BranchesOrientation; the two enums are separate types, so converting
    /// between them takes an explicit cast that keeps the number.
    /// </summary>
    [ComVisible(true)]
    [Guid("137CF379-81EC-482B-B054-0E87209D1789")]
    [Flags]
    public enum BranchOrientation
    {
        TopRight = 1,
        Top = 2,
        TopLeft = 4,
        BottomLeft = 8,
        Bottom = 16,
        BottomRight = 32,
        /// <summary>
        /// Left (64) and every bit above it have no counterpart in BranchesOrientation; cast there,
        /// such a value keeps its number, and ToString prints digits instead of a name.
        /// </summary>
        Left = 64,
        Right = 128,
        A = 256,
        D = 512,
        PlusX = 1024,
        MinusX = 2048,
        PlusZ = 4096,
        MinusZ = 8192,
        Front = 16384,
        /// <summary>
        /// Back is bit 15, 32768; all sixteen bits together give 65535, well inside the range of
        /// int.
        /// </summary>
        Back = 32768
    }

    /// <summary>
    /// A six-bit Flags type exposed to COM under its own GUID; it shares its bit values with the
    /// first six members of BranchOrientation.
    /// </summary>
    [ComVisible(true)]
    [Guid("A1EB61EE-2EE8-4693-A6C6-5C5B9EF05D2B")]
    [Flags]
    public enum BranchesOrientation
    {
        /// <summary>
        /// Bits run counter-clockwise from TopRight (1) to BottomRight (32); all six together make
        /// 63.
        /// </summary>
        TopRight = 1,
        Top = 2,
        TopLeft = 4,
        BottomLeft = 8,
        Bottom = 16,
        BottomRight = 32
    }

    /// <summary>
    /// None is 0, so a default ConnectedElementType names no element; the others count on from Beam
    /// 1 to FlangeInPlane 16.
    /// </summary>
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
        Girder,
        Branch,
        RINGCHORD,
        MemberFlange,
        FlangeInPlane,
    }

    /// <summary>
    /// Enumera los tipos de Placas que se pueden presentar para la conexión
    /// </summary>
    public enum GussetConnectorType
    {
        /// <summary>
        /// None is 0 and so the default here, unlike GussetToBraceConnectors, where None is 6.
        /// </summary>
        None,
        SinglePlate,
        ClipAngles,
        DirectlyWelded,
        BoltedEndPlate,
        DirectlyBolted,
        Tee,
        SBP,
        Plate,
        RHS,
        CHS,
        WS2Angles,
        Bolt,
        Weld,
        ConcentricDoubleClevis,
        ConcentricDoubleClevisSlotted,
        ConcentricDoubleClevisWithDoblers,
        Direct,
        WTStem,
        Double_Angle,
        HSS,
        HSSMiterFlange,
        HSS_Web_Attachment,
        /// <summary>
        /// TOP_BOT is 23 and LEFT_RIGHT 24 in this enum; the same names carry other numbers in
        /// GussetToBraceConnectors.
        /// </summary>
        TOP_BOT,
        LEFT_RIGHT,
        ANGLE_SEAT_TYPE,
        ANGLE_CLAW_TYPE,
        Bolted,
        ColumnCleat,
        ConnectorAngles,
        DirectlyWeldedPlate,
        ShearAxialConnection,
        ShearConnection,
        Welded,
        HorizontalBeam_DirectlyBolted,
        HorizontalBeam_ClipAngle,
        HorizontalBeam_DirectlyWelded,
        BraceToGusset_FrameWrapAround,
        BeamToGusset_GussetWrapAround,
        DirectlyWeldedPlates,
        RightAngleWithGusset,
        LeftAngleWithGusset,
        WideFlangeWithLeftAngle,
        WideFlangeWithRightAngle,
        RightFrontClipAngleWithBeamWeb,
        WideFlange,
        ShearConnectionBeamOutside,
        ShearConnectionWebInside,
        DirectlyWeldedToFlangeSide,
        DirectlyWeldedToWebSide,
        ShearConnectionWebOutside,
        ShearConnectionBeamInside,
        DoubleWebPlate,
        NOERECTIONANGLES,
        SINGLEANGLE,
        Individually,
        Angle,
        Extended,
        CantileverGusset,
        FweldCleatAndBolts,
        AngleConn_FW_SP,
        AngleConn_FW_BP,
        AngleConn_BW,
        TypeCorner,
        Clipped,
        Beamside,
        Columnside,
        Both,
        /// <summary>
        /// Stiffened is the last member; new connector kinds go after it to keep the existing
        /// numbers.
        /// </summary>
        Stiffened
    }
    /// <summary>
    /// Defines the supported methods for calculating the gusset dimensions 
    /// </summary>
    public enum GussetDimensionCalculationMethod
    {
        /// <summary>
        /// Manual is 0, so an unset method reads as Manual, not Automatic at 1.
        /// </summary>
        Manual,
        Automatic,
        Vertical,
        HorizontalAndVerticalDistances,
        ByAccountingForKValues,
        ByMacro,
    }
    /// <summary>
    /// Defines a SPECIFIC Names for a BasePlate Anchor Rods 
    /// </summary>
    [ComVisible(true)]
    [Guid("488AEED6-D4FC-499E-B2F0-538ED3146F9C")]
    public enum AnchorHeadTypes
    {
        /// <summary>
        /// COM-visible and numbered by position from Square 0; None is 30, so a default
        /// AnchorHeadTypes is Square and not None.
        /// </summary>
        Square,
        HeavySquare,
        Hexagonal,
        HeavyHexagonal,
        SquareUSM,
        HexUSM,
        Circular,
        /// <summary>
        /// Hexagonal12 and Hexagonal16 are 7 and 8; the digits in the names are not their values.
        /// </summary>
        Hexagonal12,
        Hexagonal16,
        HEADED,
        HEADED_AND_BENT,
        HOOKED,
        THREADED_ROD,
        GroutedTie,
        HeadTypeB,
        HeadTypeC,
        HeadTypeD,
        Round,
        Dog,
        Arch,
        Straight,
        RectangularAlongWebMajor,
        RectangularPerpendicularToWebMajor,
        Standard,
        Extra,
        Smaller,
        Thinner,
        RoundStem,
        NutBolt,
        Nut,
        None,
        StandardHeavyHexagonHead,
        Plate,
        Angle
    }
    public enum AdjacentBranchConfiguration
    {
        /// <summary>
        /// Gapped is 0 and so the default configuration.
        /// </summary>
        Gapped,
        Overlapped,
        Standard_Adjacent_Branches,
        Staggered_Adjacent_Branches,
        BearBear,
        Bear,
        /// <summary>
        /// Count is an ordinary member numbered 6; Adjacent after it is 7.
        /// </summary>
        Count,
        Adjacent
    };
    public enum AnchorReinforcementType
    {
        /// <summary>
        /// Primary is 0 and so the default reinforcement type.
        /// </summary>
        Primary,
        Supplementary,
        Beam,
        BeamBetweenAnchors,
        BarsAndReinf,
        SuppliedAnchorReinf,
        ACIBehavior,
        PostInstalled,
        Rebar,
        Stirrups,
        Ties,
        artPassant
    }
    /// <summary>
    /// Defines a SPECIFIC Names for a BasePlate Anchor Rods 
    /// </summary>
    public enum AnchorTypes
    {
        /// <summary>
        /// Headed is 0 and the default. Hooked at 11 is its own member, separate from HookedL 1 and
        /// HookedJ 2.
        /// </summary>
        Headed,
        HookedL,
        HookedJ,
        CAST_IN_PLACE,
        ADHESIVE,
        WITHOUT_ADHESIVE,
        SingleBoltAnchors,
        BoltGroupAnchors,
        ThreadedAnchors,
        Cast_In_Screwed,
        Nut,
        Hooked,
        Bolt,
        HeadedStud,
        Headed3in1Hole,
        Rebar,
        PostInstalled,
        PostInstalledMechanical,
        PostInstalledAdhesive
    }
    /// <summary>
    /// Internal, so only this assembly can create or invoke these resolvers.
    /// </summary>
    internal delegate ConnectorType ConnectorTypeDelegate(ConnectionDesignFramework.Framework.IConnectionClassData ClassData);

    /// <summary>
    /// Description of BoltGroupAnalysisMethod.
    /// </summary>
    public enum BoltGroupAnalysisMethod
    {
        /// <summary>
        /// Elastic is 0, so an unset analysis method reads as Elastic; InstantaneousCenter is 1.
        /// </summary>
        Elastic,
        InstantaneousCenter,
        Uniform,
        ShearDependent,
        Simple,
        Strength,
    }

    public enum HoleTypes
    {
        /// <summary>
        /// Standard is 0 and so the default hole type; all later members are numbered by position
        /// up to OVA at the end.
        /// </summary>
        Standard,
        Oversize,
        ShortSlot,
        LongSlot,
        Kidney,
        Sloted_H,
        Sloted_V,
        Countersunk,
        LONGSLOTPERP,
        Ohole2,
        PreDrilled,
        Drilled,
        NONEQUAL,
        Slotted,
        OversizedOverlength,
        WShortSlotted,
        WLongSlotted,
        StandardDrilled,
        StandardPunched,
        Manual,
        NON_STANDARD_HOLES,
        OvalSlotted,
        StandAndSlot,
        OversizeVerticalSlot,
        Default,
        NSL,
        nhtnt1,
        nhtnt2,
        nhtnt3,
        LS,
        NonStandardHoleOrthogoslot,
        NonStandardHoleParallelSlot,
        OversizeSlip,
        Round,
        ShortOrLongSlip,
        SlottedIn,
        StandardSlot,
        Standatdry,
        StandatdryOverSize,
        VerticalSlotOversized,
        VerticalSlotStandard,
        LongHorizontal,
        NoHoles,
        VNSL,
        VSSL,
        VLSL,
        SlotIfPerpendicularSW_otherwiseOversize,
        SSLTPL,
        SSLTPS,
        LSS,
        NotchedLongSlotJustified,
        NotchedLongSlotBacktoback,
        WSTB,
        longSlottedShort,
        VSSLOT,
        HTDoubleSize,
        OverSlotted,
        FloorSlot,
        OversizedSlot,
        KL,
        KN,
        KNH,
        LTSlotted,
        OversizeLongSlot,
        OversizeShortSlot,
        /// <summary>
        /// These four members each name a size range in full; their values are plain positions, and
        /// nothing in the numbers encodes a bolt size.
        /// </summary>
        Oversize_M16_or_Smaller,
        Oversize_M20_or_Larger,
        Regular_M12_or_Smaller,
        Regular_M14_or_Larger,
        DoubleSlot,
        OversizedStandard,
        SSLH,
        SSLV,
        SlotX,
        SlotY,
        Bearing,
        OVR,
        OversizedRoundSlot,
        ByHoleCenter,
        RoundSlot,
        DoubleRoundSlot,
        OversizedDoubleRoundSlot,
        OVA
    }

    /// <summary>
    /// Enumera los tipos de conexiones entre Vigas y Columnas
    /// </summary>
    [ComVisible(true)]
    [Guid("FC8B1544-C370-44B4-B73B-5FE0AE8A1A86")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface ISteelFrameConnectionElements
    {
        /// <summary>
        /// The DispIds of this interface are fixed for COM clients; the truss members were given 4
        /// to 6 after the frame members 1 to 3, and new members should continue from 7.
        /// </summary>
        [DispId(1)]
        ConnectionDesignFramework.Model.ISteelFrameModelJointFactory ModelJointFactory { get; }

        /// <summary>
        /// The interface is dual, so early-bound clients call through the vtable in declaration
        /// order and late-bound clients through these DispIds; both the order and the numbers must
        /// stay as they are.
        /// </summary>
        [DispId(2)]
        ConnectionDesignFramework.Framework.ISteelFrameConnectionClassData SteelFrameConnectionClassData(ConnectionDesignFramework.Framework.IConnectionClassData ConnectionClassData);

        /// <summary>
        /// Gets the Connection Parts
        /// </summary>
        /// <param name="Connections">The Connections Element</param>
        /// <param name="ID">The Unique connection Identificator</param>
        /// <returns>The Connection Parts for analytical propose</returns>
        [DispId(3)]
        global::SteelFrameConnectionElements.Reports.IConnectionParts ConnectionParts(ConnectionDesignFramework.Framework.IConnections Connections, Guid ID);

        /// <summary>
        /// The truss members mirror the frame ones in order: factory at DispId 4, class data at 5
        /// and connection parts at 6.
        /// </summary>
        [DispId(4)]
        SteelTrussConnectionElements.Model.ISteelTrussModelJointFactory TrussModelJointFactory { get; }

        [DispId(5)]
        global::SteelFrameConnectionElements.Framework.ISteelTrussConnectionClassData TrussConnectionClassData(ConnectionDesignFramework.Framework.IConnectionClassData connectionClassData);

        /// <summary>
        /// Returns the base parts interface, while the frame version at DispId 3 returns the
        /// IConnectionParts type from another namespace.
        /// </summary>
        [DispId(6)]
        SteelConnectionElements.Reports.IConnectionPartsBase TrussConnectionParts(ConnectionDesignFramework.Framework.IConnections connections, Guid ID);



    }
    /// <summary>
    /// The opposition of the bolts
    /// </summary>
    public enum ArrangementType
    {
        /// <summary>
        /// Define a matrix arrangament of the bolt matrix: this has rows and cols free fo calculations
        /// </summary>
        Matrix,

        /// <summary>
        /// A Custom arrangament only can be generated datailing the Row of each matrix, thefore the rows can't be modified
        /// the columns could be modified.
        /// </summary>
        Custom,
        /// <summary>
        /// RAdial onward are numbered by position after Custom at 1, from RAdial 2 to
        /// HorizontalVertical 10.
        /// </summary>
        RAdial,
        Individual,
        Torsional,
        PatternA,
        PatternB,
        Rectangular,
        General,
        VerticalHorizontal,
        HorizontalVertical
    }
    /// <summary>
    /// Upper-case names differ from the other enums; renaming them would change any text written
    /// with ToString.
    /// </summary>
    public enum ContinuousAngle
    {
        /// <summary>
        /// NONE is 0 and so the default. BOTH is 3, equal to TOP OR BOTTOM only because of its
        /// position, as the enum is not Flags.
        /// </summary>
        NONE,
        TOP,
        BOTTOM,
        BOTH
    }
    public enum AnchorDiameterSize
    {
        /// <summary>
        /// Explicit values 0 to 34 run from inch sizes (D_1_4 to D_2, 0 to 12) to metric sizes (M20
        /// to M100, 13 to 34), so a value above 12 marks a metric anchor. New sizes must take new
        /// numbers so stored values keep their meaning.
        /// </summary>
        D_1_4 = 0,
        D_3_8 = 1,
        D_1_2 = 2,
        D_5_8 = 3,
        D_3_4 = 4,
        D_7_8 = 5,
        D_1 = 6,
        D_1_1_8 = 7,
        D_1_1_4 = 8,
        D_1_3_8 = 9,
        D_1_1_2 = 10,
        D_1_3_4 = 11,
        D_2 = 12,
        M20 = 13,
        M24 = 14,
        M27 = 15,
        M30 = 16,
        M33 = 17,
        M36 = 18,
        M39 = 19,
        M42 = 20,
        M45 = 21,
        M48 = 22,
        M52 = 23,
        M56 = 24,
        M60 = 25,
        M64 = 26,
        M68 = 27,
        M72 = 28,
        M76 = 29,
        M80 = 30,
        M85 = 31,
        M90 = 32,
        M95 = 33,
        M100 = 34,
        /// <summary>
        /// None is 35 and not 0, so a default AnchorDiameterSize is D_1_4, not None.
        /// </summary>
        None = 35,
    };
    public enum BasePlateDesignAxisOption
    {
        /// <summary>
        /// None is -1 so that Major starts at 0; the three following members are numbered
        /// implicitly from it (Minor 1, Both 2, Biaxial 3).
        /// </summary>
        None = -1,
        Major,
        Minor,
        Both,
        Biaxial,
        /// <summary>
        /// Diagonal = 4 follows Biaxial at 3, so this explicit value equals the one position would
        /// give.
        /// </summary>
        Diagonal = 4,
        MajorDesignDiagonalCheck = 5,
        LowStrength = 6,
        Major_Axis_and_Moment = 7,
        AutoSelect = 8,
        StrongAxis = 9,
        WeakAxis = 10,
        /// <summary>
        /// Independent jumps to 12, so no member has the value 11.
        /// </summary>
        Independent = 12,
        /// <summary>
        /// AUTOMATIC through TransversalAxis take 13 to 17 by position, meeting Complete at 18 with
        /// no gap or clash.
        /// </summary>
        AUTOMATIC,
        AUTOMATIC_OPTIMUM,
        LongitudinalAxis,
        ResultantAxis,
        TransversalAxis,
        Complete = 18,
        SkipDesignBasePlateAndAnchors = 19,
        Transversal = 20,
        ContinuousBasePlate = 21,
        MajorMinor = 22,
        TransversalStiffenerXX = 23,
        LongitudinalStiffenerYY = 24,
        FoundationTensionMethod = 25,
        FoundationAxialMethod = 26,
        DesignAxisX = 27,
        DesignAxisY = 28,
        BothDesignAxis = 29,
        ConsiderMajorAxisMomentCritical = 30,
        CannotDesignTransversal = 31
    }
    public enum BasePlateAnchorsGeometry
    {
        /// <summary>
        /// None is 0 and so the default anchor geometry; every member is numbered by position up to
        /// OneByFaces.
        /// </summary>
        None,
        Longitudinal,
        Transversal,
        Custom,
        Circular,
        Corner,
        Side,
        Pair,
        Square,
        SquareEndRect,
        RectEndSquare,
        Rect,
        G3by4_2Rows,
        G3by4_1Row,
        G2by4_2Rows,
        G2by4_1Row,
        LimitedValue,
        Inner,
        Outer,
        Both,
        TwoByTwo,
        ThreeByThree,
        FourByFour,
        DirectlyEmbedded,
        Anchors,
        FilledDuct,
        Pedestal,
        ASIFilledDuct,
        P4Rc,
        P4Pr,
        P6,
        GraphicallyDetermined,
        ParallelSides,
        RadialLines,
        AtFlangesOnly,
        Frame,
        Rectan,
        Side2Side,
        FourAnchors,
        SixAnchors,
        DiscreteAnchors,
        BearingOverFullBasePlate,
        ReinforcementBars,
        MixedAnchorsWithDiscreteInRows,
        /// <summary>
        /// UnknownOption is an ordinary member numbered by position, not the default, which stays
        /// None at 0.
        /// </summary>
        UnknownOption,
        Quadratic,
        Annular,
        EdgeXAxis,
        EdgeYAxis,
        InternalGroup,
        TwoByCoordinates,
        OneByFaces
    }
    public enum ExtendedEndPlateForms
    {
        /// <summary>
        /// The values are explicit and not in the order of bolt count: Unstiffened6Bolts is 5 and
        /// Unstiffened8Bolts is 6, after the stiffened forms.
        /// </summary>
        Unstiffened2Bolts_out = 0,
        Unstiffened2Bolts_in = 1,
        Unstiffened4Bolts = 2,
        Stiffened4Bolts = 3,
        Stiffened8Bolts = 4,
        Unstiffened6Bolts = 5,
        Unstiffened8Bolts = 6,
        /// <summary>
        /// Form4E0 through Form4E24 take 7 to 13 by position, meeting Type2 at 14; the digits in
        /// their names are not their values.
        /// </summary>
        Form4E0,
        Form4E4,
        Form4E8,
        Form4E10,
        Form4E16,
        Form4E20,
        Form4E24,
        Type2 = 14,
        Type2U = 15,
        Type2E = 16,
        Type3 = 17,
        Type3R = 18,
        Type3E = 19,
        Type4 = 20,
        /// <summary>
        /// First4Rows to Last2Rows are 21 to 27, continuing without a gap after Type4 at 20.
        /// </summary>
        First4Rows = 21,
        First3Rows = 22,
        First2Rows = 23,
        First1Row = 24,
        Last4Rows = 25,
        Last3Rows = 26,
        Last2Rows = 27
    }
    public enum ConnectionTypes
    {
        /// <summary>
        /// Unconnected is 0, so a default ConnectionTypes value means no connection.
        /// </summary>
        Unconnected = 0,
        Bolted = 1,
        Welded = 2,
        FlangePlate = 3,
        EndPlate = 4,
        Simple = 5,
        SlipCritical = 6,
        Snug = 7,
        DirectlyWelded = 8,
        Rigid = 9,
        BoltedEndPlate = 10,
        notDefined = 11,
        regular = 12,
        STIFFENER_WELDED_T_CONNECTION = 13,
        TypeBeamA = 14,
        TypeBSeatA = 15,
        WeldedPlate = 16,
        Shear = 17,
        FrictionGrip = 18,
        Bearing = 19,
        Extended_Both_Ways = 20,
        WELDED_UNSTIFFENED_EXTENDED_ONE_WAY = 21,
        WELDED_STIFFENED_EXTENDED_ONE_WAY = 22,
        WELDED_STIFFENED_EXTENDED_TWO_WAY = 23,
        Two_Angle = 24,
        TeeConnection = 25,
        Single_Angle = 26,
        Double_Angle = 27,
        Un_Stiffened_Seated = 28,
        Automatic = 29,
        Manual = 30,
        LimitState = 31,
        /// <summary>
        /// EndplateEndCol through WeldedByTopFlangeOnly take 32 to 38 by position, meeting
        /// MomentEndPlate at 39 with no clash.
        /// </summary>
        EndplateEndCol,
        LargeAngle,
        Shop,
        SmallAngle,
        SplicePlate,
        Web,
        WeldedByTopFlangeOnly,
        MomentEndPlate = 39,
        FullPenetration = 40,
        AngleConnectionSimple = 41,
        FullyWelded = 42,
        TWeld = 43,
        clip = 44,
        ShearTab_BearingType_DeformationConsidered = 45,
        BoltedBoltedBoltedBolted = 46,
        BoltedBoltedWeldedWelded = 47,
        Field = 48,
        FieldConnection = 49,
        ShopConnection = 50,
        BOLTINGCLIPANGLES = 51,
        WELDINGCLIPANGLES = 52,
        BoltedFlange = 53,
        FullWeld = 54,
        WeakAxis = 55,
        Hole = 56,
        ConnectionTypeTwo = 57,
        Splice = 58,
        SemiRigid = 59,
        Weldable = 60,
        PryingActionConnection = 61,
        DirectlyBolted = 62,
        ExternalPlates = 63,
        /// <summary>
        /// Weld at 64 is the highest value; new connection types need numbers above it.
        /// </summary>
        Weld = 64
    }
    public enum BraceConnectorType
    {
        /// <summary>
        /// ClawAnglesAndWebPlates is 0 and so the default; Unspecified is 13, not 0.
        /// </summary>
        ClawAnglesAndWebPlates,
        BoltedOnWeb,
        Square,
        Sloped,
        HSSMember,
        ClawAngle,
        DIRECTLY_BOLTED,
        BraceI2C,
        Angled,
        Plates,
        Angles,
        DoubleClaw,
        DoubleSplicePlates,
        Unspecified,
        PlateSplice,
        Splice,
        SingleAngle,
        CClip,
        ConnectorOnBrace,
        ConnectorOnBeam,
        Tee,
        ChannelBeamSystem
    }
    public enum BearingStressCalcMethod
    {
        /// <summary>
        /// EffectiveArea is 0 and so the default bearing stress method.
        /// </summary>
        EffectiveArea,
        CompleteArea,
        FixedAt075TimesFpcOrFypsi,
        UserEnteredValue,
        AllBearingSurface,
        GROSS_AREA,
        Simple,
        Conservative,
        Simplified,
        ApplyBothShearAndPressureForce,
        DIFFBASEPLATEARE
    }
    public enum HollowSectionEndConnectionType
    {
        /// <summary>
        /// Tee is 0 and so the default end connection type; Tee and Slotted forms alternate from 0
        /// to 5.
        /// </summary>
        Tee,
        Slotted,
        TeeWithForkPlates,
        SlottedWithForkPlates,
        TeeWithCoverPlates,
        SlottedWithCoverPlates,
        /// <summary>
        /// Flattened is 6, the last value the circular brace drawing accepts; AngleClip at 7 and
        /// every member after it make those switches throw ArgumentException.
        /// </summary>
        Flattened,
        AngleClip,
        AngleClipAndGravityAngle,
        VerticalFilletWeld,
        HorizontalFilletWeld,
        VerticalPartialPenetrationWeld,
        HorizontalPartialPenetrationWeld,
        TeeSingleSupportSingle,
        Slotted1,
        Slotted2,
        Welded,
        Slitted1,
        Slitted2,
        Slitted3,
        Bolted,
        singleGusset,
        pinnedConnection,
        boltedSplice,
        crushedAndGusseted,
        crushedAndPinned,
        crushedAndWelded,
        Standard,
        Asymmetric,
        Cleat,
        CleatLocatedByRBracket,
        CleatAndRBracket,
        CleatAndRBracketAndGusset,
        CleatPlateAndGussetPlate,
        HSS_End_Plate,
        HSS_End_Tee,
        HSS_Cap_Plate,
        HSS_Section_Extn,
        HSS_Diaphragm_Plate,
        HSS_Section_Splice,
        HSS_Extended_Cap_Plate,
        ExtendedEndPlate,
        MoementConnection,
        TeeSlotted,
        GussetPlateWelded,
        GussetPlateU_Shaped,
        WeldedBeamCheckMyersonJunction,
        CapPlate,
        Plate,
        TeeSection,
        CircularHollowSection,
        SquareHollowSection,
        RectangularHollowSection,
        AlternateHollowSection,
        HBeamSection,
        None,
        NonCircularFlange,
        Center,
        OverlapTop,
        OverlapBottom,
        OverlapBoth,
        AngleSingleSided,
        BoltedDoublePlateCoverPlates,
        BoltedDoublePlateForked,
        BoltedSinglePlate,
        BoltedSinglePlateFlattenedHSS,
        ClawAngle,
        DirectBolted,
        DoubleForked,
        EndPlateBolted,
        EndPlateBoltedWithCoverPlates,
        EndPlateBoltedWithSplice,
        Forked,
        GussetPocketed,
        GussetPocketedNotched,
        GussetSplit,
        GussetSplitNotched,
        /// <summary>
        /// HSSFlattened is a member separate from Flattened, and the circular brace drawing does
        /// not treat it as Flattened.
        /// </summary>
        HSSFlattened,
        OpenSlottednotolerance,
        OpenSlottedwithtolerance,
        OpenperforatedforPSplateconnection,
        PartialOpened,
        SingleBarThroughSlot,
        SingleRoundPipe,
        SlottedBoltedWithCoverPlates,
        SlottedBoltedWithSplice,
        SlottedEndPlate,
        Straight,
        StraightCut,
        TeeWelded,
        WeldedDoublePlate,
        WeldedDoublePlateCoverPlates,
        WeldedDoublePlateForked,
        WeldedEndPlate,
        GussetPlate,
        SlottedGussetCleatAssembly,
        DirectSlottedPlateWeld,
        FlangeCapPlateWeld,
        FlangeCapPlatesBolted,
        DirectPlateWeld,
        TeeNutPlateWeld,
        GusetCleatAssembly,
        DirectWeld,
        TeeUnslotted,
        RoundPlate,
        SlottedPlate,
        BasePlateWeldedAndTeeCap,
        BoltedBasePlateAndTeeCap,
        BasePlateWelded,
        BoltedBasePlate,
        SlotIntoSteelMember,
        Screwed,
        TeeStemPlate,
        TeeStemPlateAndTwoFlanges,
        TeeStemPlateAndOneFlange,
        SlottedThreeSides,
        SlottedThreeSidesDiaphragm,
        SquareEnded,
        EndTeeWithTeeSealPlate,
        EndTeeWithTeeAndSealReinforcingRing,
        EndPlateWithSealPlateAndReinforcingRing,
        SlottedEndPlateWithSealPlateReinforcingRing,
        Tee1Plate_Flange,
        Tee2Plates_StemToFlange,
        Elliptical_ThreePointWeld_and_CoverPlates,
        OnePlateWeld,
        Elliptical_ThreePointWeld,
        Tee1Plate_Flange_and_CoverPlates,
        TeeConnectionWeldedToEndAlign,
        TeeConnectionWeldedToEndSetback,
        CoreWeldedTackWeldedTee,
        FictiousMemberEndWith2CoverPlates,
        FictiousMemberEndWith4CoverPlates,
        TransversalPlateWeldedBoxEffectiveWidth,
        TeeStub,
        TeeMitered,
        CutMitered,
        TeePlatesWithHole,
        TeePlatesOrStraightSlot,
        SingleTeePlateWithStraightSlot,
        SinglePlateWithSquareHole,
        SinglePlateWithStraightSlot,
        DoublePlateWithSquareHole,
        CapPlateFlange,
        BoltedConcrete,
        BoltedEndPlate,
        BoltedEndTeeCap,
        BoltedEndTeeCapFlange,
        BoltedShopWelded,
        BoltedTee,
        CBLongitudinal,
        CBVertical,
        DirectBolted_HighStrengthBolts,
        Directly,
        DirectlyBolted,
        DoublerPlate,
        Elliptical,
        EndPlateAndMechanicalConnector,
        EndPlateAndMechanicalTeeConnector,
        EndPlate_HighStrengthBolts_Slotted,
        EndPlate_HighStrengthBolts_Slotted_CJPWeld,
        EndPlate_HighStrengthBolts_Slotted_FilletWeldPerCSA,
        EndTeeConnector,
        EndTeeConnector_HighStrengthBolts_Slotted,
        EndTeeConnector_HighStrengthBolts_Slotted_FilletWeldPerCSA,
        EndTeeConnector_HighStrengthBolts_Slotted_StemInHole,
        FieldSlot,
        HSSEndFilletWeldTeeStemA,
        HSSEndFilletWeldTeeStemB,
        LongitSlottedAndCutFrontChamfered,
        LongitudinallySlotted,
        MechanicalConnectorEndPlate,
        MechanicalConnectorEndPlateAndMechanicalConnector,
        MechanicalConnectorTeeEndPlateAndMechanicalTeeConnector,
        MechanicalConnectorTeeEndPlateAndTee,
        PASFP_AFP,
        PIASFP_IAFP,
        PIAS_IA,
        PLUG_PLATE,
        PLUG_TEE,
        PLUG_TEE_WITH_COVERS,
        PlateAroundBrace,
        SAS,
        SBLongitudinal,
        SBVertical,
        SLOTS_SLO,
        STVertical,
        ShopWelded,
        SingleBolt,
        SingleBoltChamfered,
        SlottedEndPlateWithFilletWelds,
        SlottedEndPlateWithGrooveWelds,
        SlottedEndPlateWithWeld,
        SlottedEndTeeCap,
        SlottedEndTeeCapFlange,
        SlottedTab,
        SlottedWDoublerPlate,
        SlottedWHSSGusset,
        SplitTeeB,
        SplitTeeC,
        SplitTeeT,
        TEE_WITH_COVERS,
        TeeBoltedToTwoFlatCoverPlates,
        TeeWeldedBuiltUpTab,
        TeeWithFilletWelds,
        TeeWithGrooveWelds,
        TeeWithSingleWeld,
        TransversalPlateA,
        TransversalPlateB,
        TwoForkedPlatesWeldedToTab,
        TwoForkedSlottedPlates,
        TwoForkedSlottedPlatesWeldedToTab,
        Unspecified,
        WeldedConcrete,
        WeldedPlateTee,
        CrushedAndDrilled,
        DoubleSlottedPlate,
        DoubleSlottedPlateWithIntermediateCovers,
        ForkedPlate,
        SingleSlottedPlate,
        TeeConnector,
        TeePlateWelded,
        TeeWithCloseEnds,
        TeeDoubleWithCloseEnds,
        TeeDoubleWithFoldedEnds,
        SlottedAndFoldedTube,
        SlottedAndFoldedTubeOpenEnd,
        Endplate,
        EndFlatPlate,
        EndFlangedPlate,
        TaperedEndBrace,
        TeeStem,
        TeeStemFlanges,
        StemPlateFlush,
        StemPlateExtended,
        EndPlateFlush,
        EndPlateExtended,
        EndPlateRounded,
        WeldedBarExtended,
        SlottedEndTee,
        WthCoverPlatesSlottedEndTee,
        ScllopedSlidingEndTee,
        WthCoverPlatesSlottedEndPlate,
        Cover_Plates_90,
        Cover_Plates_180,
        BoltedTeeConnector,
        BoltedRectangularTabPlates,
        ScllopedSlidingEndPlate,
        Direct,
        BoltedEndPlateTeeConnector,
        BoltedEndPlateSplited,
        TeeAndPerpendOrParallPlate,
        TeeAndPerpendicularPlate,
        SlottedPlateAndPerpendOrParallPlate,
        SlottedPlateAndPerpendicularPlate,
        BracePlates,
        TeeWithOptionalClaw,
        TeeWithOptionalSpliceBackToBack,
        Claw,
        ClawWithOptionalSpliceBackToBack,
        ClawWithOptionalSpliceSideBySide,
        ClawBackToBack,
        EndRHSCloseGap,
        EndRHSWideGap,
        EndRHSSquashCloseGap,
        EndRHSSquashWideGap,
        /// <summary>
        /// FlattenedPlate is also a member apart from Flattened, with its own number by position.
        /// </summary>
        FlattenedPlate,
        EndSlot,
        EndSplit,
        LongitudinalStiffener,
        TSectionDirectWeldedAccessHole,
        TSectionReducedSet,
        DirectlyBoltedPlate,
        DirectlyWelded,
        Infill,
        EndTeeShear,
        EndTeeMoment,
        EndTeeShearMoment,
        EndAngle,
        Unknown,
        HollowSectionT_TwoSided_NoClosure,
        HollowSectionT_ThreeSided,
        HollowSectionT_WithClosure,
        HollowSectionT_FourSided,
        Other2,
        NotDesigned,
        StiffenedEnd,
        EndPlates,
        Criuched,
        Stiffener,
        CoverPlates,
        EndTee,
        EndWeldRolled,
        EndWeldFormed,
        Stub,
        EndPlateRolled,
        EndPlateFormed,
        EndTeeFormed,
        Slip_Plate,
        Slip_Plate_With_Insert,
        ExtrudedTee,
        ExtrudedPlate,
        WeldedDirectly,
        WeldedToPlate,
        WeldedThroughFillerPlate,
        BoltedToPlate,
        BoltedThroughFillerPlate,
        BoltedThroughFittedTongue,
        BoltedAndWeldedThroughFittedTongue,
        FullAreaWeldedTee,
        FullAreaWeldedTriple,
        FullAreaWeldedPlate,
        FullAreaWeldedMultiPlate,
        ExternalFlangePlate,
        Cast,
        Long_FlattendEnd_Slotted,
        Long_RolledFlattend_CapTube_Normal,
        Tee_t6_t20_2Normal_tab6_Cap_ST,
        Tee_t6_t20_2Normal_tab6_Cap_Plate,
        Tee_tube6_20_2Normal_tab6_Plate,
        Tee_tube6_20_2Normal_tab6_Cap_ST_Slotted,
        Tee_tube6_20_2Normal_tab6_t25_25_Cov,
        DC_None,
        DC_Single_Plate,
        DC_Double_Plate,
        DC_Tee,
        DC_Bolted_End_Plate,
        DC_Welded_End_Plate,
        DC_Claw_Angles,
        CoverPlatesWelded,
        EndPlateHybrid,
        CoverPlatesHybrid,
        CoverPlatesBolted,
        TieRod,
        Gusset,
        DirectlyBoltedEndPlate,
        FlangedEndPlate,
        HSTeeConnectorSlotted,
        HSTeeConnectorUnslotted,
        HSTeeConnectorPinnedSlotted,
        HSGussetPlatedSlotted,
        HSGussetPlatedFilletWelded,
        HSGussetPlatedFatFilletWelded,
        HSEndPlatedFilletWelded,
        GussetPlateBoltedCurvedSection,
        GussetPlateWeldedCurvedSection,
        GussetPlateBoltedCurvedSectionTeeCap,
        CapPlateWeldedCurvedSection,
        CapPlateWeldedCurvedSectionTeeCap,
        GussetPlateWeldedFlatSection,
        TeeCapWeldedCurvedSection,
        ANGLE_Cleat,
        CollarPlates,
        Coupled,
        DiaphragmPacked,
        EndPlateWithCoverPlates,
        EndPlate_ReductionXAxis,
        EndPlate_Slotted,
        Fin,
        FlangeCruciform,
        FlatPlate,
        FlatPlateAndInternalDiagonalPlate,
        FlatPlateWedge,
        NotPacked,
        PlateWithTeeRestraintSlotted,
        SlottedDiaphragmPacked,
        SlottedNotPacked,
        SlottedSimple,
        SpherifiedHollowEnd,
        TABDirectlyToCenterOfTheEnd,
        TABDirectlyToTheCornersOfTheEnd,
        TABSlotWeldedToTheLongSidesOfTheEnd,
        TabPlateDirectlyToCenterOfTheEnd,
        TabPlateDirectlyToTheCornersOfTheEnd,
        TabPlateSlotWeldedToTheLongSidesOfTheEnd,
        Tee2Plates,
        TeeAndInternalDiagonalPlate,
        TeeConnectorWithCoverPlates,
        TeeSteelSlotted,
        TeeSteelWebSlotted,
        Tee_HollowStemCap,
        Tee_ISectionStemCap,
        Tee_SquareHollowStemCap,
        VerticalFlatPlatesTab2Mid,
        VerticalFlatPlatesTab4Y,
        X_Chord_Tab,
        Angles,
        Angles_Stiffener,
        AssembledSlottedSpliced,
        CapPlateWithDoubleFillerBar,
        CapPlateWithOnlyOneFillerBarAndTabPlate,
        ConnectedBoltedTee,
        ConnectedByTeeNotch,
        ConnectedByTeeNotchWith2Stiffeners,
        CoverPlatesOnHorizontalAxis,
        CoverPlatesOnVerticalAxis,
        DoubleSidedClamp,
        EXTENSION,
        EXTENSION_COMBINED,
        EXTENSION_TEE,
        EXTENSION_UPPER,
        ExtendedThroughBoltedTee,
        Fin_Plate,
        Fin_Plate_Stiffener,
        NotApplicable,
        OverlappingBoltedTee,
        SHS,
        SHS_PIN,
        Single_Plate,
        SlottedBracketTypeI,
        SlottedBracketTypeII,
        SlottedExtended,
        SlottedSpliced,
        SlottedTypeI,
        SlottedTypeII,
        TeeBracketTypeI,
        TeeTypeI,
        slottedWithCleatPlates,
        slottedWithDoubleCleatPlates,
        slottedWithDoubleGussetPlate,
        slottedWithGussetPlate,
        standardCleatPlate,
        teeWithCleatPlates,
        teeWithGussetPlate
    }
    public enum FilletArrangeType
    {
        /// <summary>
        /// None is 0, so a default arrangement means no fillet arrangement.
        /// </summary>
        None,
        Lateral,
        BottomLateral,
        Full,
        TopLateral,
        TopLateralBottom,
        LateralBothSides,
        WrapAllAround,
        TopAndBottom,
        OneSide,
        Straddle,
        DualWeldsHSSplice,
        DualWeldsSSplice,
        CapPlateHSSplice,
        CapPlateSSplice,
        CompactSplice_HSS,
        CompactSplice_H,
        EOStoEOS,
        GeneralBCF_P,
        GeneralFinnedBCFPW,
        SinglePlateW,
        PlateW_BH,
        Longitudinal,
        TransverseAxial,
        Transverse,
        LongitudinalTransverseAxial,
        BothSides,
        TransverseLongitudinal,
        Top,
        Double_Top,
        BottomWeb,
        Doublebottom_Doubleweb,
        Double,
        Double_Combined,
        FILLETS_TO_COVERPLATE,
        FILLETS_TO_FLANGE,
        FILLETS_TO_FLANGE_WITH_SHEARSTUDS,
        SHEAR_UP_SHEAR_DOWN_PLATES,
        FLANGE_WELD_CUT_STAR,
        FILLETS_TO_WEB,
        T_Connection,
        Two_Angles,
        Two_Plates,
        Plate_Angle,
        Plate,
        Angle,
        Only_One_Line,
        Flip_Plate,
        Only_One_Line_and_Flip_Plate,
        Custom,
        Fillet_D_Left,
        Fillet_I_Right,
        Pass,
        Skip,
        SkipLeft,
        SkipLeftPass,
        SkipRight,
        SkipRightPass,
        SidesAndTopTail,
        WebSidePlate,
        Outside,
        DoubleSided,
        Square,
        TBar,
        Linear,
        Continuous,
        NoConnection,
        L,
        VC,
        DoubleSideTraditionOnly,
        SinglePlateAllAround,
        WindowDown,
        OverlapBraceToBrace,
        NoWeldEdge2,
        WeldDDFOne,
        Default,
        TensionAndCompression,
        FilletUnderBoltsInside,
        FilletUnderBoltsOutsideAndWeldsPerpendicularAtEnds,
        FlangesFlangesSquareCorners,
        AlsoUnderneath,
        LEFT,
        C,
        BothSidesOfPlateNotAdjToBeam,
        Ende,
        LongitudinalArc,
        Welded,
        TopSideBottom,
        Type7,
        LTopBotSide
    }
    public enum FilletWeldGroupType
    {
        /// <summary>
        /// Line is 0 and so the default group type; None is 9 and Unknown 13.
        /// </summary>
        Line,
        DoubleLine,
        ChannelsVertical,
        ChannelsHorizontal,
        ChannelUnequalFlanges,
        ChannelWithLips,
        Rectangle,
        ISection,
        Circular,
        None,
        CToeToToeVertical2,
        FlangesToToeYBolts,
        FlangesWithDoubleToe,
        Unknown,
        TopAndBottomLine,
        SingleLongitudinal,
        SingleTransverse,
        DoubleLongitudinal,
        DoubleTransverse,
        C_Composite,
        C_Transverse,
        C_Longitudinal,
        C_Circular,
        GeneralBCFP_W,
        GeneralBCF_P,
        GeneralCornerWelds,
        GeneralFinnedBCFPW,
        SinglePlateW,
        PlateW_BH,
        PlateW_HSS,
        PlateW_WT,
        A1,
        B1,
        B2,
        C1,
        C2,
        D1,
        E1,
        E2,
        Rectangular_C,
        Rectangular_C_Reverse,
        Rectangular_L,
        Rectangular_L_Reverse,
        Rectangular_Box,
        Rectangular_Box_Partial,
        Shape_T,
        TopAndBottom_LongLegs,
        Three_Sided_FourSided,
        C_Shaped_Two_Vertical_One_Horizontal,
        TopAndBottom_ShortLegs,
        Welding_BothSides,
        FourSides,
        TwoSides_LongLegs,
        GenericShape,
        NoneNone,
        XNone,
        XX,
        YNone,
        YY,
        XY,
        YX,
        ZZ
    }
    /// <summary>
    /// Definition of the BasePlate Axis
    /// </summary>
    public enum BasePlateAxis
    {
        /// <summary>
        /// Major is 0 and Minor 1, so a default BasePlateAxis is Major.
        /// </summary>
        Major,
        Minor,
        X,
        Z,
        YY,
        ZZ,
        Longitudinal,
        Transversal
    }
    public enum HSSSpliceMomentBoltConfiguration
    {
        /// <summary>
        /// FourBolts is 0 and the default; Null is an ordinary member numbered 2, not an empty or
        /// zero value.
        /// </summary>
        FourBolts,
        EightBolts,
        Null,
        DoubleRow,
        Single_Vertical_Bolt,
        Double_Vertical_Bolts,
        Symmetrical,
        Asymmetrical,
        Variable_45,
        Variable_90,
        TwoColumns,
        OneColumn,
        TwoBoltsPerRowStaggered,
        StageredWeb
    }

    public enum FlangeSpliceBoltConfiguration
    {
        /// <summary>
        /// Uniform is 0 and so the default bolt configuration.
        /// </summary>
        Uniform,
        Staggered,
        Combined,
        Web_Alignment,
        IncreaseWebEdgeDistance,
        DecreaseFlangeEdgeDistance
    }

    public enum EndTeeConnectorType
    {
        /// <summary>
        /// Rolled is 0 and so the default; None is 47, not 0.
        /// </summary>
        Rolled,
        Builtup,
        Bolted,
        Welded,
        Standard,
        Asymmetric,
        Congested,
        Uncongested,
        With_Pair_of_Holes,
        With_a_Centered_Hole,
        MODIFIED_END_TEE,
        END_TEE,
        NotSlotted,
        Single,
        Slotted,
        Plate,
        Section,
        IsectionTeeConnector,
        SteelPlate,
        Closed,
        Andeal,
        Bacton_HSP,
        Built_Up_Plates,
        DoublerPlate,
        EndTeeConnectorType_1_Standard_Hollow,
        FabricatedTeeFromPlates,
        Plates,
        Shape,
        ShapesSection,
        WelderTeeSection,
        NotApplicable,
        StubEnd,
        TeeEnd,
        WTee,
        StemPlate,
        BuiltUpTee,
        BoltedPlates,
        Weld,
        WeldAndBoltsToStemPlate,
        TeeShaped,
        Gusset,
        WeldedToAPlate,
        WeldedToATee,
        WithOutClosurePlate,
        WithClosurePlate,
        EndWelded,
        YieldLineBolted,
        None,
        WeldedEndPlate,
        Flattened,
        HSS,
        TeeSection,
        PlateTee,
        RolledBeam,
        SectionTee,
        WeldedPlate
    }
    /// <summary>
    /// Orientation of the Base Plate Anchors.
    /// </summary>
    public enum BasePlateAnchorsHookOrientation
    {
        /// <summary>
        /// Longitudinal is 0 and so the default hook orientation.
        /// </summary>
        Longitudinal,
        Transversal
    }
    public enum BasePlateAnchorsOptimization
    {
        /// <summary>
        /// MinDistToEdge is 0 and so the default optimization; None is 4.
        /// </summary>
        MinDistToEdge,
        InitialPosition,
        Automatic,
        UserDefined,
        None,
        LongitudinalLess,
        AnchorCenterLocation,
        YesMinimal,
        EffectiveLength,
        ConserveEffectiveLength,
        DiameterAndLength,
        LengthAndDiameter,
        AnchorGroupPreserved,
        DiameterOnly
    }

    [ComVisible(true)]
    [Guid("1EE0A8B5-61C1-4D65-9D60-4AF9074161B5")]
    public enum BuiltUpIFlangePosition
    {
        /// <summary>
        /// None is 0 and so the default; COM-visible, so these values are fixed for clients.
        /// </summary>
        None = 0,
        TopFlange = 1,
        BottomFlange = 2,
        ChannelsBackToBack = 3,
        ChannelsToeToToe = 4,
        PlatesWelded = 5,
        CenteredOnWeb = 6,
        RightAlignedWithWebCenterline = 7,
        LeftAlignedWithWebCenterline = 8,
        Auto = 9,
        Middle = 10,
        Inside = 11,
        CenteredFarApart = 12,
        /// <summary>
        /// Central through TopAndBottomFlange take 13 to 24 by position; Up restarts at 26, so no
        /// member has 25.
        /// </summary>
        Central,
        Default,
        FirstPosition,
        FlangeToLeft,
        Matching,
        Outside,
        ReallyUpper,
        Right,
        RightLower,
        Symmetrcial,
        Top,
        TopAndBottomFlange,
        Up = 26,
        SteelWeb = 27,
        /// <summary>
        /// LEFT (28) and Left (31) are distinct members with distinct numbers, since C# names are
        /// case-sensitive.
        /// </summary>
        LEFT = 28,
        North = 29,
        FlangeDown = 30,
        Left = 31,
        OutSet = 32,
        Single = 33,
        COG = 34,
        RightFlange = 35,
        Standard = 36,
        Surface = 37,
        /// <summary>
        /// The @ makes the keyword long usable as a name. Its value is 38 by position between
        /// Surface 37 and Before 39, and ToString returns "long".
        /// </summary>
        @long,
        Before = 39,
        Both = 40,
        Centered = 41,
        FlangeOutwards = 42,
        FlangeInwards = 43,
        InFirst = 44,
        InSecond = 45,
        Upper = 46,
        After = 47,
        WestFlangeInNorth = 48,
        EastOrNorth = 49,
        WestOrSouth = 50
    }
    public enum MEPBoltConfiguration
    {
        /// <summary>
        /// Four is 0 and Eight 1; the values are positions and do not equal the bolt counts.
        /// </summary>
        Four,
        Eight,
        OneBoltPerRow,
        TwoBoltsPerRow,
        Offset_4_3_4_3,
        Offset_6_5_6_5,
    }

    /// <summary>
    /// Possible Bolt Arrangements in a MEPB connection
    /// </summary>
    public enum MEPBeamWebGussetPosition
    {
        /// <summary>
        /// WithoutGusset is 0 and so the default gusset position.
        /// </summary>
        WithoutGusset,
        GussetBetweenBolts,
        GussetInsideBolts,
        Full,
        Top,
        Bottom,
        WebGussetInnerColumnCentroid,
        WebGussetEndPlateCentroid,
        SeparatedPlates,
        WithEndPlate,
        Web,
        Center,
    }


    /// <summary>
    /// Available Bolt Configurations of a BEP Joint
    /// </summary>
    public enum BEPBoltConfiguration
    {
        /// <summary>
        /// Unstiffened2Flush is 0 and so the default bolt configuration.
        /// </summary>
        Unstiffened2Flush,
        Unstiffened4Flush,
        Unstiffened4Extended,
        Stiffened4Extended,
        Unstiffened6Extended,
        Unstiffened8Extended,
        Stiffened8Extended,
        OneThroughBolt,
        TwoThroughBolts,
        ThreeThroughBolts,
        TwoOuterTwoInner,
        TwoOuterOneInner,
        OneOuterOneInner,
        C2RowFlush,
        C4RowExtStiff,
        C4RowExtUnstiff,
        C4RowFlush,
        C6RowExtUnstiff,
        C8RowExtStiff,
        C8RowExtUnstiff,
        Eight,
        Four,
        SeismicEight,
        SeismicSix,
        Six,
        StiffenedEight,
        Two
    }

    /// <summary>
    /// Possible Haunch Plate Locations
    /// </summary>
    public enum BeamFlangeStiffenerLocation
    {
        /// <summary>
        /// None is 0. Both is 3, equal to Top OR Bottom only by position, as this enum is not
        /// Flags.
        /// </summary>
        None,
        Top,
        Bottom,
        Both
    }

    public enum ColumnFlangeDoublerLocation
    {
        /// <summary>
        /// None is 0 and the default; BothSides (11) and Both (13) are separate members.
        /// </summary>
        None,
        BeamTopFlange,
        BeamBottomFlange,
        BothBeamFlanges,
        FullHeight,
        OuterFlange,
        InnerFlange,
        BothFlangesFull,
        BothFlangesPartial,
        LeftOnly,
        RightOnly,
        BothSides,
        OneIsNRequired,
        Both,
        Tension,
        Compression,
        PanelZone
    }

    public enum CVRBracesAvailable
    {
        /// <summary>
        /// Both is 0, so a default CVRBracesAvailable means both braces rather than none.
        /// </summary>
        Both,
        Left,
        Right,
        Alternated,
        Diagonal,
        Horizontal,
    }

    [ComVisible(true)]
    [Guid("C4D97C3A-67FD-46CD-AE32-E8D03D332E1C")]
    public enum BraceRotationAngle
    {
        /// <summary>
        /// Invalid is 0, so a default BraceRotationAngle is invalid until a real angle is set.
        /// </summary>
        Invalid,
        /// <summary>
        /// Angle0 is 1, Angle90 2, Angle180 3 and Angle270 4, so the values are positions and not
        /// degrees; Angle45 is 6, after None at 5.
        /// </summary>
        Angle0,
        Angle90,
        Angle180,
        Angle270,
        None,
        Angle45,
        _135,
        Auto,
        TwoCoupledDownRotations,
        TwoCoupledUpRotations,
        HorizontalRightUp,
        HorizontalLeftUp,
        VerticalDown,
        VerticalUp,
        ArbitraryRotation,
        Rotated,
        Normal,
        AngleWithBottomHorizontal,
        AngleWithTopHorizontal,
        NoRise0,
        NoRise180,
        Oop270Degree,
        Oop90Degree,
        RiseLeft180,
        RiseLeft270,
        RiseRight90,
        Segment_270,
        Segment_90,
        MirrorUpMirrorLeft,
        MirrorDownMirrorLeft,
        Angle_30_degree,
        Angle_60_degree,
        BraceRotationZero2,
        North,
        NorthEast,
        East,
        SouthEast,
        South,
        Minus90,
        Minus180,
        FlangeOutwards,
        WebOutwards,
        IO,
        OO,
        qz,
        minus_qz,
        parallel_to_X,
        parallel_to_Y
    }
    public enum ChordConnectedFaceLocation
    {
        /// <summary>
        /// Top is 0 and so the default face.
        /// </summary>
        Top,
        Bottom
    }
    public enum ExtendedPlateConfiguration
    {
        /// <summary>
        /// Flush is 0 and so the default plate configuration.
        /// </summary>
        Flush,
        ExtendedTop,
        ExtendedBottom,
        ExtendedBoth,
        LAPPED_HSS_LAPPED_INSIDE,
        LAPPED_HSS_LAPPED_OUTSIDE,
        BUTT_HSS_BUTT_INSIDE,
        BUTT_HSS_BUTT_OUTSIDE,
        NonePresent,
        None_ButFlnageExtension,
        Left,
        Both,
        Four_Bolt_Unstiffened,
        Four_Bolt_Stiffened,
        Eight_Bolt_Stiffened,
        Eight_Bolt_Unstiffened,
        First2Rows,
        Last2Rows,
        Middle2Rows,
        Middle4Rows,
        ExtendedEndPlate,
        ExtendedUnStiffenedEndPlate,
        Unstiffened,
        FourBoltsExtendedUnstiffenedΙΙ,
        FlushBolted,
        oneWay,
        stiffened,
        FSEP,
        FSEP_SRSEP2,
        FSEP_SRSEP1,
        FSEP_SRSEP3,
        FourBoltUnStiffenedFin,
        TwoBolts,
        TwoBoltsStiffened,
        BoltedEndPlate,
        FullDepth,
        EPS,
        FlushCompressionRow,
        BackToBack,
        ShearOnly,
        FUL,
        UTP,
        BTP,
        ONE,
        SINGLESIDEDEXTENDEDWITHSTIFFENER,
        SINGLESIDEDBOTTOMEXTENDEDWITHSTIFFENER,
        HALFSIDEDEXTENDEDWITHSTIFFENERS
    }

    public enum GirderBeamAlignment
    {
        /// <summary>
        /// Centered is 0 and so the default alignment; the member named Default is 25, and Unknown
        /// is 30.
        /// </summary>
        Centered,
        Top,
        Custom,
        Bottom,
        Girder,
        Beam,
        Girder_And_Beam,
        On_the_side,
        Inline,
        Right,
        Left,
        ALONG_MEMBER_EDGE,
        BeamFlangeLeft,
        BeamTopAboveSupport,
        BeamTopBelowSupport,
        Flush,
        FlushTop,
        NotFlushTop,
        eccentric,
        CentroidsTFAligned,
        DistanceFromTopOfGirder,
        LeftToLeft,
        BEAM_ON_SUPPORTING_MEMBER_BOTTOM_FLANGE,
        BEAM_ON_SUPPORTING_MEMBER_MID_DEPTH,
        BEAM_ON_SUPPORTING_MEMBER_TOP_FLANGE,
        Default,
        GA_Skewed,
        Special,
        BeamAndGirderWebsCentredInColumn,
        ShiftBeamCentreToAlignBeamFlangeAndGirderWeb,
        Unknown
    }

    public enum BracketConnectorTypes
    {
        /// <summary>
        /// Tee is 0 and so the default bracket connector.
        /// </summary>
        Tee,
        Plate,
        SHELFANGLE,
    }

    /// <summary>
    /// Available Stiffeners Quantities
    /// </summary>
    public enum CapPlateStiffeners
    {
        /// <summary>
        /// The Bottom Portion of the Column has no Stiffeners
        /// </summary>
        ZeroStiffener = 0,
        /// <summary>
        /// The Bottom Portion of the Column has two Stiffeners
        /// </summary>
        TwoStiffener = 2,
        /// <summary>
        /// Welds starts at 3 after TwoStiffener 2; no member has the value 1.
        /// </summary>
        Welds = 3,
        Diagonal = 4,
        TopSingle = 5,
        TransverseZ = 6,
        OnSupportSide = 7,
    }

    public enum AngleLocation
    {
        /// <summary>
        /// Top is 0 and the default; Undefined is 12 and None 15, so neither is what an unset value
        /// reads as.
        /// </summary>
        Top,
        Side,
        DagLengthFlanges,
        DagLengthNoFlanges,
        ColumnFlange,
        SupportOrBeamWeb,
        Inner,
        Outer,
        Bottom,
        Both,
        Web,
        NP,
        Undefined,
        SupportFlange,
        Hanger,
        None
    }

    /// <summary>
    /// Enumera los tipo de Angulos
    /// </summary>
    [ComVisible(true)]
    [Guid("CC43AD3A-B318-4ECF-A4F6-8E26E64963A0")]
    public enum AngleType
    {
        /// <summary>
        /// COM-visible with no explicit values, so Auxiliar 0, Connector 1 and Member 2 are fixed
        /// for clients by their order.
        /// </summary>
        Auxiliar,
        Connector,
        Member
    }

    public enum ChevronPosition
    {
        /// <summary>
        /// Upper is 0 and so the default chevron position.
        /// </summary>
        Upper,
        Lower
    }

    /// <summary>
    /// Tipos de Localizacion del Anclajes
    /// </summary>
    public enum BasePlateLocationOnSupport
    {
        /// <summary>
        /// TopLeft is 0 and so the default location; the first nine members take 0 to 8.
        /// </summary>
        TopLeft,
        TopCenter,
        TopRight,
        CenterLeft,
        Center,
        CenterRight,
        BottomLeft,
        BottomCenter,
        BottomRight,
        C,
        E,
        S,
        M,
        T,
        ES,
        EM,
        SM,
        ESM,
        LeftFree,
        /// <summary>
        /// Centre (19) and Centered (36) are members apart from Center (4); each compares equal
        /// only to itself.
        /// </summary>
        Centre,
        OneFlexuralEdge,
        TwoFlexuralEdges,
        ThreeFlexuralEdges,
        RightFree,
        BottomFree,
        TopFree,
        OutBoardEnd,
        Take_off_Bot_Flange,
        Sidelight_Mid,
        Short_Grout_Pad,
        Direct_Pad_On_Wall,
        Direct_Pad_On_Top_Of_Bot_Flg,
        Anchor_Rod_With_Columns,
        Anchor_Rod_With_Beams,
        Curb_Angle,
        Shoulder_Angle,
        Centered,
        Front,
        Back,
        Right,
        Left,
        FrontRight,
        FrontLeft,
        BackRight,
        BackLeft,
        Exterior,
        Interior,
        End,
        Middle,
        ExteriorCorner,
        InteriorCorner,
        EndCorner,
        MiddleCorner,
        OnColumnBelow,
        OnSideofSupport,
        OnTopofThisSupport,
        OtherConfiguration,
        OtherConfigurationBeam,
        Custom,
        BottomEdge,
        BottomEdgeWithBracket,
        LeftEdge,
        LeftEdgeWithBracket,
        OnTopOfCenteredPedestal,
        LeftOfCenteredPedestal,
        Free,
        RightOfCenteredPedestal,
        BottomOfCenteredPedestal,
        BasePlateColumn_None,
        BasePlateColumn_MinimumCover,
        BasePlateColumn_FilledInStiffenerFlange,
        BasePlateColumn_MinimumEdgeDistance,
        BasePlateColumn_FilledInColumnFlange
    }

    /// <summary>
    /// Defines the supported Distribution Types for base plates.
    /// </summary>
    public enum BasePlatePressureDistributionTypes
    {
        /// <summary>
        /// Uniform pressure distribution
        /// </summary>
        Uniform,

        /// <summary>
        /// Linear pressure distribution
        /// </summary>
        Linear,
        /// <summary>
        /// Parabolic onward are numbered by position after Linear at 1, from 2 to Calculated at 8.
        /// </summary>
        Parabolic,
        InPlaneOfTheBendingAssumingALinearPressureDistribution,
        Exact,
        BilinearWithZeroCrossing,
        Auto,
        AccordingToEN1993_1_8,
        Calculated
    }

    /// <summary>
    /// Defines the supported Shapes for base plates.
    /// </summary>
    public enum BasePlateShape
    {
        /// <summary>
        /// Rectangular shaped plate
        /// </summary>
        Rectangular,

        /// <summary>
        /// Circular shaped plate
        /// </summary>
        Circular,
        /// <summary>
        /// Rounded is 2, after Rectangular 0 and Circular 1.
        /// </summary>
        Rounded,
    }

    /// <summary>
    /// Defines the supported Base Plate Shear Lug Orientation
    /// </summary>
    public enum BasePlateShearLugOrientation
    {
        /// <summary>
        /// Longitudinal is 0 and so the default shear lug orientation.
        /// </summary>
        Longitudinal,
        Transversal,
        BothDirections,
        DoubleFlange,
        FlangesParallel,
        FlangesNormal,
        BothCombined,
        X_Axis,
        Y_Axis,
        ParallelToColumnWeb,
        PerpendicularToColumnWeb,
        Parallel,
        Perpendicular,
        ParallelBeamFlange,
        ParallelBeamWeb,
        UsingWebTransverseStiffeners,
        DownSide,
        PARALLEL_TO_MAJOR_AXIS,
        PARALLEL_TO_MINOR_AXIS,
        UpSide,
        Width,
        Outer,
        Axial,
        BothFlangesShearLugs,
        Homogeneous,
        MinorFlangesShearLug,
        LongitudinalPerpendicular,
        ShearLugWeldTransversal,
        Circular,
        bsloWLargeDimension,
        bsloWSmallDimension,
        Welded,
        NotApplicable
    }

    /// <summary>
    /// Defines the supported Types of Base Plates
    /// </summary>
    public enum BasePlateType
    {
        /// <summary>
        /// Basic Base Plate
        /// </summary>
        Plain,

        /// <summary>
        /// Plate-Stiffened Base Plate
        /// </summary>
        PlateStiffened,
        /// <summary>
        /// Channel-Stiffened Base Plate
        /// </summary>
        ChannelStiffened,
        /// <summary>
        /// FourAnchorsRectangle onward count on from ChannelStiffened at 2; None is 6, so a default
        /// BasePlateType is Plain.
        /// </summary>
        FourAnchorsRectangle,
        EightAnchorsRectangle,
        FourAnchorsTrapezoidal,
        None,
        Standard,
        Mushroom,
        Mono,
        Quadri,
        Bi,
        Rectangular,
        LShape,
        TShape,
        Type_I,
        Type_II,
        Type_III,
        Trapezoidal,
        Triangular,
        WithChannels,
        WithStiffeners,
        WithoutStiffeners,
        Base,
        I_BasePlate,
        T_StiffenedBasePlate,
        TwoStiffeners,
        WelddedToFlangeTips,
        Bearing,
        Welding,
        StiffenerLeft,
        StiffenerBoth,
        Automatic,
        Cantilever,
        AWB
    }
}
