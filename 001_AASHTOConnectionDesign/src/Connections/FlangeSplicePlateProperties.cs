/*
 * Gives every input field of the flange splice plate connection a fixed integer ID, from design
 * code and beam sections through deck, flange plates, bolt patterns and tub girder data. The IDs
 * are consts that code looks fields up by, so each value must stay unique. Here they run 9, 11 to
 * 21, 26 to 34, 41 to 96 and 99 to 161, with no number used twice.
 */
namespace AASHTOConnectionDesign.Connections
{
    public partial class FlangeSplicePlate
    {
        /// <summary>
        /// The variable IDs of the connection's fields: the numbers that IsActive's case comments and
        /// ObtainEditionVariableData give each field (the right beam's tub fields, 121 to 141,
        /// mirror the left beam's, 99 to 119); each field they do not number takes the next free
        /// number of the class.
        /// </summary>
        internal static class Properties
        {
            /// <summary>
            /// IDs 142 to 161 lie above the tub range. Starting here, they are handed out in
            /// declaration order to the fields that have no lower number, so a new field would take
            /// 162.
            /// </summary>
            public const int designCode = 142;
            public const int isCorrosionExposed = 143;
            public const int considerSlipResistance = 144;
            public const int slipLimitState = 145;
            public const int minimumDesginStrength = 146;
            public const int maxFatigueStressRange = 147;
            public const int spliceMemberType = 148;
            public const int setback = 9;
            public const int girderAlignment = 149;
            /// <summary>
            /// Each beam's five fields use consecutive IDs, right 11 to 15 and left 16 to 20. Web
            /// and bottom flange are declared in swapped order: bottom flange material takes 15 and
            /// 20, web material 14 and 19. The numbers therefore can't be read off the order of the
            /// lines.
            /// </summary>
            public const int rightBeamSection = 11;
            public const int rightBeamMaterial = 12;
            public const int rightBeamTopFlangeMaterial = 13;
            public const int rightBeamBottomFlangeMaterial = 15;
            public const int rightBeamWebMaterial = 14;
            public const int leftBeamSection = 16;
            public const int leftBeamMaterial = 17;
            public const int leftBeamTopFlangeMaterial = 18;
            public const int leftBeamBottomFlangeMaterial = 20;
            public const int leftBeamWebMaterial = 19;
            public const int hasInteriorPlates = 150;
            public const int holeReductionFactor = 151;
            public const int includeThreads = 152;
            public const int surfaceCondition = 21;
            public const int isCompositeSection = 153;
            /// <summary>
            /// Deck fields take 26 to 32 in sequence, and the left hybrid factors continue at 33
            /// and 34. Both right hybrid factors and both nominal shear resistances take IDs from
            /// 156 to 159.
            /// </summary>
            public const int deckConcreteWidth = 26;
            public const int deckConcreteThickness = 27;
            public const int haunchThickness = 28;
            public const int deckConcreteMaterial = 29;
            public const int deckRebarPosition = 30;
            public const int deckRebarArea = 31;
            public const int deckRebarMaterial = 32;
            public const int topFlangeBoltConfiguration = 154;
            public const int bottomFlangeBoltConfiguration = 155;
            public const int lHybridFactorTopFlange = 33;
            public const int lHybridFactorBottomFlange = 34;
            public const int lNominalShearResistance = 156;
            public const int rHybridFactorTopFlange = 157;
            public const int rHybridFactorBottomFlange = 158;
            public const int rNominalShearResistance = 159;
            /// <summary>
            /// Top flange plates take 41 to 48, outside plate then inside plate, each with
            /// material, thickness, hole type and slot direction. The inside plate's width follows
            /// at 49.
            /// </summary>
            public const int topFlangeOutsidePlateMaterial = 41;
            public const int topFlangeOutsidePlateThickness = 42;
            public const int topFlangeOutsidePlateHoleType = 43;
            public const int topFlangeOutsidePlateSlotDirection = 44;
            public const int topFlangeInsidePlateMaterial = 45;
            public const int topFlangeInsidePlateThickness = 46;
            public const int topFlangeInsidePlateHoleType = 47;
            public const int topFlangeInsidePlateSlotDirection = 48;
            public const int topFlangeInsidePlateWidth = 49;
            /// <summary>
            /// The uniform and staggered bolt groups list the same eight fields in the same order,
            /// so each staggered ID is the uniform one plus 8. For example, Nrows 51 becomes 59.
            /// </summary>
            public const int topFlangeUniformBolts = 50;
            public const int topFlangeUniformBoltNrows = 51;
            public const int topFlangeUniformBoltNcols = 52;
            public const int topFlangeUniformBoltsLongitudinalSpacing = 53;
            public const int topFlangeUniformBoltsTransversalSpacing = 54;
            public const int topFlangeUniformBoltsLongitudinalEdgeDistance = 55;
            public const int topFlangeUniformBoltsTransversalEdgeDistance = 56;
            public const int topFlangeUniformBoltsTransverseCrossoverDistance = 57;
            public const int topFlangeStaggeredBolts = 58;
            public const int topFlangeStaggeredBoltNrows = 59;
            public const int topFlangeStaggeredBoltNcols = 60;
            public const int topFlangeStaggeredBoltsLongitudinalSpacing = 61;
            public const int topFlangeStaggeredBoltsTransversalSpacing = 62;
            public const int topFlangeStaggeredBoltsLongitudinalEdgeDistance = 63;
            public const int topFlangeStaggeredBoltsTransversalEdgeDistance = 64;
            public const int topFlangeStaggeredBoltsTransverseCrossoverDistance = 65;
            /// <summary>
            /// The bottom flange block mirrors the top one at an offset of 25: 41 maps to 66, 49 to
            /// 74 and 65 to 90. This includes bottomInsideFlangePlateMaterial, whose 70 is 45 plus
            /// 25 despite its different name pattern.
            /// </summary>
            public const int bottomFlangeOutsidePlateMaterial = 66;
            public const int bottomFlangeOutsidePlateThickness = 67;
            public const int bottomFlangeOutsidePlateHoleType = 68;
            public const int bottomFlangeOutsidePlateSlotDirection = 69;
            public const int bottomInsideFlangePlateMaterial = 70;
            public const int bottomFlangeInsidePlateThickness = 71;
            public const int bottomFlangeInsidePlateHoleType = 72;
            public const int bottomFlangeInsidePlateSlotDirection = 73;
            public const int bottomFlangeInsidePlateWidth = 74;
            public const int bottomFlangeUniformBolts = 75;
            public const int bottomFlangeUniformBoltNrows = 76;
            public const int bottomFlangeUniformBoltNcols = 77;
            public const int bottomFlangeUniformBoltsLongitudinalSpacing = 78;
            public const int bottomFlangeUniformBoltsTransversalSpacing = 79;
            public const int bottomFlangeUniformBoltsLongitudinalEdgeDistance = 80;
            public const int bottomFlangeUniformBoltsTransversalEdgeDistance = 81;
            public const int bottomFlangeUniformBoltsTransverseCrossoverDistance = 82;
            public const int bottomFlangeStaggeredBolts = 83;
            public const int bottomFlangeStaggeredBoltNrows = 84;
            public const int bottomFlangeStaggeredBoltNcols = 85;
            public const int bottomFlangeStaggeredBoltsLongitudinalSpacing = 86;
            public const int bottomFlangeStaggeredBoltsTransversalSpacing = 87;
            public const int bottomFlangeStaggeredBoltsLongitudinalEdgeDistance = 88;
            public const int bottomFlangeStaggeredBoltsTransversalEdgeDistance = 89;
            public const int bottomFlangeStaggeredBoltsTransverseCrossoverDistance = 90;
            public const int topFlangeBoltLongitudinalDistanceToMemberEnd = 91;
            public const int bottomFlangeBoltLongitudinalDistanceToMemberEnd = 92;
            public const int beamTopFlangeBoltHoleType = 93;
            public const int beamTopFlangeBoltSlotDirection = 94;
            public const int beamBottomFlangeBoltHoleType = 95;
            public const int beamBottomFlangeBoltSlotDirection = 96;
            /// <summary>
            /// isTubGirder takes 160. The tub fields below are declared interleaved by property,
            /// not grouped by side, yet they are numbered left 99 to 119 and right 121 to 141.
            /// </summary>
            public const int isTubGirder = 160;
            /// <summary>
            /// Across 99 to 119, a right tub ID is always its left one plus 22. For example, 99
            /// pairs with 121 and leftBeamTubAreaTopLateralBracing's 119 pairs with 141.
            /// </summary>
            public const int leftBeamTubTopFy = 99;
            public const int leftBeamTubBottomFy = 100;
            public const int leftBeamTubWebFy = 101;
            public const int rightBeamTubTopFy = 121;
            public const int rightBeamTubBottomFy = 122;
            public const int rightBeamTubWebFy = 123;
            public const int leftBeamTubTopFu = 102;
            public const int leftBeamTubBottomFu = 103;
            public const int leftBeamTubWebFu = 104;
            public const int rightBeamTubTopFu = 124;
            public const int rightBeamTubBottomFu = 125;
            public const int rightBeamTubWebFu = 126;
            public const int leftBeamTubTopE = 105;
            public const int leftBeamTubBottomE = 106;
            public const int leftBeamTubWebE = 107;
            public const int rightBeamTubTopE = 127;
            public const int rightBeamTubBottomE = 128;
            public const int rightBeamTubWebE = 129;
            public const int leftBeamTubBottomFlangeWidth = 108;
            public const int rightBeamTubBottomFlangeWidth = 130;
            public const int leftBeamTubBottomFlangeThickness = 109;
            public const int rightBeamTubBottomFlangeThickness = 131;
            public const int leftBeamTubWebHeight = 110;
            public const int rightBeamTubWebHeight = 132;
            public const int leftBeamTubWebThickness = 111;
            public const int rightBeamTubWebThickness = 133;
            public const int leftBeamTubWebTopOffset = 112;
            public const int rightBeamTubWebTopOffset = 134;
            public const int leftBeamTubWebBottomOffset = 113;
            public const int rightBeamTubWebBottomOffset = 135;
            public const int leftBeamTubTopFlangeWidth = 114;
            public const int rightBeamTubTopFlangeWidth = 136;
            public const int leftBeamTubTopFlangeThickness = 115;
            public const int rightBeamTubTopFlangeThickness = 137;
            public const int leftBeamTubTopFlangeWebOffset = 116;
            public const int rightBeamTubTopFlangeWebOffset = 138;
            public const int leftBeamTubTopLateralBracingSpacing = 117;
            public const int rightBeamTubTopLateralBracingSpacing = 139;
            public const int leftBeamTubTopDistanceBetweenWebs = 118;
            public const int rightBeamTubTopDistanceBetweenWebs = 140;
            public const int leftBeamTubAreaTopLateralBracing = 119;
            public const int rightBeamTubAreaTopLateralBracing = 141;
            /// <summary>
            /// The web angle breaks the plus-22 rule. Left takes 120, between the two tub ranges,
            /// and 120 plus 22 is designCode's 142, so the right angle takes 161.
            /// </summary>
            public const int leftBeamTetaVertAngleWebTub = 120;
            public const int rightBeamTetaVertAngleWebTub = 161;
        }
    }
}
