/*
 * Gives every strength check a fixed integer index and turns that index into three things a report
 * row needs: the identifier text from Name, a caption from Description, and a value kind from
 * Type. The three lookups are separate switch statements over the same numbers with no shared
 * table between them. They agree only because each case was written to match the constant of the
 * same value. Description sends most indices straight to a string member of ENStrings, while six
 * brace entries pass a connection type ID on to a private selector that picks one of two members.
 * Nothing is cached or changed between calls, so the methods need no set-up and can be called in
 * any order or from several threads.
 */
namespace ENConnectionDesign.LanguageStrings {
    /// <summary>
    /// Holds the index of every strength check together with three lookups keyed on that index:
    /// Name, Description and Type. The constants run without gaps from 0 to 286. Each lookup
    /// repeats the same numbers as its own switch cases, so adding, removing or renumbering an
    /// entry means editing the constant and all three switches together. If they drift apart, a
    /// check is reported with another check's caption or value kind.
    /// </summary>
    public static class CapacityDescriptors {
        /// <summary>
        /// Indices 0 and 1 are the only ones whose Description cases use REPORT_SCR_000004A6 and
        /// REPORT_SCR_000004A7, and Type reports both as Double. These are public const fields, so
        /// C# copies each value into every assembly that reads it at compile time. A number changed
        /// here therefore only reaches another assembly once that assembly is rebuilt.
        /// </summary>
        public const int BeamFlangeWebCompressionResistance = 0;
        public const int BeamTopFlangeWebCompressionResistance = 1;
        public const int BeamFlangeWeldTensionStress = 2;
        public const int BeamLateralTorsionalBuckling = 3;
        /// <summary>
        /// Indices 3, 4 and 5 all report as Moment in Type, while 0, 1 and 2 report as Double,
        /// Double and Stress. The value kind can change from one index to the next, so it has to be
        /// checked entry by entry rather than assumed for a block of related names.
        /// </summary>
        public const int BeamShearBendingInteractionAt_2nd_LineBolts = 4;
        public const int BeamShearBendingInteractionAtNotch = 5;
        public const int BeamWebBlockShear = 6;
        public const int BeamWebBlockTearingTension = 7;
        /// <summary>
        /// BeamWebBoltBearing shares its caption, REPORT_SCR_0000033E, with indices 19, 35, 49, 59,
        /// 133, 134, 151, 152, 201 and 202. That makes eleven checks that print the same
        /// Description text and can only be told apart by Name.
        /// </summary>
        public const int BeamWebBoltBearing = 8;
        public const int BeamWebBoltBearingTension = 9;
        public const int BeamWebGrossShear = 10;
        public const int BeamWebInShear = 11;
        public const int BeamWebNetAreaTension = 12;
        public const int BeamWebNetShear = 13;
        public const int BeamWebShearBendingInteraction = 14;
        public const int BeamWebTension = 15;
        public const int BeamWebWeld = 16;
        public const int BoltBeamWebHorizontalBearing = 17;
        public const int BoltBeamWebVerticalBearing = 18;
        /// <summary>
        /// BoltBearing, at 19, reuses the caption of 8 instead of having one of its own. In the
        /// same way, the horizontal and vertical bearing checks pair up: 17 with 26 on
        /// REPORT_SCR_00000347, and 18 with 29 on REPORT_SCR_00000348.
        /// </summary>
        public const int BoltBearing = 19;
        public const int BoltGroupBearing = 20;
        public const int BoltGroupBearingBothSides = 21;
        /// <summary>
        /// The three bolt group shear checks, 22, 23 and 24, all return REPORT_SCR_0000034B from
        /// Description and Double from Type. A report that lists them shows the same caption three
        /// times, and only Name separates the column side, the plate side and the plain group.
        /// </summary>
        public const int BoltGroupShear = 22;
        public const int ColumnSideBoltGroupShear = 23;
        public const int PlateSideBoltGroupShear = 24;
        public const int BoltGroupTension = 25;
        public const int BoltHorizontalBearing = 26;
        public const int BoltShear = 27;
        public const int BoltSlipResistance = 28;
        public const int BoltVerticalBearing = 29;
        /// <summary>
        /// Description gives 30 REPORT_SCR_0000034F. For 31 to 34 it gives four distinct members,
        /// REPORT_SCR_000004AE to REPORT_SCR_000004B1, one per index with no sharing. All five
        /// report as Double.
        /// </summary>
        public const int ColumnWebPanelShearResistance = 30;
        public const int ColumnWebTransverseCompressionResistance = 31;
        public const int ColumnWebTransverseCompressionResistanceAtTopFlange = 32;
        public const int ColumnWebTransverseTensionResistance = 33;
        public const int ColumnWebTransverseTensionResistanceAtBottomFlange = 34;
        /// <summary>
        /// The connector checks from 35 to 52 mostly reuse the captions of the beam web checks. 35
        /// matches 8, 37 matches 6, 38 matches 7, 39 matches 9, 40 matches 27, 42 matches 16, 43
        /// matches 10, 44 matches 3, 46 matches 13 and 52 matches 12. Their Type entries differ,
        /// though: 36 is Moment, 42 is Stress and 44 is Double, while 3, which shares a caption
        /// with 44, is Moment.
        /// </summary>
        public const int ConnectorBeamWebBearing = 35;
        public const int ConnectorBending = 36;
        public const int ConnectorBlockTearing = 37;
        public const int ConnectorBlockTearingTension = 38;
        public const int ConnectorBoltBearingTension = 39;
        public const int ConnectorBoltShearTension = 40;
        public const int ConnectorCompression = 41;
        public const int ConnectorFilletWeldCapacity = 42;
        public const int ConnectorGrossShear = 43;
        public const int ConnectorLateralTorsionalBuckling = 44;
        public const int ConnectorNetAreaTension = 45;
        public const int ConnectorNetShear = 46;
        public const int ConnectorShearDueBending = 47;
        public const int ConnectorSupportBlockTearing = 48;
        public const int ConnectorSupportBoltBearing = 49;
        public const int ConnectorSupportGrossShear = 50;
        public const int ConnectorSupportNetShear = 51;
        public const int ConnectorTension = 52;
        /// <summary>
        /// Description gives 53, 54 and 55 three separate members: REPORT_SCR_00000356, then
        /// REPORT_SCR_000004AA and REPORT_SCR_000004AB. All three are Double in Type.
        /// </summary>
        public const int FilletWeldShearResistance = 53;
        public const int FilletWeldTransverseForceResistance = 54;
        public const int FilletBottomFlangeWeldTransverseForceResistance = 55;
        /// <summary>
        /// MomentResistanceOfJoint is one of only two indices between 37 and 179 whose Type is
        /// Moment. The other is 135 to 137, which form a block of three.
        /// </summary>
        public const int MomentResistanceOfJoint = 56;
        public const int PlateAndBoltTension = 57;
        public const int PlateTension = 58;
        /// <summary>
        /// The support checks from 59 to 73 are all Double in Type. Index 59 reuses the common
        /// bearing caption of 8, 60 reuses 20's REPORT_SCR_00000349, and the circular and
        /// rectangular wall tying checks, 62 and 69, both return REPORT_SCR_0000035C.
        /// </summary>
        public const int SupportBoltBearing = 59;
        public const int SupportBoltGroupBearing = 60;
        public const int SupportBoltGroupShearAndBearing = 61;
        public const int SupportCircularWallTying = 62;
        public const int SupportLocalNetShear = 63;
        public const int SupportLocalNetShearBothSides = 64;
        public const int SupportLocalNetShearOneSide = 65;
        public const int SupportLocalShear = 66;
        public const int SupportLocalShearBothSides = 67;
        public const int SupportLocalShearOneSide = 68;
        public const int SupportRectangularWallTying = 69;
        public const int SupportWebPunchingShear = 70;
        public const int SupportWebTying = 71;
        public const int VerticalShearResistanceOfBoltGroup = 72;
        public const int WeldTension = 73;
        /// <summary>
        /// Each fastener check from 74 to 91 has its own Description member from
        /// REPORT_SCR_00000367 to REPORT_SCR_00000377, except that 88 and 89 share one. Every
        /// fastener index is Double in Type apart from 87, 88 and 89, which return
        /// Double_LessThenEquals_COMPARISONVAL.
        /// </summary>
        public const int FastenerTensionSteelResistance = 74;
        public const int FastenerSinglePullOutFailureResistance = 75;
        public const int FastenerSingleConcreteConeFailureResistance = 76;
        public const int FastenerGroupConcreteConeFailureResistance = 77;
        public const int FastenerSingleSplittingFailureResistance = 78;
        public const int FastenerGroupSplittingFailureResistance = 79;
        public const int FastenerSingleBlowOutFailureResistance = 80;
        public const int FastenerGroupBlowOutFailureResistance = 81;
        public const int FastenerShearSteelResistance = 82;
        public const int FastenerSinglePryOutFailureResistance = 83;
        public const int FastenerGroupPryOutFailureResistance = 84;
        public const int FastenerSingleConcreteEdgeFailureResistance = 85;
        public const int FastenerGroupConcreteEdgeFailureResistance = 86;
        public const int FastenerSteelTensionAndShearInteraction = 87;
        /// <summary>
        /// FastenerTensionAndShearInteraction1 and FastenerTensionAndShearInteraction2 return the
        /// same Description member, REPORT_SCR_00000375, and the same Type. Name is therefore the
        /// only lookup that tells these two apart.
        /// </summary>
        public const int FastenerTensionAndShearInteraction1 = 88;
        public const int FastenerTensionAndShearInteraction2 = 89;
        public const int FastenerTensionReinforcementSteelResistance = 90;
        public const int FastenerShearReinforcementSteelResistance = 91;
        /// <summary>
        /// The haunch check has its own caption, REPORT_SCR_00000378, and reports as Double.
        /// </summary>
        public const int HaunchFlangeWebCompressionResistance = 92;
        /// <summary>
        /// The top stiffener checks, 93 to 97, and the bottom stiffener checks, 98 to 102, share
        /// captions in the same order: REPORT_SCR_00000379, 0000037A, 0000037B, 0000025A and
        /// 0000037C. For example, Description(93) and Description(98) return the same member. A top
        /// check and its bottom counterpart are told apart only by Name.
        /// </summary>
        public const int TopStiffenerTensionResistance = 93;
        public const int TopStiffenerCompressionCrossSectionalResistance = 94;
        public const int TopStiffenerFlexuralBucklingResistance = 95;
        public const int TopStiffenerShearResistance = 96;
        public const int TopStiffenerLocalShearResistanceAtColumnWeb = 97;
        public const int BottomStiffenerTensionResistance = 98;
        public const int BottomStiffenerCompressionCrossSectionalResistance = 99;
        public const int BottomStiffenerFlexuralBucklingResistance = 100;
        public const int BottomStiffenerShearResistance = 101;
        public const int BottomStiffenerLocalShearResistanceAtColumnWeb = 102;
        /// <summary>
        /// The rib stiffener entries form five bolt-row groups of three, covering tension, shear
        /// and local shear at the column web. Each of the fifteen, from 103 to 117, has its own
        /// Description member from REPORT_SCR_0000037D to REPORT_SCR_0000038B, and every one is
        /// Double in Type.
        /// </summary>
        public const int RibStiffenerTensionResistanceBoltRow_1_2 = 103;
        public const int RibStiffenerShearResistanceBoltRow_1_2 = 104;
        public const int RibStiffenerLocalShearResistanceAtColumnWebBoltRow_1_2 = 105;
        public const int RibStiffenerTensionResistanceBoltRow_2_3 = 106;
        public const int RibStiffenerShearResistanceBoltRow_2_3 = 107;
        public const int RibStiffenerLocalShearResistanceAtColumnWebBoltRow_2_3 = 108;
        public const int RibStiffenerTensionResistanceBoltRow_3_4 = 109;
        public const int RibStiffenerShearResistanceBoltRow_3_4 = 110;
        public const int RibStiffenerLocalShearResistanceAtColumnWebBoltRow_3_4 = 111;
        public const int RibStiffenerTensionResistanceBoltRow_4_5 = 112;
        public const int RibStiffenerShearResistanceBoltRow_4_5 = 113;
        public const int RibStiffenerLocalShearResistanceAtColumnWebBoltRow_4_5 = 114;
        public const int RibStiffenerTensionResistanceBoltRow_5_6 = 115;
        public const int RibStiffenerShearResistanceBoltRow_5_6 = 116;
        public const int RibStiffenerLocalShearResistanceAtColumnWebBoltRow_5_6 = 117;
        /// <summary>
        /// The diagonal stiffener checks borrow the stiffener captions. 118 uses
        /// REPORT_SCR_0000025A, the same as 96, 101, 124 and 191. 119 uses 0000037A, the same as
        /// 94, 99 and 214. 120 uses 0000037B, the same as 95 and 100.
        /// </summary>
        public const int DiagonalStiffenerShearResistance = 118;
        public const int DiagonalStiffenerCompressionCrossSectionalResistance = 119;
        public const int DiagonalStiffenerFlexuralBucklingResistance = 120;
        /// <summary>
        /// Name(121) returns the identifier exactly as spelled here, and code that matches on that
        /// text has to use the same spelling. Indices 121, 122 and 123 have their own captions,
        /// REPORT_SCR_0000038C to 0000038E. Index 124 falls back to the shared REPORT_SCR_0000025A.
        /// </summary>
        public const int MorrisStiffenerHorizontalPortionTesionResistance = 121;
        public const int MorrisStiffenerHorizontalPortionShearResistance = 122;
        public const int MorrisStiffenerHorizontalPortionShearResistanceAtColumnWeb = 123;
        public const int MorrisStiffenerShearResistance = 124;
        /// <summary>
        /// The flange connector checks come in top and bottom pairs that share one caption per
        /// pair. 125 and 126 use REPORT_SCR_00000353, 127 and 128 use 0000038F, 129 and 130 use
        /// 00000354, 131 and 132 use 0000033D, and 133 and 134 use 0000033E. All ten are Double.
        /// </summary>
        public const int TopFlangeConnectorCompression = 125;
        public const int BottomFlangeConnectorCompression = 126;
        public const int TopFlangeConnectorTension = 127;
        public const int BottomFlangeConnectorTension = 128;
        public const int TopFlangeConnectorNetTension = 129;
        public const int BottomFlangeConnectorNetTension = 130;
        public const int TopFlangeConnectorBlockTearing = 131;
        public const int BottomFlangeConnectorBlockTearing = 132;
        public const int TopFlangeConnectorBearing = 133;
        public const int BottomFlangeConnectorBearing = 134;
        /// <summary>
        /// Among the cover checks, 135 and 137 both return REPORT_SCR_00000352, the caption of 36.
        /// 138 and 139 share 00000391, and 140 and 142 share 0000034D, the caption of 27. Type
        /// switches from Moment for 135 to 137 to Double for 138 to 142.
        /// </summary>
        public const int FlangeCoverMinimumBendingResistanceMajorAxis = 135;
        public const int FlangeCoverBoltsMinimumShearResistanceDueBendingMajorAxis = 136;
        public const int FlangeCoverMinimumBendingResistanceMinorAxis = 137;
        public const int WebCoverMinimumShearResistanceMajorAxis = 138;
        public const int FlangeCoverMinimumShearResistanceMinorAxis = 139;
        public const int WebCoverBoltsMinimumShearResistanceMajorAxis = 140;
        public const int FlangeCoverBoltsMinimumShearResistanceDueBendingMinorAxis = 141;
        public const int FlangeCoverBoltsMinimumShearResistanceMinorAxis = 142;
        /// <summary>
        /// The tying checks from 143 to 152 are top and bottom pairs with one caption per pair. 143
        /// and 144 use REPORT_SCR_0000038F, 145 and 146 use 00000354, 147 and 148 use 0000033D, 149
        /// and 150 use 0000034D, and 151 and 152 use 0000033E. All are Double.
        /// </summary>
        public const int TopFlangeConnectorTyingGrossTension = 143;
        public const int BottomFlangeConnectorTyingGrossTension = 144;
        public const int TopFlangeConnectorTyingNetTension = 145;
        public const int BottomFlangeConnectorTyingNetTension = 146;
        public const int TopFlangeConnectorTyingBlockTearing = 147;
        public const int BottomFlangeConnectorTyingBlockTearing = 148;
        public const int TopFlangeBoltsTyingShear = 149;
        public const int BottomFlangeBoltsTyingShear = 150;
        public const int TopFlangeBoltsTyingBearing = 151;
        public const int BottomFlangeBoltsTyingBearing = 152;
        /// <summary>
        /// Unlike the paired flange entries before them, the top and bottom member flange bearing
        /// checks have separate captions, REPORT_SCR_00000393 and REPORT_SCR_00000394.
        /// </summary>
        public const int TopMemberFlangeBearing = 153;
        public const int BottomMemberFlangeBearing = 154;
        /// <summary>
        /// The column flange entries share captions across the tension and compression checks. 155
        /// and 157 both return REPORT_SCR_000004B2, and 156 and 158 both return
        /// REPORT_SCR_000004B3. Likewise 159 and 160 share 00000396, and 161 and 162 share
        /// 00000397. All eight are Double.
        /// </summary>
        public const int ColumnFlangeTensionResistance = 155;
        public const int ColumnBottomFlangeTensionResistance = 156;
        public const int ColumnFlangeCompressionResistance = 157;
        public const int ColumnFlangeCompressionResistanceAtBottomFlange = 158;
        public const int ColumnWebTensionResistance = 159;
        public const int ColumnWebCompressionResistance = 160;
        public const int ExtentionTension = 161;
        public const int ExtentionCompression = 162;
        /// <summary>
        /// The interior connector checks from 163 to 176 reuse, pair by pair, the captions of the
        /// outer flange connector checks. 163 and 164 use REPORT_SCR_00000353, as 125 does. 165 and
        /// 166 use 0000038F, 167 and 168 use 00000354, and 169 and 170 use 0000033D. The tying
        /// entries from 171 to 176 repeat the same three members in that order.
        /// </summary>
        public const int TopFlangeInteriorConnectorCompression = 163;
        public const int BottomFlangeInteriorConnectorCompression = 164;
        public const int TopFlangeInteriorConnectorTension = 165;
        public const int BottomFlangeInteriorConnectorTension = 166;
        public const int TopFlangeInteriorConnectorNetTension = 167;
        public const int BottomFlangeInteriorConnectorNetTension = 168;
        public const int TopFlangeInteriorConnectorBlockTearing = 169;
        public const int BottomFlangeInteriorConnectorBlockTearing = 170;
        public const int TopFlangeInteriorConnectorTyingGrossTension = 171;
        public const int BottomFlangeInteriorConnectorTyingGrossTension = 172;
        public const int TopFlangeInteriorConnectorTyingNetTension = 173;
        public const int BottomFlangeInteriorConnectorTyingNetTension = 174;
        public const int TopFlangeInteriorConnectorTyingBlockTearing = 175;
        public const int BottomFlangeInteriorConnectorTyingBlockTearing = 176;
        /// <summary>
        /// The vertical stiffener weld check returns REPORT_SCR_00000346, the caption also used by
        /// 16, 42, 196, 207, 208, 277 and 286. Its Type is Double, while 42, 196, 207, 208, 277 and
        /// 286 report Stress, so a shared caption says nothing about the shared value kind.
        /// </summary>
        public const int VerticalStiffenerWeldShearResistance = 177;
        /// <summary>
        /// Among the base plate checks, 180 and 181 share REPORT_SCR_0000039A, yet Type gives 180
        /// Moment and 181 MomentPerLength. Index 182 is also MomentPerLength, and 183 reuses
        /// REPORT_SCR_00000379 from the stiffener tension checks. Index 185 is Moment, and 184 and
        /// the remaining entries here are Double.
        /// </summary>
        public const int ConcreteBaseGrossAreaBearing = 178;
        public const int ConcreteBaseEffectiveAreaBearing = 179;
        public const int BasePlateYieldingAtBearingInterface = 180;
        public const int BasePlateYieldingAtBearingInterfaceUnitary = 181;
        public const int BasePlateYieldingAtTensionInterfaceUnitary = 182;
        public const int BasePlateTensionResistance = 183;
        public const int WeldShear = 184;
        public const int BasePlateMomentResistance = 185;
        /// <summary>
        /// In the shear key, stub and lug entries from 186 to 195, 190 reports Moment and 191
        /// reuses REPORT_SCR_0000025A. Indices 192 and 195 share REPORT_SCR_000003A2 and both
        /// report ForcePerLength, while the stub weld checks 193 and 194 have their own captions
        /// and report Double.
        /// </summary>
        public const int ShearKeyBearingResistance = 186;
        public const int ShearStubFlangeResistance = 187;
        public const int ShearStubTopFlangeResistance = 188;
        public const int ShearStubBottomFlangeResistance = 189;
        public const int ShearLugBendingResistance = 190;
        public const int ShearStubShearResistance = 191;
        public const int BasePlateWeldCapacity = 192;
        public const int ShearStubTensionWeldResistance = 193;
        public const int ShearStubShearWeldResistance = 194;
        public const int ShearLugWeldResistance = 195;
        /// <summary>
        /// In the brace and gusset entries from 196 to 204, 196 and 197 report Stress, and 196
        /// reuses the shared weld caption REPORT_SCR_00000346. Indices 198 and 199 share 000003A6.
        /// Indices 200, 203 and 204 return 0000033C, the caption of 6, and 201 and 202 return the
        /// common bearing caption 0000033E.
        /// </summary>
        public const int BraceWeldCapacity = 196;
        public const int BraceTeeConnectorWeldCapacity = 197;
        public const int GussetPlateRuptureDueToWelds = 198;
        public const int BraceRuptureDueToWelds = 199;
        public const int GussetPlateBlockShearDueToDirectBraceAxial = 200;
        public const int BraceBearing = 201;
        public const int GussetBearing = 202;
        public const int BraceBlockShear = 203;
        public const int GussetBlockShear = 204;
        /// <summary>
        /// Among 205 to 213, the two weld capacities, 207 and 208, return REPORT_SCR_00000346 and
        /// report Stress. Index 210 shares REPORT_SCR_000003A6 with 198 and 199, but 209 and 211
        /// each get their own member. The two gusset edge checks, 212 and 213, are Double.
        /// </summary>
        public const int BeamYielding = 205;
        public const int BeamShearYielding = 206;
        public const int BeamWeldCapacity = 207;
        public const int SupportWeldCapacity = 208;
        public const int BeamRuptureDueToWelds = 209;
        public const int SupportRuptureDueToWelds = 210;
        public const int GussetRuptureDueToWelds = 211;
        public const int GussetEdgeTensionStress = 212;
        public const int GussetEdgeShearStress = 213;
        /// <summary>
        /// For 214 to 220, 214 reuses REPORT_SCR_0000037A and 215 uses 000003AD, which 282 also
        /// returns. The end plate weld checks 217 and 218 report Stress. Index 220 shares
        /// REPORT_SCR_000003A2 and the ForcePerLength kind with 192 and 195.
        /// </summary>
        public const int BraceCrossSectionalResistance = 214;
        public const int GussetBucklingResistance = 215;
        public const int BraceTabBucklingResistance = 216;
        public const int TopEndPlateFilletWeldCapacity = 217;
        public const int BottomEndPlateFilletWeldCapacity = 218;
        public const int GussetTensileYielding = 219;
        public const int WeldCapacityPerUnitLength = 220;
        /// <summary>
        /// Indices 221 to 224 take their captions from the REPORT_GON_ members 0000001D to
        /// 00000020, one each. 223 is the only one of the four whose Type is
        /// Double_LessThenEquals_COMPARISONVAL; the rest are Double.
        /// </summary>
        public const int BearingAndTearoutPlate1 = 221;
        public const int BearingAndTearoutPlate2 = 222;
        public const int BoltsInCombinedShearAndTension = 223;
        public const int BoltTensionPryingAction = 224;
        /// <summary>
        /// Indices 225 to 229 map one to one onto REPORT_MAR_00000001 to REPORT_MAR_00000005 and
        /// are all Double.
        /// </summary>
        public const int TensileYielding = 225;
        public const int TensileRupture = 226;
        public const int BoltTensileStrength = 227;
        public const int PlateYielding = 228;
        public const int BoltStrength = 229;
        /// <summary>
        /// The six end plate splice entries carry DC3 to DC8 in their names, and their indices run
        /// from 230 to 235, so the number in a name is not the index. They map onto
        /// REPORT_MAR_00000006 to 0000000B. 230 to 233 report Moment, and 234 and 235 report
        /// Double.
        /// </summary>
        public const int EndPlateSpliceMomentDC3BoltsInBending = 230;
        public const int EndPlateSpliceMomentDC4WeldsInBending = 231;
        public const int EndPlateSpliceMomentDC5EndPlateBending = 232;
        public const int EndPlateSpliceMomentDC6PunchingShear = 233;
        public const int EndPlateSpliceMomentDC7BoltsInShear = 234;
        public const int EndPlateSpliceMomentDC8TearOutEndPlate = 235;
        /// <summary>
        /// Indices 236 to 245 use REPORT_CAR_ members: 0000004C to 00000051 for 236 to 241, then
        /// 0000005B to 0000005E for 242 to 245. Index 236 and 237 report
        /// Double_LessThenEquals_COMPARISONVAL, 240 and 241 report ForcePerLength, and the rest are
        /// Double.
        /// </summary>
        public const int BeamCombinedMomentAxial = 236;
        public const int ColumnCombinedMomentAxial = 237;
        public const int BeamShearCapacity = 238;
        public const int ColumnShearCapacity = 239;
        public const int BeamWeldCapacityUnitaryLength = 240;
        public const int SupportWeldCapacityUnitaryLength = 241;
        public const int BeamShearMaxLimit = 242;
        public const int ColumnShearMaxLimit = 243;
        public const int BeamAxialMaxLimit = 244;
        public const int ColumnAxialMaxLimit = 245;
        /// <summary>
        /// The claw angle entries, 246 to 258, are where Description first depends on
        /// ConnectionTypeID. The brace bearing, tearing and block shear checks, at 248, 251 and
        /// 256, go through private selectors, and every other claw angle index returns a fixed
        /// REPORT_JOA_ member. 246 shares 0000004F with 259, and the gusset checks 249, 252 and 257
        /// share their members with 263, 266 and 271.
        /// </summary>
        public const int ClawAngleBoltShear = 246;
        public const int ClawAngleBearing = 247;
        public const int ClawAngleBraceBearing = 248;
        public const int ClawAngleGussetBearing = 249;
        public const int ClawAngleTearing = 250;
        public const int ClawAngleBraceTearing = 251;
        public const int ClawAngleGussetTearing = 252;
        public const int ClawAngleTensileYielding = 253;
        public const int ClawAngleTensileRupture = 254;
        public const int ClawAngleBlockShear = 255;
        public const int ClawAngleBraceBlockShear = 256;
        public const int ClawAngleGussetBlockShear = 257;
        public const int ClawAngleCompression = 258;
        /// <summary>
        /// The splice connector entries, 259 to 272, mirror the claw angle ones. 262, 265 and 270
        /// go through selectors that return the same REPORT_JOA_ pairs as the selectors used by
        /// 248, 251 and 256. So for any given ConnectionTypeID, a splice brace check and the
        /// matching claw angle brace check print the same caption.
        /// </summary>
        public const int SpliceConnectorBoltShear = 259;
        public const int SpliceConnectorSlipResistance = 260;
        public const int SpliceConnectorPlateBearing = 261;
        public const int SpliceConnectorBraceBearing = 262;
        public const int SpliceConnectorGussetBearing = 263;
        public const int SpliceConnectorPlateTearing = 264;
        public const int SpliceConnectorBraceTearout = 265;
        public const int SpliceConnectorGussetTearout = 266;
        public const int SpliceConnectorPlateTensileYielding = 267;
        public const int SpliceConnectorPlateTensileRupture = 268;
        public const int SpliceConnectorPlateBlockShear = 269;
        public const int SpliceConnectorBraceBlockShear = 270;
        public const int SpliceConnectorGussetBlockShear = 271;
        public const int SpliceConnectorPlateCompression = 272;
        /// <summary>
        /// Indices 273 to 281 mostly use REPORT_SER_ members 00000018 to 0000001F. The exception is
        /// 277, which uses the shared weld caption REPORT_SCR_00000346 and reports Stress.
        /// </summary>
        public const int BraceAxialShearLag = 273;
        public const int CapPlatePunchingShear = 274;
        public const int HSSWallLocalYielding = 275;
        public const int HSSWallLocalCrippling = 276;
        public const int BraceTieRodWeldCapacity = 277;
        public const int CoverPlateBoltBearing = 278;
        public const int CoverPlateBlockShear = 279;
        public const int CoverPlateTensileRupture = 280;
        public const int CoverPlateCompression = 281;
        /// <summary>
        /// The gusset Whitmore check returns REPORT_SCR_000003AD, the same caption as 215. The
        /// chord checks 283, 284 and 285 use REPORT_SER_00000033 to 00000035 and report Double,
        /// ForcePerLength and Moment respectively.
        /// </summary>
        public const int GussetWhitmoreBuckling = 282;
        public const int ChordFaceFailure = 283;
        public const int ChordPunchingShearFailure = 284;
        public const int ChordFaceFailureBending = 285;
        /// <summary>
        /// This is the highest index, so each switch ends its explicit cases at 286. If a constant
        /// 287 is added without its three cases, Name(287) and Description(287) return an empty
        /// string and Type(287) returns Double_LessThenEquals_COMPARISONVAL from its default, and
        /// none of them throws.
        /// </summary>
        public const int TeePlateToCapWeldCapacity = 286;
        /// <summary>
        /// Reached only from Description case 248. ConnectionTypeID 0 gives REPORT_JOA_0000003F and
        /// 1 gives REPORT_JOA_00000040. Any other value, such as 2 or -1, falls to the default and
        /// gives an empty string, so the report row has no caption rather than an error.
        /// </summary>
        static string GetDescriptionForClawAngleBraceBearing(int ConnectionTypeID) {
            switch (ConnectionTypeID) {
                case 0: return ENStrings.REPORT_JOA_0000003F;
                case 1: return ENStrings.REPORT_JOA_00000040;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Reached only from Description case 251. It follows the same rule as the bearing selector
        /// with the next pair of members: 0 gives REPORT_JOA_00000041, 1 gives REPORT_JOA_00000042,
        /// and anything else gives an empty string.
        /// </summary>
        static string GetDescriptionForClawAngleBraceTearing(int ConnectionTypeID) {
            switch (ConnectionTypeID) {
                case 0: return ENStrings.REPORT_JOA_00000041;
                case 1: return ENStrings.REPORT_JOA_00000042;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Reached only from Description case 256. ConnectionTypeID 0 gives REPORT_JOA_00000043, 1
        /// gives REPORT_JOA_00000044, and other values give an empty string.
        /// </summary>
        static string GetDescriptionForClawAngleBraceBlockShear(int ConnectionTypeID) {
            switch (ConnectionTypeID) {
                case 0: return ENStrings.REPORT_JOA_00000043;
                case 1: return ENStrings.REPORT_JOA_00000044;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Reached only from Description case 262. Its cases are the same as
        /// GetDescriptionForClawAngleBraceBearing, 0 to REPORT_JOA_0000003F and 1 to
        /// REPORT_JOA_00000040, so changing the members in one selector alone makes the two brace
        /// bearing captions differ.
        /// </summary>
        static string GetDescriptionForSpliceConnectorBraceBearing(int ConnectionTypeID) {
            switch (ConnectionTypeID) {
                case 0: return ENStrings.REPORT_JOA_0000003F;
                case 1: return ENStrings.REPORT_JOA_00000040;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Reached only from Description case 265. It returns the same pair as
        /// GetDescriptionForClawAngleBraceTearing: REPORT_JOA_00000041 for 0, REPORT_JOA_00000042
        /// for 1, and an empty string otherwise.
        /// </summary>
        static string GetDescriptionForSpliceConnectorBraceTearout(int ConnectionTypeID) {
            switch (ConnectionTypeID) {
                case 0: return ENStrings.REPORT_JOA_00000041;
                case 1: return ENStrings.REPORT_JOA_00000042;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Reached only from Description case 270. It returns the same pair as
        /// GetDescriptionForClawAngleBraceBlockShear: REPORT_JOA_00000043 for 0,
        /// REPORT_JOA_00000044 for 1, and an empty string otherwise.
        /// </summary>
        static string GetDescriptionForSpliceConnectorBraceBlockShear(int ConnectionTypeID) {
            switch (ConnectionTypeID) {
                case 0: return ENStrings.REPORT_JOA_00000043;
                case 1: return ENStrings.REPORT_JOA_00000044;
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Returns the identifier of the constant that has value Index, as text. For example, 27
        /// gives "BoltShear". Any index outside 0 to 286, including negatives, gives an empty
        /// string rather than an exception. Callers that match on this text depend on it staying
        /// equal to the constant names.
        /// </summary>
        public static string Name(int Index) {
            // Each case returns a string literal rather than reading the constant's identifier.
            // Renaming a constant therefore leaves the text returned here unchanged until the
            // matching literal is edited by hand. For example, Name(BoltShear) looks up 27 and
            // returns "BoltShear" only because case 27 spells it that way.
            switch (Index) {
                case 0: return "BeamFlangeWebCompressionResistance";
                case 1: return "BeamTopFlangeWebCompressionResistance";
                case 2: return "BeamFlangeWeldTensionStress";
                case 3: return "BeamLateralTorsionalBuckling";
                // The returned text keeps the underscores exactly as they appear in the constant
                // name, so Name(4) has the same spelling as the identifier
                // BeamShearBendingInteractionAt_2nd_LineBolts.
                case 4: return "BeamShearBendingInteractionAt_2nd_LineBolts";
                case 5: return "BeamShearBendingInteractionAtNotch";
                case 6: return "BeamWebBlockShear";
                case 7: return "BeamWebBlockTearingTension";
                case 8: return "BeamWebBoltBearing";
                case 9: return "BeamWebBoltBearingTension";
                case 10: return "BeamWebGrossShear";
                case 11: return "BeamWebInShear";
                case 12: return "BeamWebNetAreaTension";
                case 13: return "BeamWebNetShear";
                case 14: return "BeamWebShearBendingInteraction";
                case 15: return "BeamWebTension";
                case 16: return "BeamWebWeld";
                case 17: return "BoltBeamWebHorizontalBearing";
                case 18: return "BoltBeamWebVerticalBearing";
                case 19: return "BoltBearing";
                case 20: return "BoltGroupBearing";
                case 21: return "BoltGroupBearingBothSides";
                case 22: return "BoltGroupShear";
                case 23: return "ColumnSideBoltGroupShear";
                case 24: return "PlateSideBoltGroupShear";
                case 25: return "BoltGroupTension";
                case 26: return "BoltHorizontalBearing";
                case 27: return "BoltShear";
                case 28: return "BoltSlipResistance";
                case 29: return "BoltVerticalBearing";
                case 30: return "ColumnWebPanelShearResistance";
                case 31: return "ColumnWebTransverseCompressionResistance";
                case 32: return "ColumnWebTransverseCompressionResistanceAtTopFlange";
                case 33: return "ColumnWebTransverseTensionResistance";
                case 34: return "ColumnWebTransverseTensionResistanceAtBottomFlange";
                case 35: return "ConnectorBeamWebBearing";
                case 36: return "ConnectorBending";
                case 37: return "ConnectorBlockTearing";
                case 38: return "ConnectorBlockTearingTension";
                case 39: return "ConnectorBoltBearingTension";
                case 40: return "ConnectorBoltShearTension";
                case 41: return "ConnectorCompression";
                case 42: return "ConnectorFilletWeldCapacity";
                case 43: return "ConnectorGrossShear";
                case 44: return "ConnectorLateralTorsionalBuckling";
                case 45: return "ConnectorNetAreaTension";
                case 46: return "ConnectorNetShear";
                case 47: return "ConnectorShearDueBending";
                case 48: return "ConnectorSupportBlockTearing";
                case 49: return "ConnectorSupportBoltBearing";
                case 50: return "ConnectorSupportGrossShear";
                case 51: return "ConnectorSupportNetShear";
                case 52: return "ConnectorTension";
                case 53: return "FilletWeldShearResistance";
                case 54: return "FilletWeldTransverseForceResistance";
                case 55: return "FilletBottomFlangeWeldTransverseForceResistance";
                case 56: return "MomentResistanceOfJoint";
                case 57: return "PlateAndBoltTension";
                case 58: return "PlateTension";
                case 59: return "SupportBoltBearing";
                case 60: return "SupportBoltGroupBearing";
                case 61: return "SupportBoltGroupShearAndBearing";
                case 62: return "SupportCircularWallTying";
                case 63: return "SupportLocalNetShear";
                case 64: return "SupportLocalNetShearBothSides";
                case 65: return "SupportLocalNetShearOneSide";
                case 66: return "SupportLocalShear";
                case 67: return "SupportLocalShearBothSides";
                case 68: return "SupportLocalShearOneSide";
                case 69: return "SupportRectangularWallTying";
                case 70: return "SupportWebPunchingShear";
                case 71: return "SupportWebTying";
                case 72: return "VerticalShearResistanceOfBoltGroup";
                case 73: return "WeldTension";
                case 74: return "FastenerTensionSteelResistance";
                case 75: return "FastenerSinglePullOutFailureResistance";
                case 76: return "FastenerSingleConcreteConeFailureResistance";
                case 77: return "FastenerGroupConcreteConeFailureResistance";
                case 78: return "FastenerSingleSplittingFailureResistance";
                case 79: return "FastenerGroupSplittingFailureResistance";
                case 80: return "FastenerSingleBlowOutFailureResistance";
                case 81: return "FastenerGroupBlowOutFailureResistance";
                case 82: return "FastenerShearSteelResistance";
                case 83: return "FastenerSinglePryOutFailureResistance";
                case 84: return "FastenerGroupPryOutFailureResistance";
                case 85: return "FastenerSingleConcreteEdgeFailureResistance";
                case 86: return "FastenerGroupConcreteEdgeFailureResistance";
                case 87: return "FastenerSteelTensionAndShearInteraction";
                case 88: return "FastenerTensionAndShearInteraction1";
                case 89: return "FastenerTensionAndShearInteraction2";
                case 90: return "FastenerTensionReinforcementSteelResistance";
                case 91: return "FastenerShearReinforcementSteelResistance";
                case 92: return "HaunchFlangeWebCompressionResistance";
                case 93: return "TopStiffenerTensionResistance";
                case 94: return "TopStiffenerCompressionCrossSectionalResistance";
                case 95: return "TopStiffenerFlexuralBucklingResistance";
                case 96: return "TopStiffenerShearResistance";
                case 97: return "TopStiffenerLocalShearResistanceAtColumnWeb";
                case 98: return "BottomStiffenerTensionResistance";
                case 99: return "BottomStiffenerCompressionCrossSectionalResistance";
                case 100: return "BottomStiffenerFlexuralBucklingResistance";
                case 101: return "BottomStiffenerShearResistance";
                case 102: return "BottomStiffenerLocalShearResistanceAtColumnWeb";
                case 103: return "RibStiffenerTensionResistanceBoltRow_1_2";
                case 104: return "RibStiffenerShearResistanceBoltRow_1_2";
                case 105: return "RibStiffenerLocalShearResistanceAtColumnWebBoltRow_1_2";
                case 106: return "RibStiffenerTensionResistanceBoltRow_2_3";
                case 107: return "RibStiffenerShearResistanceBoltRow_2_3";
                case 108: return "RibStiffenerLocalShearResistanceAtColumnWebBoltRow_2_3";
                case 109: return "RibStiffenerTensionResistanceBoltRow_3_4";
                case 110: return "RibStiffenerShearResistanceBoltRow_3_4";
                case 111: return "RibStiffenerLocalShearResistanceAtColumnWebBoltRow_3_4";
                case 112: return "RibStiffenerTensionResistanceBoltRow_4_5";
                case 113: return "RibStiffenerShearResistanceBoltRow_4_5";
                case 114: return "RibStiffenerLocalShearResistanceAtColumnWebBoltRow_4_5";
                case 115: return "RibStiffenerTensionResistanceBoltRow_5_6";
                case 116: return "RibStiffenerShearResistanceBoltRow_5_6";
                case 117: return "RibStiffenerLocalShearResistanceAtColumnWebBoltRow_5_6";
                case 118: return "DiagonalStiffenerShearResistance";
                case 119: return "DiagonalStiffenerCompressionCrossSectionalResistance";
                case 120: return "DiagonalStiffenerFlexuralBucklingResistance";
                // The literal has the same spelling as the constant at 121, so text from Name
                // still matches the identifier.
                case 121: return "MorrisStiffenerHorizontalPortionTesionResistance";
                case 122: return "MorrisStiffenerHorizontalPortionShearResistance";
                case 123: return "MorrisStiffenerHorizontalPortionShearResistanceAtColumnWeb";
                case 124: return "MorrisStiffenerShearResistance";
                case 125: return "TopFlangeConnectorCompression";
                case 126: return "BottomFlangeConnectorCompression";
                case 127: return "TopFlangeConnectorTension";
                case 128: return "BottomFlangeConnectorTension";
                case 129: return "TopFlangeConnectorNetTension";
                case 130: return "BottomFlangeConnectorNetTension";
                case 131: return "TopFlangeConnectorBlockTearing";
                case 132: return "BottomFlangeConnectorBlockTearing";
                case 133: return "TopFlangeConnectorBearing";
                case 134: return "BottomFlangeConnectorBearing";
                case 135: return "FlangeCoverMinimumBendingResistanceMajorAxis";
                case 136: return "FlangeCoverBoltsMinimumShearResistanceDueBendingMajorAxis";
                case 137: return "FlangeCoverMinimumBendingResistanceMinorAxis";
                case 138: return "WebCoverMinimumShearResistanceMajorAxis";
                case 139: return "FlangeCoverMinimumShearResistanceMinorAxis";
                case 140: return "WebCoverBoltsMinimumShearResistanceMajorAxis";
                case 141: return "FlangeCoverBoltsMinimumShearResistanceDueBendingMinorAxis";
                case 142: return "FlangeCoverBoltsMinimumShearResistanceMinorAxis";
                case 143: return "TopFlangeConnectorTyingGrossTension";
                case 144: return "BottomFlangeConnectorTyingGrossTension";
                case 145: return "TopFlangeConnectorTyingNetTension";
                case 146: return "BottomFlangeConnectorTyingNetTension";
                case 147: return "TopFlangeConnectorTyingBlockTearing";
                case 148: return "BottomFlangeConnectorTyingBlockTearing";
                case 149: return "TopFlangeBoltsTyingShear";
                case 150: return "BottomFlangeBoltsTyingShear";
                case 151: return "TopFlangeBoltsTyingBearing";
                case 152: return "BottomFlangeBoltsTyingBearing";
                case 153: return "TopMemberFlangeBearing";
                case 154: return "BottomMemberFlangeBearing";
                case 155: return "ColumnFlangeTensionResistance";
                case 156: return "ColumnBottomFlangeTensionResistance";
                case 157: return "ColumnFlangeCompressionResistance";
                case 158: return "ColumnFlangeCompressionResistanceAtBottomFlange";
                case 159: return "ColumnWebTensionResistance";
                case 160: return "ColumnWebCompressionResistance";
                // Cases 161 and 162 spell the prefix exactly as the constants do, which keeps text
                // from Name equal to the identifiers.
                case 161: return "ExtentionTension";
                case 162: return "ExtentionCompression";
                case 163: return "TopFlangeInteriorConnectorCompression";
                case 164: return "BottomFlangeInteriorConnectorCompression";
                case 165: return "TopFlangeInteriorConnectorTension";
                case 166: return "BottomFlangeInteriorConnectorTension";
                case 167: return "TopFlangeInteriorConnectorNetTension";
                case 168: return "BottomFlangeInteriorConnectorNetTension";
                case 169: return "TopFlangeInteriorConnectorBlockTearing";
                case 170: return "BottomFlangeInteriorConnectorBlockTearing";
                case 171: return "TopFlangeInteriorConnectorTyingGrossTension";
                case 172: return "BottomFlangeInteriorConnectorTyingGrossTension";
                case 173: return "TopFlangeInteriorConnectorTyingNetTension";
                case 174: return "BottomFlangeInteriorConnectorTyingNetTension";
                case 175: return "TopFlangeInteriorConnectorTyingBlockTearing";
                case 176: return "BottomFlangeInteriorConnectorTyingBlockTearing";
                case 177: return "VerticalStiffenerWeldShearResistance";
                case 178: return "ConcreteBaseGrossAreaBearing";
                case 179: return "ConcreteBaseEffectiveAreaBearing";
                case 180: return "BasePlateYieldingAtBearingInterface";
                case 181: return "BasePlateYieldingAtBearingInterfaceUnitary";
                case 182: return "BasePlateYieldingAtTensionInterfaceUnitary";
                case 183: return "BasePlateTensionResistance";
                case 184: return "WeldShear";
                case 185: return "BasePlateMomentResistance";
                case 186: return "ShearKeyBearingResistance";
                case 187: return "ShearStubFlangeResistance";
                case 188: return "ShearStubTopFlangeResistance";
                case 189: return "ShearStubBottomFlangeResistance";
                case 190: return "ShearLugBendingResistance";
                case 191: return "ShearStubShearResistance";
                case 192: return "BasePlateWeldCapacity";
                case 193: return "ShearStubTensionWeldResistance";
                case 194: return "ShearStubShearWeldResistance";
                case 195: return "ShearLugWeldResistance";
                case 196: return "BraceWeldCapacity";
                case 197: return "BraceTeeConnectorWeldCapacity";
                case 198: return "GussetPlateRuptureDueToWelds";
                case 199: return "BraceRuptureDueToWelds";
                case 200: return "GussetPlateBlockShearDueToDirectBraceAxial";
                case 201: return "BraceBearing";
                case 202: return "GussetBearing";
                case 203: return "BraceBlockShear";
                case 204: return "GussetBlockShear";
                case 205: return "BeamYielding";
                case 206: return "BeamShearYielding";
                case 207: return "BeamWeldCapacity";
                case 208: return "SupportWeldCapacity";
                case 209: return "BeamRuptureDueToWelds";
                case 210: return "SupportRuptureDueToWelds";
                case 211: return "GussetRuptureDueToWelds";
                case 212: return "GussetEdgeTensionStress";
                case 213: return "GussetEdgeShearStress";
                case 214: return "BraceCrossSectionalResistance";
                case 215: return "GussetBucklingResistance";
                case 216: return "BraceTabBucklingResistance";
                case 217: return "TopEndPlateFilletWeldCapacity";
                case 218: return "BottomEndPlateFilletWeldCapacity";
                case 219: return "GussetTensileYielding";
                case 220: return "WeldCapacityPerUnitLength";
                case 221: return "BearingAndTearoutPlate1";
                case 222: return "BearingAndTearoutPlate2";
                case 223: return "BoltsInCombinedShearAndTension";
                case 224: return "BoltTensionPryingAction";
                case 225: return "TensileYielding";
                case 226: return "TensileRupture";
                case 227: return "BoltTensileStrength";
                case 228: return "PlateYielding";
                case 229: return "BoltStrength";
                case 230: return "EndPlateSpliceMomentDC3BoltsInBending";
                case 231: return "EndPlateSpliceMomentDC4WeldsInBending";
                case 232: return "EndPlateSpliceMomentDC5EndPlateBending";
                case 233: return "EndPlateSpliceMomentDC6PunchingShear";
                case 234: return "EndPlateSpliceMomentDC7BoltsInShear";
                case 235: return "EndPlateSpliceMomentDC8TearOutEndPlate";
                case 236: return "BeamCombinedMomentAxial";
                case 237: return "ColumnCombinedMomentAxial";
                case 238: return "BeamShearCapacity";
                case 239: return "ColumnShearCapacity";
                case 240: return "BeamWeldCapacityUnitaryLength";
                case 241: return "SupportWeldCapacityUnitaryLength";
                case 242: return "BeamShearMaxLimit";
                case 243: return "ColumnShearMaxLimit";
                case 244: return "BeamAxialMaxLimit";
                case 245: return "ColumnAxialMaxLimit";
                case 246: return "ClawAngleBoltShear";
                case 247: return "ClawAngleBearing";
                case 248: return "ClawAngleBraceBearing";
                case 249: return "ClawAngleGussetBearing";
                case 250: return "ClawAngleTearing";
                case 251: return "ClawAngleBraceTearing";
                case 252: return "ClawAngleGussetTearing";
                case 253: return "ClawAngleTensileYielding";
                case 254: return "ClawAngleTensileRupture";
                case 255: return "ClawAngleBlockShear";
                case 256: return "ClawAngleBraceBlockShear";
                case 257: return "ClawAngleGussetBlockShear";
                case 258: return "ClawAngleCompression";
                case 259: return "SpliceConnectorBoltShear";
                case 260: return "SpliceConnectorSlipResistance";
                case 261: return "SpliceConnectorPlateBearing";
                case 262: return "SpliceConnectorBraceBearing";
                case 263: return "SpliceConnectorGussetBearing";
                case 264: return "SpliceConnectorPlateTearing";
                case 265: return "SpliceConnectorBraceTearout";
                case 266: return "SpliceConnectorGussetTearout";
                case 267: return "SpliceConnectorPlateTensileYielding";
                case 268: return "SpliceConnectorPlateTensileRupture";
                case 269: return "SpliceConnectorPlateBlockShear";
                case 270: return "SpliceConnectorBraceBlockShear";
                case 271: return "SpliceConnectorGussetBlockShear";
                case 272: return "SpliceConnectorPlateCompression";
                case 273: return "BraceAxialShearLag";
                case 274: return "CapPlatePunchingShear";
                case 275: return "HSSWallLocalYielding";
                case 276: return "HSSWallLocalCrippling";
                case 277: return "BraceTieRodWeldCapacity";
                case 278: return "CoverPlateBoltBearing";
                case 279: return "CoverPlateBlockShear";
                case 280: return "CoverPlateTensileRupture";
                case 281: return "CoverPlateCompression";
                case 282: return "GussetWhitmoreBuckling";
                case 283: return "ChordFaceFailure";
                case 284: return "ChordPunchingShearFailure";
                case 285: return "ChordFaceFailureBending";
                case 286: return "TeePlateToCapWeldCapacity";
                // Any index without a case reaches this default, including negatives and values
                // above 286. Callers cannot tell an out-of-range index from one that might
                // deliberately map to empty text, except by checking the range themselves.
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Calls the two-argument overload with ConnectionTypeID 0. For the six selector entries,
        /// 248, 251, 256, 262, 265 and 270, this always picks the first member of each pair; for
        /// example, Description(248) gives REPORT_JOA_0000003F. Every other index returns the same
        /// text as the two-argument form.
        /// </summary>
        public static string Description(int Index) {
            return Description(Index, 0);
        }
        /// <summary>
        /// Maps an index to its report caption. Many indices share one resource, so the caption is
        /// not unique per check. Indices outside 0 to 286 give an empty string. ConnectionTypeID is
        /// read only for the six entries that delegate to a selector, and for those only 0 and 1
        /// produce text.
        /// </summary>
        public static string Description(int Index, int ConnectionTypeID) {
            // ConnectionTypeID is ignored by every case except the six that call a selector.
            // Passing 5 with index 27, for example, still returns REPORT_SCR_0000034D. Passing 5
            // with index 248 gives an empty string, because the selector has no case for 5.
            switch (Index) {
                case 0: return ENStrings.REPORT_SCR_000004A6;
                case 1: return ENStrings.REPORT_SCR_000004A7;
                case 2: return ENStrings.REPORT_SCR_00000338;
                case 3: return ENStrings.REPORT_SCR_00000339;
                case 4: return ENStrings.REPORT_SCR_0000033A;
                case 5: return ENStrings.REPORT_SCR_0000033B;
                case 6: return ENStrings.REPORT_SCR_0000033C;
                case 7: return ENStrings.REPORT_SCR_0000033D;
                case 8: return ENStrings.REPORT_SCR_0000033E;
                case 9: return ENStrings.REPORT_SCR_0000033F;
                case 10: return ENStrings.REPORT_SCR_00000340;
                case 11: return ENStrings.REPORT_SCR_00000341;
                case 12: return ENStrings.REPORT_SCR_00000342;
                case 13: return ENStrings.REPORT_SCR_00000343;
                case 14: return ENStrings.REPORT_SCR_00000344;
                case 15: return ENStrings.REPORT_SCR_00000345;
                case 16: return ENStrings.REPORT_SCR_00000346;
                case 17: return ENStrings.REPORT_SCR_00000347;
                case 18: return ENStrings.REPORT_SCR_00000348;
                // This is the second of eleven indices that return REPORT_SCR_0000033E, after 8.
                case 19: return ENStrings.REPORT_SCR_0000033E;
                case 20: return ENStrings.REPORT_SCR_00000349;
                case 21: return ENStrings.REPORT_SCR_0000034A;
                case 22: return ENStrings.REPORT_SCR_0000034B;
                // Cases 22, 23 and 24 return the same member, so these three checks print one
                // caption.
                case 23: return ENStrings.REPORT_SCR_0000034B;
                case 24: return ENStrings.REPORT_SCR_0000034B;
                case 25: return ENStrings.REPORT_SCR_0000034C;
                case 26: return ENStrings.REPORT_SCR_00000347;
                case 27: return ENStrings.REPORT_SCR_0000034D;
                case 28: return ENStrings.REPORT_SCR_0000034E;
                case 29: return ENStrings.REPORT_SCR_00000348;
                case 30: return ENStrings.REPORT_SCR_0000034F;
                case 31: return ENStrings.REPORT_SCR_000004AE;
                case 32: return ENStrings.REPORT_SCR_000004AF;
                case 33: return ENStrings.REPORT_SCR_000004B0;
                case 34: return ENStrings.REPORT_SCR_000004B1;
                case 35: return ENStrings.REPORT_SCR_0000033E;
                case 36: return ENStrings.REPORT_SCR_00000352;
                case 37: return ENStrings.REPORT_SCR_0000033C;
                case 38: return ENStrings.REPORT_SCR_0000033D;
                case 39: return ENStrings.REPORT_SCR_0000033F;
                case 40: return ENStrings.REPORT_SCR_0000034D;
                case 41: return ENStrings.REPORT_SCR_00000353;
                case 42: return ENStrings.REPORT_SCR_00000346;
                case 43: return ENStrings.REPORT_SCR_00000340;
                case 44: return ENStrings.REPORT_SCR_00000339;
                case 45: return ENStrings.REPORT_SCR_00000354;
                case 46: return ENStrings.REPORT_SCR_00000343;
                case 47: return ENStrings.REPORT_SCR_00000355;
                case 48: return ENStrings.REPORT_SCR_0000033C;
                case 49: return ENStrings.REPORT_SCR_0000033E;
                case 50: return ENStrings.REPORT_SCR_00000340;
                case 51: return ENStrings.REPORT_SCR_00000343;
                case 52: return ENStrings.REPORT_SCR_00000342;
                case 53: return ENStrings.REPORT_SCR_00000356;
                case 54: return ENStrings.REPORT_SCR_000004AA;
                case 55: return ENStrings.REPORT_SCR_000004AB;
                case 56: return ENStrings.REPORT_SCR_00000358;
                case 57: return ENStrings.REPORT_SCR_00000359;
                case 58: return ENStrings.REPORT_SCR_0000035A;
                case 59: return ENStrings.REPORT_SCR_0000033E;
                case 60: return ENStrings.REPORT_SCR_00000349;
                case 61: return ENStrings.REPORT_SCR_0000035B;
                case 62: return ENStrings.REPORT_SCR_0000035C;
                case 63: return ENStrings.REPORT_SCR_0000035D;
                case 64: return ENStrings.REPORT_SCR_0000035E;
                case 65: return ENStrings.REPORT_SCR_0000035F;
                case 66: return ENStrings.REPORT_SCR_00000360;
                case 67: return ENStrings.REPORT_SCR_00000361;
                case 68: return ENStrings.REPORT_SCR_00000362;
                case 69: return ENStrings.REPORT_SCR_0000035C;
                case 70: return ENStrings.REPORT_SCR_00000363;
                case 71: return ENStrings.REPORT_SCR_00000364;
                case 72: return ENStrings.REPORT_SCR_00000365;
                case 73: return ENStrings.REPORT_SCR_00000366;
                case 74: return ENStrings.REPORT_SCR_00000367;
                case 75: return ENStrings.REPORT_SCR_00000368;
                case 76: return ENStrings.REPORT_SCR_00000369;
                case 77: return ENStrings.REPORT_SCR_0000036A;
                case 78: return ENStrings.REPORT_SCR_0000036B;
                case 79: return ENStrings.REPORT_SCR_0000036C;
                case 80: return ENStrings.REPORT_SCR_0000036D;
                case 81: return ENStrings.REPORT_SCR_0000036E;
                case 82: return ENStrings.REPORT_SCR_0000036F;
                case 83: return ENStrings.REPORT_SCR_00000370;
                case 84: return ENStrings.REPORT_SCR_00000371;
                case 85: return ENStrings.REPORT_SCR_00000372;
                case 86: return ENStrings.REPORT_SCR_00000373;
                case 87: return ENStrings.REPORT_SCR_00000374;
                case 88: return ENStrings.REPORT_SCR_00000375;
                case 89: return ENStrings.REPORT_SCR_00000375;
                case 90: return ENStrings.REPORT_SCR_00000376;
                case 91: return ENStrings.REPORT_SCR_00000377;
                case 92: return ENStrings.REPORT_SCR_00000378;
                case 93: return ENStrings.REPORT_SCR_00000379;
                case 94: return ENStrings.REPORT_SCR_0000037A;
                case 95: return ENStrings.REPORT_SCR_0000037B;
                // REPORT_SCR_0000025A is returned for 96, 101, 118, 124 and 191, which spread
                // across the top stiffener, bottom stiffener, diagonal, Morris and shear stub
                // entries.
                case 96: return ENStrings.REPORT_SCR_0000025A;
                case 97: return ENStrings.REPORT_SCR_0000037C;
                case 98: return ENStrings.REPORT_SCR_00000379;
                case 99: return ENStrings.REPORT_SCR_0000037A;
                case 100: return ENStrings.REPORT_SCR_0000037B;
                case 101: return ENStrings.REPORT_SCR_0000025A;
                case 102: return ENStrings.REPORT_SCR_0000037C;
                case 103: return ENStrings.REPORT_SCR_0000037D;
                case 104: return ENStrings.REPORT_SCR_0000037E;
                case 105: return ENStrings.REPORT_SCR_0000037F;
                case 106: return ENStrings.REPORT_SCR_00000380;
                case 107: return ENStrings.REPORT_SCR_00000381;
                case 108: return ENStrings.REPORT_SCR_00000382;
                case 109: return ENStrings.REPORT_SCR_00000383;
                case 110: return ENStrings.REPORT_SCR_00000384;
                case 111: return ENStrings.REPORT_SCR_00000385;
                case 112: return ENStrings.REPORT_SCR_00000386;
                case 113: return ENStrings.REPORT_SCR_00000387;
                case 114: return ENStrings.REPORT_SCR_00000388;
                case 115: return ENStrings.REPORT_SCR_00000389;
                case 116: return ENStrings.REPORT_SCR_0000038A;
                case 117: return ENStrings.REPORT_SCR_0000038B;
                case 118: return ENStrings.REPORT_SCR_0000025A;
                case 119: return ENStrings.REPORT_SCR_0000037A;
                case 120: return ENStrings.REPORT_SCR_0000037B;
                case 121: return ENStrings.REPORT_SCR_0000038C;
                case 122: return ENStrings.REPORT_SCR_0000038D;
                case 123: return ENStrings.REPORT_SCR_0000038E;
                case 124: return ENStrings.REPORT_SCR_0000025A;
                case 125: return ENStrings.REPORT_SCR_00000353;
                case 126: return ENStrings.REPORT_SCR_00000353;
                case 127: return ENStrings.REPORT_SCR_0000038F;
                case 128: return ENStrings.REPORT_SCR_0000038F;
                case 129: return ENStrings.REPORT_SCR_00000354;
                case 130: return ENStrings.REPORT_SCR_00000354;
                case 131: return ENStrings.REPORT_SCR_0000033D;
                case 132: return ENStrings.REPORT_SCR_0000033D;
                case 133: return ENStrings.REPORT_SCR_0000033E;
                case 134: return ENStrings.REPORT_SCR_0000033E;
                case 135: return ENStrings.REPORT_SCR_00000352;
                case 136: return ENStrings.REPORT_SCR_00000390;
                case 137: return ENStrings.REPORT_SCR_00000352;
                case 138: return ENStrings.REPORT_SCR_00000391;
                case 139: return ENStrings.REPORT_SCR_00000391;
                case 140: return ENStrings.REPORT_SCR_0000034D;
                case 141: return ENStrings.REPORT_SCR_00000392;
                case 142: return ENStrings.REPORT_SCR_0000034D;
                case 143: return ENStrings.REPORT_SCR_0000038F;
                case 144: return ENStrings.REPORT_SCR_0000038F;
                case 145: return ENStrings.REPORT_SCR_00000354;
                case 146: return ENStrings.REPORT_SCR_00000354;
                case 147: return ENStrings.REPORT_SCR_0000033D;
                case 148: return ENStrings.REPORT_SCR_0000033D;
                case 149: return ENStrings.REPORT_SCR_0000034D;
                case 150: return ENStrings.REPORT_SCR_0000034D;
                case 151: return ENStrings.REPORT_SCR_0000033E;
                case 152: return ENStrings.REPORT_SCR_0000033E;
                case 153: return ENStrings.REPORT_SCR_00000393;
                case 154: return ENStrings.REPORT_SCR_00000394;
                case 155: return ENStrings.REPORT_SCR_000004B2;
                case 156: return ENStrings.REPORT_SCR_000004B3;
                case 157: return ENStrings.REPORT_SCR_000004B2;
                case 158: return ENStrings.REPORT_SCR_000004B3;
                case 159: return ENStrings.REPORT_SCR_00000396;
                case 160: return ENStrings.REPORT_SCR_00000396;
                case 161: return ENStrings.REPORT_SCR_00000397;
                case 162: return ENStrings.REPORT_SCR_00000397;
                case 163: return ENStrings.REPORT_SCR_00000353;
                case 164: return ENStrings.REPORT_SCR_00000353;
                case 165: return ENStrings.REPORT_SCR_0000038F;
                case 166: return ENStrings.REPORT_SCR_0000038F;
                case 167: return ENStrings.REPORT_SCR_00000354;
                case 168: return ENStrings.REPORT_SCR_00000354;
                case 169: return ENStrings.REPORT_SCR_0000033D;
                case 170: return ENStrings.REPORT_SCR_0000033D;
                case 171: return ENStrings.REPORT_SCR_0000038F;
                case 172: return ENStrings.REPORT_SCR_0000038F;
                case 173: return ENStrings.REPORT_SCR_00000354;
                case 174: return ENStrings.REPORT_SCR_00000354;
                case 175: return ENStrings.REPORT_SCR_0000033D;
                case 176: return ENStrings.REPORT_SCR_0000033D;
                // REPORT_SCR_00000346 is returned for eight indices: 16, 42, 177, 196, 207, 208,
                // 277 and 286.
                case 177: return ENStrings.REPORT_SCR_00000346;
                case 178: return ENStrings.REPORT_SCR_00000398;
                case 179: return ENStrings.REPORT_SCR_00000399;
                case 180: return ENStrings.REPORT_SCR_0000039A;
                case 181: return ENStrings.REPORT_SCR_0000039A;
                case 182: return ENStrings.REPORT_SCR_0000039B;
                case 183: return ENStrings.REPORT_SCR_00000379;
                case 184: return ENStrings.REPORT_SCR_0000039C;
                case 185: return ENStrings.REPORT_SCR_0000039D;
                case 186: return ENStrings.REPORT_SCR_0000039E;
                case 187: return ENStrings.REPORT_SCR_0000039F;
                case 188: return ENStrings.REPORT_SCR_000004C7;
                case 189: return ENStrings.REPORT_SCR_000004C8;
                case 190: return ENStrings.REPORT_SCR_000003A0;
                case 191: return ENStrings.REPORT_SCR_0000025A;
                case 192: return ENStrings.REPORT_SCR_000003A2;
                case 193: return ENStrings.REPORT_SCR_000003A3;
                case 194: return ENStrings.REPORT_SCR_000003A4;
                case 195: return ENStrings.REPORT_SCR_000003A2;
                case 196: return ENStrings.REPORT_SCR_00000346;
                case 197: return ENStrings.REPORT_SCR_000003A5;
                case 198: return ENStrings.REPORT_SCR_000003A6;
                case 199: return ENStrings.REPORT_SCR_000003A6;
                case 200: return ENStrings.REPORT_SCR_0000033C;
                case 201: return ENStrings.REPORT_SCR_0000033E;
                case 202: return ENStrings.REPORT_SCR_0000033E;
                case 203: return ENStrings.REPORT_SCR_0000033C;
                case 204: return ENStrings.REPORT_SCR_0000033C;
                case 205: return ENStrings.REPORT_SCR_000003A7;
                case 206: return ENStrings.REPORT_SCR_000003A8;
                case 207: return ENStrings.REPORT_SCR_00000346;
                case 208: return ENStrings.REPORT_SCR_00000346;
                case 209: return ENStrings.REPORT_SCR_000003A9;
                case 210: return ENStrings.REPORT_SCR_000003A6;
                case 211: return ENStrings.REPORT_SCR_000003AA;
                case 212: return ENStrings.REPORT_SCR_000003AB;
                case 213: return ENStrings.REPORT_SCR_000003AC;
                case 214: return ENStrings.REPORT_SCR_0000037A;
                case 215: return ENStrings.REPORT_SCR_000003AD;
                case 216: return ENStrings.REPORT_SCR_000003AE;
                case 217: return ENStrings.REPORT_SCR_000003AF;
                case 218: return ENStrings.REPORT_SCR_000003B0;
                case 219: return ENStrings.REPORT_SCR_000003B1;
                case 220: return ENStrings.REPORT_SCR_000003A2;
                // From here to 224 the captions come from REPORT_GON_ members rather than
                // REPORT_SCR_ members.
                case 221: return ENStrings.REPORT_GON_0000001D;
                case 222: return ENStrings.REPORT_GON_0000001E;
                case 223: return ENStrings.REPORT_GON_0000001F;
                case 224: return ENStrings.REPORT_GON_00000020;
                case 225: return ENStrings.REPORT_MAR_00000001;
                case 226: return ENStrings.REPORT_MAR_00000002;
                case 227: return ENStrings.REPORT_MAR_00000003;
                case 228: return ENStrings.REPORT_MAR_00000004;
                case 229: return ENStrings.REPORT_MAR_00000005;
                case 230: return ENStrings.REPORT_MAR_00000006;
                case 231: return ENStrings.REPORT_MAR_00000007;
                case 232: return ENStrings.REPORT_MAR_00000008;
                case 233: return ENStrings.REPORT_MAR_00000009;
                case 234: return ENStrings.REPORT_MAR_0000000A;
                case 235: return ENStrings.REPORT_MAR_0000000B;
                case 236: return ENStrings.REPORT_CAR_0000004C;
                case 237: return ENStrings.REPORT_CAR_0000004D;
                case 238: return ENStrings.REPORT_CAR_0000004E;
                case 239: return ENStrings.REPORT_CAR_0000004F;
                case 240: return ENStrings.REPORT_CAR_00000050;
                case 241: return ENStrings.REPORT_CAR_00000051;
                case 242: return ENStrings.REPORT_CAR_0000005B;
                case 243: return ENStrings.REPORT_CAR_0000005C;
                case 244: return ENStrings.REPORT_CAR_0000005D;
                case 245: return ENStrings.REPORT_CAR_0000005E;
                case 246: return ENStrings.REPORT_JOA_0000004F;
                case 247: return ENStrings.REPORT_JOA_00000068;
                // With ConnectionTypeID 1 this returns REPORT_JOA_00000040. With 0, which the
                // one-argument overload always uses, it returns REPORT_JOA_0000003F.
                case 248: return GetDescriptionForClawAngleBraceBearing(ConnectionTypeID);
                case 249: return ENStrings.REPORT_JOA_00000052;
                case 250: return ENStrings.REPORT_JOA_00000069;
                case 251: return GetDescriptionForClawAngleBraceTearing(ConnectionTypeID);
                case 252: return ENStrings.REPORT_JOA_00000054;
                case 253: return ENStrings.REPORT_JOA_0000006A;
                case 254: return ENStrings.REPORT_JOA_0000006B;
                case 255: return ENStrings.REPORT_JOA_0000006C;
                case 256: return GetDescriptionForClawAngleBraceBlockShear(ConnectionTypeID);
                case 257: return ENStrings.REPORT_JOA_00000058;
                case 258: return ENStrings.REPORT_JOA_0000006D;
                case 259: return ENStrings.REPORT_JOA_0000004F;
                case 260: return ENStrings.REPORT_JOA_00000050;
                case 261: return ENStrings.REPORT_JOA_00000051;
                // For the same ConnectionTypeID this yields the same member as case 248, because
                // both selectors have identical cases.
                case 262: return GetDescriptionForSpliceConnectorBraceBearing(ConnectionTypeID);
                case 263: return ENStrings.REPORT_JOA_00000052;
                case 264: return ENStrings.REPORT_JOA_00000053;
                case 265: return GetDescriptionForSpliceConnectorBraceTearout(ConnectionTypeID);
                case 266: return ENStrings.REPORT_JOA_00000054;
                case 267: return ENStrings.REPORT_JOA_00000055;
                case 268: return ENStrings.REPORT_JOA_00000056;
                case 269: return ENStrings.REPORT_JOA_00000057;
                case 270: return GetDescriptionForSpliceConnectorBraceBlockShear(ConnectionTypeID);
                case 271: return ENStrings.REPORT_JOA_00000058;
                case 272: return ENStrings.REPORT_JOA_00000059;
                case 273: return ENStrings.REPORT_SER_00000018;
                case 274: return ENStrings.REPORT_SER_00000019;
                case 275: return ENStrings.REPORT_SER_0000001A;
                case 276: return ENStrings.REPORT_SER_0000001B;
                case 277: return ENStrings.REPORT_SCR_00000346;
                case 278: return ENStrings.REPORT_SER_0000001C;
                case 279: return ENStrings.REPORT_SER_0000001D;
                case 280: return ENStrings.REPORT_SER_0000001E;
                case 281: return ENStrings.REPORT_SER_0000001F;
                case 282: return ENStrings.REPORT_SCR_000003AD;
                case 283: return ENStrings.REPORT_SER_00000033;
                case 284: return ENStrings.REPORT_SER_00000034;
                case 285: return ENStrings.REPORT_SER_00000035;
                // The last weld entry reuses REPORT_SCR_00000346 instead of having a caption of
                // its own.
                case 286: return ENStrings.REPORT_SCR_00000346;
                // An unknown index, whatever the ConnectionTypeID, ends here with an empty string.
                default: return string.Empty;
            }
        }
        /// <summary>
        /// Returns the value kind of a check and ignores any connection type, so each of the six
        /// selector entries reports Double whichever caption Description picked. Of the 287
        /// indices, 246 return Double. The rest return Moment, Stress, ForcePerLength,
        /// MomentPerLength or Double_LessThenEquals_COMPARISONVAL. Out-of-range input never yields
        /// Double; it gets the default at the end of the switch.
        /// </summary>
        public static General.Core.DataType Type(int Index) {
            switch (Index) {
                case 0: return General.Core.DataType.Double;
                case 1: return General.Core.DataType.Double;
                // Index 2 is the first of ten Stress entries: 2, 42, 196, 197, 207, 208, 217, 218,
                // 277 and 286.
                case 2: return General.Core.DataType.Stress;
                // Moment is returned for seventeen indices: 3, 4, 5, 14, 36, 56, 135, 136, 137,
                // 180, 185, 190, 230 to 233, and 285.
                case 3: return General.Core.DataType.Moment;
                case 4: return General.Core.DataType.Moment;
                case 5: return General.Core.DataType.Moment;
                case 6: return General.Core.DataType.Double;
                case 7: return General.Core.DataType.Double;
                case 8: return General.Core.DataType.Double;
                case 9: return General.Core.DataType.Double;
                case 10: return General.Core.DataType.Double;
                case 11: return General.Core.DataType.Double;
                case 12: return General.Core.DataType.Double;
                case 13: return General.Core.DataType.Double;
                case 14: return General.Core.DataType.Moment;
                case 15: return General.Core.DataType.Double;
                case 16: return General.Core.DataType.Double;
                case 17: return General.Core.DataType.Double;
                case 18: return General.Core.DataType.Double;
                case 19: return General.Core.DataType.Double;
                case 20: return General.Core.DataType.Double;
                case 21: return General.Core.DataType.Double;
                case 22: return General.Core.DataType.Double;
                case 23: return General.Core.DataType.Double;
                case 24: return General.Core.DataType.Double;
                case 25: return General.Core.DataType.Double;
                case 26: return General.Core.DataType.Double;
                case 27: return General.Core.DataType.Double;
                case 28: return General.Core.DataType.Double;
                case 29: return General.Core.DataType.Double;
                case 30: return General.Core.DataType.Double;
                case 31: return General.Core.DataType.Double;
                case 32: return General.Core.DataType.Double;
                case 33: return General.Core.DataType.Double;
                case 34: return General.Core.DataType.Double;
                case 35: return General.Core.DataType.Double;
                case 36: return General.Core.DataType.Moment;
                case 37: return General.Core.DataType.Double;
                case 38: return General.Core.DataType.Double;
                case 39: return General.Core.DataType.Double;
                case 40: return General.Core.DataType.Double;
                case 41: return General.Core.DataType.Double;
                case 42: return General.Core.DataType.Stress;
                case 43: return General.Core.DataType.Double;
                case 44: return General.Core.DataType.Double;
                case 45: return General.Core.DataType.Double;
                case 46: return General.Core.DataType.Double;
                case 47: return General.Core.DataType.Double;
                case 48: return General.Core.DataType.Double;
                case 49: return General.Core.DataType.Double;
                case 50: return General.Core.DataType.Double;
                case 51: return General.Core.DataType.Double;
                case 52: return General.Core.DataType.Double;
                case 53: return General.Core.DataType.Double;
                case 54: return General.Core.DataType.Double;
                case 55: return General.Core.DataType.Double;
                case 56: return General.Core.DataType.Moment;
                case 57: return General.Core.DataType.Double;
                case 58: return General.Core.DataType.Double;
                case 59: return General.Core.DataType.Double;
                case 60: return General.Core.DataType.Double;
                case 61: return General.Core.DataType.Double;
                case 62: return General.Core.DataType.Double;
                case 63: return General.Core.DataType.Double;
                case 64: return General.Core.DataType.Double;
                case 65: return General.Core.DataType.Double;
                case 66: return General.Core.DataType.Double;
                case 67: return General.Core.DataType.Double;
                case 68: return General.Core.DataType.Double;
                case 69: return General.Core.DataType.Double;
                case 70: return General.Core.DataType.Double;
                case 71: return General.Core.DataType.Double;
                case 72: return General.Core.DataType.Double;
                case 73: return General.Core.DataType.Double;
                case 74: return General.Core.DataType.Double;
                case 75: return General.Core.DataType.Double;
                case 76: return General.Core.DataType.Double;
                case 77: return General.Core.DataType.Double;
                case 78: return General.Core.DataType.Double;
                case 79: return General.Core.DataType.Double;
                case 80: return General.Core.DataType.Double;
                case 81: return General.Core.DataType.Double;
                case 82: return General.Core.DataType.Double;
                case 83: return General.Core.DataType.Double;
                case 84: return General.Core.DataType.Double;
                case 85: return General.Core.DataType.Double;
                case 86: return General.Core.DataType.Double;
                // Indices 87, 88, 89, 223, 236 and 237 are the only explicit cases that return
                // this kind, and the default returns it as well.
                case 87: return General.Core.DataType.Double_LessThenEquals_COMPARISONVAL;
                case 88: return General.Core.DataType.Double_LessThenEquals_COMPARISONVAL;
                case 89: return General.Core.DataType.Double_LessThenEquals_COMPARISONVAL;
                case 90: return General.Core.DataType.Double;
                case 91: return General.Core.DataType.Double;
                case 92: return General.Core.DataType.Double;
                case 93: return General.Core.DataType.Double;
                case 94: return General.Core.DataType.Double;
                case 95: return General.Core.DataType.Double;
                case 96: return General.Core.DataType.Double;
                case 97: return General.Core.DataType.Double;
                case 98: return General.Core.DataType.Double;
                case 99: return General.Core.DataType.Double;
                case 100: return General.Core.DataType.Double;
                case 101: return General.Core.DataType.Double;
                case 102: return General.Core.DataType.Double;
                case 103: return General.Core.DataType.Double;
                case 104: return General.Core.DataType.Double;
                case 105: return General.Core.DataType.Double;
                case 106: return General.Core.DataType.Double;
                case 107: return General.Core.DataType.Double;
                case 108: return General.Core.DataType.Double;
                case 109: return General.Core.DataType.Double;
                case 110: return General.Core.DataType.Double;
                case 111: return General.Core.DataType.Double;
                case 112: return General.Core.DataType.Double;
                case 113: return General.Core.DataType.Double;
                case 114: return General.Core.DataType.Double;
                case 115: return General.Core.DataType.Double;
                case 116: return General.Core.DataType.Double;
                case 117: return General.Core.DataType.Double;
                case 118: return General.Core.DataType.Double;
                case 119: return General.Core.DataType.Double;
                case 120: return General.Core.DataType.Double;
                case 121: return General.Core.DataType.Double;
                case 122: return General.Core.DataType.Double;
                case 123: return General.Core.DataType.Double;
                case 124: return General.Core.DataType.Double;
                case 125: return General.Core.DataType.Double;
                case 126: return General.Core.DataType.Double;
                case 127: return General.Core.DataType.Double;
                case 128: return General.Core.DataType.Double;
                case 129: return General.Core.DataType.Double;
                case 130: return General.Core.DataType.Double;
                case 131: return General.Core.DataType.Double;
                case 132: return General.Core.DataType.Double;
                case 133: return General.Core.DataType.Double;
                case 134: return General.Core.DataType.Double;
                case 135: return General.Core.DataType.Moment;
                case 136: return General.Core.DataType.Moment;
                case 137: return General.Core.DataType.Moment;
                case 138: return General.Core.DataType.Double;
                case 139: return General.Core.DataType.Double;
                case 140: return General.Core.DataType.Double;
                case 141: return General.Core.DataType.Double;
                case 142: return General.Core.DataType.Double;
                case 143: return General.Core.DataType.Double;
                case 144: return General.Core.DataType.Double;
                case 145: return General.Core.DataType.Double;
                case 146: return General.Core.DataType.Double;
                case 147: return General.Core.DataType.Double;
                case 148: return General.Core.DataType.Double;
                case 149: return General.Core.DataType.Double;
                case 150: return General.Core.DataType.Double;
                case 151: return General.Core.DataType.Double;
                case 152: return General.Core.DataType.Double;
                case 153: return General.Core.DataType.Double;
                case 154: return General.Core.DataType.Double;
                case 155: return General.Core.DataType.Double;
                case 156: return General.Core.DataType.Double;
                case 157: return General.Core.DataType.Double;
                case 158: return General.Core.DataType.Double;
                case 159: return General.Core.DataType.Double;
                case 160: return General.Core.DataType.Double;
                case 161: return General.Core.DataType.Double;
                case 162: return General.Core.DataType.Double;
                case 163: return General.Core.DataType.Double;
                case 164: return General.Core.DataType.Double;
                case 165: return General.Core.DataType.Double;
                case 166: return General.Core.DataType.Double;
                case 167: return General.Core.DataType.Double;
                case 168: return General.Core.DataType.Double;
                case 169: return General.Core.DataType.Double;
                case 170: return General.Core.DataType.Double;
                case 171: return General.Core.DataType.Double;
                case 172: return General.Core.DataType.Double;
                case 173: return General.Core.DataType.Double;
                case 174: return General.Core.DataType.Double;
                case 175: return General.Core.DataType.Double;
                case 176: return General.Core.DataType.Double;
                case 177: return General.Core.DataType.Double;
                case 178: return General.Core.DataType.Double;
                case 179: return General.Core.DataType.Double;
                // Index 180 shares its caption with 181, but the two differ here: 180 is Moment
                // and 181 is MomentPerLength.
                case 180: return General.Core.DataType.Moment;
                // Only 181 and 182 return MomentPerLength.
                case 181: return General.Core.DataType.MomentPerLength;
                case 182: return General.Core.DataType.MomentPerLength;
                case 183: return General.Core.DataType.Double;
                case 184: return General.Core.DataType.Double;
                case 185: return General.Core.DataType.Moment;
                case 186: return General.Core.DataType.Double;
                case 187: return General.Core.DataType.Double;
                case 188: return General.Core.DataType.Double;
                case 189: return General.Core.DataType.Double;
                case 190: return General.Core.DataType.Moment;
                case 191: return General.Core.DataType.Double;
                // ForcePerLength is returned for six indices: 192, 195, 220, 240, 241 and 284.
                case 192: return General.Core.DataType.ForcePerLength;
                case 193: return General.Core.DataType.Double;
                case 194: return General.Core.DataType.Double;
                case 195: return General.Core.DataType.ForcePerLength;
                case 196: return General.Core.DataType.Stress;
                case 197: return General.Core.DataType.Stress;
                case 198: return General.Core.DataType.Double;
                case 199: return General.Core.DataType.Double;
                case 200: return General.Core.DataType.Double;
                case 201: return General.Core.DataType.Double;
                case 202: return General.Core.DataType.Double;
                case 203: return General.Core.DataType.Double;
                case 204: return General.Core.DataType.Double;
                case 205: return General.Core.DataType.Double;
                case 206: return General.Core.DataType.Double;
                case 207: return General.Core.DataType.Stress;
                case 208: return General.Core.DataType.Stress;
                case 209: return General.Core.DataType.Double;
                case 210: return General.Core.DataType.Double;
                case 211: return General.Core.DataType.Double;
                case 212: return General.Core.DataType.Double;
                case 213: return General.Core.DataType.Double;
                case 214: return General.Core.DataType.Double;
                case 215: return General.Core.DataType.Double;
                case 216: return General.Core.DataType.Double;
                case 217: return General.Core.DataType.Stress;
                case 218: return General.Core.DataType.Stress;
                case 219: return General.Core.DataType.Double;
                case 220: return General.Core.DataType.ForcePerLength;
                case 221: return General.Core.DataType.Double;
                case 222: return General.Core.DataType.Double;
                // This is the only index between 90 and 235 that returns the comparison kind.
                case 223: return General.Core.DataType.Double_LessThenEquals_COMPARISONVAL;
                case 224: return General.Core.DataType.Double;
                case 225: return General.Core.DataType.Double;
                case 226: return General.Core.DataType.Double;
                case 227: return General.Core.DataType.Double;
                case 228: return General.Core.DataType.Double;
                case 229: return General.Core.DataType.Double;
                // Indices 230 to 233 are Moment, while 234 and 235, which are in the same end
                // plate splice group, drop back to Double.
                case 230: return General.Core.DataType.Moment;
                case 231: return General.Core.DataType.Moment;
                case 232: return General.Core.DataType.Moment;
                case 233: return General.Core.DataType.Moment;
                case 234: return General.Core.DataType.Double;
                case 235: return General.Core.DataType.Double;
                // Indices 236 and 237 are the last explicit uses of the comparison kind. The
                // default below returns the same kind for unknown input.
                case 236: return General.Core.DataType.Double_LessThenEquals_COMPARISONVAL;
                case 237: return General.Core.DataType.Double_LessThenEquals_COMPARISONVAL;
                case 238: return General.Core.DataType.Double;
                case 239: return General.Core.DataType.Double;
                case 240: return General.Core.DataType.ForcePerLength;
                case 241: return General.Core.DataType.ForcePerLength;
                case 242: return General.Core.DataType.Double;
                case 243: return General.Core.DataType.Double;
                case 244: return General.Core.DataType.Double;
                case 245: return General.Core.DataType.Double;
                case 246: return General.Core.DataType.Double;
                case 247: return General.Core.DataType.Double;
                case 248: return General.Core.DataType.Double;
                case 249: return General.Core.DataType.Double;
                case 250: return General.Core.DataType.Double;
                case 251: return General.Core.DataType.Double;
                case 252: return General.Core.DataType.Double;
                case 253: return General.Core.DataType.Double;
                case 254: return General.Core.DataType.Double;
                case 255: return General.Core.DataType.Double;
                case 256: return General.Core.DataType.Double;
                case 257: return General.Core.DataType.Double;
                case 258: return General.Core.DataType.Double;
                case 259: return General.Core.DataType.Double;
                case 260: return General.Core.DataType.Double;
                case 261: return General.Core.DataType.Double;
                case 262: return General.Core.DataType.Double;
                case 263: return General.Core.DataType.Double;
                case 264: return General.Core.DataType.Double;
                case 265: return General.Core.DataType.Double;
                case 266: return General.Core.DataType.Double;
                case 267: return General.Core.DataType.Double;
                case 268: return General.Core.DataType.Double;
                case 269: return General.Core.DataType.Double;
                case 270: return General.Core.DataType.Double;
                case 271: return General.Core.DataType.Double;
                case 272: return General.Core.DataType.Double;
                case 273: return General.Core.DataType.Double;
                case 274: return General.Core.DataType.Double;
                case 275: return General.Core.DataType.Double;
                case 276: return General.Core.DataType.Double;
                // Index 277 is Stress, although its neighbours 273 to 283 are otherwise Double.
                case 277: return General.Core.DataType.Stress;
                case 278: return General.Core.DataType.Double;
                case 279: return General.Core.DataType.Double;
                case 280: return General.Core.DataType.Double;
                case 281: return General.Core.DataType.Double;
                case 282: return General.Core.DataType.Double;
                case 283: return General.Core.DataType.Double;
                // Among the chord checks, 283 is Double, 284 is ForcePerLength and 285 is Moment.
                case 284: return General.Core.DataType.ForcePerLength;
                case 285: return General.Core.DataType.Moment;
                case 286: return General.Core.DataType.Stress;
                // The default does not return Double, so a negative index or one above 286 reports
                // the same kind as 87. Nothing here signals that the index was unknown.
                default: return General.Core.DataType.Double_LessThenEquals_COMPARISONVAL;
            }
        }
    }
}
