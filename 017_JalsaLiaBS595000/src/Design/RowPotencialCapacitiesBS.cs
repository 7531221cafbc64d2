using System;
using ConnectionDesignFramework.Design;
using JalsaLia.BS5950_00.DesignCode;
using SteelFrameConnectionElements.Definitions.Elements;

namespace JalsaLia.BS5950_00.Design
{
    public class RowPotencialCapacitiesBS
    {
        /// <summary>
        /// Row indices are zero-based, so the Nth row is at N - 1. NEXT_ROWS_INDEX comes right
        /// after the seventh row, at 7.
        /// </summary>
        public const Int32 FIRST_ROW_INDEX = 0;
        public const Int32 SECOND_ROW_INDEX = 1;
        public const Int32 THIRD_ROW_INDEX = 2;
        public const Int32 FOURTH_ROW_INDEX = 3;
        public const Int32 FIFTH_ROW_INDEX = 4;
        public const Int32 SIXTH_ROW_INDEX = 5;
        public const Int32 SEVENTH_ROW_INDEX = 6;
        public const Int32 NEXT_ROWS_INDEX = 7;
    }
}
