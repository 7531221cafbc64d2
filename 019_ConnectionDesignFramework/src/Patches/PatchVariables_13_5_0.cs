/*
 * Raises the minimum row count of BoltGroup data from 1 to 2 when the minimum column count is also
 * 1.
 */
using General.DataRepository;
using System;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Patches
{
    internal class PatchVariables_13_5_0 : PatchVariables
    {
        public static class VarNames
        {
            public const string BoltGroup = "BoltGroup";
            public const string MinCols = "MinCols";
            public const string MinRows = "MinRows";
        };

        public PatchVariables_13_5_0(IData2 data) : base(data)
        {
        }

        protected override void ExecutePatch()
        {
            PatchBoltGroups();
        }

        private void PatchBoltGroups()
        {
            if (!ClassInfo.ClassName.Equals(VarNames.BoltGroup))
                return;
            // BoltGroup data without MinRows is left unchanged.
            if (ExistsVar(VarNames.MinRows))
            {
                // A missing MinCols counts as 1. For example, MinRows 1 with no MinCols becomes
                // MinRows 2, while MinRows 1 with MinCols 3 is kept.
                int minCols = ExistsVar(VarNames.MinCols) ? GetIntValue(VarNames.MinCols) : 1;
                int minRows = GetIntValue(VarNames.MinRows);
                if (minCols == 1 && minRows == 1)
                {
                    ChangeVarValue(VarNames.MinRows, 2, DataValueType.Int);
                }
            }
        }
    }
}
