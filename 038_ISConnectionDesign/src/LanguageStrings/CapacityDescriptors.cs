/*
 * Maps each structural capacity check, identified by an integer from 0 to 193, to three pieces of
 * report data: a fixed identifier string, a description taken from the ISStrings class, and the
 * General.Core.DataType in which the check's value is expressed. The integers are the public
 * constants. Name, Description and Type each switch on those same constants, so an index is fully
 * described only when it has a case in all three switches. No state is kept, so the lookups can be
 * called independently and in any order. Values with no case fall to the defaults: an empty string
 * from Name and Description, and Double from Type.
 */
namespace ISConnectionDesign.LanguageStrings
{
    /// <summary>
    /// Contains all relevant names and descriptions 
    /// for all capacity properties possible.
    /// </summary>
    public static class CapacityDescriptors
    {

#region Constants

        /// <summary>
        /// The values run from 0 here to 193 at the end of the region with no gaps. They must stay
        /// distinct, because C# rejects two case labels with the same constant value in one switch,
        /// so a duplicate would stop all three lookups from compiling. Traced for 0: Name(0)
        /// returns "BoltGroupShear", Description(0) returns ISStrings.REPORT_SER_00000291, and
        /// Type(0) returns DimensionlessRatio.
        /// </summary>
        public const int BoltGroupShear = 0;

        /// <summary>
        /// Being const, each of these values is copied into every assembly that uses it when that
        /// assembly is compiled. Renumbering a constant therefore means rebuilding those assemblies
        /// as well; otherwise they keep passing the old number, and the switches below resolve it
        /// to whatever check now holds that value.
        /// </summary>
        public const int BoltBearing = 1;

        /// <summary>
        /// Indices 2 and 3 differ only in the order of words in their names. Description and Type
        /// give them identical results, both equal to those for 1, so only Name tells them apart.
        /// </summary>
        public const int ConnectorBeamWebBearing = 2;

        public const int BeamWebBoltBearing = 3;

        /// <summary>
        /// The sequence gross, net, block at 4 to 6 repeats at 7 to 9 and at 13 to 15. Index n in
        /// the first run therefore matches n+3 and n+9 in both Description and Type. For example,
        /// 5, 8 and 14 all yield REPORT_SER_00000294 and DimensionlessRatio.
        /// </summary>
        public const int ConnectorGrossShear = 4;

        public const int ConnectorNetShear = 5;

        public const int ConnectorBlockTearing = 6;

        public const int BeamWebGrossShear = 7;

        public const int BeamWebNetShear = 8;

        public const int BeamWebBlockShear = 9;

        /// <summary>
        /// Name returns the identifier of 10 unchanged, including its underscores and digit, so any
        /// consumer of the text must expect "BeamShearBendingInteractionAt_2nd_LineBolts" exactly.
        /// Type reports Bool for both 10 and 11, unlike the ratio checks around them.
        /// </summary>
        public const int BeamShearBendingInteractionAt_2nd_LineBolts = 10;

        public const int BeamShearBendingInteractionAtNotch = 11;

        /// <summary>
        /// Index 12 sits between the beam-web run 7 to 9 and the support run 13 to 15. Traced:
        /// Name(12) gives "ConnectorSupportBearing", Description(12) gives the shared bearing entry
        /// REPORT_SER_00000292, and Type(12) gives DimensionlessRatio.
        /// </summary>
        public const int ConnectorSupportBearing = 12;

        public const int ConnectorSupportGrossShear = 13;

        public const int ConnectorSupportNetShear = 14;

        public const int ConnectorSupportBlockTearing = 15;

        /// <summary>
        /// Indices 16 to 19 are support-side checks. Index 18 repeats the bolt group shear of index
        /// 0 for the support, and Description(18) returns the same entry as Description(0).
        /// </summary>
        public const int SupportLocalShear = 16;

        public const int SupportLocalNetShear = 17;

        public const int SupportBoltGroupShear = 18;

        public const int SupportBoltGroupBearing = 19;

        /// <summary>
        /// Index 20 begins a tension run that goes to 27. Within that run only 20 is typed Bool;
        /// Type(21) through Type(27) each return DimensionlessRatio.
        /// </summary>
        public const int ConnectorTension = 20;

        public const int ConnectorBoltTension = 21;

        public const int ConnectorBoltShearTension = 22;

        public const int ConnectorBoltBearingTension = 23;

        public const int ConnectorBlockTearingTension = 24;

        /// <summary>
        /// Indices 25 to 27 are beam-web counterparts of the connector tension checks.
        /// Description(26) equals Description(24), Description(27) equals Description(23), and 25
        /// shares its entry with 149.
        /// </summary>
        public const int BeamWebNetAreaTension = 25;

        public const int BeamWebBlockTearingTension = 26;

        public const int BeamWebBoltBearingTension = 27;

        /// <summary>
        /// The tying checks are 28, 29 and 32, with 30 and 31 between them. Code that selects tying
        /// checks by value must list all three rather than assume a contiguous block.
        /// </summary>
        public const int SupportWebTying = 28;

        public const int SupportRectangularWallTying = 29;

        public const int ConnectorNetAreaTension = 30;

        public const int SupportWebPunchingShear = 31;

        public const int SupportCircularWallTying = 32;

        /// <summary>
        /// Type reports Bool for 33 and 34. Index 35 is the first explicit Double; the others are
        /// 115, 118, 138, 139, 140 and 184. Double is also the fallback Type returns for an unknown
        /// index.
        /// </summary>
        public const int ConnectorShearDueBending = 33;

        public const int ConnectorLateralTorsionalBuckling = 34;

        public const int BoltShearTensionInteraction = 35;

        /// <summary>
        /// Index 36 is the first check whose Type is a physical quantity, Pressure, rather than a
        /// ratio or a flag. A caller that formats values has to branch on Type before choosing
        /// units.
        /// </summary>
        public const int ConnectorFilletWeldCapacity = 36;

        /// <summary>
        /// Index 37 is typed Bool and 38 is a ratio, so the two seat angle checks report different
        /// kinds of value. Indices 39 and 40 split support local shear into both-sides and one-side
        /// cases; each has its own description entry, and both are ratios.
        /// </summary>
        public const int SeatAngleMomentCapacity = 37;

        public const int SeatAngleOutstandingLegShear = 38;

        public const int SupportLocalShearBothSides = 39;

        public const int SupportLocalShearOneSide = 40;

        /// <summary>
        /// Indices 41 to 43 cover three different kinds: Type(41) is Bool, Type(42) is Stress and
        /// Type(43) is DimensionlessRatio. Index 42 is one of only two Stress checks; the other is
        /// 85.
        /// </summary>
        public const int ConnectorBending = 41;

        public const int BeamFlangeWeldTensionStress = 42;

        public const int BeamWebTension = 43;

        /// <summary>
        /// Indices 44 and 45 return the same description and the same ratio type, so only Name
        /// separates the bolt-side slip check from the beam-side one.
        /// </summary>
        public const int BoltSlipResistance = 44;

        public const int BeamSideBoltSlipResistance = 45;

        /// <summary>
        /// From 46 to 71 the constants come in top and bottom pairs. The top member is always even
        /// and the bottom member odd, for example 46 for top compression and 47 for bottom
        /// compression. So top equals bottom minus one throughout this run, though no lookup here
        /// depends on that.
        /// </summary>
        public const int TopFlangeConnectorCompression = 46;

        public const int BottomFlangeConnectorCompression = 47;

        public const int TopFlangeConnectorTension = 48;

        public const int BottomFlangeConnectorTension = 49;

        public const int TopFlangeConnectorNetTension = 50;

        public const int BottomFlangeConnectorNetTension = 51;

        public const int TopFlangeConnectorBlockTearing = 52;

        public const int BottomFlangeConnectorBlockTearing = 53;

        public const int TopFlangeConnectorBearing = 54;

        public const int BottomFlangeConnectorBearing = 55;

        /// <summary>
        /// Indices 56 and 57 are the only pair in the 46 to 71 run whose members get different
        /// description entries. Every other pair in that run returns one entry for both the top and
        /// bottom member.
        /// </summary>
        public const int TopMemberFlangeBearing = 56;

        public const int BottomMemberFlangeBearing = 57;

        /// <summary>
        /// Indices 58 to 65 repeat the sequence of 46 to 53 for interior connectors, offset by 12:
        /// 58 matches 46, 59 matches 47, and so on up to 65 matching 53. Each matched pair returns
        /// identical results from Description and Type.
        /// </summary>
        public const int TopFlangeInteriorConnectorCompression = 58;

        public const int BottomFlangeInteriorConnectorCompression = 59;

        public const int TopFlangeInteriorConnectorTension = 60;

        public const int BottomFlangeInteriorConnectorTension = 61;

        public const int TopFlangeInteriorConnectorNetTension = 62;

        public const int BottomFlangeInteriorConnectorNetTension = 63;

        public const int TopFlangeInteriorConnectorBlockTearing = 64;

        public const int BottomFlangeInteriorConnectorBlockTearing = 65;

        /// <summary>
        /// Indices 66 to 71 are the tying variants of 60, 62 and 64 and their bottom partners,
        /// offset by 6. Each returns the same description as its counterpart: 66 and 67 the gross
        /// tension entry, 68 and 69 the net tension entry, 70 and 71 the block tearing entry.
        /// </summary>
        public const int TopFlangeInteriorConnectorTyingGrossTension = 66;

        public const int BottomFlangeInteriorConnectorTyingGrossTension = 67;

        public const int TopFlangeInteriorConnectorTyingNetTension = 68;

        public const int BottomFlangeInteriorConnectorTyingNetTension = 69;

        public const int TopFlangeInteriorConnectorTyingBlockTearing = 70;

        public const int BottomFlangeInteriorConnectorTyingBlockTearing = 71;

        /// <summary>
        /// The cover checks 72 to 79 do not alternate by axis. 72, 73, 75 and 77 are major axis;
        /// 74, 76, 78 and 79 are minor axis. Type changes from Bool for 72 to 74 to
        /// DimensionlessRatio for 75 to 79.
        /// </summary>
        public const int FlangeCoverMinimumBendingResistanceMajorAxis = 72;

        public const int FlangeCoverBoltsMinimumShearResistanceDueBendingMajorAxis = 73;

        public const int FlangeCoverMinimumBendingResistanceMinorAxis = 74;

        public const int WebCoverMinimumShearResistanceMajorAxis = 75;

        public const int FlangeCoverMinimumShearResistanceMinorAxis = 76;

        public const int WebCoverBoltsMinimumShearResistanceMajorAxis = 77;

        public const int FlangeCoverBoltsMinimumShearResistanceDueBendingMinorAxis = 78;

        public const int FlangeCoverBoltsMinimumShearResistanceMinorAxis = 79;

        /// <summary>
        /// Indices 80 and 81 keep the even-top, odd-bottom order of the 46 to 71 pairs. Unlike most
        /// of those pairs, each gets its own description entry.
        /// </summary>
        public const int TopFlangeBoltBearing = 80;

        public const int BottomFlangeBoltBearing = 81;

        /// <summary>
        /// The base plate, shear key, stub and lug checks run from 82 to 94, the stretch with the
        /// widest spread of types. Traced: Type(82) is Pressure, Type(83) is Length, Type(85) is
        /// Stress, Type(86) is DimensionlessRatio, Type(90) is Length, and Type(92) is Pressure.
        /// </summary>
        public const int ConcreteBaseBearing = 82;

        public const int BasePlateYieldingAtBearingInterface = 83;

        public const int BasePlateYieldingAtTensionInterface = 84;

        public const int BasePlateWeldCapacity = 85;

        public const int ShearKeyBearingResistance = 86;

        /// <summary>
        /// Index 87 covers the stub flange as a whole, while 88 and 89 cover top and bottom
        /// separately. All three are ratios with distinct description entries.
        /// </summary>
        public const int ShearStubFlangeResistance = 87;

        public const int ShearStubTopFlangeResistance = 88;

        public const int ShearStubBottomFlangeResistance = 89;

        public const int ShearLugBendingResistance = 90;

        public const int ShearStubShearResistance = 91;

        public const int ShearLugWeldResistance = 92;

        public const int ShearStubTensionWeldResistance = 93;

        public const int ShearStubShearWeldResistance = 94;

        /// <summary>
        /// Index 95 is separate from the connector support run 12 to 15. Its description entry is
        /// shared with 163, 178 and 185, not with 15.
        /// </summary>
        public const int ConnectorSupportBlockShear = 95;

        /// <summary>
        /// Indices 96 and 97 are beam-flange versions of 52 and 53. Unlike those two, which share
        /// one entry, 96 and 97 return different descriptions.
        /// </summary>
        public const int BeamTopFlangeConnectorBlockTearing = 96;

        public const int BeamBottomFlangeConnectorBlockTearing = 97;

        /// <summary>
        /// Indices 98 to 102 and 103 to 107 are two runs of five, offset by 5, first top and then
        /// bottom, each in the order tension, cross-section compression, flexural buckling, shear,
        /// local shear at the column web. Index n and n+5 return the same description and type, so
        /// only Name separates top from bottom.
        /// </summary>
        public const int TopStiffenerTensionResistance = 98;

        public const int TopStiffenerCompressionCrossSectionalResistance = 99;

        public const int TopStiffenerFlexuralBucklingResistance = 100;

        public const int TopStiffenerShearResistance = 101;

        public const int TopStiffenerLocalShearResistanceAtColumnWeb = 102;

        public const int BottomStiffenerTensionResistance = 103;

        public const int BottomStiffenerCompressionCrossSectionalResistance = 104;

        public const int BottomStiffenerFlexuralBucklingResistance = 105;

        public const int BottomStiffenerShearResistance = 106;

        public const int BottomStiffenerLocalShearResistanceAtColumnWeb = 107;

        /// <summary>
        /// Index 108 sits between the stiffener runs. Type(108) is Bool, unlike every stiffener
        /// check from 98 to 112.
        /// </summary>
        public const int MomentResistanceOfJoint = 108;

        /// <summary>
        /// Indices 109 and 110, and 111 and 112, continue the stiffener checks in top-then-bottom
        /// order. The bearing pair 109 and 110 are ratios, while the weld pair 111 and 112 are
        /// typed Pressure.
        /// </summary>
        public const int TopStiffenerCompressionBearingResistanceAtFlange = 109;

        public const int BottomStiffenerCompressionBearingResistanceAtFlange = 110;

        public const int TopStiffenerWeldCapacity = 111;

        public const int BottomStiffenerWeldCapacity = 112;

        /// <summary>
        /// Indices 113 to 118 form two triples offset by 3, first plain bolt and then beam-web
        /// bolt, each in the order horizontal, vertical, interaction. Traced for 116:
        /// Description(116) equals Description(113) and Type(116) is DimensionlessRatio, while
        /// Type(118) is Double like Type(115).
        /// </summary>
        public const int BoltHorizontalBearing = 113;

        public const int BoltVerticalBearing = 114;

        public const int BoltBearingInteraction = 115;

        public const int BoltBeamWebHorizontalBearing = 116;

        public const int BoltBeamWebVerticalBearing = 117;

        public const int BoltBeamWebBearingInteraction = 118;

        /// <summary>
        /// Indices 119 to 123 are column web and beam flange web checks. Each has its own
        /// description entry and all are DimensionlessRatio; 120 is the top-flange variant of 121.
        /// </summary>
        public const int ColumnWebPanelShearResistance = 119;

        public const int ColumnWebTransverseCompressionResistanceAtTopFlange = 120;

        public const int ColumnWebTransverseCompressionResistance = 121;

        public const int BeamFlangeWebCompressionResistance = 122;

        public const int BeamTopFlangeWebCompressionResistance = 123;

        /// <summary>
        /// Index 124 behaves exactly like 46, 47, 58 and 59 in both Description and Type.
        /// </summary>
        public const int ConnectorCompression = 124;

        /// <summary>
        /// Indices 125 to 142 are fastener checks. Where both a single and a group form exist,
        /// single comes first, for example 127 single concrete cone and then 128 group concrete
        /// cone. After those pairs come the interactions at 138 to 140 and the reinforcement checks
        /// at 141 and 142.
        /// </summary>
        public const int FastenerTensionSteelResistance = 125;

        public const int FastenerSinglePullOutFailureResistance = 126;

        public const int FastenerSingleConcreteConeFailureResistance = 127;

        public const int FastenerGroupConcreteConeFailureResistance = 128;

        public const int FastenerSingleSplittingFailureResistance = 129;

        public const int FastenerGroupSplittingFailureResistance = 130;

        public const int FastenerSingleBlowOutFailureResistance = 131;

        public const int FastenerGroupBlowOutFailureResistance = 132;

        public const int FastenerShearSteelResistance = 133;

        public const int FastenerSinglePryOutFailureResistance = 134;

        public const int FastenerGroupPryOutFailureResistance = 135;

        public const int FastenerSingleConcreteEdgeFailureResistance = 136;

        public const int FastenerGroupConcreteEdgeFailureResistance = 137;

        public const int FastenerSteelTensionAndShearInteraction = 138;

        /// <summary>
        /// Indices 139 and 140 differ only by their trailing digit, which Name keeps in the
        /// returned text. Description and Type give both the same result.
        /// </summary>
        public const int FastenerTensionAndShearInteraction1 = 139;

        public const int FastenerTensionAndShearInteraction2 = 140;

        public const int FastenerTensionReinforcementSteelResistance = 141;

        public const int FastenerShearReinforcementSteelResistance = 142;

        /// <summary>
        /// Index 143 is a bolt shear check separate from 0 and 18. In Description it is grouped
        /// with 22, 77 and 79, not with 0.
        /// </summary>
        public const int BoltShear = 143;

        /// <summary>
        /// Vertical bolt group shear is separate from both 0 and 143. All three are ratios, but 144
        /// has its own description entry.
        /// </summary>
        public const int VerticalShearResistanceOfBoltGroup = 144;


        /// <summary>
        /// Index 145 is a ratio, while 146 to 148 are typed Pressure, like most of the weld checks
        /// in this table.
        /// </summary>
        public const int HaunchFlangeWebCompressionResistance = 145;

        public const int WebFilletWeldShearResistance = 146;

        public const int TopFilletWeldTransverseForceResistance = 147;

        public const int BottomFilletFlangeWeldTransverseForceResistance = 148;

        /// <summary>
        /// Description(149) returns the same entry as Description(25), so both gross and net area
        /// tension checks print one text.
        /// </summary>
        public const int ConnectorGrossTension = 149;

        /// <summary>
        /// Indices 150 to 159 are member and support checks. Of these, only 153, 154 and 155 are
        /// typed Pressure; the rest are DimensionlessRatio.
        /// </summary>
        public const int MemberYieldingNormalStress = 150;

        public const int WebLocalYielding = 151;

        public const int BeamShearYielding = 152;

        public const int MemberWeldShear = 153;
        
        public const int GussetEdgeShearStress = 154;

        public const int GussetEdgeTensionStress = 155;

        public const int SupportWebCrippling = 156;

        public const int SupportHSSChordPlastification = 157;

        /// <summary>
        /// Indices 158 and 159 are column tying checks, kept apart from the support tying checks
        /// 28, 29 and 32 and given their own description entries.
        /// </summary>
        public const int ColumnWebTyingCapacity = 158;

        public const int ColumnWallTyingCapacity = 159;

        /// <summary>
        /// Indices 160 to 163 pair brace and gusset, brace first, for bolt bearing at 160 and 161
        /// and for block shear at 162 and 163.
        /// </summary>
        public const int BraceBoltBearing = 160;

        public const int GussetBoltBearing = 161;

        public const int BraceBlockShear = 162;

        public const int GussetBlockShear = 163;

        /// <summary>
        /// Indices 164 and 165 put yielding before rupture, as do 179 and 180. The slotted and tee
        /// checks at 169 and 170 and at 172 and 173 reverse that order, with rupture first.
        /// </summary>
        public const int TabTensileYielding = 164;

        public const int TabTensileRupture = 165;

        /// <summary>
        /// Index 166 is typed Pressure. In the 164 to 175 run, so are 171, 174 and 175; the others
        /// are ratios.
        /// </summary>
        public const int BraceWeldCapacity = 166;

        /// <summary>
        /// Indices 167 and 168 are the local yielding and local crippling pair. Name returns the
        /// SupportHSSR prefix exactly as written.
        /// </summary>
        public const int SupportHSSRSideWallLocalYielding = 167;

        public const int SupportHSSRSideWallLocalCrippling = 168;

        public const int SlottedHSSShearRupture = 169;

        public const int SlottedHSSShearYielding = 170;

        public const int TeeStemFlangeWeldCapacity = 171;

        public const int TeeFlangeShearRupture = 172;

        public const int TeeFlangeShearYielding = 173;

        public const int BraceToTeeCapWeldCapacity = 174;

        public const int BraceTieRodWeldCapacity = 175;

        /// <summary>
        /// Indices 176 to 181 are eccentric connector compression followed by the cover plate
        /// checks in the order bearing, block, yield, rupture, compression. All six are
        /// DimensionlessRatio.
        /// </summary>
        public const int ConnectorEccentricCompression = 176;

        public const int CoverPlateBoltBearing = 177;

        public const int CoverPlateBlockShear = 178;

        public const int CoverPlateTensileYielding = 179;

        public const int CoverPlateTensileRupture = 180;

        public const int CoverPlateCompression = 181;

        public const int TabAndGussetCompression = 182;

        public const int TabAndGussetBending = 183;

        /// <summary>
        /// Indices 182 to 185 are tab and gusset checks. Compression and bending come first, then
        /// their interaction. Among the indices from 176 on, 183 is the only Bool and 184 the only
        /// Double.
        /// </summary>
        public const int TabAndGussetAxialFlexureInteraction = 184;

        public const int GussetPlateBlockShearDueToDirectBraceAxial = 185;

        /// <summary>
        /// Indices 186 and 187 are weld shear checks, yet Type reports them as DimensionlessRatio,
        /// unlike weld capacities such as 166 and 175, which are Pressure.
        /// </summary>
        public const int GussetWeldShear = 186;

        public const int BraceWeldShear = 187;

        /// <summary>
        /// Indices 188 and 189 pair transverse tension with transverse compression on a web. Each
        /// has its own description entry.
        /// </summary>
        public const int WebInTransverseTension = 188;

        public const int WebInTransverseCompression = 189;

        /// <summary>
        /// Indices 190 to 193 close the list. Traced: Description(190) returns the same entry as
        /// Description(179), while 191, 192 and 193 each have their own.
        /// </summary>
        public const int BraceTensileYielding = 190;

        public const int BraceAxialRupture = 191;

        public const int GussetWhitmoreBuckling = 192;

        /// <summary>
        /// This is the highest index. A new capacity should take the next value, 194, and needs a
        /// case in Name, Description and Type. Without those cases, Name(194) and Description(194)
        /// return an empty string and Type(194) returns Double.
        /// </summary>
        public const int GussetWhitmoreYielding = 193;

#endregion

        /// <summary>
        /// Returns the name for the specified capacity.
        /// </summary>
        /// <param name="Index">The index identifying the capacity.</param>
        public static string Name(int Index)
        {
            // Each case returns a literal equal to its constant's identifier. The literal is
            // separate text, so renaming a constant does not change the returned string until the
            // literal is edited to match, and callers that compare against these strings keep
            // seeing the old text.
            switch (Index)
            {
                // The cases follow the numeric order of the constants, starting at 0. A C# switch
                // matches by value, so the order does not change the result, but keeping the three
                // switches in the same order lets them be compared side by side.
                case BoltGroupShear:
                    {
                        return "BoltGroupShear";
                    }
                case BoltBearing:
                    {
                        return "BoltBearing";
                    }
                case ConnectorBeamWebBearing:
                    {
                        return "ConnectorBeamWebBearing";
                    }
                case BeamWebBoltBearing:
                    {
                        return "BeamWebBoltBearing";
                    }
                case ConnectorGrossShear:
                    {
                        return "ConnectorGrossShear";
                    }
                case ConnectorNetShear:
                    {
                        return "ConnectorNetShear";
                    }
                case ConnectorBlockTearing:
                    {
                        return "ConnectorBlockTearing";
                    }
                case BeamWebGrossShear:
                    {
                        return "BeamWebGrossShear";
                    }
                case BeamWebNetShear:
                    {
                        return "BeamWebNetShear";
                    }
                case BeamWebBlockShear:
                    {
                        return "BeamWebBlockShear";
                    }
                // The returned text keeps the underscores and the ordinal digit exactly as they
                // appear in the identifier.
                case BeamShearBendingInteractionAt_2nd_LineBolts:
                    {
                        return "BeamShearBendingInteractionAt_2nd_LineBolts";
                    }
                case BeamShearBendingInteractionAtNotch:
                    {
                        return "BeamShearBendingInteractionAtNotch";
                    }
                case ConnectorSupportBearing:
                    {
                        return "ConnectorSupportBearing";
                    }
                case ConnectorSupportGrossShear:
                    {
                        return "ConnectorSupportGrossShear";
                    }
                case ConnectorSupportNetShear:
                    {
                        return "ConnectorSupportNetShear";
                    }
                case ConnectorSupportBlockTearing:
                    {
                        return "ConnectorSupportBlockTearing";
                    }
                case SupportLocalShear:
                    {
                        return "SupportLocalShear";
                    }
                case SupportLocalNetShear:
                    {
                        return "SupportLocalNetShear";
                    }
                case SupportBoltGroupShear:
                    {
                        return "SupportBoltGroupShear";
                    }
                case SupportBoltGroupBearing:
                    {
                        return "SupportBoltGroupBearing";
                    }
                // This starts the tension names 20 to 27. Their spelling is independent of the
                // Type and Description grouping, so the shared entries there are not reflected in
                // these strings.
                case ConnectorTension:
                    {
                        return "ConnectorTension";
                    }
                case ConnectorBoltTension:
                    {
                        return "ConnectorBoltTension";
                    }
                case ConnectorBoltShearTension:
                    {
                        return "ConnectorBoltShearTension";
                    }
                case ConnectorBoltBearingTension:
                    {
                        return "ConnectorBoltBearingTension";
                    }
                case ConnectorBlockTearingTension:
                    {
                        return "ConnectorBlockTearingTension";
                    }
                case BeamWebNetAreaTension:
                    {
                        return "BeamWebNetAreaTension";
                    }
                case BeamWebBlockTearingTension:
                    {
                        return "BeamWebBlockTearingTension";
                    }
                case BeamWebBoltBearingTension:
                    {
                        return "BeamWebBoltBearingTension";
                    }
                case SupportWebTying:
                    {
                        return "SupportWebTying";
                    }
                case SupportRectangularWallTying:
                    {
                        return "SupportRectangularWallTying";
                    }
                case ConnectorNetAreaTension:
                    {
                        return "ConnectorNetAreaTension";
                    }
                case SupportWebPunchingShear:
                    {
                        return "SupportWebPunchingShear";
                    }
                case SupportCircularWallTying:
                    {
                        return "SupportCircularWallTying";
                    }
                case ConnectorShearDueBending:
                    {
                        return "ConnectorShearDueBending";
                    }
                case ConnectorLateralTorsionalBuckling:
                    {
                        return "ConnectorLateralTorsionalBuckling";
                    }
                case BoltShearTensionInteraction:
                    {
                        return "BoltShearTensionInteraction";
                    }
                case ConnectorFilletWeldCapacity:
                    {
                        return "ConnectorFilletWeldCapacity";
                    }
                case SeatAngleMomentCapacity:
                    {
                        return "SeatAngleMomentCapacity";
                    }
                case SeatAngleOutstandingLegShear:
                    {
                        return "SeatAngleOutstandingLegShear";
                    }
                case SupportLocalShearBothSides:
                    {
                        return "SupportLocalShearBothSides";
                    }
                case SupportLocalShearOneSide:
                    {
                        return "SupportLocalShearOneSide";
                    }
                case ConnectorBending:
                    {
                        return "ConnectorBending";
                    }
                case BeamFlangeWeldTensionStress:
                    {
                        return "BeamFlangeWeldTensionStress";
                    }
                case BeamWebTension:
                    {
                        return "BeamWebTension";
                    }
                case BoltSlipResistance:
                    {
                        return "BoltSlipResistance";
                    }
                case BeamSideBoltSlipResistance:
                    {
                        return "BeamSideBoltSlipResistance";
                    }
                // From here to 71 the names alternate Top and Bottom with the same suffix,
                // matching the even and odd values of their constants.
                case TopFlangeConnectorCompression:
                    {
                        return "TopFlangeConnectorCompression";
                    }
                case BottomFlangeConnectorCompression:
                    {
                        return "BottomFlangeConnectorCompression";
                    }
                case TopFlangeConnectorTension:
                    {
                        return "TopFlangeConnectorTension";
                    }
                case BottomFlangeConnectorTension:
                    {
                        return "BottomFlangeConnectorTension";
                    }
                case TopFlangeConnectorNetTension:
                    {
                        return "TopFlangeConnectorNetTension";
                    }
                case BottomFlangeConnectorNetTension:
                    {
                        return "BottomFlangeConnectorNetTension";
                    }
                case TopFlangeConnectorBlockTearing:
                    {
                        return "TopFlangeConnectorBlockTearing";
                    }
                case BottomFlangeConnectorBlockTearing:
                    {
                        return "BottomFlangeConnectorBlockTearing";
                    }
                case TopFlangeConnectorBearing:
                    {
                        return "TopFlangeConnectorBearing";
                    }
                case BottomFlangeConnectorBearing:
                    {
                        return "BottomFlangeConnectorBearing";
                    }
                case TopMemberFlangeBearing:
                    {
                        return "TopMemberFlangeBearing";
                    }
                case BottomMemberFlangeBearing:
                    {
                        return "BottomMemberFlangeBearing";
                    }
                case TopFlangeInteriorConnectorCompression:
                    {
                        return "TopFlangeInteriorConnectorCompression";
                    }
                case BottomFlangeInteriorConnectorCompression:
                    {
                        return "BottomFlangeInteriorConnectorCompression";
                    }
                case TopFlangeInteriorConnectorTension:
                    {
                        return "TopFlangeInteriorConnectorTension";
                    }
                case BottomFlangeInteriorConnectorTension:
                    {
                        return "BottomFlangeInteriorConnectorTension";
                    }
                case TopFlangeInteriorConnectorNetTension:
                    {
                        return "TopFlangeInteriorConnectorNetTension";
                    }
                case BottomFlangeInteriorConnectorNetTension:
                    {
                        return "BottomFlangeInteriorConnectorNetTension";
                    }
                case TopFlangeInteriorConnectorBlockTearing:
                    {
                        return "TopFlangeInteriorConnectorBlockTearing";
                    }
                case BottomFlangeInteriorConnectorBlockTearing:
                    {
                        return "BottomFlangeInteriorConnectorBlockTearing";
                    }
                case TopFlangeInteriorConnectorTyingGrossTension:
                    {
                        return "TopFlangeInteriorConnectorTyingGrossTension";
                    }
                case BottomFlangeInteriorConnectorTyingGrossTension:
                    {
                        return "BottomFlangeInteriorConnectorTyingGrossTension";
                    }
                case TopFlangeInteriorConnectorTyingNetTension:
                    {
                        return "TopFlangeInteriorConnectorTyingNetTension";
                    }
                case BottomFlangeInteriorConnectorTyingNetTension:
                    {
                        return "BottomFlangeInteriorConnectorTyingNetTension";
                    }
                case TopFlangeInteriorConnectorTyingBlockTearing:
                    {
                        return "TopFlangeInteriorConnectorTyingBlockTearing";
                    }
                case BottomFlangeInteriorConnectorTyingBlockTearing:
                    {
                        return "BottomFlangeInteriorConnectorTyingBlockTearing";
                    }
                case FlangeCoverMinimumBendingResistanceMajorAxis:
                    {
                        return "FlangeCoverMinimumBendingResistanceMajorAxis";
                    }
                case FlangeCoverBoltsMinimumShearResistanceDueBendingMajorAxis:
                    {
                        return "FlangeCoverBoltsMinimumShearResistanceDueBendingMajorAxis";
                    }
                case FlangeCoverMinimumBendingResistanceMinorAxis:
                    {
                        return "FlangeCoverMinimumBendingResistanceMinorAxis";
                    }
                case WebCoverMinimumShearResistanceMajorAxis:
                    {
                        return "WebCoverMinimumShearResistanceMajorAxis";
                    }
                case FlangeCoverMinimumShearResistanceMinorAxis:
                    {
                        return "FlangeCoverMinimumShearResistanceMinorAxis";
                    }
                case WebCoverBoltsMinimumShearResistanceMajorAxis:
                    {
                        return "WebCoverBoltsMinimumShearResistanceMajorAxis";
                    }
                case FlangeCoverBoltsMinimumShearResistanceDueBendingMinorAxis:
                    {
                        return "FlangeCoverBoltsMinimumShearResistanceDueBendingMinorAxis";
                    }
                case FlangeCoverBoltsMinimumShearResistanceMinorAxis:
                    {
                        return "FlangeCoverBoltsMinimumShearResistanceMinorAxis";
                    }
                case TopFlangeBoltBearing:
                    {
                        return "TopFlangeBoltBearing";
                    }
                case BottomFlangeBoltBearing:
                    {
                        return "BottomFlangeBoltBearing";
                    }
                case ConcreteBaseBearing:
                    {
                        return "ConcreteBaseBearing";
                    }
                case BasePlateYieldingAtBearingInterface:
                    {
                        return "BasePlateYieldingAtBearingInterface";
                    }
                case BasePlateYieldingAtTensionInterface:
                    {
                        return "BasePlateYieldingAtTensionInterface";
                    }
                case BasePlateWeldCapacity:
                    {
                        return "BasePlateWeldCapacity";
                    }
                case ShearKeyBearingResistance:
                    {
                        return "ShearKeyBearingResistance";
                    }
                case ShearStubFlangeResistance:
                    {
                        return "ShearStubFlangeResistance";
                    }
                case ShearStubTopFlangeResistance:
                    {
                        return "ShearStubTopFlangeResistance";
                    }
                case ShearStubBottomFlangeResistance:
                    {
                        return "ShearStubBottomFlangeResistance";
                    }
                case ShearLugBendingResistance:
                    {
                        return "ShearLugBendingResistance";
                    }
                case ShearStubShearResistance:
                    {
                        return "ShearStubShearResistance";
                    }
                case ShearLugWeldResistance:
                    {
                        return "ShearLugWeldResistance";
                    }
                case ShearStubTensionWeldResistance:
                    {
                        return "ShearStubTensionWeldResistance";
                    }
                case ShearStubShearWeldResistance:
                    {
                        return "ShearStubShearWeldResistance";
                    }
                case ConnectorSupportBlockShear:
                    {
                        return "ConnectorSupportBlockShear";
                    }
                case BeamTopFlangeConnectorBlockTearing:
                    {
                        return "BeamTopFlangeConnectorBlockTearing";
                    }
                case BeamBottomFlangeConnectorBlockTearing:
                    {
                        return "BeamBottomFlangeConnectorBlockTearing";
                    }
                case TopStiffenerTensionResistance:
                    {
                        return "TopStiffenerTensionResistance";
                    }
                case TopStiffenerCompressionCrossSectionalResistance:
                    {
                        return "TopStiffenerCompressionCrossSectionalResistance";
                    }
                case TopStiffenerFlexuralBucklingResistance:
                    {
                        return "TopStiffenerFlexuralBucklingResistance";
                    }
                case TopStiffenerShearResistance:
                    {
                        return "TopStiffenerShearResistance";
                    }
                case TopStiffenerLocalShearResistanceAtColumnWeb:
                    {
                        return "TopStiffenerLocalShearResistanceAtColumnWeb";
                    }
                case BottomStiffenerTensionResistance:
                    {
                        return "BottomStiffenerTensionResistance";
                    }
                case BottomStiffenerCompressionCrossSectionalResistance:
                    {
                        return "BottomStiffenerCompressionCrossSectionalResistance";
                    }
                case BottomStiffenerFlexuralBucklingResistance:
                    {
                        return "BottomStiffenerFlexuralBucklingResistance";
                    }
                case BottomStiffenerShearResistance:
                    {
                        return "BottomStiffenerShearResistance";
                    }
                case BottomStiffenerLocalShearResistanceAtColumnWeb:
                    {
                        return "BottomStiffenerLocalShearResistanceAtColumnWeb";
                    }
                case MomentResistanceOfJoint:
                    {
                        return "MomentResistanceOfJoint";
                    }
                case TopStiffenerCompressionBearingResistanceAtFlange:
                    {
                        return "TopStiffenerCompressionBearingResistanceAtFlange";
                    }
                case BottomStiffenerCompressionBearingResistanceAtFlange:
                    {
                        return "BottomStiffenerCompressionBearingResistanceAtFlange";
                    }
                case TopStiffenerWeldCapacity:
                    {
                        return "TopStiffenerWeldCapacity";
                    }
                case BottomStiffenerWeldCapacity:
                    {
                        return "BottomStiffenerWeldCapacity";
                    }
                case BoltHorizontalBearing:
                    {
                        return "BoltHorizontalBearing";
                    }
                case BoltVerticalBearing:
                    {
                        return "BoltVerticalBearing";
                    }
                case BoltBearingInteraction:
                    {
                        return "BoltBearingInteraction";
                    }
                case BoltBeamWebHorizontalBearing:
                    {
                        return "BoltBeamWebHorizontalBearing";
                    }
                case BoltBeamWebVerticalBearing:
                    {
                        return "BoltBeamWebVerticalBearing";
                    }
                case BoltBeamWebBearingInteraction:
                    {
                        return "BoltBeamWebBearingInteraction";
                    }
                case ColumnWebPanelShearResistance:
                    {
                        return "ColumnWebPanelShearResistance";
                    }
                case ColumnWebTransverseCompressionResistanceAtTopFlange:
                    {
                        return "ColumnWebTransverseCompressionResistanceAtTopFlange";
                    }
                case ColumnWebTransverseCompressionResistance:
                    {
                        return "ColumnWebTransverseCompressionResistance";
                    }
                case BeamFlangeWebCompressionResistance:
                    {
                        return "BeamFlangeWebCompressionResistance";
                    }
                case BeamTopFlangeWebCompressionResistance:
                    {
                        return "BeamTopFlangeWebCompressionResistance";
                    }
                case ConnectorCompression:
                    {
                        return "ConnectorCompression";
                    }
                case FastenerTensionSteelResistance:
                    {
                        return "FastenerTensionSteelResistance";
                    }
                case FastenerSinglePullOutFailureResistance:
                    {
                        return "FastenerSinglePullOutFailureResistance";
                    }
                case FastenerSingleConcreteConeFailureResistance:
                    {
                        return "FastenerSingleConcreteConeFailureResistance";
                    }
                case FastenerGroupConcreteConeFailureResistance:
                    {
                        return "FastenerGroupConcreteConeFailureResistance";
                    }
                case FastenerSingleSplittingFailureResistance:
                    {
                        return "FastenerSingleSplittingFailureResistance";
                    }
                case FastenerGroupSplittingFailureResistance:
                    {
                        return "FastenerGroupSplittingFailureResistance";
                    }
                case FastenerSingleBlowOutFailureResistance:
                    {
                        return "FastenerSingleBlowOutFailureResistance";
                    }
                case FastenerGroupBlowOutFailureResistance:
                    {
                        return "FastenerGroupBlowOutFailureResistance";
                    }
                case FastenerShearSteelResistance:
                    {
                        return "FastenerShearSteelResistance";
                    }
                case FastenerSinglePryOutFailureResistance:
                    {
                        return "FastenerSinglePryOutFailureResistance";
                    }
                case FastenerGroupPryOutFailureResistance:
                    {
                        return "FastenerGroupPryOutFailureResistance";
                    }
                case FastenerSingleConcreteEdgeFailureResistance:
                    {
                        return "FastenerSingleConcreteEdgeFailureResistance";
                    }
                case FastenerGroupConcreteEdgeFailureResistance:
                    {
                        return "FastenerGroupConcreteEdgeFailureResistance";
                    }
                case FastenerSteelTensionAndShearInteraction:
                    {
                        return "FastenerSteelTensionAndShearInteraction";
                    }
                // The digits 1 and 2 are part of the returned text and are the only thing that
                // tells these two checks apart in Name's output.
                case FastenerTensionAndShearInteraction1:
                    {
                        return "FastenerTensionAndShearInteraction1";
                    }
                case FastenerTensionAndShearInteraction2:
                    {
                        return "FastenerTensionAndShearInteraction2";
                    }
                case FastenerTensionReinforcementSteelResistance:
                    {
                        return "FastenerTensionReinforcementSteelResistance";
                    }
                case FastenerShearReinforcementSteelResistance:
                    {
                        return "FastenerShearReinforcementSteelResistance";
                    }
                case BoltShear:
                    {
                        return "BoltShear";
                    }
                case VerticalShearResistanceOfBoltGroup:
                    {
                        return "VerticalShearResistanceOfBoltGroup";
                    }
                case HaunchFlangeWebCompressionResistance:
                    {
                        return "HaunchFlangeWebCompressionResistance";
                    }
                case WebFilletWeldShearResistance:
                    {
                        return "WebFilletWeldShearResistance";
                    }
                case TopFilletWeldTransverseForceResistance:
                    {
                        return "TopFilletWeldTransverseForceResistance";
                    }
                case BottomFilletFlangeWeldTransverseForceResistance:
                    {
                        return "BottomFilletFlangeWeldTransverseForceResistance";
                    }
                case ConnectorGrossTension:
                    {
                        return "ConnectorGrossTension";
                    }
                case MemberYieldingNormalStress:
                    {
                        return "MemberYieldingNormalStress";
                    }
                case WebLocalYielding:
                    {
                        return "WebLocalYielding";
                    }
                case BeamShearYielding:
                    {
                        return "BeamShearYielding";
                    }
                case MemberWeldShear:
                    {
                        return "MemberWeldShear";
                    }
                case GussetEdgeShearStress:
                    {
                        return "GussetEdgeShearStress";
                    }
                case GussetEdgeTensionStress:
                    {
                        return "GussetEdgeTensionStress";
                    }
                case SupportWebCrippling:
                    {
                        return "SupportWebCrippling";
                    }
                case SupportHSSChordPlastification:
                    {
                        return "SupportHSSChordPlastification";
                    }
                case ColumnWebTyingCapacity:
                    {
                        return "ColumnWebTyingCapacity";
                    }
                case ColumnWallTyingCapacity:
                    {
                        return "ColumnWallTyingCapacity";
                    }
                case BraceBoltBearing:
                    {
                        return "BraceBoltBearing";
                    }
                case GussetBoltBearing:
                    {
                        return "GussetBoltBearing";
                    }
                case BraceBlockShear:
                    {
                        return "BraceBlockShear";
                    }
                case GussetBlockShear:
                    {
                        return "GussetBlockShear";
                    }
                case TabTensileYielding:
                    {
                        return "TabTensileYielding";
                    }
                case TabTensileRupture:
                    {
                        return "TabTensileRupture";
                    }
                case BraceWeldCapacity:
                    {
                        return "BraceWeldCapacity";
                    }
                case SupportHSSRSideWallLocalYielding:
                    {
                        return "SupportHSSRSideWallLocalYielding";
                    }
                case SupportHSSRSideWallLocalCrippling:
                    {
                        return "SupportHSSRSideWallLocalCrippling";
                    }
                case SlottedHSSShearRupture:
                    {
                        return "SlottedHSSShearRupture";
                    }
                case SlottedHSSShearYielding:
                    {
                        return "SlottedHSSShearYielding";
                    }
                case TeeStemFlangeWeldCapacity:
                    {
                        return "TeeStemFlangeWeldCapacity";
                    }
                case TeeFlangeShearRupture:
                    {
                        return "TeeFlangeShearRupture";
                    }
                case TeeFlangeShearYielding:
                    {
                        return "TeeFlangeShearYielding";
                    }
                case BraceToTeeCapWeldCapacity:
                    {
                        return "BraceToTeeCapWeldCapacity";
                    }
                case BraceTieRodWeldCapacity:
                    {
                        return "BraceTieRodWeldCapacity";
                    }
                case ConnectorEccentricCompression:
                    {
                        return "ConnectorEccentricCompression";
                    }
                case CoverPlateBoltBearing:
                    {
                        return "CoverPlateBoltBearing";
                    }
                case CoverPlateBlockShear:
                    {
                        return "CoverPlateBlockShear";
                    }
                case CoverPlateTensileYielding:
                    {
                        return "CoverPlateTensileYielding";
                    }
                case CoverPlateTensileRupture:
                    {
                        return "CoverPlateTensileRupture";
                    }
                case CoverPlateCompression:
                    {
                        return "CoverPlateCompression";
                    }
                case TabAndGussetCompression:
                    {
                        return "TabAndGussetCompression";
                    }
                case TabAndGussetBending:
                    {
                        return "TabAndGussetBending";
                    }
                case TabAndGussetAxialFlexureInteraction:
                    {
                        return "TabAndGussetAxialFlexureInteraction";
                    }
                case GussetPlateBlockShearDueToDirectBraceAxial:
                    {
                        return "GussetPlateBlockShearDueToDirectBraceAxial";
                    }
                case GussetWeldShear:
                    {
                        return "GussetWeldShear";
                    }
                case BraceWeldShear:
                    {
                        return "BraceWeldShear";
                    }
                case WebInTransverseTension:
                    {
                        return "WebInTransverseTension";
                    }
                case WebInTransverseCompression:
                    {
                        return "WebInTransverseCompression";
                    }
                case BraceTensileYielding:
                    {
                        return "BraceTensileYielding";
                    }
                case BraceAxialRupture:
                    {
                        return "BraceAxialRupture";
                    }
                case GussetWhitmoreBuckling:
                    {
                        return "GussetWhitmoreBuckling";
                    }
                case GussetWhitmoreYielding:
                    {
                        return "GussetWhitmoreYielding";
                    }
                // Any value outside 0 to 193, negative ones included, returns an empty string
                // instead of throwing. Callers can test Name for an empty result to detect an
                // unknown index; Description returns the same empty string, but Type has no such
                // signal.
                default: return string.Empty;
            }
        }
        
        /// <summary>
        /// The description of the specified capacity.
        /// </summary>
        /// <param name="Index">The index identifying the capacity.</param>
        public static string Description(int Index)
        {
            // Delegates to the two-argument overload with ConnectionTypeID set to 0. Traced:
            // Description(0) becomes Description(0, 0), which returns
            // ISStrings.REPORT_SER_00000291.
            return Description(Index, 0);
        }
        /// <summary>
        /// Returns the description of the specified capacity.
        /// </summary>
        /// <param name="Index">The index identifying the capacity.</param>
        public static string Description(int Index, int ConnectionTypeID)
        {
            // Maps the index to an ISStrings member, which is read on every call; nothing is
            // cached here. Many indices return the same member, so equal descriptions do not mean
            // equal indices. Name is the one lookup that gives a different result for every listed
            // index.
            switch (Index)
            {
                // This entry is shared only by 0 and 18.
                case BoltGroupShear:
                    {
                        return ISStrings.REPORT_SER_00000291;
                    }
                // The bearing entry REPORT_SER_00000292 is the most reused in this switch: 1, 2,
                // 3, 12, 54, 55, 160, 161 and 177 all return it.
                case BoltBearing:
                    {
                        return ISStrings.REPORT_SER_00000292;
                    }
                case ConnectorBeamWebBearing:
                    {
                        return ISStrings.REPORT_SER_00000292;
                    }
                case BeamWebBoltBearing:
                    {
                        return ISStrings.REPORT_SER_00000292;
                    }
                // Entries 293, 294 and 295 are each returned by three indices, in gross, net,
                // block order: 4, 7 and 13; 5, 8 and 14; 6, 9 and 15.
                case ConnectorGrossShear:
                    {
                        return ISStrings.REPORT_SER_00000293;
                    }
                case ConnectorNetShear:
                    {
                        return ISStrings.REPORT_SER_00000294;
                    }
                case ConnectorBlockTearing:
                    {
                        return ISStrings.REPORT_SER_00000295;
                    }
                case BeamWebGrossShear:
                    {
                        return ISStrings.REPORT_SER_00000293;
                    }
                case BeamWebNetShear:
                    {
                        return ISStrings.REPORT_SER_00000294;
                    }
                case BeamWebBlockShear:
                    {
                        return ISStrings.REPORT_SER_00000295;
                    }
                // Indices 10 and 11 each have an entry that no other index returns.
                case BeamShearBendingInteractionAt_2nd_LineBolts:
                    {
                        return ISStrings.REPORT_SER_00000296;
                    }
                case BeamShearBendingInteractionAtNotch:
                    {
                        return ISStrings.REPORT_SER_00000297;
                    }
                case ConnectorSupportBearing:
                    {
                        return ISStrings.REPORT_SER_00000292;
                    }
                case ConnectorSupportGrossShear:
                    {
                        return ISStrings.REPORT_SER_00000293;
                    }
                case ConnectorSupportNetShear:
                    {
                        return ISStrings.REPORT_SER_00000294;
                    }
                case ConnectorSupportBlockTearing:
                    {
                        return ISStrings.REPORT_SER_00000295;
                    }
                // Indices 16, 17 and 19 have entries of their own, while 18 between them reuses
                // the entry of 0.
                case SupportLocalShear:
                    {
                        return ISStrings.REPORT_SER_00000298;
                    }
                case SupportLocalNetShear:
                    {
                        return ISStrings.REPORT_SER_00000299;
                    }
                case SupportBoltGroupShear:
                    {
                        return ISStrings.REPORT_SER_00000291;
                    }
                case SupportBoltGroupBearing:
                    {
                        return ISStrings.REPORT_SER_0000029A;
                    }
                // Indices 20 to 22 map to 29B, 29C and 29D in order. Only 29D is reused, by 77, 79
                // and 143.
                case ConnectorTension:
                    {
                        return ISStrings.REPORT_SER_0000029B;
                    }
                case ConnectorBoltTension:
                    {
                        return ISStrings.REPORT_SER_0000029C;
                    }
                case ConnectorBoltShearTension:
                    {
                        return ISStrings.REPORT_SER_0000029D;
                    }
                case ConnectorBoltBearingTension:
                    {
                        return ISStrings.REPORT_SER_0000029E;
                    }
                // Entry 29F is returned by 24, 26, 52, 53, 64, 65, 70 and 71, eight indices in
                // total.
                case ConnectorBlockTearingTension:
                    {
                        return ISStrings.REPORT_SER_0000029F;
                    }
                // Index 25 and index 149 both return this entry.
                case BeamWebNetAreaTension:
                    {
                        return ISStrings.REPORT_SER_000002A0;
                    }
                case BeamWebBlockTearingTension:
                    {
                        return ISStrings.REPORT_SER_0000029F;
                    }
                // Index 27 returns the same entry as 23.
                case BeamWebBoltBearingTension:
                    {
                        return ISStrings.REPORT_SER_0000029E;
                    }
                case SupportWebTying:
                    {
                        return ISStrings.REPORT_SER_000002A1;
                    }
                // Index 29 shares entry 2A2 with 32, while 28 has its own entry, 2A1.
                case SupportRectangularWallTying:
                    {
                        return ISStrings.REPORT_SER_000002A2;
                    }
                // Entry 2A3 is returned by 30, 50, 51, 62, 63, 68 and 69.
                case ConnectorNetAreaTension:
                    {
                        return ISStrings.REPORT_SER_000002A3;
                    }
                case SupportWebPunchingShear:
                    {
                        return ISStrings.REPORT_SER_000002A4;
                    }
                case SupportCircularWallTying:
                    {
                        return ISStrings.REPORT_SER_000002A2;
                    }
                case ConnectorShearDueBending:
                    {
                        return ISStrings.REPORT_SER_000002A5;
                    }
                case ConnectorLateralTorsionalBuckling:
                    {
                        return ISStrings.REPORT_SER_000002A6;
                    }
                case BoltShearTensionInteraction:
                    {
                        return ISStrings.REPORT_SER_000002A7;
                    }
                // Entry 2A8 is returned by 36, 153, 166 and 175.
                case ConnectorFilletWeldCapacity:
                    {
                        return ISStrings.REPORT_SER_000002A8;
                    }
                case SeatAngleMomentCapacity:
                    {
                        return ISStrings.REPORT_SER_000002A9;
                    }
                case SeatAngleOutstandingLegShear:
                    {
                        return ISStrings.REPORT_SER_000002AA;
                    }
                case SupportLocalShearBothSides:
                    {
                        return ISStrings.REPORT_SER_000002AB;
                    }
                case SupportLocalShearOneSide:
                    {
                        return ISStrings.REPORT_SER_000002AC;
                    }
                // Entry 2AD is returned by 41, 72 and 74.
                case ConnectorBending:
                    {
                        return ISStrings.REPORT_SER_000002AD;
                    }
                case BeamFlangeWeldTensionStress:
                    {
                        return ISStrings.REPORT_SER_000002AE;
                    }
                case BeamWebTension:
                    {
                        return ISStrings.REPORT_SER_000002AF;
                    }
                // Indices 44 and 45 both return entry 2B0.
                case BoltSlipResistance:
                    {
                        return ISStrings.REPORT_SER_000002B0;
                    }
                case BeamSideBoltSlipResistance:
                    {
                        return ISStrings.REPORT_SER_000002B0;
                    }
                // Entry 2B1 is returned by 46, 47, 58, 59, 124 and 181.
                case TopFlangeConnectorCompression:
                    {
                        return ISStrings.REPORT_SER_000002B1;
                    }
                case BottomFlangeConnectorCompression:
                    {
                        return ISStrings.REPORT_SER_000002B1;
                    }
                // Entry 2B2 is returned by 48, 49, 60, 61, 66 and 67.
                case TopFlangeConnectorTension:
                    {
                        return ISStrings.REPORT_SER_000002B2;
                    }
                case BottomFlangeConnectorTension:
                    {
                        return ISStrings.REPORT_SER_000002B2;
                    }
                case TopFlangeConnectorNetTension:
                    {
                        return ISStrings.REPORT_SER_000002A3;
                    }
                case BottomFlangeConnectorNetTension:
                    {
                        return ISStrings.REPORT_SER_000002A3;
                    }
                case TopFlangeConnectorBlockTearing:
                    {
                        return ISStrings.REPORT_SER_0000029F;
                    }
                case BottomFlangeConnectorBlockTearing:
                    {
                        return ISStrings.REPORT_SER_0000029F;
                    }
                case TopFlangeConnectorBearing:
                    {
                        return ISStrings.REPORT_SER_00000292;
                    }
                case BottomFlangeConnectorBearing:
                    {
                        return ISStrings.REPORT_SER_00000292;
                    }
                // Index 56 reads 2B3 and 57 reads 2B4, the only pair from 46 to 71 split between
                // two entries.
                case TopMemberFlangeBearing:
                    {
                        return ISStrings.REPORT_SER_000002B3;
                    }
                case BottomMemberFlangeBearing:
                    {
                        return ISStrings.REPORT_SER_000002B4;
                    }
                case TopFlangeInteriorConnectorCompression:
                    {
                        return ISStrings.REPORT_SER_000002B1;
                    }
                case BottomFlangeInteriorConnectorCompression:
                    {
                        return ISStrings.REPORT_SER_000002B1;
                    }
                case TopFlangeInteriorConnectorTension:
                    {
                        return ISStrings.REPORT_SER_000002B2;
                    }
                case BottomFlangeInteriorConnectorTension:
                    {
                        return ISStrings.REPORT_SER_000002B2;
                    }
                case TopFlangeInteriorConnectorNetTension:
                    {
                        return ISStrings.REPORT_SER_000002A3;
                    }
                case BottomFlangeInteriorConnectorNetTension:
                    {
                        return ISStrings.REPORT_SER_000002A3;
                    }
                case TopFlangeInteriorConnectorBlockTearing:
                    {
                        return ISStrings.REPORT_SER_0000029F;
                    }
                case BottomFlangeInteriorConnectorBlockTearing:
                    {
                        return ISStrings.REPORT_SER_0000029F;
                    }
                case TopFlangeInteriorConnectorTyingGrossTension:
                    {
                        return ISStrings.REPORT_SER_000002B2;
                    }
                case BottomFlangeInteriorConnectorTyingGrossTension:
                    {
                        return ISStrings.REPORT_SER_000002B2;
                    }
                case TopFlangeInteriorConnectorTyingNetTension:
                    {
                        return ISStrings.REPORT_SER_000002A3;
                    }
                case BottomFlangeInteriorConnectorTyingNetTension:
                    {
                        return ISStrings.REPORT_SER_000002A3;
                    }
                case TopFlangeInteriorConnectorTyingBlockTearing:
                    {
                        return ISStrings.REPORT_SER_0000029F;
                    }
                case BottomFlangeInteriorConnectorTyingBlockTearing:
                    {
                        return ISStrings.REPORT_SER_0000029F;
                    }
                // Indices 72 and 74 share entry 2AD with 41, while 73 has its own entry, 2B5.
                case FlangeCoverMinimumBendingResistanceMajorAxis:
                    {
                        return ISStrings.REPORT_SER_000002AD;
                    }
                case FlangeCoverBoltsMinimumShearResistanceDueBendingMajorAxis:
                    {
                        return ISStrings.REPORT_SER_000002B5;
                    }
                case FlangeCoverMinimumBendingResistanceMinorAxis:
                    {
                        return ISStrings.REPORT_SER_000002AD;
                    }
                // Indices 75 and 76 share entry 2B6, even though one is a web major-axis check and
                // the other a flange minor-axis check.
                case WebCoverMinimumShearResistanceMajorAxis:
                    {
                        return ISStrings.REPORT_SER_000002B6;
                    }
                case FlangeCoverMinimumShearResistanceMinorAxis:
                    {
                        return ISStrings.REPORT_SER_000002B6;
                    }
                // Indices 77 and 79 share entry 29D with 22 and 143, while 78 between them has its
                // own entry, 2B7.
                case WebCoverBoltsMinimumShearResistanceMajorAxis:
                    {
                        return ISStrings.REPORT_SER_0000029D;
                    }
                case FlangeCoverBoltsMinimumShearResistanceDueBendingMinorAxis:
                    {
                        return ISStrings.REPORT_SER_000002B7;
                    }
                case FlangeCoverBoltsMinimumShearResistanceMinorAxis:
                    {
                        return ISStrings.REPORT_SER_0000029D;
                    }
                // Indices 80 and 81 have separate entries, 2B8 and 2B9.
                case TopFlangeBoltBearing:
                    {
                        return ISStrings.REPORT_SER_000002B8;
                    }
                case BottomFlangeBoltBearing:
                    {
                        return ISStrings.REPORT_SER_000002B9;
                    }
                // From 82 to 94, every index has a distinct entry except 85 and 92, which share
                // 2BD.
                case ConcreteBaseBearing:
                    {
                        return ISStrings.REPORT_SER_000002BA;
                    }
                case BasePlateYieldingAtBearingInterface:
                    {
                        return ISStrings.REPORT_SER_000002BB;
                    }
                case BasePlateYieldingAtTensionInterface:
                    {
                        return ISStrings.REPORT_SER_000002BC;
                    }
                case BasePlateWeldCapacity:
                    {
                        return ISStrings.REPORT_SER_000002BD;
                    }
                case ShearKeyBearingResistance:
                    {
                        return ISStrings.REPORT_SER_000002BE;
                    }
                case ShearStubFlangeResistance:
                    {
                        return ISStrings.REPORT_SER_000002BF;
                    }
                case ShearStubTopFlangeResistance:
                    {
                        return ISStrings.REPORT_SER_000002C0;
                    }
                case ShearStubBottomFlangeResistance:
                    {
                        return ISStrings.REPORT_SER_000002C1;
                    }
                case ShearLugBendingResistance:
                    {
                        return ISStrings.REPORT_SER_000002C2;
                    }
                case ShearStubShearResistance:
                    {
                        return ISStrings.REPORT_SER_000002C3;
                    }
                case ShearLugWeldResistance:
                    {
                        return ISStrings.REPORT_SER_000002BD;
                    }
                case ShearStubTensionWeldResistance:
                    {
                        return ISStrings.REPORT_SER_000002C4;
                    }
                case ShearStubShearWeldResistance:
                    {
                        return ISStrings.REPORT_SER_000002C5;
                    }
                // Entry 2C6 is returned by 95, 163, 178 and 185.
                case ConnectorSupportBlockShear:
                    {
                        return ISStrings.REPORT_SER_000002C6;
                    }
                case BeamTopFlangeConnectorBlockTearing:
                    {
                        return ISStrings.REPORT_SER_000002C7;
                    }
                case BeamBottomFlangeConnectorBlockTearing:
                    {
                        return ISStrings.REPORT_SER_000002C8;
                    }
                // Indices 98 to 102 map to 2C9 through 2CD in order, and 103 to 107 reuse the same
                // five entries in the same order.
                case TopStiffenerTensionResistance:
                    {
                        return ISStrings.REPORT_SER_000002C9;
                    }
                case TopStiffenerCompressionCrossSectionalResistance:
                    {
                        return ISStrings.REPORT_SER_000002CA;
                    }
                case TopStiffenerFlexuralBucklingResistance:
                    {
                        return ISStrings.REPORT_SER_000002CB;
                    }
                case TopStiffenerShearResistance:
                    {
                        return ISStrings.REPORT_SER_000002CC;
                    }
                case TopStiffenerLocalShearResistanceAtColumnWeb:
                    {
                        return ISStrings.REPORT_SER_000002CD;
                    }
                case BottomStiffenerTensionResistance:
                    {
                        return ISStrings.REPORT_SER_000002C9;
                    }
                case BottomStiffenerCompressionCrossSectionalResistance:
                    {
                        return ISStrings.REPORT_SER_000002CA;
                    }
                case BottomStiffenerFlexuralBucklingResistance:
                    {
                        return ISStrings.REPORT_SER_000002CB;
                    }
                case BottomStiffenerShearResistance:
                    {
                        return ISStrings.REPORT_SER_000002CC;
                    }
                case BottomStiffenerLocalShearResistanceAtColumnWeb:
                    {
                        return ISStrings.REPORT_SER_000002CD;
                    }
                case MomentResistanceOfJoint:
                    {
                        return ISStrings.REPORT_SER_000002CE;
                    }
                // Indices 109 and 110 share entry 2CF, and 111 and 112 share 2D0.
                case TopStiffenerCompressionBearingResistanceAtFlange:
                    {
                        return ISStrings.REPORT_SER_000002CF;
                    }
                case BottomStiffenerCompressionBearingResistanceAtFlange:
                    {
                        return ISStrings.REPORT_SER_000002CF;
                    }
                case TopStiffenerWeldCapacity:
                    {
                        return ISStrings.REPORT_SER_000002D0;
                    }
                case BottomStiffenerWeldCapacity:
                    {
                        return ISStrings.REPORT_SER_000002D0;
                    }
                // Indices 113 and 116 return 2D1, and 114 and 117 return 2D2.
                case BoltHorizontalBearing:
                    {
                        return ISStrings.REPORT_SER_000002D1;
                    }
                case BoltVerticalBearing:
                    {
                        return ISStrings.REPORT_SER_000002D2;
                    }
                // Indices 115 and 118 use REPORT_SER_00000012, an entry no other index returns.
                case BoltBearingInteraction:
                    {
                        return ISStrings.REPORT_SER_00000012;
                    }
                case BoltBeamWebHorizontalBearing:
                    {
                        return ISStrings.REPORT_SER_000002D1;
                    }
                case BoltBeamWebVerticalBearing:
                    {
                        return ISStrings.REPORT_SER_000002D2;
                    }
                case BoltBeamWebBearingInteraction:
                    {
                        return ISStrings.REPORT_SER_00000012;
                    }
                // Index 119 reads REPORT_SER_0000047C rather than an entry in the 2D4 to 2D7
                // series, which 120 to 123 use in order.
                case ColumnWebPanelShearResistance:
                    {
                        return ISStrings.REPORT_SER_0000047C;
                    }
                case ColumnWebTransverseCompressionResistanceAtTopFlange:
                    {
                        return ISStrings.REPORT_SER_000002D4;
                    }
                case ColumnWebTransverseCompressionResistance:
                    {
                        return ISStrings.REPORT_SER_000002D5;
                    }
                case BeamFlangeWebCompressionResistance:
                    {
                        return ISStrings.REPORT_SER_000002D6;
                    }
                case BeamTopFlangeWebCompressionResistance:
                    {
                        return ISStrings.REPORT_SER_000002D7;
                    }
                // Index 124 joins the compression entry 2B1.
                case ConnectorCompression:
                    {
                        return ISStrings.REPORT_SER_000002B1;
                    }
                // Indices 125 to 138 each get a distinct entry, 2D8 to 2E5 in index order, so
                // index n maps to 2D8 + (n - 125). For example, 130 gives 2D8 + 5 = 2DD.
                case FastenerTensionSteelResistance:
                    {
                        return ISStrings.REPORT_SER_000002D8;
                    }
                case FastenerSinglePullOutFailureResistance:
                    {
                        return ISStrings.REPORT_SER_000002D9;
                    }
                case FastenerSingleConcreteConeFailureResistance:
                    {
                        return ISStrings.REPORT_SER_000002DA;
                    }
                case FastenerGroupConcreteConeFailureResistance:
                    {
                        return ISStrings.REPORT_SER_000002DB;
                    }
                case FastenerSingleSplittingFailureResistance:
                    {
                        return ISStrings.REPORT_SER_000002DC;
                    }
                case FastenerGroupSplittingFailureResistance:
                    {
                        return ISStrings.REPORT_SER_000002DD;
                    }
                case FastenerSingleBlowOutFailureResistance:
                    {
                        return ISStrings.REPORT_SER_000002DE;
                    }
                case FastenerGroupBlowOutFailureResistance:
                    {
                        return ISStrings.REPORT_SER_000002DF;
                    }
                case FastenerShearSteelResistance:
                    {
                        return ISStrings.REPORT_SER_000002E0;
                    }
                case FastenerSinglePryOutFailureResistance:
                    {
                        return ISStrings.REPORT_SER_000002E1;
                    }
                case FastenerGroupPryOutFailureResistance:
                    {
                        return ISStrings.REPORT_SER_000002E2;
                    }
                case FastenerSingleConcreteEdgeFailureResistance:
                    {
                        return ISStrings.REPORT_SER_000002E3;
                    }
                case FastenerGroupConcreteEdgeFailureResistance:
                    {
                        return ISStrings.REPORT_SER_000002E4;
                    }
                case FastenerSteelTensionAndShearInteraction:
                    {
                        return ISStrings.REPORT_SER_000002E5;
                    }
                // Indices 139 and 140 share entry 2E6.
                case FastenerTensionAndShearInteraction1:
                    {
                        return ISStrings.REPORT_SER_000002E6;
                    }
                case FastenerTensionAndShearInteraction2:
                    {
                        return ISStrings.REPORT_SER_000002E6;
                    }
                case FastenerTensionReinforcementSteelResistance:
                    {
                        return ISStrings.REPORT_SER_000002E7;
                    }
                case FastenerShearReinforcementSteelResistance:
                    {
                        return ISStrings.REPORT_SER_000002E8;
                    }
                // Index 143 reuses 29D, the entry of 22, 77 and 79.
                case BoltShear:
                    {
                        return ISStrings.REPORT_SER_0000029D;
                    }
                // Indices 144 and 145 have their own entries, 2E9 and 2EA.
                case VerticalShearResistanceOfBoltGroup:
                    {
                        return ISStrings.REPORT_SER_000002E9;
                    }
                case HaunchFlangeWebCompressionResistance:
                    {
                        return ISStrings.REPORT_SER_000002EA;
                    }
                // Index 146 reads from the REPORT_MAD series, the only entry in this switch
                // outside the REPORT_SER series.
                case WebFilletWeldShearResistance:
                    {
                        return ISStrings.REPORT_MAD_00000001;
                    }
                // Indices 147 and 148 have their own entries, 2EC and 2ED.
                case TopFilletWeldTransverseForceResistance:
                    {
                        return ISStrings.REPORT_SER_000002EC;
                    }
                case BottomFilletFlangeWeldTransverseForceResistance:
                    {
                        return ISStrings.REPORT_SER_000002ED;
                    }
                case ConnectorGrossTension:
                    {
                        return ISStrings.REPORT_SER_000002A0;
                    }
                // Indices 150 to 159 use entries from 3FB upward, except 153, which reuses the
                // weld entry 2A8, and 157, which uses 477.
                case MemberYieldingNormalStress:
                    {
                        return ISStrings.REPORT_SER_000003FB;
                    }
                case WebLocalYielding:
                    {
                        return ISStrings.REPORT_SER_000003FC;
                    }
                case BeamShearYielding:
                    {
                        return ISStrings.REPORT_SER_000003FD;
                    }
                case MemberWeldShear:
                    {
                        return ISStrings.REPORT_SER_000002A8;
                    }
                case GussetEdgeShearStress:
                    {
                        return ISStrings.REPORT_SER_000003FE;
                    }
                case GussetEdgeTensionStress:
                    {
                        return ISStrings.REPORT_SER_000003FF;
                    }
                case SupportWebCrippling:
                    {
                        return ISStrings.REPORT_SER_00000400;
                    }
                case SupportHSSChordPlastification:
                    {
                        return ISStrings.REPORT_SER_00000477;
                    }
                case ColumnWebTyingCapacity:
                    {
                        return ISStrings.REPORT_SER_00000402;
                    }
                case ColumnWallTyingCapacity:
                    {
                        return ISStrings.REPORT_SER_00000403;
                    }
                // Indices 160 and 161 use the bearing entry 292, 162 uses 404, and 163 uses the
                // block shear entry 2C6.
                case BraceBoltBearing:
                    {
                        return ISStrings.REPORT_SER_00000292;
                    }
                case GussetBoltBearing:
                    {
                        return ISStrings.REPORT_SER_00000292;
                    }
                case BraceBlockShear:
                    {
                        return ISStrings.REPORT_SER_00000404;
                    }
                case GussetBlockShear:
                    {
                        return ISStrings.REPORT_SER_000002C6;
                    }
                // Indices 164 and 165 read 405 and 406. Index 166 returns the shared weld entry
                // 2A8, as 175 does further down.
                case TabTensileYielding:
                    {
                        return ISStrings.REPORT_SER_00000405;
                    }
                case TabTensileRupture:
                    {
                        return ISStrings.REPORT_SER_00000406;
                    }
                case BraceWeldCapacity:
                    {
                        return ISStrings.REPORT_SER_000002A8;
                    }
                case SupportHSSRSideWallLocalYielding:
                    {
                        return ISStrings.REPORT_SER_00000407;
                    }
                case SupportHSSRSideWallLocalCrippling:
                    {
                        return ISStrings.REPORT_SER_00000408;
                    }
                case SlottedHSSShearRupture:
                    {
                        return ISStrings.REPORT_SER_00000409;
                    }
                case SlottedHSSShearYielding:
                    {
                        return ISStrings.REPORT_SER_0000040A;
                    }
                case TeeStemFlangeWeldCapacity:
                    {
                        return ISStrings.REPORT_SER_0000040B;
                    }
                case TeeFlangeShearRupture:
                    {
                        return ISStrings.REPORT_SER_0000040C;
                    }
                case TeeFlangeShearYielding:
                    {
                        return ISStrings.REPORT_SER_0000040D;
                    }
                // Index 174 reads 40F, while 175 next to it returns the shared weld entry 2A8.
                case BraceToTeeCapWeldCapacity:
                    {
                        return ISStrings.REPORT_SER_0000040F;
                    }
                case BraceTieRodWeldCapacity:
                    {
                        return ISStrings.REPORT_SER_000002A8;
                    }
                case ConnectorEccentricCompression:
                    {
                        return ISStrings.REPORT_SER_00000410;
                    }
                // Index 177 uses bearing entry 292, 178 uses 2C6, 179 uses 411, 180 uses 412, and
                // 181 uses compression entry 2B1.
                case CoverPlateBoltBearing:
                    {
                        return ISStrings.REPORT_SER_00000292;
                    }
                case CoverPlateBlockShear:
                    {
                        return ISStrings.REPORT_SER_000002C6;
                    }
                case CoverPlateTensileYielding:
                    {
                        return ISStrings.REPORT_SER_00000411;
                    }
                case CoverPlateTensileRupture:
                    {
                        return ISStrings.REPORT_SER_00000412;
                    }
                case CoverPlateCompression:
                    {
                        return ISStrings.REPORT_SER_000002B1;
                    }
                // Indices 182 to 184 read 46F, 470 and 471 in order.
                case TabAndGussetCompression:
                    {
                        return ISStrings.REPORT_SER_0000046F;
                    }
                case TabAndGussetBending:
                    {
                        return ISStrings.REPORT_SER_00000470;
                    }
                case TabAndGussetAxialFlexureInteraction:
                    {
                        return ISStrings.REPORT_SER_00000471;
                    }
                // Index 185 uses the block shear entry 2C6, like 95, 163 and 178.
                case GussetPlateBlockShearDueToDirectBraceAxial:
                    {
                        return ISStrings.REPORT_SER_000002C6;
                    }
                // Indices 186 and 187 read 472 and 473.
                case GussetWeldShear:
                    {
                        return ISStrings.REPORT_SER_00000472;
                    }
                case BraceWeldShear:
                    {
                        return ISStrings.REPORT_SER_00000473;
                    }
                case WebInTransverseTension:
                    {
                        return ISStrings.REPORT_SER_00000478;
                    }
                case WebInTransverseCompression:
                    {
                        return ISStrings.REPORT_SER_00000479;
                    }
                // Index 190 reuses entry 411 from 179.
                case BraceTensileYielding:
                    {
                        return ISStrings.REPORT_SER_00000411;
                    }
                case BraceAxialRupture:
                    {
                        return ISStrings.REPORT_SER_0000047D;
                    }
                case GussetWhitmoreBuckling:
                    {
                        return ISStrings.REPORT_SER_0000047E;
                    }
                case GussetWhitmoreYielding:
                    {
                        return ISStrings.REPORT_SER_0000047F;
                    }
                // An unknown index returns an empty string, the same result as Name gives for it.
                default: return string.Empty;
            }
        }

        /// <summary>
        /// The data type of the specified capacity.
        /// </summary>
        /// <param name="Index">The index identifying the capacity.</param>
        public static General.Core.DataType Type(int Index)
        {
            // Returns the category in which the check's value is expressed. Most indices are
            // DimensionlessRatio; the exceptions (Bool, Double, Pressure, Stress and Length) are
            // listed at their first cases below. Name and Description carry no type, so this is
            // the only lookup a caller can use to choose units or formatting.
            switch (Index)
            {
                case BoltGroupShear:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BoltBearing:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case ConnectorBeamWebBearing:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BeamWebBoltBearing:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case ConnectorGrossShear:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case ConnectorNetShear:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case ConnectorBlockTearing:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BeamWebGrossShear:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BeamWebNetShear:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BeamWebBlockShear:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                // Index 10 is the first Bool. The full Bool list is 10, 11, 20, 33, 34, 37, 41,
                // 72, 73, 74, 108 and 183.
                case BeamShearBendingInteractionAt_2nd_LineBolts:
                    {
                        return General.Core.DataType.Bool;
                    }
                case BeamShearBendingInteractionAtNotch:
                    {
                        return General.Core.DataType.Bool;
                    }
                case ConnectorSupportBearing:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case ConnectorSupportGrossShear:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case ConnectorSupportNetShear:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case ConnectorSupportBlockTearing:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case SupportLocalShear:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case SupportLocalNetShear:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case SupportBoltGroupShear:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case SupportBoltGroupBearing:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                // Index 20 is a Bool in the middle of a run of ratio tension checks from 21 to 27.
                case ConnectorTension:
                    {
                        return General.Core.DataType.Bool;
                    }
                case ConnectorBoltTension:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case ConnectorBoltShearTension:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case ConnectorBoltBearingTension:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case ConnectorBlockTearingTension:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BeamWebNetAreaTension:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BeamWebBlockTearingTension:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BeamWebBoltBearingTension:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case SupportWebTying:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case SupportRectangularWallTying:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case ConnectorNetAreaTension:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case SupportWebPunchingShear:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case SupportCircularWallTying:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                // Indices 33 and 34 are both Bool.
                case ConnectorShearDueBending:
                    {
                        return General.Core.DataType.Bool;
                    }
                case ConnectorLateralTorsionalBuckling:
                    {
                        return General.Core.DataType.Bool;
                    }
                // Index 35 is the first explicit Double. The others are 115, 118, 138, 139, 140
                // and 184, and the default branch also returns Double, so this value alone cannot
                // show whether an index is known.
                case BoltShearTensionInteraction:
                    {
                        return General.Core.DataType.Double;
                    }
                // Index 36 is the first Pressure. The full Pressure list is 36, 82, 92, 93, 94,
                // 111, 112, 146, 147, 148, 153, 154, 155, 166, 171, 174 and 175.
                case ConnectorFilletWeldCapacity:
                    {
                        return General.Core.DataType.Pressure;
                    }
                // Index 37 is Bool, while 38 next to it is a ratio.
                case SeatAngleMomentCapacity:
                    {
                        return General.Core.DataType.Bool;
                    }
                case SeatAngleOutstandingLegShear:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case SupportLocalShearBothSides:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case SupportLocalShearOneSide:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                // Index 41 is Bool, like the cover bending checks 72 and 74 that share its
                // description.
                case ConnectorBending:
                    {
                        return General.Core.DataType.Bool;
                    }
                // Stress appears only here and at 85. Pressure is a separate member, so callers
                // must handle the two kinds separately.
                case BeamFlangeWeldTensionStress:
                    {
                        return General.Core.DataType.Stress;
                    }
                case BeamWebTension:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BoltSlipResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BeamSideBoltSlipResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case TopFlangeConnectorCompression:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BottomFlangeConnectorCompression:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case TopFlangeConnectorTension:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BottomFlangeConnectorTension:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case TopFlangeConnectorNetTension:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BottomFlangeConnectorNetTension:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case TopFlangeConnectorBlockTearing:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BottomFlangeConnectorBlockTearing:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case TopFlangeConnectorBearing:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BottomFlangeConnectorBearing:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case TopMemberFlangeBearing:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BottomMemberFlangeBearing:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case TopFlangeInteriorConnectorCompression:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BottomFlangeInteriorConnectorCompression:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case TopFlangeInteriorConnectorTension:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BottomFlangeInteriorConnectorTension:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case TopFlangeInteriorConnectorNetTension:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BottomFlangeInteriorConnectorNetTension:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case TopFlangeInteriorConnectorBlockTearing:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BottomFlangeInteriorConnectorBlockTearing:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case TopFlangeInteriorConnectorTyingGrossTension:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BottomFlangeInteriorConnectorTyingGrossTension:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case TopFlangeInteriorConnectorTyingNetTension:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BottomFlangeInteriorConnectorTyingNetTension:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case TopFlangeInteriorConnectorTyingBlockTearing:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BottomFlangeInteriorConnectorTyingBlockTearing:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                // Indices 72 to 74 are Bool, and the cover checks from 75 onward are ratios.
                case FlangeCoverMinimumBendingResistanceMajorAxis:
                    {
                        return General.Core.DataType.Bool;
                    }
                case FlangeCoverBoltsMinimumShearResistanceDueBendingMajorAxis:
                    {
                        return General.Core.DataType.Bool;
                    }
                case FlangeCoverMinimumBendingResistanceMinorAxis:
                    {
                        return General.Core.DataType.Bool;
                    }
                case WebCoverMinimumShearResistanceMajorAxis:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case FlangeCoverMinimumShearResistanceMinorAxis:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case WebCoverBoltsMinimumShearResistanceMajorAxis:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case FlangeCoverBoltsMinimumShearResistanceDueBendingMinorAxis:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case FlangeCoverBoltsMinimumShearResistanceMinorAxis:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case TopFlangeBoltBearing:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BottomFlangeBoltBearing:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                // Types change within a few indices here: 82 is Pressure, 83 and 84 are Length,
                // and 85 is Stress.
                case ConcreteBaseBearing:
                    {
                        return General.Core.DataType.Pressure;
                    }
                case BasePlateYieldingAtBearingInterface:
                    {
                        return General.Core.DataType.Length;
                    }
                case BasePlateYieldingAtTensionInterface:
                    {
                        return General.Core.DataType.Length;
                    }
                case BasePlateWeldCapacity:
                    {
                        return General.Core.DataType.Stress;
                    }
                case ShearKeyBearingResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case ShearStubFlangeResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case ShearStubTopFlangeResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case ShearStubBottomFlangeResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                // Index 90 is the third and last Length. Index 91 is a ratio, and 92 to 94 are
                // Pressure.
                case ShearLugBendingResistance:
                    {
                        return General.Core.DataType.Length;
                    }
                case ShearStubShearResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case ShearLugWeldResistance:
                    {
                        return General.Core.DataType.Pressure;
                    }
                case ShearStubTensionWeldResistance:
                    {
                        return General.Core.DataType.Pressure;
                    }
                case ShearStubShearWeldResistance:
                    {
                        return General.Core.DataType.Pressure;
                    }
                case ConnectorSupportBlockShear:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BeamTopFlangeConnectorBlockTearing:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BeamBottomFlangeConnectorBlockTearing:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case TopStiffenerTensionResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case TopStiffenerCompressionCrossSectionalResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case TopStiffenerFlexuralBucklingResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case TopStiffenerShearResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case TopStiffenerLocalShearResistanceAtColumnWeb:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BottomStiffenerTensionResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BottomStiffenerCompressionCrossSectionalResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BottomStiffenerFlexuralBucklingResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BottomStiffenerShearResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BottomStiffenerLocalShearResistanceAtColumnWeb:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                // Index 108 is Bool, the only flag among the stiffener checks around it.
                case MomentResistanceOfJoint:
                    {
                        return General.Core.DataType.Bool;
                    }
                case TopStiffenerCompressionBearingResistanceAtFlange:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BottomStiffenerCompressionBearingResistanceAtFlange:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                // Indices 111 and 112 are Pressure; the other stiffener checks are ratios.
                case TopStiffenerWeldCapacity:
                    {
                        return General.Core.DataType.Pressure;
                    }
                case BottomStiffenerWeldCapacity:
                    {
                        return General.Core.DataType.Pressure;
                    }
                case BoltHorizontalBearing:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BoltVerticalBearing:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                // Indices 115 and 118 are Double, while their horizontal and vertical bearing
                // partners are ratios.
                case BoltBearingInteraction:
                    {
                        return General.Core.DataType.Double;
                    }
                case BoltBeamWebHorizontalBearing:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BoltBeamWebVerticalBearing:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BoltBeamWebBearingInteraction:
                    {
                        return General.Core.DataType.Double;
                    }
                case ColumnWebPanelShearResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case ColumnWebTransverseCompressionResistanceAtTopFlange:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case ColumnWebTransverseCompressionResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BeamFlangeWebCompressionResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BeamTopFlangeWebCompressionResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case ConnectorCompression:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case FastenerTensionSteelResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case FastenerSinglePullOutFailureResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case FastenerSingleConcreteConeFailureResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case FastenerGroupConcreteConeFailureResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case FastenerSingleSplittingFailureResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case FastenerGroupSplittingFailureResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case FastenerSingleBlowOutFailureResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case FastenerGroupBlowOutFailureResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case FastenerShearSteelResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case FastenerSinglePryOutFailureResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case FastenerGroupPryOutFailureResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case FastenerSingleConcreteEdgeFailureResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case FastenerGroupConcreteEdgeFailureResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                // Indices 138 to 140 are Double, the interaction checks among the ratio-typed
                // fastener checks.
                case FastenerSteelTensionAndShearInteraction:
                    {
                        return General.Core.DataType.Double;
                    }
                case FastenerTensionAndShearInteraction1:
                    {
                        return General.Core.DataType.Double;
                    }
                case FastenerTensionAndShearInteraction2:
                    {
                        return General.Core.DataType.Double;
                    }
                case FastenerTensionReinforcementSteelResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case FastenerShearReinforcementSteelResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BoltShear:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case VerticalShearResistanceOfBoltGroup:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case HaunchFlangeWebCompressionResistance:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                // Indices 146 to 148 are Pressure.
                case WebFilletWeldShearResistance:
                    {
                        return General.Core.DataType.Pressure;
                    }
                case TopFilletWeldTransverseForceResistance:
                    {
                        return General.Core.DataType.Pressure;
                    }
                case BottomFilletFlangeWeldTransverseForceResistance:
                    {
                        return General.Core.DataType.Pressure;
                    }
                case ConnectorGrossTension:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case MemberYieldingNormalStress:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case WebLocalYielding:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BeamShearYielding:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                // Indices 153 to 155 are Pressure.
                case MemberWeldShear:
                    {
                        return General.Core.DataType.Pressure;
                    }
                case GussetEdgeShearStress:
                    {
                        return General.Core.DataType.Pressure;
                    }
                case GussetEdgeTensionStress:
                    {
                        return General.Core.DataType.Pressure;
                    }
                case SupportWebCrippling:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case SupportHSSChordPlastification:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case ColumnWebTyingCapacity:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case ColumnWallTyingCapacity:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BraceBoltBearing:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case GussetBoltBearing:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BraceBlockShear:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case GussetBlockShear:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case TabTensileYielding:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case TabTensileRupture:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                // Index 166 is Pressure.
                case BraceWeldCapacity:
                    {
                        return General.Core.DataType.Pressure;
                    }
                case SupportHSSRSideWallLocalYielding:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case SupportHSSRSideWallLocalCrippling:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case SlottedHSSShearRupture:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case SlottedHSSShearYielding:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                // Index 171 is Pressure, while the tee shear checks 172 and 173 after it are
                // ratios.
                case TeeStemFlangeWeldCapacity:
                    {
                        return General.Core.DataType.Pressure;
                    }
                case TeeFlangeShearRupture:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case TeeFlangeShearYielding:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                // Indices 174 and 175 are Pressure.
                case BraceToTeeCapWeldCapacity:
                    {
                        return General.Core.DataType.Pressure;
                    }
                case BraceTieRodWeldCapacity:
                    {
                        return General.Core.DataType.Pressure;
                    }
                case ConnectorEccentricCompression:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case CoverPlateBoltBearing:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case CoverPlateBlockShear:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case CoverPlateTensileYielding:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case CoverPlateTensileRupture:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case CoverPlateCompression:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case TabAndGussetCompression:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                // Index 183 is Bool and 184 is Double, the only two indices from 176 on that are
                // not ratios.
                case TabAndGussetBending:
                    {
                        return General.Core.DataType.Bool;
                    }
                case TabAndGussetAxialFlexureInteraction:
                    {
                        return General.Core.DataType.Double;
                    }
                case GussetPlateBlockShearDueToDirectBraceAxial:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                // Indices 186 and 187 are ratios, not Pressure, even though they are weld shear
                // checks.
                case GussetWeldShear:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BraceWeldShear:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case WebInTransverseTension:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case WebInTransverseCompression:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BraceTensileYielding:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case BraceAxialRupture:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case GussetWhitmoreBuckling:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                case GussetWhitmoreYielding:
                    {
                        return General.Core.DataType.DimensionlessRatio;
                    }
                // An unknown index returns Double, the same value as 35, 115, 118, 138, 139, 140
                // and 184. Use Name returning an empty string to tell an unknown index apart.
                default: return General.Core.DataType.Double;
            }
        }
    }
}
