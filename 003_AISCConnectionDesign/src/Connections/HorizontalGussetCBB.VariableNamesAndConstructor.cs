/*
 * Supplies HorizontalGussetCBB with labels for its numbered design variables and with its
 * constructor. VariableName overrides a SteelConnection member, reads nothing but the ID passed
 * in, and picks an AISCStrings label through a single switch. The constructor passes the GUID and
 * database to the base class, keeps the database, assigns default values and creates the LoadsHCBB
 * load set, so a new instance starts with defaults and its own loads. The labels fall into
 * repeating blocks, the largest being IDs 95 to 144, which copy IDs 45 to 94.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelConnectionElements;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesign.Connections
{
    /// <summary>
    ///     This class represents a Horizontal Brace Beam to Beam connection.
    /// </summary>
    public partial class HorizontalGussetCBB : SteelConnection, IHorizontalGussetCBB, IConnection
    {
        /// <summary>
        ///     Initialize Variable Name
        /// </summary>
        /// <returns> string</returns>
        protected override string VariableName(int ID)
        {
            // Maps a design variable number to its label. Each ID in 1 to 155 has exactly one
            // case. Several IDs share a label, so the ID, not the label text, identifies a
            // variable. A label cannot be traced back to a single ID.
            switch (ID)
            {
                // IDs 1 to 12 each return a label that no other case in this switch returns, so
                // these twelve variables can be told apart by label alone.
                case 1:
                    return AISCStrings.LABEL_SCR_00000014;

                case 2:
                    return AISCStrings.LABEL_SCR_00000018;

                case 3:
                    return AISCStrings.LABEL_SCR_0000006A;

                case 4:
                    return AISCStrings.LABEL_SCR_0000006B;

                case 5:
                    return AISCStrings.LABEL_SCR_0000006C;

                case 6:
                    return AISCStrings.LABEL_SCR_0000000D;

                case 7:
                    return AISCStrings.LABEL_MAR_00000056;

                case 8:
                    return AISCStrings.LABEL_JOA_0000002A;

                case 9:
                    return AISCStrings.LABEL_MAR_00000044;

                case 10:
                    return AISCStrings.LABEL_SCR_000000A4;

                case 11:
                    return AISCStrings.LABEL_SCR_000000A5;

                case 12:
                    return AISCStrings.LABEL_SCR_000000D7;

                case 13:
                    // IDs 70 to 77 repeat the labels of IDs 56 to 63 in the same order. IDs 120 to
                    // 127 repeat them again through the offset of 50.
                    return AISCStrings.LABEL_SCR_00000028;

                case 14:
                    return AISCStrings.LABEL_SCR_0000002D;

                case 15:
                    return AISCStrings.LABEL_SER_00000001;

                // IDs 78 to 83 swap the first and last label pairs of IDs 64 to 69. The middle
                // pair, LABEL_SCR_000000C6 and LABEL_SCR_000000C7, stays the same.
                case 16:
                    return AISCStrings.LABEL_SCR_00000070;

                // IDs 17 to 19 return the same three labels as IDs 13 to 15, and IDs 20 to 22 the
                // same as 16 to 18, so ID 21 and ID 17 both give LABEL_SCR_00000028.
                case 17:
                    return AISCStrings.LABEL_SCR_00000028;

                case 18:
                    return AISCStrings.LABEL_SCR_0000002D;

                case 19:
                    return AISCStrings.LABEL_SER_00000001;

                case 20:
                    // In this case LABEL_SCR_00000083 comes before LABEL_SCR_00000082. IDs 60 and
                    // 61 use the opposite order, so the label each ID gets is set here case by
                    // case, not by position.
                    return AISCStrings.LABEL_SCR_00000070;

                case 21:
                    return AISCStrings.LABEL_SCR_00000028;

                case 22:
                    return AISCStrings.LABEL_SCR_0000002D;

                // Case 23 puts LABEL_MAR_00000002 between the LABEL_SCR_0000002D and
                // LABEL_SER_00000001 pair seen at 14 and 15, and case 25 adds LABEL_SER_00000003;
                // no other case returns either of these two labels.
                case 23:
                    return AISCStrings.LABEL_MAR_00000002;

                case 24:
                    return AISCStrings.LABEL_SER_00000001;

                case 25:
                    return AISCStrings.LABEL_SER_00000003;

                // Apart from ID 31, IDs 26 to 44 return labels found in no other case, so each of
                // these variables has a label of its own.
                case 26:
                    return AISCStrings.LABEL_MAR_0000002F;

                case 27:
                    return AISCStrings.LABEL_SCR_0000015B;

                case 28:
                    return AISCStrings.LABEL_MAR_0000006F;

                case 29:
                    return AISCStrings.LABEL_MAR_0000006E;

                case 30:
                    return AISCStrings.LABEL_SCR_00000037;

                // IDs 14, 18, 22, 31, 51 and 101 all return LABEL_SCR_0000002D, so a search for
                // this label finds six different variables.
                case 31:
                    return AISCStrings.LABEL_SCR_0000002D;

                case 32:
                    return AISCStrings.LABEL_MAR_00000071;

                case 33:
                    return AISCStrings.LABEL_MAR_00000072;

                case 34:
                    return AISCStrings.LABEL_MAR_00000073;

                case 35:
                    return AISCStrings.LABEL_MAR_0000004E;

                case 36:
                    return AISCStrings.LABEL_MAR_0000004F;

                case 37:
                    return AISCStrings.LABEL_MAR_00000077;

                case 38:
                    // IDs 145 to 147 begin with the same three labels as IDs 84 to 86 and 134 to
                    // 136. IDs 148 and 149 then take LABEL_SER_00000014 and LABEL_SER_00000015.
                    return AISCStrings.LABEL_MAR_00000075;

                case 39:
                    return AISCStrings.LABEL_MAR_0000006B;

                case 40:
                    return AISCStrings.LABEL_MAR_0000006C;

                case 41:
                    // LABEL_SCR_00000183 and LABEL_SCR_00000182 appear only at IDs 154 and 155, in
                    // descending order.
                    return AISCStrings.LABEL_JOA_00000026;

                // IDs 41 to 43 return three LABEL_JOA labels that no other case returns.
                case 42:
                    return AISCStrings.LABEL_JOA_00000027;

                case 43:
                    return AISCStrings.LABEL_JOA_00000028;

                case 44:
                    return AISCStrings.LABEL_MAR_00000039;

                // ID 45 opens a block of fifty variables, 45 to 94, whose labels IDs 95 to 144
                // repeat in the same order.
                case 45:
                    return AISCStrings.LABEL_SER_00000005;

                case 46:
                    return AISCStrings.LABEL_MAR_00000070;

                case 47:
                    return AISCStrings.LABEL_SCR_000000C8;

                case 48:
                    return AISCStrings.LABEL_SER_00000031;

                case 49:
                    return AISCStrings.LABEL_MAR_00000076;

                case 50:
                    return AISCStrings.LABEL_SCR_000000EA;

                case 51:
                    return AISCStrings.LABEL_SCR_0000002D;

                case 52:
                    return AISCStrings.LABEL_SCR_000000C1;

                case 53:
                    return AISCStrings.LABEL_MAR_00000029;

                case 54:
                    return AISCStrings.LABEL_MAR_00000022;

                case 55:
                    return AISCStrings.LABEL_SCR_000000EC;

                // The eight labels of IDs 56 to 63 come back in order starting at IDs 70, 106 and
                // 120, giving four identical groups.
                case 56:
                    return AISCStrings.LABEL_SCR_00000030;

                case 57:
                    return AISCStrings.LABEL_SCR_0000007F;

                case 58:
                    return AISCStrings.LABEL_SCR_00000080;

                case 59:
                    return AISCStrings.LABEL_SCR_00000081;

                case 60:
                    return AISCStrings.LABEL_SCR_00000082;

                case 61:
                    return AISCStrings.LABEL_SCR_00000083;

                case 62:
                    return AISCStrings.LABEL_SER_00000008;

                case 63:
                    return AISCStrings.LABEL_SER_00000009;

                // IDs 114 to 119 repeat these six labels exactly, so ID 114 gives
                // LABEL_SCR_00000088 like ID 64.
                case 64:
                    return AISCStrings.LABEL_SCR_00000088;

                case 65:
                    return AISCStrings.LABEL_SCR_00000089;

                // LABEL_SCR_000000C6 and LABEL_SCR_000000C7 are returned by IDs 66, 67, 80, 81,
                // 116, 117, 130 and 131, always as a pair with LABEL_SCR_000000C6 on the lower ID.
                case 66:
                    return AISCStrings.LABEL_SCR_000000C6;

                case 67:
                    return AISCStrings.LABEL_SCR_000000C7;

                case 68:
                    return AISCStrings.LABEL_SCR_0000008D;

                case 69:
                    return AISCStrings.LABEL_SCR_0000008E;

                case 70:
                    return AISCStrings.LABEL_SCR_00000030;

                case 71:
                    return AISCStrings.LABEL_SCR_0000007F;

                // ID 72 sits 14 above ID 58 in the repeated group, so both return
                // LABEL_SCR_00000080.
                case 72:
                    return AISCStrings.LABEL_SCR_00000080;

                case 73:
                    return AISCStrings.LABEL_SCR_00000081;

                case 74:
                    return AISCStrings.LABEL_SCR_00000082;

                case 75:
                    return AISCStrings.LABEL_SCR_00000083;

                case 76:
                    return AISCStrings.LABEL_SER_00000008;

                case 77:
                    return AISCStrings.LABEL_SER_00000009;

                // ID 128 returns this case's LABEL_MAR_0000003C as well, since 128 - 50 = 78.
                case 78:
                    return AISCStrings.LABEL_MAR_0000003C;

                case 79:
                    return AISCStrings.LABEL_MAR_0000003D;

                case 80:
                    return AISCStrings.LABEL_SCR_000000C6;

                case 81:
                    return AISCStrings.LABEL_SCR_000000C7;

                case 82:
                    return AISCStrings.LABEL_MAR_0000003E;

                case 83:
                    return AISCStrings.LABEL_MAR_0000003F;

                // IDs 84 to 94 return LABEL_SCR_0000007F, LABEL_SER_0000000A to
                // LABEL_SER_0000000D, LABEL_SCR_00000080, LABEL_SCR_00000081, the pair
                // LABEL_SCR_00000083 then LABEL_SCR_00000082, and two LABEL_MAR labels; IDs 134 to
                // 144 repeat all eleven.
                case 84:
                    return AISCStrings.LABEL_SCR_0000007F;

                case 85:
                    return AISCStrings.LABEL_SER_0000000A;

                case 86:
                    return AISCStrings.LABEL_SER_0000000B;

                case 87:
                    return AISCStrings.LABEL_SER_0000000C;

                case 88:
                    return AISCStrings.LABEL_SER_0000000D;

                case 89:
                    return AISCStrings.LABEL_SCR_00000080;

                case 90:
                    return AISCStrings.LABEL_SCR_00000081;

                // The LABEL_SCR_00000083, LABEL_SCR_00000082 order of IDs 91 and 92 recurs at IDs
                // 141 and 142.
                case 91:
                    return AISCStrings.LABEL_SCR_00000083;

                case 92:
                    return AISCStrings.LABEL_SCR_00000082;

                case 93:
                    return AISCStrings.LABEL_MAR_00000023;

                case 94:
                    return AISCStrings.LABEL_MAR_00000024;

                // Each case from here to ID 144 returns the label of the case 50 lower, so ID 137
                // gives LABEL_SER_0000000C because 137 - 50 = 87 and case 87 returns that label;
                // editing one case of such a pair leaves its partner unchanged.
                case 95:
                    return AISCStrings.LABEL_SER_00000005;

                case 96:
                    return AISCStrings.LABEL_MAR_00000070;

                case 97:
                    return AISCStrings.LABEL_SCR_000000C8;

                case 98:
                    return AISCStrings.LABEL_SER_00000031;

                case 99:
                    return AISCStrings.LABEL_MAR_00000076;

                // LABEL_SCR_000000EA is returned only at IDs 50 and 100, and LABEL_SCR_000000EC
                // only at IDs 55 and 105.
                case 100:
                    return AISCStrings.LABEL_SCR_000000EA;

                case 101:
                    return AISCStrings.LABEL_SCR_0000002D;

                case 102:
                    return AISCStrings.LABEL_SCR_000000C1;

                case 103:
                    return AISCStrings.LABEL_MAR_00000029;

                case 104:
                    return AISCStrings.LABEL_MAR_00000022;

                case 105:
                    return AISCStrings.LABEL_SCR_000000EC;

                case 106:
                    return AISCStrings.LABEL_SCR_00000030;

                case 107:
                    return AISCStrings.LABEL_SCR_0000007F;

                case 108:
                    return AISCStrings.LABEL_SCR_00000080;

                case 109:
                    return AISCStrings.LABEL_SCR_00000081;

                case 110:
                    return AISCStrings.LABEL_SCR_00000082;

                case 111:
                    return AISCStrings.LABEL_SCR_00000083;

                case 112:
                    return AISCStrings.LABEL_SER_00000008;

                case 113:
                    return AISCStrings.LABEL_SER_00000009;

                case 114:
                    return AISCStrings.LABEL_SCR_00000088;

                case 115:
                    return AISCStrings.LABEL_SCR_00000089;

                case 116:
                    return AISCStrings.LABEL_SCR_000000C6;

                case 117:
                    return AISCStrings.LABEL_SCR_000000C7;

                case 118:
                    return AISCStrings.LABEL_SCR_0000008D;

                case 119:
                    return AISCStrings.LABEL_SCR_0000008E;

                case 120:
                    return AISCStrings.LABEL_SCR_00000030;

                case 121:
                    return AISCStrings.LABEL_SCR_0000007F;

                case 122:
                    return AISCStrings.LABEL_SCR_00000080;

                case 123:
                    return AISCStrings.LABEL_SCR_00000081;

                case 124:
                    return AISCStrings.LABEL_SCR_00000082;

                case 125:
                    return AISCStrings.LABEL_SCR_00000083;

                case 126:
                    return AISCStrings.LABEL_SER_00000008;

                case 127:
                    return AISCStrings.LABEL_SER_00000009;

                case 128:
                    return AISCStrings.LABEL_MAR_0000003C;

                case 129:
                    return AISCStrings.LABEL_MAR_0000003D;

                case 130:
                    return AISCStrings.LABEL_SCR_000000C6;

                case 131:
                    return AISCStrings.LABEL_SCR_000000C7;

                case 132:
                    return AISCStrings.LABEL_MAR_0000003E;

                case 133:
                    return AISCStrings.LABEL_MAR_0000003F;

                case 134:
                    return AISCStrings.LABEL_SCR_0000007F;

                case 135:
                    return AISCStrings.LABEL_SER_0000000A;

                case 136:
                    return AISCStrings.LABEL_SER_0000000B;

                case 137:
                    return AISCStrings.LABEL_SER_0000000C;

                case 138:
                    return AISCStrings.LABEL_SER_0000000D;

                case 139:
                    return AISCStrings.LABEL_SCR_00000080;

                case 140:
                    return AISCStrings.LABEL_SCR_00000081;

                case 141:
                    return AISCStrings.LABEL_SCR_00000083;

                case 142:
                    return AISCStrings.LABEL_SCR_00000082;

                case 143:
                    return AISCStrings.LABEL_MAR_00000023;

                case 144:
                    return AISCStrings.LABEL_MAR_00000024;

                // ID 145 is the seventh case to return LABEL_SCR_0000007F, after IDs 57, 71, 84,
                // 107, 121 and 134, which ties this label with LABEL_SCR_00000082 and
                // LABEL_SCR_00000083 as the labels returned most often.
                case 145:
                    return AISCStrings.LABEL_SCR_0000007F;

                case 146:
                    return AISCStrings.LABEL_SER_0000000A;

                case 147:
                    return AISCStrings.LABEL_SER_0000000B;

                case 148:
                    return AISCStrings.LABEL_SER_00000014;

                case 149:
                    return AISCStrings.LABEL_SER_00000015;

                // LABEL_JOA_00000029 and LABEL_JOA_0000002B are returned only by IDs 150 and 151.
                case 150:
                    return AISCStrings.LABEL_JOA_00000029;

                case 151:
                    return AISCStrings.LABEL_JOA_0000002B;

                // IDs 152 and 153 return LABEL_SCR_00000083 and then LABEL_SCR_00000082, the same
                // order as IDs 91 and 92.
                case 152:
                    return AISCStrings.LABEL_SCR_00000083;

                case 153:
                    return AISCStrings.LABEL_SCR_00000082;

                case 154:
                    return AISCStrings.LABEL_SCR_00000183;

                case 155:
                    return AISCStrings.LABEL_SCR_00000182;

                // Any ID outside 1 to 155, including 0 and negative numbers, returns an empty
                // string and does not throw. Callers therefore get a blank label for an unknown
                // variable number.
                default:
                    // ID 156, the first number past the table, lands here; since the result is
                    // string.Empty rather than null, callers can use it as text directly.
                    return string.Empty;
            }
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="HorizontalGussetCBB" /> class.
        /// </summary>
        /// <param name="ID">Connection GUID</param>
        /// <param name="Database">Connection Component Database</param>
        public HorizontalGussetCBB(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            // The database is stored in mDatabase before the defaults are assigned.
            // AssignDefaultVariablesValue therefore runs with this field already holding the
            // database passed to this constructor.
            mDatabase = Database;
            // Default values are assigned on every construction. They are set before this instance
            // creates its LoadsHCBB, so the default assignment does not see that load set.
            AssignDefaultVariablesValue();
            // The load set is created last, under the name "Loads". Each instance gets its own
            // LoadsHCBB.
            Loads = new LoadsHCBB("Loads");
        }
    }
}
