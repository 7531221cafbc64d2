/*
 * Maps the HSS mitred knee symbols to display names through one static NomenclatureTable built
 * from a string array. A name is found either by raw index or by casting a Symbol to int. IsUsed
 * and ClearUsed both go to that same static table, so its state is shared by every caller.
 */
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// A symbol list that the equations write to the design log; an equation names a symbol by
    /// its index or by its Symbol name. A null entry is an index whose symbol is not known.
    /// </summary>
    public static class EquationNomenclatureHSSMitredKnee
    {
        /// <summary>
        /// Each value must equal the array position of its string in s_table, and the values run
        /// unbroken from 52 to 84. Names are local to this class: F_y is 68 here but 63 in
        /// NomenclatureBeam, and b is 61 here but 157 in NomenclatureBEP.
        /// </summary>
        public enum Symbol
        {
            Bmp = 52,
            B2xt = 53,
            L_we = 54,
            L_circ = 55,
            Radious_Ey = 56,
            D_outer = 57,
            THETA = 58,
            I_w = 59,
            d_w = 60,
            b = 61,
            K_3 = 62,
            r_s_min = 63,
            r_s_max = 64,
            min_max_ratio = 65,
            r_max = 66,
            r_min = 67,
            F_y = 68,
            V_i = 69,
            Radious_x = 70,
            K_2 = 71,
            Shear_Area_CHS = 72,
            h_i = 73,
            t_i = 74,
            Radious_y = 75,
            alpha_c2 = 76,
            R = 77,
            Bep = 78,
            V_r_i = 79,
            tau_p_i = 80,
            F_y_i = 81,
            A_shear_fbw = 82,
            F_r = 83,
            F_z = 84,
        }

        /// <summary>
        /// Positions 0 to 51 are null and positions 52 to 84 hold the names, 85 entries in all. A
        /// new symbol's string must go at the same position as its new enum value, or that value
        /// would point at another symbol's string.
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
            "Bmp", // 52
            "B2xt", // 53
            "L_we", // 54
            "L_circ", // 55
            "Radious_Ey", // 56
            "D_outer", // 57
            "THETA", // 58
            "I_w", // 59
            "d_w", // 60
            "b", // 61
            "K_3", // 62
            "r_s_min", // 63
            "r_s_max", // 64
            "min_max_ratio", // 65
            "r_max", // 66
            "r_min", // 67
            "F_y", // 68
            "V_i", // 69
            "Radious_x", // 70
            "K_2", // 71
            "Shear_Area_CHS", // 72
            "h_i", // 73
            "t_i", // 74
            "Radious_y", // 75
            "alpha_c2", // 76
            "R", // 77
            "Bep", // 78
            "V_r_i", // 79
            "tau_p_i", // 80
            "F_y_i", // 81
            "A_shear_fbw", // 82
            "F_r", // 83
            "F_z", // 84
        });

        /// <summary>
        /// Forwards to s_table, whose array has 85 positions, 52 of them null.
        /// </summary>
        public static int Count() => s_table.Count();

        /// <summary>
        /// No range check is made here, so indices 0 to 51 reach null slots and anything outside 0
        /// to 84 goes to s_table as is.
        /// </summary>
        public static string DisplayName(int Index) => s_table.DisplayName(Index);

        /// <summary>
        /// For example, Symbol.F_y casts to 68, the position holding "F_y", so this overload relies
        /// on the enum and the array staying aligned.
        /// </summary>
        public static string DisplayName(Symbol Symbol) => s_table.DisplayName((int)Symbol);

        /// <summary>
        /// Ignores Index and returns an empty string for every symbol.
        /// </summary>
        public static string Description(int Index) => string.Empty;

        /// <summary>
        /// Reads the state of one raw index from the shared static table.
        /// </summary>
        public static bool IsUsed(int Index) => s_table.IsUsed(Index);

        /// <summary>
        /// Forwards to the single static s_table, so it affects IsUsed for every caller of this
        /// class at once.
        /// </summary>
        public static void ClearUsed() => s_table.ClearUsed();
    }
}
