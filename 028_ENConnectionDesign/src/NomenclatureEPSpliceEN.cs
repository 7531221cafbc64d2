/*
 * Maps each end plate splice symbol number to the name the equations print, and records in a
 * static flag array which numbers DisplayName has served since ClearUsed. The enum declared before
 * the class gives symbols a name, and its value is the same index that other equations pass as a
 * plain number. Both lookup routes therefore set the same flags. Description and IsUsed read the
 * tables without changing them, and ClearUsed resets all flags for the whole process.
 */
using System;

namespace ENConnectionDesign
{
    /// <summary>
    /// Symbols of the end plate splice equations that the equations name by name.
    /// </summary>
    public enum NomenclatureEPSplice
    {
        /// <summary>
        /// Each value indexes Names, and the entry there has the same spelling. For example, w_eq =
        /// 95 gives "w_eq".
        /// </summary>
        w_eq = 95,
        M_yl = 96,
        d = 97,
        t = 98,
        /// <summary>
        /// t_p = 74 and d_f = 72 point below the run that starts at 95, to entries that already
        /// hold "t_p" and "d_f".
        /// </summary>
        t_p = 74,
        f_pl = 99,
        n_t = 100,
        d_h = 101,
        e_1prima = 102,
        d_prima = 103,
        Cons_D_wRfb = 104,
        Cons_GenSymbol_phi_V_f = 105,
        Cons_GenSymbol_n = 106,
        Cons_GenSymbol_k_r = 107,
        d_34 = 108,
        e_2 = 109,
        q = 110,
        v = 111,
        r_af = 112,
        b_plate = 113,
        b = 114,
        u = 115,
        c_dist = 116,
        m_p = 117,
        phiM_np = 118,
        phi_b = 119,
        N_tf = 120,
        a_p = 121,
        d_f = 72,
        /// <summary>
        /// f_yb = 122 is both the highest member and the last Names index. Entries such as "phi" at
        /// 71 or "A_o" at 93 have no member and are reached only by number.
        /// </summary>
        f_yb = 122,
    }

    /// <summary>
    /// End plate splice equation nomenclature: the display name of each symbol, and which symbols the
    /// report has used since the last ClearUsed.
    /// </summary>
    public static class NomenclatureEPSpliceEN
    {
        /// <summary>
        /// Symbols by index. Most equations name a symbol by its number; the name at a number is the
        /// value that the equations print beside it, and null marks a number whose symbol no equation
        /// shows. Symbols named only by name follow the numbered ones.
        /// </summary>
        private static readonly string[] Names = new string[]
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
            "phi", // 71
            "d_f", // 72
            null, // 73
            "t_p", // 74
            null, // 75
            null, // 76
            null, // 77
            null, // 78
            "A_s", // 79
            "f_uf", // 80
            null, // 81
            null, // 82
            null, // 83
            "k_r", // 84
            null, // 85
            "f_up", // 86
            "a_e", // 87
            null, // 88
            "n_n", // 89
            "A_c", // 90
            null, // 91
            "n_x", // 92
            "A_o", // 93
            null, // 94
            "w_eq", // 95
            "M_yl", // 96
            "d", // 97
            "t", // 98
            "f_pl", // 99
            "n_t", // 100
            "d_h", // 101
            "e_1prima", // 102
            "d_prima", // 103
            "Cons_D_wRfb", // 104
            "Cons_GenSymbol_phi_V_f", // 105
            "Cons_GenSymbol_n", // 106
            "Cons_GenSymbol_k_r", // 107
            "d_34", // 108
            "e_2", // 109
            "q", // 110
            "v", // 111
            "r_af", // 112
            "b_plate", // 113
            "b", // 114
            "u", // 115
            "c_dist", // 116
            "m_p", // 117
            "phiM_np", // 118
            "phi_b", // 119
            "N_tf", // 120
            "a_p", // 121
            "f_yb", // 122
        };

        /// <summary>
        /// Has one flag per Names entry, 123 in all, and all flags start false.
        /// </summary>
        private static readonly bool[] Used = new bool[Names.Length];

        public static int Count()
        {
            // Gives 123, covering indices 0 to 122, including the many numbers below 71 whose
            // entry is null.
            return Names.Length;
        }

        public static string DisplayName(int Index)
        {
            // Sets the flag before reading, so an index whose entry is null is still flagged. An
            // index outside 0 to 122 throws.
            Used[Index] = true;
            return Names[Index];
        }

        public static string Description(int Index)
        {
            // Reads the name without flagging it, for listing symbols already used.
            return Names[Index];
        }

        public static bool IsUsed(int Index)
        {
            // True only for an index served by DisplayName since the last ClearUsed.
            return Used[Index];
        }

        public static void ClearUsed()
        {
            // The flag array is static, so this reset applies to every caller in the process.
            Array.Clear(Used, 0, Used.Length);
        }

        public static string DisplayName(NomenclatureEPSplice Item)
        {
            // The cast gives the member's number. For example, NomenclatureEPSplice.q yields 110,
            // which returns "q" and flags 110.
            return DisplayName((int)Item);
        }
    }
}
