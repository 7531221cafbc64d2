/*
 * Maps each of 144 capacity-check indices, declared as int constants running from 0 to 143, to
 * three parallel lookups. Name returns the constant's own identifier as text, Description returns
 * a BSStrings member chosen per index, and Type returns a DataType member. The three methods share
 * no state and each is an independent switch over the same constants, so a caller holding an index
 * can ask for any of them in any order. Indices outside 0 to 143 reach the defaults: an empty
 * string from Name and Description, and DataType.None from Type.
 */
using General.Core;

namespace JalsaLia.LanguageStrings
{
    /// <summary>
    /// Only constants and static methods live here, with no fields holding data. Name and Type
    /// therefore give the same result for a given index on every call, and Description returns
    /// whatever the chosen BSStrings member holds when it is called. Callers pass plain int values
    /// rather than an enum, so any int compiles as an argument, and unknown values are handled by
    /// the default branches rather than rejected.
    /// </summary>
    public static class CapacityDescriptors
    {
        /// <summary>
        /// Values run without gaps from 0 here to 143 at ConnectorBoltBearing, each one above the
        /// previous. The switches below use these constants as case labels, and C# rejects
        /// duplicate case values, so two constants with the same number would stop the class
        /// compiling. A new constant should take the next free value, 144, and needs a case in all
        /// three methods; otherwise Name and Description return an empty string for it and Type
        /// returns DataType.None.
        /// </summary>
        public const int ConnectorBeamBearing = 0;
        /// <summary>
        /// Being const, these numbers are copied into any code compiled against them. Renumbering
        /// an existing entry therefore changes which check an already built caller, or any index
        /// value kept elsewhere, refers to. Appending past 143 leaves every existing meaning
        /// intact.
        /// </summary>
        public const int ConnectorBearing = 1;
        /// <summary>
        /// Description returns the same BSStrings member for this index and for 0, 1, 3 and 4, so
        /// the report text cannot tell these five apart. Name is the only method here that
        /// separates them, for example returning "ConnectorConnectedPartBearing" for 2 and
        /// "ConnectorSupportBearing" for 3.
        /// </summary>
        public const int ConnectorConnectedPartBearing = 2;
        public const int ConnectorSupportBearing = 3;
        public const int SupportBearing = 4;
        /// <summary>
        /// The Anterior, Bottom, Posterior and Top connector bearing checks come in
        /// Compression/Tension pairs on adjacent values: 5 and 6, 7 and 8, 9 and 10, 11 and 12.
        /// Description gives both members of a pair the same text, and Type returns DataType.Newton
        /// for all eight.
        /// </summary>
        public const int AnteriorConnectorColumnBearingCompression = 5;
        public const int AnteriorConnectorColumnBearingTension = 6;
        public const int BottomConnectorBeamBearingCompression = 7;
        public const int BottomConnectorBeamBearingTension = 8;
        public const int PosteriorConnectorColumnBearingCompression = 9;
        public const int PosteriorConnectorColumnBearingTension = 10;
        public const int TopConnectorBeamBearingCompression = 11;
        public const int TopConnectorBeamBearingTension = 12;
        /// <summary>
        /// Values 13 and 14 follow the same Compression/Tension pairing. Description(13) and
        /// Description(14) return the same member, and only Name separates them.
        /// </summary>
        public const int BeamFlangeBearingCompression = 13;
        public const int BeamFlangeBearingTension = 14;
        /// <summary>
        /// BeamBoltBearing (15), BeamBearing (16) and ConnectorBoltBearing (143) all map to one
        /// description. An edit to that text therefore shows under three checks that sit far apart
        /// in the numbering.
        /// </summary>
        public const int BeamBoltBearing = 15;
        public const int BeamBearing = 16;
        /// <summary>
        /// Values 17 to 21 each have a description of their own, and none of them shares its text
        /// with another index.
        /// </summary>
        public const int ColumnWebCrushing = 17;
        public const int BeamWebCrushing = 18;
        public const int ExtensionCrushing = 19;
        /// <summary>
        /// The BothSides and OneSide bearing variants at 20 and 21 get separate descriptions.
        /// Description therefore distinguishes these two, unlike the Compression/Tension pairs,
        /// where both directions read the same.
        /// </summary>
        public const int SupportLocalBearingBothSides = 20;
        public const int SupportLocalBearingOneSide = 21;
        /// <summary>
        /// BeamAxialBearing (22) and ConnectorAxialBearing (23) share one description.
        /// BeamWebConnectedPartBearing (24) has its own.
        /// </summary>
        public const int BeamAxialBearing = 22;
        public const int ConnectorAxialBearing = 23;
        public const int BeamWebConnectedPartBearing = 24;
        /// <summary>
        /// The three connector block-shear checks, 25 to 27, share a description. BeamBlockShear at
        /// 28 uses a different one.
        /// </summary>
        public const int ConnectorBeamBlockShear = 25;
        public const int ConnectorBlockShear = 26;
        public const int ConnectorSupportBlockShear = 27;
        public const int BeamBlockShear = 28;
        /// <summary>
        /// Values 29, 30 and 31 are the first for which Type returns DataType.NewtonMeter instead
        /// of DataType.Newton. Each of the three also gets a different description.
        /// </summary>
        public const int ConnectorMoment = 29;
        public const int ConnectorNegativeMoment = 30;
        public const int ConnectorPositiveMoment = 31;
        /// <summary>
        /// BeamFlangeCompression (32) and BeamFlangeTension (33) share one description, while
        /// ExtensionTension (34) uses its own.
        /// </summary>
        public const int BeamFlangeCompression = 32;
        public const int BeamFlangeTension = 33;
        public const int ExtensionTension = 34;
        /// <summary>
        /// The splice connector compression checks run from 35 to 40. Description pairs 35 with 36
        /// and 38 with 39, while 37 and 40 have descriptions of their own. The splice Tension
        /// entries are numbered separately, from 126 to 130, not next to these values. Code that
        /// relates a compression check to its tension check cannot do it by adding one to the
        /// index.
        /// </summary>
        public const int ColumnSpliceAnteriorConnectorCompression = 35;
        public const int ColumnSpliceTopConnectorCompression = 36;
        public const int BeamSpliceBottomConnectorCompression = 37;
        public const int ColumnSplicePosteriorBottomConnectorCompression = 38;
        public const int ColumnSplicePosteriorConnectorCompression = 39;
        public const int BeamSpliceTopConnectorCompression = 40;
        /// <summary>
        /// Values 41 to 44 each map to a distinct description.
        /// </summary>
        public const int HaunchFlangeCrushing = 41;
        public const int BeamFlangeCrushing = 42;
        public const int ConnectorCompression = 43;
        public const int BeamSpliceFlangeCompression = 44;
        /// <summary>
        /// The stiffener entries at 45, 46 and 47 share one description, even though
        /// DiagonalStiffenerCompression sits between the two BS bearing checks.
        /// DiagonalStiffenerTension, at 83, has a different description.
        /// </summary>
        public const int BottomStiffenerBSBearing = 45;
        public const int DiagonalStiffenerCompression = 46;
        public const int TopStiffenerBSBearing = 47;
        /// <summary>
        /// ColumnWebPanelShear (48) has a description that no other index uses.
        /// </summary>
        public const int ColumnWebPanelShear = 48;
        /// <summary>
        /// Values 49 to 52 all return the same description, across both fusion suffixes, beam and
        /// haunch welds, and Compression and Tension. The TensileStress fusion checks at 134 to 139
        /// use two other descriptions.
        /// </summary>
        public const int BeamWeldShearStressFusion_1_Compression = 49;
        public const int BeamWeldShearStressFusion_2_Compression = 50;
        public const int BeamWeldShearStressFusion_2_Tension = 51;
        public const int HaunchWeldShearStressFusion_2_Compression = 52;
        /// <summary>
        /// ConnectorBeamBoltShear (53) and ConnectorSupportBoltShear (54) share one description.
        /// </summary>
        public const int ConnectorBeamBoltShear = 53;
        public const int ConnectorSupportBoltShear = 54;
        /// <summary>
        /// Bolt shear checks for positioned connectors occupy 55 to 66, and Description groups them
        /// by position. 55 and 56 share one text. The four Bottom entries 57 to 60 share another,
        /// whether beam or column. The four Posterior entries 61 to 64 share a third, and 65 and 66
        /// share a fourth. All twelve return DataType.Newton.
        /// </summary>
        public const int AnteriorConnectorColumnBoltShearCompression = 55;
        public const int AnteriorConnectorColumnBoltShearTension = 56;
        public const int BottomConnectorBeamBoltShearCompression = 57;
        public const int BottomConnectorBeamBoltShearTension = 58;
        public const int BottomConnectorColumnBoltShearCompression = 59;
        public const int BottomConnectorColumnBoltShearTension = 60;
        public const int PosteriorConnectorBeamBoltShearCompression = 61;
        public const int PosteriorConnectorBeamBoltShearTension = 62;
        public const int PosteriorConnectorColumnBoltShearCompression = 63;
        public const int PosteriorConnectorColumnBoltShearTension = 64;
        public const int TopConnectorBeamBoltShearCompression = 65;
        public const int TopConnectorBeamBoltShearTension = 66;
        /// <summary>
        /// The BS bolt shear checks for negative and positive moment, 67 and 68, use two separate
        /// descriptions. Unlike ConnectorNegativeMoment and ConnectorPositiveMoment at 30 and 31,
        /// they return DataType.Newton from Type.
        /// </summary>
        public const int ConnectorBSBoltsShearNegativeMoment = 67;
        public const int ConnectorBSBoltsShearPositiveMoment = 68;
        public const int ConnectorShearDueAxial = 69;
        /// <summary>
        /// SupportLocalShearBothSides (70) and SupportLocalShearOneSide (71) each have a distinct
        /// description, matching how their bearing counterparts at 20 and 21 are kept apart.
        /// </summary>
        public const int SupportLocalShearBothSides = 70;
        public const int SupportLocalShearOneSide = 71;
        /// <summary>
        /// Plain shear entries 72 to 75 share a single description. This includes ConnectorShear at
        /// 74, which lacks Plain in its name. BeamWebPlainShear and SupportPlainShear at 76 and 77
        /// share another.
        /// </summary>
        public const int ConnectorBeamPlainShear = 72;
        public const int ConnectorPlainShear = 73;
        public const int ConnectorShear = 74;
        public const int ConnectorSupportPlainShear = 75;
        public const int BeamWebPlainShear = 76;
        public const int SupportPlainShear = 77;
        /// <summary>
        /// From 78 to 91, every index has its own description, so none of these fourteen checks
        /// shares report text with any other index.
        /// </summary>
        public const int ConnectorSlipResistanceBoltShear = 78;
        /// <summary>
        /// ConnectorHorizontalForcesEquilibrium (79) is the only named index for which Type returns
        /// DataType.None, the same value the default branch gives to unknown indices. A caller that
        /// must tell the two apart can check whether Name returns an empty string.
        /// </summary>
        public const int ConnectorHorizontalForcesEquilibrium = 79;
        public const int ConnectorBendingDueShear = 80;
        /// <summary>
        /// Type does not follow the word Bending in these names. ConnectorBendingDueShear (80)
        /// returns DataType.NewtonMeter, while EndPlateBending (81) and ColumnFlangeBending (82)
        /// return DataType.Newton.
        /// </summary>
        public const int EndPlateBending = 81;
        public const int ColumnFlangeBending = 82;
        public const int DiagonalStiffenerTension = 83;
        /// <summary>
        /// The four shear-bending interaction checks, 84 to 87, all return DataType.NewtonMeter
        /// from Type, each with a different description.
        /// </summary>
        public const int ConnectorShearBendingInteraction = 84;
        public const int BeamWebShearBendingInteraction = 85;
        public const int BeamShearBendingInteractionAtNotch = 86;
        public const int BeamShearBendingInteractionAt_2nd_LineBolts = 87;
        /// <summary>
        /// ConnectorTriangularLimit (88) returns DataType.Newton with a description of its own.
        /// </summary>
        public const int ConnectorTriangularLimit = 88;
        /// <summary>
        /// The web and extension buckling checks, 89 to 91, return DataType.Newton. The two lateral
        /// torsional buckling checks at 92 and 93 return DataType.NewtonMeter and share a single
        /// description.
        /// </summary>
        public const int ColumnWebBuckling = 89;
        public const int BeamWebBuckling = 90;
        public const int ExtensionBuckling = 91;
        public const int BeamLateralTorsionalBuckling = 92;
        public const int ConnectorLateralTorsionalBuckling = 93;
        /// <summary>
        /// SupportPunchingShear (94) has a description that no other index uses.
        /// </summary>
        public const int SupportPunchingShear = 94;
        /// <summary>
        /// Strut action checks 95 to 102 repeat the Anterior, Bottom, Posterior, Top order used for
        /// the bearing checks at 5 to 12. Each is a Compression/Tension pair on adjacent values.
        /// Description returns one text per pair, and Type returns DataType.Newton for all eight.
        /// </summary>
        public const int AnteriorConnectorMomentStrutActionCompression = 95;
        public const int AnteriorConnectorMomentStrutActionTension = 96;
        public const int BottomConnectorMomentStrutActionCompression = 97;
        public const int BottomConnectorMomentStrutActionTension = 98;
        public const int PosteriorConnectorMomentStrutActionCompression = 99;
        public const int PosteriorConnectorMomentStrutActionTension = 100;
        public const int TopConnectorMomentStrutActionCompression = 101;
        public const int TopConnectorMomentStrutActionTension = 102;
        /// <summary>
        /// Circular and rectangular column tying, 103 and 104, share a description, while
        /// RolledColumnWebTying at 105 has another.
        /// </summary>
        public const int CircularColumnTying = 103;
        public const int RectangularColumnTying = 104;        
        public const int RolledColumnWebTying = 105;
        /// <summary>
        /// The six weld entries 106 to 111 all map to one description, the largest group sharing
        /// one text in this table. HaunchFlangeWeldCompression (112) and BeamFlangeWeldTension
        /// (113), right after them, each get their own.
        /// </summary>
        public const int BeamFlangeWeldCompression = 106;
        public const int BeamWebWeld = 107;
        public const int BeamWebWeldShear = 108;
        public const int ExtensionWeldColumnFlangeCompression = 109;
        public const int ExtensionWeldColumnFlangeTension = 110;
        public const int VerticalStiffenerWeld = 111;
        public const int HaunchFlangeWeldCompression = 112;
        public const int BeamFlangeWeldTension = 113;
        /// <summary>
        /// The rib stiffener rows 1_2 to 5_6 at 114 to 118 each have their own description. A
        /// further row would need a new constant and its own case in each of the three methods.
        /// </summary>
        public const int RibStiffenerWeldTensionBT_Row_1_2 = 114;
        public const int RibStiffenerWeldTensionBT_Row_2_3 = 115;
        public const int RibStiffenerWeldTensionBT_Row_3_4 = 116;
        public const int RibStiffenerWeldTensionBT_Row_4_5 = 117;
        public const int RibStiffenerWeldTensionBT_Row_5_6 = 118;
        /// <summary>
        /// All four column-web stiffener weld checks, 119 to 122, share one description, whether
        /// Top or Bottom and whether for Compression or Tension.
        /// </summary>
        public const int BottomStiffenerWeldColumnWebForCompression = 119;
        public const int BottomStiffenerWeldColumnWebForTension = 120;
        public const int TopStiffenerWeldColumnWebForCompression = 121;
        public const int TopStiffenerWeldColumnWebForTension = 122;
        /// <summary>
        /// The entries at 123 and 124 each have a description of their own.
        /// </summary>
        public const int MorrisStiffenerWeldTension = 123;
        public const int HaunchWebWeldCompression = 124;
        /// <summary>
        /// ConnectorTension (125) uses a description different from the one used by
        /// ConnectorCompression at 43.
        /// </summary>
        public const int ConnectorTension = 125;
        /// <summary>
        /// Among the splice tension checks 126 to 131, only 128 and 129 share a description; each
        /// of the others has its own.
        /// </summary>
        public const int ColumnSpliceAnteriorConnectorTension = 126;
        public const int BeamSpliceBottomConnectorTension = 127;
        public const int ColumnSplicePosteriorBottomConnectorTension = 128;
        public const int ColumnSplicePosteriorConnectorTension = 129;
        public const int BeamSpliceTopConnectorTension = 130;
        public const int BeamSpliceFlangeTension = 131;
        /// <summary>
        /// BeamWebTension (132) and ColumnWebTension (133) each have their own description.
        /// </summary>
        public const int BeamWebTension = 132;
        public const int ColumnWebTension = 133;
        /// <summary>
        /// The TensileStress fusion checks split by suffix. 134 to 136 share one description, and
        /// 137 to 139 share another, whatever the member or direction.
        /// </summary>
        public const int BeamWeldTensileStressFusion_1_Compression = 134;
        public const int BeamWeldTensileStressFusion_1_Tension = 135;
        public const int HaunchWeldTensileStressFusion_1_Compression = 136;
        public const int BeamWeldTensileStressFusion_2_Compression = 137;
        public const int BeamWeldTensileStressFusion_2_Tension = 138;
        public const int HaunchWeldTensileStressFusion_2_Compression = 139;
        /// <summary>
        /// Values 140 to 142 each have a distinct description.
        /// </summary>
        public const int SupportWallTension = 140;
        public const int BeamWebWeldTension = 141;
        public const int ConnectorBoltsTension = 142;
        /// <summary>
        /// ConnectorBoltBearing is the highest value, 143. It shares its description with
        /// BeamBoltBearing and BeamBearing at 15 and 16 rather than having one of its own, so a new
        /// entry should start at 144.
        /// </summary>
        public const int ConnectorBoltBearing = 143;

        /// <summary>
        /// Returns the identifier of the constant whose value equals Index, written out as a string
        /// literal. Renaming a constant therefore does not change the text Name returns unless the
        /// matching literal is edited too. For example, Name(29) gives "ConnectorMoment" and
        /// Name(143) gives "ConnectorBoltBearing". Index is not checked beforehand; any value
        /// without a case, such as -1 or 144, reaches the default branch.
        /// </summary>
        public static string Name(int Index)
        {
            // Each case label is one of the constants above, so the switch matches on exact value.
            // There is one case per constant, 144 in all, which keeps the lookup one to one: each
            // index gives a different name.
            switch (Index)
            {
                // Every case returns at once, so no case falls through to the next and the order
                // of cases has no effect on the result. The cases follow the declaration order, so
                // a missing case shows up by comparing the two lists side by side.
                case ConnectorBeamBearing:
                    return "ConnectorBeamBearing";
                case ConnectorBearing:
                    return "ConnectorBearing";
                case ConnectorConnectedPartBearing:
                    return "ConnectorConnectedPartBearing";
                case ConnectorSupportBearing:
                    return "ConnectorSupportBearing";
                case SupportBearing:
                    return "SupportBearing";
                case AnteriorConnectorColumnBearingCompression:
                    return "AnteriorConnectorColumnBearingCompression";
                case AnteriorConnectorColumnBearingTension:
                    return "AnteriorConnectorColumnBearingTension";
                case BottomConnectorBeamBearingCompression:
                    return "BottomConnectorBeamBearingCompression";
                case BottomConnectorBeamBearingTension:
                    return "BottomConnectorBeamBearingTension";
                case PosteriorConnectorColumnBearingCompression:
                    return "PosteriorConnectorColumnBearingCompression";
                case PosteriorConnectorColumnBearingTension:
                    return "PosteriorConnectorColumnBearingTension";
                case TopConnectorBeamBearingCompression:
                    return "TopConnectorBeamBearingCompression";
                case TopConnectorBeamBearingTension:
                    return "TopConnectorBeamBearingTension";
                case BeamFlangeBearingCompression:
                    return "BeamFlangeBearingCompression";
                case BeamFlangeBearingTension:
                    return "BeamFlangeBearingTension";
                case BeamBoltBearing:
                    return "BeamBoltBearing";
                case BeamBearing:
                    return "BeamBearing";
                case ColumnWebCrushing:
                    return "ColumnWebCrushing";
                case BeamWebCrushing:
                    return "BeamWebCrushing";
                case ExtensionCrushing:
                    return "ExtensionCrushing";
                case SupportLocalBearingBothSides:
                    return "SupportLocalBearingBothSides";
                case SupportLocalBearingOneSide:
                    return "SupportLocalBearingOneSide";
                case BeamAxialBearing:
                    return "BeamAxialBearing";
                case ConnectorAxialBearing:
                    return "ConnectorAxialBearing";
                case BeamWebConnectedPartBearing:
                    return "BeamWebConnectedPartBearing";
                case ConnectorBeamBlockShear:
                    return "ConnectorBeamBlockShear";
                case ConnectorBlockShear:
                    return "ConnectorBlockShear";
                case ConnectorSupportBlockShear:
                    return "ConnectorSupportBlockShear";
                case BeamBlockShear:
                    return "BeamBlockShear";
                case ConnectorMoment:
                    return "ConnectorMoment";
                case ConnectorNegativeMoment:
                    return "ConnectorNegativeMoment";
                case ConnectorPositiveMoment:
                    return "ConnectorPositiveMoment";
                case BeamFlangeCompression:
                    return "BeamFlangeCompression";
                case BeamFlangeTension:
                    return "BeamFlangeTension";
                case ExtensionTension:
                    return "ExtensionTension";
                case ColumnSpliceAnteriorConnectorCompression:
                    return "ColumnSpliceAnteriorConnectorCompression";
                case ColumnSpliceTopConnectorCompression:
                    return "ColumnSpliceTopConnectorCompression";
                case BeamSpliceBottomConnectorCompression:
                    return "BeamSpliceBottomConnectorCompression";
                case ColumnSplicePosteriorBottomConnectorCompression:
                    return "ColumnSplicePosteriorBottomConnectorCompression";
                case ColumnSplicePosteriorConnectorCompression:
                    return "ColumnSplicePosteriorConnectorCompression";
                case BeamSpliceTopConnectorCompression:
                    return "BeamSpliceTopConnectorCompression";
                case HaunchFlangeCrushing:
                    return "HaunchFlangeCrushing";
                case BeamFlangeCrushing:
                    return "BeamFlangeCrushing";
                case ConnectorCompression:
                    return "ConnectorCompression";
                case BeamSpliceFlangeCompression:
                    return "BeamSpliceFlangeCompression";
                case BottomStiffenerBSBearing:
                    return "BottomStiffenerBSBearing";
                case DiagonalStiffenerCompression:
                    return "DiagonalStiffenerCompression";
                case TopStiffenerBSBearing:
                    return "TopStiffenerBSBearing";
                case ColumnWebPanelShear:
                    return "ColumnWebPanelShear";
                case BeamWeldShearStressFusion_1_Compression:
                    return "BeamWeldShearStressFusion_1_Compression";
                case BeamWeldShearStressFusion_2_Compression:
                    return "BeamWeldShearStressFusion_2_Compression";
                case BeamWeldShearStressFusion_2_Tension:
                    return "BeamWeldShearStressFusion_2_Tension";
                case HaunchWeldShearStressFusion_2_Compression:
                    return "HaunchWeldShearStressFusion_2_Compression";
                case ConnectorBeamBoltShear:
                    return "ConnectorBeamBoltShear";
                case ConnectorSupportBoltShear:
                    return "ConnectorSupportBoltShear";
                case AnteriorConnectorColumnBoltShearCompression:
                    return "AnteriorConnectorColumnBoltShearCompression";
                case AnteriorConnectorColumnBoltShearTension:
                    return "AnteriorConnectorColumnBoltShearTension";
                case BottomConnectorBeamBoltShearCompression:
                    return "BottomConnectorBeamBoltShearCompression";
                case BottomConnectorBeamBoltShearTension:
                    return "BottomConnectorBeamBoltShearTension";
                case BottomConnectorColumnBoltShearCompression:
                    return "BottomConnectorColumnBoltShearCompression";
                case BottomConnectorColumnBoltShearTension:
                    return "BottomConnectorColumnBoltShearTension";
                case PosteriorConnectorBeamBoltShearCompression:
                    return "PosteriorConnectorBeamBoltShearCompression";
                case PosteriorConnectorBeamBoltShearTension:
                    return "PosteriorConnectorBeamBoltShearTension";
                case PosteriorConnectorColumnBoltShearCompression:
                    return "PosteriorConnectorColumnBoltShearCompression";
                case PosteriorConnectorColumnBoltShearTension:
                    return "PosteriorConnectorColumnBoltShearTension";
                case TopConnectorBeamBoltShearCompression:
                    return "TopConnectorBeamBoltShearCompression";
                case TopConnectorBeamBoltShearTension:
                    return "TopConnectorBeamBoltShearTension";
                case ConnectorBSBoltsShearNegativeMoment:
                    return "ConnectorBSBoltsShearNegativeMoment";
                case ConnectorBSBoltsShearPositiveMoment:
                    return "ConnectorBSBoltsShearPositiveMoment";
                case ConnectorShearDueAxial:
                    return "ConnectorShearDueAxial";
                case SupportLocalShearBothSides:
                    return "SupportLocalShearBothSides";
                case SupportLocalShearOneSide:
                    return "SupportLocalShearOneSide";
                case ConnectorBeamPlainShear:
                    return "ConnectorBeamPlainShear";
                case ConnectorPlainShear:
                    return "ConnectorPlainShear";
                case ConnectorShear:
                    return "ConnectorShear";
                case ConnectorSupportPlainShear:
                    return "ConnectorSupportPlainShear";
                case BeamWebPlainShear:
                    return "BeamWebPlainShear";
                case SupportPlainShear:
                    return "SupportPlainShear";
                case ConnectorSlipResistanceBoltShear:
                    return "ConnectorSlipResistanceBoltShear";
                case ConnectorHorizontalForcesEquilibrium:
                    return "ConnectorHorizontalForcesEquilibrium";
                case ConnectorBendingDueShear:
                    return "ConnectorBendingDueShear";
                case EndPlateBending:
                    return "EndPlateBending";
                case ColumnFlangeBending:
                    return "ColumnFlangeBending";
                case DiagonalStiffenerTension:
                    return "DiagonalStiffenerTension";
                case ConnectorShearBendingInteraction:
                    return "ConnectorShearBendingInteraction";
                case BeamWebShearBendingInteraction:
                    return "BeamWebShearBendingInteraction";
                case BeamShearBendingInteractionAtNotch:
                    return "BeamShearBendingInteractionAtNotch";
                case BeamShearBendingInteractionAt_2nd_LineBolts:
                    return "BeamShearBendingInteractionAt_2nd_LineBolts";
                case ConnectorTriangularLimit:
                    return "ConnectorTriangularLimit";
                case ColumnWebBuckling:
                    return "ColumnWebBuckling";
                case BeamWebBuckling:
                    return "BeamWebBuckling";
                case ExtensionBuckling:
                    return "ExtensionBuckling";
                case BeamLateralTorsionalBuckling:
                    return "BeamLateralTorsionalBuckling";
                case ConnectorLateralTorsionalBuckling:
                    return "ConnectorLateralTorsionalBuckling";
                case SupportPunchingShear:
                    return "SupportPunchingShear";
                case AnteriorConnectorMomentStrutActionCompression:
                    return "AnteriorConnectorMomentStrutActionCompression";
                case AnteriorConnectorMomentStrutActionTension:
                    return "AnteriorConnectorMomentStrutActionTension";
                case BottomConnectorMomentStrutActionCompression:
                    return "BottomConnectorMomentStrutActionCompression";
                case BottomConnectorMomentStrutActionTension:
                    return "BottomConnectorMomentStrutActionTension";
                case PosteriorConnectorMomentStrutActionCompression:
                    return "PosteriorConnectorMomentStrutActionCompression";
                case PosteriorConnectorMomentStrutActionTension:
                    return "PosteriorConnectorMomentStrutActionTension";
                case TopConnectorMomentStrutActionCompression:
                    return "TopConnectorMomentStrutActionCompression";
                case TopConnectorMomentStrutActionTension:
                    return "TopConnectorMomentStrutActionTension";
                case CircularColumnTying:
                    return "CircularColumnTying";
                case RectangularColumnTying:
                    return "RectangularColumnTying";
                case RolledColumnWebTying:
                    return "RolledColumnWebTying";
                case BeamFlangeWeldCompression:
                    return "BeamFlangeWeldCompression";
                case BeamWebWeld:
                    return "BeamWebWeld";
                case BeamWebWeldShear:
                    return "BeamWebWeldShear";
                case ExtensionWeldColumnFlangeCompression:
                    return "ExtensionWeldColumnFlangeCompression";
                case ExtensionWeldColumnFlangeTension:
                    return "ExtensionWeldColumnFlangeTension";
                case VerticalStiffenerWeld:
                    return "VerticalStiffenerWeld";
                case HaunchFlangeWeldCompression:
                    return "HaunchFlangeWeldCompression";
                case BeamFlangeWeldTension:
                    return "BeamFlangeWeldTension";
                case RibStiffenerWeldTensionBT_Row_1_2:
                    return "RibStiffenerWeldTensionBT_Row_1_2";
                case RibStiffenerWeldTensionBT_Row_2_3:
                    return "RibStiffenerWeldTensionBT_Row_2_3";
                case RibStiffenerWeldTensionBT_Row_3_4:
                    return "RibStiffenerWeldTensionBT_Row_3_4";
                case RibStiffenerWeldTensionBT_Row_4_5:
                    return "RibStiffenerWeldTensionBT_Row_4_5";
                case RibStiffenerWeldTensionBT_Row_5_6:
                    return "RibStiffenerWeldTensionBT_Row_5_6";
                case BottomStiffenerWeldColumnWebForCompression:
                    return "BottomStiffenerWeldColumnWebForCompression";
                case BottomStiffenerWeldColumnWebForTension:
                    return "BottomStiffenerWeldColumnWebForTension";
                case TopStiffenerWeldColumnWebForCompression:
                    return "TopStiffenerWeldColumnWebForCompression";
                case TopStiffenerWeldColumnWebForTension:
                    return "TopStiffenerWeldColumnWebForTension";
                case MorrisStiffenerWeldTension:
                    return "MorrisStiffenerWeldTension";
                case HaunchWebWeldCompression:
                    return "HaunchWebWeldCompression";
                case ConnectorTension:
                    return "ConnectorTension";
                case ColumnSpliceAnteriorConnectorTension:
                    return "ColumnSpliceAnteriorConnectorTension";
                case BeamSpliceBottomConnectorTension:
                    return "BeamSpliceBottomConnectorTension";
                case ColumnSplicePosteriorBottomConnectorTension:
                    return "ColumnSplicePosteriorBottomConnectorTension";
                case ColumnSplicePosteriorConnectorTension:
                    return "ColumnSplicePosteriorConnectorTension";
                case BeamSpliceTopConnectorTension:
                    return "BeamSpliceTopConnectorTension";
                case BeamSpliceFlangeTension:
                    return "BeamSpliceFlangeTension";
                case BeamWebTension:
                    return "BeamWebTension";
                case ColumnWebTension:
                    return "ColumnWebTension";
                case BeamWeldTensileStressFusion_1_Compression:
                    return "BeamWeldTensileStressFusion_1_Compression";
                case BeamWeldTensileStressFusion_1_Tension:
                    return "BeamWeldTensileStressFusion_1_Tension";
                case HaunchWeldTensileStressFusion_1_Compression:
                    return "HaunchWeldTensileStressFusion_1_Compression";
                case BeamWeldTensileStressFusion_2_Compression:
                    return "BeamWeldTensileStressFusion_2_Compression";
                case BeamWeldTensileStressFusion_2_Tension:
                    return "BeamWeldTensileStressFusion_2_Tension";
                case HaunchWeldTensileStressFusion_2_Compression:
                    return "HaunchWeldTensileStressFusion_2_Compression";
                case SupportWallTension:
                    return "SupportWallTension";
                case BeamWebWeldTension:
                    return "BeamWebWeldTension";
                case ConnectorBoltsTension:
                    return "ConnectorBoltsTension";
                // The last case covers 143, the highest value. Any constant added after it needs
                // its own case here as well, or Name returns an empty string for it.
                case ConnectorBoltBearing:
                    return "ConnectorBoltBearing";
                // Reached for any Index outside 0 to 143. Returning string.Empty rather than null
                // lets callers concatenate or compare the result without a null check. An empty
                // result is the only sign Name gives that an index is unknown.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Forwards Index to the two-argument overload with 0 as ConnectionTypeID, so
        /// Description(5) and Description(5, 0) return the same member.
        /// </summary>
        public static string Description(int Index)
        {
            return Description(Index, 0);
        }

        /// <summary>
        /// Chooses the text for a check by switching on Index and returning a member of BSStrings.
        /// Several indices return the same member, so unlike Name this lookup is not one to one,
        /// and a description cannot be turned back into a single index. Unknown indices give
        /// string.Empty, as in Name.
        /// </summary>
        public static string Description(int Index, int ConnectionTypeID)
        {
            // Cases are listed in numeric order from 0 to 143, matching the declarations. The
            // group an index belongs to can be read off by scanning neighbouring cases for a
            // repeated member.
            switch (Index)
            {
                // Indices 0 to 4 all return the same member, so a change to that text changes the
                // report wording for all five checks at once.
                case ConnectorBeamBearing:
                    return BSStrings.REPORT_SCR_0000017B;
                case ConnectorBearing:
                    return BSStrings.REPORT_SCR_0000017B;
                case ConnectorConnectedPartBearing:
                    return BSStrings.REPORT_SCR_0000017B;
                case ConnectorSupportBearing:
                    return BSStrings.REPORT_SCR_0000017B;
                case SupportBearing:
                    return BSStrings.REPORT_SCR_0000017B;
                // From here to 14, the cases go in Compression/Tension pairs, with each pair
                // returning one member. The description therefore does not show the direction.
                case AnteriorConnectorColumnBearingCompression:
                    return BSStrings.REPORT_SCR_0000017C;
                case AnteriorConnectorColumnBearingTension:
                    return BSStrings.REPORT_SCR_0000017C;
                case BottomConnectorBeamBearingCompression:
                    return BSStrings.REPORT_SCR_0000017D;
                case BottomConnectorBeamBearingTension:
                    return BSStrings.REPORT_SCR_0000017D;
                case PosteriorConnectorColumnBearingCompression:
                    return BSStrings.REPORT_SCR_0000017E;
                case PosteriorConnectorColumnBearingTension:
                    return BSStrings.REPORT_SCR_0000017E;
                case TopConnectorBeamBearingCompression:
                    return BSStrings.REPORT_SCR_0000017F;
                case TopConnectorBeamBearingTension:
                    return BSStrings.REPORT_SCR_0000017F;
                case BeamFlangeBearingCompression:
                    return BSStrings.REPORT_SCR_00000180;
                case BeamFlangeBearingTension:
                    return BSStrings.REPORT_SCR_00000180;
                // Cases 15 and 16 return the member that the last case, for 143, also returns.
                case BeamBoltBearing:
                    return BSStrings.REPORT_SCR_00000181;
                case BeamBearing:
                    return BSStrings.REPORT_SCR_00000181;
                case ColumnWebCrushing:
                    return BSStrings.REPORT_SCR_00000183;
                case BeamWebCrushing:
                    return BSStrings.REPORT_SCR_00000184;
                case ExtensionCrushing:
                    return BSStrings.REPORT_SCR_00000185;
                case SupportLocalBearingBothSides:
                    return BSStrings.REPORT_SCR_00000186;
                case SupportLocalBearingOneSide:
                    return BSStrings.REPORT_SCR_00000187;
                case BeamAxialBearing:
                    return BSStrings.REPORT_SCR_00000188;
                case ConnectorAxialBearing:
                    return BSStrings.REPORT_SCR_00000188;
                case BeamWebConnectedPartBearing:
                    return BSStrings.REPORT_SCR_00000189;
                case ConnectorBeamBlockShear:
                    return BSStrings.REPORT_SCR_0000018A;
                case ConnectorBlockShear:
                    return BSStrings.REPORT_SCR_0000018A;
                case ConnectorSupportBlockShear:
                    return BSStrings.REPORT_SCR_0000018A;
                case BeamBlockShear:
                    return BSStrings.REPORT_SCR_0000018B;
                // ConnectorMoment, ConnectorNegativeMoment and ConnectorPositiveMoment each return
                // a different member, so the three moment checks stay distinguishable in the
                // report text.
                case ConnectorMoment:
                    return BSStrings.REPORT_SCR_000000E1;
                case ConnectorNegativeMoment:
                    return BSStrings.REPORT_SCR_0000018C;
                case ConnectorPositiveMoment:
                    return BSStrings.REPORT_SCR_0000018D;
                case BeamFlangeCompression:
                    return BSStrings.REPORT_SCR_0000018E;
                case BeamFlangeTension:
                    return BSStrings.REPORT_SCR_0000018E;
                case ExtensionTension:
                    return BSStrings.REPORT_SCR_0000018F;
                case ColumnSpliceAnteriorConnectorCompression:
                    return BSStrings.REPORT_SCR_00000190;
                case ColumnSpliceTopConnectorCompression:
                    return BSStrings.REPORT_SCR_00000190;
                case BeamSpliceBottomConnectorCompression:
                    return BSStrings.REPORT_SCR_00000191;
                case ColumnSplicePosteriorBottomConnectorCompression:
                    return BSStrings.REPORT_SCR_00000192;
                case ColumnSplicePosteriorConnectorCompression:
                    return BSStrings.REPORT_SCR_00000192;
                case BeamSpliceTopConnectorCompression:
                    return BSStrings.REPORT_SCR_00000193;
                case HaunchFlangeCrushing:
                    return BSStrings.REPORT_SCR_00000194;
                case BeamFlangeCrushing:
                    return BSStrings.REPORT_SCR_00000195;
                case ConnectorCompression:
                    return BSStrings.REPORT_SCR_00000196;
                case BeamSpliceFlangeCompression:
                    return BSStrings.REPORT_SCR_00000197;
                // Cases 45, 46 and 47 return one member, so the diagonal stiffener compression
                // check and the two BS bearing checks read the same in the report.
                case BottomStiffenerBSBearing:
                    return BSStrings.REPORT_SCR_00000198;
                case DiagonalStiffenerCompression:
                    return BSStrings.REPORT_SCR_00000198;
                case TopStiffenerBSBearing:
                    return BSStrings.REPORT_SCR_00000198;
                case ColumnWebPanelShear:
                    return BSStrings.REPORT_SCR_00000199;
                // All four shear-stress fusion cases return one member, across both fusion
                // suffixes and both directions.
                case BeamWeldShearStressFusion_1_Compression:
                    return BSStrings.REPORT_SCR_0000019A;
                case BeamWeldShearStressFusion_2_Compression:
                    return BSStrings.REPORT_SCR_0000019A;
                case BeamWeldShearStressFusion_2_Tension:
                    return BSStrings.REPORT_SCR_0000019A;
                case HaunchWeldShearStressFusion_2_Compression:
                    return BSStrings.REPORT_SCR_0000019A;
                // Cases 53 and 54 return a member that no other case in this switch uses.
                case ConnectorBeamBoltShear:
                    return BSStrings.REPORT_SCR_00000029;
                case ConnectorSupportBoltShear:
                    return BSStrings.REPORT_SCR_00000029;
                case AnteriorConnectorColumnBoltShearCompression:
                    return BSStrings.REPORT_SCR_0000019B;
                case AnteriorConnectorColumnBoltShearTension:
                    return BSStrings.REPORT_SCR_0000019B;
                case BottomConnectorBeamBoltShearCompression:
                    return BSStrings.REPORT_SCR_0000019C;
                case BottomConnectorBeamBoltShearTension:
                    return BSStrings.REPORT_SCR_0000019C;
                // Bottom bolt shear on the beam side (57, 58) and on the column side (59, 60)
                // return the same member, so the report text does not separate beam from column
                // for these four. The Posterior group, 61 to 64, does the same.
                case BottomConnectorColumnBoltShearCompression:
                    return BSStrings.REPORT_SCR_0000019C;
                case BottomConnectorColumnBoltShearTension:
                    return BSStrings.REPORT_SCR_0000019C;
                case PosteriorConnectorBeamBoltShearCompression:
                    return BSStrings.REPORT_SCR_0000019D;
                case PosteriorConnectorBeamBoltShearTension:
                    return BSStrings.REPORT_SCR_0000019D;
                case PosteriorConnectorColumnBoltShearCompression:
                    return BSStrings.REPORT_SCR_0000019D;
                case PosteriorConnectorColumnBoltShearTension:
                    return BSStrings.REPORT_SCR_0000019D;
                case TopConnectorBeamBoltShearCompression:
                    return BSStrings.REPORT_SCR_0000019E;
                case TopConnectorBeamBoltShearTension:
                    return BSStrings.REPORT_SCR_0000019E;
                case ConnectorBSBoltsShearNegativeMoment:
                    return BSStrings.REPORT_SCR_0000019F;
                case ConnectorBSBoltsShearPositiveMoment:
                    return BSStrings.REPORT_SCR_000001A0;
                case ConnectorShearDueAxial:
                    return BSStrings.REPORT_SCR_000001A1;
                case SupportLocalShearBothSides:
                    return BSStrings.REPORT_SCR_000001A2;
                case SupportLocalShearOneSide:
                    return BSStrings.REPORT_SCR_000001A3;
                // ConnectorShear (74) joins the plain shear group here and returns the same member
                // as 72, 73 and 75.
                case ConnectorBeamPlainShear:
                    return BSStrings.REPORT_SCR_000001A4;
                case ConnectorPlainShear:
                    return BSStrings.REPORT_SCR_000001A4;
                case ConnectorShear:
                    return BSStrings.REPORT_SCR_000001A4;
                case ConnectorSupportPlainShear:
                    return BSStrings.REPORT_SCR_000001A4;
                case BeamWebPlainShear:
                    return BSStrings.REPORT_SCR_000001A5;
                case SupportPlainShear:
                    return BSStrings.REPORT_SCR_000001A5;
                case ConnectorSlipResistanceBoltShear:
                    return BSStrings.REPORT_SCR_000001A6;
                // Each case from here to 91 returns a member that no other index uses.
                case ConnectorHorizontalForcesEquilibrium:
                    return BSStrings.REPORT_SCR_000001A7;
                case ConnectorBendingDueShear:
                    return BSStrings.REPORT_SCR_000001A8;
                case EndPlateBending:
                    return BSStrings.REPORT_SCR_000001A9;
                case ColumnFlangeBending:
                    return BSStrings.REPORT_SCR_000001AA;
                case DiagonalStiffenerTension:
                    return BSStrings.REPORT_SCR_000001AB;
                case ConnectorShearBendingInteraction:
                    return BSStrings.REPORT_SCR_000001AC;
                case BeamWebShearBendingInteraction:
                    return BSStrings.REPORT_SCR_000001AD;
                case BeamShearBendingInteractionAtNotch:
                    return BSStrings.REPORT_SCR_000001AE;
                case BeamShearBendingInteractionAt_2nd_LineBolts:
                    return BSStrings.REPORT_SCR_000001AF;
                case ConnectorTriangularLimit:
                    return BSStrings.REPORT_SCR_000001B0;
                case ColumnWebBuckling:
                    return BSStrings.REPORT_SCR_000001B1;
                case BeamWebBuckling:
                    return BSStrings.REPORT_SCR_000001B2;
                case ExtensionBuckling:
                    return BSStrings.REPORT_SCR_000001B3;
                case BeamLateralTorsionalBuckling:
                    return BSStrings.REPORT_SCR_000001B4;
                case ConnectorLateralTorsionalBuckling:
                    return BSStrings.REPORT_SCR_000001B4;
                case SupportPunchingShear:
                    return BSStrings.REPORT_SCR_000001B5;
                case AnteriorConnectorMomentStrutActionCompression:
                    return BSStrings.REPORT_SCR_000001B6;
                case AnteriorConnectorMomentStrutActionTension:
                    return BSStrings.REPORT_SCR_000001B6;
                case BottomConnectorMomentStrutActionCompression:
                    return BSStrings.REPORT_SCR_000001B7;
                case BottomConnectorMomentStrutActionTension:
                    return BSStrings.REPORT_SCR_000001B7;
                case PosteriorConnectorMomentStrutActionCompression:
                    return BSStrings.REPORT_SCR_000001B8;
                case PosteriorConnectorMomentStrutActionTension:
                    return BSStrings.REPORT_SCR_000001B8;
                case TopConnectorMomentStrutActionCompression:
                    return BSStrings.REPORT_SCR_000001B9;
                case TopConnectorMomentStrutActionTension:
                    return BSStrings.REPORT_SCR_000001B9;
                case CircularColumnTying:
                    return BSStrings.REPORT_SCR_000001BA;
                case RectangularColumnTying:
                    return BSStrings.REPORT_SCR_000001BA;
                case RolledColumnWebTying:
                    return BSStrings.REPORT_SCR_000001BB;
                // Six consecutive weld cases, 106 to 111, return one member, the largest shared
                // group in this switch.
                case BeamFlangeWeldCompression:
                    return BSStrings.REPORT_SCR_00000174;
                case BeamWebWeld:
                    return BSStrings.REPORT_SCR_00000174;
                case BeamWebWeldShear:
                    return BSStrings.REPORT_SCR_00000174;
                case ExtensionWeldColumnFlangeCompression:
                    return BSStrings.REPORT_SCR_00000174;
                case ExtensionWeldColumnFlangeTension:
                    return BSStrings.REPORT_SCR_00000174;
                case VerticalStiffenerWeld:
                    return BSStrings.REPORT_SCR_00000174;
                case HaunchFlangeWeldCompression:
                    return BSStrings.REPORT_SCR_000001BC;
                case BeamFlangeWeldTension:
                    return BSStrings.REPORT_SCR_000001BD;
                // The rib stiffener row cases, 114 to 118, each return a different member, one per
                // row pair.
                case RibStiffenerWeldTensionBT_Row_1_2:
                    return BSStrings.REPORT_SCR_000001BE;
                case RibStiffenerWeldTensionBT_Row_2_3:
                    return BSStrings.REPORT_SCR_000001BF;
                case RibStiffenerWeldTensionBT_Row_3_4:
                    return BSStrings.REPORT_SCR_000001C0;
                case RibStiffenerWeldTensionBT_Row_4_5:
                    return BSStrings.REPORT_SCR_000001C1;
                case RibStiffenerWeldTensionBT_Row_5_6:
                    return BSStrings.REPORT_SCR_000001C2;
                // The four stiffener-to-column-web weld cases share one member, covering top and
                // bottom, compression and tension.
                case BottomStiffenerWeldColumnWebForCompression:
                    return BSStrings.REPORT_SCR_000001C3;
                case BottomStiffenerWeldColumnWebForTension:
                    return BSStrings.REPORT_SCR_000001C3;
                case TopStiffenerWeldColumnWebForCompression:
                    return BSStrings.REPORT_SCR_000001C3;
                case TopStiffenerWeldColumnWebForTension:
                    return BSStrings.REPORT_SCR_000001C3;
                case MorrisStiffenerWeldTension:
                    return BSStrings.REPORT_SCR_000001C4;
                case HaunchWebWeldCompression:
                    return BSStrings.REPORT_SCR_000001C5;
                // ConnectorTension returns a member that no other case uses.
                case ConnectorTension:
                    return BSStrings.REPORT_SCR_0000014D;
                case ColumnSpliceAnteriorConnectorTension:
                    return BSStrings.REPORT_SCR_000001C6;
                case BeamSpliceBottomConnectorTension:
                    return BSStrings.REPORT_SCR_000001C7;
                case ColumnSplicePosteriorBottomConnectorTension:
                    return BSStrings.REPORT_SCR_000001C8;
                case ColumnSplicePosteriorConnectorTension:
                    return BSStrings.REPORT_SCR_000001C8;
                case BeamSpliceTopConnectorTension:
                    return BSStrings.REPORT_SCR_000001C9;
                case BeamSpliceFlangeTension:
                    return BSStrings.REPORT_SCR_000001CA;
                case BeamWebTension:
                    return BSStrings.REPORT_SCR_000001CB;
                case ColumnWebTension:
                    return BSStrings.REPORT_SCR_000001CC;
                // The tensile-stress fusion cases fall into two groups of three by fusion suffix:
                // 134 to 136 and 137 to 139.
                case BeamWeldTensileStressFusion_1_Compression:
                    return BSStrings.REPORT_SCR_000001CD;
                case BeamWeldTensileStressFusion_1_Tension:
                    return BSStrings.REPORT_SCR_000001CD;
                case HaunchWeldTensileStressFusion_1_Compression:
                    return BSStrings.REPORT_SCR_000001CD;
                case BeamWeldTensileStressFusion_2_Compression:
                    return BSStrings.REPORT_SCR_000001CE;
                case BeamWeldTensileStressFusion_2_Tension:
                    return BSStrings.REPORT_SCR_000001CE;
                case HaunchWeldTensileStressFusion_2_Compression:
                    return BSStrings.REPORT_SCR_000001CE;
                case SupportWallTension:
                    return BSStrings.REPORT_SCR_000001CF;
                case BeamWebWeldTension:
                    return BSStrings.REPORT_SCR_000001D0;
                case ConnectorBoltsTension:
                    return BSStrings.REPORT_SCR_000001D1;
                // The last case returns the same member as BeamBoltBearing and BeamBearing. It is
                // the only shared description whose indices are not next to each other.
                case ConnectorBoltBearing:
                    return BSStrings.REPORT_SCR_00000181;
                // Unknown indices get string.Empty, the same fallback as Name, so a caller showing
                // Name and Description together shows two blanks for an index with no case.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns the DataType member that goes with a check's value. It gives DataType.Newton for
        /// 133 of the 144 indices and DataType.NewtonMeter for 29 to 31, 80, 84 to 87, 92 and 93.
        /// It gives DataType.None for 79 and for any unknown index. For example, Type(84) gives
        /// NewtonMeter and Type(81) gives Newton.
        /// </summary>
        public static DataType Type(int Index)
        {
            // Each case returns its member on its own rather than sharing labels. A new constant
            // left out of this switch falls to the default and gets DataType.None, not Newton.
            switch (Index)
            {
                case ConnectorBeamBearing:
                    return DataType.Newton;
                case ConnectorBearing:
                    return DataType.Newton;
                case ConnectorConnectedPartBearing:
                    return DataType.Newton;
                case ConnectorSupportBearing:
                    return DataType.Newton;
                case SupportBearing:
                    return DataType.Newton;
                case AnteriorConnectorColumnBearingCompression:
                    return DataType.Newton;
                case AnteriorConnectorColumnBearingTension:
                    return DataType.Newton;
                case BottomConnectorBeamBearingCompression:
                    return DataType.Newton;
                case BottomConnectorBeamBearingTension:
                    return DataType.Newton;
                case PosteriorConnectorColumnBearingCompression:
                    return DataType.Newton;
                case PosteriorConnectorColumnBearingTension:
                    return DataType.Newton;
                case TopConnectorBeamBearingCompression:
                    return DataType.Newton;
                case TopConnectorBeamBearingTension:
                    return DataType.Newton;
                case BeamFlangeBearingCompression:
                    return DataType.Newton;
                case BeamFlangeBearingTension:
                    return DataType.Newton;
                case BeamBoltBearing:
                    return DataType.Newton;
                case BeamBearing:
                    return DataType.Newton;
                case ColumnWebCrushing:
                    return DataType.Newton;
                case BeamWebCrushing:
                    return DataType.Newton;
                case ExtensionCrushing:
                    return DataType.Newton;
                case SupportLocalBearingBothSides:
                    return DataType.Newton;
                case SupportLocalBearingOneSide:
                    return DataType.Newton;
                case BeamAxialBearing:
                    return DataType.Newton;
                case ConnectorAxialBearing:
                    return DataType.Newton;
                case BeamWebConnectedPartBearing:
                    return DataType.Newton;
                case ConnectorBeamBlockShear:
                    return DataType.Newton;
                case ConnectorBlockShear:
                    return DataType.Newton;
                case ConnectorSupportBlockShear:
                    return DataType.Newton;
                case BeamBlockShear:
                    return DataType.Newton;
                // The three moment entries, 29 to 31, are the first cases to return
                // DataType.NewtonMeter.
                case ConnectorMoment:
                    return DataType.NewtonMeter;
                case ConnectorNegativeMoment:
                    return DataType.NewtonMeter;
                case ConnectorPositiveMoment:
                    return DataType.NewtonMeter;
                case BeamFlangeCompression:
                    return DataType.Newton;
                case BeamFlangeTension:
                    return DataType.Newton;
                case ExtensionTension:
                    return DataType.Newton;
                case ColumnSpliceAnteriorConnectorCompression:
                    return DataType.Newton;
                case ColumnSpliceTopConnectorCompression:
                    return DataType.Newton;
                case BeamSpliceBottomConnectorCompression:
                    return DataType.Newton;
                case ColumnSplicePosteriorBottomConnectorCompression:
                    return DataType.Newton;
                case ColumnSplicePosteriorConnectorCompression:
                    return DataType.Newton;
                case BeamSpliceTopConnectorCompression:
                    return DataType.Newton;
                case HaunchFlangeCrushing:
                    return DataType.Newton;
                case BeamFlangeCrushing:
                    return DataType.Newton;
                case ConnectorCompression:
                    return DataType.Newton;
                case BeamSpliceFlangeCompression:
                    return DataType.Newton;
                case BottomStiffenerBSBearing:
                    return DataType.Newton;
                case DiagonalStiffenerCompression:
                    return DataType.Newton;
                case TopStiffenerBSBearing:
                    return DataType.Newton;
                case ColumnWebPanelShear:
                    return DataType.Newton;
                case BeamWeldShearStressFusion_1_Compression:
                    return DataType.Newton;
                case BeamWeldShearStressFusion_2_Compression:
                    return DataType.Newton;
                case BeamWeldShearStressFusion_2_Tension:
                    return DataType.Newton;
                case HaunchWeldShearStressFusion_2_Compression:
                    return DataType.Newton;
                case ConnectorBeamBoltShear:
                    return DataType.Newton;
                case ConnectorSupportBoltShear:
                    return DataType.Newton;
                case AnteriorConnectorColumnBoltShearCompression:
                    return DataType.Newton;
                case AnteriorConnectorColumnBoltShearTension:
                    return DataType.Newton;
                case BottomConnectorBeamBoltShearCompression:
                    return DataType.Newton;
                case BottomConnectorBeamBoltShearTension:
                    return DataType.Newton;
                case BottomConnectorColumnBoltShearCompression:
                    return DataType.Newton;
                case BottomConnectorColumnBoltShearTension:
                    return DataType.Newton;
                case PosteriorConnectorBeamBoltShearCompression:
                    return DataType.Newton;
                case PosteriorConnectorBeamBoltShearTension:
                    return DataType.Newton;
                case PosteriorConnectorColumnBoltShearCompression:
                    return DataType.Newton;
                case PosteriorConnectorColumnBoltShearTension:
                    return DataType.Newton;
                case TopConnectorBeamBoltShearCompression:
                    return DataType.Newton;
                case TopConnectorBeamBoltShearTension:
                    return DataType.Newton;
                case ConnectorBSBoltsShearNegativeMoment:
                    return DataType.Newton;
                case ConnectorBSBoltsShearPositiveMoment:
                    return DataType.Newton;
                case ConnectorShearDueAxial:
                    return DataType.Newton;
                case SupportLocalShearBothSides:
                    return DataType.Newton;
                case SupportLocalShearOneSide:
                    return DataType.Newton;
                case ConnectorBeamPlainShear:
                    return DataType.Newton;
                case ConnectorPlainShear:
                    return DataType.Newton;
                case ConnectorShear:
                    return DataType.Newton;
                case ConnectorSupportPlainShear:
                    return DataType.Newton;
                case BeamWebPlainShear:
                    return DataType.Newton;
                case SupportPlainShear:
                    return DataType.Newton;
                case ConnectorSlipResistanceBoltShear:
                    return DataType.Newton;
                // This is the only named case returning DataType.None, so Type alone cannot tell
                // this index from an unknown one.
                case ConnectorHorizontalForcesEquilibrium:
                    return DataType.None;
                // Case 80 returns NewtonMeter while 81 and 82 after it return Newton, so the unit
                // follows each case and not a shared word in the names.
                case ConnectorBendingDueShear:
                    return DataType.NewtonMeter;
                case EndPlateBending:
                    return DataType.Newton;
                case ColumnFlangeBending:
                    return DataType.Newton;
                case DiagonalStiffenerTension:
                    return DataType.Newton;
                // Cases 84 to 87 form the longest run returning DataType.NewtonMeter.
                case ConnectorShearBendingInteraction:
                    return DataType.NewtonMeter;
                case BeamWebShearBendingInteraction:
                    return DataType.NewtonMeter;
                case BeamShearBendingInteractionAtNotch:
                    return DataType.NewtonMeter;
                case BeamShearBendingInteractionAt_2nd_LineBolts:
                    return DataType.NewtonMeter;
                case ConnectorTriangularLimit:
                    return DataType.Newton;
                case ColumnWebBuckling:
                    return DataType.Newton;
                case BeamWebBuckling:
                    return DataType.Newton;
                case ExtensionBuckling:
                    return DataType.Newton;
                // The two lateral torsional buckling cases return NewtonMeter, unlike the three
                // buckling cases just above them.
                case BeamLateralTorsionalBuckling:
                    return DataType.NewtonMeter;
                case ConnectorLateralTorsionalBuckling:
                    return DataType.NewtonMeter;
                case SupportPunchingShear:
                    return DataType.Newton;
                case AnteriorConnectorMomentStrutActionCompression:
                    return DataType.Newton;
                case AnteriorConnectorMomentStrutActionTension:
                    return DataType.Newton;
                case BottomConnectorMomentStrutActionCompression:
                    return DataType.Newton;
                case BottomConnectorMomentStrutActionTension:
                    return DataType.Newton;
                case PosteriorConnectorMomentStrutActionCompression:
                    return DataType.Newton;
                case PosteriorConnectorMomentStrutActionTension:
                    return DataType.Newton;
                case TopConnectorMomentStrutActionCompression:
                    return DataType.Newton;
                case TopConnectorMomentStrutActionTension:
                    return DataType.Newton;
                case CircularColumnTying:
                    return DataType.Newton;
                case RectangularColumnTying:
                    return DataType.Newton;               
                case RolledColumnWebTying:
                    return DataType.Newton;               
                case BeamFlangeWeldCompression:
                    return DataType.Newton;
                case BeamWebWeld:
                    return DataType.Newton;
                case BeamWebWeldShear:
                    return DataType.Newton;
                case ExtensionWeldColumnFlangeCompression:
                    return DataType.Newton;
                case ExtensionWeldColumnFlangeTension:
                    return DataType.Newton;
                case VerticalStiffenerWeld:
                    return DataType.Newton;
                case HaunchFlangeWeldCompression:
                    return DataType.Newton;
                case BeamFlangeWeldTension:
                    return DataType.Newton;
                case RibStiffenerWeldTensionBT_Row_1_2:
                    return DataType.Newton;
                case RibStiffenerWeldTensionBT_Row_2_3:
                    return DataType.Newton;
                case RibStiffenerWeldTensionBT_Row_3_4:
                    return DataType.Newton;
                case RibStiffenerWeldTensionBT_Row_4_5:
                    return DataType.Newton;
                case RibStiffenerWeldTensionBT_Row_5_6:
                    return DataType.Newton;
                case BottomStiffenerWeldColumnWebForCompression:
                    return DataType.Newton;
                case BottomStiffenerWeldColumnWebForTension:
                    return DataType.Newton;
                case TopStiffenerWeldColumnWebForCompression:
                    return DataType.Newton;
                case TopStiffenerWeldColumnWebForTension:
                    return DataType.Newton;
                case MorrisStiffenerWeldTension:
                    return DataType.Newton;
                case HaunchWebWeldCompression:
                    return DataType.Newton;
                case ConnectorTension:
                    return DataType.Newton;
                case ColumnSpliceAnteriorConnectorTension:
                    return DataType.Newton;
                case BeamSpliceBottomConnectorTension:
                    return DataType.Newton;
                case ColumnSplicePosteriorBottomConnectorTension:
                    return DataType.Newton;
                case ColumnSplicePosteriorConnectorTension:
                    return DataType.Newton;
                case BeamSpliceTopConnectorTension:
                    return DataType.Newton;
                case BeamSpliceFlangeTension:
                    return DataType.Newton;
                case BeamWebTension:
                    return DataType.Newton;
                case ColumnWebTension:
                    return DataType.Newton;
                case BeamWeldTensileStressFusion_1_Compression:
                    return DataType.Newton;
                case BeamWeldTensileStressFusion_1_Tension:
                    return DataType.Newton;
                case HaunchWeldTensileStressFusion_1_Compression:
                    return DataType.Newton;
                case BeamWeldTensileStressFusion_2_Compression:
                    return DataType.Newton;
                case BeamWeldTensileStressFusion_2_Tension:
                    return DataType.Newton;
                case HaunchWeldTensileStressFusion_2_Compression:
                    return DataType.Newton;
                case SupportWallTension:
                    return DataType.Newton;
                case BeamWebWeldTension:
                    return DataType.Newton;
                case ConnectorBoltsTension:
                    return DataType.Newton;
                case ConnectorBoltBearing:
                    return DataType.Newton;
                // Returned for any index without a case, such as -1 or 144, and also matching what
                // case 79 returns.
                default:
                    return DataType.None;
            }
        }
    }
}
