/*
 * Turns a numbered identifier into a GPlateCBB display label in two steps. First the identifier is
 * folded, so that each repeated range lands on one base range. Then the folded number is matched
 * in a single switch over ENStrings keys. Folding lets the 481 accepted numbers share 175 cases:
 * 49 direct, 3, 13, 33 and 77 in the base groups. The method reads and writes no fields, so its
 * answer depends on ID alone and calls may come in any order. A number with no case returns an
 * empty string, not an exception.
 */
using ENConnectionDesign.LanguageStrings;

namespace ENConnectionDesign.Connections
{
    public partial class GPlateCBB : SteelConnectionElements.SteelConnection, IGPlateCBB, ConnectionDesignFramework.Framework.IConnection
    {
        /// <summary>
        /// Returns the display label for design parameter number ID. Numbers 1 to 481 are covered:
        /// each one is either listed below or folded onto a listed one. Zero, negative and larger
        /// numbers fall to the default and get an empty string.
        /// </summary>
        protected override string VariableName(int ID)
        {
            // Later parameter groups repeat the labels of the first group of their kind.
            int id = ID;
            // Folds three more groups of 77 onto the base group 174..250, which is exactly 77
            // cases long. 251 maps to 174 and 481 maps to 250. For example, 300 gives 174 + (126 %
            // 77) = 174 + 49 = 223. The modulus, the bounds and the length of the base group must
            // change together, or IDs will land outside it and come back empty.
            if (id >= 251 && id <= 481)
                id = 174 + (id - 174) % 77;
            else if (id >= 141 && id <= 173)
                id -= 33;
            else if (id >= 69 && id <= 107)
                id = 56 + (id - 56) % 13;
            else if (id >= 53 && id <= 55)
                id -= 3;

            // Only IDs that survive the folding above reach this switch. A case added for a number
            // inside a folded range, such as 80 or 300, would never be matched. That number's
            // label is controlled by its base case instead.
            switch (id)
            {
                // IDs 1..49 have no repeats and are looked up as given.
                case 1: return ENStrings.LABEL_SCR_00000016;
                case 2: return ENStrings.LABEL_SCR_00000193;
                // Within 1 to 37 this is the one key that differs from GussetPlateTGB, whose case
                // 3 returns JOA_00000006. Every other ID in that span returns the same key in both
                // classes, so a label change there shows up in both reports.
                case 3: return ENStrings.LABEL_SER_00000006;
                case 4: return ENStrings.LABEL_SCR_0000009D;
                case 5: return ENStrings.LABEL_SCR_0000009E;
                case 6: return ENStrings.LABEL_SCR_00000028;
                case 7: return ENStrings.LABEL_SCR_00000029;
                case 8: return ENStrings.LABEL_SCR_0000002A;
                case 9: return ENStrings.LABEL_SCR_0000002B;
                case 10: return ENStrings.LABEL_SCR_0000002C;
                case 11: return ENStrings.LABEL_SCR_0000002D;
                case 12: return ENStrings.LABEL_SCR_0000002E;
                case 13: return ENStrings.LABEL_SCR_0000002F;
                case 14: return ENStrings.LABEL_SCR_00000030;
                case 15: return ENStrings.LABEL_SCR_00000031;
                case 16: return ENStrings.LABEL_SCR_00000032;
                case 17: return ENStrings.LABEL_SCR_00000033;
                case 18: return ENStrings.LABEL_SCR_00000034;
                case 19: return ENStrings.LABEL_SCR_00000035;
                case 20: return ENStrings.LABEL_SCR_00000036;
                case 21: return ENStrings.LABEL_SCR_00000037;
                case 22: return ENStrings.LABEL_SCR_00000038;
                case 23: return ENStrings.LABEL_SCR_00000039;
                case 24: return ENStrings.LABEL_SCR_0000003A;
                case 25: return ENStrings.LABEL_SCR_0000003B;
                case 26: return ENStrings.LABEL_SCR_0000003C;
                case 27: return ENStrings.LABEL_SCR_0000003D;
                case 28: return ENStrings.LABEL_SCR_0000003E;
                case 29: return ENStrings.LABEL_SCR_0000003F;
                case 30: return ENStrings.LABEL_SCR_00000040;
                case 31: return ENStrings.LABEL_SCR_00000041;
                case 32: return ENStrings.LABEL_SCR_00000042;
                case 33: return ENStrings.LABEL_SCR_00000043;
                case 34: return ENStrings.LABEL_SCR_00000044;
                case 35: return ENStrings.LABEL_SCR_00000045;
                case 36: return ENStrings.LABEL_SCR_00000046;
                case 37: return ENStrings.LABEL_SCR_00000047;
                // From 38 on the two classes no longer agree by number. Here 38 and 39 return
                // SCR_00000004 and SCR_00000005, while GussetPlateTGB returns JOA keys for them.
                // An entry copied between the two tables by ID would therefore print a different
                // text.
                case 38: return ENStrings.LABEL_SCR_00000004;
                case 39: return ENStrings.LABEL_SCR_00000005;
                case 40: return ENStrings.LABEL_SCR_00000194;
                case 41: return ENStrings.LABEL_SCR_00000195;
                case 42: return ENStrings.LABEL_SCR_00000196;
                case 43: return ENStrings.LABEL_SCR_00000197;
                case 44: return ENStrings.LABEL_SCR_00000198;
                case 45: return ENStrings.LABEL_SCR_00000199;
                case 46: return ENStrings.LABEL_SCR_0000019A;
                case 47: return ENStrings.LABEL_SCR_0000019B;
                case 48: return ENStrings.LABEL_SCR_0000010F;
                // Nothing is folded onto 1 to 49, so each case here answers exactly one ID, and
                // editing one of them changes a single label.
                case 49: return ENStrings.LABEL_SCR_000001EF;
                // Cases 50..52 also serve 53..55 through the shift above.
                case 50: return ENStrings.LABEL_SCR_00000048;
                case 51: return ENStrings.LABEL_SCR_00000049;
                // Also answers 55, because 55 - 3 = 52 before the switch runs.
                case 52: return ENStrings.LABEL_SCR_000001EB;

                // Base group for 56..107. Its first two labels are the same as those of cases 50
                // and 51.
                case 56: return ENStrings.LABEL_SCR_00000048;
                case 57: return ENStrings.LABEL_SCR_00000049;
                case 58: return ENStrings.LABEL_SCR_0000019C;
                // Offset 3 of the thirteen-entry group, reached by 59, 72, 85 and 98. For 98 the
                // fold gives 56 + (42 % 13) = 56 + 3 = 59. It is the only JOA key in this group.
                case 59: return ENStrings.LABEL_JOA_00000010;
                case 60: return ENStrings.LABEL_SCR_0000019D;
                case 61: return ENStrings.LABEL_SCR_0000019E;
                case 62: return ENStrings.LABEL_SCR_0000019F;
                case 63: return ENStrings.LABEL_SCR_000001A0;
                case 64: return ENStrings.LABEL_SCR_000001A1;
                case 65: return ENStrings.LABEL_SCR_000001A2;
                case 66: return ENStrings.LABEL_SCR_000001A3;
                case 67: return ENStrings.LABEL_SCR_000001A4;
                // Offset 12, the group's last slot, reached by 68, 81, 94 and 107. For 107 the
                // fold gives 56 + (51 % 13) = 56 + 12 = 68. The range 56 to 107 holds 52 numbers,
                // exactly four times thirteen, so the group fills it with no partial copy at the
                // top.
                case 68: return ENStrings.LABEL_SCR_000001A5;

                // Base group for 108..173.
                case 108: return ENStrings.LABEL_SCR_000000A9;
                // Each case from 108 to 140 also answers the ID 33 higher, so this one, 109, also
                // serves 142, and 140 serves 173. For example, 150 - 33 = 117, which returns
                // SCR_000000B1.
                case 109: return ENStrings.LABEL_SCR_000000AB;
                case 110: return ENStrings.LABEL_SCR_000000AA;
                case 111: return ENStrings.LABEL_SCR_000000AC;
                case 112: return ENStrings.LABEL_SCR_000001ED;
                case 113: return ENStrings.LABEL_SCR_000000AD;
                case 114: return ENStrings.LABEL_SCR_000000AE;
                case 115: return ENStrings.LABEL_SCR_000000AF;
                case 116: return ENStrings.LABEL_SCR_000000B0;
                case 117: return ENStrings.LABEL_SCR_000000B1;
                case 118: return ENStrings.LABEL_SCR_000000B2;
                case 119: return ENStrings.LABEL_SCR_000000B3;
                case 120: return ENStrings.LABEL_SCR_000000B4;
                // SCR_000000BA is returned here and again at 203, 229 and 239. With the folds that
                // makes 14 IDs in all: 121 and 154, plus each of the other three cases with its
                // three copies.
                case 121: return ENStrings.LABEL_SCR_000000BA;
                case 122: return ENStrings.LABEL_SCR_000000E0;
                case 123: return ENStrings.LABEL_SCR_000000E1;
                case 124: return ENStrings.LABEL_SCR_000000BB;
                case 125: return ENStrings.LABEL_SCR_000000BC;
                case 126: return ENStrings.LABEL_SCR_000000BD;
                case 127: return ENStrings.LABEL_SCR_000000BE;
                case 128: return ENStrings.LABEL_SCR_000000BF;
                case 129: return ENStrings.LABEL_SCR_000001A6;
                case 130: return ENStrings.LABEL_SCR_000001A7;
                case 131: return ENStrings.LABEL_SCR_000000E2;
                case 132: return ENStrings.LABEL_SCR_000000C1;
                case 133: return ENStrings.LABEL_SCR_000000C2;
                case 134: return ENStrings.LABEL_SCR_000000C3;
                case 135: return ENStrings.LABEL_SCR_000000C4;
                case 136: return ENStrings.LABEL_SCR_000000C5;
                case 137: return ENStrings.LABEL_SCR_000000C6;
                case 138: return ENStrings.LABEL_SCR_000001A8;
                case 139: return ENStrings.LABEL_SCR_000001A9;
                case 140: return ENStrings.LABEL_SCR_000000C7;

                // Base group for 174..481. Several labels occur more than once within this group,
                // such as the one at 175, 189, 193, 214, 227 and 238, so this is not a one-to-one
                // table.
                case 174: return ENStrings.LABEL_SCR_000001AA;
                // SCR_00000049 again, as at 51 and 57. Counting folded copies it answers 30 IDs.
                // These are 51 and 54, then 57 with 70, 83 and 96, then six cases in this group
                // (175, 189, 193, 214, 227 and 238) with three copies each.
                case 175: return ENStrings.LABEL_SCR_00000049;
                case 176: return ENStrings.LABEL_SCR_000001AB;
                case 177: return ENStrings.LABEL_SCR_000001AC;
                case 178: return ENStrings.LABEL_SCR_000001AD;
                case 179: return ENStrings.LABEL_SCR_000001AE;
                case 180: return ENStrings.LABEL_SCR_0000014E;
                case 181: return ENStrings.LABEL_SCR_000001AF;
                // SER_00000008 sits at offsets 8 and 42 of this group (182 and 216). So in each of
                // the four copies, two slots show the same text.
                case 182: return ENStrings.LABEL_SER_00000008;
                case 183: return ENStrings.LABEL_SCR_000001B0;
                case 184: return ENStrings.LABEL_SCR_000001B1;
                case 185: return ENStrings.LABEL_SCR_000001B2;
                case 186: return ENStrings.LABEL_SCR_0000009B;
                case 187: return ENStrings.LABEL_SCR_000001B3;
                case 188: return ENStrings.LABEL_SCR_000001B4;
                case 189: return ENStrings.LABEL_SCR_00000049;
                // Same key as 50 and 56. So 190 and its copies 267, 344 and 421 print the same
                // text as 50, 53, 56, 69, 82 and 95.
                case 190: return ENStrings.LABEL_SCR_00000048;
                case 191: return ENStrings.LABEL_SER_00000009;
                case 192: return ENStrings.LABEL_SER_0000000A;
                case 193: return ENStrings.LABEL_SCR_00000049;
                // SCR_000000AA is shared with 110 and 246. With their shifted and folded copies,
                // ten IDs return it: 110, 143, 194, 271, 348, 425, 246, 323, 400 and 477.
                case 194: return ENStrings.LABEL_SCR_000000AA;
                case 195: return ENStrings.LABEL_SER_0000000B;
                case 196: return ENStrings.LABEL_SER_0000000C;
                case 197: return ENStrings.LABEL_SER_0000000D;
                case 198: return ENStrings.LABEL_SCR_0000005D;
                case 199: return ENStrings.LABEL_SER_0000000E;
                case 200: return ENStrings.LABEL_SER_0000000F;
                case 201: return ENStrings.LABEL_SER_00000010;
                case 202: return ENStrings.LABEL_SER_00000013;
                case 203: return ENStrings.LABEL_SCR_000000BA;
                // SCR_0000012A is returned here and at 233 and 247, each time with SCR_0000012B on
                // the next number. That gives three such pairs in every copy of the group.
                case 204: return ENStrings.LABEL_SCR_0000012A;
                case 205: return ENStrings.LABEL_SCR_0000012B;
                case 206: return ENStrings.LABEL_SER_00000014;
                case 207: return ENStrings.LABEL_SER_00000015;
                case 208: return ENStrings.LABEL_SER_00000020;
                case 209: return ENStrings.LABEL_SER_00000021;
                case 210: return ENStrings.LABEL_SCR_00000116;
                case 211: return ENStrings.LABEL_SCR_000001B8;
                case 212: return ENStrings.LABEL_SCR_000001B9;
                case 213: return ENStrings.LABEL_SCR_000001BA;
                case 214: return ENStrings.LABEL_SCR_00000049;
                case 215: return ENStrings.LABEL_SER_00000016;
                case 216: return ENStrings.LABEL_SER_00000008;
                case 217: return ENStrings.LABEL_SCR_0000005D;
                case 218: return ENStrings.LABEL_SCR_0000005E;
                case 219: return ENStrings.LABEL_SER_00000017;
                case 220: return ENStrings.LABEL_SER_00000018;
                case 221: return ENStrings.LABEL_SCR_000001BB;
                case 222: return ENStrings.LABEL_SCR_000001BC;
                // SCR_000001BD appears nowhere else in the table, so only 223, 300, 377 and 454
                // return it.
                case 223: return ENStrings.LABEL_SCR_000001BD;
                case 224: return ENStrings.LABEL_SCR_0000005E;
                case 225: return ENStrings.LABEL_SER_00000019;
                // Offset 52 of the group: 226, 303, 380 and 457 all return JOA_0000002B.
                // GussetPlateTGB returns the same key once in each of its own repeated blocks.
                case 226: return ENStrings.LABEL_JOA_0000002B;
                case 227: return ENStrings.LABEL_SCR_00000049;
                case 228: return ENStrings.LABEL_JOA_0000002C;
                case 229: return ENStrings.LABEL_SCR_000000BA;
                case 230: return ENStrings.LABEL_SER_0000001C;
                case 231: return ENStrings.LABEL_JOA_0000002E;
                case 232: return ENStrings.LABEL_SCR_00000116;
                case 233: return ENStrings.LABEL_SCR_0000012A;
                case 234: return ENStrings.LABEL_SCR_0000012B;
                case 235: return ENStrings.LABEL_SCR_000001B9;
                case 236: return ENStrings.LABEL_SER_0000001F;
                case 237: return ENStrings.LABEL_GON_0000001D;
                case 238: return ENStrings.LABEL_SCR_00000049;
                case 239: return ENStrings.LABEL_SCR_000000BA;
                case 240: return ENStrings.LABEL_SER_0000001C;
                case 241: return ENStrings.LABEL_SER_0000001D;
                case 242: return ENStrings.LABEL_SCR_00000116;
                case 243: return ENStrings.LABEL_SCR_000001B8;
                case 244: return ENStrings.LABEL_SCR_000001B9;
                case 245: return ENStrings.LABEL_SCR_000001BA;
                case 246: return ENStrings.LABEL_SCR_000000AA;
                case 247: return ENStrings.LABEL_SCR_0000012A;
                case 248: return ENStrings.LABEL_SCR_0000012B;
                // JOA_00000035 occurs only here in this table, so it is returned for 249, 326, 403
                // and 480.
                case 249: return ENStrings.LABEL_JOA_00000035;
                // The highest listed case and the top of every fold: 327, 404 and 481 land here,
                // since 481 gives 174 + 307 % 77 = 250. GON_0000001D is also returned at 237, so
                // eight IDs print this text.
                case 250: return ENStrings.LABEL_GON_0000001D;

                // Reached for any number outside 1..481 and for none inside it, because every
                // folded id lands on a listed case.
                default: return string.Empty;
            }
        }
    }
}
