/*
 * Maps column-panel and beam-web symbol names to indices through a fixed string array whose
 * positions match the Symbol enum values. Every public member forwards to one static
 * NomenclatureTable built from it. A raw index and a Symbol reach the same entry, and any use
 * state behind IsUsed and ClearUsed exists once for this class. Several names differ only by a
 * prefix, so the array position is the only thing that keeps a name tied to its enum value.
 */
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// A symbol list that the equations write to the design log; an equation names a symbol by
    /// its index or by its Symbol name. A null entry is an index whose symbol is not known.
    /// </summary>
    public static class NomenclatureColumnPanel
    {
        /// <summary>
        /// Values run without gaps from 57 to 96, in the same order as the array entries. A new
        /// symbol takes 97 and needs a string appended after "Limit1".
        /// </summary>
        public enum Symbol
        {
            /// <summary>
            /// F_cre (57) and BeamWeb_F_cre (83) are separate slots, as are F_y-like names such as
            /// BeamWeb_Fy (62), dcaF_y (79) and F_yc (91).
            /// </summary>
            F_cre = 57,
            k_v = 58,
            h = 59,
            w = 60,
            BeamWeb_tau_v = 61,
            BeamWeb_Fy = 62,
            BeamWeb_slender_stiffened_rho_a_lim_pin = 63,
            BeamWeb_h_over_tw = 64,
            BeamWeb_Ky = 65,
            BeamWeb_F_cri = 66,
            BeamWeb_k_a = 67,
            a = 68,
            BeamWeb_rho_v_lim = 69,
            dcaStrength_pla = 70,
            dcastrength_mtf = 71,
            dcadepth = 72,
            dcaflange_thickness = 73,
            BeamWeb_rho_v_lim_pin = 74,
            BeamWeb_slender_unstiffened_rho_a_lim1 = 75,
            /// <summary>
            /// Limit2 is 76 and Limit1 is 96, so the digit in a name does not follow index order.
            /// </summary>
            Limit2 = 76,
            dcastrength_si = 77,
            dcaphi_d = 78,
            dcaF_y = 79,
            dcaY_c = 80,
            dcat_c = 81,
            BeamWeb_rho_v_lim_crip = 82,
            BeamWeb_F_cre = 83,
            BeamWeb_slender_unstiffened_rho_a_lim2 = 84,
            Vup = 85,
            phi = 86,
            Aw = 87,
            Fs = 88,
            PHI_Rv_flange = 89,
            d_c = 90,
            F_yc = 91,
            b_c = 92,
            t_c = 93,
            /// <summary>
            /// d_b is 94 here and also 94 in NomenclatureBolts, but 44 in NomenclatureSeismic. A
            /// matching index across classes carries no shared meaning; each index is read only
            /// against its own table.
            /// </summary>
            d_b = 94,
            BeamWeb_slender_stiffened_rho_a_lim = 95,
            Limit1 = 96,
        }

        /// <summary>
        /// Positions 0 to 56 are null so that F_cre lands at 57. Position depends only on the order
        /// of entries, because the // N tails are comments.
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
            "F_cre", // 57
            "k_v", // 58
            "h", // 59
            "w", // 60
            "BeamWeb_tau_v", // 61
            "BeamWeb_Fy", // 62
            "BeamWeb_slender_stiffened_rho_a_lim_pin", // 63
            "BeamWeb_h_over_tw", // 64
            "BeamWeb_Ky", // 65
            "BeamWeb_F_cri", // 66
            "BeamWeb_k_a", // 67
            "a", // 68
            "BeamWeb_rho_v_lim", // 69
            "dcaStrength_pla", // 70
            "dcastrength_mtf", // 71
            "dcadepth", // 72
            "dcaflange_thickness", // 73
            "BeamWeb_rho_v_lim_pin", // 74
            "BeamWeb_slender_unstiffened_rho_a_lim1", // 75
            "Limit2", // 76
            "dcastrength_si", // 77
            "dcaphi_d", // 78
            "dcaF_y", // 79
            "dcaY_c", // 80
            "dcat_c", // 81
            "BeamWeb_rho_v_lim_crip", // 82
            "BeamWeb_F_cre", // 83
            "BeamWeb_slender_unstiffened_rho_a_lim2", // 84
            "Vup", // 85
            "phi", // 86
            "Aw", // 87
            "Fs", // 88
            "PHI_Rv_flange", // 89
            "d_c", // 90
            "F_yc", // 91
            "b_c", // 92
            "t_c", // 93
            "d_b", // 94
            "BeamWeb_slender_stiffened_rho_a_lim", // 95
            "Limit1", // 96
        });

        /// <summary>
        /// Reads the table, not the enum, so a Symbol value added without an array entry is not
        /// counted.
        /// </summary>
        public static int Count() => s_table.Count();

        public static string DisplayName(int Index) => s_table.DisplayName(Index);

        /// <summary>
        /// Symbol.Limit1 casts to 96, the last array position, whose entry is "Limit1", and takes
        /// the same path as DisplayName(96).
        /// </summary>
        public static string DisplayName(Symbol Symbol) => s_table.DisplayName((int)Symbol);

        /// <summary>
        /// Returns an empty string for every index and ignores s_table.
        /// </summary>
        public static string Description(int Index) => string.Empty;

        public static bool IsUsed(int Index) => s_table.IsUsed(Index);

        /// <summary>
        /// Clears through this class's own static instance only. The other Nomenclature lists keep
        /// their own state.
        /// </summary>
        public static void ClearUsed() => s_table.ClearUsed();
    }
}
