/*
 * Exposes anchor group data as a four-column report table, building each column when it is
 * indexed: a group number counted from 1, the CG X and CG Y quantities taken from each row of
 * Values, and the anchor strings as passed in.
 */
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Reports;

namespace NZSConnectionDesign.NZS3404_1997.Design.BasePlate
{
    public class AnchorGroupsDatatable : IDataTable
    {
        private const int COLUMN_COUNT = 4;

        private readonly string[] mTitles;
        private readonly Quantity[][] mValues;
        private readonly string[] mAnchors;

        // 0 = Group ID
        // 1 = CG X
        // 2 = CG Y
        // 3 = Anchor
        private Quantity[] GetQuantityColumn(int ColumnIndex)
        {
            // Report column 1 reads position 0 of each row and column 2 reads position 1, so every
            // inner array needs at least two entries.
            int columnIndex = ColumnIndex - 1;

            Quantity[] qty = new Quantity[mValues.Length];

            for (int i = 0; i < mValues.Length; i++)
            {
                qty[i] = mValues[i][columnIndex];
            }

            return qty;
        }

        private int[] GetIDColumn()
        {
            int[] qty = new int[mValues.Length];

            for (int i = 0; i < mValues.Length; i++)
            {
                // Numbers come from row position and are not read from the values; three rows give
                // 1, 2, 3.
                qty[i] = i + 1;
            }

            return qty;
        }

        private IDataColumn GetDataColumn(int Index)
        {
            switch (Index)
            {
                case 0:
                    return new DesignDataColumm<int[]>(mTitles[Index], EColumnDataType.Integer, GetIDColumn());
                case 1:
                case 2:
                    return new DesignDataColumm<Quantity[]>(mTitles[Index], EColumnDataType.Double, GetQuantityColumn(Index));
                case 3:
                    return new DesignDataColumm<string[]>(mTitles[Index], EColumnDataType.String, mAnchors);
                default:
                    // Any index outside 0 to 3 gives null rather than throwing.
                    return null;
            }
        }

        public AnchorGroupsDatatable(string[] Titles, Quantity[][] Values, string[] Anchors)
        {
            mTitles = Titles;
            mValues = Values;
            mAnchors = Anchors;
        }

        public int ColumnCount => COLUMN_COUNT;
        /// <summary>
        /// The row count comes from Values alone.
        /// </summary>
        public int RowCount => mValues.Length;

        public IDataColumn this[int Index] => GetDataColumn(Index);
    }
}
