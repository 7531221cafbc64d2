/*
 * Maps weld-related equation symbols to display names by index. The Symbol enum gives each name a
 * fixed number, and s_table holds the names at those same positions, with positions 0 to 30 left
 * null. The static methods pass their calls on to that table, except Description, which returns an
 * empty string for any index.
 */
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// A symbol list that the equations write to the design log; an equation names a symbol by
    /// its index or by its Symbol name. A null entry is an index whose symbol is not known.
    /// </summary>
    public static class NomenclatureWelds
    {
        /// <summary>
        /// Each value must equal the array position of the same name in s_table. For example,
        /// Symbol.PlateThickness is 47 and entry 47 reads "PlateThickness", so DisplayName(Symbol)
        /// and DisplayName(int) give the same result. Adding a symbol takes both an enum value and
        /// an array entry at that position.
        /// </summary>
        public enum Symbol
        {
            Aw = 31,
            t_w = 32,
            w_l = 33,
            w = 34,
            P = 35,
            e_Angle = 36,
            L_angle = 37,
            phi = 38,
            X = 39,
            eT_wf = 40,
            eT_fb = 41,
            eT_fc = 42,
            R_n = 43,
            D = 44,
            S = 45,
            FilletWeldMinLeg = 46,
            PlateThickness = 47,
        }

        /// <summary>
        /// The array has 48 entries, indexes 0 to 47, and only 31 to 47 carry names.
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
            "Aw", // 31
            "t_w", // 32
            "w_l", // 33
            "w", // 34
            "P", // 35
            "e_Angle", // 36
            "L_angle", // 37
            "phi", // 38
            "X", // 39
            "eT_wf", // 40
            "eT_fb", // 41
            "eT_fc", // 42
            "R_n", // 43
            "D", // 44
            "S", // 45
            "FilletWeldMinLeg", // 46
            "PlateThickness", // 47
        });

        public static int Count() => s_table.Count();

        public static string DisplayName(int Index) => s_table.DisplayName(Index);

        public static string DisplayName(Symbol Symbol) => s_table.DisplayName((int)Symbol);

        /// <summary>
        /// Ignores Index and does not consult s_table, so every symbol has the same empty
        /// description.
        /// </summary>
        public static string Description(int Index) => string.Empty;

        public static bool IsUsed(int Index) => s_table.IsUsed(Index);

        public static void ClearUsed() => s_table.ClearUsed();
    }
}
