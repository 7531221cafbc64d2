/*
 * Keeps the display names of the anchor equation symbols in a single static NomenclatureTable
 * built once from a string array. Each Symbol value doubles as that array's index, so DisplayName
 * accepts either a raw int or a Symbol. IsUsed and ClearUsed read and change the same shared table
 * for every caller of this class.
 */
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// A symbol list that the equations write to the design log; an equation names a symbol by
    /// its index or by its Symbol name. A null entry is an index whose symbol is not known.
    /// </summary>
    public static class NomenclatureAnchors
    {
        /// <summary>
        /// The values run without gaps from 81 to 127. Several members look alike but are separate
        /// symbols with their own slots: c_a1Left (81) and c_a1_Left (117), c_a1Right (91) and
        /// c_a1_Right (118), h_ef (82) and anchorhef (114), and c_a_min (127) and anchorcamin
        /// (113). Because IsUsed takes a single index, each member of such a pair is queried
        /// separately.
        /// </summary>
        public enum Symbol
        {
            c_a1Left = 81,
            h_ef = 82,
            N_n = 83,
            A_Nc = 84,
            A_Nco = 85,
            PSI_ed_N = 86,
            PSI_c_N = 87,
            PSI_cp_N = 88,
            N_br = 89,
            Nsbr = 90,
            c_a1Right = 91,
            IsCloseToThreeEdges = 92,
            c_a1 = 93,
            c_amax = 94,
            h_a = 95,
            anchorca2 = 96,
            anchorca1 = 97,
            anchorNbr = 98,
            Ncpr = 99,
            PSI_ec_N = 100,
            PSI_ecx_N = 101,
            PSI_ecy_N = 102,
            e_pNx = 103,
            anchorNf = 104,
            anchorNr = 105,
            anchorVf = 106,
            anchorVr = 107,
            anchorNspfvrfv = 108,
            c_a2_Top = 109,
            A_n = 110,
            d_H = 111,
            F = 112,
            anchorcamin = 113,
            anchorhef = 114,
            anchornfactorproximity = 115,
            Ncbr = 116,
            c_a1_Left = 117,
            c_a1_Right = 118,
            c_a2_Bot = 119,
            f_ut = 120,
            f_y = 121,
            anchoriscastinplaceanchor = 122,
            anchornfactorinstall = 123,
            anchorcrackedconcrete = 124,
            anchornfactorapplicationcastinpullout = 125,
            anchornfactorapplicationcastin = 126,
            c_a_min = 127,
        }

        /// <summary>
        /// Slots 0 to 80 are null and slots 81 to 127 carry the names, 128 positions in all. The
        /// string at each position must match the enum member with that value; for example,
        /// position 104 holds "anchorNf" for Symbol.anchorNf = 104.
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
            "c_a1Left", // 81
            "h_ef", // 82
            "N_n", // 83
            "A_Nc", // 84
            "A_Nco", // 85
            "PSI_ed_N", // 86
            "PSI_c_N", // 87
            "PSI_cp_N", // 88
            "N_br", // 89
            "Nsbr", // 90
            "c_a1Right", // 91
            "IsCloseToThreeEdges", // 92
            "c_a1", // 93
            "c_amax", // 94
            "h_a", // 95
            "anchorca2", // 96
            "anchorca1", // 97
            "anchorNbr", // 98
            "Ncpr", // 99
            "PSI_ec_N", // 100
            "PSI_ecx_N", // 101
            "PSI_ecy_N", // 102
            "e_pNx", // 103
            "anchorNf", // 104
            "anchorNr", // 105
            "anchorVf", // 106
            "anchorVr", // 107
            "anchorNspfvrfv", // 108
            "c_a2_Top", // 109
            "A_n", // 110
            "d_H", // 111
            "F", // 112
            "anchorcamin", // 113
            "anchorhef", // 114
            "anchornfactorproximity", // 115
            "Ncbr", // 116
            "c_a1_Left", // 117
            "c_a1_Right", // 118
            "c_a2_Bot", // 119
            "f_ut", // 120
            "f_y", // 121
            "anchoriscastinplaceanchor", // 122
            "anchornfactorinstall", // 123
            "anchorcrackedconcrete", // 124
            "anchornfactorapplicationcastinpullout", // 125
            "anchornfactorapplicationcastin", // 126
            "c_a_min", // 127
        });

        /// <summary>
        /// Forwards to s_table, whose array has 128 positions, the first 81 of them null.
        /// </summary>
        public static int Count() => s_table.Count();

        /// <summary>
        /// No range check is made in this class, so any int goes straight to s_table, including 0
        /// to 80, where the slots are null.
        /// </summary>
        public static string DisplayName(int Index) => s_table.DisplayName(Index);

        /// <summary>
        /// Casting the enum gives the slot directly; for example, Symbol.PSI_ed_N becomes 86, whose
        /// string is "PSI_ed_N".
        /// </summary>
        public static string DisplayName(Symbol Symbol) => s_table.DisplayName((int)Symbol);

        /// <summary>
        /// Every index, valid or not, yields an empty string, because no descriptions are kept for
        /// these symbols.
        /// </summary>
        public static string Description(int Index) => string.Empty;

        /// <summary>
        /// Queries the shared static table by raw index, so a Symbol has to be cast to int before
        /// calling.
        /// </summary>
        public static bool IsUsed(int Index) => s_table.IsUsed(Index);

        /// <summary>
        /// Works on the one static s_table, so a call here changes what IsUsed reports to every
        /// caller of NomenclatureAnchors.
        /// </summary>
        public static void ClearUsed() => s_table.ClearUsed();
    }
}
