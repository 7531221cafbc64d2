/*
 * Presents anchor group data as a four-column report table: a generated 1-based row number, two
 * quantity columns taken from each row of Values, and a string column taken from Anchors. The
 * arrays are stored as given. Each indexer call builds a fresh column object through
 * GetDataColumn. Titles needs at least four entries, and each Values row needs at least two.
 */
using System;
using ConnectionDesignFramework.Reports;
using Bentley.Structural.Units;


namespace CSAConnectionDesign.CSAS16_2014.Design.BasePlate
{
    public class AnchorGroupsDatatable : IDataTable
    {
        private const int COLUMN_COUNT = 4;
        private readonly string[] mTitles;
        private readonly Quantity[][] mValues;
        private readonly string[] mAnchors;

        private Quantity[] GetQuantityColumn(int ColumnIndex)
        {
            // Column 0 is the generated ID, so quantity columns shift back by one: index 1 reads
            // element 0 of each row, and index 2 reads element 1.
            int i = ColumnIndex - 1;
            Quantity[] qCol = new Quantity[mValues.Length];

            for(int j = 0; j < mValues.Length; j++)
                qCol[j] = mValues[j][i];

            return qCol;
        }

        private int[] GetIDColumn()
        {
            int[] idCol = new int[mValues.Length];

            // IDs are numbered from 1, so three rows give 1, 2, 3.
            for(int i = 0; i < mValues.Length; i++)
                idCol[i] = i + 1;

            return idCol;
        }

        private IDataColumn GetDataColumn(int Index)
        {
            switch (Index)
            {
                case 0:
                    return new DesignDataColumm<int[]>(mTitles[Index], EColumnDataType.Integer, GetIDColumn());
                case 1:
                case 2:
                    return new DesignDataColumm<Quantity[]>(mTitles[Index], EColumnDataType.Quantity, GetQuantityColumn(Index));
                case 3:
                    return new DesignDataColumm<string[]>(mTitles[Index], EColumnDataType.String, mAnchors);
                // Indexes outside 0 to 3 return null rather than throwing.
                default:
                    return null;
            }
        }

        public AnchorGroupsDatatable(string[] Titles, Quantity[][] Values, string[] Anchors)
        {
            mTitles = Titles;
            mValues = Values;
            mAnchors = Anchors;
        }

        public int ColumnCount { get { return COLUMN_COUNT; } }

        /// <summary>
        /// The row count comes only from mValues, and mAnchors is not checked to have the same
        /// length.
        /// </summary>
        public int RowCount { get { return mValues.Length; } }

        public IDataColumn this[int Index]
        {
            get
            {
                return GetDataColumn(Index);
            }
        }
    }
}
