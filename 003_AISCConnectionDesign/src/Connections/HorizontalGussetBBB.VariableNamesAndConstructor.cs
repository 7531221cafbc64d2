/*
 * Gives the gusset connection its setting labels and its starting state. VariableName turns a
 * setting number from 1 to 147 into a label from LanguageStrings.AISCStrings through a switch in
 * which every case returns at once, and it returns an empty string for any number without a case.
 * The constructor passes ID and Database to the base constructor. In its own body it then stores
 * the database in mDatabase, runs AssignDefaultVariablesValue, and finally gives the connection a
 * new LoadsHCBB named "Loads". Labels are looked up on each call, and nothing in this class caches
 * them.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Registry;
using SteelFrameConnectionElements;
using System;
using SteelConnectionElements;

namespace AISCConnectionDesign.Connections
{
    public partial class HorizontalGussetBBB : SteelConnection, IHorizontalGussetBBB, ConnectionDesignFramework.Framework.IConnection
    {
        /// <summary>
        /// Returns the display label for a design setting, keyed by its setting number. Many
        /// numbers share one label, so a label alone never identifies a setting. Keep the number as
        /// the key and the label as text only.
        /// </summary>
        protected override string VariableName(int ID)
        {
            // Every case ends in its own return, so no case falls through to the next one, and the
            // cases could be reordered without changing any result. A new setting needs its own
            // case and return. A number with no case gets the blank label at the end of the method
            // without any error. The label is read from LanguageStrings.AISCStrings afresh on each
            // call.
            switch (ID)
            {
                // Numbering starts at 1 and runs unbroken to 147; there is no case 0.
                case 1:
                    // IDs 1 to 9 return nine different labels, and no other ID returns any of
                    // them. These are therefore the only settings whose label text alone points
                    // back to one number.
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000014;
                case 2:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000018;
                case 3:
                    return LanguageStrings.AISCStrings.LABEL_SCR_0000006A;
                case 4:
                    return LanguageStrings.AISCStrings.LABEL_SCR_0000006B;
                case 5:
                    return LanguageStrings.AISCStrings.LABEL_SCR_0000006C;
                case 6:
                    return LanguageStrings.AISCStrings.LABEL_MAR_00000056;
                 case 7:
                    // JOA_0000002A is used by ID 7 only. The labels with the neighbouring
                    // suffixes, JOA_00000029 and JOA_0000002B, belong to IDs 142 and 143 near the
                    // end of the switch.
                    return LanguageStrings.AISCStrings.LABEL_JOA_0000002A;
                case 8:
                    return LanguageStrings.AISCStrings.LABEL_MAR_00000044;
                case 9:
                    return LanguageStrings.AISCStrings.LABEL_MAR_00000038;
                // IDs 10–12 and 13–15 return the same three labels in the same order. IDs 16–19
                // repeat the pattern with one extra label inserted at 18, so 19 matches 12 and 15
                // rather than sitting third.
                case 10:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000028;
                case 11:
                    return LanguageStrings.AISCStrings.LABEL_SCR_0000002D;
                case 12:
                    // SER_00000001 is returned for 12, 15 and 19, and in each group it is the last
                    // label.
                    return LanguageStrings.AISCStrings.LABEL_SER_00000001;
                case 13:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000028;
                case 14:
                    return LanguageStrings.AISCStrings.LABEL_SCR_0000002D;
                case 15:
                    return LanguageStrings.AISCStrings.LABEL_SER_00000001;
                case 16:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000028;
                case 17:
                    return LanguageStrings.AISCStrings.LABEL_SCR_0000002D;
                case 18:
                    // MAR_00000002 is returned for ID 18 and for no other number.
                    return LanguageStrings.AISCStrings.LABEL_MAR_00000002;
                case 19:
                    return LanguageStrings.AISCStrings.LABEL_SER_00000001;
                case 20:
                    // IDs 20 to 25 return six labels that appear nowhere else in the switch. The
                    // suffixes do not follow the IDs upward here: 23 gets MAR_0000006F and 24 gets
                    // MAR_0000006E.
                    return LanguageStrings.AISCStrings.LABEL_SER_00000003;
                case 21:
                    return LanguageStrings.AISCStrings.LABEL_MAR_0000002F;
                case 22:
                    return LanguageStrings.AISCStrings.LABEL_SCR_0000015B;
                case 23:
                    return LanguageStrings.AISCStrings.LABEL_MAR_0000006F;
                case 24:
                    return LanguageStrings.AISCStrings.LABEL_MAR_0000006E;
                case 25:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000037;
                // SCR_0000002D is returned for 11, 14, 17, 26, 43 and 93. The same label text
                // appears beside several distinct settings.
                case 26:
                    return LanguageStrings.AISCStrings.LABEL_SCR_0000002D;
                case 27:
                    // IDs 27 to 36 each return a label used once. 27, 28 and 36 take MAR_0000003A,
                    // MAR_0000003B and MAR_00000039. 29 and 30 take MAR_00000074 and MAR_00000075.
                    // 31 to 35 take JOA_00000024 to JOA_00000028 in rising order.
                    return LanguageStrings.AISCStrings.LABEL_MAR_0000003A;
                case 28:
                    return LanguageStrings.AISCStrings.LABEL_MAR_0000003B;
                case 29:
                    return LanguageStrings.AISCStrings.LABEL_MAR_00000074;
                case 30:
                    return LanguageStrings.AISCStrings.LABEL_MAR_00000075;
                case 31:
                    return LanguageStrings.AISCStrings.LABEL_JOA_00000024;
                case 32:
                    return LanguageStrings.AISCStrings.LABEL_JOA_00000025;
                case 33:
                    return LanguageStrings.AISCStrings.LABEL_JOA_00000026;
                case 34:
                    return LanguageStrings.AISCStrings.LABEL_JOA_00000027;
                case 35:
                    return LanguageStrings.AISCStrings.LABEL_JOA_00000028;
                case 36:
                    return LanguageStrings.AISCStrings.LABEL_MAR_00000039;
                case 37:
                    // SER_00000005 here and MAR_00000070 at 38 are used only by IDs 37 and 38 and
                    // by their copies at 87 and 88.
                    return LanguageStrings.AISCStrings.LABEL_SER_00000005;
                case 38:
                    return LanguageStrings.AISCStrings.LABEL_MAR_00000070;
                case 39:
                    return LanguageStrings.AISCStrings.LABEL_SCR_000000C8;
                case 40:
                    return LanguageStrings.AISCStrings.LABEL_SER_00000031;
                case 41:
                    return LanguageStrings.AISCStrings.LABEL_MAR_00000076;
                case 42:
                    return LanguageStrings.AISCStrings.LABEL_SCR_000000EA;
                case 43:
                    return LanguageStrings.AISCStrings.LABEL_SCR_0000002D;
                case 44:
                    return LanguageStrings.AISCStrings.LABEL_SCR_000000C1;
                case 45:
                    return LanguageStrings.AISCStrings.LABEL_MAR_00000029;
                case 46:
                    return LanguageStrings.AISCStrings.LABEL_MAR_00000022;
                case 47:
                    return LanguageStrings.AISCStrings.LABEL_SCR_000000EC;
                case 48:
                    // SCR_00000030 is returned for four IDs: 48, 62, 98 and 112. It heads each of
                    // the four eight-label runs that end in SER_00000009, namely 48–55, 62–69,
                    // 98–105 and 112–119.
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000030;
                case 49:
                    // SCR_0000007F is returned for seven IDs: 49, 63, 76, 99, 113, 126 and 137.
                    // Only SCR_00000082 and SCR_00000083 are returned as often, with seven IDs
                    // each.
                    return LanguageStrings.AISCStrings.LABEL_SCR_0000007F;
                // From 48 to 61 the labels run SCR_30, SCR_7F to SCR_83, SER_08, SER_09, then four
                // more. IDs 62–69 repeat the first eight of those, so 62 matches 48 and 69 matches
                // 55.
                case 50:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000080;
                case 51:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000081;
                case 52:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000082;
                case 53:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000083;
                case 54:
                    return LanguageStrings.AISCStrings.LABEL_SER_00000008;
                case 55:
                    return LanguageStrings.AISCStrings.LABEL_SER_00000009;
                case 56:
                    // IDs 56 to 61 end the 48–61 run with six labels: SCR_88, SCR_89, SCR_C6,
                    // SCR_C7, SCR_8D and SCR_8E. Apart from their copies at 106–111, only the
                    // C6/C7 pair comes back, at 72–73 and, through the shift of 50, at 122–123.
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000088;
                case 57:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000089;
                case 58:
                    return LanguageStrings.AISCStrings.LABEL_SCR_000000C6;
                case 59:
                    return LanguageStrings.AISCStrings.LABEL_SCR_000000C7;
                case 60:
                    return LanguageStrings.AISCStrings.LABEL_SCR_0000008D;
                case 61:
                    return LanguageStrings.AISCStrings.LABEL_SCR_0000008E;
                case 62:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000030;
                case 63:
                    return LanguageStrings.AISCStrings.LABEL_SCR_0000007F;
                case 64:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000080;
                case 65:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000081;
                case 66:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000082;
                case 67:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000083;
                case 68:
                    return LanguageStrings.AISCStrings.LABEL_SER_00000008;
                case 69:
                    return LanguageStrings.AISCStrings.LABEL_SER_00000009;
                case 70:
                    // IDs 70 to 75 return three pairs in a row: MAR_0000003C and MAR_0000003D,
                    // then SCR_000000C6 and SCR_000000C7, then MAR_0000003E and MAR_0000003F. The
                    // middle pair is the same one used at 58 and 59.
                    return LanguageStrings.AISCStrings.LABEL_MAR_0000003C;
                case 71:
                    return LanguageStrings.AISCStrings.LABEL_MAR_0000003D;
                case 72:
                    return LanguageStrings.AISCStrings.LABEL_SCR_000000C6;
                case 73:
                    return LanguageStrings.AISCStrings.LABEL_SCR_000000C7;
                case 74:
                    return LanguageStrings.AISCStrings.LABEL_MAR_0000003E;
                case 75:
                    return LanguageStrings.AISCStrings.LABEL_MAR_0000003F;
                case 76:
                    // ID 76 returns SCR_0000007F on its own, without the SCR_00000030 that
                    // precedes it at 49 and 63. IDs 77 to 80 then return SER_0000000A to
                    // SER_0000000D in rising order.
                    return LanguageStrings.AISCStrings.LABEL_SCR_0000007F;
                case 77:
                    return LanguageStrings.AISCStrings.LABEL_SER_0000000A;
                case 78:
                    return LanguageStrings.AISCStrings.LABEL_SER_0000000B;
                case 79:
                    return LanguageStrings.AISCStrings.LABEL_SER_0000000C;
                case 80:
                    return LanguageStrings.AISCStrings.LABEL_SER_0000000D;
                case 81:
                    // IDs 81 to 84 return SCR_80, SCR_81, SCR_83 and SCR_82, so the last two come
                    // in the opposite order from 52–53. An edit to the setting at 83 concerns
                    // SCR_00000083, not the label at the same position in the 50–53 run.
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000080;
                case 82:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000081;
                case 83:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000083;
                case 84:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000082;
                case 85:
                    // IDs 85 and 86 close the first mirrored block with MAR_00000023 and
                    // MAR_00000024. No ID returns these two labels except these and their copies
                    // at 135 and 136.
                    return LanguageStrings.AISCStrings.LABEL_MAR_00000023;
                case 86:
                    return LanguageStrings.AISCStrings.LABEL_MAR_00000024;
                case 87:
                    return LanguageStrings.AISCStrings.LABEL_SER_00000005;
                // IDs 87–136 return exactly the same label sequence as IDs 37–86, shifted by 50:
                // 87 matches 37, 110 matches 60, and 136 matches 86. If a label is edited in one
                // run and not the other, the two matching groups read differently on screen, so
                // change both runs together.
                case 88:
                    return LanguageStrings.AISCStrings.LABEL_MAR_00000070;
                case 89:
                    return LanguageStrings.AISCStrings.LABEL_SCR_000000C8;
                case 90:
                    return LanguageStrings.AISCStrings.LABEL_SER_00000031;
                case 91:
                    return LanguageStrings.AISCStrings.LABEL_MAR_00000076;
                case 92:
                    return LanguageStrings.AISCStrings.LABEL_SCR_000000EA;
                case 93:
                    return LanguageStrings.AISCStrings.LABEL_SCR_0000002D;
                case 94:
                    return LanguageStrings.AISCStrings.LABEL_SCR_000000C1;
                case 95:
                    // Worked trace of the shift of 50: VariableName(95) reaches case 95 and
                    // returns MAR_00000029. Since 95 − 50 = 45, case 45 returns that same label.
                    return LanguageStrings.AISCStrings.LABEL_MAR_00000029;
                case 96:
                    return LanguageStrings.AISCStrings.LABEL_MAR_00000022;
                case 97:
                    return LanguageStrings.AISCStrings.LABEL_SCR_000000EC;
                case 98:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000030;
                case 99:
                    return LanguageStrings.AISCStrings.LABEL_SCR_0000007F;
                case 100:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000080;
                case 101:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000081;
                case 102:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000082;
                case 103:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000083;
                case 104:
                    return LanguageStrings.AISCStrings.LABEL_SER_00000008;
                case 105:
                    return LanguageStrings.AISCStrings.LABEL_SER_00000009;
                case 106:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000088;
                case 107:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000089;
                case 108:
                    return LanguageStrings.AISCStrings.LABEL_SCR_000000C6;
                case 109:
                    return LanguageStrings.AISCStrings.LABEL_SCR_000000C7;
                case 110:
                    return LanguageStrings.AISCStrings.LABEL_SCR_0000008D;
                case 111:
                    return LanguageStrings.AISCStrings.LABEL_SCR_0000008E;
                case 112:
                    // ID 112 starts the copy of 62–69. Through the shift, the whole stretch from
                    // 98 to 119 returns the same labels as 48 to 69, including two runs that each
                    // begin with SCR_00000030.
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000030;
                case 113:
                    return LanguageStrings.AISCStrings.LABEL_SCR_0000007F;
                case 114:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000080;
                case 115:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000081;
                case 116:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000082;
                case 117:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000083;
                case 118:
                    return LanguageStrings.AISCStrings.LABEL_SER_00000008;
                case 119:
                    return LanguageStrings.AISCStrings.LABEL_SER_00000009;
                case 120:
                    return LanguageStrings.AISCStrings.LABEL_MAR_0000003C;
                case 121:
                    return LanguageStrings.AISCStrings.LABEL_MAR_0000003D;
                case 122:
                    return LanguageStrings.AISCStrings.LABEL_SCR_000000C6;
                case 123:
                    return LanguageStrings.AISCStrings.LABEL_SCR_000000C7;
                case 124:
                    return LanguageStrings.AISCStrings.LABEL_MAR_0000003E;
                case 125:
                    return LanguageStrings.AISCStrings.LABEL_MAR_0000003F;
                case 126:
                    return LanguageStrings.AISCStrings.LABEL_SCR_0000007F;
                case 127:
                    return LanguageStrings.AISCStrings.LABEL_SER_0000000A;
                case 128:
                    return LanguageStrings.AISCStrings.LABEL_SER_0000000B;
                case 129:
                    return LanguageStrings.AISCStrings.LABEL_SER_0000000C;
                case 130:
                    return LanguageStrings.AISCStrings.LABEL_SER_0000000D;
                case 131:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000080;
                case 132:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000081;
                case 133:
                    // 133 and 134 keep the order of 83 and 84, SCR_00000083 before SCR_00000082,
                    // as the shift of 50 requires.
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000083;
                case 134:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000082;
                case 135:
                    return LanguageStrings.AISCStrings.LABEL_MAR_00000023;
                case 136:
                    return LanguageStrings.AISCStrings.LABEL_MAR_00000024;
                case 137:
                    // IDs 137 to 139 come just after the mirrored block and continue with SCR_7F,
                    // SER_0A and SER_0B. The run stops there, so SER_0000000C and SER_0000000D do
                    // not appear again.
                    return LanguageStrings.AISCStrings.LABEL_SCR_0000007F;
                // IDs 137–139 reuse the labels of 126–128. From 140 to 147 the labels do not
                // appear in the 37–86 or 87–136 runs.
                case 138:
                    return LanguageStrings.AISCStrings.LABEL_SER_0000000A;
                case 139:
                    return LanguageStrings.AISCStrings.LABEL_SER_0000000B;
                case 140:
                    // SER_00000014 and SER_00000015, at 140 and 141, are returned for no other ID.
                    return LanguageStrings.AISCStrings.LABEL_SER_00000014;
                case 141:
                    return LanguageStrings.AISCStrings.LABEL_SER_00000015;
                case 142:
                    // JOA_00000029 and JOA_0000002B are used only by 142 and 143. By suffix, they
                    // sit on either side of JOA_0000002A, which belongs to ID 7.
                    return LanguageStrings.AISCStrings.LABEL_JOA_00000029;
                case 143:
                    return LanguageStrings.AISCStrings.LABEL_JOA_0000002B;
                case 144:
                    // 144 and 145 return SCR_00000083 and then SCR_00000082. That is the same pair
                    // in the same order as 83–84 and 133–134. These are also the labels of 53 and
                    // 52, which come in the opposite order.
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000083;
                case 145:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000082;
                case 146:
                    // IDs 146 and 147 end the range with SCR_00000183 and SCR_00000182, again with
                    // falling suffixes, and no other ID returns either label. 147 is the highest
                    // number that still gets a label, so VariableName(148) reaches the
                    // empty-string return after the switch.
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000183;
                case 147:
                    return LanguageStrings.AISCStrings.LABEL_SCR_00000182;
            }
            // Any number without a case falls through to here: zero, negatives, and anything above
            // 147. The caller gets an empty string, not null and not an exception, so an unknown
            // setting shows a blank label rather than failing.
            return string.Empty;
        }

        /// <summary>
        /// Creates a connection with the given ID and database, fills in default setting values,
        /// and attaches an empty load set.
        /// </summary>
        public HorizontalGussetBBB(Guid ID, IConnectionDatabase Database)
            : base(ID, Database)
        {
            // mDatabase is assigned before defaults are set, so it is already in place if that
            // step reads from the database. Moving this line below the next one would change that
            // order.
            mDatabase = Database;
            // Default values are assigned before Loads is created. Any default that depends on the
            // load set would find Loads not yet replaced at this point.
            AssignDefaultVariablesValue();
            // The constructor body runs after the base constructor, so any Loads value set during
            // base construction is replaced here. Each new connection therefore starts with its
            // own LoadsHCBB named "Loads", not one shared with another connection.
            Loads = new LoadsHCBB("Loads");
        }

    }
}
