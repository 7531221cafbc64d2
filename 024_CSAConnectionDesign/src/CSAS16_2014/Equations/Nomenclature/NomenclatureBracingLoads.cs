/*
 * Lists the bracing-load symbol names in a fixed string array whose positions equal the Symbol
 * enum values, and sends all lookups to one static NomenclatureTable built from it. An int index
 * and a Symbol reach the same entry. The names V_b, T_f and V_f also exist in other lists at other
 * indices, so an index only means something together with this class.
 */
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// A symbol list that the equations write to the design log; an equation names a symbol by
    /// its index or by its Symbol name. A null entry is an index whose symbol is not known.
    /// </summary>
    public static class NomenclatureBracingLoads
    {
        /// <summary>
        /// Values are contiguous from 35 to 56, and the members appear in the same order as the
        /// array entries.
        /// </summary>
        public enum Symbol
        {
            NL = 35,
            N = 36,
            costheta = 37,
            H_f = 38,
            H_beam = 39,
            H_fT = 40,
            H_fB = 41,
            TimesFactorGussetForceConnectionSlip = 42,
            NormalForce = 43,
            HorizontalProjectedArea = 44,
            AreaAlpha = 45,
            V_b = 46,
            /// <summary>
            /// T_f (47) and V_f (49) reuse names found in other Nomenclature lists. The indices
            /// here are unrelated to theirs.
            /// </summary>
            T_f = 47,
            sinTheta = 48,
            V_f = 49,
            V_beam = 50,
            V_lower = 51,
            V_higher = 52,
            M_f = 53,
            M_beam = 54,
            M_fT = 55,
            M_fB = 56,
        }

        /// <summary>
        /// Positions 0 to 34 are null so that NL sits at 35. Position comes from order alone,
        /// because the // N tails are comments.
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
            "NL", // 35
            "N", // 36
            "costheta", // 37
            "H_f", // 38
            "H_beam", // 39
            "H_fT", // 40
            "H_fB", // 41
            "TimesFactorGussetForceConnectionSlip", // 42
            "NormalForce", // 43
            "HorizontalProjectedArea", // 44
            "AreaAlpha", // 45
            "V_b", // 46
            "T_f", // 47
            "sinTheta", // 48
            "V_f", // 49
            "V_beam", // 50
            "V_lower", // 51
            "V_higher", // 52
            "M_f", // 53
            "M_beam", // 54
            "M_fT", // 55
            "M_fB", // 56
        });

        public static int Count() => s_table.Count();

        public static string DisplayName(int Index) => s_table.DisplayName(Index);

        /// <summary>
        /// Symbol.M_fB casts to 56, the last array position, whose entry is "M_fB", and then
        /// follows the same path as DisplayName(56).
        /// </summary>
        public static string DisplayName(Symbol Symbol) => s_table.DisplayName((int)Symbol);

        /// <summary>
        /// Always returns an empty string and never consults s_table.
        /// </summary>
        public static string Description(int Index) => string.Empty;

        public static bool IsUsed(int Index) => s_table.IsUsed(Index);

        /// <summary>
        /// Works only on this class's single static table, so other Nomenclature lists are not
        /// affected.
        /// </summary>
        public static void ClearUsed() => s_table.ClearUsed();
    }
}
