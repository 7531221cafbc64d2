/*
 * Keeps the bracing and gusset symbol names in a fixed string array, with each name at the
 * position given by its Symbol enum value. All public members forward to a single static
 * NomenclatureTable built from that array. An int index and its Symbol therefore reach the same
 * entry, and any use state behind IsUsed and ClearUsed exists once for this class. This list is
 * the longest of the set, with indices 92 to 158, and several names repeat others with small
 * changes. The exact array position is the only thing that links a name to its enum value.
 */
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// A symbol list that the equations write to the design log; an equation names a symbol by
    /// its index or by its Symbol name. A null entry is an index whose symbol is not known.
    /// </summary>
    public static class NomenclatureBracing
    {
        /// <summary>
        /// Values run without gaps from 92 to 158, and the member order follows the array order
        /// exactly. Adding a symbol means giving it value 159 here and appending its string right
        /// after "U" below. Reusing a value or skipping one breaks the match between the two.
        /// </summary>
        public enum Symbol
        {
            TimesFactorGussetColumnBendingStress = 92,
            GussetColumnMomentCenterGravity = 93,
            GussetColumnWidth = 94,
            TimesFactorGussetEdgeColumnShearStress = 95,
            GussetColumnInternalShear = 96,
            ThicknessGussetPlate = 97,
            LengthGussetToColumnWeld = 98,
            /// <summary>
            /// T_block_c (99) and T_block_a (133) are separate slots. Each is looked up only by its
            /// own index.
            /// </summary>
            T_block_c = 99,
            /// <summary>
            /// E_v (100), braceE_v (118), E_h (134) and braceE_h (104) are four distinct entries.
            /// Swapping two of them in the array would change which name each index returns, with
            /// no compile error.
            /// </summary>
            E_v = 100,
            d_h = 101,
            /// <summary>
            /// t is 102 here, but the same name sits at other indices in other Nomenclature lists,
            /// so index 102 only means t within this class.
            /// </summary>
            t = 102,
            braceAgv_breakCase = 103,
            braceE_h = 104,
            brace_n_r = 105,
            braces = 106,
            bracet = 107,
            A_f = 108,
            /// <summary>
            /// n_r (109) and brace_n_r (105) are different entries, as are n (135) and brace_n_c
            /// (116).
            /// </summary>
            n_r = 109,
            t_f = 110,
            L_h = 111,
            TimesFactorGussetEdgeBeamAxialStress = 112,
            BeamShear = 113,
            LengthGussetToBeamWeld = 114,
            braceant_breakCase = 115,
            brace_n_c = 116,
            braceg = 117,
            braceE_v = 118,
            bracehole_diameter = 119,
            TimesFactorGussetEdgeColumnAxialStress = 120,
            GussetColumnAxial = 121,
            H_b = 122,
            l = 123,
            TimesFactorGussetColumnShearStress = 124,
            TimesFactorGussetLengthEffectiveTransfer = 125,
            RowDistanceOfBoltWeldSet = 126,
            NumberOfBoltRows = 127,
            BeamBoltDistance = 128,
            TimesFactorGussetEdgeBeamShearStress = 129,
            BeamAxial = 130,
            f_c = 131,
            V_c = 132,
            T_block_a = 133,
            E_h = 134,
            n = 135,
            s = 136,
            /// <summary>
            /// The names from 137 to 153 are used as they stand. Each is a separate array slot at
            /// its own index.
            /// </summary>
            cOmega2 = 137,
            cD = 138,
            eF_w = 139,
            eV_b = 140,
            el = 141,
            A_w = 142,
            t_w = 143,
            TimesFactorGussetEdgeColumnBendingStress = 144,
            eT_f = 145,
            eb_f = 146,
            et_f = 147,
            eF_y = 148,
            eF_EXY = 149,
            eM_b = 150,
            ephi_tw = 151,
            eF_EXX = 152,
            et_w1 = 153,
            TimesFactorGussetEdgeBeamBendingStress = 154,
            BeamMoment = 155,
            Ae = 156,
            A_n = 157,
            /// <summary>
            /// U = 158 is the highest value, so the array must reach position 158, which means 159
            /// entries counting the nulls.
            /// </summary>
            U = 158,
        }

        /// <summary>
        /// Positions 0 to 91 are null so that the first name lands at 92. Position depends only on
        /// the order of entries, because the // N tails are comments and are not checked.
        /// </summary>
        private static readonly NomenclatureTable s_table = new NomenclatureTable(new string[]
        {
            null, // 0
            null, // 1
            null, // 2
            null, // 3
            null, // 4
            null, // 5
            null, // 6
            null, // 7
            null, // 8
            null, // 9
            null, // 10
            null, // 11
            null, // 12
            null, // 13
            null, // 14
            null, // 15
            null, // 16
            null, // 17
            null, // 18
            null, // 19
            null, // 20
            null, // 21
            null, // 22
            null, // 23
            null, // 24
            null, // 25
            null, // 26
            null, // 27
            null, // 28
            null, // 29
            null, // 30
            null, // 31
            null, // 32
            null, // 33
            null, // 34
            null, // 35
            null, // 36
            null, // 37
            null, // 38
            null, // 39
            null, // 40
            null, // 41
            null, // 42
            null, // 43
            null, // 44
            null, // 45
            null, // 46
            null, // 47
            null, // 48
            null, // 49
            null, // 50
            null, // 51
            null, // 52
            null, // 53
            null, // 54
            null, // 55
            null, // 56
            null, // 57
            null, // 58
            null, // 59
            null, // 60
            null, // 61
            null, // 62
            null, // 63
            null, // 64
            null, // 65
            null, // 66
            null, // 67
            null, // 68
            null, // 69
            null, // 70
            null, // 71
            null, // 72
            null, // 73
            null, // 74
            null, // 75
            null, // 76
            null, // 77
            null, // 78
            null, // 79
            null, // 80
            null, // 81
            null, // 82
            null, // 83
            null, // 84
            null, // 85
            null, // 86
            null, // 87
            null, // 88
            null, // 89
            null, // 90
            null, // 91
            "TimesFactorGussetColumnBendingStress", // 92
            "GussetColumnMomentCenterGravity", // 93
            "GussetColumnWidth", // 94
            "TimesFactorGussetEdgeColumnShearStress", // 95
            "GussetColumnInternalShear", // 96
            "ThicknessGussetPlate", // 97
            "LengthGussetToColumnWeld", // 98
            "T_block_c", // 99
            "E_v", // 100
            "d_h", // 101
            "t", // 102
            "braceAgv_breakCase", // 103
            "braceE_h", // 104
            "brace_n_r", // 105
            "braces", // 106
            "bracet", // 107
            "A_f", // 108
            "n_r", // 109
            "t_f", // 110
            "L_h", // 111
            "TimesFactorGussetEdgeBeamAxialStress", // 112
            "BeamShear", // 113
            "LengthGussetToBeamWeld", // 114
            "braceant_breakCase", // 115
            "brace_n_c", // 116
            "braceg", // 117
            "braceE_v", // 118
            "bracehole_diameter", // 119
            "TimesFactorGussetEdgeColumnAxialStress", // 120
            "GussetColumnAxial", // 121
            "H_b", // 122
            "l", // 123
            "TimesFactorGussetColumnShearStress", // 124
            "TimesFactorGussetLengthEffectiveTransfer", // 125
            "RowDistanceOfBoltWeldSet", // 126
            "NumberOfBoltRows", // 127
            "BeamBoltDistance", // 128
            "TimesFactorGussetEdgeBeamShearStress", // 129
            "BeamAxial", // 130
            "f_c", // 131
            "V_c", // 132
            "T_block_a", // 133
            "E_h", // 134
            "n", // 135
            "s", // 136
            "cOmega2", // 137
            "cD", // 138
            "eF_w", // 139
            "eV_b", // 140
            "el", // 141
            "A_w", // 142
            "t_w", // 143
            "TimesFactorGussetEdgeColumnBendingStress", // 144
            "eT_f", // 145
            "eb_f", // 146
            "et_f", // 147
            "eF_y", // 148
            "eF_EXY", // 149
            "eM_b", // 150
            "ephi_tw", // 151
            "eF_EXX", // 152
            "et_w1", // 153
            "TimesFactorGussetEdgeBeamBendingStress", // 154
            "BeamMoment", // 155
            "Ae", // 156
            "A_n", // 157
            "U", // 158
        });

        /// <summary>
        /// Goes to the table built from the array, not to the enum. A Symbol value without an array
        /// entry does not show up here.
        /// </summary>
        public static int Count() => s_table.Count();

        /// <summary>
        /// Passes the index straight through with no range check in this class. Whatever the table
        /// does for a null slot or an out-of-range index applies unchanged.
        /// </summary>
        public static string DisplayName(int Index) => s_table.DisplayName(Index);

        /// <summary>
        /// The cast gives the position: Symbol.U becomes 158, whose array entry is "U", and takes
        /// the same path as DisplayName(158).
        /// </summary>
        public static string DisplayName(Symbol Symbol) => s_table.DisplayName((int)Symbol);

        /// <summary>
        /// Returns an empty string for every index and never reads s_table.
        /// </summary>
        public static string Description(int Index) => string.Empty;

        /// <summary>
        /// Asks this class's own static table, so the answer is independent of the other
        /// Nomenclature lists.
        /// </summary>
        public static bool IsUsed(int Index) => s_table.IsUsed(Index);

        /// <summary>
        /// Resets through the same single instance that IsUsed reads. It affects every caller of
        /// NomenclatureBracing and no other list.
        /// </summary>
        public static void ClearUsed() => s_table.ClearUsed();
    }
}
