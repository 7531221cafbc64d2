/*
 * Maps integer variable IDs to label strings from the AISCStrings language-strings class (aliased
 * LSstring) for the GussetPlateTGB connection, by overriding VariableName from the SteelConnection
 * base. A single switch covers IDs 1 through 530 and returns string.Empty for any other value.
 * After the first 18 IDs the table is built from repeated groups: six identical 11-entry groups
 * (IDs 19 to 84), two identical 7-entry groups (IDs 85 to 98) and six identical 72-entry groups
 * (IDs 99 to 530), so many IDs lead to the same text. The method keeps no state of its own; each
 * call only reads one LSstring member.
 */
using System;

using Bentley.GeometryNET;

using SteelConnectionElements;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;

using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using AISCSpecifications;

using LSstring = AISCConnectionDesign.LanguageStrings.AISCStrings;
using AISCConnectionDesign;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    /// Class for creating a gusset connection.
    /// </summary>
    public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB
    {
        /// <summary>
        /// Returns the label for one variable ID; the override keyword means the SteelConnection
        /// chain declares this member as overridable. The result depends only on ID and on what the
        /// chosen LSstring member yields, so IDs at the same position in repeated groups give the
        /// same text. For example, IDs 101, 173 and 245 all return LABEL_JOA_0000001E. Nothing is
        /// stored or cached here, so calls can come in any order and any number of times.
        /// </summary>
        protected override String VariableName(int ID)
        {
            // The cases follow one rule. IDs 1 to 18 are a one-off list. For IDs 19 to 84 the
            // label is the one at ID 19 + (ID − 19) mod 11. For IDs 85 to 98 it is the one at 85 +
            // (ID − 85) mod 7. For IDs 99 to 530 it is the one at 99 + (ID − 99) mod 72. Worked
            // case: ID 57 gives (57 − 19) mod 11 = 5, so it matches ID 24, LABEL_SER_00000061,
            // which is what case 57 returns. A change to one copy of a group has to be made in
            // every copy to keep this rule true.
            switch (ID)
            {
                // Start of the one-off group, IDs 1 to 18. Each of these IDs returns a single
                // LSstring member, and none of these IDs appears again later in the switch.
                case 1: return LSstring.LABEL_SCR_00000014; //hf 
                case 2: return LSstring.LABEL_SCR_00000018; //heff
                case 3: return LSstring.LABEL_SCR_0000014A; //hline
                case 4: return LSstring.LABEL_SER_0000008A; //hg
                // The note here reads t, but the constant is LABEL_SCR_0000006A. IDs 99, 171, 243,
                // 315, 387 and 459 carry the same note yet return LABEL_SER_00000005. The returned
                // text comes from the constant, not from the note, so the two sets of IDs can give
                // different labels.
                case 5: return LSstring.LABEL_SCR_0000006A;  //t 
                case 6: return LSstring.LABEL_JOA_0000003C; //rc
                // Likewise, x and y here use LABEL_SCR_0000006B and LABEL_SCR_0000006C. The x and
                // y entries in the 72-entry groups use LABEL_SCR_00000153 and LABEL_SER_00000079
                // instead.
                case 7: return LSstring.LABEL_SCR_0000006B;  //x
                case 8: return LSstring.LABEL_SCR_0000006C;  //y
                // IDs 9 to 14 return six LABEL_SER constants with consecutive names, 56 through
                // 5B. None of these constants is used again elsewhere in the switch.
                case 9: return LSstring.LABEL_SER_00000056; //e1
                case 10: return LSstring.LABEL_SER_00000057; //e2
                case 11: return LSstring.LABEL_SER_00000058;  //e3
                case 12: return LSstring.LABEL_SER_00000059; //e4
                case 13: return LSstring.LABEL_SER_0000005A; //e5
                case 14: return LSstring.LABEL_SER_0000005B; //ec
                // IDs 15 and 16 return the same two constants, LABEL_SCR_00000028 and
                // LABEL_SCR_0000002D, that open each 11-entry group starting at ID 19. The pattern
                // ends there, so IDs 1 to 18 cannot be folded into that group.
                case 15: return LSstring.LABEL_SCR_00000028; //g
                case 16: return LSstring.LABEL_SCR_0000002D;  //s
                // The a1 and a2 pair here uses LABEL_SER_0000005C and LABEL_SER_0000005D. The a1
                // and a2 entries in each 11-entry group use LABEL_SER_0000005E and
                // LABEL_SER_0000005F, so ID 17 and ID 21 give different constants despite matching
                // notes.
                case 17: return LSstring.LABEL_SER_0000005C; //a1
                case 18: return LSstring.LABEL_SER_0000005D; //a2
                // First of six copies of the 11-entry group, which start at IDs 19, 30, 41, 52, 63
                // and 74. Positions inside a copy are: 0 g, 1 s, 2 to 5 a1 to a4, 6 theta, 7 nrow,
                // 8 ncol, 9 een and 10 ecn. Worked case: ID 80 is 74 + 6, so it returns
                // LABEL_SCR_0000015B, the same as ID 25.
                case 19: return LSstring.LABEL_SCR_00000028; //g
                case 20: return LSstring.LABEL_SCR_0000002D;  //s
                case 21: return LSstring.LABEL_SER_0000005E;//a1
                case 22: return LSstring.LABEL_SER_0000005F;//a2
                case 23: return LSstring.LABEL_SER_00000060;//a3
                case 24: return LSstring.LABEL_SER_00000061; //a4
                // Position 6 of the group. IDs 36, 47, 58, 69 and 80 return this same
                // LABEL_SCR_0000015B.
                case 25: return LSstring.LABEL_SCR_0000015B;//theta
                case 26: return LSstring.LABEL_SER_00000062;//nrow
                case 27: return LSstring.LABEL_SER_00000063;//ncol
                case 28: return LSstring.LABEL_SER_00000064;//een
                case 29: return LSstring.LABEL_SER_00000065;//ecn
                // Second copy, IDs 30 to 40. Each entry matches the entry at ID − 11; for example,
                // 33 − 11 = 22, and both return LABEL_SER_0000005F.
                case 30: return LSstring.LABEL_SCR_00000028; //g
                case 31: return LSstring.LABEL_SCR_0000002D;  //s
                case 32: return LSstring.LABEL_SER_0000005E;//a1
                case 33: return LSstring.LABEL_SER_0000005F;//a2
                case 34: return LSstring.LABEL_SER_00000060;//a3
                case 35: return LSstring.LABEL_SER_00000061; //a4
                case 36: return LSstring.LABEL_SCR_0000015B;//theta
                case 37: return LSstring.LABEL_SER_00000062;//nrow
                case 38: return LSstring.LABEL_SER_00000063;//ncol
                case 39: return LSstring.LABEL_SER_00000064;//een
                case 40: return LSstring.LABEL_SER_00000065;//ecn
                // Third copy, IDs 41 to 51. Each entry matches the entry at ID − 22.
                case 41: return LSstring.LABEL_SCR_00000028; //g
                case 42: return LSstring.LABEL_SCR_0000002D;  //s
                case 43: return LSstring.LABEL_SER_0000005E;//a1
                case 44: return LSstring.LABEL_SER_0000005F;//a2
                case 45: return LSstring.LABEL_SER_00000060;//a3
                case 46: return LSstring.LABEL_SER_00000061; //a4
                case 47: return LSstring.LABEL_SCR_0000015B;//theta
                case 48: return LSstring.LABEL_SER_00000062;//nrow
                case 49: return LSstring.LABEL_SER_00000063;//ncol
                case 50: return LSstring.LABEL_SER_00000064;//een
                case 51: return LSstring.LABEL_SER_00000065;//ecn
                // Fourth copy, IDs 52 to 62. Each entry matches the entry at ID − 33.
                case 52: return LSstring.LABEL_SCR_00000028; //g
                case 53: return LSstring.LABEL_SCR_0000002D;  //s
                case 54: return LSstring.LABEL_SER_0000005E;//a1
                case 55: return LSstring.LABEL_SER_0000005F;//a2
                case 56: return LSstring.LABEL_SER_00000060;//a3
                case 57: return LSstring.LABEL_SER_00000061; //a4
                case 58: return LSstring.LABEL_SCR_0000015B;//theta
                case 59: return LSstring.LABEL_SER_00000062;//nrow
                case 60: return LSstring.LABEL_SER_00000063;//ncol
                case 61: return LSstring.LABEL_SER_00000064;//een
                case 62: return LSstring.LABEL_SER_00000065;//ecn
                // Fifth copy, IDs 63 to 73. Each entry matches the entry at ID − 44.
                case 63: return LSstring.LABEL_SCR_00000028; //g
                case 64: return LSstring.LABEL_SCR_0000002D;  //s
                case 65: return LSstring.LABEL_SER_0000005E;//a1
                case 66: return LSstring.LABEL_SER_0000005F;//a2
                case 67: return LSstring.LABEL_SER_00000060;//a3
                case 68: return LSstring.LABEL_SER_00000061; //a4
                case 69: return LSstring.LABEL_SCR_0000015B;//theta
                case 70: return LSstring.LABEL_SER_00000062;//nrow
                case 71: return LSstring.LABEL_SER_00000063;//ncol
                case 72: return LSstring.LABEL_SER_00000064;//een
                case 73: return LSstring.LABEL_SER_00000065;//ecn
                // Sixth and last copy, IDs 74 to 84. Each entry matches the entry at ID − 55.
                // After ID 84 the 11-entry pattern stops, and ID 85 opens a different group.
                case 74: return LSstring.LABEL_SCR_00000028; //g
                case 75: return LSstring.LABEL_SCR_0000002D;  //s
                case 76: return LSstring.LABEL_SER_0000005E;//a1
                case 77: return LSstring.LABEL_SER_0000005F;//a2
                case 78: return LSstring.LABEL_SER_00000060;//a3
                case 79: return LSstring.LABEL_SER_00000061; //a4
                case 80: return LSstring.LABEL_SCR_0000015B;//theta
                case 81: return LSstring.LABEL_SER_00000062;//nrow
                case 82: return LSstring.LABEL_SER_00000063;//ncol
                case 83: return LSstring.LABEL_SER_00000064;//een
                case 84: return LSstring.LABEL_SER_00000065;//ecn
                // First of two copies of a 7-entry group, IDs 85 to 91 and 92 to 98. Only the
                // entry at position 1, LABEL_SCR_0000002D, also appears in other groups. Worked
                // case: ID 96 is 92 + 4, so it returns LABEL_SER_00000069, the same as ID 89.
                case 85: return LSstring.LABEL_SER_00000066;//pfv
                case 86: return LSstring.LABEL_SCR_0000002D;//s
                case 87: return LSstring.LABEL_SER_00000067;//pf
                case 88: return LSstring.LABEL_SER_00000068;//width
                case 89: return LSstring.LABEL_SER_00000069;//height
                // This entry draws its constant from the LABEL_JOA family, while the entries on
                // either side of it draw from LABEL_SER.
                case 90: return LSstring.LABEL_JOA_00000014;//tfmin
                case 91: return LSstring.LABEL_SER_0000006A;//tfmax
                // Second copy of the 7-entry group. Each entry matches the entry at ID − 7, and ID
                // 98 is the last ID before the 72-entry groups begin.
                case 92: return LSstring.LABEL_SER_00000066;//pfv
                case 93: return LSstring.LABEL_SCR_0000002D;//s
                case 94: return LSstring.LABEL_SER_00000067;//pf
                case 95: return LSstring.LABEL_SER_00000068;//width
                case 96: return LSstring.LABEL_SER_00000069;//height
                case 97: return LSstring.LABEL_JOA_00000014;//tfmin
                case 98: return LSstring.LABEL_SER_0000006A;//tfmax
                // First of six copies of the 72-entry group, which start at IDs 99, 171, 243, 315,
                // 387 and 459. The copy index is (ID − 99) / 72 and the position is (ID − 99) mod
                // 72. Worked case: ID 400 gives 301 / 72 = 4, the fifth copy, and 301 mod 72 = 13,
                // so it matches ID 112 and returns LABEL_SER_00000035.
                case 99: return LSstring.LABEL_SER_00000005;//t
                case 100: return LSstring.LABEL_SCR_00000030; //L
                case 101: return LSstring.LABEL_JOA_0000001E; //fexc
                // Within each copy, three different constants carry an "a" note.
                // LABEL_SER_00000001 sits at positions 3 and 36, LABEL_SER_00000035 at position
                // 13, and LABEL_SER_00000031 at position 39.
                case 102: return LSstring.LABEL_SER_00000001; //a
                case 103: return LSstring.LABEL_SCR_0000016B; //Ar
                case 104: return LSstring.LABEL_SCR_0000016C; //Av
                case 105: return LSstring.LABEL_JOA_0000001F; //fe
                // LABEL_SCR_0000002D appears at positions 7, 11, 34, 48 and 59 of each copy, that
                // is, IDs 106, 110, 133, 147 and 158 in this copy. Because of this, label text
                // cannot be mapped back to a unique ID; the mapping only runs from ID to text.
                case 106: return LSstring.LABEL_SCR_0000002D; //s
                case 107: return LSstring.LABEL_SCR_00000028; //g
                case 108: return LSstring.LABEL_SER_0000006B; //n
                case 109: return LSstring.LABEL_SER_0000006C; //Ltot
                case 110: return LSstring.LABEL_SCR_0000002D; //s
                case 111: return LSstring.LABEL_SCR_0000007B; //Lw
                case 112: return LSstring.LABEL_SER_00000035; //a
                case 113: return LSstring.LABEL_SER_0000006D; //p
                // IDs 114 and 116 carry the same a' note but return different constants,
                // LABEL_SER_0000006E and LABEL_SER_0000006F. The ID alone decides which one is
                // returned.
                case 114: return LSstring.LABEL_SER_0000006E; // a'
                case 115: return LSstring.LABEL_SCR_00000153; //x
                case 116: return LSstring.LABEL_SER_0000006F; // a'
                case 117: return LSstring.LABEL_SER_00000039; //b
                case 118: return LSstring.LABEL_SER_00000070; // b'
                case 119: return LSstring.LABEL_SER_00000032; //c
                case 120: return LSstring.LABEL_SER_00000071; // c'
                case 121: return LSstring.LABEL_SER_00000072; //d
                // The prime entry, LABEL_SCR_0000007F, sits at positions 23, 50 and 60 of each
                // copy, that is, IDs 122, 149 and 159 here.
                case 122: return LSstring.LABEL_SCR_0000007F; //'
                // The pair LABEL_SCR_0000016D and LABEL_SCR_0000016E appears three times per copy,
                // at positions 24–25, 54–55 and 68–69. In this copy those are IDs 123–124, 153–154
                // and 167–168.
                case 123: return LSstring.LABEL_SCR_0000016D; //phiRn
                case 124: return LSstring.LABEL_SCR_0000016E; //Rn/omega
                // Positions 26 and 27 hold the only LABEL_MAR constants in the switch. Across the
                // six copies they are reached from IDs 125–126, 197–198, 269–270, 341–342, 413–414
                // and 485–486.
                case 125: return LSstring.LABEL_MAR_0000003C; //Chord member
                case 126: return LSstring.LABEL_MAR_0000003D; //Brace members
                // The six constants LABEL_SER_00000073 through LABEL_SER_00000078 run in order at
                // positions 28 to 33. The same run appears again at positions 61 to 66, which are
                // IDs 160 to 165 in this copy.
                case 127: return LSstring.LABEL_SER_00000073; //bc
                case 128: return LSstring.LABEL_SER_00000074; //tc
                case 129: return LSstring.LABEL_SER_00000075; //hc
                case 130: return LSstring.LABEL_SER_00000076; //R
                case 131: return LSstring.LABEL_SER_00000077; //bb
                case 132: return LSstring.LABEL_SER_00000078; //tb
                case 133: return LSstring.LABEL_SCR_0000002D; //s
                case 134: return LSstring.LABEL_SER_0000002F; //A
                case 135: return LSstring.LABEL_SER_00000001; //a
                case 136: return LSstring.LABEL_SCR_00000153; //x
                // LABEL_SER_00000079 appears twice in each copy, at positions 38 and 45 (IDs 137
                // and 144). Again, one label text is reachable from more than one ID.
                case 137: return LSstring.LABEL_SER_00000079; //y
                case 138: return LSstring.LABEL_SER_00000031; //a
                case 139: return LSstring.LABEL_SER_00000032; //b
                case 140: return LSstring.LABEL_SER_00000033; //c
                // Positions 42 to 44 and 46 use LABEL_SER_0000007A, 7B, 7C and 7D. Position 45,
                // between them, repeats LABEL_SER_00000079.
                case 141: return LSstring.LABEL_SER_0000007A; //alpha
                case 142: return LSstring.LABEL_SER_0000007B; //u
                case 143: return LSstring.LABEL_SER_0000007C; //v
                case 144: return LSstring.LABEL_SER_00000079; //y 
                case 145: return LSstring.LABEL_SER_0000007D; //beta
                case 146: return LSstring.LABEL_SCR_000000EA; //W
                case 147: return LSstring.LABEL_SCR_0000002D; //s
                case 148: return LSstring.LABEL_SCR_00000174; //Vn
                case 149: return LSstring.LABEL_SCR_0000007F; // '
                // Positions 51 to 58 form a shorter run: LABEL_SER_00000073, LABEL_CAR_0000001F,
                // LABEL_SER_00000075, the 16D/16E pair, LABEL_SER_00000077, LABEL_CAR_00000020 and
                // LABEL_SCR_00000177. Positions 52 and 57 are the only LABEL_CAR entries in each
                // copy.
                case 150: return LSstring.LABEL_SER_00000073; //bc
                case 151: return LSstring.LABEL_CAR_0000001F; //4
                case 152: return LSstring.LABEL_SER_00000075; //hc
                case 153: return LSstring.LABEL_SCR_0000016D; //phiRn
                case 154: return LSstring.LABEL_SCR_0000016E; //Rn/omega
                case 155: return LSstring.LABEL_SER_00000077; //bb
                case 156: return LSstring.LABEL_CAR_00000020; //5
                case 157: return LSstring.LABEL_SCR_00000177; //V
                case 158: return LSstring.LABEL_SCR_0000002D; //s
                case 159: return LSstring.LABEL_SCR_0000007F; // '
                case 160: return LSstring.LABEL_SER_00000073; //bc
                case 161: return LSstring.LABEL_SER_00000074; //tc
                case 162: return LSstring.LABEL_SER_00000075; //hc
                case 163: return LSstring.LABEL_SER_00000076; //R
                case 164: return LSstring.LABEL_SER_00000077; //bb
                case 165: return LSstring.LABEL_SER_00000078; //tb
                // LABEL_SCR_0000007B sits at positions 12 and 67 of each copy, IDs 111 and 166
                // here.
                case 166: return LSstring.LABEL_SCR_0000007B; //Lw
                case 167: return LSstring.LABEL_SCR_0000016D; //phiRn
                case 168: return LSstring.LABEL_SCR_0000016E; //Rn/omega
                // Positions 70 and 71 close each copy. LABEL_SCR_000000CF appears only at position
                // 70, while LABEL_SCR_00000177 also appears earlier, at position 58. ID 170 is the
                // last ID of the first copy.
                case 169: return LSstring.LABEL_SCR_000000CF; //N
                case 170: return LSstring.LABEL_SCR_00000177; //V
                // Second copy, IDs 171 to 242. Every entry matches the entry at ID − 72; for
                // example, 183 − 72 = 111, and both return LABEL_SCR_0000007B.
                case 171: return LSstring.LABEL_SER_00000005; //t
                case 172: return LSstring.LABEL_SCR_00000030; //L
                case 173: return LSstring.LABEL_JOA_0000001E; //fexc
                case 174: return LSstring.LABEL_SER_00000001; //a
                case 175: return LSstring.LABEL_SCR_0000016B; //Ar
                case 176: return LSstring.LABEL_SCR_0000016C; //Av
                case 177: return LSstring.LABEL_JOA_0000001F; //fe
                case 178: return LSstring.LABEL_SCR_0000002D; //s
                case 179: return LSstring.LABEL_SCR_00000028; //g
                case 180: return LSstring.LABEL_SER_0000006B; //n
                case 181: return LSstring.LABEL_SER_0000006C; //Ltot
                case 182: return LSstring.LABEL_SCR_0000002D; //s
                case 183: return LSstring.LABEL_SCR_0000007B; //Lw
                case 184: return LSstring.LABEL_SER_00000035; //a
                case 185: return LSstring.LABEL_SER_0000006D; //p
                case 186: return LSstring.LABEL_SER_0000006E; // a'
                case 187: return LSstring.LABEL_SCR_00000153; //x
                case 188: return LSstring.LABEL_SER_0000006F; // a'
                case 189: return LSstring.LABEL_SER_00000039; //b
                case 190: return LSstring.LABEL_SER_00000070; // b'
                case 191: return LSstring.LABEL_SER_00000032; //c
                case 192: return LSstring.LABEL_SER_00000071; // c'
                case 193: return LSstring.LABEL_SER_00000072; //d
                case 194: return LSstring.LABEL_SCR_0000007F; //'
                case 195: return LSstring.LABEL_SCR_0000016D; //phiRn
                case 196: return LSstring.LABEL_SCR_0000016E; //Rn/omega
                case 197: return LSstring.LABEL_MAR_0000003C; //Chord member
                case 198: return LSstring.LABEL_MAR_0000003D; //Brace members
                case 199: return LSstring.LABEL_SER_00000073; //bc
                case 200: return LSstring.LABEL_SER_00000074; //tc
                case 201: return LSstring.LABEL_SER_00000075; //hc
                case 202: return LSstring.LABEL_SER_00000076; //R
                case 203: return LSstring.LABEL_SER_00000077; //bb
                case 204: return LSstring.LABEL_SER_00000078; //tb
                case 205: return LSstring.LABEL_SCR_0000002D; //s
                case 206: return LSstring.LABEL_SER_0000002F; //A
                case 207: return LSstring.LABEL_SER_00000001; //a
                case 208: return LSstring.LABEL_SCR_00000153; //x
                case 209: return LSstring.LABEL_SER_00000079; //y
                case 210: return LSstring.LABEL_SER_00000031; //a
                case 211: return LSstring.LABEL_SER_00000032; //b
                case 212: return LSstring.LABEL_SER_00000033; //c
                case 213: return LSstring.LABEL_SER_0000007A; //alpha
                case 214: return LSstring.LABEL_SER_0000007B; //u
                case 215: return LSstring.LABEL_SER_0000007C; //v
                case 216: return LSstring.LABEL_SER_00000079; //y 
                case 217: return LSstring.LABEL_SER_0000007D; //beta
                case 218: return LSstring.LABEL_SCR_000000EA; //W
                case 219: return LSstring.LABEL_SCR_0000002D; //s
                case 220: return LSstring.LABEL_SCR_00000174; //Vn
                case 221: return LSstring.LABEL_SCR_0000007F; // '
                case 222: return LSstring.LABEL_SER_00000073; //bc
                case 223: return LSstring.LABEL_CAR_0000001F; //4
                case 224: return LSstring.LABEL_SER_00000075; //hc
                case 225: return LSstring.LABEL_SCR_0000016D; //phiRn
                case 226: return LSstring.LABEL_SCR_0000016E; //Rn/omega
                case 227: return LSstring.LABEL_SER_00000077; //bb
                case 228: return LSstring.LABEL_CAR_00000020; //5
                case 229: return LSstring.LABEL_SCR_00000177; //V
                case 230: return LSstring.LABEL_SCR_0000002D; //s
                case 231: return LSstring.LABEL_SCR_0000007F; // '
                case 232: return LSstring.LABEL_SER_00000073; //bc
                case 233: return LSstring.LABEL_SER_00000074; //tc
                case 234: return LSstring.LABEL_SER_00000075; //hc
                case 235: return LSstring.LABEL_SER_00000076; //R
                case 236: return LSstring.LABEL_SER_00000077; //bb
                case 237: return LSstring.LABEL_SER_00000078; //tb
                case 238: return LSstring.LABEL_SCR_0000007B; //Lw
                case 239: return LSstring.LABEL_SCR_0000016D; //phiRn
                case 240: return LSstring.LABEL_SCR_0000016E; //Rn/omega
                case 241: return LSstring.LABEL_SCR_000000CF; //N
                case 242: return LSstring.LABEL_SCR_00000177; //V
                // Third copy, IDs 243 to 314. Every entry matches the entry at ID − 144. Worked
                // case: 245 − 144 = 101, so ID 245 returns LABEL_JOA_0000001E.
                case 243: return LSstring.LABEL_SER_00000005; //t
                case 244: return LSstring.LABEL_SCR_00000030; //L
                case 245: return LSstring.LABEL_JOA_0000001E; //fexc
                case 246: return LSstring.LABEL_SER_00000001; //a
                case 247: return LSstring.LABEL_SCR_0000016B; //Ar
                case 248: return LSstring.LABEL_SCR_0000016C; //Av
                case 249: return LSstring.LABEL_JOA_0000001F; //fe
                case 250: return LSstring.LABEL_SCR_0000002D; //s
                case 251: return LSstring.LABEL_SCR_00000028; //g
                case 252: return LSstring.LABEL_SER_0000006B; //n
                case 253: return LSstring.LABEL_SER_0000006C; //Ltot
                case 254: return LSstring.LABEL_SCR_0000002D; //s
                case 255: return LSstring.LABEL_SCR_0000007B; //Lw
                case 256: return LSstring.LABEL_SER_00000035; //a
                case 257: return LSstring.LABEL_SER_0000006D; //p
                case 258: return LSstring.LABEL_SER_0000006E; // a'
                case 259: return LSstring.LABEL_SCR_00000153; //x
                case 260: return LSstring.LABEL_SER_0000006F; // a'
                case 261: return LSstring.LABEL_SER_00000039; //b
                case 262: return LSstring.LABEL_SER_00000070; // b'
                case 263: return LSstring.LABEL_SER_00000032; //c
                case 264: return LSstring.LABEL_SER_00000071; // c'
                case 265: return LSstring.LABEL_SER_00000072; //d
                case 266: return LSstring.LABEL_SCR_0000007F; //'
                case 267: return LSstring.LABEL_SCR_0000016D; //phiRn
                case 268: return LSstring.LABEL_SCR_0000016E; //Rn/omega
                case 269: return LSstring.LABEL_MAR_0000003C; //Chord member
                case 270: return LSstring.LABEL_MAR_0000003D; //Brace members
                case 271: return LSstring.LABEL_SER_00000073; //bc
                case 272: return LSstring.LABEL_SER_00000074; //tc
                case 273: return LSstring.LABEL_SER_00000075; //hc
                case 274: return LSstring.LABEL_SER_00000076; //R
                case 275: return LSstring.LABEL_SER_00000077; //bb
                case 276: return LSstring.LABEL_SER_00000078; //tb
                case 277: return LSstring.LABEL_SCR_0000002D; //s
                case 278: return LSstring.LABEL_SER_0000002F; //A
                case 279: return LSstring.LABEL_SER_00000001; //a
                case 280: return LSstring.LABEL_SCR_00000153; //x
                case 281: return LSstring.LABEL_SER_00000079; //y
                case 282: return LSstring.LABEL_SER_00000031; //a
                case 283: return LSstring.LABEL_SER_00000032; //b
                case 284: return LSstring.LABEL_SER_00000033; //c
                case 285: return LSstring.LABEL_SER_0000007A; //alpha
                case 286: return LSstring.LABEL_SER_0000007B; //u
                case 287: return LSstring.LABEL_SER_0000007C; //v
                case 288: return LSstring.LABEL_SER_00000079; //y 
                case 289: return LSstring.LABEL_SER_0000007D; //beta
                case 290: return LSstring.LABEL_SCR_000000EA; //W
                case 291: return LSstring.LABEL_SCR_0000002D; //s
                case 292: return LSstring.LABEL_SCR_00000174; //Vn
                case 293: return LSstring.LABEL_SCR_0000007F; // '
                case 294: return LSstring.LABEL_SER_00000073; //bc
                case 295: return LSstring.LABEL_CAR_0000001F; //4
                case 296: return LSstring.LABEL_SER_00000075; //hc
                case 297: return LSstring.LABEL_SCR_0000016D; //phiRn
                case 298: return LSstring.LABEL_SCR_0000016E; //Rn/omega
                case 299: return LSstring.LABEL_SER_00000077; //bb
                case 300: return LSstring.LABEL_CAR_00000020; //5
                case 301: return LSstring.LABEL_SCR_00000177; //V
                case 302: return LSstring.LABEL_SCR_0000002D; //s
                case 303: return LSstring.LABEL_SCR_0000007F; // '
                case 304: return LSstring.LABEL_SER_00000073; //bc
                case 305: return LSstring.LABEL_SER_00000074; //tc
                case 306: return LSstring.LABEL_SER_00000075; //hc
                case 307: return LSstring.LABEL_SER_00000076; //R
                case 308: return LSstring.LABEL_SER_00000077; //bb
                case 309: return LSstring.LABEL_SER_00000078; //tb
                case 310: return LSstring.LABEL_SCR_0000007B; //Lw
                case 311: return LSstring.LABEL_SCR_0000016D; //phiRn
                case 312: return LSstring.LABEL_SCR_0000016E; //Rn/omega
                case 313: return LSstring.LABEL_SCR_000000CF; //N
                case 314: return LSstring.LABEL_SCR_00000177; //V
                // Fourth copy, IDs 315 to 386. Every entry matches the entry at ID − 216; for
                // example, 341 − 216 = 125, so both return LABEL_MAR_0000003C.
                case 315: return LSstring.LABEL_SER_00000005; //t
                case 316: return LSstring.LABEL_SCR_00000030; //L
                case 317: return LSstring.LABEL_JOA_0000001E; //fexc
                case 318: return LSstring.LABEL_SER_00000001; //a
                case 319: return LSstring.LABEL_SCR_0000016B; //Ar
                case 320: return LSstring.LABEL_SCR_0000016C; //Av
                case 321: return LSstring.LABEL_JOA_0000001F; //fe
                case 322: return LSstring.LABEL_SCR_0000002D; //s
                case 323: return LSstring.LABEL_SCR_00000028; //g
                case 324: return LSstring.LABEL_SER_0000006B; //n
                case 325: return LSstring.LABEL_SER_0000006C; //Ltot
                case 326: return LSstring.LABEL_SCR_0000002D; //s
                case 327: return LSstring.LABEL_SCR_0000007B; //Lw
                case 328: return LSstring.LABEL_SER_00000035; //a
                case 329: return LSstring.LABEL_SER_0000006D; //p
                case 330: return LSstring.LABEL_SER_0000006E; // a'
                case 331: return LSstring.LABEL_SCR_00000153; //x
                case 332: return LSstring.LABEL_SER_0000006F; // a'
                case 333: return LSstring.LABEL_SER_00000039; //b
                case 334: return LSstring.LABEL_SER_00000070; // b'
                case 335: return LSstring.LABEL_SER_00000032; //c
                case 336: return LSstring.LABEL_SER_00000071; // c'
                case 337: return LSstring.LABEL_SER_00000072; //d
                case 338: return LSstring.LABEL_SCR_0000007F; //'
                case 339: return LSstring.LABEL_SCR_0000016D; //phiRn
                case 340: return LSstring.LABEL_SCR_0000016E; //Rn/omega
                case 341: return LSstring.LABEL_MAR_0000003C; //Chord member
                case 342: return LSstring.LABEL_MAR_0000003D; //Brace members
                case 343: return LSstring.LABEL_SER_00000073; //bc
                case 344: return LSstring.LABEL_SER_00000074; //tc
                case 345: return LSstring.LABEL_SER_00000075; //hc
                case 346: return LSstring.LABEL_SER_00000076; //R
                case 347: return LSstring.LABEL_SER_00000077; //bb
                case 348: return LSstring.LABEL_SER_00000078; //tb
                case 349: return LSstring.LABEL_SCR_0000002D; //s
                case 350: return LSstring.LABEL_SER_0000002F; //A
                case 351: return LSstring.LABEL_SER_00000001; //a
                case 352: return LSstring.LABEL_SCR_00000153; //x
                case 353: return LSstring.LABEL_SER_00000079; //y
                case 354: return LSstring.LABEL_SER_00000031; //a
                case 355: return LSstring.LABEL_SER_00000032; //b
                case 356: return LSstring.LABEL_SER_00000033; //c
                case 357: return LSstring.LABEL_SER_0000007A; //alpha
                case 358: return LSstring.LABEL_SER_0000007B; //u
                case 359: return LSstring.LABEL_SER_0000007C; //v
                case 360: return LSstring.LABEL_SER_00000079; //y 
                case 361: return LSstring.LABEL_SER_0000007D; //beta
                case 362: return LSstring.LABEL_SCR_000000EA; //W
                case 363: return LSstring.LABEL_SCR_0000002D; //s
                case 364: return LSstring.LABEL_SCR_00000174; //Vn
                case 365: return LSstring.LABEL_SCR_0000007F; // '
                case 366: return LSstring.LABEL_SER_00000073; //bc
                case 367: return LSstring.LABEL_CAR_0000001F; //4
                case 368: return LSstring.LABEL_SER_00000075; //hc
                case 369: return LSstring.LABEL_SCR_0000016D; //phiRn
                case 370: return LSstring.LABEL_SCR_0000016E; //Rn/omega
                case 371: return LSstring.LABEL_SER_00000077; //bb
                case 372: return LSstring.LABEL_CAR_00000020; //5
                case 373: return LSstring.LABEL_SCR_00000177; //V
                case 374: return LSstring.LABEL_SCR_0000002D; //s
                case 375: return LSstring.LABEL_SCR_0000007F; // '
                case 376: return LSstring.LABEL_SER_00000073; //bc
                case 377: return LSstring.LABEL_SER_00000074; //tc
                case 378: return LSstring.LABEL_SER_00000075; //hc
                case 379: return LSstring.LABEL_SER_00000076; //R
                case 380: return LSstring.LABEL_SER_00000077; //bb
                case 381: return LSstring.LABEL_SER_00000078; //tb
                case 382: return LSstring.LABEL_SCR_0000007B; //Lw
                case 383: return LSstring.LABEL_SCR_0000016D; //phiRn
                case 384: return LSstring.LABEL_SCR_0000016E; //Rn/omega
                case 385: return LSstring.LABEL_SCR_000000CF; //N
                case 386: return LSstring.LABEL_SCR_00000177; //V
                // Fifth copy, IDs 387 to 458. Every entry matches the entry at ID − 288; for
                // example, 439 − 288 = 151, so both return LABEL_CAR_0000001F.
                case 387: return LSstring.LABEL_SER_00000005; //t
                case 388: return LSstring.LABEL_SCR_00000030; //L
                case 389: return LSstring.LABEL_JOA_0000001E; //fexc
                case 390: return LSstring.LABEL_SER_00000001; //a
                case 391: return LSstring.LABEL_SCR_0000016B; //Ar
                case 392: return LSstring.LABEL_SCR_0000016C; //Av
                case 393: return LSstring.LABEL_JOA_0000001F; //fe
                case 394: return LSstring.LABEL_SCR_0000002D; //s
                case 395: return LSstring.LABEL_SCR_00000028; //g
                case 396: return LSstring.LABEL_SER_0000006B; //n
                case 397: return LSstring.LABEL_SER_0000006C; //Ltot
                case 398: return LSstring.LABEL_SCR_0000002D; //s
                case 399: return LSstring.LABEL_SCR_0000007B; //Lw
                case 400: return LSstring.LABEL_SER_00000035; //a
                case 401: return LSstring.LABEL_SER_0000006D; //p
                case 402: return LSstring.LABEL_SER_0000006E; // a'
                case 403: return LSstring.LABEL_SCR_00000153; //x
                case 404: return LSstring.LABEL_SER_0000006F; // a'
                case 405: return LSstring.LABEL_SER_00000039; //b
                case 406: return LSstring.LABEL_SER_00000070; // b'
                case 407: return LSstring.LABEL_SER_00000032; //c
                case 408: return LSstring.LABEL_SER_00000071; // c'
                case 409: return LSstring.LABEL_SER_00000072; //d
                case 410: return LSstring.LABEL_SCR_0000007F; //'
                case 411: return LSstring.LABEL_SCR_0000016D; //phiRn
                case 412: return LSstring.LABEL_SCR_0000016E; //Rn/omega
                case 413: return LSstring.LABEL_MAR_0000003C; //Chord member
                case 414: return LSstring.LABEL_MAR_0000003D; //Brace members
                case 415: return LSstring.LABEL_SER_00000073; //bc
                case 416: return LSstring.LABEL_SER_00000074; //tc
                case 417: return LSstring.LABEL_SER_00000075; //hc
                case 418: return LSstring.LABEL_SER_00000076; //R
                case 419: return LSstring.LABEL_SER_00000077; //bb
                case 420: return LSstring.LABEL_SER_00000078; //tb
                case 421: return LSstring.LABEL_SCR_0000002D; //s
                case 422: return LSstring.LABEL_SER_0000002F; //A
                case 423: return LSstring.LABEL_SER_00000001; //a
                case 424: return LSstring.LABEL_SCR_00000153; //x
                case 425: return LSstring.LABEL_SER_00000079; //y
                case 426: return LSstring.LABEL_SER_00000031; //a
                case 427: return LSstring.LABEL_SER_00000032; //b
                case 428: return LSstring.LABEL_SER_00000033; //c
                case 429: return LSstring.LABEL_SER_0000007A; //alpha
                case 430: return LSstring.LABEL_SER_0000007B; //u
                case 431: return LSstring.LABEL_SER_0000007C; //v
                case 432: return LSstring.LABEL_SER_00000079; //y 
                case 433: return LSstring.LABEL_SER_0000007D; //beta
                case 434: return LSstring.LABEL_SCR_000000EA; //W
                case 435: return LSstring.LABEL_SCR_0000002D; //s
                case 436: return LSstring.LABEL_SCR_00000174; //Vn
                case 437: return LSstring.LABEL_SCR_0000007F; // '
                case 438: return LSstring.LABEL_SER_00000073; //bc
                case 439: return LSstring.LABEL_CAR_0000001F; //4
                case 440: return LSstring.LABEL_SER_00000075; //hc
                case 441: return LSstring.LABEL_SCR_0000016D; //phiRn
                case 442: return LSstring.LABEL_SCR_0000016E; //Rn/omega
                case 443: return LSstring.LABEL_SER_00000077; //bb
                case 444: return LSstring.LABEL_CAR_00000020; //5
                case 445: return LSstring.LABEL_SCR_00000177; //V
                case 446: return LSstring.LABEL_SCR_0000002D; //s
                case 447: return LSstring.LABEL_SCR_0000007F; // '
                case 448: return LSstring.LABEL_SER_00000073; //bc
                case 449: return LSstring.LABEL_SER_00000074; //tc
                case 450: return LSstring.LABEL_SER_00000075; //hc
                case 451: return LSstring.LABEL_SER_00000076; //R
                case 452: return LSstring.LABEL_SER_00000077; //bb
                case 453: return LSstring.LABEL_SER_00000078; //tb
                case 454: return LSstring.LABEL_SCR_0000007B; //Lw
                case 455: return LSstring.LABEL_SCR_0000016D; //phiRn
                case 456: return LSstring.LABEL_SCR_0000016E; //Rn/omega
                case 457: return LSstring.LABEL_SCR_000000CF; //N
                case 458: return LSstring.LABEL_SCR_00000177; //V
                // Sixth and last copy, IDs 459 to 530. Every entry matches the entry at ID − 360.
                // Worked case: 529 − 360 = 169, so ID 529 returns LABEL_SCR_000000CF.
                case 459: return LSstring.LABEL_SER_00000005; //t
                case 460: return LSstring.LABEL_SCR_00000030; //L
                case 461: return LSstring.LABEL_JOA_0000001E; //fexc
                case 462: return LSstring.LABEL_SER_00000001; //a
                case 463: return LSstring.LABEL_SCR_0000016B; //Ar
                case 464: return LSstring.LABEL_SCR_0000016C; //Av
                case 465: return LSstring.LABEL_JOA_0000001F; //fe
                case 466: return LSstring.LABEL_SCR_0000002D; //s
                case 467: return LSstring.LABEL_SCR_00000028; //g
                case 468: return LSstring.LABEL_SER_0000006B; //n
                case 469: return LSstring.LABEL_SER_0000006C; //Ltot
                case 470: return LSstring.LABEL_SCR_0000002D; //s
                case 471: return LSstring.LABEL_SCR_0000007B; //Lw
                case 472: return LSstring.LABEL_SER_00000035; //a
                case 473: return LSstring.LABEL_SER_0000006D; //p
                case 474: return LSstring.LABEL_SER_0000006E; // a'
                case 475: return LSstring.LABEL_SCR_00000153; //x
                case 476: return LSstring.LABEL_SER_0000006F; // a'
                case 477: return LSstring.LABEL_SER_00000039; //b
                case 478: return LSstring.LABEL_SER_00000070; // b'
                case 479: return LSstring.LABEL_SER_00000032; //c
                case 480: return LSstring.LABEL_SER_00000071; // c'
                case 481: return LSstring.LABEL_SER_00000072; //d
                case 482: return LSstring.LABEL_SCR_0000007F; //'
                case 483: return LSstring.LABEL_SCR_0000016D; //phiRn
                case 484: return LSstring.LABEL_SCR_0000016E; //Rn/omega
                case 485: return LSstring.LABEL_MAR_0000003C; //Chord member
                case 486: return LSstring.LABEL_MAR_0000003D; //Brace members
                case 487: return LSstring.LABEL_SER_00000073; //bc
                case 488: return LSstring.LABEL_SER_00000074; //tc
                case 489: return LSstring.LABEL_SER_00000075; //hc
                case 490: return LSstring.LABEL_SER_00000076; //R
                case 491: return LSstring.LABEL_SER_00000077; //bb
                case 492: return LSstring.LABEL_SER_00000078; //tb
                case 493: return LSstring.LABEL_SCR_0000002D; //s
                case 494: return LSstring.LABEL_SER_0000002F; //A
                case 495: return LSstring.LABEL_SER_00000001; //a
                case 496: return LSstring.LABEL_SCR_00000153; //x
                case 497: return LSstring.LABEL_SER_00000079; //y
                case 498: return LSstring.LABEL_SER_00000031; //a
                case 499: return LSstring.LABEL_SER_00000032; //b
                case 500: return LSstring.LABEL_SER_00000033; //c
                case 501: return LSstring.LABEL_SER_0000007A; //alpha
                case 502: return LSstring.LABEL_SER_0000007B; //u
                case 503: return LSstring.LABEL_SER_0000007C; //v
                case 504: return LSstring.LABEL_SER_00000079; //y 
                case 505: return LSstring.LABEL_SER_0000007D; //beta
                case 506: return LSstring.LABEL_SCR_000000EA; //W
                case 507: return LSstring.LABEL_SCR_0000002D; //s
                case 508: return LSstring.LABEL_SCR_00000174; //Vn
                case 509: return LSstring.LABEL_SCR_0000007F; // '
                case 510: return LSstring.LABEL_SER_00000073; //bc
                case 511: return LSstring.LABEL_CAR_0000001F; //4
                case 512: return LSstring.LABEL_SER_00000075; //hc
                case 513: return LSstring.LABEL_SCR_0000016D; //phiRn
                case 514: return LSstring.LABEL_SCR_0000016E; //Rn/omega
                case 515: return LSstring.LABEL_SER_00000077; //bb
                case 516: return LSstring.LABEL_CAR_00000020; //5
                case 517: return LSstring.LABEL_SCR_00000177; //V
                case 518: return LSstring.LABEL_SCR_0000002D; //s
                case 519: return LSstring.LABEL_SCR_0000007F; // '
                case 520: return LSstring.LABEL_SER_00000073; //bc
                case 521: return LSstring.LABEL_SER_00000074; //tc
                case 522: return LSstring.LABEL_SER_00000075; //hc
                case 523: return LSstring.LABEL_SER_00000076; //R
                case 524: return LSstring.LABEL_SER_00000077; //bb
                case 525: return LSstring.LABEL_SER_00000078; //tb
                case 526: return LSstring.LABEL_SCR_0000007B; //Lw
                case 527: return LSstring.LABEL_SCR_0000016D; //phiRn
                case 528: return LSstring.LABEL_SCR_0000016E; //Rn/omega
                case 529: return LSstring.LABEL_SCR_000000CF; //N
                // ID 530 is the highest ID with a label. Any larger ID falls through to the
                // default case.
                case 530: return LSstring.LABEL_SCR_00000177; //V
                // IDs 0, negative values and anything above 530 all end here. The method returns
                // string.Empty for them and throws nothing, so an unknown ID yields an empty label
                // instead of an error.
                default: return string.Empty;
            }
        }
    }
}
