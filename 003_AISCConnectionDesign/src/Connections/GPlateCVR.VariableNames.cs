/*
 * Turns a numeric field ID into the label string for that field by returning one static member of
 * AISCStrings per ID, through a single switch that covers every integer from 1 to 497. The method
 * keeps no state, reads no fields of the connection and calls nothing else, so it needs no setup
 * and no particular call order. Long runs of IDs return the same members in the same order, so a
 * label alone does not identify a field; only the ID does. Any ID outside that range gets
 * String.Empty rather than an exception.
 */
#region Using directives

using AISCConnectionDesign.LanguageStrings;
using Bentley.GeometryNET;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using System;

#endregion

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// G chev on plateVR Connection
    /// </summary>
    public partial class GPlateCVR : SteelConnection, IGPlateCVR
    {
        #region SCR Approach Methods
        /// <summary>
        /// Overridable method used to return the field names which are deemed as variables
        /// </summary>
        /// <param name="ID">Field ID</param>
        /// <returns>The var name</returns>
        protected override string VariableName(int ID)
        {
            // Every case returns at once, so there is no fall-through and the order in which the
            // cases are written has no effect on any result. The case values run from 1 to 497
            // with no gap, so the next unused ID is 498. C# rejects a repeated case value at
            // compile time. Renumbering existing cases would hand their labels to other fields.
            switch (ID)
            {
                // IDs 1 to 9 each return a different member, and no other ID further down returns
                // any of those nine members, so these IDs are the only route to their labels.
                case 1:
                    return AISCStrings.LABEL_SCR_00000014; //"PU"
                case 2:
                    return AISCStrings.LABEL_SCR_00000018;// "VU"
                case 3:
                    return AISCStrings.LABEL_SCR_0000014A;// "VRI,T"
                case 4:
                    return AISCStrings.LABEL_SCR_00000019;// "MU"
                case 5:
                    return AISCStrings.LABEL_SCR_0000014C;// "MRIP"
                case 6:
                    return AISCStrings.LABEL_SCR_0000006A; // "RU"
                case 7:
                    return AISCStrings.LABEL_SCR_00000254;// "RNI"
                case 8:
                    return AISCStrings.LABEL_SCR_0000006B; // "UR"
                case 9:
                    return AISCStrings.LABEL_SCR_0000006C; // "SUMRA"
                // IDs 10 to 16 mix two prefixes. 11 and 13 return LABEL_MAR_ members, while 10,
                // 12, 14, 15 and 16 return LABEL_SCR_ members, so a search of AISCStrings for this
                // group has to cover both series.
                case 10:
                    return AISCStrings.LABEL_SCR_000001B3; // "btf,in"
                case 11:
                    return AISCStrings.LABEL_MAR_00000053; //"bg,in"
                case 12:
                    return AISCStrings.LABEL_SCR_000001B4; // "tbf,in"
                case 13:
                    return AISCStrings.LABEL_MAR_00000054; // "tg,in"
                case 14:
                    return AISCStrings.LABEL_SCR_000001B5; // "W,in"
                case 15:
                    return AISCStrings.LABEL_SCR_000001B6; // "h1,in"
                case 16:
                    return AISCStrings.LABEL_SCR_000001B7; // "hport,in"
                // 17 and 18 return the same two members as 20 and 21, with 19 between the pairs.
                // VariableName(17) and VariableName(20) both yield LABEL_SCR_00000028, and 18 and
                // 21 both yield LABEL_SCR_0000002D, so these four fields carry labels in two
                // identical pairs.
                case 17:
                    return AISCStrings.LABEL_SCR_00000028; // "Lb,in"
                case 18:
                    return AISCStrings.LABEL_SCR_0000002D; // "Lp,in"
                // 19 is the only ID in the switch that returns LABEL_SCR_0000029E.
                case 19:
                    return AISCStrings.LABEL_SCR_0000029E; // "UTMM"
                case 20:
                    return AISCStrings.LABEL_SCR_00000028; // "Lb,in"
                case 21:
                    return AISCStrings.LABEL_SCR_0000002D; // "Lp,in"
                // IDs 22 to 35 begin a fourteen-member run, LABEL_SCR_00000156 through
                // LABEL_SCR_000001B8. The same run repeats unchanged at 38 to 51, 54 to 67 and 70
                // to 83, each copy starting 16 IDs after the one before. Worked example: 38 = 22 +
                // 16 and 54 = 38 + 16, and both return LABEL_SCR_00000156, as 22 does. Each copy
                // is its own set of cases, so changing a member in one copy leaves the other three
                // as they are.
                case 22:
                    return AISCStrings.LABEL_SCR_00000156; //"LLeg1,in"
                case 23:
                    return AISCStrings.LABEL_SCR_00000157; // "LLeg2,in"
                case 24:
                    return AISCStrings.LABEL_SCR_00000158; // "ThetaLeg1,deg"
                case 25:
                    return AISCStrings.LABEL_SCR_00000159; // "ThetaLeg2,deg"
                case 26:
                    return AISCStrings.LABEL_SCR_0000015A; // "SizeVWeldLeg1,in"
                case 27:
                    return AISCStrings.LABEL_SCR_0000015B; // "SizeVWeldLeg2,in"
                case 28:
                    return AISCStrings.LABEL_SCR_0000015D; // "NbLWLeg1"
                case 29:
                    return AISCStrings.LABEL_SCR_0000015E; // "NbLWLeg2"
                case 30:
                    return AISCStrings.LABEL_SCR_0000015F; // "LengthLWLeg1"
                case 31:
                    return AISCStrings.LABEL_SCR_00000160; // "LengthLWLeg2"
                // LABEL_SCR_0000028E and LABEL_SCR_0000028F sit at positions 11 and 12 of the
                // fourteen-member run (22 is position 1, so 32 is position 11). That is why they
                // come back at 48 and 49, 64 and 65, and 80 and 81.
                case 32:
                    return AISCStrings.LABEL_SCR_0000028E; // "ReductionReqLeg1,%"
                case 33:
                    return AISCStrings.LABEL_SCR_0000028F; // "ReductionReqLeg2,%"
                // LABEL_SCR_000001AB and LABEL_SCR_000001B8 close every copy of the run. They are
                // returned by 34 and 35 here, and likewise by 50 and 51, 66 and 67, and 82 and 83.
                case 34:
                    return AISCStrings.LABEL_SCR_000001AB; // "SUMRWBM"
                case 35:
                    return AISCStrings.LABEL_SCR_000001B8; // "hb,in"
                // Between the copies of the run, 36 and 37 return the LABEL_SCR_00000028 /
                // LABEL_SCR_0000002D pair already used at 17/18 and 20/21. The same pair follows
                // the second and third copies, at 52/53 and 68/69.
                case 36:
                    return AISCStrings.LABEL_SCR_00000028; // "Lb,in"
                case 37:
                    return AISCStrings.LABEL_SCR_0000002D; //"Lp,in"
                case 38:
                    return AISCStrings.LABEL_SCR_00000156; // "LLeg1,in"
                case 39:
                    return AISCStrings.LABEL_SCR_00000157; // "LLeg2,in"
                case 40:
                    return AISCStrings.LABEL_SCR_00000158; // "ThetaLeg1,deg"
                case 41:
                    return AISCStrings.LABEL_SCR_00000159; // "ThetaLeg2,deg"
                case 42:
                    return AISCStrings.LABEL_SCR_0000015A; // "SizeVWeldLeg1,in"
                case 43:
                    return AISCStrings.LABEL_SCR_0000015B; // "SizeVWeldLeg2,in"
                case 44:
                    return AISCStrings.LABEL_SCR_0000015D; // "NbLWLeg1"
                case 45:
                    return AISCStrings.LABEL_SCR_0000015E; // "NbLWLeg2"
                case 46:
                    return AISCStrings.LABEL_SCR_0000015F; // "LengthLWLeg1"
                case 47:
                    return AISCStrings.LABEL_SCR_00000160; // "LengthLWLeg2"
                case 48:
                    return AISCStrings.LABEL_SCR_0000028E; // "ReductionReqLeg1,%"
                case 49:
                    return AISCStrings.LABEL_SCR_0000028F; // "ReductionReqLeg2,%"
                // 50 is position 13 of the second copy of the run, so it returns the same member
                // as 34 (one copy earlier) and 66 (one copy later).
                case 50:
                    return AISCStrings.LABEL_SCR_000001AB; // "SUMRWBM"
                case 51:
                    return AISCStrings.LABEL_SCR_000001B8; // "hb,in"
                case 52:
                    return AISCStrings.LABEL_SCR_00000028; // "Lb,in"
                case 53:
                    return AISCStrings.LABEL_SCR_0000002D; // "Lp,in"
                case 54:
                    return AISCStrings.LABEL_SCR_00000156; //"LLeg1,in"
                case 55:
                    return AISCStrings.LABEL_SCR_00000157; //"LLeg2,in"
                case 56:
                    return AISCStrings.LABEL_SCR_00000158; // "ThetaLeg1,deg"
                case 57:
                    return AISCStrings.LABEL_SCR_00000159; // "ThetaLeg2,deg"
                case 58:
                    return AISCStrings.LABEL_SCR_0000015A; // "SizeVWeldLeg1,in"
                case 59:
                    return AISCStrings.LABEL_SCR_0000015B; // "SizeVWeldLeg2,in"
                case 60:
                    return AISCStrings.LABEL_SCR_0000015D; // "NbLWLeg1"
                case 61:
                    return AISCStrings.LABEL_SCR_0000015E; // "NbLWLeg2"
                case 62:
                    return AISCStrings.LABEL_SCR_0000015F; // "LengthLWLeg1"
                case 63:
                    return AISCStrings.LABEL_SCR_00000160; // "LengthLWLeg2"
                case 64:
                    return AISCStrings.LABEL_SCR_0000028E; // "ReductionReqLeg1,%"
                case 65:
                    return AISCStrings.LABEL_SCR_0000028F; // "ReductionReqLeg2,%"
                case 66:
                    return AISCStrings.LABEL_SCR_000001AB; // "SUMRWBM"
                case 67:
                    return AISCStrings.LABEL_SCR_000001B8; // "hb,in"
                case 68:
                    return AISCStrings.LABEL_SCR_00000028; // "Lb,in"
                case 69:
                    return AISCStrings.LABEL_SCR_0000002D; // "Lp,in"
                case 70:
                    return AISCStrings.LABEL_SCR_00000156; //"LLeg1,in"
                case 71:
                    return AISCStrings.LABEL_SCR_00000157; //"LLeg2,in"
                case 72:
                    return AISCStrings.LABEL_SCR_00000158; // "ThetaLeg1,deg"
                case 73:
                    return AISCStrings.LABEL_SCR_00000159; // "ThetaLeg2,deg"
                case 74:
                    return AISCStrings.LABEL_SCR_0000015A; // "SizeVWeldLeg1,in"
                case 75:
                    return AISCStrings.LABEL_SCR_0000015B; // "SizeVWeldLeg2,in"
                case 76:
                    return AISCStrings.LABEL_SCR_0000015D; // "NbLWLeg1"
                case 77:
                    return AISCStrings.LABEL_SCR_0000015E; // "NbLWLeg2"
                case 78:
                    return AISCStrings.LABEL_SCR_0000015F; // "LengthLWLeg1"
                case 79:
                    return AISCStrings.LABEL_SCR_00000160; // "LengthLWLeg2"
                case 80:
                    return AISCStrings.LABEL_SCR_0000028E; // "ReductionReqLeg1,%"
                case 81:
                    return AISCStrings.LABEL_SCR_0000028F; // "ReductionReqLeg2,%"
                case 82:
                    return AISCStrings.LABEL_SCR_000001AB; // "SUMRWBM"
                // 83 ends the fourth and last copy of the run. Unlike the first three copies, it
                // is not followed by the LABEL_SCR_00000028 / LABEL_SCR_0000002D pair; the next
                // ID, 84, starts a different group.
                case 83:
                    return AISCStrings.LABEL_SCR_000001B8; // "hb,in"
                // 84 to 89 form a six-ID group whose members come back in the same order at 291 to
                // 296, 207 IDs later. VariableName(84) and VariableName(291) both return
                // LABEL_SCR_00000163, and no other ID in the switch returns that member.
                case 84:
                    return AISCStrings.LABEL_SCR_00000163; // Lb1,in
                case 85:
                    return AISCStrings.LABEL_SCR_0000002D; //Lp,in
                case 86:
                    return AISCStrings.LABEL_SCR_000001AC; //Lb2,in
                // LABEL_SCR_000001AD is reached only from 87 and from its mirror, 294.
                case 87:
                    return AISCStrings.LABEL_SCR_000001AD; //RWBP,in
                // LABEL_SCR_0000007B first appears here. It is returned again by 209, 287, 295,
                // 417 and 495.
                case 88:
                    return AISCStrings.LABEL_SCR_0000007B; // Wwt,in
                case 89:
                    return AISCStrings.LABEL_SCR_0000002D; //"Lp,in"
                // The members returned from 90 to 98 come back as a set at 123 to 131, but not in
                // exactly this order. At 97 and 98, LABEL_SCR_000000D9 comes before
                // LABEL_SCR_000000DA, while 130 and 131 return them the other way round. Matching
                // IDs across groups by position therefore needs checking case by case.
                case 90:
                    return AISCStrings.LABEL_SCR_0000007F; // "tp,in"
                case 91:
                    return AISCStrings.LABEL_SCR_0000016D; // "FUWelds,ksi"
                case 92:
                    return AISCStrings.LABEL_SCR_0000016E; // "Tblock,in"
                case 93:
                    return AISCStrings.LABEL_SCR_00000081; // "KL,in"
                case 94:
                    return AISCStrings.LABEL_SCR_00000080; // "tb,in"
                case 95:
                    return AISCStrings.LABEL_SCR_00000083; // "tw,in"
                case 96:
                    return AISCStrings.LABEL_SCR_00000082; // "KDes,in"
                case 97:
                    return AISCStrings.LABEL_SCR_000000D9; // "Wip"
                case 98:
                    return AISCStrings.LABEL_SCR_000000DA; // "Wir"
                case 99:
                    return AISCStrings.LABEL_SCR_0000017C; // "FCInWidth,in"
                // 100 and 103 return the same member, LABEL_SCR_0000008D, with 101 and 102 between
                // them. The same pattern appears at 307 and 310.
                case 100:
                    return AISCStrings.LABEL_SCR_0000008D; // "PSIP,kip"
                case 101:
                    return AISCStrings.LABEL_SCR_00000172; // "FU,ksi"
                case 102:
                    return AISCStrings.LABEL_SCR_00000177; // "FY&AMP;FYW,ksi"
                case 103:
                    return AISCStrings.LABEL_SCR_0000008D; // "PSIP,kip"
                // LABEL_SCR_000000C8 is returned only by 104 and its mirror, 311.
                case 104:
                    return AISCStrings.LABEL_SCR_000000C8; // "PN,kip"
                // LABEL_SCR_000000EA, first used here, is also returned by 188, 266, 312, 395 and
                // 473.
                case 105:
                    return AISCStrings.LABEL_SCR_000000EA; // "LFCD=MIN",
                case 106:
                    return AISCStrings.LABEL_SCR_0000002D; // "Lp,in"
                // LABEL_SCR_000001AE is reached only through 107 and 314.
                case 107:
                    return AISCStrings.LABEL_SCR_000001AE; // "LCCD"
                case 108:
                    return AISCStrings.LABEL_SCR_00000177; // "FY&AMP;FYW,ksi"
                // LABEL_SCR_000001A9 is returned only by 109 and 316, the same 207-ID offset that
                // links 84 to 212 with 291 to 419.
                case 109:
                    return AISCStrings.LABEL_SCR_000001A9; // "BEssLum,in"
                case 110:
                    return AISCStrings.LABEL_SCR_0000007F; // "tp,in"
                case 111:
                    return AISCStrings.LABEL_SCR_0000016D; // "FUWelds,ksi"
                case 112:
                    return AISCStrings.LABEL_SCR_0000016E; // "Tblock,in"
                // 113 inserts LABEL_SCR_00000181 between the Tblock and KL members, which are
                // adjacent at 92/93 and 125/126. Only 113 and 320 return it.
                case 113:
                    return AISCStrings.LABEL_SCR_00000181; // "FUT&AMP;SF,ksi"
                case 114:
                    return AISCStrings.LABEL_SCR_00000081; // "KL,in"
                case 115:
                    return AISCStrings.LABEL_SCR_00000080; // "tb,in"
                case 116:
                    return AISCStrings.LABEL_SCR_00000083; // "tw,in"
                case 117:
                    return AISCStrings.LABEL_SCR_00000082; // "KDes,in"
                case 118:
                    return AISCStrings.LABEL_SCR_000000DA; // "Wir"
                case 119:
                    return AISCStrings.LABEL_SCR_000000D9; // "Wip"
                // 120 returns LABEL_SCR_000001AA, while 137 returns LABEL_SCR_00000168, although
                // both trailing comments read the same. They are distinct members, and the member
                // name, not the comment, decides which string each of these IDs gets.
                case 120:
                    return AISCStrings.LABEL_SCR_000001AA; // "BnBlock,in"
                case 121:
                    return AISCStrings.LABEL_SCR_00000172; // "FU,ksi"
                // LABEL_SCR_00000184 is returned only by 122 and 329.
                case 122:
                    return AISCStrings.LABEL_SCR_00000184; // "FUPlatewBlock,ksi"
                case 123:
                    return AISCStrings.LABEL_SCR_0000007F; // "tp,in"
                case 124:
                    return AISCStrings.LABEL_SCR_0000016D; // "FUWelds,ksi"
                case 125:
                    return AISCStrings.LABEL_SCR_0000016E; // "Tblock,in"
                // 126 to 129 return LABEL_SCR_00000081, 00000080, 00000083 and 00000082 in the
                // same order as 93 to 96, 114 to 117 and 300 to 303. At 152 and 153, by contrast,
                // LABEL_SCR_00000080 comes before LABEL_SCR_00000081.
                case 126:
                    return AISCStrings.LABEL_SCR_00000081; // "KL,in"
                case 127:
                    return AISCStrings.LABEL_SCR_00000080; // "tb,in"
                case 128:
                    return AISCStrings.LABEL_SCR_00000083; // "tw,in"
                case 129:
                    return AISCStrings.LABEL_SCR_00000082; // "KDes,in"
                case 130:
                    return AISCStrings.LABEL_SCR_000000DA; // "Wir"
                case 131:
                    return AISCStrings.LABEL_SCR_000000D9; // "Wip"
                // 132 returns LABEL_SCR_00000185, while 102, 108, 199 and 212 return
                // LABEL_SCR_00000177 under an identical trailing comment. These are two different
                // members; only 132 and 339 return the first one.
                case 132:
                    return AISCStrings.LABEL_SCR_00000185; // "FY&AMP;FYW,ksi"
                case 133:
                    return AISCStrings.LABEL_SCR_00000172; // "FU,ksi"
                // LABEL_SCR_00000186 is returned only by 134 and 341.
                case 134:
                    return AISCStrings.LABEL_SCR_00000186; // "FYPlatewSection,ksi"
                // 135 to 212 is a 78-ID block that 213 to 290 repeat exactly. For example, 135 and
                // 213 both return LABEL_SCR_00000166, and 212 and 290 both return
                // LABEL_SCR_00000177. Each block is written out separately, so an edit inside one
                // block does not reach the other.
                case 135:
                    return AISCStrings.LABEL_SCR_00000166; // "W&AMP;COut,in"
                case 136:
                    return AISCStrings.LABEL_SCR_00000167; // "Ae&Ag"
                case 137:
                    return AISCStrings.LABEL_SCR_00000168; // "BnBlock,in"
                case 138:
                    return AISCStrings.LABEL_SCR_00000169; // "Anv,in2"
                case 139:
                    return AISCStrings.LABEL_SCR_00000153; // "Ant,in2"
                case 140:
                    return AISCStrings.LABEL_SCR_00000154; // "Agt,in2"
                // 141 to 145 alternate between series: 141 and 143 return LABEL_SER_ members, and
                // 142, 144 and 145 return LABEL_SCR_ members.
                case 141:
                    return AISCStrings.LABEL_SER_00000005; // "ModeOffSetType"
                case 142:
                    return AISCStrings.LABEL_SCR_0000016A; // "LowRange"
                case 143:
                    return AISCStrings.LABEL_SER_0000002E; // "OffSetHigh"
                case 144:
                    return AISCStrings.LABEL_SCR_0000016B; // "OffSetTakenAsSurface"
                case 145:
                    return AISCStrings.LABEL_SCR_0000016C; // "LapLength"
                // LABEL_SCR_00000030 is returned by 146, 224, 353 and 431, one ID in each of the
                // four 78-ID blocks, at the same offset from each block's start.
                case 146:
                    return AISCStrings.LABEL_SCR_00000030; // "LweldReq,"
                case 147:
                    return AISCStrings.LABEL_SCR_0000007F; // "tp,in"
                case 148:
                    return AISCStrings.LABEL_SCR_0000016D; // "FUWelds,ksi"
                case 149:
                    return AISCStrings.LABEL_SCR_0000016E; // "Tblock,in"
                // 150 and 151 switch to the MAR series, LABEL_MAR_0000003C and LABEL_MAR_0000003D.
                // The same pair appears as consecutive IDs at 228/229, 357/358 and 435/436.
                case 150:
                    return AISCStrings.LABEL_MAR_0000003C; // phiblock"
                case 151:
                    return AISCStrings.LABEL_MAR_0000003D; // "OmegaBlock"
                case 152:
                    return AISCStrings.LABEL_SCR_00000080; // "tb,in"
                case 153:
                    return AISCStrings.LABEL_SCR_00000081; // "KL,in"
                case 154:
                    return AISCStrings.LABEL_SCR_00000083; // "tw,in"
                case 155:
                    return AISCStrings.LABEL_SCR_00000082; // "KDes,in"
                case 156:
                    return AISCStrings.LABEL_SCR_000000DA; // "Wir"
                case 157:
                    return AISCStrings.LABEL_SCR_000000D9; // "Wip"
                // 158 and 159 return LABEL_SCR_000000A6 and LABEL_SCR_00000037. The same pair
                // recurs at 236/237, 365/366 and 443/444.
                case 158:
                    return AISCStrings.LABEL_SCR_000000A6; // "Pcf"
                case 159:
                    return AISCStrings.LABEL_SCR_00000037; // "AREA"
                case 160:
                    return AISCStrings.LABEL_SER_00000001; // "ModeSizeBase"
                case 161:
                    return AISCStrings.LABEL_SCR_00000153; // "Ant,in2"
                case 162:
                    return AISCStrings.LABEL_SER_00000030; // "KID=MAX",
                case 163:
                    return AISCStrings.LABEL_SER_00000031; // "LengthStrand"
                // LABEL_SER_00000032 appears twice in each 78-ID block, 22 IDs apart: at 164 and
                // 186 here, and likewise at 242/264, 371/393 and 449/471.
                case 164:
                    return AISCStrings.LABEL_SER_00000032; // "LengthBeam"
                case 165:
                    return AISCStrings.LABEL_SCR_0000016F; // "KLOC,in"
                case 166:
                    return AISCStrings.LABEL_SCR_00000170; // "NetAvgFactor"
                case 167:
                    return AISCStrings.LABEL_SCR_00000171; // "ReducBeamFC,%"
                case 168:
                    return AISCStrings.LABEL_SCR_00000172; // "FU,ksi"
                case 169:
                    return AISCStrings.LABEL_SCR_00000173; // "FY,ksi"
                // 170 and 171 draw on the JOA series, a third prefix beside SCR and SER. In this
                // block, 174, 178 and 187 return JOA members as well.
                case 170:
                    return AISCStrings.LABEL_JOA_0000001E; // "THETA1"
                case 171:
                    return AISCStrings.LABEL_JOA_0000001F; // "THETA2"
                // 172 and 173 return LABEL_SCR_0000002D and then LABEL_SCR_00000028. This is the
                // reverse of the order used at 17/18, 20/21 and 36/37.
                case 172:
                    return AISCStrings.LABEL_SCR_0000002D; // "Lp,in"
                case 173:
                    return AISCStrings.LABEL_SCR_00000028; // "Lb,in"
                // 174 and 178 both return LABEL_JOA_00000020, four IDs apart. The same spacing
                // appears at 252/256, 381/385 and 459/463.
                case 174:
                    return AISCStrings.LABEL_JOA_00000020; // "TTOG"
                case 175:
                    return AISCStrings.LABEL_SER_00000034; // "BEAMDEP"
                case 176:
                    return AISCStrings.LABEL_SER_00000033; // "BEAMWT"
                case 177:
                    return AISCStrings.LABEL_SCR_0000002D; //"Lp,in"
                case 178:
                    return AISCStrings.LABEL_JOA_00000020; // "TTOG"
                case 179:
                    return AISCStrings.LABEL_SER_00000035; // "BeamLength"
                case 180:
                    return AISCStrings.LABEL_SER_00000036; // "TopMargin"
                case 181:
                    return AISCStrings.LABEL_SER_00000037; // "M_AddOnTermn"
                case 182:
                    return AISCStrings.LABEL_SCR_00000153; // "Ant,in2"
                // 182 is the third ID in the 135 to 212 block to return LABEL_SCR_00000153, after
                // 139 and 161. The mirrored blocks have it at the same three offsets, for example
                // 217, 239 and 260.
                case 183:
                    return AISCStrings.LABEL_SCR_00000172; // "FU,ksi"
                case 184:
                    return AISCStrings.LABEL_SER_00000039; // "FYImplicit"
                case 185:
                    return AISCStrings.LABEL_SER_0000003A; // "OffsetToCOupOrOut"
                case 186:
                    return AISCStrings.LABEL_SER_00000032; // "LengthBeam"
                case 187:
                    return AISCStrings.LABEL_JOA_00000021; // "L1"
                case 188:
                    return AISCStrings.LABEL_SCR_000000EA; // "LFCD=MIN"
                case 189:
                    return AISCStrings.LABEL_SCR_0000002D; // "Lp,in"
                // From 190, the block returns LABEL_SCR_00000174 followed by a run that includes
                // LABEL_SCR_00000175 and LABEL_SCR_00000176. 268 to 277 repeat that run in the
                // same order. 397 to 406 and 475 to 484 contain it too, but in other orders.
                case 190:
                    return AISCStrings.LABEL_SCR_00000174; // "WFLEX"
                case 191:
                    return AISCStrings.LABEL_SCR_0000007F; // "tp,in"
                case 192:
                    return AISCStrings.LABEL_SCR_0000016D; // "FUWelds,ksi"
                case 193:
                    return AISCStrings.LABEL_SCR_00000081; // "KL,in"
                case 194:
                    return AISCStrings.LABEL_SCR_00000175; // "lb,in"
                case 195:
                    return AISCStrings.LABEL_SCR_00000082; // "KDes,in"
                case 196:
                    return AISCStrings.LABEL_SCR_0000016E; // "Tblock,in"
                case 197:
                    return AISCStrings.LABEL_SCR_000000DA; // "Wir"
                case 198:
                    return AISCStrings.LABEL_SCR_00000176; // "FUWdWd,ksi"
                case 199:
                    return AISCStrings.LABEL_SCR_00000177; // "FY&AMP;FYW,ksi"
                case 200:
                    return AISCStrings.LABEL_SCR_0000002D; // "Lp,in"
                case 201:
                    return AISCStrings.LABEL_SCR_0000007F; // "tp,in"
                case 202:
                    return AISCStrings.LABEL_SCR_0000016D; // "FUWelds,ksi"
                // LABEL_SCR_00000178 and LABEL_SCR_00000179 always come as a consecutive pair:
                // 203/204 here, then 281/282, 411/412 and 489/490.
                case 203:
                    return AISCStrings.LABEL_SCR_00000178; // "ThetaW,rad"
                case 204:
                    return AISCStrings.LABEL_SCR_00000179; // "alphaW,rad"
                case 205:
                    return AISCStrings.LABEL_SCR_00000083; // "tw,in"
                case 206:
                    return AISCStrings.LABEL_SCR_00000082; // "KDes,in"
                case 207:
                    return AISCStrings.LABEL_SCR_000000DA; // "Wir"
                case 208:
                    return AISCStrings.LABEL_SCR_000000D9; // "Wip"
                case 209:
                    return AISCStrings.LABEL_SCR_0000007B; // "Wwt,in"
                case 210:
                    return AISCStrings.LABEL_SCR_0000016E; // "Tblock,in"
                // LABEL_SCR_000000CF is returned by 211, 289, 418 and 496. Here and at 289 it
                // directly follows LABEL_SCR_0000016E, while at 418 and 496 it follows
                // LABEL_SCR_0000007B.
                case 211:
                    return AISCStrings.LABEL_SCR_000000CF; // "REXTF,kip"
                case 212:
                    return AISCStrings.LABEL_SCR_00000177; // "FY&AMP;FYW,ksi"
                case 213:
                    return AISCStrings.LABEL_SCR_00000166; // "W&AMP;COut,in"
                case 214:
                    return AISCStrings.LABEL_SCR_00000167; // "Ae&Ag"
                case 215:
                    return AISCStrings.LABEL_SCR_00000168; // "BnBlock,in"
                case 216:
                    return AISCStrings.LABEL_SCR_00000169; // "Anv,in2"
                case 217:
                    return AISCStrings.LABEL_SCR_00000153; // "Ant,in2"
                case 218:
                    return AISCStrings.LABEL_SCR_00000154; // "Agt,in2"
                // 219 returns LABEL_SER_00000005, the same member as 141, 348 and 426. The
                // trailing comments give different names for these IDs, but the member returned is
                // identical.
                case 219:
                    return AISCStrings.LABEL_SER_00000005; // "Mode"
                case 220:
                    return AISCStrings.LABEL_SCR_0000016A; // "LowRange"
                case 221:
                    return AISCStrings.LABEL_SER_0000002E; // "OffSetHigh"
                case 222:
                    return AISCStrings.LABEL_SCR_0000016B; // "OffSetTakenAsSurface:"
                case 223:
                    return AISCStrings.LABEL_SCR_0000016C; // "LapLength"
                case 224:
                    return AISCStrings.LABEL_SCR_00000030; // "LweldReq,in"
                case 225:
                    return AISCStrings.LABEL_SCR_0000007F; // "tp,in"
                case 226:
                    return AISCStrings.LABEL_SCR_0000016D; // "FUWelds,ksi"
                case 227:
                    return AISCStrings.LABEL_SCR_0000016E; // "Tblock,in"
                case 228:
                    return AISCStrings.LABEL_MAR_0000003C; // phiblock
                case 229:
                    return AISCStrings.LABEL_MAR_0000003D; // OmegaBlock
                case 230:
                    return AISCStrings.LABEL_SCR_00000080; // "tb,in"
                case 231:
                    return AISCStrings.LABEL_SCR_00000081; // "KL,in"
                case 232:
                    return AISCStrings.LABEL_SCR_00000083; // "tw,in"
                case 233:
                    return AISCStrings.LABEL_SCR_00000082; // "KDes,in"
                case 234:
                    return AISCStrings.LABEL_SCR_000000DA; // "Wir"
                case 235:
                    return AISCStrings.LABEL_SCR_000000D9; // "Wip"
                case 236:
                    return AISCStrings.LABEL_SCR_000000A6; // "Pcf"
                case 237:
                    return AISCStrings.LABEL_SCR_00000037; // "AREA"
                case 238:
                    return AISCStrings.LABEL_SER_00000001; // "ModeSizeBase"
                case 239:
                    return AISCStrings.LABEL_SCR_00000153; // "Ant,in2"
                case 240:
                    return AISCStrings.LABEL_SER_00000030; // "KID=MAX"
                case 241:
                    return AISCStrings.LABEL_SER_00000031; // "LengthStrand"
                case 242:
                    return AISCStrings.LABEL_SER_00000032; // "LengthBeam"
                case 243:
                    return AISCStrings.LABEL_SCR_0000016F; // "KLOC,in"
                case 244:
                    return AISCStrings.LABEL_SCR_00000170; // "NetAvgFactor"
                case 245:
                    return AISCStrings.LABEL_SCR_00000171; // "ReducBeamFC,%"
                case 246:
                    return AISCStrings.LABEL_SCR_00000172; // "FU,ksi"
                case 247:
                    return AISCStrings.LABEL_SCR_00000173; // "FY,ksi"
                case 248:
                    return AISCStrings.LABEL_JOA_0000001E; // "THETA1"
                case 249:
                    return AISCStrings.LABEL_JOA_0000001F; //"THETA2"
                // 250 and 251 repeat the LABEL_SCR_0000002D-then-LABEL_SCR_00000028 order of 172
                // and 173, 78 IDs earlier.
                case 250:
                    return AISCStrings.LABEL_SCR_0000002D; // "Lp,in"
                case 251:
                    return AISCStrings.LABEL_SCR_00000028; // "Lb,in
                case 252:
                    return AISCStrings.LABEL_JOA_00000020; // "TTOG"
                case 253:
                    return AISCStrings.LABEL_SER_00000034; // "BEAMDEP"
                case 254:
                    return AISCStrings.LABEL_SER_00000033; // "BEAMWT"
                case 255:
                    return AISCStrings.LABEL_SCR_0000002D; // "Lp,in"
                case 256:
                    return AISCStrings.LABEL_JOA_00000020; // "TTOG"
                case 257:
                    return AISCStrings.LABEL_SER_00000035; // "BeamLength"
                case 258:
                    return AISCStrings.LABEL_SER_00000036; // "TopMargin"
                case 259:
                    return AISCStrings.LABEL_SER_00000037; // "M_AddOnTermn"
                case 260:
                    return AISCStrings.LABEL_SCR_00000153; // "Ant,in2"
                case 261:
                    return AISCStrings.LABEL_SCR_00000172; // "FU,ksi"
                case 262:
                    return AISCStrings.LABEL_SER_00000039; // "FYImplicit"
                case 263:
                    return AISCStrings.LABEL_SER_0000003A; // "OffsetToCOupOrOut"
                case 264:
                    return AISCStrings.LABEL_SER_00000032; // "LengthBeam"
                case 265:
                    return AISCStrings.LABEL_JOA_00000021; // "L1"
                case 266:
                    return AISCStrings.LABEL_SCR_000000EA; // "LFCD=MIN"
                case 267:
                    return AISCStrings.LABEL_SCR_0000002D; // "Lp,in"
                case 268:
                    return AISCStrings.LABEL_SCR_00000174; // "WFLEX"
                case 269:
                    return AISCStrings.LABEL_SCR_0000007F; // "tp,in"
                case 270:
                    return AISCStrings.LABEL_SCR_0000016D; // "FUWelds,ksi"
                case 271:
                    return AISCStrings.LABEL_SCR_00000081; // "KL,in"
                case 272:
                    return AISCStrings.LABEL_SCR_00000175; // "lb,in"
                case 273:
                    return AISCStrings.LABEL_SCR_00000082; // "KDes,in"
                case 274:
                    return AISCStrings.LABEL_SCR_0000016E; // "Tblock,in"
                case 275:
                    return AISCStrings.LABEL_SCR_000000DA; // "Wir"
                case 276:
                    return AISCStrings.LABEL_SCR_00000176; // "FUWdWd,ksi"
                // 277 returns LABEL_SCR_00000177, as 199 does, because 213 to 290 mirror 135 to
                // 212 at an offset of 78.
                case 277:
                    return AISCStrings.LABEL_SCR_00000177; // "FY&AMP;FYW,ksi
                case 278:
                    return AISCStrings.LABEL_SCR_0000002D; // "Lp,in"
                case 279:
                    return AISCStrings.LABEL_SCR_0000007F; // "tp,in"
                case 280:
                    return AISCStrings.LABEL_SCR_0000016D; // "FUWelds,ksi"
                case 281:
                    return AISCStrings.LABEL_SCR_00000178; // "ThetaW,rad"
                case 282:
                    return AISCStrings.LABEL_SCR_00000179; // "alphaW,rad"
                case 283:
                    return AISCStrings.LABEL_SCR_00000083; // "tw,in"
                case 284:
                    return AISCStrings.LABEL_SCR_00000082; // "KDes,in"
                case 285:
                    return AISCStrings.LABEL_SCR_000000DA; // "Wir"
                case 286:
                    return AISCStrings.LABEL_SCR_000000D9; // "Wip"
                case 287:
                    return AISCStrings.LABEL_SCR_0000007B; // "Wwt,in"
                case 288:
                    return AISCStrings.LABEL_SCR_0000016E; // "Tblock,in"
                case 289:
                    return AISCStrings.LABEL_SCR_000000CF; // "REXTF,kip"
                case 290:
                    return AISCStrings.LABEL_SCR_00000177; // "FY&AMP;FYW,ksi"
                // 291 starts the mirror of 84 to 212 at an offset of 207. 291 to 397 return
                // exactly what 84 to 190 return; for example, 300 and 93 both give
                // LABEL_SCR_00000081. 398 to 419 hold the same members as 191 to 212, partly in a
                // different order.
                case 291:
                    return AISCStrings.LABEL_SCR_00000163; // "Lb1,in"
                case 292:
                    return AISCStrings.LABEL_SCR_0000002D; //"Lp,in"
                case 293:
                    return AISCStrings.LABEL_SCR_000001AC; // "Lb2,in"
                case 294:
                    return AISCStrings.LABEL_SCR_000001AD; // "RWBP,in"
                case 295:
                    return AISCStrings.LABEL_SCR_0000007B; // "Wwt,in"
                case 296:
                    return AISCStrings.LABEL_SCR_0000002D; // "Lp,in"
                case 297:
                    return AISCStrings.LABEL_SCR_0000007F; // "tp,in"
                case 298:
                    return AISCStrings.LABEL_SCR_0000016D; // "FUWelds,ksi"
                case 299:
                    return AISCStrings.LABEL_SCR_0000016E; // "Tblock,in"
                case 300:
                    return AISCStrings.LABEL_SCR_00000081; // "KL,in"
                case 301:
                    return AISCStrings.LABEL_SCR_00000080; // "tb,in"
                case 302:
                    return AISCStrings.LABEL_SCR_00000083; // "tw,in"
                case 303:
                    return AISCStrings.LABEL_SCR_00000082; // "KDes,in"
                case 304:
                    return AISCStrings.LABEL_SCR_000000D9; // "Wip"
                case 305:
                    return AISCStrings.LABEL_SCR_000000DA; // "Wir"
                // LABEL_SCR_0000017C is returned only by 99 and 306.
                case 306:
                    return AISCStrings.LABEL_SCR_0000017C; // "FCInWidth,in"
                case 307:
                    return AISCStrings.LABEL_SCR_0000008D; // "PSIP,kip"
                case 308:
                    return AISCStrings.LABEL_SCR_00000172; // "FU,ksi"
                case 309:
                    return AISCStrings.LABEL_SCR_00000177; // "FY&AMP;FYW,ksi"
                case 310:
                    return AISCStrings.LABEL_SCR_0000008D; // "PSIP,kip"
                case 311:
                    return AISCStrings.LABEL_SCR_000000C8; // "PN,kip"
                case 312:
                    return AISCStrings.LABEL_SCR_000000EA; // "LFCD=MIN"
                case 313:
                    return AISCStrings.LABEL_SCR_0000002D; // "Lp,in"
                case 314:
                    return AISCStrings.LABEL_SCR_000001AE; // "LCCD"
                case 315:
                    return AISCStrings.LABEL_SCR_00000177; // "FY&AMP;FYW,ksi"
                case 316:
                    return AISCStrings.LABEL_SCR_000001A9; // "BEssLum,in"
                case 317:
                    return AISCStrings.LABEL_SCR_0000007F; // "tp,in"
                case 318:
                    return AISCStrings.LABEL_SCR_0000016D; // "FUWelds,ksi"
                case 319:
                    return AISCStrings.LABEL_SCR_0000016E; // "Tblock,in"
                case 320:
                    return AISCStrings.LABEL_SCR_00000181; // "FUT&AMP;SF,ksi"
                case 321:
                    return AISCStrings.LABEL_SCR_00000081; // "KL,in"
                case 322:
                    return AISCStrings.LABEL_SCR_00000080; // "tb,in"
                case 323:
                    return AISCStrings.LABEL_SCR_00000083; // "tw,in"
                case 324:
                    return AISCStrings.LABEL_SCR_00000082; // "KDes,in"
                case 325:
                    return AISCStrings.LABEL_SCR_000000DA; // "Wir"
                case 326:
                    return AISCStrings.LABEL_SCR_000000D9; // "Wip"
                case 327:
                    return AISCStrings.LABEL_SCR_000001AA; // "BnBlock,in"
                case 328:
                    return AISCStrings.LABEL_SCR_00000172; // "FU,ksi"
                case 329:
                    return AISCStrings.LABEL_SCR_00000184; // "FUPlatewBlock,ksi"
                case 330:
                    return AISCStrings.LABEL_SCR_0000007F; // "tp,in"
                case 331:
                    return AISCStrings.LABEL_SCR_0000016D; // "FUWelds,ksi"
                case 332:
                    return AISCStrings.LABEL_SCR_0000016E; // "Tblock,in"
                case 333:
                    return AISCStrings.LABEL_SCR_00000081; // "KL,in"
                case 334:
                    return AISCStrings.LABEL_SCR_00000080; // "tb,in"
                case 335:
                    return AISCStrings.LABEL_SCR_00000083; // "tw,in"
                case 336:
                    return AISCStrings.LABEL_SCR_00000082; // "KDes,in"
                case 337:
                    return AISCStrings.LABEL_SCR_000000DA; // "Wir"
                case 338:
                    return AISCStrings.LABEL_SCR_000000D9; // "Wip"
                case 339:
                    return AISCStrings.LABEL_SCR_00000185; // "FY&AMP;FYW,ksi"
                case 340:
                    return AISCStrings.LABEL_SCR_00000172; // "FU,ksi"
                case 341:
                    return AISCStrings.LABEL_SCR_00000186; // "FYPlatewSection,ksi"
                case 342:
                    return AISCStrings.LABEL_SCR_00000166; // "W&AMP;COut,in"
                case 343:
                    return AISCStrings.LABEL_SCR_00000167; // "Ae&Ag"
                case 344:
                    return AISCStrings.LABEL_SCR_00000168; // "BnBlock,in"
                case 345:
                    return AISCStrings.LABEL_SCR_00000169; // "Anv,in2"
                case 346:
                    return AISCStrings.LABEL_SCR_00000153; // "Ant,in2"
                case 347:
                    return AISCStrings.LABEL_SCR_00000154; // "Agt,in2"
                case 348:
                    return AISCStrings.LABEL_SER_00000005; // "ModeOffSetType"
                case 349:
                    return AISCStrings.LABEL_SCR_0000016A; // "LowRange"
                case 350:
                    return AISCStrings.LABEL_SER_0000002E; // "OffSetHigh"
                case 351:
                    return AISCStrings.LABEL_SCR_0000016B; // "OffSetTakenAsSurface"
                case 352:
                    return AISCStrings.LABEL_SCR_0000016C; // "LapLength"
                case 353:
                    return AISCStrings.LABEL_SCR_00000030; // "LweldReq,"
                case 354:
                    return AISCStrings.LABEL_SCR_0000007F; // "tp,in"
                case 355:
                    return AISCStrings.LABEL_SCR_0000016D; // "FUWelds,ksi"
                case 356:
                    return AISCStrings.LABEL_SCR_0000016E; // "Tblock,in"
                case 357:
                    return AISCStrings.LABEL_MAR_0000003C; // phiblock"
                case 358:
                    return AISCStrings.LABEL_MAR_0000003D; // "OmegaBlock"
                case 359:
                    return AISCStrings.LABEL_SCR_00000080; // "tb,in"
                case 360:
                    return AISCStrings.LABEL_SCR_00000081; // "KL,in"
                case 361:
                    return AISCStrings.LABEL_SCR_00000083; // "tw,in"
                case 362:
                    return AISCStrings.LABEL_SCR_00000082; // "KDes,in"
                // 363 and 364 return LABEL_SCR_000000DA and then LABEL_SCR_000000D9, the order
                // used at 118/119, 130/131 and 156/157. 97/98 and 304/305 return
                // LABEL_SCR_000000D9 first.
                case 363:
                    return AISCStrings.LABEL_SCR_000000DA; // "Wir"
                case 364:
                    return AISCStrings.LABEL_SCR_000000D9; // "Wip"
                case 365:
                    return AISCStrings.LABEL_SCR_000000A6; // "Pcf"
                case 366:
                    return AISCStrings.LABEL_SCR_00000037; // "AREA"
                case 367:
                    return AISCStrings.LABEL_SER_00000001; // "ModeSizeBase"
                case 368:
                    return AISCStrings.LABEL_SCR_00000153; // "Ant,in2"
                case 369:
                    return AISCStrings.LABEL_SER_00000030; // "KID=MAX"
                case 370:
                    return AISCStrings.LABEL_SER_00000031; // "LengthStrand"
                case 371:
                    return AISCStrings.LABEL_SER_00000032; // "LengthBeam"
                case 372:
                    return AISCStrings.LABEL_SCR_0000016F; // "KLOC,in"
                case 373:
                    return AISCStrings.LABEL_SCR_00000170; // "NetAvgFactor"
                case 374:
                    return AISCStrings.LABEL_SCR_00000171; // "ReducBeamFC,%"
                case 375:
                    return AISCStrings.LABEL_SCR_00000172; // "FU,ksi"
                case 376:
                    return AISCStrings.LABEL_SCR_00000173; // "FY,ksi"
                case 377:
                    return AISCStrings.LABEL_JOA_0000001E; // "THETA1"
                case 378:
                    return AISCStrings.LABEL_JOA_0000001F; // "THETA2"
                case 379:
                    return AISCStrings.LABEL_SCR_0000002D; // "Lp,in"
                case 380:
                    return AISCStrings.LABEL_SCR_00000028; // "Lb,in"
                case 381:
                    return AISCStrings.LABEL_JOA_00000020; // "TTOG"
                case 382:
                    return AISCStrings.LABEL_SER_00000034; // "BEAMDEP"
                case 383:
                    return AISCStrings.LABEL_SER_00000033; // "BEAMWT"
                case 384:
                    return AISCStrings.LABEL_SCR_0000002D; // "Lp,in"
                case 385:
                    return AISCStrings.LABEL_JOA_00000020; // "TTOG"
                case 386:
                    return AISCStrings.LABEL_SER_00000035; // "BeamLength"
                case 387:
                    return AISCStrings.LABEL_SER_00000036; // "TopMargin"
                case 388:
                    return AISCStrings.LABEL_SER_00000037; // "M_AddOnTermn"
                case 389:
                    return AISCStrings.LABEL_SCR_00000153; // "Ant,in2"
                case 390:
                    return AISCStrings.LABEL_SCR_00000172; // "FU,ksi"
                case 391:
                    return AISCStrings.LABEL_SER_00000039; // "FYImplicit"
                case 392:
                    return AISCStrings.LABEL_SER_0000003A; // "OffsetToCOupOrOut"
                case 393:
                    return AISCStrings.LABEL_SER_00000032; // "LengthBeam"
                case 394:
                    return AISCStrings.LABEL_JOA_00000021; // "L1"
                case 395:
                    return AISCStrings.LABEL_SCR_000000EA; // "LFCD=MIN"
                case 396:
                    return AISCStrings.LABEL_SCR_0000002D; // "Lp,in"
                case 397:
                    return AISCStrings.LABEL_SCR_00000174; // "WFLEX"
                // 398 to 406 return the same nine members as 191 to 199, but not in the same
                // order. Here LABEL_SCR_00000081, 00000175 and 00000082 come first, and
                // LABEL_SCR_0000007F and 0000016D follow them. The 207-ID offset therefore maps
                // position by position only up to 397.
                case 398:
                    return AISCStrings.LABEL_SCR_00000081; // "KL,in"
                case 399:
                    return AISCStrings.LABEL_SCR_00000175; // "lb,in"
                case 400:
                    return AISCStrings.LABEL_SCR_00000082; // "KDes,in"
                case 401:
                    return AISCStrings.LABEL_SCR_0000007F; // "tp,in"
                case 402:
                    return AISCStrings.LABEL_SCR_0000016D; // "FUWelds,ksi"
                case 403:
                    return AISCStrings.LABEL_SCR_0000016E; // "Tblock,in"
                case 404:
                    return AISCStrings.LABEL_SCR_000000DA; // "Wir"
                case 405:
                    return AISCStrings.LABEL_SCR_00000176; // "FUWdWd,ksi"
                case 406:
                    return AISCStrings.LABEL_SCR_00000177; // "FY&AMP;FYW,ksi"
                case 407:
                    return AISCStrings.LABEL_SCR_0000002D; // "Lp,in"
                case 408:
                    return AISCStrings.LABEL_SCR_0000007F; // "tp,in"
                case 409:
                    return AISCStrings.LABEL_SCR_0000016D; // "FUWelds,ksi"
                // 410 returns LABEL_SCR_0000016E just before LABEL_SCR_00000178. At 203 to 210,
                // that member comes after LABEL_SCR_0000007B instead, so from 410 to 417 each ID
                // is one position off from its counterpart 207 IDs earlier.
                case 410:
                    return AISCStrings.LABEL_SCR_0000016E; // "Tblock,in"
                case 411:
                    return AISCStrings.LABEL_SCR_00000178; // "ThetaW,rad"
                case 412:
                    return AISCStrings.LABEL_SCR_00000179; // "alphaW,rad"
                case 413:
                    return AISCStrings.LABEL_SCR_00000083; // "tw,in"
                case 414:
                    return AISCStrings.LABEL_SCR_00000082; // "KDes,in"
                case 415:
                    return AISCStrings.LABEL_SCR_000000DA; // "Wir"
                case 416:
                    return AISCStrings.LABEL_SCR_000000D9; // "Wip"
                case 417:
                    return AISCStrings.LABEL_SCR_0000007B; // "Wwt,in"
                case 418:
                    return AISCStrings.LABEL_SCR_000000CF; // "REXTF,kip"
                case 419:
                    return AISCStrings.LABEL_SCR_00000177; // "FY&AMP;FYW,ksi"
                // 420 to 497 follow 342 to 419 at an offset of 78, just as 213 to 290 follow 135
                // to 212. For example, 420 and 342 both give LABEL_SCR_00000166. The exception is
                // the stretch from 476 to 484.
                case 420:
                    return AISCStrings.LABEL_SCR_00000166; // "W&AMP;COut,in"
                case 421:
                    return AISCStrings.LABEL_SCR_00000167; // "Ae&Ag"
                case 422:
                    return AISCStrings.LABEL_SCR_00000168; // "BnBlock,in"
                case 423:
                    return AISCStrings.LABEL_SCR_00000169; // "Anv,in2"
                case 424:
                    return AISCStrings.LABEL_SCR_00000153; // "Ant,in2"
                case 425:
                    return AISCStrings.LABEL_SCR_00000154; // "Agt,in2"
                case 426:
                    return AISCStrings.LABEL_SER_00000005; // "Mode"
                case 427:
                    return AISCStrings.LABEL_SCR_0000016A; // "LowRange"
                case 428:
                    return AISCStrings.LABEL_SER_0000002E; // "OffSetHigh"
                case 429:
                    return AISCStrings.LABEL_SCR_0000016B; // "OffSetTakenAsSurface:"
                case 430:
                    return AISCStrings.LABEL_SCR_0000016C; // "LapLength"
                case 431:
                    return AISCStrings.LABEL_SCR_00000030; // "LweldReq,in"
                case 432:
                    return AISCStrings.LABEL_SCR_0000007F; // "tp,in"
                case 433:
                    return AISCStrings.LABEL_SCR_0000016D; // "FUWelds,ksi"
                case 434:
                    return AISCStrings.LABEL_SCR_0000016E; // "Tblock,in"
                case 435:
                    return AISCStrings.LABEL_MAR_0000003C; // phiblock
                case 436:
                    return AISCStrings.LABEL_MAR_0000003D; // OmegaBlock
                case 437:
                    return AISCStrings.LABEL_SCR_00000080; // "tb,in"
                case 438:
                    return AISCStrings.LABEL_SCR_00000081; // "KL,in"
                case 439:
                    return AISCStrings.LABEL_SCR_00000083; // "tw,in"
                case 440:
                    return AISCStrings.LABEL_SCR_00000082; // "KDes,in"
                case 441:
                    return AISCStrings.LABEL_SCR_000000DA; // "Wir"
                case 442:
                    return AISCStrings.LABEL_SCR_000000D9; // "Wip"
                case 443:
                    return AISCStrings.LABEL_SCR_000000A6; // "Pcf"
                case 444:
                    return AISCStrings.LABEL_SCR_00000037; // "AREA"
                case 445:
                    return AISCStrings.LABEL_SER_00000001; // "ModeSizeBase"
                case 446:
                    return AISCStrings.LABEL_SCR_00000153; // "Ant,in2"
                case 447:
                    return AISCStrings.LABEL_SER_00000030; // "KID=MAX"
                case 448:
                    return AISCStrings.LABEL_SER_00000031; // "LengthStrand"
                case 449:
                    return AISCStrings.LABEL_SER_00000032; // "LengthBeam"
                case 450:
                    return AISCStrings.LABEL_SCR_0000016F; // "KLOC,in"
                case 451:
                    return AISCStrings.LABEL_SCR_00000170; // "NetAvgFactor"
                case 452:
                    return AISCStrings.LABEL_SCR_00000171; // "ReducBeamFC,%"
                case 453:
                    return AISCStrings.LABEL_SCR_00000172; // "FU,ksi"
                case 454:
                    return AISCStrings.LABEL_SCR_00000173; // "FY,ksi"
                case 455:
                    return AISCStrings.LABEL_JOA_0000001E; // "THETA1"
                case 456:
                    return AISCStrings.LABEL_JOA_0000001F; //"THETA2"
                case 457:
                    return AISCStrings.LABEL_SCR_0000002D; // "Lp,in"
                case 458:
                    return AISCStrings.LABEL_SCR_00000028; // "Lb,in
                case 459:
                    return AISCStrings.LABEL_JOA_00000020; // "TTOG"
                case 460:
                    return AISCStrings.LABEL_SER_00000034; // "BEAMDEP"
                case 461:
                    return AISCStrings.LABEL_SER_00000033; // "BEAMWT"
                case 462:
                    return AISCStrings.LABEL_SCR_0000002D; // "Lp,in"
                case 463:
                    return AISCStrings.LABEL_JOA_00000020; // "TTOG"
                case 464:
                    return AISCStrings.LABEL_SER_00000035; // "BeamLength"
                case 465:
                    return AISCStrings.LABEL_SER_00000036; // "TopMargin"
                case 466:
                    return AISCStrings.LABEL_SER_00000037; // "M_AddOnTermn"
                case 467:
                    return AISCStrings.LABEL_SCR_00000153; // "Ant,in2"
                case 468:
                    return AISCStrings.LABEL_SCR_00000172; // "FU,ksi"
                case 469:
                    return AISCStrings.LABEL_SER_00000039; // "FYImplicit"
                case 470:
                    return AISCStrings.LABEL_SER_0000003A; // "OffsetToCOupOrOut"
                case 471:
                    return AISCStrings.LABEL_SER_00000032; // "LengthBeam"
                case 472:
                    return AISCStrings.LABEL_JOA_00000021; // "L1"
                case 473:
                    return AISCStrings.LABEL_SCR_000000EA; // "LFCD=MIN"
                case 474:
                    return AISCStrings.LABEL_SCR_0000002D; // "Lp,in"
                case 475:
                    return AISCStrings.LABEL_SCR_00000174; // "WFLEX"
                // 476 to 484 hold members in an order that differs from the corresponding IDs 398
                // to 406. A position-by-position copy from that earlier block would not reproduce
                // these results.
                case 476:
                    return AISCStrings.LABEL_SCR_0000007F; // "tp,in"
                case 477:
                    return AISCStrings.LABEL_SCR_0000016D; // "FUWelds,ksi"
                case 478:
                    return AISCStrings.LABEL_SCR_0000016E; // "Tblock,in"
                case 479:
                    return AISCStrings.LABEL_SCR_00000081; // "KL,in"
                case 480:
                    return AISCStrings.LABEL_SCR_00000175; // "lb,in"
                case 481:
                    return AISCStrings.LABEL_SCR_00000083; // "tw,in"
                case 482:
                    return AISCStrings.LABEL_SCR_000000DA; // "Wir"
                case 483:
                    return AISCStrings.LABEL_SCR_00000176; // "FUWdWd,ksi"
                case 484:
                    return AISCStrings.LABEL_SCR_00000177; // "FY&AMP;FYW,ksi
                case 485:
                    return AISCStrings.LABEL_SCR_0000002D; // "Lp,in"
                case 486:
                    return AISCStrings.LABEL_SCR_0000007F; // "tp,in"
                case 487:
                    return AISCStrings.LABEL_SCR_0000016D; // "FUWelds,ksi"
                case 488:
                    return AISCStrings.LABEL_SCR_0000016E; // "Tblock,in"
                case 489:
                    return AISCStrings.LABEL_SCR_00000178; // "ThetaW,rad"
                case 490:
                    return AISCStrings.LABEL_SCR_00000179; // "alphaW,rad"
                case 491:
                    return AISCStrings.LABEL_SCR_00000083; // "tw,in"
                case 492:
                    return AISCStrings.LABEL_SCR_00000082; // "KDes,in"
                case 493:
                    return AISCStrings.LABEL_SCR_000000DA; // "Wir"
                case 494:
                    return AISCStrings.LABEL_SCR_000000D9; // "Wip"
                case 495:
                    return AISCStrings.LABEL_SCR_0000007B; // "Wwt,in"
                case 496:
                    return AISCStrings.LABEL_SCR_000000CF; // "REXTF,kip"
                // 497 is the highest ID the switch handles. It returns the same member as 212, 290
                // and 419, the last ID of each earlier block.
                case 497:
                    return AISCStrings.LABEL_SCR_00000177; // "FY&AMP;FYW,ksi"
                // Any ID outside 1 to 497 lands here, including 0, negative numbers and anything
                // from 498 up. Such IDs get String.Empty rather than null or an exception, so a
                // caller can recognise an unlabelled field by an empty string.
                default:
                    return String.Empty;
            }

        }

        #endregion

    }
}
