/*
 * Six lookup types map each connection's input names to integer variable IDs and hold no state or
 * behaviour, so the numbers themselves are the whole contract. Four are enums, one of them nested
 * as CleatAngleBCWHelper._enum, and two are static classes of int constants; an enum member needs
 * a cast to int before it can be compared with an ID, while a constant compares directly. Every
 * value is written out, so reordering members changes nothing, but changing a number makes a name
 * point at a different input. The same number means different inputs in different types: 13 is
 * MemberLength1 in CleatAngleBCW but HorizontalEccentricity in FlangeAnglesPropertySet, so an ID
 * has meaning only together with its type.
 */
namespace ISConnectionDesign.Connections
{
    // The variable IDs that part 039's data reports gate their rows on (IsActive), under the names
    // those reports use. The numbers are the connection's own, as its EqualData and AcquireData
    // number its inputs.

    public static class CleatAngleBCWHelper
    {
        /// <summary>Variable IDs of CleatAngleBCW's inputs, as CleatAngleBCW_Report names them.</summary>
        public enum _enum
        {
            /// <summary>
            /// IDs run from 10 to 55 without a gap, one per member in declaration order, so
            /// anything below 10 or above 55 has no name here; a new input must take the number its
            /// connection gives it, not simply the next free one.
            /// </summary>
            FrictionCoef = 10,
            BeamSection = 11,
            BeamPlateMaterial = 12,
            MemberLength1 = 13,
            SkewAngle = 14,
            SlopeAngle = 15,
            ConnEccHrz = 16,
            Setback = 17,
            BeamFlangePosition = 18,
            Rotation = 19,
            Dc1 = 20,
            Ct = 21,
            Dc2 = 22,
            Cb = 23,
            SupportSection = 24,
            SupportPlateMaterial = 25,
            ColumnEnd = 26,
            SupportFlangePosition = 27,
            /// <summary>
            /// Double is a legal member name because only lowercase double is a keyword; it is
            /// reached as CleatAngleBCWHelper._enum.Double and has nothing to do with
            /// System.Double.
            /// </summary>
            Double = 28,
            Angle = 29,
            CangleMaterial = 30,
            PosC = 31,
            DistTopEdge = 32,
            /// <summary>
            /// The beam bolt block spans 33 to 44 (twelve IDs) and the support block 45 to 55
            /// (eleven): the support side adds SupportCentreOfPressure and has no Ncol or SpaH, so
            /// the same quantity sits at no fixed offset between the two, e.g. Nrow is 36 and 48
            /// (12 apart) but Lev is 39 and 50 (11 apart).
            /// </summary>
            BeamPlateBoltsBolted = 33,
            BeamPlateBoltsBolt = 34,
            BeamPlateBoltsNcol = 35,
            BeamPlateBoltsNrow = 36,
            BeamPlateBoltsSpaH = 37,
            BeamPlateBoltsSpaV = 38,
            BeamSidePlateLev = 39,
            BeamSidePlateLeh = 40,
            BeamPlateBoltsBoltHT = 41,
            BeamPlateBoltsBoltVertSlot = 42,
            BeamSidePlateBoltHT = 43,
            BeamSidePlateBoltVertSlot = 44,
            SupportPlateBoltsBolted = 45,
            SupportCentreOfPressure = 46,
            SupportPlateBoltsBolt = 47,
            SupportPlateBoltsNrow = 48,
            SupportPlateBoltsSpaV = 49,
            SupSidePlateLev = 50,
            SupSidePlateLeh = 51,
            SupportPlateBoltsBoltHT = 52,
            SupportPlateBoltsBoltVertSlot = 53,
            SupSidePlateBoltHT = 54,
            SupSidePlateBoltVertSlot = 55
        }
    }

    /// <summary>Variable IDs of CleatAngleBG's inputs, as CleatAngleBG_Report names them.</summary>
    public enum CleatAngleBGFields
    {
        /// <summary>
        /// Runs from 10 to 56 without a gap; compared with CleatAngleBCW the beam side here has
        /// extra inputs such as the support type, the girder distance and four notch values, so
        /// inputs both connections share sit at other numbers, e.g. skew angle is 16 here against
        /// 14 there.
        /// </summary>
        STEEL_MEMBER_FRICTION_COEFF = 10,
        BEAM_CROSS_SECTION = 11,
        BEAM_MATERIAL_GRADE = 12,
        BEAM_MEMBER_LENGTH = 13,
        BEAM_SUPPORT_TYPE = 14,
        BEAM_DISTANCE_TO_TOP_GIRDER_SUPPORT = 15,
        BEAM_SKEW_ANGLE = 16,
        BEAM_SLOPE_ANGLE = 17,
        BEAM_HORIZONTAL_ECCENTRICITY = 18,
        BEAM_SETBACK = 19,
        BEAM_CONNECTION_ANGLE_POSITION = 20,
        BEAM_ROTATION = 21,
        BEAM_NOTCH_HEIGHT = 22,
        BEAM_NOTCH_WIDTH = 23,
        BEAM_NOTCH_HEIGHT2 = 24,
        BEAM_NOTCH_RETURN = 25,
        SUPPORT_CROSS_SECTION = 26,
        SUPPORT_MATERIAL_GRADE = 27,
        SUPPORT_CONNECTION_ANGLE_POSITION = 28,
        ARRANGEMENT_ANGLES = 29,
        ARRANGEMENT_EACH_FITTING = 30,
        CONNECTOR_MATERIAL_GRADE = 31,
        ARRANGEMENT_POSITION = 32,
        ARRANGEMENT_DISTANCE_TO_TOP = 33,
        BEAM_PLATE_BOLTS_BOLTED = 34,
        BEAM_PLATE_BOLTS_BOLT = 35,
        BEAM_PLATE_BOLTS_NCOL = 36,
        BEAM_PLATE_BOLTS_NROW = 37,
        BEAM_PLATE_BOLTS_SPAH = 38,
        BEAM_PLATE_BOLTS_SPAV = 39,
        BEAM_ANGLE_LEV = 40,
        BEAM_ANGLE_LEH = 41,
        /// <summary>
        /// Each bolted flag is followed by a _V1 and _V2 pair, on the beam at 42 to 45 and on the
        /// support at 53 to 56, in the positions that BoltHT and VertSlot hold in CleatAngleBCW's
        /// blocks.
        /// </summary>
        BEAM_PLATE_BOLTS_BOLTED_V1 = 42,
        BEAM_PLATE_BOLTS_BOLTED_V2 = 43,
        BEAM_ANGLE_BOLTED_V1 = 44,
        BEAM_ANGLE_BOLTED_V2 = 45,
        SUPPORT_PLATE_BOLTS_BOLTED = 46,
        SUPPORT_CENTRE_OF_PRESSURE = 47,
        SUPPORT_PLATE_BOLTS_BOLT = 48,
        SUPPORT_PLATE_BOLTS_NROW = 49,
        SUPPORT_PLATE_BOLTS_SPAV = 50,
        SUP_ANGLE_LEV = 51,
        SUP_ANGLE_LEH = 52,
        SUPPORT_PLATE_BOLTS_BOLTED_V1 = 53,
        SUPPORT_PLATE_BOLTS_BOLTED_V2 = 54,
        SUP_ANGLE_BOLTED_V1 = 55,
        SUP_ANGLE_BOLTED_V2 = 56
    }

    /// <summary>Variable IDs of MEPBeamSplice's inputs, as MEPBeamSplice_Report names them.</summary>
    public enum ENUM_HEADERS
    {
        /// <summary>
        /// Starts at 9 and runs without a gap to 59. The codes inside the names are not the IDs and
        /// do not follow them: SERHEAD_04ALL00010_HAUNCH_SECTION is 18, straight after ..00008 at
        /// 17, and 07ALL00003 at 27 comes after 07ALLA0031 at 26, so a member must be found by its
        /// full name, never by the code in it.
        /// </summary>
        SERHEAD_03ALL00001_FRICTION_COEFFICIENT = 9,
        SERHEAD_04ALL00001_SLOPE_ANGLE = 10,
        SERHEAD_04ALL00002_BEAM_TYPE = 11,
        SERHEAD_04ALL00003_BEAM_SECTION = 12,
        SERHEAD_04ALL00004_BEAM_MATERIAL = 13,
        SERHEAD_04ALL00005_INCLUDE_MINI_HAUNCH = 14,
        SERHEAD_04ALL00006_MINI_HAUNCH_SECTION = 15,
        SERHEAD_04ALL00007_MINI_HAUNCH_INITIAL_DEPTH = 16,
        SERHEAD_04ALL00008_MINI_HAUNCH_LENGTH = 17,
        SERHEAD_04ALL00010_HAUNCH_SECTION = 18,
        SERHEAD_04ALL00011_HAUNCH_INITIAL_DEPTH = 19,
        SERHEAD_04ALL00012_HAUNCH_FINAL_DEPTH = 20,
        SERHEAD_04ALL00013_HAUNCH_LENGTH = 21,
        SERHEAD_07ALL00001_END_PLATE_TYPE = 22,
        SERHEAD_07ALL00002_PLATE_THICKNESS = 23,
        SERHEAD_07ALL00005_END_PLATE_MATERIAL = 24,
        SERHEAD_07ALLA0030_FLUSH_EXT_DISTANCE = 25,
        SERHEAD_07ALLA0031_FLUSH_EXT_B_DIST = 26,
        SERHEAD_07ALL00003_BEAM_MEMBER_TOP_FLANGE_WELD_TYPE = 27,
        SERHEAD_07ALL00004_BEAM_MEMBER_TOP_FLANGE_WELD = 28,
        SERHEAD_07ALL00008_BEAM_MEMBER_TOP_FLANGE_WELD_SIZE = 29,
        SERHEAD_07ALL00009_BEAM_MEMBER_BOT_FLANGE_WELD_TYPE = 30,
        SERHEAD_07ALL00010_BEAM_MEMBER_BOT_FLANGE_WELD = 31,
        SERHEAD_07ALL00011_BEAM_MEMBER_SIZE_BOTTOM_FLANGE_WELD = 32,
        SERHEAD_07ALL00006_BEAM_MEMBER_WEB_SHEAR_WELD = 33,
        SERHEAD_07ALL00007_BEAM_MEMBER_WEB_SHEAR_WELD_SIZE = 34,
        SERHEAD_07ALL00012_HAUNCH_MEMBER_TOP_FLANGE_WELD_TYPE = 35,
        SERHEAD_07ALL00013_HAUNCH_MEMBER_TOP_FLANGE_WELD = 36,
        SERHEAD_07ALL00014_HAUNCH_MEMBER_TOP_FLANGE_WELD_SIZE = 37,
        SERHEAD_07ALL00015_HAUNCH_MEMBER_WEB_WELD = 38,
        SERHEAD_07ALL00016_HAUNCH_MEMBER_WEB_WELD_SIZE = 39,
        /// <summary>
        /// Every bolt layout member from 40 to 59 carries the same 07ALL00020 code, so only the
        /// tail of the name and the value tell them apart.
        /// </summary>
        SERHEAD_07ALL00020_BOLT_SIZE = 40,
        SERHEAD_07ALL00020_BOLT_COLUMNS = 41,
        SERHEAD_07ALL00020_INSIDE_ROW_FOR_MINIHAUNCH = 42,
        SERHEAD_07ALL00020_BOLT_SPACING_HORZ = 43,
        SERHEAD_07ALL00020_LEV = 44,
        SERHEAD_07ALL00020_LEH = 45,
        SERHEAD_07ALL00020_BOLT_HOLE_TYPE = 46,
        SERHEAD_07ALL00020_BOLT_VERT_HOLE_SIZE = 47,
        SERHEAD_07ALL00020_TOPROW_OUTERDISTANCE = 48,
        SERHEAD_07ALL00020_ROWS_INNERTOP = 49,
        SERHEAD_07ALL00020_ROWS_INNERTOP_DISTANCE = 50,
        SERHEAD_07ALL00020_ROWS_INNERTOP_VERTSPACING = 51,
        SERHEAD_07ALL00020_ROWS_INNERBOT = 52,
        SERHEAD_07ALL00020_ROWS_INNERBOT_DISTANCE = 53,
        SERHEAD_07ALL00020_ROWS_INNERBOT_VERTSPACING = 54,
        SERHEAD_07ALL00020_BOTTOMROW_OUTERDISTANCE = 55,
        SERHEAD_07ALL00020_ROWS_HAUCHINNER = 56,
        SERHEAD_07ALL00020_ROWS_HAUCHINNER_DISTANCE = 57,
        SERHEAD_07ALL00020_ROWS_HAUCHINNER_VERTSPACING = 58,
        SERHEAD_07ALL00020_HAUCHOUTER_OUTERDISTANCE = 59
    }

    /// <summary>Variable IDs of MomentAngleBCF's inputs, as MomentAngleBCF_Report names them.</summary>
    public static class FlangeAnglesPropertySet
    {
        /// <summary>
        /// Constants run from 8 to 76 without a gap; as const int they compile into each caller as
        /// literals, so a renumbering here reaches another assembly only when that assembly is
        /// rebuilt.
        /// </summary>
        public const int FrictionCoefficient = 8;
        public const int HasOppositeConnection = 9;
        public const int CenteredBeamMembers = 10;
        public const int BeamSection = 11;
        public const int BeamMaterial = 12;
        public const int HorizontalEccentricity = 13;
        public const int Setback = 14;
        public const int BeamFlangePosition = 15;
        public const int LeftBeamType = 16;
        public const int LeftBeamSection = 17;
        public const int LeftBeamMaterial = 18;
        public const int LeftBeamSkewAngle = 19;
        public const int LeftBeamSlopeAngle = 20;
        public const int IncludeLeftMiniHaunch = 21;
        public const int LeftBeamConnectorType = 22;
        public const int LeftMiniHaunchSection = 23;
        public const int LeftMiniHaunchInitialDepth = 24;
        public const int LeftMiniHaunchLength = 25;
        public const int LeftHaunchSection = 26;
        public const int LeftHaunchInitialDepth = 27;
        public const int LeftHaunchFinalDepth = 28;
        public const int LeftHaunchLength = 29;
        /// <summary>
        /// The left beam inputs end at 29 and the support inputs start at 30; from 56 up the IDs
        /// cover the transverse stiffener and web panel inputs.
        /// </summary>
        public const int SupportSection = 30;
        public const int SupportMaterial = 31;
        public const int SupportFlangePosition = 32;
        public const int ColumnEnd = 33;
        public const int SeatAngleSection = 34;
        public const int SeatAngleMaterial = 35;
        public const int AngleShortSideOnBeam = 36;
        public const int BeamBolts = 37;
        public const int BeamBoltsNrow = 38;
        public const int BeamBoltsNcol = 39;
        public const int BeamBoltsSpaH = 40;
        public const int BeamBoltsSpaV = 41;
        public const int AngleBeamBoltsLeH = 42;
        public const int AngleBeamBoltsLeV = 43;
        public const int AngleBeamBoltsHoleType = 44;
        public const int AngleBeamBoltsVertSlot = 45;
        public const int BeamBoltsHoleType = 46;
        public const int BeamBoltsVertSlot = 47;
        public const int SupportBolts = 48;
        public const int SupportBoltsSpaH = 49;
        public const int AngleSupportBoltsLeH = 50;
        public const int AngleSupportBoltsLeV = 51;
        public const int AngleSupportBoltsHoleType = 52;
        public const int AngleSupportBoltsVertSlot = 53;
        public const int SupportBoltsHoleType = 54;
        public const int SupportBoltsVertSlot = 55;
        public const int TransverseStiffenersLocation = 56;
        public const int IsFullDepth = 57;
        public const int IsSloped = 58;
        public const int IsCapPlate = 59;
        public const int TSLs = 60;
        public const int TSBs = 61;
        public const int TSCcLength = 62;
        public const int TSCcWidth = 63;
        public const int TSTs = 64;
        public const int StiffenersMaterial = 65;
        public const int StiffenerWeldType = 66;
        public const int StiffenersWeld = 67;
        public const int StiffenersWeldSize = 68;
        public const int WebPanelZoneStiffenersType = 69;
        public const int DoublerLocation = 70;
        public const int WebStiffenerTp = 71;
        public const int DoublersFlush = 72;
        public const int DoublersExtensionLength = 73;
        public const int WebStiffenerMaterial = 74;
        public const int WebStiffenerWeld = 75;
        public const int WebStiffenerWeldSize = 76;
    }

    /// <summary>Variable IDs of SeatingAngleBCW's inputs, as SeatingAngleBCW_Report names them.</summary>
    public static class ISSeatingAngleBCW_CI
    {
        /// <summary>
        /// Runs from 9 to 63 without a gap; the angle's own inputs take 19 to 42 and the TopAngle
        /// inputs 43 to 63, and the two blocks are not aligned, e.g. support bolt LeH is 35 for the
        /// angle and 60 for the top angle.
        /// </summary>
        public const int FrictionCoefficient = 9;
        public const int BeamSection = 10;
        public const int BeamMaterial = 11;
        public const int HorizontalEccentricity = 12;
        public const int Setback = 13;
        public const int WebPosition = 14;
        public const int SupportSection = 15;
        public const int SupportMaterial = 16;
        /// <summary>
        /// WebPosition2 sits among the support inputs (15 to 18), while WebPosition at 14 closes
        /// the beam inputs.
        /// </summary>
        public const int WebPosition2 = 17;
        public const int ColumnEnd = 18;
        public const int AngleMaterial = 19;
        public const int AngleMaterial2 = 20;
        public const int AngleShortSideOnBeam = 21;
        public const int AngleLengthWhenWelded = 22;
        public const int BeamConnectionType = 23;
        public const int BeamBolts = 24;
        public const int BeamBoltsNcol = 25;
        public const int BeamBoltsSpaH = 26;
        public const int BeamWeld = 27;
        public const int BeamWeldSize = 28;
        public const int SupportConnectionType = 29;
        public const int SupportBolts = 30;
        public const int SupportBoltsNrow = 31;
        public const int SupportBoltsNcol = 32;
        public const int SupportBoltsSpaH = 33;
        public const int SupportBoltsSpaV = 34;
        public const int AngleSupportBoltsLeH = 35;
        public const int AngleSupportBoltsLeV = 36;
        public const int AngleSupportBoltsHoleType = 37;
        public const int AngleSupportBoltsVertSlot = 38;
        public const int SupportBoltsHoleType = 39;
        public const int SupportBoltsVertSlot = 40;
        public const int SupportWeld = 41;
        public const int SupportWeldSize = 42;
        public const int TopAngleLocation = 43;
        public const int TopAngleSection = 44;
        public const int TopAngleMaterial = 45;
        public const int TopAngleLengthWhenWelded = 46;
        public const int TopAngleShortSideOnBeam = 47;
        public const int TopAngleBeamConnectionType = 48;
        public const int TopAngleBeamBolts = 49;
        public const int TopAngleBeamBoltsNcol = 50;
        public const int TopAngleBeamBoltsSpaH = 51;
        public const int AngleTopAngleBeamBoltsLeH = 52;
        public const int AngleTopAngleBeamBoltsLeV = 53;
        public const int TopAngleBeamWeld = 54;
        public const int TopAngleBeamWeldSize = 55;
        public const int TopAngleSupportConnectionType = 56;
        public const int TopAngleSupportBolts = 57;
        public const int TopAngleSupportBoltsNcol = 58;
        public const int TopAngleSupportBoltsSpaH = 59;
        public const int AngleTopAngleSupportBoltsLeH = 60;
        public const int AngleTopAngleSupportBoltsLeV = 61;
        public const int TopAngleSupportWeld = 62;
        public const int TopAngleSupportWeldSize = 63;
    }

    /// <summary>Variable IDs of WebCoverPlateBS's inputs, as WebCoverPlateBS_Report names them.</summary>
    public enum eWebCoverPlateBS
    {
        /// <summary>
        /// Starts at 8, and every member is a c followed by the input name, which does not change
        /// the values.
        /// </summary>
        cFrictionCoefficient = 8,
        /// <summary>
        /// 9 is skipped: no member has that value, so a cast of 9 gives an unnamed value for which
        /// Enum.IsDefined returns false.
        /// </summary>
        cCenteredMembers = 10,
        cSetback = 11,
        cLMemberSection = 12,
        cLMemberPlateMaterial = 13,
        cLeftBeamFlangePosition = 14,
        cLeftBeamRotation = 15,
        cRMemberSection = 16,
        cRMemberPlateMaterial = 17,
        cRightBeamFlangePosition = 18,
        cRightBeamRotation = 19,
        cPlateTp = 20,
        cLPlateMaterial = 21,
        cSymmetricalConnection = 22,
        cPlateNp = 23,
        cPosC = 24,
        cDistTopEdge = 25,
        cLMemberPlateBoltsBolt = 26,
        cLMemberPlateBoltsNcol = 27,
        cLMemberPlateBoltsNrow = 28,
        cLMemberPlateBoltsSpaH = 29,
        cLMemberPlateBoltsSpaV = 30,
        cLPlateLev = 31,
        cLPlateLeh = 32,
        cLMemberPlateBoltsBoltHT = 33,
        cLMemberPlateBoltsBoltVertSlot = 34,
        cLPlateBoltsBoltHT = 35,
        cLPlateBoltsBoltVertSlot = 36,
        cefL = 37,
        /// <summary>
        /// The right block 38 to 49 repeats the left block 26 to 37 in the same order, each ID 12
        /// higher (cefL 37, cefR 49), just as the right member inputs 16 to 19 sit 4 above the left
        /// ones 12 to 15; adding an input to one side breaks that offset unless the other side
        /// moves with it.
        /// </summary>
        cRMemberPlateBoltsBolt = 38,
        cRMemberPlateBoltsNcol = 39,
        cRMemberPlateBoltsNrow = 40,
        cRMemberPlateBoltsSpaH = 41,
        cRMemberPlateBoltsSpaV = 42,
        cRPlateLev = 43,
        cRPlateLeh = 44,
        cRMemberPlateBoltsBoltHT = 45,
        cRMemberPlateBoltsBoltVertSlot = 46,
        cRPlateBoltsBoltHT = 47,
        cRPlateBoltsBoltVertSlot = 48,
        cefR = 49
    }
}
