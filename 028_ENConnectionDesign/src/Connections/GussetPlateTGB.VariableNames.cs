/*
 * Maps a numbered identifier to the ENStrings label that GussetPlateTGB shows for it, using one
 * switch with one case per accepted number. Unlike GPlateCBB, no arithmetic folds the number
 * first. Every repeated block is written out in full, so the ID passed in is matched as it is, and
 * each copy has its own lines that must be kept in step by hand. The method touches no fields and
 * has no side effects, so its result depends only on ID and calls may come in any order. A number
 * with no case returns an empty string.
 */
using System;
using System.Linq;
using ENConnectionDesign.LanguageStrings;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Framework;
using Bentley.GeometryNET;
using SteelConnectionElements;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// GussetPlateTGB Class
    /// </summary>
    public partial class GussetPlateTGB : SteelConnection, IGussetPlateTGB
    {
        /// <summary>
        /// Obtains string resource from resource file
        /// </summary>
        /// <param name="ID">String resource identifier</param>
        /// <returns>String resource</returns>
        protected override string VariableName(int ID)
        {
            // The identifiers run from 1 to 535 with no gaps. Any other value, including zero and
            // negatives, falls through to the default branch. The numbers are laid out in groups.
            // IDs 1 to 47 are single entries. IDs 48 to 113 are six back-to-back copies of an
            // eleven-entry sequence, and 114 to 127 are two copies of a seven-entry sequence. IDs
            // 128 to 535 are six copies of a sixty-eight-entry sequence. Within a repeated group,
            // the identifier only picks a slot: the same key comes back at the same offset in
            // every copy. Many keys are also shared across groups, so a label text cannot be
            // traced back to a single identifier.
            switch (ID)
            {
                // Each branch returns an ENStrings property rather than a literal, so the text a
                // caller gets comes from the resources behind ENStrings. The quoted text after a
                // case is only a note. Only the key in the return statement decides what is
                // returned, so compare keys, not notes, when matching or moving entries.
                case 1: return ENStrings.LABEL_SCR_00000016;    //"POSSIBLE FAILURE MODE IN TENSION";
                // This key is not the JOA_00000011 key returned by case 52 and its copies, even
                // though both notes read as a sigma 1 check. Swapping one ID for the other changes
                // the text in the report.
                case 2: return ENStrings.LABEL_SCR_00000193;    //"SIGMA1_CHECK";
                // The one JOA key in 1 to 37. GPlateCBB returns SER_00000006 for ID 3, while the
                // other IDs of that span give the same keys in both classes. A label change made
                // through this key therefore reaches only this class at this ID.
                case 3: return ENStrings.LABEL_JOA_00000006;    //"BRACKET_SHEAR";
                // Cases 4 and 5 carry no note. Their keys, SCR_0000009D and SCR_0000009E, occur
                // nowhere else in the switch, so each answers this one ID only.
                case 4: return ENStrings.LABEL_SCR_0000009D;
                case 5: return ENStrings.LABEL_SCR_0000009E;
                case 6: return ENStrings.LABEL_SCR_00000028;    //"MAXIMUM TENSILE STRESS CALC";
                case 7: return ENStrings.LABEL_SCR_00000029;    //"MAXIMUM TENSILE STRESS";
                case 8: return ENStrings.LABEL_SCR_0000002A;    //"TWO TENSION FLANGE ONLY";
                case 9: return ENStrings.LABEL_SCR_0000002B;    //"TWO TENSION,ONE COMPRESSION";
                case 10: return ENStrings.LABEL_SCR_0000002C;   //"ONE TENSION,ONE COMPRESSION";
                case 11: return ENStrings.LABEL_SCR_0000002D;   //"TWO COMPRESSION FLANGE";
                // From 6 to 37 every ID has a key of its own, with no repeats. This run is
                // therefore a plain list, and changing one case affects one ID.
                case 12: return ENStrings.LABEL_SCR_0000002E;   //"BLOCK SHEAR TENSION CALC 1";
                case 13: return ENStrings.LABEL_SCR_0000002F;   //"BLOCK SHEAR BREAK WIDTH CALC 1";
                case 14: return ENStrings.LABEL_SCR_00000030;   //"BLOCK SHEAR TENSION CALC 2";
                case 15: return ENStrings.LABEL_SCR_00000031;   //"BLOCK SHEAR BREAK WIDTH CALC 2";
                case 16: return ENStrings.LABEL_SCR_00000032;   //"BLOCK SHEAR TENSION CALC 3";
                case 17: return ENStrings.LABEL_SCR_00000033;   //"BLOCK SHEAR BREAK WIDTH CALC 3";
                case 18: return ENStrings.LABEL_SCR_00000034;   //"BLOCK SHEAR TENSION CALC 4";
                case 19: return ENStrings.LABEL_SCR_00000035;   //"BLOCK SHEAR BREAK WIDTH CALC 4";
                case 20: return ENStrings.LABEL_SCR_00000036;   //"BLOCK SHEAR TENSION CALC 5";
                case 21: return ENStrings.LABEL_SCR_00000037;   //"BLOCK SHEAR BREAK WIDTH CALC 5";
                case 22: return ENStrings.LABEL_SCR_00000038;   //"BLOCK SHEAR TENSION CALC 6"; 
                case 23: return ENStrings.LABEL_SCR_00000039;   //"BLOCK SHEAR BREAK WIDTH CALC 6";
                // None of the keys returned from 1 to 43 comes back at any other ID. Only 44 and
                // 45 share keys with later groups, so the first 43 entries can be edited one at a
                // time without touching any copy.
                case 24: return ENStrings.LABEL_SCR_0000003A;   //"BREAK_WIDTH";
                case 25: return ENStrings.LABEL_SCR_0000003B;   //"HENCE BLOCK WIDTH 4*TI";
                case 26: return ENStrings.LABEL_SCR_0000003C;   //"HENCE BLOCK WIDTH 4*TI#2";
                case 27: return ENStrings.LABEL_SCR_0000003D;   //"HENCE BLOCK WIDTH 4*TI#3";
                case 28: return ENStrings.LABEL_SCR_0000003E;   //"HENCE BLOCK WIDTH 4*TI#4";
                case 29: return ENStrings.LABEL_SCR_0000003F;   //"HENCE BLOCK WIDTH 4*TI#5";
                case 30: return ENStrings.LABEL_SCR_00000040;   //"HENCE BLOCK WIDTH 4*TI#6";
                case 31: return ENStrings.LABEL_SCR_00000041;   //"BLOCK SHEAR CHECK 1";
                case 32: return ENStrings.LABEL_SCR_00000042;   //"BLOCK SHEAR COEFF.";
                case 33: return ENStrings.LABEL_SCR_00000043;   //"BLOCK SHEAR TENSION CALC";
                case 34: return ENStrings.LABEL_SCR_00000044;   //"BLOCK SHEAR BREAK WIDTH CALC";
                case 35: return ENStrings.LABEL_SCR_00000045;   //"HENCE BLOCK WIDTH";
                case 36: return ENStrings.LABEL_SCR_00000046;   //"BLOCK SHEAR CHECK 2";
                case 37: return ENStrings.LABEL_SCR_00000047;   //"BLOCK SHEAR CHECK 3";
                // 38 to 43 return JOA_00000007 to JOA_0000000C in order. The JOA run then
                // continues with JOA_0000000D and JOA_0000000E at 46 and 47, and with JOA_0000000F
                // at 50, offset 2 of the eleven-entry sequence.
                case 38: return ENStrings.LABEL_JOA_00000007;   //"LONGEST PATH FAILURE";
                case 39: return ENStrings.LABEL_JOA_00000008;   //"MINIMUM AREA";
                case 40: return ENStrings.LABEL_JOA_00000009;   //"MAXIMUM LONG GRIP NET AREA";
                case 41: return ENStrings.LABEL_JOA_0000000A;   //"MAXIMUM SHORT GRIP NET AREA";
                case 42: return ENStrings.LABEL_JOA_0000000B;   //"END SHEAR ALONG LENGTH checK";
                case 43: return ENStrings.LABEL_JOA_0000000C;   //"END SHEAR ALONG DEPTH checK";
                // IDs 44 and 45 return the same keys as 48 and 49. IDs 46 and 47, however, return
                // JOA_0000000D and JOA_0000000E, where the next group has JOA_0000000F and
                // JOA_00000010. So 44 to 47 is a separate four-entry run, not an extra copy of the
                // eleven-entry sequence. Editing it in step with that sequence would change the
                // texts for 46 and 47.
                case 44: return ENStrings.LABEL_SCR_00000048;   //"REQUIRED DEPTH-END SHEAR CHECK"; 
                case 45: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                case 46: return ENStrings.LABEL_JOA_0000000D;   //"REQUIRED THICKNESS-WELD REQUIREMENT";
                case 47: return ENStrings.LABEL_JOA_0000000E;   //"REQUIRED THICKNESS-STRENGTH CRITERIA";
                // First of six copies of an eleven-entry sequence. The slot for copy n (0 to 5) at
                // offset k (0 to 10) is ID = 48 + 11 * n + k. For example, n = 4 and k = 6 give 48
                // + 44 + 6 = 98, which returns SCR_0000019F, the same key as 54, 65, 76, 87 and
                // 109. The sixth copy ends at 113 and 114 starts a different group at once. A
                // twelfth entry therefore has no free number and would force a renumbering of
                // every later case and of every caller that passes these IDs.
                case 48: return ENStrings.LABEL_SCR_00000048;   //"REQUIRED DEPTH-END SHEAR CHECK"; 
                case 49: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                // Offset 2. To place any ID from 48 to 113, subtract 48 and divide by 11: the
                // quotient is the copy and the remainder is the offset. For 50 that is 2 / 11, so
                // copy 0, offset 2.
                case 50: return ENStrings.LABEL_JOA_0000000F;   //"TENSION ROUPTURE CHECK";
                // JOA_00000010 is returned at offset 3 of every copy, that is 51, 62, 73, 84, 95
                // and 106, and at no other ID.
                case 51: return ENStrings.LABEL_JOA_00000010;   //"MINIMUM BREAK AREA CHECK";
                case 52: return ENStrings.LABEL_JOA_00000011;   //"SIGMA 1 CHECK";
                // JOA_00000012 is likewise confined to offset 5: 53, 64, 75, 86, 97 and 108 are
                // the only IDs that return it.
                case 53: return ENStrings.LABEL_JOA_00000012;   //"SIGMA 1 VALUE";
                // SCR_0000019F is returned only inside the eleven-entry sequence, always at offset
                // 6. Any change to this slot belongs in all six copies.
                case 54: return ENStrings.LABEL_SCR_0000019F;       //"SECTION STRAIN"; 
                // Offsets 7 to 10 hold JOA_00000013 to JOA_00000016, keys used nowhere outside
                // this sequence. For example, 99 = 48 + 4 * 11 + 7 returns JOA_00000013, the same
                // as 55.
                case 55: return ENStrings.LABEL_JOA_00000013;   //"CRITICAL LENGTH LATERAL BUCKLING CHECK";
                case 56: return ENStrings.LABEL_JOA_00000014;   //"ZERO END RESTRAINT BUCKLING CHECK";
                case 57: return ENStrings.LABEL_JOA_00000015;   //"EFFECTIVE LENGTH CUT OF BUCKLE CHECK";
                // Last slot of the first copy. The next ID wraps to offset 0: 59 - 48 = 11, and 11
                // % 11 = 0, so 59 returns SCR_00000048 like 48.
                case 58: return ENStrings.LABEL_JOA_00000016;   //"STRENGTH CHECK";
                // Second copy, starting at 48 + 11 = 59, with the same keys in the same order as
                // 48 to 58. If a key is changed in one copy only, the same slot gives different
                // texts depending on which copy the caller's ID falls in.
                case 59: return ENStrings.LABEL_SCR_00000048;   //"REQUIRED DEPTH-END SHEAR CHECK";
                case 60: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                // Copy 1, offset 2: 61 - 48 = 13 = 11 + 2. It returns JOA_0000000F, as 50 does.
                case 61: return ENStrings.LABEL_JOA_0000000F;   //"TENSION ROUPTURE CHECK";
                case 62: return ENStrings.LABEL_JOA_00000010;   //"MINIMUM BREAK AREA CHECK";
                case 63: return ENStrings.LABEL_JOA_00000011;   //"SIGMA 1 CHECK";
                case 64: return ENStrings.LABEL_JOA_00000012;   //"SIGMA 1 VALUE";
                case 65: return ENStrings.LABEL_SCR_0000019F;       //"SECTION STRAIN"; 
                case 66: return ENStrings.LABEL_JOA_00000013;   //"CRITICAL LENGTH LATERAL BUCKLING CHECK";
                case 67: return ENStrings.LABEL_JOA_00000014;   //"ZERO END RESTRAINT BUCKLING CHECK";
                // Which key an ID gets does not depend on the order of the cases, because a C#
                // switch matches by the label value alone. The copies are written in ascending
                // order only so that offsets can be read off by position.
                case 68: return ENStrings.LABEL_JOA_00000015;   //"EFFECTIVE LENGTH CUT OF BUCKLE CHECK";
                case 69: return ENStrings.LABEL_JOA_00000016;   //"STRENGTH CHECK";
                // Third copy, starting at 48 + 2 * 11 = 70.
                case 70: return ENStrings.LABEL_SCR_00000048;   //"REQUIRED DEPTH-END SHEAR CHECK";
                case 71: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                // Copy 2, offset 2: 72 - 48 = 24 = 2 * 11 + 2. C# does not allow two cases with
                // the same number, so a slot can only be changed on the line where it is written,
                // never overridden by a later case.
                case 72: return ENStrings.LABEL_JOA_0000000F;   //"TENSION ROUPTURE CHECK";
                case 73: return ENStrings.LABEL_JOA_00000010;   //"MINIMUM BREAK AREA CHECK";
                case 74: return ENStrings.LABEL_JOA_00000011;   //"SIGMA 1 CHECK";
                case 75: return ENStrings.LABEL_JOA_00000012;   //"SIGMA 1 VALUE";
                case 76: return ENStrings.LABEL_SCR_0000019F;       //"SECTION STRAIN"; 
                // 77 - 48 = 29 = 2 * 11 + 7, so offset 7, which returns JOA_00000013, the same key
                // as 55 and 66.
                case 77: return ENStrings.LABEL_JOA_00000013;   //"CRITICAL LENGTH LATERAL BUCKLING CHECK";
                case 78: return ENStrings.LABEL_JOA_00000014;   //"ZERO END RESTRAINT BUCKLING CHECK";
                case 79: return ENStrings.LABEL_JOA_00000015;   //"EFFECTIVE LENGTH CUT OF BUCKLE CHECK";
                case 80: return ENStrings.LABEL_JOA_00000016;   //"STRENGTH CHECK";
                // Fourth copy, starting at 48 + 3 * 11 = 81.
                case 81: return ENStrings.LABEL_SCR_00000048;   //"REQUIRED DEPTH-END SHEAR CHECK";
                case 82: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                // Copy 3, offset 2: 83 - 48 = 35 = 3 * 11 + 2, again JOA_0000000F.
                case 83: return ENStrings.LABEL_JOA_0000000F;   //"TENSION ROUPTURE CHECK";
                case 84: return ENStrings.LABEL_JOA_00000010;   //"MINIMUM BREAK AREA CHECK";
                case 85: return ENStrings.LABEL_JOA_00000011;   //"SIGMA 1 CHECK";
                case 86: return ENStrings.LABEL_JOA_00000012;   //"SIGMA 1 VALUE";
                case 87: return ENStrings.LABEL_SCR_0000019F;       //"SECTION STRAIN"; 
                // Offset 7 of the fourth copy, since 88 = 48 + 33 + 7. Offsets 7 to 10 close every
                // copy, so the last row of each copy always returns JOA_00000016.
                case 88: return ENStrings.LABEL_JOA_00000013;   //"CRITICAL LENGTH LATERAL BUCKLING CHECK";
                case 89: return ENStrings.LABEL_JOA_00000014;   //"ZERO END RESTRAINT BUCKLING CHECK";
                case 90: return ENStrings.LABEL_JOA_00000015;   //"EFFECTIVE LENGTH CUT OF BUCKLE CHECK";
                case 91: return ENStrings.LABEL_JOA_00000016;   //"STRENGTH CHECK";
                // Fifth copy, starting at 48 + 4 * 11 = 92.
                case 92: return ENStrings.LABEL_SCR_00000048;   //"REQUIRED DEPTH-END SHEAR CHECK";
                // Offset 1 of the fifth copy, 93 = 48 + 44 + 1, returns SCR_00000049. With
                // SCR_00000048 at offset 0, every copy opens with the same pair of keys as 44 and
                // 45.
                case 93: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                case 94: return ENStrings.LABEL_JOA_0000000F;   //"TENSION ROUPTURE CHECK";
                case 95: return ENStrings.LABEL_JOA_00000010;   //"MINIMUM BREAK AREA CHECK";
                case 96: return ENStrings.LABEL_JOA_00000011;   //"SIGMA 1 CHECK";
                case 97: return ENStrings.LABEL_JOA_00000012;   //"SIGMA 1 VALUE";
                case 98: return ENStrings.LABEL_SCR_0000019F;       //"SECTION STRAIN"; 
                case 99: return ENStrings.LABEL_JOA_00000013;   //"CRITICAL LENGTH LATERAL BUCKLING CHECK";
                // 100 - 48 = 52 = 4 * 11 + 8, so offset 8, which returns JOA_00000014 as 56 does.
                case 100: return ENStrings.LABEL_JOA_00000014;   //"ZERO END RESTRAINT BUCKLING CHECK";
                case 101: return ENStrings.LABEL_JOA_00000015;   //"EFFECTIVE LENGTH CUT OF BUCKLE CHECK";
                case 102: return ENStrings.LABEL_JOA_00000016;   //"STRENGTH CHECK";
                // Sixth and last copy, starting at 48 + 5 * 11 = 103 and ending at 48 + 6 * 11 - 1
                // = 113.
                case 103: return ENStrings.LABEL_SCR_00000048;   //"REQUIRED DEPTH-END SHEAR CHECK";
                case 104: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                // Offset 2 of the sixth copy: 105 - 48 = 57 = 5 * 11 + 2.
                case 105: return ENStrings.LABEL_JOA_0000000F;   //"TENSION ROUPTURE CHECK";
                case 106: return ENStrings.LABEL_JOA_00000010;   //"MINIMUM BREAK AREA CHECK";
                case 107: return ENStrings.LABEL_JOA_00000011;   //"SIGMA 1 CHECK";
                case 108: return ENStrings.LABEL_JOA_00000012;   //"SIGMA 1 VALUE";
                case 109: return ENStrings.LABEL_SCR_0000019F;       //"SECTION STRAIN"; 
                case 110: return ENStrings.LABEL_JOA_00000013;   //"CRITICAL LENGTH LATERAL BUCKLING CHECK";
                case 111: return ENStrings.LABEL_JOA_00000014;   //"ZERO END RESTRAINT BUCKLING CHECK";
                case 112: return ENStrings.LABEL_JOA_00000015;   //"EFFECTIVE LENGTH CUT OF BUCKLE CHECK";
                // Last case of the eleven-entry sequence: 113 - 48 = 65 = 5 * 11 + 10. It returns
                // JOA_00000016 like 58, 69, 80, 91 and 102.
                case 113: return ENStrings.LABEL_JOA_00000016;   //"STRENGTH CHECK";
                // First of two copies of a seven-entry sequence, with ID = 114 + 7 * n + k for n 0
                // to 1 and k 0 to 6. For example, n = 1 and k = 4 give 114 + 7 + 4 = 125, which
                // returns JOA_00000019 like 118. Offset 1 returns SCR_00000049, the key also used
                // at offset 1 of the eleven-entry sequence, so these slots share one text.
                case 114: return ENStrings.LABEL_SCR_000001AA;   //"GUSSET PLATE THICKNESS"; 
                // Offsets 0 and 1 of this sequence, SCR_000001AA and SCR_00000049, also open
                // GPlateCBB's last base group at its cases 174 and 175. SCR_000001AA itself is
                // returned only at 114 and 121 in this switch.
                case 115: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                // JOA_00000017, JOA_00000018 and JOA_00000019 at offsets 2 to 4 appear nowhere
                // outside this sequence, so each is returned for exactly two IDs.
                case 116: return ENStrings.LABEL_JOA_00000017;   //"COMPRESSION MEMBER CHECK";
                case 117: return ENStrings.LABEL_JOA_00000018;   //"DOUBLER GUSSET PLATE THICKNESS";
                case 118: return ENStrings.LABEL_JOA_00000019;   //"BLOCK SHEAR BREAK WIDTH CHECK";
                // SCR_00000155 at offset 5 is likewise confined to 119 and 126.
                case 119: return ENStrings.LABEL_SCR_00000155;   //"GUSSET END WELD SIZE CHECK";
                // SCR_0000005E here is also returned at 127 and at offsets 35 and 41 of the
                // sixty-eight-entry sequence, so its text appears under several different IDs.
                case 120: return ENStrings.LABEL_SCR_0000005E;   //"BLOCK SHEAR BREAK WIDTH";
                // Second copy, starting at 114 + 7 = 121 and ending at 127. Case 128 starts the
                // next group with no gap, so this sequence cannot grow without renumbering.
                case 121: return ENStrings.LABEL_SCR_000001AA;   //"GUSSET PLATE THICKNESS"; 
                case 122: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                // Offset 2 of the second copy: 123 - 114 = 9 = 7 + 2, giving JOA_00000017 as at
                // 116.
                case 123: return ENStrings.LABEL_JOA_00000017;   //"COMPRESSION MEMBER CHECK";
                case 124: return ENStrings.LABEL_JOA_00000018;   //"DOUBLER GUSSET PLATE THICKNESS";
                case 125: return ENStrings.LABEL_JOA_00000019;   //"BLOCK SHEAR BREAK WIDTH CHECK";
                case 126: return ENStrings.LABEL_SCR_00000155;   //"GUSSET END WELD SIZE CHECK";
                // Last slot of the second copy, 127 = 114 + 7 + 6, and the last ID below the
                // sixty-eight-entry sequence.
                case 127: return ENStrings.LABEL_SCR_0000005E;   //"BLOCK SHEAR BREAK WIDTH";
                // First of six copies of a sixty-eight-entry sequence, with ID = 128 + 68 * n + k
                // for n 0 to 5 and k 0 to 67. For example, offset 12 (SER_0000000B, case 140) in
                // copy n = 3 gives 128 + 204 + 12 = 344, which returns the same key. The last slot
                // is 128 + 6 * 68 - 1 = 535, the final case before default. A new entry at offset
                // 68 would land on the first slot of the next copy. So the sequence cannot grow in
                // place, and only numbers above 535 are free for new texts.
                case 128: return ENStrings.LABEL_SCR_0000009B;   //"STRESS WHERE THICKNESS IS REDUCED DUE TO A NOTCH"; 
                // To place any ID from 128 to 535, subtract 128 and divide by 68: the quotient is
                // the copy, 0 to 5, and the remainder is the offset. Here 129 - 128 = 1 gives copy
                // 0, offset 1. SCR_000001B3 at this offset, like SCR_0000009B at offset 0, occurs
                // once per copy, here and at 197, 265, 333, 401 and 469.
                case 129: return ENStrings.LABEL_SCR_000001B3;   //"TRUSS COMPRESSION CHORD SIZE MUST BE LESS THAN CUT OUT";
                // SER_00000008 occurs twice in the same copy, here at offset 2 and again at offset
                // 33 (case 161). Two slots of one copy therefore print the same text.
                case 130: return ENStrings.LABEL_SER_00000008;   //"INTERNATIONAL";
                case 131: return ENStrings.LABEL_SCR_000001B1;   //"REQUIRED CUT OUT WIDTH ALONG CHORD WIDTH";
                case 132: return ENStrings.LABEL_SCR_000001B2;   //"REQUIRED CUT OUT HEIGHT AT BRACE END";
                // From offset 5 (this case) to offset 67 (case 195), the keys match GPlateCBB's
                // cases 188 to 250 in the same order, 55 numbers higher there. Five slots are the
                // exception: 144, 147, 153, 154 and 168 here. A label change meant for both
                // classes has to be made in both switches.
                case 133: return ENStrings.LABEL_SCR_000001B4;   //"ERROR! WIDTH IS INSUFFICIENT FOR THE WELD SIZE PROVIDED";
                // SCR_00000049 sits at offsets 6, 10, 31, 44 and 55 of this sequence (134, 138,
                // 159, 172, 183). It also appears in every copy of the earlier groups and at case
                // 45. In total it is returned for 39 IDs, more than any other key here, so a
                // change to that resource text alters the most report lines.
                case 134: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                // SCR_00000048 at offset 7 is the same key as case 44 and offset 0 of the
                // eleven-entry sequence. It is returned for 13 IDs in all.
                case 135: return ENStrings.LABEL_SCR_00000048;   //"REQUIRED DEPTH-END SHEAR CHECK";
                // SER_00000009 and SER_0000000A at offsets 8 and 9 occur once per copy. Adding 68
                // at a time gives the other IDs for this slot: 204, 272, 340, 408 and 476.
                case 136: return ENStrings.LABEL_SER_00000009;   //"AMERICAN";
                case 137: return ENStrings.LABEL_SER_0000000A;   //"CHORD SQUARING COEFFICIENT (JT-SEC 15.6.15.12)";
                case 138: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                // SCR_000000AA returns at offset 11 and again at offset 63 (case 191), so twelve
                // IDs in this switch share it.
                case 139: return ENStrings.LABEL_SCR_000000AA;   // "TOP WELD DEPTH REQUIREMENT";
                case 140: return ENStrings.LABEL_SER_0000000B;   //"MINIMUM CHORD ZERO DEGREE JOINT COST";
                // Offsets 12 to 14 hold SER_0000000B, SER_0000000C and SER_0000000D in order, each
                // once per copy.
                case 141: return ENStrings.LABEL_SER_0000000C;   //"MINUMUM GUSSET THICKNESS RATIO";
                case 142: return ENStrings.LABEL_SER_0000000D;   //"MAXIMUM GUSSET THICKNESS RATIO";
                // SCR_0000005D is used twice in each copy, at offset 15 and again at offset 34
                // (case 162).
                case 143: return ENStrings.LABEL_SCR_0000005D;   //"BLOCK SHEAR SPACING COEFFICIENT";
                // SER_0000001A at offset 16 is one of the five slots where GPlateCBB's parallel
                // run differs. Its case 199 returns SER_0000000E, a key this class never uses.
                case 144: return ENStrings.LABEL_SER_0000001A;   //"BRACE SKEW MIN ANGLE";
                case 145: return ENStrings.LABEL_SER_0000000F;   //"BRACE SKEW MAX ANGLE";
                case 146: return ENStrings.LABEL_SER_00000010;   //"GUSSET WIDTH LIMITED TO CHORD WIDTH";
                // Offset 19. GPlateCBB returns SER_00000013 at the matching case 202. This switch
                // uses SER_0000001B here instead and never returns SER_00000013.
                case 147: return ENStrings.LABEL_SER_0000001B;   //"MINIMUM GUSSET DM THICKNESS JT-SEC 15.5.2(6)";
                // SCR_000000BA appears at offsets 20, 46 and 56 (148, 174, 184), three slots per
                // copy and eighteen IDs in all.
                case 148: return ENStrings.LABEL_SCR_000000BA;   //"EXCEEDS ALLOWABLE MAXIMUM THICKNESS";
                // SCR_0000012A at offsets 21, 50 and 64 is always followed by SCR_0000012B on the
                // next ID (150, 179, 193). The two keys therefore travel as three pairs per copy.
                case 149: return ENStrings.LABEL_SCR_0000012A;   //"STRENGTH BASED ON GROSS AREA";
                case 150: return ENStrings.LABEL_SCR_0000012B;   //"STRENGTH BASED ON NET AREA";
                // SER_00000014 and SER_00000015 at offsets 23 and 24 occur once per copy.
                // GPlateCBB returns them at its cases 206 and 207.
                case 151: return ENStrings.LABEL_SER_00000014;   //"MAJORAXIS KL/R USED";
                case 152: return ENStrings.LABEL_SER_00000015;   //"MINORAXIS KL/R USED";
                // SER_0000001C occurs at offsets 25, 47 and 57 of each copy (153, 175, 185). So
                // there are three slots per copy, eighteen IDs in all, with the same text.
                case 153: return ENStrings.LABEL_SER_0000001C;   //"MINIMUM THICKNESS USED BASED ON NET AREA FROM BC IN-5E";
                // SER_0000001D sits at offsets 26 and 58 (154, 186). GPlateCBB returns
                // SER_00000020 and SER_00000021 at its matching cases 208 and 209, so 153 and 154
                // are two of the five slots where the classes differ.
                case 154: return ENStrings.LABEL_SER_0000001D;   //"BASED ON TRIBUTARY AREA FROM BC IN-5E";
                // SCR_00000116 sits at offsets 27, 49 and 59 (155, 177, 187), three slots per
                // copy.
                case 155: return ENStrings.LABEL_SCR_00000116;   //"MAXIMUM CONNECTOR SPACING COEFFICIENT";
                // SCR_000001B8 is at offsets 28 and 60, and SCR_000001BA at offsets 30 and 62
                // (158, 190). Each therefore has two slots per copy.
                case 156: return ENStrings.LABEL_SCR_000001B8;   //"MANUALLY INPUT GUSSET SIZE IS SIGNIFICANTLY LESS THAN THE MINIMUM REQUIRED SIZE";
                // SCR_000001B9 is returned at offsets 29, 52 and 61 of each copy (157, 180, 189).
                case 157: return ENStrings.LABEL_SCR_000001B9;   //"HENCE MINIMUM REQUIRED DIMENSIONS";
                case 158: return ENStrings.LABEL_SCR_000001BA;   //"MANUALLY INPUT DIMENSION LETTERS TO DISPLAY ACTUAL GUSSET SIZE";
                case 159: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                // SER_00000016 at offset 32 is used once per copy. For example, 364 - 128 = 236 =
                // 3 * 68 + 32, so 364 returns it too.
                case 160: return ENStrings.LABEL_SER_00000016;   //"CHORD WIDTH IS LESS THAN BRACE WIDTH";
                case 161: return ENStrings.LABEL_SER_00000008;   //"INTERNATIONAL";
                case 162: return ENStrings.LABEL_SCR_0000005D;  //"BLOCK SHEAR SPACING COEFFICIENT";
                case 163: return ENStrings.LABEL_SCR_0000005E; //"BLOCK SHEAR BREAK WIDTH";
                // The notes on 164 and 170 read alike, but the keys differ: SER_00000017 here and
                // SER_00000019 at 170. The two slots are therefore not interchangeable.
                case 164: return ENStrings.LABEL_SER_00000017;   //"REQUIRED WIDTH LESS THAN BLOCK SHEAR WIDTH";
                // Offset 37 returns SER_00000018, while offset 40 (case 168) returns SER_0000001E.
                // Each offset keeps its own key in every copy.
                case 165: return ENStrings.LABEL_SER_00000018;   //"INCORRECT WIDTH SENT FROM ANALYSIS PROGRAM"; 
                // SCR_000001BB and SCR_000001BC at offsets 38 and 39 are each returned once per
                // copy.
                case 166: return ENStrings.LABEL_SCR_000001BB;   //"REQUIRED CUT OUT HEIGHT AT CHORD END";
                case 167: return ENStrings.LABEL_SCR_000001BC;   //"HOLD RIGHT SIDE THEN USE BRACE NO 2 VALUES FOR BRACE NO"; 
                // Offset 40, the fifth slot that differs from GPlateCBB, whose matching case 223
                // returns SCR_000001BD. That key never appears in this switch.
                case 168: return ENStrings.LABEL_SER_0000001E;   //"INCORRECT WIDTH SENT FROM ANALYSIS PROGRAM BRACE -";
                case 169: return ENStrings.LABEL_SCR_0000005E;   //"BLOCK SHEAR BREAK WIDTH"
                case 170: return ENStrings.LABEL_SER_00000019;   //"REQUIRED WIDTH LESS THAN BLOCK SHEAR WIDTH";
                // JOA_0000002B at offset 43, like JOA_0000002C at 45 and JOA_0000002E at 48,
                // occurs once per copy. GPlateCBB returns the same three keys at its cases 226,
                // 228 and 231.
                case 171: return ENStrings.LABEL_JOA_0000002B;   //"WELD LENGTH CHECK";
                case 172: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK"; 
                case 173: return ENStrings.LABEL_JOA_0000002C;   //"FILLET WELD MINIMUM LENGTH CHECK";
                case 174: return ENStrings.LABEL_SCR_000000BA;   //"EXCEEDS ALLOWABLE MAXIMUM THICKNESS";
                case 175: return ENStrings.LABEL_SER_0000001C;   //"MINIMUM THICKNESS USED BASED ON NET AREA FROM BC IN-5E";
                case 176: return ENStrings.LABEL_JOA_0000002E;   //"FILLET WELD MINIMUM SIZE CHECK";
                case 177: return ENStrings.LABEL_SCR_00000116;   //"MAXIMUM CONNECTOR SPACING COEFFICIENT";
                case 178: return ENStrings.LABEL_SCR_0000012A;    //"STRENGTH BASED ON GROSS AREA";
                case 179: return ENStrings.LABEL_SCR_0000012B;    //"STRENGTH BASED ON NET AREA";
                case 180: return ENStrings.LABEL_SCR_000001B9;   //"HENCE MINIMUM REQUIRED DIMENSIONS";
                // SER_0000001F at offset 53 occurs once per copy and nowhere else.
                case 181: return ENStrings.LABEL_SER_0000001F;   //"MINIMUM GUSSET RADIUS USED";
                // GON_0000001D is returned at offset 54 and again at offset 67 (195), twelve IDs
                // in all.
                case 182: return ENStrings.LABEL_GON_0000001D;    //"LATERAL-TORSIONAL BUCKLING CHECK";
                case 183: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                case 184: return ENStrings.LABEL_SCR_000000BA;   //"EXCEEDS ALLOWABLE MAXIMUM THICKNESS";
                // Offsets 57 to 62 (185 to 190) return the same six keys in the same order as
                // offsets 25 to 30 (153 to 158). Those two runs print identical texts.
                case 185: return ENStrings.LABEL_SER_0000001C;   //"MINIMUM THICKNESS USED BASED ON NET AREA FROM BC IN-5E";
                case 186: return ENStrings.LABEL_SER_0000001D;   //"BASED ON TRIBUTARY AREA FROM BC IN-5E";
                case 187: return ENStrings.LABEL_SCR_00000116;   //"MAXIMUM CONNECTOR SPACING COEFFICIENT";
                case 188: return ENStrings.LABEL_SCR_000001B8;   //"MANUALLY INPUT GUSSET SIZE IS SIGNIFICANTLY LESS THAN THE MINIMUM REQUIRED SIZE";
                case 189: return ENStrings.LABEL_SCR_000001B9;   //"HENCE MINIMUM REQUIRED DIMENSIONS";
                case 190: return ENStrings.LABEL_SCR_000001BA;   //"MANUALLY INPUT DIMENSION LETTERS TO DISPLAY ACTUAL GUSSET SIZE";
                // Offsets 63 to 65 repeat SCR_000000AA, SCR_0000012A and SCR_0000012B, keys
                // already used at offsets 11, 21 and 22.
                case 191: return ENStrings.LABEL_SCR_000000AA;   // "TOP WELD DEPTH REQUIREMENT";
                case 192: return ENStrings.LABEL_SCR_0000012A;    //"STRENGTH BASED ON GROSS AREA";
                case 193: return ENStrings.LABEL_SCR_0000012B;    //"STRENGTH BASED ON NET AREA";
                // JOA_00000035 at offset 66 appears once per copy and nowhere else in the switch.
                case 194: return ENStrings.LABEL_JOA_00000035; //"MINIMUM WELD DEPTH CHECK";
                // Offset 67, the last slot of the first copy: 195 - 128 = 67. The next ID, 196,
                // starts copy 1 at offset 0.
                case 195: return ENStrings.LABEL_GON_0000001D;    //"LATERAL-TORSIONAL BUCKLING CHECK";
                // Second copy of the sixty-eight-entry sequence, starting at 128 + 68 = 196. Every
                // slot must keep the key found at the same offset in 128 to 195, or the same
                // message would print differently for different copies.
                case 196: return ENStrings.LABEL_SCR_0000009B;   //"STRESS WHERE THICKNESS IS REDUCED DUE TO A NOTCH"; 
                // 197 - 128 = 69 = 68 + 1, so copy 1, offset 1, which returns SCR_000001B3 as 129
                // does.
                case 197: return ENStrings.LABEL_SCR_000001B3;   //"TRUSS COMPRESSION CHORD SIZE MUST BE LESS THAN CUT OUT";
                case 198: return ENStrings.LABEL_SER_00000008;   //"INTERNATIONAL";
                case 199: return ENStrings.LABEL_SCR_000001B1;   //"REQUIRED CUT OUT WIDTH ALONG CHORD WIDTH";
                case 200: return ENStrings.LABEL_SCR_000001B2;   //"REQUIRED CUT OUT HEIGHT AT BRACE END";
                case 201: return ENStrings.LABEL_SCR_000001B4;   //"ERROR! WIDTH IS INSUFFICIENT FOR THE WELD SIZE PROVIDED";
                case 202: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                case 203: return ENStrings.LABEL_SCR_00000048;   //"REQUIRED DEPTH-END SHEAR CHECK";
                // Offset 8 of copy 1: 128 + 68 + 8 = 204, giving SER_00000009 as at 136.
                case 204: return ENStrings.LABEL_SER_00000009;   //"AMERICAN";
                case 205: return ENStrings.LABEL_SER_0000000A;   //"CHORD SQUARING COEFFICIENT (JT-SEC 15.6.15.12)";
                case 206: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                case 207: return ENStrings.LABEL_SCR_000000AA;   // "TOP WELD DEPTH REQUIREMENT";
                case 208: return ENStrings.LABEL_SER_0000000B;   //"MINIMUM CHORD ZERO DEGREE JOINT COST";
                case 209: return ENStrings.LABEL_SER_0000000C;   //"MINUMUM GUSSET THICKNESS RATIO";
                case 210: return ENStrings.LABEL_SER_0000000D;   //"MAXIMUM GUSSET THICKNESS RATIO";
                case 211: return ENStrings.LABEL_SCR_0000005D;  //"BLOCK SHEAR SPACING COEFFICIENT";
                // 212 - 128 = 84 = 68 + 16, so offset 16, SER_0000001A. This is one of the slots
                // where GPlateCBB uses a different key, so a text change meant for both classes
                // cannot go through this key.
                case 212: return ENStrings.LABEL_SER_0000001A;   //"BRACE SKEW MIN ANGLE";
                case 213: return ENStrings.LABEL_SER_0000000F;   //"BRACE SKEW MAX ANGLE";
                case 214: return ENStrings.LABEL_SER_00000010;   //"GUSSET WIDTH LIMITED TO CHORD WIDTH";
                case 215: return ENStrings.LABEL_SER_0000001B;   //"MINIMUM GUSSET DM THICKNESS JT-SEC 15.5.2(6)";
                case 216: return ENStrings.LABEL_SCR_000000BA;   //"EXCEEDS ALLOWABLE MAXIMUM THICKNESS";
                case 217: return ENStrings.LABEL_SCR_0000012A;    //"STRENGTH BASED ON GROSS AREA";
                case 218: return ENStrings.LABEL_SCR_0000012B;    //"STRENGTH BASED ON NET AREA";
                // Offset 23, since 219 = 196 + 23, giving SER_00000014 as at 151. GPlateCBB
                // returns this key at its case 206 and, through its fold, at 283, 360 and 437.
                case 219: return ENStrings.LABEL_SER_00000014;   //"MAJORAXIS KL/R USED";
                case 220: return ENStrings.LABEL_SER_00000015;   //"MINORAXIS KL/R USED";
                case 221: return ENStrings.LABEL_SER_0000001C;   //"MINIMUM THICKNESS USED BASED ON NET AREA FROM BC IN-5E";
                case 222: return ENStrings.LABEL_SER_0000001D;   //"BASED ON TRIBUTARY AREA FROM BC IN-5E";
                case 223: return ENStrings.LABEL_SCR_00000116;   //"MAXIMUM CONNECTOR SPACING COEFFICIENT";
                case 224: return ENStrings.LABEL_SCR_000001B8;   //"MANUALLY INPUT GUSSET SIZE IS SIGNIFICANTLY LESS THAN THE MINIMUM REQUIRED SIZE";
                case 225: return ENStrings.LABEL_SCR_000001B9;   //"HENCE MINIMUM REQUIRED DIMENSIONS";
                case 226: return ENStrings.LABEL_SCR_000001BA;   //"MANUALLY INPUT DIMENSION LETTERS TO DISPLAY ACTUAL GUSSET SIZE";
                case 227: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                case 228: return ENStrings.LABEL_SER_00000016;   //"CHORD WIDTH IS LESS THAN BRACE WIDTH";
                case 229: return ENStrings.LABEL_SER_00000008;   //"INTERNATIONAL";
                case 230: return ENStrings.LABEL_SCR_0000005D;  //"BLOCK SHEAR SPACING COEFFICIENT";
                case 231: return ENStrings.LABEL_SCR_0000005E; //"BLOCK SHEAR BREAK WIDTH";
                case 232: return ENStrings.LABEL_SER_00000017;   //"REQUIRED WIDTH LESS THAN BLOCK SHEAR WIDTH";
                case 233: return ENStrings.LABEL_SER_00000018;   //"INCORRECT WIDTH SENT FROM ANALYSIS PROGRAM"; 
                case 234: return ENStrings.LABEL_SCR_000001BB;   //"REQUIRED CUT OUT HEIGHT AT CHORD END";
                case 235: return ENStrings.LABEL_SCR_000001BC;   //"HOLD RIGHT SIDE THEN USE BRACE NO 2 VALUES FOR BRACE NO"; 
                case 236: return ENStrings.LABEL_SER_0000001E;   //"INCORRECT WIDTH SENT FROM ANALYSIS PROGRAM BRACE -";
                case 237: return ENStrings.LABEL_SCR_0000005E;   //"BLOCK SHEAR BREAK WIDTH"
                case 238: return ENStrings.LABEL_SER_00000019;   //"REQUIRED WIDTH LESS THAN BLOCK SHEAR WIDTH";
                // Offset 43 of copy 1, 239 - 196 = 43, giving JOA_0000002B as at 171.
                case 239: return ENStrings.LABEL_JOA_0000002B;   //"WELD LENGTH CHECK";
                case 240: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK"; 
                case 241: return ENStrings.LABEL_JOA_0000002C;   //"FILLET WELD MINIMUM LENGTH CHECK";
                case 242: return ENStrings.LABEL_SCR_000000BA;   //"EXCEEDS ALLOWABLE MAXIMUM THICKNESS";
                case 243: return ENStrings.LABEL_SER_0000001C;   //"MINIMUM THICKNESS USED BASED ON NET AREA FROM BC IN-5E";
                case 244: return ENStrings.LABEL_JOA_0000002E;   //"FILLET WELD MINIMUM SIZE CHECK";
                case 245: return ENStrings.LABEL_SCR_00000116;   //"MAXIMUM CONNECTOR SPACING COEFFICIENT";
                case 246: return ENStrings.LABEL_SCR_0000012A;    //"STRENGTH BASED ON GROSS AREA";
                case 247: return ENStrings.LABEL_SCR_0000012B;    //"STRENGTH BASED ON NET AREA";
                case 248: return ENStrings.LABEL_SCR_000001B9;   //"HENCE MINIMUM REQUIRED DIMENSIONS";
                case 249: return ENStrings.LABEL_SER_0000001F;   //"MINIMUM GUSSET RADIUS USED";
                // 250 - 196 = 54, so offset 54, GON_0000001D. The same key returns at 263, offset
                // 67 of this copy.
                case 250: return ENStrings.LABEL_GON_0000001D;    //"LATERAL-TORSIONAL BUCKLING CHECK";
                case 251: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                case 252: return ENStrings.LABEL_SCR_000000BA;   //"EXCEEDS ALLOWABLE MAXIMUM THICKNESS";
                case 253: return ENStrings.LABEL_SER_0000001C;   //"MINIMUM THICKNESS USED BASED ON NET AREA FROM BC IN-5E";
                case 254: return ENStrings.LABEL_SER_0000001D;   //"BASED ON TRIBUTARY AREA FROM BC IN-5E";
                case 255: return ENStrings.LABEL_SCR_00000116;   //"MAXIMUM CONNECTOR SPACING COEFFICIENT";
                case 256: return ENStrings.LABEL_SCR_000001B8;   //"MANUALLY INPUT GUSSET SIZE IS SIGNIFICANTLY LESS THAN THE MINIMUM REQUIRED SIZE";
                case 257: return ENStrings.LABEL_SCR_000001B9;   //"HENCE MINIMUM REQUIRED DIMENSIONS";
                case 258: return ENStrings.LABEL_SCR_000001BA;   //"MANUALLY INPUT DIMENSION LETTERS TO DISPLAY ACTUAL GUSSET SIZE";
                case 259: return ENStrings.LABEL_SCR_000000AA;   // "TOP WELD DEPTH REQUIREMENT";
                case 260: return ENStrings.LABEL_SCR_0000012A;    //"STRENGTH BASED ON GROSS AREA";
                case 261: return ENStrings.LABEL_SCR_0000012B;    //"STRENGTH BASED ON NET AREA";
                case 262: return ENStrings.LABEL_JOA_00000035; //"MINIMUM WELD DEPTH CHECK";
                // Last slot of copy 1: 128 + 2 * 68 - 1 = 263.
                case 263: return ENStrings.LABEL_GON_0000001D;    //"LATERAL-TORSIONAL BUCKLING CHECK";
                // Third copy, starting at 128 + 2 * 68 = 264.
                case 264: return ENStrings.LABEL_SCR_0000009B;   //"STRESS WHERE THICKNESS IS REDUCED DUE TO A NOTCH"; 
                case 265: return ENStrings.LABEL_SCR_000001B3;   //"TRUSS COMPRESSION CHORD SIZE MUST BE LESS THAN CUT OUT";
                // Offset 2 of copy 2, 266 = 264 + 2, giving SER_00000008. Offset 33 of this copy,
                // 297, returns it again.
                case 266: return ENStrings.LABEL_SER_00000008;   //"INTERNATIONAL";
                case 267: return ENStrings.LABEL_SCR_000001B1;   //"REQUIRED CUT OUT WIDTH ALONG CHORD WIDTH";
                case 268: return ENStrings.LABEL_SCR_000001B2;   //"REQUIRED CUT OUT HEIGHT AT BRACE END";
                case 269: return ENStrings.LABEL_SCR_000001B4;   //"ERROR! WIDTH IS INSUFFICIENT FOR THE WELD SIZE PROVIDED";
                case 270: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                case 271: return ENStrings.LABEL_SCR_00000048;   //"REQUIRED DEPTH-END SHEAR CHECK";
                case 272: return ENStrings.LABEL_SER_00000009;   //"AMERICAN";
                // 273 - 128 = 145 = 2 * 68 + 9, so offset 9, SER_0000000A.
                case 273: return ENStrings.LABEL_SER_0000000A;   //"CHORD SQUARING COEFFICIENT (JT-SEC 15.6.15.12)";
                case 274: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                case 275: return ENStrings.LABEL_SCR_000000AA;   // "TOP WELD DEPTH REQUIREMENT";
                case 276: return ENStrings.LABEL_SER_0000000B;   //"MINIMUM CHORD ZERO DEGREE JOINT COST";
                case 277: return ENStrings.LABEL_SER_0000000C;   //"MINUMUM GUSSET THICKNESS RATIO";
                case 278: return ENStrings.LABEL_SER_0000000D;   //"MAXIMUM GUSSET THICKNESS RATIO";
                case 279: return ENStrings.LABEL_SCR_0000005D;  //"BLOCK SHEAR SPACING COEFFICIENT";
                case 280: return ENStrings.LABEL_SER_0000001A;   //"BRACE SKEW MIN ANGLE";
                case 281: return ENStrings.LABEL_SER_0000000F;   //"BRACE SKEW MAX ANGLE";
                case 282: return ENStrings.LABEL_SER_00000010;   //"GUSSET WIDTH LIMITED TO CHORD WIDTH";
                case 283: return ENStrings.LABEL_SER_0000001B;   //"MINIMUM GUSSET DM THICKNESS JT-SEC 15.5.2(6)";
                case 284: return ENStrings.LABEL_SCR_000000BA;   //"EXCEEDS ALLOWABLE MAXIMUM THICKNESS";
                case 285: return ENStrings.LABEL_SCR_0000012A;    //"STRENGTH BASED ON GROSS AREA";
                case 286: return ENStrings.LABEL_SCR_0000012B;    //"STRENGTH BASED ON NET AREA";
                case 287: return ENStrings.LABEL_SER_00000014;   //"MAJORAXIS KL/R USED";
                // Offset 24, since 288 - 264 = 24, giving SER_00000015 as at 152 and 220.
                case 288: return ENStrings.LABEL_SER_00000015;   //"MINORAXIS KL/R USED";
                case 289: return ENStrings.LABEL_SER_0000001C;   //"MINIMUM THICKNESS USED BASED ON NET AREA FROM BC IN-5E";
                case 290: return ENStrings.LABEL_SER_0000001D;   //"BASED ON TRIBUTARY AREA FROM BC IN-5E";
                case 291: return ENStrings.LABEL_SCR_00000116;   //"MAXIMUM CONNECTOR SPACING COEFFICIENT";
                case 292: return ENStrings.LABEL_SCR_000001B8;   //"MANUALLY INPUT GUSSET SIZE IS SIGNIFICANTLY LESS THAN THE MINIMUM REQUIRED SIZE";
                case 293: return ENStrings.LABEL_SCR_000001B9;   //"HENCE MINIMUM REQUIRED DIMENSIONS";
                case 294: return ENStrings.LABEL_SCR_000001BA;   //"MANUALLY INPUT DIMENSION LETTERS TO DISPLAY ACTUAL GUSSET SIZE";
                case 295: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                case 296: return ENStrings.LABEL_SER_00000016;   //"CHORD WIDTH IS LESS THAN BRACE WIDTH";
                case 297: return ENStrings.LABEL_SER_00000008;   //"INTERNATIONAL";
                case 298: return ENStrings.LABEL_SCR_0000005D;  //"BLOCK SHEAR SPACING COEFFICIENT";
                case 299: return ENStrings.LABEL_SCR_0000005E; //"BLOCK SHEAR BREAK WIDTH";
                // 300 - 128 = 172 = 2 * 68 + 36, so offset 36 of copy 2, which returns
                // SER_00000017 as at 164 and 232.
                case 300: return ENStrings.LABEL_SER_00000017;   //"REQUIRED WIDTH LESS THAN BLOCK SHEAR WIDTH";
                case 301: return ENStrings.LABEL_SER_00000018;   //"INCORRECT WIDTH SENT FROM ANALYSIS PROGRAM"; 
                case 302: return ENStrings.LABEL_SCR_000001BB;   //"REQUIRED CUT OUT HEIGHT AT CHORD END";
                case 303: return ENStrings.LABEL_SCR_000001BC;   //"HOLD RIGHT SIDE THEN USE BRACE NO 2 VALUES FOR BRACE NO"; 
                case 304: return ENStrings.LABEL_SER_0000001E;   //"INCORRECT WIDTH SENT FROM ANALYSIS PROGRAM BRACE -";
                case 305: return ENStrings.LABEL_SCR_0000005E;   //"BLOCK SHEAR BREAK WIDTH"
                case 306: return ENStrings.LABEL_SER_00000019;   //"REQUIRED WIDTH LESS THAN BLOCK SHEAR WIDTH";
                case 307: return ENStrings.LABEL_JOA_0000002B;   //"WELD LENGTH CHECK";
                case 308: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK"; 
                case 309: return ENStrings.LABEL_JOA_0000002C;   //"FILLET WELD MINIMUM LENGTH CHECK";
                case 310: return ENStrings.LABEL_SCR_000000BA;   //"EXCEEDS ALLOWABLE MAXIMUM THICKNESS";
                case 311: return ENStrings.LABEL_SER_0000001C;   //"MINIMUM THICKNESS USED BASED ON NET AREA FROM BC IN-5E";
                case 312: return ENStrings.LABEL_JOA_0000002E;   //"FILLET WELD MINIMUM SIZE CHECK";
                // 313 - 128 = 185 = 2 * 68 + 49, so offset 49, SCR_00000116. Its other two slots
                // in this copy are 291 and 323.
                case 313: return ENStrings.LABEL_SCR_00000116;   //"MAXIMUM CONNECTOR SPACING COEFFICIENT";
                case 314: return ENStrings.LABEL_SCR_0000012A;    //"STRENGTH BASED ON GROSS AREA";
                case 315: return ENStrings.LABEL_SCR_0000012B;    //"STRENGTH BASED ON NET AREA";
                case 316: return ENStrings.LABEL_SCR_000001B9;   //"HENCE MINIMUM REQUIRED DIMENSIONS";
                case 317: return ENStrings.LABEL_SER_0000001F;   //"MINIMUM GUSSET RADIUS USED";
                case 318: return ENStrings.LABEL_GON_0000001D;    //"LATERAL-TORSIONAL BUCKLING CHECK";
                case 319: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                case 320: return ENStrings.LABEL_SCR_000000BA;   //"EXCEEDS ALLOWABLE MAXIMUM THICKNESS";
                case 321: return ENStrings.LABEL_SER_0000001C;   //"MINIMUM THICKNESS USED BASED ON NET AREA FROM BC IN-5E";
                case 322: return ENStrings.LABEL_SER_0000001D;   //"BASED ON TRIBUTARY AREA FROM BC IN-5E";
                case 323: return ENStrings.LABEL_SCR_00000116;   //"MAXIMUM CONNECTOR SPACING COEFFICIENT";
                case 324: return ENStrings.LABEL_SCR_000001B8;   //"MANUALLY INPUT GUSSET SIZE IS SIGNIFICANTLY LESS THAN THE MINIMUM REQUIRED SIZE";
                case 325: return ENStrings.LABEL_SCR_000001B9;   //"HENCE MINIMUM REQUIRED DIMENSIONS";
                case 326: return ENStrings.LABEL_SCR_000001BA;   //"MANUALLY INPUT DIMENSION LETTERS TO DISPLAY ACTUAL GUSSET SIZE";
                case 327: return ENStrings.LABEL_SCR_000000AA;   // "TOP WELD DEPTH REQUIREMENT";
                case 328: return ENStrings.LABEL_SCR_0000012A;    //"STRENGTH BASED ON GROSS AREA";
                case 329: return ENStrings.LABEL_SCR_0000012B;    //"STRENGTH BASED ON NET AREA";
                case 330: return ENStrings.LABEL_JOA_00000035; //"MINIMUM WELD DEPTH CHECK";
                // Last slot of copy 2: 128 + 3 * 68 - 1 = 331.
                case 331: return ENStrings.LABEL_GON_0000001D;    //"LATERAL-TORSIONAL BUCKLING CHECK";
                // Fourth copy, starting at 128 + 3 * 68 = 332.
                case 332: return ENStrings.LABEL_SCR_0000009B;   //"STRESS WHERE THICKNESS IS REDUCED DUE TO A NOTCH"; 
                // 333 - 332 = 1, so offset 1 of copy 3, SCR_000001B3.
                case 333: return ENStrings.LABEL_SCR_000001B3;   //"TRUSS COMPRESSION CHORD SIZE MUST BE LESS THAN CUT OUT";
                case 334: return ENStrings.LABEL_SER_00000008;   //"INTERNATIONAL";
                case 335: return ENStrings.LABEL_SCR_000001B1;   //"REQUIRED CUT OUT WIDTH ALONG CHORD WIDTH";
                case 336: return ENStrings.LABEL_SCR_000001B2;   //"REQUIRED CUT OUT HEIGHT AT BRACE END";
                case 337: return ENStrings.LABEL_SCR_000001B4;   //"ERROR! WIDTH IS INSUFFICIENT FOR THE WELD SIZE PROVIDED";
                case 338: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                case 339: return ENStrings.LABEL_SCR_00000048;   //"REQUIRED DEPTH-END SHEAR CHECK";
                // Offset 8 of copy 3, 340 = 332 + 8, giving SER_00000009.
                case 340: return ENStrings.LABEL_SER_00000009;   //"AMERICAN";
                case 341: return ENStrings.LABEL_SER_0000000A;   //"CHORD SQUARING COEFFICIENT (JT-SEC 15.6.15.12)";
                case 342: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                case 343: return ENStrings.LABEL_SCR_000000AA;   // "TOP WELD DEPTH REQUIREMENT";
                case 344: return ENStrings.LABEL_SER_0000000B;   //"MINIMUM CHORD ZERO DEGREE JOINT COST";
                case 345: return ENStrings.LABEL_SER_0000000C;   //"MINUMUM GUSSET THICKNESS RATIO";
                case 346: return ENStrings.LABEL_SER_0000000D;   //"MAXIMUM GUSSET THICKNESS RATIO";
                case 347: return ENStrings.LABEL_SCR_0000005D;  //"BLOCK SHEAR SPACING COEFFICIENT";
                case 348: return ENStrings.LABEL_SER_0000001A;   //"BRACE SKEW MIN ANGLE";
                case 349: return ENStrings.LABEL_SER_0000000F;   //"BRACE SKEW MAX ANGLE";
                case 350: return ENStrings.LABEL_SER_00000010;   //"GUSSET WIDTH LIMITED TO CHORD WIDTH";
                case 351: return ENStrings.LABEL_SER_0000001B;   //"MINIMUM GUSSET DM THICKNESS JT-SEC 15.5.2(6)";
                case 352: return ENStrings.LABEL_SCR_000000BA;   //"EXCEEDS ALLOWABLE MAXIMUM THICKNESS";
                case 353: return ENStrings.LABEL_SCR_0000012A;    //"STRENGTH BASED ON GROSS AREA";
                case 354: return ENStrings.LABEL_SCR_0000012B;    //"STRENGTH BASED ON NET AREA";
                case 355: return ENStrings.LABEL_SER_00000014;   //"MAJORAXIS KL/R USED";
                case 356: return ENStrings.LABEL_SER_00000015;   //"MINORAXIS KL/R USED";
                // 357 - 128 = 229 = 3 * 68 + 25, so offset 25, SER_0000001C. Its other two slots
                // in this copy are 379 and 389.
                case 357: return ENStrings.LABEL_SER_0000001C;   //"MINIMUM THICKNESS USED BASED ON NET AREA FROM BC IN-5E";
                case 358: return ENStrings.LABEL_SER_0000001D;   //"BASED ON TRIBUTARY AREA FROM BC IN-5E";
                case 359: return ENStrings.LABEL_SCR_00000116;   //"MAXIMUM CONNECTOR SPACING COEFFICIENT";
                case 360: return ENStrings.LABEL_SCR_000001B8;   //"MANUALLY INPUT GUSSET SIZE IS SIGNIFICANTLY LESS THAN THE MINIMUM REQUIRED SIZE";
                case 361: return ENStrings.LABEL_SCR_000001B9;   //"HENCE MINIMUM REQUIRED DIMENSIONS";
                case 362: return ENStrings.LABEL_SCR_000001BA;   //"MANUALLY INPUT DIMENSION LETTERS TO DISPLAY ACTUAL GUSSET SIZE";
                case 363: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                case 364: return ENStrings.LABEL_SER_00000016;   //"CHORD WIDTH IS LESS THAN BRACE WIDTH";
                case 365: return ENStrings.LABEL_SER_00000008;   //"INTERNATIONAL";
                case 366: return ENStrings.LABEL_SCR_0000005D;  //"BLOCK SHEAR SPACING COEFFICIENT";
                case 367: return ENStrings.LABEL_SCR_0000005E; //"BLOCK SHEAR BREAK WIDTH";
                case 368: return ENStrings.LABEL_SER_00000017;   //"REQUIRED WIDTH LESS THAN BLOCK SHEAR WIDTH";
                // Offset 37, since 369 - 332 = 37, giving SER_00000018.
                case 369: return ENStrings.LABEL_SER_00000018;   //"INCORRECT WIDTH SENT FROM ANALYSIS PROGRAM"; 
                case 370: return ENStrings.LABEL_SCR_000001BB;   //"REQUIRED CUT OUT HEIGHT AT CHORD END";
                case 371: return ENStrings.LABEL_SCR_000001BC;   //"HOLD RIGHT SIDE THEN USE BRACE NO 2 VALUES FOR BRACE NO"; 
                case 372: return ENStrings.LABEL_SER_0000001E;   //"INCORRECT WIDTH SENT FROM ANALYSIS PROGRAM BRACE -";
                case 373: return ENStrings.LABEL_SCR_0000005E;   //"BLOCK SHEAR BREAK WIDTH"
                case 374: return ENStrings.LABEL_SER_00000019;   //"REQUIRED WIDTH LESS THAN BLOCK SHEAR WIDTH";
                case 375: return ENStrings.LABEL_JOA_0000002B;   //"WELD LENGTH CHECK";
                case 376: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK"; 
                case 377: return ENStrings.LABEL_JOA_0000002C;   //"FILLET WELD MINIMUM LENGTH CHECK";
                case 378: return ENStrings.LABEL_SCR_000000BA;   //"EXCEEDS ALLOWABLE MAXIMUM THICKNESS";
                case 379: return ENStrings.LABEL_SER_0000001C;   //"MINIMUM THICKNESS USED BASED ON NET AREA FROM BC IN-5E";
                case 380: return ENStrings.LABEL_JOA_0000002E;   //"FILLET WELD MINIMUM SIZE CHECK";
                case 381: return ENStrings.LABEL_SCR_00000116;   //"MAXIMUM CONNECTOR SPACING COEFFICIENT";
                case 382: return ENStrings.LABEL_SCR_0000012A;    //"STRENGTH BASED ON GROSS AREA";
                case 383: return ENStrings.LABEL_SCR_0000012B;    //"STRENGTH BASED ON NET AREA";
                case 384: return ENStrings.LABEL_SCR_000001B9;   //"HENCE MINIMUM REQUIRED DIMENSIONS";
                // 385 - 128 = 257 = 3 * 68 + 53, so offset 53, SER_0000001F.
                case 385: return ENStrings.LABEL_SER_0000001F;   //"MINIMUM GUSSET RADIUS USED";
                case 386: return ENStrings.LABEL_GON_0000001D;    //"LATERAL-TORSIONAL BUCKLING CHECK";
                case 387: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                case 388: return ENStrings.LABEL_SCR_000000BA;   //"EXCEEDS ALLOWABLE MAXIMUM THICKNESS";
                case 389: return ENStrings.LABEL_SER_0000001C;   //"MINIMUM THICKNESS USED BASED ON NET AREA FROM BC IN-5E";
                case 390: return ENStrings.LABEL_SER_0000001D;   //"BASED ON TRIBUTARY AREA FROM BC IN-5E";
                case 391: return ENStrings.LABEL_SCR_00000116;   //"MAXIMUM CONNECTOR SPACING COEFFICIENT";
                case 392: return ENStrings.LABEL_SCR_000001B8;   //"MANUALLY INPUT GUSSET SIZE IS SIGNIFICANTLY LESS THAN THE MINIMUM REQUIRED SIZE";
                case 393: return ENStrings.LABEL_SCR_000001B9;   //"HENCE MINIMUM REQUIRED DIMENSIONS";
                case 394: return ENStrings.LABEL_SCR_000001BA;   //"MANUALLY INPUT DIMENSION LETTERS TO DISPLAY ACTUAL GUSSET SIZE";
                case 395: return ENStrings.LABEL_SCR_000000AA;   // "TOP WELD DEPTH REQUIREMENT";
                case 396: return ENStrings.LABEL_SCR_0000012A;    //"STRENGTH BASED ON GROSS AREA";
                case 397: return ENStrings.LABEL_SCR_0000012B;    //"STRENGTH BASED ON NET AREA";
                case 398: return ENStrings.LABEL_JOA_00000035; //"MINIMUM WELD DEPTH CHECK";
                // Last slot of copy 3: 128 + 4 * 68 - 1 = 399.
                case 399: return ENStrings.LABEL_GON_0000001D;    //"LATERAL-TORSIONAL BUCKLING CHECK";
                // Fifth copy, starting at 128 + 4 * 68 = 400.
                case 400: return ENStrings.LABEL_SCR_0000009B;   //"STRESS WHERE THICKNESS IS REDUCED DUE TO A NOTCH"; 
                // 401 - 400 = 1, so offset 1 of copy 4.
                case 401: return ENStrings.LABEL_SCR_000001B3;   //"TRUSS COMPRESSION CHORD SIZE MUST BE LESS THAN CUT OUT";
                case 402: return ENStrings.LABEL_SER_00000008;   //"INTERNATIONAL";
                case 403: return ENStrings.LABEL_SCR_000001B1;   //"REQUIRED CUT OUT WIDTH ALONG CHORD WIDTH";
                case 404: return ENStrings.LABEL_SCR_000001B2;   //"REQUIRED CUT OUT HEIGHT AT BRACE END";
                case 405: return ENStrings.LABEL_SCR_000001B4;   //"ERROR! WIDTH IS INSUFFICIENT FOR THE WELD SIZE PROVIDED";
                case 406: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                case 407: return ENStrings.LABEL_SCR_00000048;   //"REQUIRED DEPTH-END SHEAR CHECK";
                case 408: return ENStrings.LABEL_SER_00000009;   //"AMERICAN";
                case 409: return ENStrings.LABEL_SER_0000000A;   //"CHORD SQUARING COEFFICIENT (JT-SEC 15.6.15.12)";
                case 410: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                case 411: return ENStrings.LABEL_SCR_000000AA;   // "TOP WELD DEPTH REQUIREMENT";
                case 412: return ENStrings.LABEL_SER_0000000B;   //"MINIMUM CHORD ZERO DEGREE JOINT COST";
                case 413: return ENStrings.LABEL_SER_0000000C;   //"MINUMUM GUSSET THICKNESS RATIO";
                case 414: return ENStrings.LABEL_SER_0000000D;   //"MAXIMUM GUSSET THICKNESS RATIO";
                case 415: return ENStrings.LABEL_SCR_0000005D;  //"BLOCK SHEAR SPACING COEFFICIENT";
                // 416 - 128 = 288 = 4 * 68 + 16, so offset 16, SER_0000001A.
                case 416: return ENStrings.LABEL_SER_0000001A;   //"BRACE SKEW MIN ANGLE";
                case 417: return ENStrings.LABEL_SER_0000000F;   //"BRACE SKEW MAX ANGLE";
                case 418: return ENStrings.LABEL_SER_00000010;   //"GUSSET WIDTH LIMITED TO CHORD WIDTH";
                case 419: return ENStrings.LABEL_SER_0000001B;   //"MINIMUM GUSSET DM THICKNESS JT-SEC 15.5.2(6)";
                case 420: return ENStrings.LABEL_SCR_000000BA;   //"EXCEEDS ALLOWABLE MAXIMUM THICKNESS";
                case 421: return ENStrings.LABEL_SCR_0000012A;    //"STRENGTH BASED ON GROSS AREA";
                case 422: return ENStrings.LABEL_SCR_0000012B;    //"STRENGTH BASED ON NET AREA";
                case 423: return ENStrings.LABEL_SER_00000014;   //"MAJORAXIS KL/R USED";
                case 424: return ENStrings.LABEL_SER_00000015;   //"MINORAXIS KL/R USED";
                case 425: return ENStrings.LABEL_SER_0000001C;   //"MINIMUM THICKNESS USED BASED ON NET AREA FROM BC IN-5E";
                case 426: return ENStrings.LABEL_SER_0000001D;   //"BASED ON TRIBUTARY AREA FROM BC IN-5E";
                case 427: return ENStrings.LABEL_SCR_00000116;   //"MAXIMUM CONNECTOR SPACING COEFFICIENT";
                case 428: return ENStrings.LABEL_SCR_000001B8;   //"MANUALLY INPUT GUSSET SIZE IS SIGNIFICANTLY LESS THAN THE MINIMUM REQUIRED SIZE";
                case 429: return ENStrings.LABEL_SCR_000001B9;   //"HENCE MINIMUM REQUIRED DIMENSIONS";
                case 430: return ENStrings.LABEL_SCR_000001BA;   //"MANUALLY INPUT DIMENSION LETTERS TO DISPLAY ACTUAL GUSSET SIZE";
                case 431: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                // Offset 32 of copy 4, 432 = 400 + 32, giving SER_00000016.
                case 432: return ENStrings.LABEL_SER_00000016;   //"CHORD WIDTH IS LESS THAN BRACE WIDTH";
                case 433: return ENStrings.LABEL_SER_00000008;   //"INTERNATIONAL";
                case 434: return ENStrings.LABEL_SCR_0000005D;  //"BLOCK SHEAR SPACING COEFFICIENT";
                case 435: return ENStrings.LABEL_SCR_0000005E; //"BLOCK SHEAR BREAK WIDTH";
                case 436: return ENStrings.LABEL_SER_00000017;   //"REQUIRED WIDTH LESS THAN BLOCK SHEAR WIDTH";
                case 437: return ENStrings.LABEL_SER_00000018;   //"INCORRECT WIDTH SENT FROM ANALYSIS PROGRAM"; 
                case 438: return ENStrings.LABEL_SCR_000001BB;   //"REQUIRED CUT OUT HEIGHT AT CHORD END";
                case 439: return ENStrings.LABEL_SCR_000001BC;   //"HOLD RIGHT SIDE THEN USE BRACE NO 2 VALUES FOR BRACE NO"; 
                case 440: return ENStrings.LABEL_SER_0000001E;   //"INCORRECT WIDTH SENT FROM ANALYSIS PROGRAM BRACE -";
                case 441: return ENStrings.LABEL_SCR_0000005E;   //"BLOCK SHEAR BREAK WIDTH"
                case 442: return ENStrings.LABEL_SER_00000019;   //"REQUIRED WIDTH LESS THAN BLOCK SHEAR WIDTH";
                // 443 - 128 = 315 = 4 * 68 + 43, so offset 43, JOA_0000002B.
                case 443: return ENStrings.LABEL_JOA_0000002B;   //"WELD LENGTH CHECK";
                case 444: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK"; 
                case 445: return ENStrings.LABEL_JOA_0000002C;   //"FILLET WELD MINIMUM LENGTH CHECK";
                case 446: return ENStrings.LABEL_SCR_000000BA;   //"EXCEEDS ALLOWABLE MAXIMUM THICKNESS";
                case 447: return ENStrings.LABEL_SER_0000001C;   //"MINIMUM THICKNESS USED BASED ON NET AREA FROM BC IN-5E";
                case 448: return ENStrings.LABEL_JOA_0000002E;   //"FILLET WELD MINIMUM SIZE CHECK";
                case 449: return ENStrings.LABEL_SCR_00000116;   //"MAXIMUM CONNECTOR SPACING COEFFICIENT";
                case 450: return ENStrings.LABEL_SCR_0000012A;    //"STRENGTH BASED ON GROSS AREA";
                case 451: return ENStrings.LABEL_SCR_0000012B;    //"STRENGTH BASED ON NET AREA";
                case 452: return ENStrings.LABEL_SCR_000001B9;   //"HENCE MINIMUM REQUIRED DIMENSIONS";
                case 453: return ENStrings.LABEL_SER_0000001F;   //"MINIMUM GUSSET RADIUS USED";
                case 454: return ENStrings.LABEL_GON_0000001D;    //"LATERAL-TORSIONAL BUCKLING CHECK";
                case 455: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                case 456: return ENStrings.LABEL_SCR_000000BA;   //"EXCEEDS ALLOWABLE MAXIMUM THICKNESS";
                case 457: return ENStrings.LABEL_SER_0000001C;   //"MINIMUM THICKNESS USED BASED ON NET AREA FROM BC IN-5E";
                case 458: return ENStrings.LABEL_SER_0000001D;   //"BASED ON TRIBUTARY AREA FROM BC IN-5E";
                case 459: return ENStrings.LABEL_SCR_00000116;   //"MAXIMUM CONNECTOR SPACING COEFFICIENT";
                case 460: return ENStrings.LABEL_SCR_000001B8;   //"MANUALLY INPUT GUSSET SIZE IS SIGNIFICANTLY LESS THAN THE MINIMUM REQUIRED SIZE";
                // 461 - 128 = 333 = 4 * 68 + 61, so offset 61, SCR_000001B9. Its other slots in
                // this copy are 429 and 452.
                case 461: return ENStrings.LABEL_SCR_000001B9;   //"HENCE MINIMUM REQUIRED DIMENSIONS";
                case 462: return ENStrings.LABEL_SCR_000001BA;   //"MANUALLY INPUT DIMENSION LETTERS TO DISPLAY ACTUAL GUSSET SIZE";
                case 463: return ENStrings.LABEL_SCR_000000AA;   // "TOP WELD DEPTH REQUIREMENT";
                case 464: return ENStrings.LABEL_SCR_0000012A;    //"STRENGTH BASED ON GROSS AREA";
                case 465: return ENStrings.LABEL_SCR_0000012B;    //"STRENGTH BASED ON NET AREA";
                case 466: return ENStrings.LABEL_JOA_00000035; //"MINIMUM WELD DEPTH CHECK";
                // Last slot of copy 4: 128 + 5 * 68 - 1 = 467.
                case 467: return ENStrings.LABEL_GON_0000001D;    //"LATERAL-TORSIONAL BUCKLING CHECK";
                // Sixth and last copy, starting at 128 + 5 * 68 = 468.
                case 468: return ENStrings.LABEL_SCR_0000009B;   //"STRESS WHERE THICKNESS IS REDUCED DUE TO A NOTCH"; 
                // 469 - 468 = 1, so offset 1 of copy 5, the last copy.
                case 469: return ENStrings.LABEL_SCR_000001B3;   //"TRUSS COMPRESSION CHORD SIZE MUST BE LESS THAN CUT OUT";
                case 470: return ENStrings.LABEL_SER_00000008;   //"INTERNATIONAL";
                case 471: return ENStrings.LABEL_SCR_000001B1;   //"REQUIRED CUT OUT WIDTH ALONG CHORD WIDTH";
                case 472: return ENStrings.LABEL_SCR_000001B2;   //"REQUIRED CUT OUT HEIGHT AT BRACE END";
                case 473: return ENStrings.LABEL_SCR_000001B4;   //"ERROR! WIDTH IS INSUFFICIENT FOR THE WELD SIZE PROVIDED";
                case 474: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                case 475: return ENStrings.LABEL_SCR_00000048;   //"REQUIRED DEPTH-END SHEAR CHECK";
                case 476: return ENStrings.LABEL_SER_00000009;   //"AMERICAN";
                case 477: return ENStrings.LABEL_SER_0000000A;   //"CHORD SQUARING COEFFICIENT (JT-SEC 15.6.15.12)";
                case 478: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                case 479: return ENStrings.LABEL_SCR_000000AA;   // "TOP WELD DEPTH REQUIREMENT";
                // 480 - 128 = 352 = 5 * 68 + 12, so offset 12, SER_0000000B.
                case 480: return ENStrings.LABEL_SER_0000000B;   //"MINIMUM CHORD ZERO DEGREE JOINT COST";
                case 481: return ENStrings.LABEL_SER_0000000C;   //"MINUMUM GUSSET THICKNESS RATIO";
                case 482: return ENStrings.LABEL_SER_0000000D;   //"MAXIMUM GUSSET THICKNESS RATIO";
                case 483: return ENStrings.LABEL_SCR_0000005D;  //"BLOCK SHEAR SPACING COEFFICIENT";
                case 484: return ENStrings.LABEL_SER_0000001A;   //"BRACE SKEW MIN ANGLE";
                case 485: return ENStrings.LABEL_SER_0000000F;   //"BRACE SKEW MAX ANGLE";
                case 486: return ENStrings.LABEL_SER_00000010;   //"GUSSET WIDTH LIMITED TO CHORD WIDTH";
                case 487: return ENStrings.LABEL_SER_0000001B;   //"MINIMUM GUSSET DM THICKNESS JT-SEC 15.5.2(6)";
                case 488: return ENStrings.LABEL_SCR_000000BA;   //"EXCEEDS ALLOWABLE MAXIMUM THICKNESS";
                case 489: return ENStrings.LABEL_SCR_0000012A;    //"STRENGTH BASED ON GROSS AREA";
                case 490: return ENStrings.LABEL_SCR_0000012B;    //"STRENGTH BASED ON NET AREA";
                case 491: return ENStrings.LABEL_SER_00000014;   //"MAJORAXIS KL/R USED";
                case 492: return ENStrings.LABEL_SER_00000015;   //"MINORAXIS KL/R USED";
                case 493: return ENStrings.LABEL_SER_0000001C;   //"MINIMUM THICKNESS USED BASED ON NET AREA FROM BC IN-5E";
                case 494: return ENStrings.LABEL_SER_0000001D;   //"BASED ON TRIBUTARY AREA FROM BC IN-5E";
                case 495: return ENStrings.LABEL_SCR_00000116;   //"MAXIMUM CONNECTOR SPACING COEFFICIENT";
                case 496: return ENStrings.LABEL_SCR_000001B8;   //"MANUALLY INPUT GUSSET SIZE IS SIGNIFICANTLY LESS THAN THE MINIMUM REQUIRED SIZE";
                case 497: return ENStrings.LABEL_SCR_000001B9;   //"HENCE MINIMUM REQUIRED DIMENSIONS";
                case 498: return ENStrings.LABEL_SCR_000001BA;   //"MANUALLY INPUT DIMENSION LETTERS TO DISPLAY ACTUAL GUSSET SIZE";
                case 499: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                // 500 - 128 = 372 = 5 * 68 + 32, so offset 32 of the last copy, SER_00000016.
                case 500: return ENStrings.LABEL_SER_00000016;   //"CHORD WIDTH IS LESS THAN BRACE WIDTH";
                case 501: return ENStrings.LABEL_SER_00000008;   //"INTERNATIONAL";
                case 502: return ENStrings.LABEL_SCR_0000005D;  //"BLOCK SHEAR SPACING COEFFICIENT";
                case 503: return ENStrings.LABEL_SCR_0000005E; //"BLOCK SHEAR BREAK WIDTH";
                case 504: return ENStrings.LABEL_SER_00000017;   //"REQUIRED WIDTH LESS THAN BLOCK SHEAR WIDTH";
                case 505: return ENStrings.LABEL_SER_00000018;   //"INCORRECT WIDTH SENT FROM ANALYSIS PROGRAM"; 
                case 506: return ENStrings.LABEL_SCR_000001BB;   //"REQUIRED CUT OUT HEIGHT AT CHORD END";
                case 507: return ENStrings.LABEL_SCR_000001BC;   //"HOLD RIGHT SIDE THEN USE BRACE NO 2 VALUES FOR BRACE NO"; 
                case 508: return ENStrings.LABEL_SER_0000001E;   //"INCORRECT WIDTH SENT FROM ANALYSIS PROGRAM BRACE -";
                case 509: return ENStrings.LABEL_SCR_0000005E;   //"BLOCK SHEAR BREAK WIDTH"
                case 510: return ENStrings.LABEL_SER_00000019;   //"REQUIRED WIDTH LESS THAN BLOCK SHEAR WIDTH";
                case 511: return ENStrings.LABEL_JOA_0000002B;   //"WELD LENGTH CHECK";
                case 512: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK"; 
                // 513 - 128 = 385 = 5 * 68 + 45, so offset 45, JOA_0000002C.
                case 513: return ENStrings.LABEL_JOA_0000002C;   //"FILLET WELD MINIMUM LENGTH CHECK";
                case 514: return ENStrings.LABEL_SCR_000000BA;   //"EXCEEDS ALLOWABLE MAXIMUM THICKNESS";
                case 515: return ENStrings.LABEL_SER_0000001C;   //"MINIMUM THICKNESS USED BASED ON NET AREA FROM BC IN-5E";
                case 516: return ENStrings.LABEL_JOA_0000002E;   //"FILLET WELD MINIMUM SIZE CHECK";
                case 517: return ENStrings.LABEL_SCR_00000116;   //"MAXIMUM CONNECTOR SPACING COEFFICIENT";
                case 518: return ENStrings.LABEL_SCR_0000012A;    //"STRENGTH BASED ON GROSS AREA";
                case 519: return ENStrings.LABEL_SCR_0000012B;    //"STRENGTH BASED ON NET AREA";
                case 520: return ENStrings.LABEL_SCR_000001B9;   //"HENCE MINIMUM REQUIRED DIMENSIONS";
                case 521: return ENStrings.LABEL_SER_0000001F;   //"MINIMUM GUSSET RADIUS USED";
                case 522: return ENStrings.LABEL_GON_0000001D;    //"LATERAL-TORSIONAL BUCKLING CHECK";
                case 523: return ENStrings.LABEL_SCR_00000049;   //"REQUIRED WIDTH-BLOCK SHEAR CHECK";
                case 524: return ENStrings.LABEL_SCR_000000BA;   //"EXCEEDS ALLOWABLE MAXIMUM THICKNESS";
                case 525: return ENStrings.LABEL_SER_0000001C;   //"MINIMUM THICKNESS USED BASED ON NET AREA FROM BC IN-5E";
                case 526: return ENStrings.LABEL_SER_0000001D;   //"BASED ON TRIBUTARY AREA FROM BC IN-5E";
                // 527 - 128 = 399 = 5 * 68 + 59, so offset 59, SCR_00000116, the third of its
                // slots in this copy.
                case 527: return ENStrings.LABEL_SCR_00000116;   //"MAXIMUM CONNECTOR SPACING COEFFICIENT";
                case 528: return ENStrings.LABEL_SCR_000001B8;   //"MANUALLY INPUT GUSSET SIZE IS SIGNIFICANTLY LESS THAN THE MINIMUM REQUIRED SIZE";
                case 529: return ENStrings.LABEL_SCR_000001B9;   //"HENCE MINIMUM REQUIRED DIMENSIONS";
                case 530: return ENStrings.LABEL_SCR_000001BA;   //"MANUALLY INPUT DIMENSION LETTERS TO DISPLAY ACTUAL GUSSET SIZE";
                case 531: return ENStrings.LABEL_SCR_000000AA;   // "TOP WELD DEPTH REQUIREMENT";
                case 532: return ENStrings.LABEL_SCR_0000012A;    //"STRENGTH BASED ON GROSS AREA";
                case 533: return ENStrings.LABEL_SCR_0000012B;    //"STRENGTH BASED ON NET AREA";
                // Offset 66 of the last copy, since 534 - 468 = 66, giving JOA_00000035. This is
                // the last of the six IDs that return that key.
                case 534: return ENStrings.LABEL_JOA_00000035; //"MINIMUM WELD DEPTH CHECK";
                // Highest mapped identifier: 128 + 5 * 68 + 67 = 535, offset 67 of the sixth copy.
                // It returns GON_0000001D like 195, 263, 331, 399 and 467.
                case 535: return ENStrings.LABEL_GON_0000001D;    //"LATERAL-TORSIONAL BUCKLING CHECK";
                // Any identifier not listed above, such as 0, a negative value or anything from
                // 536 up, returns string.Empty. No exception is raised here, so an unmapped ID
                // reaches the caller as a blank label rather than as an error.
                default: return string.Empty;
            }
        }

    }
}
