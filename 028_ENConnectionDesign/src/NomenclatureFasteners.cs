using System;

namespace ENConnectionDesign
{
    /// <summary>
    /// Fastener equation nomenclature: the display name of each symbol, and which symbols the report has used since the
    /// last ClearUsed.
    /// </summary>
    public static class NomenclatureFasteners
    {
        /// <summary>
        /// Symbols of the fastener equations.
        /// </summary>
        public enum VariableNames
        {
            A_c,
            A_c0Nb,
            A_cNb,
            CrackedConcrete,
            c_1,
            c_1Bot,
            c_1Top,
            c_2Left,
            c_2Right,
            eN,
            k4,
            n,
            psi_AN,
            psi_n,
            s_1
        }

        private static readonly string[] Names = Enum.GetNames(typeof(VariableNames));
        private static readonly bool[] Used = new bool[Names.Length];

        public static int Count()
        {
            return Names.Length;
        }

        public static string DisplayName(VariableNames Item)
        {
            return DisplayName((int)Item);
        }

        public static string DisplayName(int Index)
        {
            Used[Index] = true;
            return Names[Index];
        }

        public static string Description(int Index)
        {
            return Names[Index];
        }

        public static bool IsUsed(int Index)
        {
            return Used[Index];
        }

        public static void ClearUsed()
        {
            Array.Clear(Used, 0, Used.Length);
        }
    }
}
