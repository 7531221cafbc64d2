using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// A symbol list that the equations write to the design log; an equation names a symbol by
    /// its index or by its Symbol name. A null entry is an index whose symbol is not known.
    /// </summary>
    public static class NomenclatureWeldGroup
    {
        public enum Symbol
        {

        }

        private static readonly string[] s_symbols = new string[]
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
        };

        private static readonly bool[] s_used = new bool[s_symbols.Length];

        public static int Count()
        {
            return s_symbols.Length;
        }

        /// <summary>
        /// Returns the symbol at Index and marks it as used, so the report's nomenclature lists it.
        /// </summary>
        public static string DisplayName(int Index)
        {
            s_used[Index] = true;
            return s_symbols[Index];
        }

        public static string DisplayName(Symbol Symbol)
        {
            return DisplayName((int)Symbol);
        }

        public static string Description(int Index)
        {
            return string.Empty;
        }

        public static bool IsUsed(int Index)
        {
            return s_used[Index];
        }

        public static void ClearUsed()
        {
            Array.Clear(s_used, 0, s_used.Length);
        }
    }
}
