/*
 * Maps a numeric variable ID to a display label for the FlangeSplicePlate connection, and returns
 * an empty string for any ID it does not know. The class is partial, and this part holds only the
 * VariableName override of the SteelConnection base member. Each label is read from
 * LanguageStrings.AASHTOStrings when the method is called, and nothing is stored in this class.
 * Several IDs share a label, so the table is not one-to-one. A label text therefore cannot be
 * turned back into a single ID.
 */
using System;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;



namespace AASHTOConnectionDesign.Connections
{
    public partial class FlangeSplicePlate : SteelConnection, IFlangeSplicePlate
    {
        /// <summary>
        /// Gets its result from a single integer switch over ID, with no other state or calls.
        /// Known IDs run from 1 to 141 with no gaps. Any other value gives String.Empty rather than
        /// an exception: zero, a negative number, or anything from 142 up. A caller that shows or
        /// compares labels should expect empty strings for unknown IDs and repeated strings for
        /// some distinct IDs.
        /// </summary>
        protected override string VariableName(int ID)
        {
            // The C# compiler checks that no case value appears twice. A new ID therefore needs a
            // number that is not used yet, even when its label already exists under another case.
            switch (ID)
            {
                // Numbering starts at 1, and there is no case for 0. ID 0 falls through to the
                // default branch and returns an empty string.
                case 1: return LanguageStrings.AASHTOStrings.LABEL_DEI_00000031;

                case 2: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000014;

                case 3: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000006A;

                case 4: return LanguageStrings.AASHTOStrings.LABEL_SER_00000001;

                case 5: return LanguageStrings.AASHTOStrings.LABEL_SER_00000002;

                case 6: return LanguageStrings.AASHTOStrings.LABEL_DEI_00000032;

                case 7: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002F1;

                case 8: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002BE;

                case 9: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002BF;

                case 10: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002C0;

                // The labels for IDs 41 to 44 repeat as 45 to 48. This quartet appears again at 66
                // to 69 and 70 to 73. For example, IDs 41, 45, 66 and 70 all return
                // LABEL_SCR_0000002D.
                case 11: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000028;

                case 12: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000002D;

                case 13: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002C3;

                case 14: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002C4;

                case 15: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002C5;

                case 16: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002C6;

                case 17: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002C7;

                // IDs 13 to 15 return the same three labels as IDs 18 to 20. For example, ID 14
                // and ID 19 both give LABEL_SCR_000002C4.
                case 18: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002C3;

                case 19: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002C4;

                case 20: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002C5;

                case 21: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002C8;

                case 22: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000027B;

                case 23: return LanguageStrings.AASHTOStrings.LABEL_DEI_00000033;

                case 24: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000027D;

                case 25: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000027E;

                case 26: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000027F;

                case 27: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000280;

                case 28: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000281;

                case 29: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000282;

                case 30: return LanguageStrings.AASHTOStrings.LABEL_DEI_00000034;

                case 31: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002F3;

                case 32: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002F4;

                case 33: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002CA;

                case 34: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002CB;

                case 35: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002E7;

                case 36: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002E9;

                case 37: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002EB;

                case 38: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002EC;

                case 39: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002EE;

                case 40: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002F0;

                case 41: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000002D;

                case 42: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000037;

                case 43: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000016D;

                case 44: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000016E;

                case 45: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000002D;

                case 46: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000037;

                case 47: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000016D;

                case 48: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000016E;

                // IDs 41 to 65 and IDs 66 to 90 form two runs with the same label sequence, offset
                // by 25. As a trace, ID 53 gives LABEL_SCR_000002CE, and so does ID 53 + 25 = 78.
                // Likewise ID 59 and ID 84 both give LABEL_SCR_000002CC. Editing a label in one
                // run without the matching case in the other makes the two runs differ.
                case 49: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000003F;

                case 50: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000007F;

                case 51: return LanguageStrings.AASHTOStrings.LABEL_DEI_00000035;

                case 52: return LanguageStrings.AASHTOStrings.LABEL_DEI_00000036;

                case 53: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002CE;

                case 54: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002CF;

                case 55: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002D0;

                case 56: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002D1;

                case 57: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002E1;

                case 58: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000007F;

                case 59: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002CC;

                case 60: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002CD;

                case 61: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002CE;

                case 62: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002CF;

                case 63: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002D0;

                case 64: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002D1;

                case 65: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002E1;

                // This is where the second run of the repeated sequence begins, matching IDs 41
                // onward case for case. Changes here should be mirrored 25 IDs lower to keep the
                // runs aligned.
                case 66: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000002D;

                case 67: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000037;

                case 68: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000016D;

                case 69: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000016E;

                case 70: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000002D;

                case 71: return LanguageStrings.AASHTOStrings.LABEL_SCR_00000037;

                case 72: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000016D;

                case 73: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000016E;

                case 74: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000003F;

                case 75: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000007F;

                case 76: return LanguageStrings.AASHTOStrings.LABEL_DEI_00000035;

                case 77: return LanguageStrings.AASHTOStrings.LABEL_DEI_00000036;

                case 78: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002CE;

                case 79: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002CF;

                case 80: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002D0;

                case 81: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002D1;

                case 82: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002E1;

                case 83: return LanguageStrings.AASHTOStrings.LABEL_SCR_0000007F;

                case 84: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002CC;

                case 85: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002CD;

                case 86: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002CE;

                case 87: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002CF;

                case 88: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002D0;

                case 89: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002D1;

                case 90: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002E1;

                // IDs 91 to 96 each return a label that no other case in this switch uses.
                case 91: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002E5;

                case 92: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002E6;

                case 93: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002D4;

                case 94: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002D5;

                case 95: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002D6;

                case 96: return LanguageStrings.AASHTOStrings.LABEL_SCR_000002D7;

                // From ID 97 to ID 141, every ID returns its own LABEL_RCL entry, and no entry
                // repeats within that range. Here the resource name can identify the ID.
                case 97: return LanguageStrings.AASHTOStrings.LABEL_RCL_0000000F;

                case 98: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000010;

                case 99: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000011;

                case 100: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000012;

                case 101: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000013;

                case 102: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000014;

                case 103: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000015;

                case 104: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000016;

                case 105: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000017;

                case 106: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000018;

                case 107: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000019;

                case 108: return LanguageStrings.AASHTOStrings.LABEL_RCL_0000001A;

                case 109: return LanguageStrings.AASHTOStrings.LABEL_RCL_0000001B;

                case 110: return LanguageStrings.AASHTOStrings.LABEL_RCL_0000001C;
                // The default label sits among the numbered cases, but in C# its position does not
                // matter. It runs only when no case value equals ID, so IDs 111 to 141 below it
                // are still matched normally. It is also the branch that lets every path return a
                // value. Without it, the method would no longer compile.
                default: return String.Empty;
                case 111: return LanguageStrings.AASHTOStrings.LABEL_RCL_0000001D;

                case 112: return LanguageStrings.AASHTOStrings.LABEL_RCL_0000001E;

                case 113: return LanguageStrings.AASHTOStrings.LABEL_RCL_0000001F;

                case 114: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000020;

                case 115: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000021;

                case 116: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000022;

                case 117: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000023;

                case 118: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000024;

                case 119: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000025;

                case 120: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000026;
                // Case 121 is matched like every other case, even though no blank line separates
                // it from case 120.
                case 121: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000027;

                case 122: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000028;

                case 123: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000029;

                case 124: return LanguageStrings.AASHTOStrings.LABEL_RCL_0000002A;

                case 125: return LanguageStrings.AASHTOStrings.LABEL_RCL_0000002B;

                case 126: return LanguageStrings.AASHTOStrings.LABEL_RCL_0000002C;

                case 127: return LanguageStrings.AASHTOStrings.LABEL_RCL_0000002D;

                case 128: return LanguageStrings.AASHTOStrings.LABEL_RCL_0000002E;

                case 129: return LanguageStrings.AASHTOStrings.LABEL_RCL_0000002F;

                case 130: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000030;

                case 131: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000031;

                case 132: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000032;

                case 133: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000033;

                case 134: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000034;

                case 135: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000035;
                // Case 136 follows case 135 directly and behaves the same as its neighbours: one
                // ID, one distinct label.
                case 136: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000036;

                case 137: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000037;

                case 138: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000038;

                case 139: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000039;

                // IDs 140 and 141 are the highest numbers handled. A new variable ID needs its own
                // case here; otherwise it reaches the default branch and shows an empty label.
                case 140: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000044;

                case 141: return LanguageStrings.AASHTOStrings.LABEL_RCL_00000045;
                    
            }

        }
    }
}
