/*
 * Parses clipboard text into rows of tab-separated cells. Rows add up across CollectValues calls,
 * since the list is never cleared. EqualSizes compares the parsed block against an expected row
 * count and width, and EnumerateRowValues hands out the rows in the order they were read.
 */
using System;
using System.Collections.Generic;

namespace General.DesktopControls.Worksheet
{
    class ClipboardDataValues
    {
        private readonly List<string[]> mRowList = new List<string[]>();

        public void CollectValues(String Data)
        {
            // Only Environment.NewLine counts as a line break, and empty lines are dropped. For
            // example, "a\tb\r\n\r\nc\td" on Windows gives two rows, ["a","b"] and ["c","d"].
            foreach (String Line in Data.Split(new [] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries))
            {
                String[] Row = Line.Split(new[] { '\t' });

                if (Row.Length == 0)
                {
                    continue;
                }

                mRowList.Add(Row);
            }
        }

        public Int32 RowCount
        {
            get 
            { 
                return mRowList.Count; 
            }
        }

        public Int32 FirstRowElementCount
        {
            get
            {
                if (mRowList.Count > 0)
                {
                    return mRowList[0].Length;
                }

                return 0;
            }
        }

        /// <summary>
        /// Only the first row's width is checked. For example, rows of widths 3 and 2 still match
        /// (2, 3).
        /// </summary>
        public Boolean EqualSizes(Int32 RowCount, Int32 RowElementCount)
        {
            if (this.RowCount != RowCount)
            {
                return false;
            }

            // At this point both counts are equal. With zero rows this returns true before
            // mRowList[0] is read.
            if (this.RowCount == 0 && RowCount == 0)
            {
                return true;
            }

            return mRowList[0].Length == RowElementCount;
        }

        public IEnumerable<string[]> EnumerateRowValues()
        {
            return mRowList;
        }

    }
}
