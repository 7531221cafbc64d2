using System;

namespace AISCSpecifications
{
    /// <summary>
    /// The branch loads symbol list of the design log. No equation names a symbol of it, so the
    /// list is empty.
    /// </summary>
    public static class EquationNomenclatureBranchLoads
    {
        public static Func<int> OnGetMultipleValueIndex;

        private static readonly NomenclatureTable s_table = new NomenclatureTable(new string[0]);

        public static int Count()
        {
            return s_table.Count();
        }

        public static string DisplayName(int Index)
        {
            return s_table.DisplayName(Index, OnGetMultipleValueIndex);
        }

        public static string Description(int Index)
        {
            return string.Empty;
        }

        public static bool IsUsed(int Index)
        {
            return s_table.IsUsed(Index);
        }

        public static void ClearUsed()
        {
            s_table.ClearUsed();
        }
    }
}
