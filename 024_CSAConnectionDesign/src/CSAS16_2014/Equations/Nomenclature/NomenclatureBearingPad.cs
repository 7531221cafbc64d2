/*
 * Names the bearing-pad symbols in two places: once as Symbol enum values, and once as strings in
 * a fixed array where each name sits at the position equal to its enum value. Every public member
 * forwards to one static NomenclatureTable built from that array, so a raw int index and a Symbol
 * reach the same entry. IsUsed and ClearUsed both go to that one static instance, so any use state
 * behind them exists once for this class across the whole process.
 */
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// A symbol list that the equations write to the design log; an equation names a symbol by
    /// its index or by its Symbol name. A null entry is an index whose symbol is not known.
    /// </summary>
    public static class NomenclatureBearingPad
    {
        /// <summary>
        /// Values run without gaps from 33 to 50, and each equals the array position of the string
        /// with the same name. A new symbol needs the next value here and a string placed at
        /// exactly that position below.
        /// </summary>
        public enum Symbol
        {
            ThicknessInterfaceGoverning = 33,
            ThicknessInterface = 34,
            ThicknessBottomPad = 35,
            WeldLength = 36,
            DepthBottomPad = 37,
            WidthWeld = 38,
            YieldStressInterfaceGoverning = 39,
            YieldStressInterface = 40,
            YieldStressBottomPad = 41,
            WidthInterfaceGoverning = 42,
            WidthInterface = 43,
            WidthBottomPad = 44,
            DepthC = 45,
            EccentricityB = 46,
            DepthMinimum = 47,
            ThicknessBearingPad = 48,
            ThicknessMaximum = 49,
            WidthBearingPad = 50,
        }

        /// <summary>
        /// Only the order of entries sets their positions, because the trailing numbers are plain
        /// comments. Removing or inserting one entry moves every later name away from its enum
        /// value. Entries 0 to 32 stay null only so that ThicknessInterfaceGoverning lands at 33.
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
            "ThicknessInterfaceGoverning", // 33
            "ThicknessInterface", // 34
            "ThicknessBottomPad", // 35
            "WeldLength", // 36
            "DepthBottomPad", // 37
            "WidthWeld", // 38
            "YieldStressInterfaceGoverning", // 39
            "YieldStressInterface", // 40
            "YieldStressBottomPad", // 41
            "WidthInterfaceGoverning", // 42
            "WidthInterface", // 43
            "WidthBottomPad", // 44
            "DepthC", // 45
            "EccentricityB", // 46
            "DepthMinimum", // 47
            "ThicknessBearingPad", // 48
            "ThicknessMaximum", // 49
            "WidthBearingPad", // 50
        });

        /// <summary>
        /// Reads the table, not the enum, so a Symbol value that has no matching array entry is not
        /// seen by it.
        /// </summary>
        public static int Count() => s_table.Count();

        public static string DisplayName(int Index) => s_table.DisplayName(Index);

        /// <summary>
        /// The cast yields the array position. Symbol.WeldLength sends 36, whose array entry is
        /// "WeldLength", down the same table path as DisplayName(36).
        /// </summary>
        public static string DisplayName(Symbol Symbol) => s_table.DisplayName((int)Symbol);

        /// <summary>
        /// Ignores Index and never consults s_table, so every index gets an empty string, whether
        /// its slot holds a name, holds null or is out of range.
        /// </summary>
        public static string Description(int Index) => string.Empty;

        public static bool IsUsed(int Index) => s_table.IsUsed(Index);

        /// <summary>
        /// Acts only on this class's own table. Each other Nomenclature list builds its own
        /// instance, and this call does not reach them.
        /// </summary>
        public static void ClearUsed() => s_table.ClearUsed();
    }
}
