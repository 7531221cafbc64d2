/*
 * Maps each integer variable ID from 1 to 943 of the GPlateCBB connection to a label string read
 * from a static member of CSAStrings, and returns string.Empty for any ID outside that range. The
 * lookup is one switch with one constant case per ID, so the result depends only on the argument
 * and no field of the instance is read or written. Large stretches of the table repeat: a 13-entry
 * run fills IDs 28 to 79 four times, an 80-entry block from ID 80 recurs at ID 160, and a
 * 176-entry block from ID 240 recurs at 416, 592 and 768. Many IDs return the same label, so a
 * returned label cannot be turned back into a unique ID.
 */
#region Usings
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using CSAConnectionDesign.Connections;
#endregion Usings

namespace CSAConnectionDesign.Connections
{
    /// <summary>
    /// Class representing gusset thick plate (CSA 16.1) connected to column and one or two beams
    /// </summary>
    public partial class GPlateCBB : SteelConnection, IGPlateCBB, ConnectionDesignFramework.Framework.IConnection
    {
        /// <summary>
        /// Gets the detail show name. Used for internal management.
        /// </summary>
        protected override string VariableName(int ID)
        {
            // Every case returns at once, so nothing falls through and the textual order of the
            // cases has no effect on which label comes back. The case constants run from 1 to 943
            // without a gap, and C# rejects a duplicate case constant at compile time, so each ID
            // in that range has exactly one label. Zero, negative IDs and IDs above 943 all reach
            // the default branch. Each case number is written out literally and not computed from
            // its position, so renumbering one case does not move any other ID's label.
            switch (ID)
            {
                // IDs 1 through 21 open the table with labels that no other ID returns:
                // DEP_00000012 to DEP_00000015, DEP_00000026, MAR_00000022, MAR_00000023,
                // SER_00000005 to SER_00000007, SER_00000084 and SER_0000000A to SER_00000013 each
                // appear only once in the switch. Changing one of these cases therefore affects a
                // single ID. Example: VariableName(1) matches this case and returns
                // LABEL_DEP_00000014, and no other argument yields that member.
                case 1: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000014;
                case 2: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000005;
                case 3: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000084;
                case 4: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000006;
                case 5: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000015;
                case 6: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000007;
                case 7: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_MAR_00000022;
                case 8: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_MAR_00000023;
                case 9: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000012;
                case 10: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000013;
                // IDs 11 through 19 return nine SER labels whose suffixes rise by one per ID, from
                // 0000000A at ID 11 to 00000012 at ID 19, so in this stretch the ID and the label
                // suffix advance together. Example: ID 14 is three past ID 11, and its suffix
                // 0000000D is three past 0000000A. The pattern ends at ID 19 and does not continue
                // into ID 20.
                case 11: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000000A;
                case 12: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000000B;
                case 13: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000000C;
                case 14: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000000D;
                case 15: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000000E;
                case 16: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000000F;
                case 17: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000010;
                case 18: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000011;
                case 19: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000012;
                // ID 20 breaks the SER sequence with a DEP label, and ID 21 then resumes it with
                // SER_00000013, the suffix that directly follows SER_00000012 at ID 19. The first
                // 21 IDs therefore contain no repeated label, unlike most of the table that
                // follows.
                case 20: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000026;
                case 21: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000013;
                // IDs 22 to 24 and 25 to 27 form two identical triplets, DEP_0000006E,
                // DEP_00000029 and SER_00000014. So ID 22 and ID 25 return the same string, as do
                // 23 and 26, and 24 and 27. A caller that has to tell the two triplets apart
                // cannot do so from the returned text alone and needs the ID itself.
                case 22: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000006E;
                case 23: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 24: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000014;
                // Second copy of the triplet that starts at ID 22. Example: VariableName(26) and
                // VariableName(23) both return LABEL_DEP_00000029, a label that recurs many more
                // times further down the table.
                case 25: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000006E;
                case 26: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 27: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000014;
                // IDs 28 to 40 form a 13-entry run that starts with the same two labels as the
                // triplets above, DEP_0000006E and DEP_00000029, but continues with SER_00000015
                // and SER_00000079 instead of SER_00000014. The same 13 labels in the same order
                // fill IDs 28 to 40, 41 to 53, 54 to 66 and 67 to 79, so within 28 to 79 any ID n
                // returns the same label as n minus 13, 26 or 39, as long as the result is still
                // 28 or more. Example: 60 minus 26 is 34, and both return LABEL_SER_00000018.
                case 28: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000006E;
                case 29: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 30: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000015;
                case 31: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000079;
                // IDs 32 to 40 return SER_00000016 up to SER_0000001E, one suffix step per ID. The
                // same nine labels close each of the four 13-entry runs, at 45 to 53, 58 to 66 and
                // 71 to 79. Example: ID 36 is four past ID 32, and its suffix 0000001A is four
                // past 00000016.
                case 32: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000016;
                case 33: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000017;
                case 34: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000018;
                case 35: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000019;
                case 36: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000001A;
                case 37: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000001B;
                case 38: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000001C;
                case 39: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000001D;
                case 40: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000001E;
                // Second copy of the 13-entry run that begins at ID 28; every ID from 41 to 53
                // returns the same label as the ID 13 lower. Example: 45 minus 13 is 32, and both
                // return LABEL_SER_00000016. Editing one copy without the others breaks this
                // equivalence for the edited position only.
                case 41: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000006E;
                case 42: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 43: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000015;
                case 44: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000079;
                case 45: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000016;
                case 46: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000017;
                case 47: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000018;
                case 48: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000019;
                case 49: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000001A;
                case 50: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000001B;
                case 51: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000001C;
                case 52: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000001D;
                case 53: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000001E;
                // Third copy of the 13-entry run, covering IDs 54 to 66; each matches the ID 26
                // lower. Example: ID 54 returns LABEL_DEP_0000006E like ID 28, and ID 57 returns
                // LABEL_SER_00000079 like ID 31.
                case 54: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000006E;
                case 55: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 56: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000015;
                case 57: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000079;
                case 58: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000016;
                case 59: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000017;
                case 60: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000018;
                case 61: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000019;
                case 62: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000001A;
                case 63: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000001B;
                case 64: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000001C;
                case 65: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000001D;
                case 66: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000001E;
                // Fourth and last copy of the 13-entry run, covering IDs 67 to 79; each matches
                // the ID 39 lower. Example: ID 79 returns LABEL_SER_0000001E, the same as ID 40.
                // The 13-step equivalence stops at 79 because ID 80 starts a different pattern.
                case 67: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000006E;
                case 68: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 69: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000015;
                case 70: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000079;
                case 71: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000016;
                case 72: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000017;
                case 73: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000018;
                case 74: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000019;
                case 75: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000001A;
                case 76: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000001B;
                case 77: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000001C;
                case 78: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000001D;
                case 79: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000001E;
                // IDs 80 to 159 form an 80-entry block that is repeated case for case at IDs 160
                // to 239. For any ID from 160 to 239, subtracting 80 gives an ID with the same
                // label. Example: 200 minus 80 is 120, and both return LABEL_DEP_00000155. The
                // block opens with MAR_00000024 and DEP_0000015F, a pair that also opens the
                // shorter group at ID 318 and its copies.
                case 80: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_MAR_00000024;
                case 81: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000015F;
                // DEP_00000028 followed by DEP_00000029 occurs here at IDs 82 and 83 and again
                // wherever a SER_0000001F to SER_00000022 group follows, as at 337 and 338.
                // DEP_00000028 also appears at 293 and 386 in the 176-entry blocks, each time
                // directly before DEP_00000029.
                case 82: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000028;
                case 83: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                // IDs 84 to 87 return SER_0000001F, SER_00000020, SER_00000021 and SER_00000022 in
                // order. The same four labels recur at 164 to 167, at 339 to 342 and in every copy
                // of the 176-entry block, each time right after DEP_00000028 and DEP_00000029.
                case 84: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000001F;
                case 85: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000020;
                case 86: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000021;
                case 87: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000022;
                // IDs 88 to 99 form a 12-entry run: DEP_00000030, SER_00000023 to SER_00000025,
                // DEP_00000113, SER_00000026 to SER_0000002A, DEP_000000C9 and SER_0000002B. The
                // run recurs unchanged at 168 to 179, and in altered form at 343 to 354 and 392 to
                // 403. Example: ID 92 and ID 172 both return LABEL_DEP_00000113.
                case 88: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 89: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 90: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 91: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000025;
                case 92: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000113;
                case 93: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000026;
                case 94: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000027;
                case 95: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000028;
                case 96: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000029;
                case 97: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000002A;
                case 98: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
                case 99: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000002B;
                // IDs 100 to 111 repeat the run at 88 to 99 position by position except in three
                // places: ID 107 returns SER_0000002C where ID 95 returns SER_00000028, ID 109
                // returns SER_0000002D where ID 97 returns SER_0000002A, and ID 111 returns
                // SER_0000002E where ID 99 returns SER_0000002B. Every other ID here equals the ID
                // 12 lower, for example 104 and 92 both return LABEL_DEP_00000113.
                case 100: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 101: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 102: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 103: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000025;
                case 104: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000113;
                case 105: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000026;
                case 106: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000027;
                case 107: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000002C;
                case 108: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000029;
                case 109: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000002D;
                case 110: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
                case 111: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000002E;
                // IDs 112 to 126 form a 15-entry run: SER_00000060, DEP_00000029, DEP_00000030,
                // SER_00000023, SER_00000024, DEP_00000109, DEP_00000113, DEP_00000154,
                // DEP_00000155, SER_00000061, SER_00000062, DEP_00000152, DEP_00000045,
                // DEP_00000158 and SER_00000020. The same 15 labels recur at 192 to 206, and twice
                // in each 176-entry block, at 320 to 334 and 369 to 383 and their copies. Example:
                // ID 119 and ID 327 both return LABEL_DEP_00000154.
                case 112: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000060;
                case 113: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 114: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 115: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 116: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                // DEP_00000109 at ID 117 is the first use of that label; it appears again at the
                // same position of every copy of the 15-entry run and once more at ID 407, where
                // the 176-entry block substitutes it for SER_00000025.
                case 117: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000109;
                case 118: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000113;
                case 119: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000154;
                case 120: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000155;
                case 121: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000061;
                case 122: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000062;
                case 123: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000152;
                case 124: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000045;
                case 125: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000158;
                case 126: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000020;
                // IDs 127 to 139 return SER_0000002F, DEP_00000116, DEP_00000105, SER_00000030,
                // SER_00000085, SER_00000031 to SER_00000036, DEP_00000193 and SER_00000037. Apart
                // from DEP_00000105, which also appears at 256 and 313 and their copies, these
                // labels are returned only here and at the matching IDs 207 to 219. Example: ID
                // 138 and ID 218 are the only IDs that return LABEL_DEP_00000193.
                case 127: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000002F;
                case 128: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000116;
                case 129: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000105;
                case 130: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000030;
                // SER_00000085 at ID 131 sits between SER_00000030 and SER_00000031 rather than
                // following the numbering of its neighbours, so the SER suffixes in this run do
                // not rise strictly with the ID. The run from ID 132 to ID 137 does rise by one
                // per ID, from SER_00000031 to SER_00000036.
                case 131: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000085;
                case 132: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000031;
                case 133: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000032;
                case 134: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000033;
                case 135: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000034;
                case 136: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000035;
                case 137: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000036;
                case 138: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000193;
                case 139: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000037;
                // IDs 140 to 144 return DEP_00000030 followed by DEP_00000043, DEP_00000044,
                // DEP_0000010E and DEP_0000010F. The last four labels are returned only here and
                // at IDs 221 to 224, so an ID in either range maps to a label that no other
                // position in the table shares.
                case 140: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 141: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000043;
                case 142: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000044;
                case 143: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000010E;
                case 144: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000010F;
                // IDs 145 to 159 return fifteen SER labels with consecutive suffixes from 00000038
                // to 00000046, one step per ID. Example: ID 150 is five past ID 145, and its
                // suffix 0000003D is five past 00000038. The same run ends the copy at 225 to 239.
                case 145: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000038;
                case 146: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000039;
                case 147: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000003A;
                case 148: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000003B;
                case 149: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000003C;
                case 150: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000003D;
                case 151: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000003E;
                case 152: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000003F;
                case 153: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000040;
                case 154: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000041;
                case 155: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000042;
                case 156: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000043;
                case 157: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000044;
                case 158: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000045;
                // ID 159 closes the first 80-entry block with SER_00000046; the next case begins
                // the copy, so the offset of 80 starts to apply at ID 160.
                case 159: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000046;
                // Start of the copy of the 80-entry block: IDs 160 to 239 return exactly what IDs
                // 80 to 159 return. Example: 160 minus 80 is 80, and both return
                // LABEL_MAR_00000024; 161 and 81 both return LABEL_DEP_0000015F. Any edit to one
                // block that is not made at the same offset in the other breaks this
                // correspondence.
                case 160: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_MAR_00000024;
                case 161: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000015F;
                case 162: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000028;
                case 163: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                // IDs 164 to 167 return SER_0000001F to SER_00000022, matching IDs 84 to 87.
                // Example: VariableName(166) returns LABEL_SER_00000021, like VariableName(86).
                case 164: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000001F;
                case 165: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000020;
                case 166: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000021;
                case 167: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000022;
                // IDs 168 to 179 repeat the 12-entry run at 88 to 99. Example: ID 177 returns
                // LABEL_SER_0000002A and ID 179 returns LABEL_SER_0000002B, as IDs 97 and 99 do.
                case 168: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 169: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 170: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 171: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000025;
                case 172: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000113;
                case 173: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000026;
                case 174: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000027;
                case 175: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000028;
                case 176: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000029;
                case 177: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000002A;
                case 178: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
                case 179: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000002B;
                // IDs 180 to 191 match 100 to 111, including the three positions that differ from
                // the previous run: ID 187 returns SER_0000002C, ID 189 SER_0000002D and ID 191
                // SER_0000002E. Example: 189 minus 80 is 109, and both return LABEL_SER_0000002D.
                case 180: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 181: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 182: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 183: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000025;
                case 184: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000113;
                case 185: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000026;
                case 186: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000027;
                case 187: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000002C;
                case 188: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000029;
                case 189: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000002D;
                case 190: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
                case 191: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000002E;
                // IDs 192 to 206 repeat the 15-entry run that begins at ID 112. Example: 198 minus
                // 80 is 118, and both return LABEL_DEP_00000113; 206 and 126 both return
                // LABEL_SER_00000020.
                case 192: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000060;
                case 193: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 194: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 195: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 196: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 197: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000109;
                case 198: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000113;
                case 199: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000154;
                case 200: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000155;
                case 201: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000061;
                case 202: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000062;
                case 203: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000152;
                case 204: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000045;
                case 205: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000158;
                case 206: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000020;
                // IDs 207 to 219 match 127 to 139 and are the only other IDs that return
                // SER_0000002F, DEP_00000116, SER_00000030, SER_00000085, SER_00000031 to
                // SER_00000037 and DEP_00000193. Example: VariableName(211) returns
                // LABEL_SER_00000085, as VariableName(131) does.
                case 207: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000002F;
                case 208: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000116;
                case 209: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000105;
                case 210: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000030;
                case 211: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000085;
                case 212: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000031;
                case 213: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000032;
                case 214: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000033;
                case 215: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000034;
                case 216: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000035;
                case 217: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000036;
                case 218: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000193;
                case 219: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000037;
                // IDs 220 to 224 match 140 to 144: DEP_00000030 followed by DEP_00000043,
                // DEP_00000044, DEP_0000010E and DEP_0000010F. Example: 223 minus 80 is 143, and
                // both return LABEL_DEP_0000010E.
                case 220: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 221: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000043;
                case 222: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000044;
                case 223: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000010E;
                case 224: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000010F;
                // IDs 225 to 239 repeat the consecutive SER run from 145 to 159, ending with
                // SER_00000046 at ID 239.
                case 225: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000038;
                case 226: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000039;
                case 227: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000003A;
                case 228: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000003B;
                case 229: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000003C;
                case 230: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000003D;
                case 231: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000003E;
                case 232: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000003F;
                case 233: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000040;
                case 234: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000041;
                case 235: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000042;
                case 236: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000043;
                case 237: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000044;
                case 238: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000045;
                // ID 239 is the last ID covered by the 80-entry repetition. Above it the offset of
                // 80 no longer holds: 240 minus 80 is 160, which returns MAR_00000024, but ID 240
                // itself returns SER_00000047.
                case 239: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000046;
                // IDs 240 to 415 form a 176-entry block that is repeated case for case at 416 to
                // 591, 592 to 767 and 768 to 943. For any ID n from 240 to 943, subtracting 240,
                // taking the remainder modulo 176 and adding 240 gives the matching ID in the
                // first block. Example: 943 minus 240 is 703, 703 modulo 176 is 175, and 175 plus
                // 240 is 415; both return LABEL_SER_0000002E. SER_00000047 marks the first ID of
                // each copy, at 240, 416, 592 and 768.
                case 240: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000047;
                // DEP_00000029 is returned at IDs 241, 251 and 255 within the first sixteen IDs of
                // the block, and at many other IDs across the table, so it is one of the labels
                // least able to identify a single variable.
                case 241: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 242: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000048;
                case 243: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000049;
                // IDs 242 to 250 interleave SER labels with two DEP labels: SER_00000048 and
                // SER_00000049, then DEP_0000001E, SER_0000004A to SER_0000004C, DEP_0000002F,
                // SER_0000004D and SER_0000004E. DEP_0000001E recurs at ID 282, later in the same
                // block.
                case 244: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000001E;
                case 245: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000004A;
                case 246: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000004B;
                case 247: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000004C;
                case 248: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000002F;
                case 249: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000004D;
                case 250: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000004E;
                case 251: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                // IDs 252 to 254 return DEP_0000006E, SER_0000004F and SER_00000050. DEP_0000006E
                // was last used at ID 67 and appears again only at this position of each 176-entry
                // copy, at 428, 604 and 780.
                case 252: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000006E;
                case 253: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000004F;
                case 254: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000050;
                case 255: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                // IDs 256 to 268 return DEP_00000105, SER_0000007A to SER_0000007E, DEP_00000089,
                // SER_00000051, SER_0000007F and SER_00000052 to SER_00000055. Example: ID 259 is
                // three past ID 256 and returns SER_0000007C; ID 432, 176 higher, returns
                // LABEL_DEP_00000105 like ID 256.
                case 256: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000105;
                case 257: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000007A;
                case 258: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000007B;
                case 259: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000007C;
                case 260: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000007D;
                case 261: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000007E;
                case 262: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000089;
                case 263: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000051;
                case 264: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000007F;
                case 265: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000052;
                case 266: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000053;
                case 267: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000054;
                case 268: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000055;
                // IDs 269 to 279 return DEP_00000030, SER_00000023, SER_00000024, SER_00000080,
                // SER_00000081 and the six labels SER_00000056 to SER_0000005B. Those six recur at
                // 307 to 312, and three of them also at 297, 299 and 302, so several IDs in the
                // block share each of these labels.
                case 269: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 270: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 271: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 272: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000080;
                case 273: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000081;
                case 274: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000056;
                case 275: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000057;
                case 276: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000058;
                case 277: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000059;
                case 278: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005A;
                case 279: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005B;
                // IDs 280 to 292 return DEP_00000029, DEP_00000150, DEP_0000001E, DEP_00000089,
                // DEP_000000C9, SER_00000082, SER_00000053, SER_00000083, SER_0000005C to
                // SER_0000005E, DEP_000000C9 and SER_0000005F. SER_00000053 here repeats the label
                // of ID 266, and DEP_000000C9 is returned at both ID 284 and ID 291.
                case 280: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 281: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000150;
                case 282: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000001E;
                case 283: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000089;
                case 284: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
                case 285: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000082;
                case 286: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000053;
                case 287: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000083;
                case 288: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005C;
                case 289: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005D;
                case 290: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005E;
                case 291: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
                case 292: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005F;
                // IDs 293 to 304 mix three CAR labels into a sequence otherwise built from labels
                // used above: DEP_00000028, DEP_00000029, CAR_00000031, DEP_00000030,
                // SER_00000056, CAR_00000032, SER_00000058, SER_00000023, SER_00000024,
                // SER_0000005A, CAR_00000033 and SER_00000020. The CAR labels are returned only at
                // IDs 295, 298 and 303 and at the same positions of each copy. Example: 471 minus
                // 176 is 295, and both return LABEL_CAR_00000031.
                case 293: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000028;
                case 294: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 295: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_CAR_00000031;
                case 296: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 297: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000056;
                case 298: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_CAR_00000032;
                case 299: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000058;
                case 300: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 301: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 302: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005A;
                case 303: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_CAR_00000033;
                case 304: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000020;
                // IDs 305 to 312 return DEP_00000029, DEP_00000030 and then SER_00000056 to
                // SER_0000005B; the last six match IDs 274 to 279 one for one. Example: ID 310 and
                // ID 277 both return LABEL_SER_00000059.
                case 305: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 306: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 307: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000056;
                case 308: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000057;
                case 309: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000058;
                case 310: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000059;
                case 311: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005A;
                case 312: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005B;
                // IDs 313 to 317 return DEP_00000105, SER_00000023, SER_00000024, DEP_00000161 and
                // SER_00000020. DEP_00000161 is returned only at ID 316 and at 492, 668 and 844,
                // one per 176-entry copy.
                case 313: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000105;
                case 314: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 315: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 316: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000161;
                case 317: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000020;
                // IDs 318 and 319 repeat the MAR_00000024 and DEP_0000015F pair that opens the
                // 80-entry blocks at 80 and 160. The next 15 IDs then return the same run as 112
                // to 126, so 318 to 334 reuse labels without introducing any new one.
                case 318: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_MAR_00000024;
                case 319: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000015F;
                // IDs 320 to 334 repeat the 15-entry run that begins at ID 112. Example: 325 minus
                // 208 is 117, and both return LABEL_DEP_00000109; 334 and 126 both return
                // LABEL_SER_00000020.
                case 320: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000060;
                case 321: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 322: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 323: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 324: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 325: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000109;
                case 326: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000113;
                case 327: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000154;
                case 328: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000155;
                case 329: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000061;
                case 330: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000062;
                case 331: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000152;
                case 332: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000045;
                case 333: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000158;
                case 334: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000020;
                // IDs 335 to 342 start with DEP_0000011F and DEP_000000C9 and then return
                // DEP_00000028, DEP_00000029 and SER_0000001F to SER_00000022, the same six labels
                // as IDs 82 to 87. DEP_0000011F first appears here and is returned six times in
                // each 176-entry copy, at offsets matching IDs 335, 352, 364, 384, 401 and 413.
                case 335: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000011F;
                case 336: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
                case 337: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000028;
                case 338: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 339: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000001F;
                case 340: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000020;
                case 341: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000021;
                case 342: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000022;
                // IDs 343 to 354 repeat 88 to 99 except at two positions: ID 352 returns
                // DEP_0000011F where ID 97 returns SER_0000002A, and ID 354 returns SER_00000063
                // where ID 99 returns SER_0000002B. Example: 350 minus 255 is 95, and both return
                // LABEL_SER_00000028.
                case 343: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 344: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 345: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 346: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000025;
                case 347: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000113;
                case 348: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000026;
                case 349: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000027;
                case 350: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000028;
                case 351: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000029;
                case 352: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000011F;
                case 353: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
                case 354: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000063;
                // IDs 355 to 366 repeat 100 to 111 except at ID 364, which returns DEP_0000011F
                // where ID 109 returns SER_0000002D. ID 362 keeps SER_0000002C and ID 366 keeps
                // SER_0000002E from the earlier run.
                case 355: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 356: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 357: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 358: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000025;
                case 359: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000113;
                case 360: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000026;
                case 361: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000027;
                case 362: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000002C;
                case 363: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000029;
                case 364: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000011F;
                case 365: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
                case 366: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000002E;
                // IDs 367 and 368 return SER_00000064, used only at this position of each copy,
                // and DEP_0000015F; IDs 369 to 383 then repeat the 15-entry run of 112 to 126 a
                // second time within the same block. Example: 376 minus 257 is 119, and both
                // return LABEL_DEP_00000154.
                case 367: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000064;
                case 368: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000015F;
                case 369: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000060;
                case 370: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 371: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 372: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 373: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 374: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000109;
                case 375: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000113;
                case 376: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000154;
                case 377: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000155;
                case 378: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000061;
                case 379: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000062;
                case 380: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000152;
                case 381: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000045;
                case 382: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000158;
                case 383: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000020;
                // IDs 384 to 391 return DEP_0000011F, DEP_0000016A, DEP_00000028, DEP_00000029,
                // SER_00000065, SER_00000020, SER_0000002B and SER_00000022. Compared with 337 to
                // 342, ID 388 returns SER_00000065 where ID 339 returns SER_0000001F, and ID 390
                // returns SER_0000002B where ID 341 returns SER_00000021. DEP_0000016A and
                // SER_00000065 appear only at these offsets of each copy.
                case 384: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000011F;
                case 385: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000016A;
                case 386: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000028;
                case 387: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 388: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000065;
                case 389: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000020;
                case 390: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000002B;
                case 391: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000022;
                // IDs 392 to 403 return exactly what 343 to 354 return, including DEP_0000011F at
                // ID 401 and SER_00000063 at ID 403. Example: 398 minus 49 is 349, and both return
                // LABEL_SER_00000027.
                case 392: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 393: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 394: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 395: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000025;
                case 396: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000113;
                case 397: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000026;
                case 398: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000027;
                case 399: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000028;
                case 400: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000029;
                case 401: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000011F;
                case 402: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
                case 403: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000063;
                // IDs 404 to 415 follow 355 to 366 except at three positions: ID 407 returns
                // DEP_00000109 where ID 358 returns SER_00000025, and IDs 409 and 410 return
                // DEP_0000010A and DEP_0000010B where IDs 360 and 361 return SER_00000026 and
                // SER_00000027. DEP_0000010A and DEP_0000010B appear only at these two offsets of
                // each copy.
                case 404: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 405: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 406: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 407: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000109;
                case 408: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000113;
                case 409: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000010A;
                case 410: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000010B;
                case 411: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000002C;
                case 412: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000029;
                case 413: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000011F;
                case 414: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
                // ID 415 closes the first 176-entry block with SER_0000002E; the next case begins
                // the second copy, which returns the same 176 labels in the same order.
                case 415: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000002E;
                // Second copy of the 176-entry block, covering IDs 416 to 591; each returns the
                // same label as the ID 176 lower. Example: 500 minus 176 is 324, and both return
                // LABEL_SER_00000024.
                case 416: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000047;
                case 417: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 418: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000048;
                case 419: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000049;
                case 420: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000001E;
                case 421: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000004A;
                case 422: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000004B;
                case 423: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000004C;
                case 424: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000002F;
                case 425: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000004D;
                case 426: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000004E;
                case 427: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 428: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000006E;
                case 429: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000004F;
                case 430: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000050;
                case 431: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 432: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000105;
                case 433: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000007A;
                case 434: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000007B;
                case 435: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000007C;
                case 436: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000007D;
                case 437: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000007E;
                case 438: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000089;
                case 439: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000051;
                case 440: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000007F;
                // IDs 441 to 444 return SER_00000052 to SER_00000055, matching 265 to 268.
                // Example: VariableName(443) returns LABEL_SER_00000054 because 443 minus 176 is
                // 267.
                case 441: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000052;
                case 442: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000053;
                case 443: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000054;
                case 444: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000055;
                case 445: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 446: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 447: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 448: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000080;
                case 449: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000081;
                case 450: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000056;
                case 451: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000057;
                case 452: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000058;
                case 453: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000059;
                case 454: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005A;
                case 455: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005B;
                case 456: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 457: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000150;
                case 458: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000001E;
                case 459: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000089;
                case 460: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
                case 461: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000082;
                case 462: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000053;
                case 463: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000083;
                case 464: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005C;
                case 465: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005D;
                case 466: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005E;
                case 467: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
                case 468: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005F;
                case 469: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000028;
                case 470: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                // ID 471 returns CAR_00000031 like ID 295, and IDs 474 and 479 return CAR_00000032
                // and CAR_00000033 like IDs 298 and 303. These are the only CAR labels in the
                // second copy.
                case 471: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_CAR_00000031;
                case 472: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 473: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000056;
                case 474: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_CAR_00000032;
                case 475: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000058;
                case 476: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 477: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 478: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005A;
                case 479: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_CAR_00000033;
                case 480: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000020;
                case 481: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 482: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 483: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000056;
                case 484: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000057;
                case 485: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000058;
                case 486: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000059;
                case 487: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005A;
                case 488: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005B;
                case 489: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000105;
                case 490: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 491: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                // ID 492 is the second copy's single use of DEP_00000161, matching ID 316; IDs 494
                // and 495 then repeat the MAR_00000024 and DEP_0000015F pair of IDs 318 and 319.
                case 492: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000161;
                case 493: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000020;
                case 494: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_MAR_00000024;
                case 495: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000015F;
                case 496: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000060;
                case 497: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 498: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 499: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 500: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 501: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000109;
                case 502: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000113;
                case 503: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000154;
                case 504: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000155;
                case 505: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000061;
                case 506: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000062;
                case 507: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000152;
                case 508: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000045;
                case 509: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000158;
                case 510: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000020;
                // ID 511 returns DEP_0000011F like ID 335, beginning the group that matches 335 to
                // 342. Example: 516 minus 176 is 340, and both return LABEL_SER_00000020.
                case 511: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000011F;
                case 512: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
                case 513: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000028;
                case 514: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 515: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000001F;
                case 516: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000020;
                case 517: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000021;
                case 518: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000022;
                case 519: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 520: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 521: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 522: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000025;
                case 523: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000113;
                case 524: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000026;
                case 525: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000027;
                case 526: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000028;
                case 527: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000029;
                case 528: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000011F;
                case 529: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
                case 530: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000063;
                case 531: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 532: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 533: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 534: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000025;
                case 535: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000113;
                case 536: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000026;
                case 537: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000027;
                case 538: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000002C;
                case 539: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000029;
                case 540: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000011F;
                case 541: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
                case 542: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000002E;
                // ID 543 returns SER_00000064 as ID 367 does, and 545 to 559 repeat the 15-entry
                // run of 112 to 126. Example: 552 minus 176 is 376, and both return
                // LABEL_DEP_00000154.
                case 543: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000064;
                case 544: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000015F;
                case 545: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000060;
                case 546: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 547: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 548: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 549: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 550: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000109;
                case 551: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000113;
                case 552: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000154;
                case 553: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000155;
                case 554: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000061;
                case 555: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000062;
                case 556: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000152;
                case 557: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000045;
                case 558: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000158;
                case 559: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000020;
                case 560: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000011F;
                // IDs 561 and 564 return DEP_0000016A and SER_00000065, matching 385 and 388, the
                // only other positions in their copy where these labels appear.
                case 561: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000016A;
                case 562: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000028;
                case 563: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 564: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000065;
                case 565: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000020;
                case 566: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000002B;
                case 567: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000022;
                case 568: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 569: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 570: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 571: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000025;
                case 572: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000113;
                case 573: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000026;
                case 574: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000027;
                case 575: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000028;
                case 576: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000029;
                case 577: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000011F;
                case 578: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
                case 579: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000063;
                case 580: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 581: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 582: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 583: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000109;
                case 584: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000113;
                // IDs 585 and 586 return DEP_0000010A and DEP_0000010B, matching 409 and 410; ID
                // 591 then ends the second copy with SER_0000002E like ID 415.
                case 585: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000010A;
                case 586: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000010B;
                case 587: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000002C;
                case 588: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000029;
                case 589: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000011F;
                case 590: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
                case 591: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000002E;
                // Third copy of the 176-entry block, covering IDs 592 to 767; each returns the
                // same label as the ID 352 lower. Example: 650 minus 352 is 298, and both return
                // LABEL_CAR_00000032.
                case 592: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000047;
                case 593: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 594: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000048;
                case 595: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000049;
                case 596: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000001E;
                case 597: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000004A;
                case 598: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000004B;
                case 599: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000004C;
                case 600: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000002F;
                case 601: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000004D;
                case 602: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000004E;
                case 603: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 604: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000006E;
                case 605: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000004F;
                case 606: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000050;
                case 607: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 608: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000105;
                case 609: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000007A;
                case 610: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000007B;
                case 611: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000007C;
                case 612: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000007D;
                case 613: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000007E;
                case 614: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000089;
                case 615: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000051;
                // ID 616 returns SER_0000007F, matching ID 264 since 616 minus 352 is 264. The
                // SER_0000007A to SER_0000007E run at 609 to 613 matches 257 to 261 in the same
                // way.
                case 616: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000007F;
                case 617: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000052;
                case 618: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000053;
                case 619: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000054;
                case 620: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000055;
                case 621: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 622: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 623: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 624: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000080;
                case 625: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000081;
                case 626: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000056;
                case 627: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000057;
                case 628: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000058;
                case 629: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000059;
                case 630: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005A;
                case 631: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005B;
                case 632: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 633: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000150;
                case 634: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000001E;
                case 635: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000089;
                case 636: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
                case 637: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000082;
                case 638: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000053;
                case 639: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000083;
                case 640: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005C;
                case 641: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005D;
                case 642: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005E;
                case 643: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
                case 644: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005F;
                case 645: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000028;
                case 646: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 647: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_CAR_00000031;
                case 648: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 649: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000056;
                case 650: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_CAR_00000032;
                case 651: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000058;
                case 652: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 653: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 654: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005A;
                case 655: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_CAR_00000033;
                case 656: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000020;
                case 657: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 658: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 659: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000056;
                case 660: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000057;
                case 661: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000058;
                case 662: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000059;
                case 663: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005A;
                case 664: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005B;
                case 665: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000105;
                case 666: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 667: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                // ID 668 is the third copy's DEP_00000161, and IDs 670 and 671 repeat MAR_00000024
                // and DEP_0000015F. Example: 670 minus 352 is 318, and both return
                // LABEL_MAR_00000024.
                case 668: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000161;
                case 669: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000020;
                case 670: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_MAR_00000024;
                case 671: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000015F;
                case 672: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000060;
                case 673: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 674: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 675: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 676: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 677: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000109;
                case 678: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000113;
                case 679: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000154;
                case 680: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000155;
                case 681: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000061;
                case 682: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000062;
                case 683: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000152;
                case 684: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000045;
                case 685: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000158;
                case 686: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000020;
                case 687: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000011F;
                case 688: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
                case 689: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000028;
                case 690: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 691: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000001F;
                case 692: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000020;
                case 693: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000021;
                case 694: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000022;
                case 695: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 696: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 697: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 698: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000025;
                case 699: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000113;
                case 700: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000026;
                case 701: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000027;
                case 702: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000028;
                case 703: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000029;
                case 704: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000011F;
                case 705: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
                // ID 706 returns SER_00000063 as IDs 354 and 530 do, and ID 755 returns it again
                // at the offset of ID 403. Example: 755 minus 352 is 403, and both return
                // LABEL_SER_00000063.
                case 706: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000063;
                case 707: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 708: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 709: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 710: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000025;
                case 711: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000113;
                case 712: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000026;
                case 713: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000027;
                case 714: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000002C;
                case 715: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000029;
                case 716: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000011F;
                case 717: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
                case 718: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000002E;
                case 719: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000064;
                case 720: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000015F;
                case 721: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000060;
                case 722: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 723: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 724: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 725: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 726: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000109;
                case 727: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000113;
                case 728: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000154;
                case 729: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000155;
                case 730: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000061;
                case 731: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000062;
                case 732: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000152;
                case 733: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000045;
                case 734: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000158;
                case 735: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000020;
                case 736: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000011F;
                // ID 737 returns DEP_0000016A and ID 740 returns SER_00000065, matching 385 and
                // 388. Example: 740 minus 352 is 388, and both return LABEL_SER_00000065.
                case 737: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000016A;
                case 738: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000028;
                case 739: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 740: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000065;
                case 741: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000020;
                case 742: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000002B;
                case 743: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000022;
                case 744: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 745: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 746: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 747: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000025;
                case 748: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000113;
                case 749: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000026;
                case 750: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000027;
                case 751: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000028;
                case 752: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000029;
                case 753: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000011F;
                case 754: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
                case 755: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000063;
                case 756: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 757: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 758: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 759: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000109;
                case 760: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000113;
                case 761: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000010A;
                // IDs 761 and 762 return DEP_0000010A and DEP_0000010B, matching 409 and 410; ID
                // 767 ends the third copy with SER_0000002E.
                case 762: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000010B;
                case 763: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000002C;
                case 764: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000029;
                case 765: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000011F;
                case 766: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
                case 767: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000002E;
                // Fourth and last copy of the 176-entry block, covering IDs 768 to 943; each
                // returns the same label as the ID 528 lower. Example: 823 minus 528 is 295, and
                // both return LABEL_CAR_00000031.
                case 768: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000047;
                case 769: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 770: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000048;
                case 771: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000049;
                case 772: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000001E;
                case 773: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000004A;
                case 774: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000004B;
                case 775: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000004C;
                case 776: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000002F;
                case 777: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000004D;
                case 778: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000004E;
                case 779: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 780: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000006E;
                case 781: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000004F;
                case 782: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000050;
                case 783: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 784: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000105;
                case 785: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000007A;
                case 786: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000007B;
                case 787: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000007C;
                case 788: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000007D;
                case 789: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000007E;
                case 790: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000089;
                case 791: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000051;
                case 792: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000007F;
                case 793: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000052;
                case 794: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000053;
                case 795: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000054;
                case 796: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000055;
                case 797: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 798: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 799: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 800: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000080;
                case 801: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000081;
                case 802: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000056;
                case 803: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000057;
                case 804: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000058;
                case 805: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000059;
                case 806: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005A;
                // IDs 802 to 807 return SER_00000056 to SER_0000005B, matching 274 to 279.
                // Example: 805 minus 528 is 277, and both return LABEL_SER_00000059.
                case 807: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005B;
                case 808: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 809: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000150;
                case 810: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000001E;
                case 811: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000089;
                case 812: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
                case 813: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000082;
                case 814: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000053;
                case 815: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000083;
                case 816: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005C;
                case 817: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005D;
                case 818: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005E;
                case 819: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
                case 820: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005F;
                case 821: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000028;
                case 822: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 823: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_CAR_00000031;
                case 824: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 825: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000056;
                case 826: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_CAR_00000032;
                case 827: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000058;
                case 828: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 829: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 830: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005A;
                case 831: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_CAR_00000033;
                case 832: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000020;
                case 833: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 834: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 835: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000056;
                case 836: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000057;
                case 837: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000058;
                case 838: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000059;
                case 839: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005A;
                case 840: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000005B;
                case 841: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000105;
                case 842: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 843: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                // ID 844 is the last use of DEP_00000161 in the table, matching ID 316; IDs 846
                // and 847 then return MAR_00000024 and DEP_0000015F, the last occurrences of that
                // pair.
                case 844: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000161;
                case 845: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000020;
                case 846: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_MAR_00000024;
                case 847: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000015F;
                case 848: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000060;
                case 849: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 850: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 851: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 852: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 853: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000109;
                case 854: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000113;
                case 855: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000154;
                case 856: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000155;
                case 857: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000061;
                case 858: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000062;
                case 859: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000152;
                case 860: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000045;
                case 861: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000158;
                case 862: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000020;
                case 863: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000011F;
                case 864: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
                case 865: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000028;
                case 866: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 867: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000001F;
                case 868: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000020;
                case 869: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000021;
                // IDs 870 to 881 match 342 to 353. Example: 876 minus 528 is 348, and both return
                // LABEL_SER_00000026; ID 880 returns DEP_0000011F like ID 352.
                case 870: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000022;
                case 871: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 872: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 873: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 874: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000025;
                case 875: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000113;
                case 876: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000026;
                case 877: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000027;
                case 878: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000028;
                case 879: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000029;
                case 880: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000011F;
                case 881: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
                case 882: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000063;
                case 883: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 884: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 885: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 886: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000025;
                case 887: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000113;
                case 888: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000026;
                case 889: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000027;
                case 890: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000002C;
                case 891: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000029;
                case 892: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000011F;
                case 893: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
                case 894: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000002E;
                // ID 895 returns SER_00000064 like ID 367, and IDs 897 to 911 repeat the 15-entry
                // run for the last time. Example: 904 minus 528 is 376, and both return
                // LABEL_DEP_00000154.
                case 895: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000064;
                case 896: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000015F;
                case 897: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000060;
                case 898: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 899: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 900: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 901: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 902: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000109;
                case 903: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000113;
                case 904: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000154;
                case 905: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000155;
                case 906: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000061;
                case 907: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000062;
                case 908: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000152;
                case 909: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000045;
                case 910: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000158;
                case 911: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000020;
                case 912: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000011F;
                // IDs 913 and 916 return DEP_0000016A and SER_00000065, the last uses of these
                // labels, matching IDs 385 and 388.
                case 913: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000016A;
                case 914: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000028;
                case 915: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000029;
                case 916: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000065;
                case 917: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000020;
                case 918: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000002B;
                case 919: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000022;
                case 920: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 921: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 922: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 923: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000025;
                case 924: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000113;
                case 925: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000026;
                case 926: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000027;
                case 927: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000028;
                case 928: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000029;
                case 929: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000011F;
                case 930: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
                case 931: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000063;
                case 932: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000030;
                case 933: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000023;
                case 934: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000024;
                case 935: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000109;
                case 936: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_00000113;
                // IDs 937 and 938 return DEP_0000010A and DEP_0000010B, matching 409 and 410.
                // Example: 938 minus 528 is 410, and both return LABEL_DEP_0000010B.
                case 937: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000010A;
                case 938: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000010B;
                case 939: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000002C;
                case 940: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_00000029;
                case 941: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_0000011F;
                case 942: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_DEP_000000C9;
                // ID 943 is the highest ID with a case and returns SER_0000002E, the same as IDs
                // 415, 591 and 767. Any ID above it falls to the default branch.
                case 943: return CSAConnectionDesign.LanguageStrings.CSAStrings.LABEL_SER_0000002E;
                // Every ID without a case returns string.Empty and does not throw. Example:
                // VariableName(0), VariableName(-1) and VariableName(944) all return string.Empty,
                // so a caller cannot tell these arguments apart from the result alone.
                default: return string.Empty;
            }
        }
    }
}
