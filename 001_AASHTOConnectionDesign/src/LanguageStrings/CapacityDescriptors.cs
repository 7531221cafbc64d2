/*
 * Gives each splice-connection capacity check an integer index and maps that index to three things
 * through parallel switch statements: a key string in Name, display text from an AASHTOStrings
 * member in Description, and a General.Core.DataType value kind in Type. The indices run from 0
 * through 159 without gaps. The class is static and holds nothing but constants, so the three
 * lookups can be called in any order and always give the same answer for the same index. Each
 * lookup falls back to an empty string or DataType.None for an index it has no case for, so the
 * constants and all three switches must be edited together.
 */
using System;

using General.Core;

namespace AASHTOConnectionDesign.LanguageStrings
{
    /// <summary>
    /// Capacity Descriptors
    /// </summary>
    public static class CapacityDescriptors
    {
        /// <summary>
        /// Indices 0 through 11 are the positive-flexure checks. Indices 12 through 23 repeat the
        /// same twelve checks in the same order for negative flexure, so each NegFlex value is its
        /// PosFlex value plus 12. For example, BoltShearCapacityNegFlex is 0 + 12 = 12 and
        /// BoltBearingOnWebPlateVertNegFlex is 11 + 12 = 23. These are const fields, so their
        /// values are compiled into every piece of code that references them. Renumbering one means
        /// rebuilding everything that uses it, not just this class.
        /// </summary>
        public const int BoltShearCapacityPosFlex = 0;
        /// <summary>
        /// Rest, Horz and Vert are three separate bearing-on-web-plate checks. Vert is not next to
        /// its siblings: it sits at 11 after ShearResistancePosFlex, and the negative block keeps
        /// that position at 23.
        /// </summary>
        public const int BoltBearingOnWebPlateRestPosFlex = 1;
        public const int BoltBearingOnWebPlateHorzPosFlex = 2;
        public const int BoltBearingOnSplicePlatePosFlex = 3;
        public const int BlockShearLimitStateOfSplicePlatePosFlex = 4;
        public const int FlexuralYieldingofSplicePlatePosFlex = 5;
        public const int ShearYieldingOfSplicePlatePosFlex = 6;
        public const int ShearRuptureOfSplicePlatePosFlex = 7;
        public const int SlipResistanceOfBoltPosFlex = 8;
        /// <summary>
        /// PermanentDeflection and ShearResistance at 9 and 10 get Double from Type like their bolt
        /// and shear neighbours. Only index 5 in this block differs.
        /// </summary>
        public const int PermanentDeflectionOfSplicePlatePosFlex = 9;
        public const int ShearResistancePosFlex = 10;
        public const int BoltBearingOnWebPlateVertPosFlex = 11;
        /// <summary>
        /// Negative-flexure block. It mirrors the twelve positive entries one for one. Inserting a
        /// check into only one of the two blocks would shift every later number and break the
        /// plus-12 pairing that the names imply.
        /// </summary>
        public const int BoltShearCapacityNegFlex = 12;
        public const int BoltBearingOnWebPlateRestNegFlex = 13;
        public const int BoltBearingOnWebPlateHorzNegFlex = 14;
        public const int BoltBearingOnSplicePlateNegFlex = 15;
        public const int BlockShearLimitStateOfSplicePlateNegFlex = 16;
        public const int FlexuralYieldingofSplicePlateNegFlex = 17;
        public const int ShearYieldingOfSplicePlateNegFlex = 18;
        public const int ShearRuptureOfSplicePlateNegFlex = 19;
        public const int SlipResistanceOfBoltNegFlex = 20;
        public const int PermanentDeflectionOfSplicePlateNegFlex = 21;
        public const int ShearResistanceNegFlex = 22;
        public const int BoltBearingOnWebPlateVertNegFlex = 23;
        /// <summary>
        /// Indices 24 through 35 are gross-section flexural-yielding checks. Each plate appears as
        /// a Pos/Neg pair in the order Inner splice plate, Outer splice plate, BeamFlange plate,
        /// first for Top (24–29) and then for Bottom (30–35). Each Bottom entry is its Top entry
        /// plus 6; for example, InnerSplicePlate PosFlexBottom is 24 + 6 = 30.
        /// </summary>
        public const int FlexuralYieldingofInnerSplicePlateGrossSectionPosFlexTop = 24;
        public const int FlexuralYieldingofInnerSplicePlateGrossSectionNegFlexTop = 25;
        public const int FlexuralYieldingofOuterSplicePlateGrossSectionPosFlexTop = 26;
        public const int FlexuralYieldingofOuterSplicePlateGrossSectionNegFlexTop = 27;
        /// <summary>
        /// The BeamFlangePlate pair closes each six-entry half at 28–29 (Top) and 34–35 (Bottom).
        /// The later FlexuralComp group at 110–117 has no entries for this plate.
        /// </summary>
        public const int FlexuralYieldingofBeamFlangePlateGrossSectionPosFlexTop = 28;
        public const int FlexuralYieldingofBeamFlangePlateGrossSectionNegFlexTop = 29;
        public const int FlexuralYieldingofInnerSplicePlateGrossSectionPosFlexBottom = 30;
        public const int FlexuralYieldingofInnerSplicePlateGrossSectionNegFlexBottom = 31;
        public const int FlexuralYieldingofOuterSplicePlateGrossSectionPosFlexBottom = 32;
        public const int FlexuralYieldingofOuterSplicePlateGrossSectionNegFlexBottom = 33;
        public const int FlexuralYieldingofBeamFlangePlateGrossSectionPosFlexBottom = 34;
        public const int FlexuralYieldingofBeamFlangePlateGrossSectionNegFlexBottom = 35;
        /// <summary>
        /// Indices 36 through 43 are net-section yielding for the inner and outer splice plates:
        /// Top at 36–39, Bottom at 40–43, with Bottom = Top + 4. For example,
        /// OuterSplicePlateNetSectionNegFlexTop is 39 and its Bottom twin is 43. Unlike the
        /// gross-section group, this group has no beam flange plate entries.
        /// </summary>
        public const int FlexuralYieldingofInnerSplicePlateNetSectionPosFlexTop = 36;
        public const int FlexuralYieldingofInnerSplicePlateNetSectionNegFlexTop = 37;
        public const int FlexuralYieldingofOuterSplicePlateNetSectionPosFlexTop = 38;
        public const int FlexuralYieldingofOuterSplicePlateNetSectionNegFlexTop = 39;
        public const int FlexuralYieldingofInnerSplicePlateNetSectionPosFlexBottom = 40;
        public const int FlexuralYieldingofInnerSplicePlateNetSectionNegFlexBottom = 41;
        public const int FlexuralYieldingofOuterSplicePlateNetSectionPosFlexBottom = 42;
        public const int FlexuralYieldingofOuterSplicePlateNetSectionNegFlexBottom = 43;
        /// <summary>
        /// Indices 44 through 47 are net-section yielding of the flange plate itself, ordered
        /// PosTop, NegTop, PosBottom, NegBottom. Note the spelling FlangePlate here versus
        /// BeamFlangePlate in the gross-section entries.
        /// </summary>
        public const int FlexuralYieldingofFlangePlateNetSectionPosFlexTop = 44;
        public const int FlexuralYieldingofFlangePlateNetSectionNegFlexTop = 45;
        public const int FlexuralYieldingofFlangePlateNetSectionPosFlexBottom = 46;
        public const int FlexuralYieldingofFlangePlateNetSectionNegFlexBottom = 47;
        /// <summary>
        /// Indices 48 through 55 are allowable net areas. The four positive entries come first, in
        /// the order TopInner, TopOuter, BottomInner, BottomOuter, and the four negative entries
        /// repeat that order, so each Neg index is its Pos index plus 4. These eight are the only
        /// indices for which Type returns DataType.Area.
        /// </summary>
        public const int AllowableNetAreaTopInnerPos = 48;
        public const int AllowableNetAreaTopOuterPos = 49;
        public const int AllowableNetAreaBottomInnerPos = 50;
        public const int AllowableNetAreaBottomOuterPos = 51;
        /// <summary>
        /// The negative-flexure half of the net-area group. Description returns the same text for
        /// these as for 48–51, so only Name distinguishes a Pos area from its Neg twin.
        /// </summary>
        public const int AllowableNetAreaTopInnerNeg = 52;
        public const int AllowableNetAreaTopOuterNeg = 53;
        public const int AllowableNetAreaBottomInnerNeg = 54;
        public const int AllowableNetAreaBottomOuterNeg = 55;
        /// <summary>
        /// Indices 56 through 87 are block-shear rupture entries. Each AllowableStress entry sits
        /// at an even index and is followed directly by its Capacity entry at the next odd index.
        /// Type follows that parity throughout the range: even indices return Stress and odd ones
        /// return Double. For example, 64 is Stress and 65 is Double. Within the top splice plates
        /// the order is InnerPos, InnerNeg, OuterPos, OuterNeg.
        /// </summary>
        public const int TopInnerSplicePlateBlockShearRuptureAllowableStressPos = 56;
        public const int TopInnerSplicePlateBlockShearRuptureCapacityPos = 57;
        public const int TopInnerSplicePlateBlockShearRuptureAllowableStressNeg = 58;
        public const int TopInnerSplicePlateBlockShearRuptureCapacityNeg = 59;
        public const int TopOuterSplicePlateBlockShearRuptureAllowableStressPos = 60;
        public const int TopOuterSplicePlateBlockShearRuptureCapacityPos = 61;
        public const int TopOuterSplicePlateBlockShearRuptureAllowableStressNeg = 62;
        public const int TopOuterSplicePlateBlockShearRuptureCapacityNeg = 63;
        /// <summary>
        /// The top flange plate has two failure modes. Its eight entries run Mode1Pos, Mode2Pos,
        /// Mode1Neg, Mode2Neg, each as an AllowableStress/Capacity pair. So the Pos/Neg split is
        /// outermost here, whereas in the splice-plate entries just above it is innermost.
        /// </summary>
        public const int TopFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos = 64;
        public const int TopFlangePlateBlockShearRuptureCapacityFailureMode1Pos = 65;
        public const int TopFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos = 66;
        public const int TopFlangePlateBlockShearRuptureCapacityFailureMode2Pos = 67;
        public const int TopFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg = 68;
        public const int TopFlangePlateBlockShearRuptureCapacityFailureMode1Neg = 69;
        public const int TopFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg = 70;
        public const int TopFlangePlateBlockShearRuptureCapacityFailureMode2Neg = 71;
        /// <summary>
        /// Indices 72 through 87 repeat the whole top block-shear layout for the bottom plates, so
        /// every Bottom entry is its Top counterpart plus 16. For example, TopInnerSplicePlate
        /// AllowableStressPos 56 pairs with Bottom 72, and TopFlangePlate CapacityFailureMode2Neg
        /// 71 pairs with Bottom 87.
        /// </summary>
        public const int BottomInnerSplicePlateBlockShearRuptureAllowableStressPos = 72;
        public const int BottomInnerSplicePlateBlockShearRuptureCapacityPos = 73;
        public const int BottomInnerSplicePlateBlockShearRuptureAllowableStressNeg = 74;
        public const int BottomInnerSplicePlateBlockShearRuptureCapacityNeg = 75;
        public const int BottomOuterSplicePlateBlockShearRuptureAllowableStressPos = 76;
        public const int BottomOuterSplicePlateBlockShearRuptureCapacityPos = 77;
        public const int BottomOuterSplicePlateBlockShearRuptureAllowableStressNeg = 78;
        public const int BottomOuterSplicePlateBlockShearRuptureCapacityNeg = 79;
        public const int BottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos = 80;
        public const int BottomFlangePlateBlockShearRuptureCapacityFailureMode1Pos = 81;
        public const int BottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos = 82;
        public const int BottomFlangePlateBlockShearRuptureCapacityFailureMode2Pos = 83;
        public const int BottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg = 84;
        public const int BottomFlangePlateBlockShearRuptureCapacityFailureMode1Neg = 85;
        public const int BottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg = 86;
        public const int BottomFlangePlateBlockShearRuptureCapacityFailureMode2Neg = 87;
        /// <summary>
        /// Indices 88 through 103 are four groups of four splice-bolt checks: shear, bearing on
        /// splice plate, bearing on flange plate, and slip. Every group uses the order TopPos,
        /// TopNeg, BottomPos, BottomNeg. So within any group, index minus the group start is 0, 1,
        /// 2 or 3 for those four cases, and 91 is BottomSpliceBoltShearResistanceNeg.
        /// </summary>
        public const int TopSpliceBoltShearResistancePos = 88;
        public const int TopSpliceBoltShearResistanceNeg = 89;
        public const int BottomSpliceBoltShearResistancePos = 90;
        public const int BottomSpliceBoltShearResistanceNeg = 91;
        /// <summary>
        /// Bearing on the splice plate (92–95). Description reuses the members of the older entries
        /// 3 and 15 here rather than giving these indices their own text.
        /// </summary>
        public const int TopSpliceBoltBearingResistanceOnSplicePlatePos = 92;
        public const int TopSpliceBoltBearingResistanceOnSplicePlateNeg = 93;
        public const int BottomSpliceBoltBearingResistanceOnSplicePlatePos = 94;
        public const int BottomSpliceBoltBearingResistanceOnSplicePlateNeg = 95;
        /// <summary>
        /// Bearing on the flange plate (96–99). This uses the same TopPos, TopNeg, BottomPos,
        /// BottomNeg order as the two groups above.
        /// </summary>
        public const int TopSpliceBoltBearingResistanceOnFlangePlatePos = 96;
        public const int TopSpliceBoltBearingResistanceOnFlangePlateNeg = 97;
        public const int BottomSpliceBoltBearingResistanceOnFlangePlatePos = 98;
        public const int BottomSpliceBoltBearingResistanceOnFlangePlateNeg = 99;
        /// <summary>
        /// Slip resistance (100–103). Unlike the shear and bearing groups, each of these four gets
        /// its own distinct description member, so Top and Bottom read differently in output.
        /// </summary>
        public const int TopSpliceSlipResistancePos = 100;
        public const int TopSpliceSlipResistanceNeg = 101;
        public const int BottomSpliceSlipResistancePos = 102;
        public const int BottomSpliceSlipResistanceNeg = 103;
        /// <summary>
        /// Indices 104 through 109 are fatigue-resistance entries with no Pos/Neg split. The four
        /// flange-side plates come in the order TopOuter, TopInner, BottomOuter, BottomInner; note
        /// this puts Outer before Inner, the reverse of the other groups. They are followed by the
        /// top-side and bottom-side web plates. Type returns Stress for all six.
        /// </summary>
        public const int TopFlangeOuterPlateFatigueResistance = 104;
        public const int TopFlangeInnerPlateFatigueResistance = 105;
        public const int BottomFlangeOuterPlateFatigueResistance = 106;
        public const int BottomFlangeInnerPlateFatigueResistance = 107;
        /// <summary>
        /// The two web-plate fatigue entries close the fatigue group and use TopSide/BottomSide
        /// rather than the Top/Bottom prefix used elsewhere.
        /// </summary>
        public const int TopSideWebPlateFatigueResistance = 108;
        public const int BottomSideWebPlateFatigueResistance = 109;
        /// <summary>
        /// Indices 110 through 117 are compression-yielding (FlexuralComp) counterparts of the
        /// gross-section inner and outer splice-plate checks. They use the same InnerPos, InnerNeg,
        /// OuterPos, OuterNeg order, top then bottom. So 110–113 line up with 24–27 and 114–117
        /// line up with 30–33, and Description returns identical text for each aligned pair.
        /// </summary>
        public const int FlexuralCompYieldingofInnerSplicePlateGrossSectionPosFlexTop = 110;
        public const int FlexuralCompYieldingofInnerSplicePlateGrossSectionNegFlexTop = 111;
        public const int FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexTop = 112;
        public const int FlexuralCompYieldingofOuterSplicePlateGrossSectionNegFlexTop = 113;
        public const int FlexuralCompYieldingofInnerSplicePlateGrossSectionPosFlexBottom = 114;
        public const int FlexuralCompYieldingofInnerSplicePlateGrossSectionNegFlexBottom = 115;
        public const int FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexBottom = 116;
        public const int FlexuralCompYieldingofOuterSplicePlateGrossSectionNegFlexBottom = 117;
        /// <summary>
        /// Indices 118 through 159 all have names ending in LRFD8 and carry no Pos/Neg suffix.
        /// Three names, 126, 129 and 132, end in RFD8 instead and must be referenced exactly as
        /// spelled, so a search on the LRFD8 suffix alone will miss them. Type returns Double for
        /// this whole range except 157.
        /// </summary>
        public const int SlipResistanceOfBoltsLRFD8 = 118;
        public const int TotalBoltBearingResistanceLRFD8 = 119;
        /// <summary>
        /// ShearYieldingWebSplicePlateLRFD8 and the other web-plate entries at 120–122 have no
        /// Top/Bottom variant, unlike most entries that follow.
        /// </summary>
        public const int ShearYieldingWebSplicePlateLRFD8 = 120;
        public const int FlexuralYieldingofWebSplicePlateLRFD8 = 121;
        public const int BlockShearLimitStateOfWebSplicePlateLRFD8 = 122;
        public const int ShearRuptureOfSplicePlateLRFD8 = 123;
        /// <summary>
        /// BoltBearingResistanceVsBoltShearLRFD8 at 124 is the last single-entry check before the
        /// bearing totals begin at 125.
        /// </summary>
        public const int BoltBearingResistanceVsBoltShearLRFD8 = 124;
        /// <summary>
        /// Indices 125 through 133 are bearing totals in three sets of three: unqualified
        /// (125–127), Top (128–130) and Bottom (131–133). Each set runs Flange, InnerPlates,
        /// OuterPlates, so each Bottom index is its Top index plus 3; for example, TopOuterPlates
        /// 130 pairs with BottomOuterPlates 133.
        /// </summary>
        public const int TotalBearResistanceOnFlangeLRFD8 = 125;
        public const int TotalBearResistanceOnInnerPlatesRFD8 = 126;
        public const int TotalBearResistanceOnOuterPlatesLRFD8 = 127;
        public const int TotalBearResistanceOnTopFlangeLRFD8 = 128;
        public const int TotalBearResistanceOnTopInnerPlatesRFD8 = 129;
        public const int TotalBearResistanceOnTopOuterPlatesLRFD8 = 130;
        public const int TotalBearResistanceOnBottomFlangeLRFD8 = 131;
        public const int TotalBearResistanceOnBottomInnerPlatesRFD8 = 132;
        public const int TotalBearResistanceOnBottomOuterPlatesLRFD8 = 133;
        /// <summary>
        /// Flange-plate net section for the LRFD8 range: Top at 134 and Bottom at 135. Both map to
        /// one description member.
        /// </summary>
        public const int FlexuralYieldingofFlangePlateNetSectionTopLRFD8 = 134;
        public const int FlexuralYieldingofFlangePlateNetSectionBottomLRFD8 = 135;
        /// <summary>
        /// Index 136 is the top inner compression-yielding entry. Its bottom counterpart is not
        /// adjacent but sits at 152, after the top block-shear and bolt entries.
        /// </summary>
        public const int FlexuralCompYieldingofInnerSplicePlateGrossSectionTopLRFD8 = 136;
        /// <summary>
        /// Indices 137 through 140 are flange-plate block-shear capacities. Here Top and Bottom
        /// alternate within each failure mode (Mode1 Top, Mode1 Bottom, Mode2 Top, Mode2 Bottom),
        /// whereas the pairs at 141–148 alternate Top/Bottom per plate and section.
        /// </summary>
        public const int TopFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8 = 137;
        public const int BottomFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8 = 138;
        public const int TopFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8 = 139;
        public const int BottomFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8 = 140;
        /// <summary>
        /// Indices 141 through 148 are tension-yielding pairs (Top, then Bottom) for the inner
        /// gross, outer gross, inner net and outer net sections, in that order. For example, the
        /// outer net-section bottom entry is 148.
        /// </summary>
        public const int FlexuralYieldingofInnerSplicePlateGrossSectionTopLRFD8 = 141;
        public const int FlexuralYieldingofInnerSplicePlateGrossSectionBottomLRFD8 = 142;
        public const int FlexuralYieldingofOuterSplicePlateGrossSectionTopLRFD8 = 143;
        public const int FlexuralYieldingofOuterSplicePlateGrossSectionBottomLRFD8 = 144;
        public const int FlexuralYieldingofInnerSplicePlateNetSectionTopLRFD8 = 145;
        public const int FlexuralYieldingofInnerSplicePlateNetSectionBottomLRFD8 = 146;
        public const int FlexuralYieldingofOuterSplicePlateNetSectionTopLRFD8 = 147;
        public const int FlexuralYieldingofOuterSplicePlateNetSectionBottomLRFD8 = 148;
        /// <summary>
        /// Indices 149 through 151 are the top inner block shear, top outer block shear and top
        /// bolt shear. Their bottom counterparts are 154 through 156, each equal to the top index
        /// plus 5.
        /// </summary>
        public const int TopInnerSplicePlateBlockShearRuptureCapacityLRFD8 = 149;
        public const int TopOuterSplicePlateBlockShearRuptureCapacityLRFD8 = 150;
        public const int TopSpliceBoltShearResistanceLRFD8 = 151;
        /// <summary>
        /// 152 and 153 are the bottom compression-yielding entries for the inner and outer plates.
        /// The inner one pairs with 136, and the outer one pairs with 158, which is declared later.
        /// </summary>
        public const int FlexuralCompYieldingofInnerSplicePlateGrossSectionBottomLRFD8 = 152;
        public const int FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexBottomLRFD8 = 153;
        public const int BottomInnerSplicePlateBlockShearRuptureCapacityLRFD8 = 154;
        public const int BottomOuterSplicePlateBlockShearRuptureCapacityLRFD8 = 155;
        public const int BottomSpliceBoltShearResistanceLRFD8 = 156;
        /// <summary>
        /// FlexuralYieldingofBeamFlangePlateGrossSectionPosFlexTopLRFD8 is the only LRFD8 entry for
        /// which Type returns Stress. It is also the only index that maps to its own description
        /// member in the RCL range after 159 is excluded.
        /// </summary>
        public const int FlexuralYieldingofBeamFlangePlateGrossSectionPosFlexTopLRFD8 = 157;
        public const int FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexTopLRFD8 = 158;
        /// <summary>
        /// 159 is the highest index. A new descriptor would take 160 and needs a matching case in
        /// Name, Description and Type. Without them, those methods return string.Empty,
        /// string.Empty and DataType.None for it.
        /// </summary>
        public const int TotalShearResistanceOfBoltsLRFD8 = 159;

        /// <summary>
        /// Returns the key text for an index: the constant's own identifier spelled out as a string
        /// literal. For example, Name(12) gives "BoltShearCapacityNegFlex". The text is a literal,
        /// not derived from the identifier, so renaming a constant leaves its Name output unchanged
        /// unless the literal is edited too. Name is the only lookup that is unique per index,
        /// because Description and Type repeat values across many indices.
        /// </summary>
        public static string Name(int Index)
        {
            // Every case label is one of the class's own constants. The compiler rejects duplicate
            // case values, so two constants given the same number would stop this switch, and the
            // other two, from compiling.
            switch (Index)
            {
                // The cases follow declaration order, so comparing this list with the constant
                // block line by line shows any index that lacks a case.
                case BoltShearCapacityPosFlex:
                    return "BoltShearCapacityPosFlex";
                case BoltBearingOnWebPlateRestPosFlex:
                    return "BoltBearingOnWebPlateRestPosFlex";
                case BoltBearingOnWebPlateHorzPosFlex:
                    return "BoltBearingOnWebPlateHorzPosFlex";
                case BoltBearingOnSplicePlatePosFlex:
                    return "BoltBearingOnSplicePlatePosFlex";
                case BlockShearLimitStateOfSplicePlatePosFlex:
                    return "BlockShearLimitStateOfSplicePlatePosFlex";
                case FlexuralYieldingofSplicePlatePosFlex:
                    return "FlexuralYieldingofSplicePlatePosFlex";
                case ShearYieldingOfSplicePlatePosFlex:
                    return "ShearYieldingOfSplicePlatePosFlex";
                case ShearRuptureOfSplicePlatePosFlex:
                    return "ShearRuptureOfSplicePlatePosFlex";
                case SlipResistanceOfBoltPosFlex:
                    return "SlipResistanceOfBoltPosFlex";
                case PermanentDeflectionOfSplicePlatePosFlex:
                    return "PermanentDeflectionOfSplicePlatePosFlex";
                case ShearResistancePosFlex:
                    return "ShearResistancePosFlex";
                case BoltBearingOnWebPlateVertPosFlex:
                    return "BoltBearingOnWebPlateVertPosFlex";
                case BoltShearCapacityNegFlex:
                    return "BoltShearCapacityNegFlex";
                case BoltBearingOnWebPlateRestNegFlex:
                    return "BoltBearingOnWebPlateRestNegFlex";
                case BoltBearingOnWebPlateHorzNegFlex:
                    return "BoltBearingOnWebPlateHorzNegFlex";
                case BoltBearingOnSplicePlateNegFlex:
                    return "BoltBearingOnSplicePlateNegFlex";
                case BlockShearLimitStateOfSplicePlateNegFlex:
                    return "BlockShearLimitStateOfSplicePlateNegFlex";
                case FlexuralYieldingofSplicePlateNegFlex:
                    return "FlexuralYieldingofSplicePlateNegFlex";
                case ShearYieldingOfSplicePlateNegFlex:
                    return "ShearYieldingOfSplicePlateNegFlex";
                case ShearRuptureOfSplicePlateNegFlex:
                    return "ShearRuptureOfSplicePlateNegFlex";
                case SlipResistanceOfBoltNegFlex:
                    return "SlipResistanceOfBoltNegFlex";
                case PermanentDeflectionOfSplicePlateNegFlex:
                    return "PermanentDeflectionOfSplicePlateNegFlex";
                case ShearResistanceNegFlex:
                    return "ShearResistanceNegFlex";
                case BoltBearingOnWebPlateVertNegFlex:
                    return "BoltBearingOnWebPlateVertNegFlex";
                // The gross- and net-section cases from here to 273 spell out Top and Bottom in
                // full at the end of each key. Any code that parses these keys would have to
                // handle that suffix position.
                case FlexuralYieldingofInnerSplicePlateGrossSectionPosFlexTop:
                    return "FlexuralYieldingofInnerSplicePlateGrossSectionPosFlexTop";
                case FlexuralYieldingofInnerSplicePlateGrossSectionNegFlexTop:
                    return "FlexuralYieldingofInnerSplicePlateGrossSectionNegFlexTop";
                case FlexuralYieldingofOuterSplicePlateGrossSectionPosFlexTop:
                    return "FlexuralYieldingofOuterSplicePlateGrossSectionPosFlexTop";
                case FlexuralYieldingofOuterSplicePlateGrossSectionNegFlexTop:
                    return "FlexuralYieldingofOuterSplicePlateGrossSectionNegFlexTop";
                case FlexuralYieldingofBeamFlangePlateGrossSectionPosFlexTop:
                    return "FlexuralYieldingofBeamFlangePlateGrossSectionPosFlexTop";
                case FlexuralYieldingofBeamFlangePlateGrossSectionNegFlexTop:
                    return "FlexuralYieldingofBeamFlangePlateGrossSectionNegFlexTop";
                case FlexuralYieldingofInnerSplicePlateGrossSectionPosFlexBottom:
                    return "FlexuralYieldingofInnerSplicePlateGrossSectionPosFlexBottom";
                case FlexuralYieldingofInnerSplicePlateGrossSectionNegFlexBottom:
                    return "FlexuralYieldingofInnerSplicePlateGrossSectionNegFlexBottom";
                case FlexuralYieldingofOuterSplicePlateGrossSectionPosFlexBottom:
                    return "FlexuralYieldingofOuterSplicePlateGrossSectionPosFlexBottom";
                case FlexuralYieldingofOuterSplicePlateGrossSectionNegFlexBottom:
                    return "FlexuralYieldingofOuterSplicePlateGrossSectionNegFlexBottom";
                case FlexuralYieldingofBeamFlangePlateGrossSectionPosFlexBottom:
                    return "FlexuralYieldingofBeamFlangePlateGrossSectionPosFlexBottom";
                case FlexuralYieldingofBeamFlangePlateGrossSectionNegFlexBottom:
                    return "FlexuralYieldingofBeamFlangePlateGrossSectionNegFlexBottom";
                case FlexuralYieldingofInnerSplicePlateNetSectionPosFlexTop:
                    return "FlexuralYieldingofInnerSplicePlateNetSectionPosFlexTop";
                case FlexuralYieldingofInnerSplicePlateNetSectionNegFlexTop:
                    return "FlexuralYieldingofInnerSplicePlateNetSectionNegFlexTop";
                case FlexuralYieldingofOuterSplicePlateNetSectionPosFlexTop:
                    return "FlexuralYieldingofOuterSplicePlateNetSectionPosFlexTop";
                case FlexuralYieldingofOuterSplicePlateNetSectionNegFlexTop:
                    return "FlexuralYieldingofOuterSplicePlateNetSectionNegFlexTop";
                case FlexuralYieldingofInnerSplicePlateNetSectionPosFlexBottom:
                    return "FlexuralYieldingofInnerSplicePlateNetSectionPosFlexBottom";
                case FlexuralYieldingofInnerSplicePlateNetSectionNegFlexBottom:
                    return "FlexuralYieldingofInnerSplicePlateNetSectionNegFlexBottom";
                case FlexuralYieldingofOuterSplicePlateNetSectionPosFlexBottom:
                    return "FlexuralYieldingofOuterSplicePlateNetSectionPosFlexBottom";
                case FlexuralYieldingofOuterSplicePlateNetSectionNegFlexBottom:
                    return "FlexuralYieldingofOuterSplicePlateNetSectionNegFlexBottom";
                case FlexuralYieldingofFlangePlateNetSectionPosFlexTop:
                    return "FlexuralYieldingofFlangePlateNetSectionPosFlexTop";
                case FlexuralYieldingofFlangePlateNetSectionNegFlexTop:
                    return "FlexuralYieldingofFlangePlateNetSectionNegFlexTop";
                case FlexuralYieldingofFlangePlateNetSectionPosFlexBottom:
                    return "FlexuralYieldingofFlangePlateNetSectionPosFlexBottom";
                case FlexuralYieldingofFlangePlateNetSectionNegFlexBottom:
                    return "FlexuralYieldingofFlangePlateNetSectionNegFlexBottom";
                // The allowable net-area keys end in Pos or Neg rather than PosFlex or NegFlex,
                // unlike the earlier flexure entries.
                case AllowableNetAreaTopInnerPos:
                    return "AllowableNetAreaTopInnerPos";
                case AllowableNetAreaTopOuterPos:
                    return "AllowableNetAreaTopOuterPos";
                case AllowableNetAreaBottomInnerPos:
                    return "AllowableNetAreaBottomInnerPos";
                case AllowableNetAreaBottomOuterPos:
                    return "AllowableNetAreaBottomOuterPos";
                case AllowableNetAreaTopInnerNeg:
                    return "AllowableNetAreaTopInnerNeg";
                case AllowableNetAreaTopOuterNeg:
                    return "AllowableNetAreaTopOuterNeg";
                case AllowableNetAreaBottomInnerNeg:
                    return "AllowableNetAreaBottomInnerNeg";
                case AllowableNetAreaBottomOuterNeg:
                    return "AllowableNetAreaBottomOuterNeg";
                case TopInnerSplicePlateBlockShearRuptureAllowableStressPos:
                    return "TopInnerSplicePlateBlockShearRuptureAllowableStressPos";
                case TopInnerSplicePlateBlockShearRuptureCapacityPos:
                    return "TopInnerSplicePlateBlockShearRuptureCapacityPos";
                case TopInnerSplicePlateBlockShearRuptureAllowableStressNeg:
                    return "TopInnerSplicePlateBlockShearRuptureAllowableStressNeg";
                case TopInnerSplicePlateBlockShearRuptureCapacityNeg:
                    return "TopInnerSplicePlateBlockShearRuptureCapacityNeg";
                case TopOuterSplicePlateBlockShearRuptureAllowableStressPos:
                    return "TopOuterSplicePlateBlockShearRuptureAllowableStressPos";
                case TopOuterSplicePlateBlockShearRuptureCapacityPos:
                    return "TopOuterSplicePlateBlockShearRuptureCapacityPos";
                case TopOuterSplicePlateBlockShearRuptureAllowableStressNeg:
                    return "TopOuterSplicePlateBlockShearRuptureAllowableStressNeg";
                case TopOuterSplicePlateBlockShearRuptureCapacityNeg:
                    return "TopOuterSplicePlateBlockShearRuptureCapacityNeg";
                case TopFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos:
                    return "TopFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos";
                case TopFlangePlateBlockShearRuptureCapacityFailureMode1Pos:
                    return "TopFlangePlateBlockShearRuptureCapacityFailureMode1Pos";
                case TopFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos:
                    return "TopFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos";
                case TopFlangePlateBlockShearRuptureCapacityFailureMode2Pos:
                    return "TopFlangePlateBlockShearRuptureCapacityFailureMode2Pos";
                case TopFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg:
                    return "TopFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg";
                case TopFlangePlateBlockShearRuptureCapacityFailureMode1Neg:
                    return "TopFlangePlateBlockShearRuptureCapacityFailureMode1Neg";
                case TopFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg:
                    return "TopFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg";
                case TopFlangePlateBlockShearRuptureCapacityFailureMode2Neg:
                    return "TopFlangePlateBlockShearRuptureCapacityFailureMode2Neg";
                case BottomInnerSplicePlateBlockShearRuptureAllowableStressPos:
                    return "BottomInnerSplicePlateBlockShearRuptureAllowableStressPos";
                case BottomInnerSplicePlateBlockShearRuptureCapacityPos:
                    return "BottomInnerSplicePlateBlockShearRuptureCapacityPos";
                case BottomInnerSplicePlateBlockShearRuptureAllowableStressNeg:
                    return "BottomInnerSplicePlateBlockShearRuptureAllowableStressNeg";
                case BottomInnerSplicePlateBlockShearRuptureCapacityNeg:
                    return "BottomInnerSplicePlateBlockShearRuptureCapacityNeg";
                case BottomOuterSplicePlateBlockShearRuptureAllowableStressPos:
                    return "BottomOuterSplicePlateBlockShearRuptureAllowableStressPos";
                case BottomOuterSplicePlateBlockShearRuptureCapacityPos:
                    return "BottomOuterSplicePlateBlockShearRuptureCapacityPos";
                case BottomOuterSplicePlateBlockShearRuptureAllowableStressNeg:
                    return "BottomOuterSplicePlateBlockShearRuptureAllowableStressNeg";
                case BottomOuterSplicePlateBlockShearRuptureCapacityNeg:
                    return "BottomOuterSplicePlateBlockShearRuptureCapacityNeg";
                case BottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos:
                    return "BottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos";
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode1Pos:
                    return "BottomFlangePlateBlockShearRuptureCapacityFailureMode1Pos";
                case BottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos:
                    return "BottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos";
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode2Pos:
                    return "BottomFlangePlateBlockShearRuptureCapacityFailureMode2Pos";
                case BottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg:
                    return "BottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg";
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode1Neg:
                    return "BottomFlangePlateBlockShearRuptureCapacityFailureMode1Neg";
                case BottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg:
                    return "BottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg";
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode2Neg:
                    return "BottomFlangePlateBlockShearRuptureCapacityFailureMode2Neg";
                // From the splice-bolt keys onward, Pos and Neg again appear as bare suffixes with
                // no Flex.
                case TopSpliceBoltShearResistancePos:
                    return "TopSpliceBoltShearResistancePos";
                case TopSpliceBoltShearResistanceNeg:
                    return "TopSpliceBoltShearResistanceNeg";
                case BottomSpliceBoltShearResistancePos:
                    return "BottomSpliceBoltShearResistancePos";
                case BottomSpliceBoltShearResistanceNeg:
                    return "BottomSpliceBoltShearResistanceNeg";
                case TopSpliceBoltBearingResistanceOnSplicePlatePos:
                    return "TopSpliceBoltBearingResistanceOnSplicePlatePos";
                case TopSpliceBoltBearingResistanceOnSplicePlateNeg:
                    return "TopSpliceBoltBearingResistanceOnSplicePlateNeg";
                case BottomSpliceBoltBearingResistanceOnSplicePlatePos:
                    return "BottomSpliceBoltBearingResistanceOnSplicePlatePos";
                case BottomSpliceBoltBearingResistanceOnSplicePlateNeg:
                    return "BottomSpliceBoltBearingResistanceOnSplicePlateNeg";
                case TopSpliceBoltBearingResistanceOnFlangePlatePos:
                    return "TopSpliceBoltBearingResistanceOnFlangePlatePos";
                case TopSpliceBoltBearingResistanceOnFlangePlateNeg:
                    return "TopSpliceBoltBearingResistanceOnFlangePlateNeg";
                case BottomSpliceBoltBearingResistanceOnFlangePlatePos:
                    return "BottomSpliceBoltBearingResistanceOnFlangePlatePos";
                case BottomSpliceBoltBearingResistanceOnFlangePlateNeg:
                    return "BottomSpliceBoltBearingResistanceOnFlangePlateNeg";
                case TopSpliceSlipResistancePos:
                    return "TopSpliceSlipResistancePos";
                case TopSpliceSlipResistanceNeg:
                    return "TopSpliceSlipResistanceNeg";
                case BottomSpliceSlipResistancePos:
                    return "BottomSpliceSlipResistancePos";
                case BottomSpliceSlipResistanceNeg:
                    return "BottomSpliceSlipResistanceNeg";
                // The fatigue keys carry neither a Pos/Neg nor an LRFD8 suffix.
                case TopFlangeOuterPlateFatigueResistance:
                    return "TopFlangeOuterPlateFatigueResistance";
                case TopFlangeInnerPlateFatigueResistance:
                    return "TopFlangeInnerPlateFatigueResistance";
                case BottomFlangeOuterPlateFatigueResistance:
                    return "BottomFlangeOuterPlateFatigueResistance";
                case BottomFlangeInnerPlateFatigueResistance:
                    return "BottomFlangeInnerPlateFatigueResistance";
                case TopSideWebPlateFatigueResistance:
                    return "TopSideWebPlateFatigueResistance";
                case BottomSideWebPlateFatigueResistance:
                    return "BottomSideWebPlateFatigueResistance";
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionPosFlexTop:
                    return "FlexuralCompYieldingofInnerSplicePlateGrossSectionPosFlexTop";
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionNegFlexTop:
                    return "FlexuralCompYieldingofInnerSplicePlateGrossSectionNegFlexTop";
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexTop:
                    return "FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexTop";
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionNegFlexTop:
                    return "FlexuralCompYieldingofOuterSplicePlateGrossSectionNegFlexTop";
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionPosFlexBottom:
                    return "FlexuralCompYieldingofInnerSplicePlateGrossSectionPosFlexBottom";
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionNegFlexBottom:
                    return "FlexuralCompYieldingofInnerSplicePlateGrossSectionNegFlexBottom";
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexBottom:
                    return "FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexBottom";
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionNegFlexBottom:
                    return "FlexuralCompYieldingofOuterSplicePlateGrossSectionNegFlexBottom";
                // The LRFD8 cases keep the suffix as written in each constant, including the three
                // RFD8 spellings at 126, 129 and 132.
                case SlipResistanceOfBoltsLRFD8:
                    return "SlipResistanceOfBoltsLRFD8";
                case TotalBoltBearingResistanceLRFD8:
                    return "TotalBoltBearingResistanceLRFD8";
                case ShearYieldingWebSplicePlateLRFD8:
                    return "ShearYieldingWebSplicePlateLRFD8";
                case FlexuralYieldingofWebSplicePlateLRFD8:
                    return "FlexuralYieldingofWebSplicePlateLRFD8";
                case BlockShearLimitStateOfWebSplicePlateLRFD8:
                    return "BlockShearLimitStateOfWebSplicePlateLRFD8";
                case ShearRuptureOfSplicePlateLRFD8:
                    return "ShearRuptureOfSplicePlateLRFD8";
                case BoltBearingResistanceVsBoltShearLRFD8:
                    return "BoltBearingResistanceVsBoltShearLRFD8";
                case TotalBearResistanceOnFlangeLRFD8:
                    return "TotalBearResistanceOnFlangeLRFD8";
                case TotalBearResistanceOnInnerPlatesRFD8:
                    return "TotalBearResistanceOnInnerPlatesRFD8";
                case TotalBearResistanceOnOuterPlatesLRFD8:
                    return "TotalBearResistanceOnOuterPlatesLRFD8";
                case TotalBearResistanceOnTopFlangeLRFD8:
                    return "TotalBearResistanceOnTopFlangeLRFD8";
                case TotalBearResistanceOnTopInnerPlatesRFD8:
                    return "TotalBearResistanceOnTopInnerPlatesRFD8";
                case TotalBearResistanceOnTopOuterPlatesLRFD8:
                    return "TotalBearResistanceOnTopOuterPlatesLRFD8";
                case TotalBearResistanceOnBottomFlangeLRFD8:
                    return "TotalBearResistanceOnBottomFlangeLRFD8";
                case TotalBearResistanceOnBottomInnerPlatesRFD8:
                    return "TotalBearResistanceOnBottomInnerPlatesRFD8";
                case TotalBearResistanceOnBottomOuterPlatesLRFD8:
                    return "TotalBearResistanceOnBottomOuterPlatesLRFD8";
                case FlexuralYieldingofFlangePlateNetSectionTopLRFD8:
                    return "FlexuralYieldingofFlangePlateNetSectionTopLRFD8";
                case FlexuralYieldingofFlangePlateNetSectionBottomLRFD8:
                    return "FlexuralYieldingofFlangePlateNetSectionBottomLRFD8";
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionTopLRFD8:
                    return "FlexuralCompYieldingofInnerSplicePlateGrossSectionTopLRFD8";
                case TopFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8:
                    return "TopFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8";
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8:
                    return "BottomFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8";
                case TopFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8:
                    return "TopFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8";
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8:
                    return "BottomFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8";
                case FlexuralYieldingofInnerSplicePlateGrossSectionTopLRFD8:
                    return "FlexuralYieldingofInnerSplicePlateGrossSectionTopLRFD8";
                case FlexuralYieldingofInnerSplicePlateGrossSectionBottomLRFD8:
                    return "FlexuralYieldingofInnerSplicePlateGrossSectionBottomLRFD8";
                case FlexuralYieldingofOuterSplicePlateGrossSectionTopLRFD8:
                    return "FlexuralYieldingofOuterSplicePlateGrossSectionTopLRFD8";
                case FlexuralYieldingofOuterSplicePlateGrossSectionBottomLRFD8:
                    return "FlexuralYieldingofOuterSplicePlateGrossSectionBottomLRFD8";
                case FlexuralYieldingofInnerSplicePlateNetSectionTopLRFD8:
                    return "FlexuralYieldingofInnerSplicePlateNetSectionTopLRFD8";
                case FlexuralYieldingofInnerSplicePlateNetSectionBottomLRFD8:
                    return "FlexuralYieldingofInnerSplicePlateNetSectionBottomLRFD8";
                case FlexuralYieldingofOuterSplicePlateNetSectionTopLRFD8:
                    return "FlexuralYieldingofOuterSplicePlateNetSectionTopLRFD8";
                case FlexuralYieldingofOuterSplicePlateNetSectionBottomLRFD8:
                    return "FlexuralYieldingofOuterSplicePlateNetSectionBottomLRFD8";
                case TopInnerSplicePlateBlockShearRuptureCapacityLRFD8:
                    return "TopInnerSplicePlateBlockShearRuptureCapacityLRFD8";
                case TopOuterSplicePlateBlockShearRuptureCapacityLRFD8:
                    return "TopOuterSplicePlateBlockShearRuptureCapacityLRFD8";
                case TopSpliceBoltShearResistanceLRFD8:
                    return "TopSpliceBoltShearResistanceLRFD8";
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionBottomLRFD8:
                    return "FlexuralCompYieldingofInnerSplicePlateGrossSectionBottomLRFD8";
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexBottomLRFD8:
                    return "FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexBottomLRFD8";
                case BottomInnerSplicePlateBlockShearRuptureCapacityLRFD8:
                    return "BottomInnerSplicePlateBlockShearRuptureCapacityLRFD8";
                case BottomOuterSplicePlateBlockShearRuptureCapacityLRFD8:
                    return "BottomOuterSplicePlateBlockShearRuptureCapacityLRFD8";
                case BottomSpliceBoltShearResistanceLRFD8:
                    return "BottomSpliceBoltShearResistanceLRFD8";
                case FlexuralYieldingofBeamFlangePlateGrossSectionPosFlexTopLRFD8:
                    return "FlexuralYieldingofBeamFlangePlateGrossSectionPosFlexTopLRFD8";
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexTopLRFD8:
                    return "FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexTopLRFD8";
                case TotalShearResistanceOfBoltsLRFD8:
                    return "TotalShearResistanceOfBoltsLRFD8";
                // Any index outside 0 through 159, including negative numbers, gets an empty
                // string rather than null or an exception. Name(160) and Name(-1) both return
                // string.Empty.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns display text for an index by reading a member of AASHTOStrings. The mapping is
        /// many-to-one: top and bottom variants, allowable stress and capacity pairs, and several
        /// Pos/Neg pairs share a member. So the text cannot be used to recover the index. For
        /// example, Description(24) and Description(30) both return
        /// AASHTOStrings.REPORT_DEI_0000001D.
        /// </summary>
        public static string Description(int Index)
        {
            // Each case returns the current value of the chosen AASHTOStrings member, so this
            // method stores nothing and holds no text of its own.
            switch (Index)
            {
                // Indices 0 through 23 each map to their own REPORT_DEI member, in the same order
                // as the indices. No two of these 24 entries share text.
                case BoltShearCapacityPosFlex:
                    return AASHTOStrings.REPORT_DEI_00000005;
                case BoltBearingOnWebPlateRestPosFlex:
                    return AASHTOStrings.REPORT_DEI_00000006;
                case BoltBearingOnWebPlateHorzPosFlex:
                    return AASHTOStrings.REPORT_DEI_00000007;
                case BoltBearingOnSplicePlatePosFlex:
                    return AASHTOStrings.REPORT_DEI_00000008;
                case BlockShearLimitStateOfSplicePlatePosFlex:
                    return AASHTOStrings.REPORT_DEI_00000009;
                case FlexuralYieldingofSplicePlatePosFlex:
                    return AASHTOStrings.REPORT_DEI_0000000A;
                case ShearYieldingOfSplicePlatePosFlex:
                    return AASHTOStrings.REPORT_DEI_0000000B;
                case ShearRuptureOfSplicePlatePosFlex:
                    return AASHTOStrings.REPORT_DEI_0000000C;
                case SlipResistanceOfBoltPosFlex:
                    return AASHTOStrings.REPORT_DEI_0000000D;
                case PermanentDeflectionOfSplicePlatePosFlex:
                    return AASHTOStrings.REPORT_DEI_0000000E;
                case ShearResistancePosFlex:
                    return AASHTOStrings.REPORT_DEI_0000000F;
                case BoltBearingOnWebPlateVertPosFlex:
                    return AASHTOStrings.REPORT_DEI_00000010;
                case BoltShearCapacityNegFlex:
                    return AASHTOStrings.REPORT_DEI_00000011;
                case BoltBearingOnWebPlateRestNegFlex:
                    return AASHTOStrings.REPORT_DEI_00000012;
                case BoltBearingOnWebPlateHorzNegFlex:
                    return AASHTOStrings.REPORT_DEI_00000013;
                case BoltBearingOnSplicePlateNegFlex:
                    return AASHTOStrings.REPORT_DEI_00000014;
                case BlockShearLimitStateOfSplicePlateNegFlex:
                    return AASHTOStrings.REPORT_DEI_00000015;
                case FlexuralYieldingofSplicePlateNegFlex:
                    return AASHTOStrings.REPORT_DEI_00000016;
                case ShearYieldingOfSplicePlateNegFlex:
                    return AASHTOStrings.REPORT_DEI_00000017;
                case ShearRuptureOfSplicePlateNegFlex:
                    return AASHTOStrings.REPORT_DEI_00000018;
                case SlipResistanceOfBoltNegFlex:
                    return AASHTOStrings.REPORT_DEI_00000019;
                case PermanentDeflectionOfSplicePlateNegFlex:
                    return AASHTOStrings.REPORT_DEI_0000001A;
                case ShearResistanceNegFlex:
                    return AASHTOStrings.REPORT_DEI_0000001B;
                case BoltBearingOnWebPlateVertNegFlex:
                    return AASHTOStrings.REPORT_DEI_0000001C;
                // The top gross-section entries 24 through 29 use six members in sequence. The
                // bottom entries that follow reuse exactly those six in the same order.
                case FlexuralYieldingofInnerSplicePlateGrossSectionPosFlexTop:
                    return AASHTOStrings.REPORT_DEI_0000001D;
                case FlexuralYieldingofInnerSplicePlateGrossSectionNegFlexTop:
                    return AASHTOStrings.REPORT_DEI_0000001E;
                case FlexuralYieldingofOuterSplicePlateGrossSectionPosFlexTop:
                    return AASHTOStrings.REPORT_DEI_0000001F;
                case FlexuralYieldingofOuterSplicePlateGrossSectionNegFlexTop:
                    return AASHTOStrings.REPORT_DEI_00000020;
                case FlexuralYieldingofBeamFlangePlateGrossSectionPosFlexTop:
                    return AASHTOStrings.REPORT_DEI_00000021;
                case FlexuralYieldingofBeamFlangePlateGrossSectionNegFlexTop:
                    return AASHTOStrings.REPORT_DEI_00000022;
                // From here to 578, the bottom gross-section entries return the same members as 24
                // through 29. Index i in 30–35 reads the member used by i − 6, so top and bottom
                // lines read alike.
                case FlexuralYieldingofInnerSplicePlateGrossSectionPosFlexBottom:
                    return AASHTOStrings.REPORT_DEI_0000001D;
                case FlexuralYieldingofInnerSplicePlateGrossSectionNegFlexBottom:
                    return AASHTOStrings.REPORT_DEI_0000001E;
                case FlexuralYieldingofOuterSplicePlateGrossSectionPosFlexBottom:
                    return AASHTOStrings.REPORT_DEI_0000001F;
                case FlexuralYieldingofOuterSplicePlateGrossSectionNegFlexBottom:
                    return AASHTOStrings.REPORT_DEI_00000020;
                case FlexuralYieldingofBeamFlangePlateGrossSectionPosFlexBottom:
                    return AASHTOStrings.REPORT_DEI_00000021;
                case FlexuralYieldingofBeamFlangePlateGrossSectionNegFlexBottom:
                    return AASHTOStrings.REPORT_DEI_00000022;
                case FlexuralYieldingofInnerSplicePlateNetSectionPosFlexTop:
                    return AASHTOStrings.REPORT_DEI_00000023;
                case FlexuralYieldingofInnerSplicePlateNetSectionNegFlexTop:
                    return AASHTOStrings.REPORT_DEI_00000024;
                case FlexuralYieldingofOuterSplicePlateNetSectionPosFlexTop:
                    return AASHTOStrings.REPORT_DEI_00000025;
                case FlexuralYieldingofOuterSplicePlateNetSectionNegFlexTop:
                    return AASHTOStrings.REPORT_DEI_00000026;
                // Bottom net-section entries 40 through 43 reuse the members of 36 through 39
                // (index minus 4).
                case FlexuralYieldingofInnerSplicePlateNetSectionPosFlexBottom:
                    return AASHTOStrings.REPORT_DEI_00000023;
                case FlexuralYieldingofInnerSplicePlateNetSectionNegFlexBottom:
                    return AASHTOStrings.REPORT_DEI_00000024;
                case FlexuralYieldingofOuterSplicePlateNetSectionPosFlexBottom:
                    return AASHTOStrings.REPORT_DEI_00000025;
                case FlexuralYieldingofOuterSplicePlateNetSectionNegFlexBottom:
                    return AASHTOStrings.REPORT_DEI_00000026;
                case FlexuralYieldingofFlangePlateNetSectionPosFlexTop:
                    return AASHTOStrings.REPORT_DEI_00000027;
                case FlexuralYieldingofFlangePlateNetSectionNegFlexTop:
                    return AASHTOStrings.REPORT_DEI_00000028;
                // Flange-plate net section: the bottom entries 46 and 47 reuse the members of 44
                // and 45.
                case FlexuralYieldingofFlangePlateNetSectionPosFlexBottom:
                    return AASHTOStrings.REPORT_DEI_00000027;
                case FlexuralYieldingofFlangePlateNetSectionNegFlexBottom:
                    return AASHTOStrings.REPORT_DEI_00000028;
                // The allowable net areas take their text from REPORT_SCR members rather than
                // REPORT_DEI. The four Neg entries 52–55 return the same members as the Pos
                // entries 48–51.
                case AllowableNetAreaTopInnerPos:
                    return AASHTOStrings.REPORT_SCR_000005C5;
                case AllowableNetAreaTopOuterPos:
                    return AASHTOStrings.REPORT_SCR_000005C6;
                case AllowableNetAreaBottomInnerPos:
                    return AASHTOStrings.REPORT_SCR_000005C7;
                case AllowableNetAreaBottomOuterPos:
                    return AASHTOStrings.REPORT_SCR_000005C8;
                case AllowableNetAreaTopInnerNeg:
                    return AASHTOStrings.REPORT_SCR_000005C5;
                case AllowableNetAreaTopOuterNeg:
                    return AASHTOStrings.REPORT_SCR_000005C6;
                case AllowableNetAreaBottomInnerNeg:
                    return AASHTOStrings.REPORT_SCR_000005C7;
                case AllowableNetAreaBottomOuterNeg:
                    return AASHTOStrings.REPORT_SCR_000005C8;
                // Each AllowableStress case and the Capacity case right after it return the same
                // member. For example, 56 and 57 both give REPORT_DEI_00000029, so the two values
                // are told apart only by Name and Type.
                case TopInnerSplicePlateBlockShearRuptureAllowableStressPos:
                    return AASHTOStrings.REPORT_DEI_00000029;
                case TopInnerSplicePlateBlockShearRuptureCapacityPos:
                    return AASHTOStrings.REPORT_DEI_00000029;
                case TopInnerSplicePlateBlockShearRuptureAllowableStressNeg:
                    return AASHTOStrings.REPORT_DEI_0000002A;
                case TopInnerSplicePlateBlockShearRuptureCapacityNeg:
                    return AASHTOStrings.REPORT_DEI_0000002A;
                case TopOuterSplicePlateBlockShearRuptureAllowableStressPos:
                    return AASHTOStrings.REPORT_DEI_0000002B;
                case TopOuterSplicePlateBlockShearRuptureCapacityPos:
                    return AASHTOStrings.REPORT_DEI_0000002B;
                case TopOuterSplicePlateBlockShearRuptureAllowableStressNeg:
                    return AASHTOStrings.REPORT_DEI_0000002C;
                case TopOuterSplicePlateBlockShearRuptureCapacityNeg:
                    return AASHTOStrings.REPORT_DEI_0000002C;
                case TopFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos:
                    return AASHTOStrings.REPORT_DEI_0000002D;
                case TopFlangePlateBlockShearRuptureCapacityFailureMode1Pos:
                    return AASHTOStrings.REPORT_DEI_0000002D;
                case TopFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos:
                    return AASHTOStrings.REPORT_DEI_0000002E;
                case TopFlangePlateBlockShearRuptureCapacityFailureMode2Pos:
                    return AASHTOStrings.REPORT_DEI_0000002E;
                case TopFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg:
                    return AASHTOStrings.REPORT_DEI_0000002F;
                case TopFlangePlateBlockShearRuptureCapacityFailureMode1Neg:
                    return AASHTOStrings.REPORT_DEI_0000002F;
                case TopFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg:
                    return AASHTOStrings.REPORT_DEI_00000030;
                case TopFlangePlateBlockShearRuptureCapacityFailureMode2Neg:
                    return AASHTOStrings.REPORT_DEI_00000030;
                // The bottom block-shear entries 72 through 87 return the same members as the top
                // entries 56 through 71 (index minus 16). This range reuses eight members across
                // 32 indices.
                case BottomInnerSplicePlateBlockShearRuptureAllowableStressPos:
                    return AASHTOStrings.REPORT_DEI_00000029;
                case BottomInnerSplicePlateBlockShearRuptureCapacityPos:
                    return AASHTOStrings.REPORT_DEI_00000029;
                case BottomInnerSplicePlateBlockShearRuptureAllowableStressNeg:
                    return AASHTOStrings.REPORT_DEI_0000002A;
                case BottomInnerSplicePlateBlockShearRuptureCapacityNeg:
                    return AASHTOStrings.REPORT_DEI_0000002A;
                case BottomOuterSplicePlateBlockShearRuptureAllowableStressPos:
                    return AASHTOStrings.REPORT_DEI_0000002B;
                case BottomOuterSplicePlateBlockShearRuptureCapacityPos:
                    return AASHTOStrings.REPORT_DEI_0000002B;
                case BottomOuterSplicePlateBlockShearRuptureAllowableStressNeg:
                    return AASHTOStrings.REPORT_DEI_0000002C;
                case BottomOuterSplicePlateBlockShearRuptureCapacityNeg:
                    return AASHTOStrings.REPORT_DEI_0000002C;
                case BottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos:
                    return AASHTOStrings.REPORT_DEI_0000002D;
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode1Pos:
                    return AASHTOStrings.REPORT_DEI_0000002D;
                case BottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos:
                    return AASHTOStrings.REPORT_DEI_0000002E;
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode2Pos:
                    return AASHTOStrings.REPORT_DEI_0000002E;
                case BottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg:
                    return AASHTOStrings.REPORT_DEI_0000002F;
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode1Neg:
                    return AASHTOStrings.REPORT_DEI_0000002F;
                case BottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg:
                    return AASHTOStrings.REPORT_DEI_00000030;
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode2Neg:
                    return AASHTOStrings.REPORT_DEI_00000030;
                // Splice-bolt shear text depends only on Pos or Neg. Top and Bottom share it, so
                // 88 and 90 return one member and 89 and 91 return another.
                case TopSpliceBoltShearResistancePos:
                    return AASHTOStrings.REPORT_DEI_00000031;
                case TopSpliceBoltShearResistanceNeg:
                    return AASHTOStrings.REPORT_DEI_00000032;
                case BottomSpliceBoltShearResistancePos:
                    return AASHTOStrings.REPORT_DEI_00000031;
                case BottomSpliceBoltShearResistanceNeg:
                    return AASHTOStrings.REPORT_DEI_00000032;
                // The bearing-on-splice-plate entries reuse the members of the older web checks at
                // indices 3 and 15. So Description(92) equals Description(3), and Description(93)
                // equals Description(15).
                case TopSpliceBoltBearingResistanceOnSplicePlatePos:
                    return AASHTOStrings.REPORT_DEI_00000008;
                case TopSpliceBoltBearingResistanceOnSplicePlateNeg:
                    return AASHTOStrings.REPORT_DEI_00000014;
                case BottomSpliceBoltBearingResistanceOnSplicePlatePos:
                    return AASHTOStrings.REPORT_DEI_00000008;
                case BottomSpliceBoltBearingResistanceOnSplicePlateNeg:
                    return AASHTOStrings.REPORT_DEI_00000014;
                // Bearing on the flange plate again shares text between Top and Bottom: 96 matches
                // 98 and 97 matches 99.
                case TopSpliceBoltBearingResistanceOnFlangePlatePos:
                    return AASHTOStrings.REPORT_DEI_00000033;
                case TopSpliceBoltBearingResistanceOnFlangePlateNeg:
                    return AASHTOStrings.REPORT_DEI_00000034;
                case BottomSpliceBoltBearingResistanceOnFlangePlatePos:
                    return AASHTOStrings.REPORT_DEI_00000033;
                case BottomSpliceBoltBearingResistanceOnFlangePlateNeg:
                    return AASHTOStrings.REPORT_DEI_00000034;
                // Slip resistance is the one splice-bolt group whose four entries read differently
                // from one another. Each uses its own member, 35 through 38.
                case TopSpliceSlipResistancePos:
                    return AASHTOStrings.REPORT_DEI_00000035;
                case TopSpliceSlipResistanceNeg:
                    return AASHTOStrings.REPORT_DEI_00000036;
                case BottomSpliceSlipResistancePos:
                    return AASHTOStrings.REPORT_DEI_00000037;
                case BottomSpliceSlipResistanceNeg:
                    return AASHTOStrings.REPORT_DEI_00000038;
                // The six fatigue entries each map to a separate REPORT_SCR member, in declaration
                // order.
                case TopFlangeOuterPlateFatigueResistance:
                    return AASHTOStrings.REPORT_SCR_000005E7;
                case TopFlangeInnerPlateFatigueResistance:
                    return AASHTOStrings.REPORT_SCR_000005E8;
                case BottomFlangeOuterPlateFatigueResistance:
                    return AASHTOStrings.REPORT_SCR_000005E9;
                case BottomFlangeInnerPlateFatigueResistance:
                    return AASHTOStrings.REPORT_SCR_000005EA;
                case TopSideWebPlateFatigueResistance:
                    return AASHTOStrings.REPORT_SCR_000005EB;
                case BottomSideWebPlateFatigueResistance:
                    return AASHTOStrings.REPORT_SCR_000005EC;
                // The compression-yielding entries 110 through 117 reuse the members of the
                // tension-yielding gross entries. Both Top and Bottom map to the 1D, 1E, 1F and 20
                // members, exactly as 24 through 27 and 30 through 33 do.
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionPosFlexTop:
                    return AASHTOStrings.REPORT_DEI_0000001D;
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionNegFlexTop:
                    return AASHTOStrings.REPORT_DEI_0000001E;
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexTop:
                    return AASHTOStrings.REPORT_DEI_0000001F;
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionNegFlexTop:
                    return AASHTOStrings.REPORT_DEI_00000020;
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionPosFlexBottom:
                    return AASHTOStrings.REPORT_DEI_0000001D;
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionNegFlexBottom:
                    return AASHTOStrings.REPORT_DEI_0000001E;
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexBottom:
                    return AASHTOStrings.REPORT_DEI_0000001F;
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionNegFlexBottom:
                    return AASHTOStrings.REPORT_DEI_00000020;
                // The LRFD8 entries draw mainly on REPORT_RCL members. Entries 118 through 122
                // each have their own member.
                case SlipResistanceOfBoltsLRFD8:
                    return AASHTOStrings.REPORT_RCL_00000011;
                case TotalBoltBearingResistanceLRFD8:
                    return AASHTOStrings.REPORT_RCL_00000012;
                case ShearYieldingWebSplicePlateLRFD8:
                    return AASHTOStrings.REPORT_RCL_00000013;
                case FlexuralYieldingofWebSplicePlateLRFD8:
                    return AASHTOStrings.REPORT_RCL_00000014;
                case BlockShearLimitStateOfWebSplicePlateLRFD8:
                    return AASHTOStrings.REPORT_RCL_00000015;
                // ShearRuptureOfSplicePlateLRFD8 is the one LRFD8 entry that takes its text from a
                // REPORT_SCR member. A search through RCL members alone will not find its text.
                case ShearRuptureOfSplicePlateLRFD8:
                    return AASHTOStrings.REPORT_SCR_00000582;
                case BoltBearingResistanceVsBoltShearLRFD8:
                    return AASHTOStrings.REPORT_RCL_00000016;
                // The nine bearing totals from 125 to 133 each map to a distinct RCL member, 17
                // through 1F, in index order.
                case TotalBearResistanceOnFlangeLRFD8:
                    return AASHTOStrings.REPORT_RCL_00000017;
                case TotalBearResistanceOnInnerPlatesRFD8:
                    return AASHTOStrings.REPORT_RCL_00000018;
                case TotalBearResistanceOnOuterPlatesLRFD8:
                    return AASHTOStrings.REPORT_RCL_00000019;
                case TotalBearResistanceOnTopFlangeLRFD8:
                    return AASHTOStrings.REPORT_RCL_0000001A;
                case TotalBearResistanceOnTopInnerPlatesRFD8:
                    return AASHTOStrings.REPORT_RCL_0000001B;
                case TotalBearResistanceOnTopOuterPlatesLRFD8:
                    return AASHTOStrings.REPORT_RCL_0000001C;
                case TotalBearResistanceOnBottomFlangeLRFD8:
                    return AASHTOStrings.REPORT_RCL_0000001D;
                case TotalBearResistanceOnBottomInnerPlatesRFD8:
                    return AASHTOStrings.REPORT_RCL_0000001E;
                case TotalBearResistanceOnBottomOuterPlatesLRFD8:
                    return AASHTOStrings.REPORT_RCL_0000001F;
                // Flange-plate net section shares one member for Top and Bottom. The same applies
                // to each flange block-shear mode that follows.
                case FlexuralYieldingofFlangePlateNetSectionTopLRFD8:
                    return AASHTOStrings.REPORT_RCL_00000020;
                case FlexuralYieldingofFlangePlateNetSectionBottomLRFD8:
                    return AASHTOStrings.REPORT_RCL_00000020;
                // REPORT_RCL_00000021 is returned for four indices: 136, 141, 142 and 152.
                // Changing that member changes the text of inner compression and inner gross
                // tension yielding, top and bottom alike.
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionTopLRFD8:
                    return AASHTOStrings.REPORT_RCL_00000021;
                case TopFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8:
                    return AASHTOStrings.REPORT_RCL_00000022;
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8:
                    return AASHTOStrings.REPORT_RCL_00000022;
                case TopFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8:
                    return AASHTOStrings.REPORT_RCL_00000023;
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8:
                    return AASHTOStrings.REPORT_RCL_00000023;
                case FlexuralYieldingofInnerSplicePlateGrossSectionTopLRFD8:
                    return AASHTOStrings.REPORT_RCL_00000021;
                case FlexuralYieldingofInnerSplicePlateGrossSectionBottomLRFD8:
                    return AASHTOStrings.REPORT_RCL_00000021;
                // REPORT_RCL_00000024 is likewise shared by 143, 144, 153 and 158, which covers
                // outer gross yielding in both tension and compression.
                case FlexuralYieldingofOuterSplicePlateGrossSectionTopLRFD8:
                    return AASHTOStrings.REPORT_RCL_00000024;
                case FlexuralYieldingofOuterSplicePlateGrossSectionBottomLRFD8:
                    return AASHTOStrings.REPORT_RCL_00000024;
                case FlexuralYieldingofInnerSplicePlateNetSectionTopLRFD8:
                    return AASHTOStrings.REPORT_RCL_00000025;
                case FlexuralYieldingofInnerSplicePlateNetSectionBottomLRFD8:
                    return AASHTOStrings.REPORT_RCL_00000025;
                case FlexuralYieldingofOuterSplicePlateNetSectionTopLRFD8:
                    return AASHTOStrings.REPORT_RCL_00000026;
                case FlexuralYieldingofOuterSplicePlateNetSectionBottomLRFD8:
                    return AASHTOStrings.REPORT_RCL_00000026;
                // The block-shear and bolt-shear entries share text between Top and Bottom: 149
                // matches 154, 150 matches 155, and 151 matches 156.
                case TopInnerSplicePlateBlockShearRuptureCapacityLRFD8:
                    return AASHTOStrings.REPORT_RCL_00000027;
                case TopOuterSplicePlateBlockShearRuptureCapacityLRFD8:
                    return AASHTOStrings.REPORT_RCL_00000028;
                case TopSpliceBoltShearResistanceLRFD8:
                    return AASHTOStrings.REPORT_RCL_00000029;
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionBottomLRFD8:
                    return AASHTOStrings.REPORT_RCL_00000021;
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexBottomLRFD8:
                    return AASHTOStrings.REPORT_RCL_00000024;
                case BottomInnerSplicePlateBlockShearRuptureCapacityLRFD8:
                    return AASHTOStrings.REPORT_RCL_00000027;
                case BottomOuterSplicePlateBlockShearRuptureCapacityLRFD8:
                    return AASHTOStrings.REPORT_RCL_00000028;
                case BottomSpliceBoltShearResistanceLRFD8:
                    return AASHTOStrings.REPORT_RCL_00000029;
                // Index 157 maps to its own member, 2A, which no other index uses.
                case FlexuralYieldingofBeamFlangePlateGrossSectionPosFlexTopLRFD8:
                    return AASHTOStrings.REPORT_RCL_0000002A;
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexTopLRFD8:
                    return AASHTOStrings.REPORT_RCL_00000024;
                // TotalShearResistanceOfBoltsLRFD8 maps to RCL 2B, the last member used in this
                // switch.
                case TotalShearResistanceOfBoltsLRFD8:
                    return AASHTOStrings.REPORT_RCL_0000002B;
                // An index with no case returns string.Empty. A caller cannot tell this apart from
                // a member whose text happens to be empty without also checking Name.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns the DataType that classifies the value stored under an index. Only four kinds
        /// occur: Double, Stress, Area and None. For example, Type(48) is Area, Type(56) is Stress,
        /// Type(57) is Double, and Type(999) is None. Callers that choose units or formatting from
        /// this result therefore treat most capacity checks as plain numbers rather than stresses.
        /// </summary>
        public static General.Core.DataType Type(int Index)
        {
            // Like the other two lookups, this switch does no range check of its own. Unknown
            // indices reach the default case.
            switch (Index)
            {
                // Within the first 24 entries, only indices 5 and 17 (flexural yielding of the
                // splice plate, Pos and Neg) return Stress. All the other bolt, bearing, shear,
                // slip and deflection checks return Double.
                case BoltShearCapacityPosFlex:
                    return General.Core.DataType.Double;
                case BoltBearingOnWebPlateRestPosFlex:
                    return General.Core.DataType.Double;
                case BoltBearingOnWebPlateHorzPosFlex:
                    return General.Core.DataType.Double;
                case BoltBearingOnSplicePlatePosFlex:
                    return General.Core.DataType.Double;
                case BlockShearLimitStateOfSplicePlatePosFlex:
                    return General.Core.DataType.Double;
                // FlexuralYieldingofSplicePlatePosFlex returns Stress, so its value is handled as
                // a stress while its neighbours are handled as plain doubles.
                case FlexuralYieldingofSplicePlatePosFlex:
                    return General.Core.DataType.Stress;
                case ShearYieldingOfSplicePlatePosFlex:
                    return General.Core.DataType.Double;
                case ShearRuptureOfSplicePlatePosFlex:
                    return General.Core.DataType.Double;
                case SlipResistanceOfBoltPosFlex:
                    return General.Core.DataType.Double;
                case PermanentDeflectionOfSplicePlatePosFlex:
                    return General.Core.DataType.Double;
                case ShearResistancePosFlex:
                    return General.Core.DataType.Double;
                case BoltBearingOnWebPlateVertPosFlex:
                    return General.Core.DataType.Double;
                case BoltShearCapacityNegFlex:
                    return General.Core.DataType.Double;
                case BoltBearingOnWebPlateRestNegFlex:
                    return General.Core.DataType.Double;
                case BoltBearingOnWebPlateHorzNegFlex:
                    return General.Core.DataType.Double;
                case BoltBearingOnSplicePlateNegFlex:
                    return General.Core.DataType.Double;
                case BlockShearLimitStateOfSplicePlateNegFlex:
                    return General.Core.DataType.Double;
                case FlexuralYieldingofSplicePlateNegFlex:
                    return General.Core.DataType.Stress;
                case ShearYieldingOfSplicePlateNegFlex:
                    return General.Core.DataType.Double;
                case ShearRuptureOfSplicePlateNegFlex:
                    return General.Core.DataType.Double;
                case SlipResistanceOfBoltNegFlex:
                    return General.Core.DataType.Double;
                case PermanentDeflectionOfSplicePlateNegFlex:
                    return General.Core.DataType.Double;
                case ShearResistanceNegFlex:
                    return General.Core.DataType.Double;
                case BoltBearingOnWebPlateVertNegFlex:
                    return General.Core.DataType.Double;
                // All 24 gross- and net-section flexural-yielding entries from 24 through 47
                // return Stress, with no exception.
                case FlexuralYieldingofInnerSplicePlateGrossSectionPosFlexTop:
                    return General.Core.DataType.Stress;
                case FlexuralYieldingofInnerSplicePlateGrossSectionNegFlexTop:
                    return General.Core.DataType.Stress;
                case FlexuralYieldingofOuterSplicePlateGrossSectionPosFlexTop:
                    return General.Core.DataType.Stress;
                case FlexuralYieldingofOuterSplicePlateGrossSectionNegFlexTop:
                    return General.Core.DataType.Stress;
                case FlexuralYieldingofBeamFlangePlateGrossSectionPosFlexTop:
                    return General.Core.DataType.Stress;
                case FlexuralYieldingofBeamFlangePlateGrossSectionNegFlexTop:
                    return General.Core.DataType.Stress;
                case FlexuralYieldingofInnerSplicePlateGrossSectionPosFlexBottom:
                    return General.Core.DataType.Stress;
                case FlexuralYieldingofInnerSplicePlateGrossSectionNegFlexBottom:
                    return General.Core.DataType.Stress;
                case FlexuralYieldingofOuterSplicePlateGrossSectionPosFlexBottom:
                    return General.Core.DataType.Stress;
                case FlexuralYieldingofOuterSplicePlateGrossSectionNegFlexBottom:
                    return General.Core.DataType.Stress;
                case FlexuralYieldingofBeamFlangePlateGrossSectionPosFlexBottom:
                    return General.Core.DataType.Stress;
                case FlexuralYieldingofBeamFlangePlateGrossSectionNegFlexBottom:
                    return General.Core.DataType.Stress;
                case FlexuralYieldingofInnerSplicePlateNetSectionPosFlexTop:
                    return General.Core.DataType.Stress;
                case FlexuralYieldingofInnerSplicePlateNetSectionNegFlexTop:
                    return General.Core.DataType.Stress;
                case FlexuralYieldingofOuterSplicePlateNetSectionPosFlexTop:
                    return General.Core.DataType.Stress;
                case FlexuralYieldingofOuterSplicePlateNetSectionNegFlexTop:
                    return General.Core.DataType.Stress;
                case FlexuralYieldingofInnerSplicePlateNetSectionPosFlexBottom:
                    return General.Core.DataType.Stress;
                case FlexuralYieldingofInnerSplicePlateNetSectionNegFlexBottom:
                    return General.Core.DataType.Stress;
                case FlexuralYieldingofOuterSplicePlateNetSectionPosFlexBottom:
                    return General.Core.DataType.Stress;
                case FlexuralYieldingofOuterSplicePlateNetSectionNegFlexBottom:
                    return General.Core.DataType.Stress;
                case FlexuralYieldingofFlangePlateNetSectionPosFlexTop:
                    return General.Core.DataType.Stress;
                case FlexuralYieldingofFlangePlateNetSectionNegFlexTop:
                    return General.Core.DataType.Stress;
                case FlexuralYieldingofFlangePlateNetSectionPosFlexBottom:
                    return General.Core.DataType.Stress;
                case FlexuralYieldingofFlangePlateNetSectionNegFlexBottom:
                    return General.Core.DataType.Stress;
                // This is the only Area range: 48 through 55, Pos and Neg alike.
                case AllowableNetAreaTopInnerPos:
                    return General.Core.DataType.Area;
                case AllowableNetAreaTopOuterPos:
                    return General.Core.DataType.Area;
                case AllowableNetAreaBottomInnerPos:
                    return General.Core.DataType.Area;
                case AllowableNetAreaBottomOuterPos:
                    return General.Core.DataType.Area;
                case AllowableNetAreaTopInnerNeg:
                    return General.Core.DataType.Area;
                case AllowableNetAreaTopOuterNeg:
                    return General.Core.DataType.Area;
                case AllowableNetAreaBottomInnerNeg:
                    return General.Core.DataType.Area;
                case AllowableNetAreaBottomOuterNeg:
                    return General.Core.DataType.Area;
                // In the block-shear range 56–87, the AllowableStress cases return Stress and the
                // Capacity cases return Double, alternating on every line.
                case TopInnerSplicePlateBlockShearRuptureAllowableStressPos:
                    return General.Core.DataType.Stress;
                case TopInnerSplicePlateBlockShearRuptureCapacityPos:
                    return General.Core.DataType.Double;
                case TopInnerSplicePlateBlockShearRuptureAllowableStressNeg:
                    return General.Core.DataType.Stress;
                case TopInnerSplicePlateBlockShearRuptureCapacityNeg:
                    return General.Core.DataType.Double;
                case TopOuterSplicePlateBlockShearRuptureAllowableStressPos:
                    return General.Core.DataType.Stress;
                case TopOuterSplicePlateBlockShearRuptureCapacityPos:
                    return General.Core.DataType.Double;
                case TopOuterSplicePlateBlockShearRuptureAllowableStressNeg:
                    return General.Core.DataType.Stress;
                case TopOuterSplicePlateBlockShearRuptureCapacityNeg:
                    return General.Core.DataType.Double;
                case TopFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos:
                    return General.Core.DataType.Stress;
                case TopFlangePlateBlockShearRuptureCapacityFailureMode1Pos:
                    return General.Core.DataType.Double;
                case TopFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos:
                    return General.Core.DataType.Stress;
                case TopFlangePlateBlockShearRuptureCapacityFailureMode2Pos:
                    return General.Core.DataType.Double;
                case TopFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg:
                    return General.Core.DataType.Stress;
                case TopFlangePlateBlockShearRuptureCapacityFailureMode1Neg:
                    return General.Core.DataType.Double;
                case TopFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg:
                    return General.Core.DataType.Stress;
                case TopFlangePlateBlockShearRuptureCapacityFailureMode2Neg:
                    return General.Core.DataType.Double;
                case BottomInnerSplicePlateBlockShearRuptureAllowableStressPos:
                    return General.Core.DataType.Stress;
                case BottomInnerSplicePlateBlockShearRuptureCapacityPos:
                    return General.Core.DataType.Double;
                case BottomInnerSplicePlateBlockShearRuptureAllowableStressNeg:
                    return General.Core.DataType.Stress;
                case BottomInnerSplicePlateBlockShearRuptureCapacityNeg:
                    return General.Core.DataType.Double;
                case BottomOuterSplicePlateBlockShearRuptureAllowableStressPos:
                    return General.Core.DataType.Stress;
                case BottomOuterSplicePlateBlockShearRuptureCapacityPos:
                    return General.Core.DataType.Double;
                case BottomOuterSplicePlateBlockShearRuptureAllowableStressNeg:
                    return General.Core.DataType.Stress;
                case BottomOuterSplicePlateBlockShearRuptureCapacityNeg:
                    return General.Core.DataType.Double;
                case BottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Pos:
                    return General.Core.DataType.Stress;
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode1Pos:
                    return General.Core.DataType.Double;
                case BottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Pos:
                    return General.Core.DataType.Stress;
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode2Pos:
                    return General.Core.DataType.Double;
                case BottomFlangePlateBlockShearRuptureAllowableStressFailureMode1Neg:
                    return General.Core.DataType.Stress;
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode1Neg:
                    return General.Core.DataType.Double;
                case BottomFlangePlateBlockShearRuptureAllowableStressFailureMode2Neg:
                    return General.Core.DataType.Stress;
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode2Neg:
                    return General.Core.DataType.Double;
                // All sixteen splice-bolt entries from 88 through 103 (shear, both bearing groups
                // and slip) return Double.
                case TopSpliceBoltShearResistancePos:
                    return General.Core.DataType.Double;
                case TopSpliceBoltShearResistanceNeg:
                    return General.Core.DataType.Double;
                case BottomSpliceBoltShearResistancePos:
                    return General.Core.DataType.Double;
                case BottomSpliceBoltShearResistanceNeg:
                    return General.Core.DataType.Double;
                case TopSpliceBoltBearingResistanceOnSplicePlatePos:
                    return General.Core.DataType.Double;
                case TopSpliceBoltBearingResistanceOnSplicePlateNeg:
                    return General.Core.DataType.Double;
                case BottomSpliceBoltBearingResistanceOnSplicePlatePos:
                    return General.Core.DataType.Double;
                case BottomSpliceBoltBearingResistanceOnSplicePlateNeg:
                    return General.Core.DataType.Double;
                case TopSpliceBoltBearingResistanceOnFlangePlatePos:
                    return General.Core.DataType.Double;
                case TopSpliceBoltBearingResistanceOnFlangePlateNeg:
                    return General.Core.DataType.Double;
                case BottomSpliceBoltBearingResistanceOnFlangePlatePos:
                    return General.Core.DataType.Double;
                case BottomSpliceBoltBearingResistanceOnFlangePlateNeg:
                    return General.Core.DataType.Double;
                case TopSpliceSlipResistancePos:
                    return General.Core.DataType.Double;
                case TopSpliceSlipResistanceNeg:
                    return General.Core.DataType.Double;
                case BottomSpliceSlipResistancePos:
                    return General.Core.DataType.Double;
                case BottomSpliceSlipResistanceNeg:
                    return General.Core.DataType.Double;
                // The fatigue entries 104–109 and the compression-yielding entries 110–117 all
                // return Stress.
                case TopFlangeOuterPlateFatigueResistance:
                    return General.Core.DataType.Stress;
                case TopFlangeInnerPlateFatigueResistance:
                    return General.Core.DataType.Stress;
                case BottomFlangeOuterPlateFatigueResistance:
                    return General.Core.DataType.Stress;
                case BottomFlangeInnerPlateFatigueResistance:
                    return General.Core.DataType.Stress;
                case TopSideWebPlateFatigueResistance:
                    return General.Core.DataType.Stress;
                case BottomSideWebPlateFatigueResistance:
                    return General.Core.DataType.Stress;
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionPosFlexTop:
                    return General.Core.DataType.Stress;
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionNegFlexTop:
                    return General.Core.DataType.Stress;
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexTop:
                    return General.Core.DataType.Stress;
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionNegFlexTop:
                    return General.Core.DataType.Stress;
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionPosFlexBottom:
                    return General.Core.DataType.Stress;
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionNegFlexBottom:
                    return General.Core.DataType.Stress;
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexBottom:
                    return General.Core.DataType.Stress;
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionNegFlexBottom:
                    return General.Core.DataType.Stress;
                // From 118 onward every case returns Double except 157. This holds even for names
                // that mention flexural or compression yielding, which return Stress in the older
                // ranges.
                case SlipResistanceOfBoltsLRFD8:
                    return General.Core.DataType.Double;
                case TotalBoltBearingResistanceLRFD8:
                    return General.Core.DataType.Double;
                case ShearYieldingWebSplicePlateLRFD8:
                    return General.Core.DataType.Double;
                case FlexuralYieldingofWebSplicePlateLRFD8:
                    return General.Core.DataType.Double;
                case BlockShearLimitStateOfWebSplicePlateLRFD8:
                    return General.Core.DataType.Double;
                case ShearRuptureOfSplicePlateLRFD8:
                    return General.Core.DataType.Double;
                case BoltBearingResistanceVsBoltShearLRFD8:
                    return General.Core.DataType.Double;
                case TotalBearResistanceOnFlangeLRFD8:
                    return General.Core.DataType.Double;
                case TotalBearResistanceOnInnerPlatesRFD8:
                    return General.Core.DataType.Double;
                case TotalBearResistanceOnOuterPlatesLRFD8:
                    return General.Core.DataType.Double;
                case TotalBearResistanceOnTopFlangeLRFD8:
                    return General.Core.DataType.Double;
                case TotalBearResistanceOnTopInnerPlatesRFD8:
                    return General.Core.DataType.Double;
                case TotalBearResistanceOnTopOuterPlatesLRFD8:
                    return General.Core.DataType.Double;
                case TotalBearResistanceOnBottomFlangeLRFD8:
                    return General.Core.DataType.Double;
                case TotalBearResistanceOnBottomInnerPlatesRFD8:
                    return General.Core.DataType.Double;
                case TotalBearResistanceOnBottomOuterPlatesLRFD8:
                    return General.Core.DataType.Double;
                case FlexuralYieldingofFlangePlateNetSectionTopLRFD8:
                    return General.Core.DataType.Double;
                case FlexuralYieldingofFlangePlateNetSectionBottomLRFD8:
                    return General.Core.DataType.Double;
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionTopLRFD8:
                    return General.Core.DataType.Double;
                case TopFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8:
                    return General.Core.DataType.Double;
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode1LRFD8:
                    return General.Core.DataType.Double;
                case TopFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8:
                    return General.Core.DataType.Double;
                case BottomFlangePlateBlockShearRuptureCapacityFailureMode2LRFD8:
                    return General.Core.DataType.Double;
                case FlexuralYieldingofInnerSplicePlateGrossSectionTopLRFD8:
                    return General.Core.DataType.Double;
                case FlexuralYieldingofInnerSplicePlateGrossSectionBottomLRFD8:
                    return General.Core.DataType.Double;
                case FlexuralYieldingofOuterSplicePlateGrossSectionTopLRFD8:
                    return General.Core.DataType.Double;
                case FlexuralYieldingofOuterSplicePlateGrossSectionBottomLRFD8:
                    return General.Core.DataType.Double;
                case FlexuralYieldingofInnerSplicePlateNetSectionTopLRFD8:
                    return General.Core.DataType.Double;
                case FlexuralYieldingofInnerSplicePlateNetSectionBottomLRFD8:
                    return General.Core.DataType.Double;
                case FlexuralYieldingofOuterSplicePlateNetSectionTopLRFD8:
                    return General.Core.DataType.Double;
                case FlexuralYieldingofOuterSplicePlateNetSectionBottomLRFD8:
                    return General.Core.DataType.Double;
                case TopInnerSplicePlateBlockShearRuptureCapacityLRFD8:
                    return General.Core.DataType.Double;
                case TopOuterSplicePlateBlockShearRuptureCapacityLRFD8:
                    return General.Core.DataType.Double;
                case TopSpliceBoltShearResistanceLRFD8:
                    return General.Core.DataType.Double;
                case FlexuralCompYieldingofInnerSplicePlateGrossSectionBottomLRFD8:
                    return General.Core.DataType.Double;
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexBottomLRFD8:
                    return General.Core.DataType.Double;
                case BottomInnerSplicePlateBlockShearRuptureCapacityLRFD8:
                    return General.Core.DataType.Double;
                case BottomOuterSplicePlateBlockShearRuptureCapacityLRFD8:
                    return General.Core.DataType.Double;
                case BottomSpliceBoltShearResistanceLRFD8:
                    return General.Core.DataType.Double;
                // The lone Stress result in the LRFD8 range.
                case FlexuralYieldingofBeamFlangePlateGrossSectionPosFlexTopLRFD8:
                    return General.Core.DataType.Stress;
                case FlexuralCompYieldingofOuterSplicePlateGrossSectionPosFlexTopLRFD8:
                    return General.Core.DataType.Double;
                case TotalShearResistanceOfBoltsLRFD8:
                    return General.Core.DataType.Double;
                // None is returned only for indices outside 0 through 159. Every declared constant
                // maps to Double, Stress or Area.
                default:
                    return General.Core.DataType.None;
            }
        }
    }
}
