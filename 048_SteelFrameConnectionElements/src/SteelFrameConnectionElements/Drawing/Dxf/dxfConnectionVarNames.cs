namespace SteelFrameConnectionElements.Drawing.Dxf
{
    /// <summary>
    /// Numeric IDs that tag connection parameters in exported drawings. Values are stored and
    /// compared as plain ints, so an id must stay unchanged once drawings carry it. IDs are grouped
    /// in blocks by member or part, with gaps left between blocks.
    /// </summary>
    public static class dxfConnectionVarNames
    {
        /// <summary>
        /// The top-flange block starts just above this value, at 501, and the bottom-flange block
        /// follows at 530.
        /// </summary>
        public const int OffSet = 500;

        /// <summary>
        /// Zero means no parameter is attached. It sits apart from every real id, which start at 1.
        /// </summary>
        public const int NotAssigned = 0;
        /// <summary>
        /// Negative, so it can never collide with a parameter id. All parameter IDs are positive.
        /// </summary>
        public const int ConnectionNone = -1;

        /// <summary>
        /// Beam-side IDs run from 1 to 23. The support-side block starts at 25.
        /// </summary>
        public const int BeamSPitch = 1;
        public const int BeamGGage = 2;
        public const int BeamGSpah2 = 3;
        public const int BeamLev = 4;
        public const int BeamLeh = 5;
        public const int BeamBolts = 6;
        public const int BeamHoleType = 7;
        /// <summary>
        /// The slot flag and the hole type are separate IDs, so a drawing can tag each one on its
        /// own.
        /// </summary>
        public const int BeamVerticalSlot = 8;
        public const int BeamPlateHoleType = 9;
        public const int BeamPlateVerticalSlot = 10;
        public const int BeamWeldD = 11;
        public const int HorizontalAngle = 12;
        public const int VerticalAngle = 13;
        public const int BeamSetBack = 14;
        public const int BeamSection = 15;
        public const int BeamMaterial = 16;
        public const int BeamCopedCT = 17;
        public const int BeamCopedDCT = 18;
        public const int BeamCopedCB = 19;
        public const int BeamCopedDCB = 20;
        /// <summary>
        /// The three reduced-beam-section dimensions are kept in a, b, c order. The 3D section draw
        /// calls take RBSa, RBSb and RBSc in the same order.
        /// </summary>
        public const int DogBoneRBSa = 21;
        public const int DogBoneRBSb = 22;
        public const int DogBoneRBSc = 23;

        /// <summary>
        /// Support-side IDs mirror the beam-side order, each offset by 24. For example, BeamSPitch
        /// is 1 and SupportSPitch is 25.
        /// </summary>
        public const int SupportSPitch = 25;
        public const int SupportGGage = 26;
        public const int SupportGSpah2 = 27;
        public const int SupportLev = 28;
        public const int SupportLeh = 29;
        public const int SupportBolts = 30;
        public const int SupportHoleType = 31;
        public const int SupportVerticalSlot = 32;
        public const int SupportPlateHoleType = 33;
        public const int SupportPlateVerticalSlot = 34;
        public const int SupportSection = 35;
        public const int SupportMaterial = 36;
        public const int SupportWeldD = 37;
        public const int SupportWebWeldD = 38;
        public const int SupportPf = 39;

        /// <summary>
        /// Per-flange weld IDs sit next to the combined BeamFlangeWeldD, so either form can be
        /// tagged.
        /// </summary>
        public const int BeamFlangeWeldD = 40;
        public const int BeamTopFlangeWeldD = 41;
        public const int BeamBottomFlangeWeldD = 42;
        public const int BeamWebWeldD = 43;

        /// <summary>
        /// Connector part IDs run from 50 to 60.
        /// </summary>
        public const int ConnectorTp = 50;
        public const int ConnectorLength = 51;
        public const int ConnectorWidth = 52;
        public const int ConnectorSection = 53;
        public const int ConnectorMaterial = 54;
        public const int ConnectorWeldSetBack = 55;
        public const int ConnectorConnectionTp = 56;

        public const int ConnectorSectionL = 57;
        public const int ConnectorSectionLLength = 58;
        public const int ConnectorSectionT = 59;
        public const int ConnectorSectionTLength = 60;

        /// <summary>
        /// Stiffener IDs start here and run through the transverse, doubler, diagonal and rib
        /// groups.
        /// </summary>
        public const int ADistStiffenerEdgeBolts = 61;
        public const int ADistStiffenerEdgeWeldS = 62;
        public const int StiffenerTp = 63;
        public const int StiffenerLength = 64;
        public const int StiffenerWidth = 65;

        public const int TransverseStiffenerTp = 66;
        public const int TransverseStiffenerLength = 67;
        public const int TransverseStiffenerWidth = 68;
        public const int TransverseStiffenerCornerClips = 69;
        public const int TransverseStiffenerWeldD = 70;

        public const int DoublersStiffenerTp = 71;
        public const int DoublersStiffenerExtensionLength = 72;
        public const int DoublersStiffenerWeldD = 73;

        /// <summary>
        /// Seated connection IDs have their own three-value block, 74 to 76.
        /// </summary>
        public const int SeatedTp = 74;
        public const int SeatedWidth = 75;
        public const int SeatedLength = 76;

        public const int PlateTp = 77;
        public const int PlateLength = 78;
        public const int PlateWidth = 79;
        public const int PlateExtraWidth = 80;
        public const int PlateExtraLength = 81;
        public const int PlateSetBack = 82;
        public const int PlateWeldLength = 83;

        /// <summary>
        /// IDs from 84 to 110 cover bolt start distances, eccentricity, flange-plate and haunch
        /// dimensions, and tapered sections.
        /// </summary>
        public const int ADistStartBoltSupport = 84;
        public const int ADistStartBoltBeam = 85;
        public const int HorizontalEccentricity = 86;
        /// <summary>
        /// Outer and inner Pf values pair with the Spav IDs that follow. Both groups keep the same
        /// order: top outer, top inner, bottom inner, bottom outer.
        /// </summary>
        public const int BeamPfTopOuter = 87;
        public const int BeamPfTopInner = 88;
        public const int BeamPfBottomInner = 89;
        public const int BeamPfBottomOuter = 90;
        public const int SpavTopOuter = 91;
        public const int SpavTopInner = 92;
        public const int SpavBottomInner = 93;
        public const int SpavBottomOuter = 94;

        public const int SupportFlushDistance = 95;
        public const int RibStiffenerWeldD = 96;

        public const int HaunchPfInner = 97;
        public const int HaunchPfOuter = 98;
        public const int SpavHaunchInner = 99;
        public const int SpavHaunchOuter = 100;
        public const int HaunchInitialDepth = 101;
        public const int HaunchFlangeWeldD = 102;
        public const int HaunchFlangeToBeamWeldD = 103;
        public const int HaunchLength = 104;
        public const int HaunchSection = 105;

        public const int DiagonalStiffenerTp = 106;
        public const int DiagonalStiffenerCornerClips = 107;
        public const int DiagonalStiffenerWeldD = 108;

        public const int BeamTaperedSection = 109;
        public const int SupportTaperedSection = 110;

        /// <summary>
        /// Bracing connection IDs start at 200. Connection 1 uses 200 to 208 and connection 2
        /// starts at 230.
        /// </summary>
        public const int SPitchConn1 = 200;
        public const int GGageConn1 = 201;
        public const int GGageGroupConn1 = 202;
        public const int LevConn1 = 203;
        public const int LehConn1 = 204;
        public const int BoltsConn1 = 205;
        public const int HoleTypeConn1 = 206;
        public const int SectionConn1 = 207;
        public const int MaterialConn1 = 208;

        public const int SPitchConn2 = 230;
        public const int GGageConn2 = 231;
        public const int LevConn2 = 232;
        public const int LehConn2 = 233;
        public const int BoltsConn2 = 234;
        public const int HoleTypeConn2 = 235;
        public const int SectionConn2 = 236;
        public const int MaterialConn2 = 237;
        public const int WeldDConn2 = 260;
        public const int WeldConn2 = 261;
        public const int WeldToeLengthConn2 = 262;
        public const int WeldHeelLengthConn2 = 263;

        public const int DirectlyWeldLength = 260;
        public const int DirectlyWeld = 261;

        public const int TeePlateThickness = 272;
        public const int EndPlateThickness = 273;
        public const int TeeFlangePlateThickness = 274;
        public const int TeeStemFlangeWeldSize = 275;
        public const int BraceWeldClearance = 276;

        /// <summary>
        /// Top-flange IDs fill 501 to 523. The bottom-flange block at 530 repeats the same order
        /// with an offset of 29.
        /// </summary>
        public const int BeamConnectorMaterialTop = 501;
        public const int BeamSPitchTopUniform = 502;
        public const int BeamGGageTopUniform = 503;
        public const int BeamSPitchTopStaggered = 504;
        public const int BeamGGageTopStaggered = 505;
        public const int BeamLevTop = 506;
        public const int BeamLehTop = 507;
        public const int BeamBoltsTop = 508;
        public const int BeamHoleTypeTop = 509;
        public const int BeamVerticalSlotTop = 510;
        public const int BeamPlateHoleTypeTop = 511;
        public const int BeamPlateVerticalSlotTop = 512;
        public const int ConnectorWeldSetBackTop = 513;
        public const int BeamWeldDTop = 514;
        public const int BeamConnectorLengthTop = 515;
        public const int BeamConnectorWidthTop = 516;
        public const int BeamConnectorTpTop = 517;
        public const int BeamDistToBeamEdgeTop = 518;
        public const int BeamConnectorMaterialTopInside = 519;
        public const int BeamConnectorTpTopInside = 520;
        public const int BeamPlateHoleTypeTopInside = 521;
        public const int BeamPlateVerticalSlotTopInside = 522;
        public const int BeamBoltsTopStaggered = 523;

        /// <summary>
        /// The offset is 29 from the matching top id. For example, BeamSPitchTopUniform is 502 and
        /// BeamSPitchBottomUniform is 531.
        /// </summary>
        public const int BeamConnectorMaterialBottom = 530;
        public const int BeamSPitchBottomUniform = 531;
        public const int BeamGGageBottomUniform = 532;
        public const int BeamSPitchBottomStaggered = 533;
        public const int BeamGGageBottomStaggered = 534;
        public const int BeamLevBottom = 535;
        public const int BeamLehBottom = 536;
        public const int BeamBoltsBottom = 537;
        public const int BeamHoleTypeBottom = 538;
        public const int BeamVerticalSlotBottom = 539;
        public const int BeamPlateHoleTypeBottom = 540;
        public const int BeamPlateVerticalSlotBottom = 541;
        public const int ConnectorWeldSetBackBottom = 542;
        public const int BeamWeldDBottom = 543;
        public const int BeamConnectorLengthBottom = 544;
        public const int BeamConnectorWidthBottom = 545;
        public const int BeamConnectorTpBottom = 546;
        public const int BeamDistToBeamEdgeBottom = 547;
        public const int BeamConnectorMaterialBottomInside = 548;
        public const int BeamConnectorTpBottomInside = 549;
        public const int BeamPlateHoleTypeBottomInside = 550;
        public const int BeamPlateVerticalSlotBottomInside = 551;
        public const int BeamBoltsBottomStaggered = 552;

        /// <summary>
        /// Top and bottom weld IDs are spaced 10 apart rather than packed together.
        /// </summary>
        public const int SupportWeldDTop = 560;
        public const int SupportWeldDBottom = 570;
        public const int SupportWebWeldDTop = 580;
        public const int SupportWebWeldDBottom = 590;
        public const int FlangeWeldD = 600;
        public const int WebWeldD = 601;
        public const int StiffenerWeldD = 602;

        /// <summary>
        /// Base plate IDs occupy the 1000 range.
        /// </summary>
        public const int BasePlateSupportWidth = 1000;
        public const int BasePlateSupportLength = 1001;
        public const int BasePlatePedestalWidth = 1002;
        public const int BasePlatePedestalLength = 1003;
        public const int BasePlateSupportThickness = 1004;
        public const int BasePlateChannelStiffenerSection = 1005;
        public const int BasePlateShearLugWidth = 1006;
        public const int BasePlateShearLugDepth = 1007;
        public const int BasePlateShearLugThickness = 1008;
        public const int BasePlateAnchorDiameter = 1009;
        public const int BasePlateAnchorEffectiveLength = 1010;
        public const int BasePlateOppositeStiffenerBase = 1011;
        public const int BasePlateOppositeStiffenerHeight = 1012;
        public const int BasePlateStubSection = 1013;
        public const int BasePlateShearStubDepth = 1014;
        public const int BasePlateShearStubWeld = 1015;
        public const int BasePlateShearStubWeldSize = 1016;

        /// <summary>
        /// Clearance and distance IDs occupy the 2000 range.
        /// </summary>
        public const int BoltDistanceToInnerCut = 2000;
        public const int BoltDistanceToOuterCut = 2001;
        public const int MemberClearance = 2002;
        public const int FlangeOffset = 2003;
        public const int FlangeDistToConnector = 2004;
        public const int WebDistToConnector = 2005;
        public const int GirderDistToConnector = 2006;
        public const int BeamDistToConnector = 2007;
        public const int GirderClearance = 2008;
        public const int BeamClearance = 2009;
        public const int BraceLeftDistanceToGussetVertex = 2010;
        public const int BraceRightDistanceToGussetVertex = 2011;
        public const int LengthOnFreeSide = 2012;
        public const int CutOnFreeSide = 2013;

        /// <summary>
        /// Seat, weld-group and perpendicular-length IDs each start their own thousand block.
        /// </summary>
        public const int SeatStiffenerWeldSize = 3000;

        public const int WeldGroupDimensionD = 4000;
        public const int WeldGroupDimensionB = 4001;
        public const int WeldGroupDimensionA = 4002;

        public const int LengthPerpendicular = 5000;
    }
}
