/*
 * Orders QuantityFilterColumn values by their < and > operators; the factor flips the sign for
 * descending sorts in gridView_Sorting.
 */
using System.Collections.Generic;
using General.ControlsBuilder.DisplayTable;

namespace General.DesktopControls.DisplayTable
{
    internal class QuantityComparator : IComparer<QuantityFilterColumn>
    {
        private readonly int m_factor;

        public QuantityComparator(bool isAscending)
        {
            m_factor = isAscending ? 1 : -1;
        }

        public int Compare(QuantityFilterColumn x, QuantityFilterColumn y)
        {
            // x < y gives -1 ascending and 1 descending; values that are neither less nor greater
            // compare as equal.
            if (x < y)
                return -1 * m_factor;
            else if (x > y)
                return m_factor;

            return 0;
        }
    }
}
