/*
 * Presents anchor positions as a four-column report table. Column 0 holds generated 1-based row
 * IDs, columns 1 and 2 are read from each row of the quantity array, and column 3 shows the anchor
 * strings as given. Each column is built anew from the stored arrays whenever the indexer is read.
 */
using ConnectionDesignFramework.Reports;
using Bentley.Structural.Units;

namespace ENConnectionDesign.EN1993_05.Design.BasePlate
{
    public class AnchorGroupsDatatable : IDataTable
    {
        #region Constants
        /// <summary>
        /// Fixed at four, matching the indices 0 to 3 that GetDataColumn handles.
        /// </summary>
        private const int COLUMN_COUNT = 4;
        #endregion Constants

        #region Fields

        readonly string[] mTitles;

        /// <summary>
        /// One row per anchor. Each row needs elements 0 and 1, which become columns 1 and 2.
        /// </summary>
        readonly Quantity[][] mValues;

        readonly string[] mAnchors;

        #endregion Fields

        #region Properites

        public int ColumnCount
        {
            get { return COLUMN_COUNT; }
        }

        public int RowCount
        {
            // Row count comes from the number of value rows, not from the anchor or title arrays.
            get { return mValues.Length; }
        }

        public IDataColumn this[int Index]
        {
            get { return GetDataColumn(Index); }
        }

        #endregion Properites

        #region Public Method

        public AnchorGroupsDatatable(string[] Titles, Bentley.Structural.Units.Quantity[][] Values, string[] Anchors)
        {
            mTitles = Titles;
            mValues = Values;
            mAnchors = Anchors;
        }

        #endregion Public Method

        private Quantity[] GetQuantityColumn(int ColumnIndex)
        {
            // Column 0 is the generated ID, so column indices are shifted down by one. For
            // example, GetQuantityColumn(2) reads mValues[i][1].
            int realColumnIndex = ColumnIndex - 1;
            Quantity[] quantities = new Quantity[mValues.Length];
            for (int i = 0; i < mValues.Length; i++)
            {

                quantities[i] = mValues[i][realColumnIndex];
            }

            return quantities;
        }

        private int[] GetIDColumn()
        {
            int[] IDs = new int[mValues.Length];

            for (int i = 0; i < mValues.Length; i++)
            {

                // IDs start at 1, so three rows yield 1, 2, 3.
                IDs[i] = i + 1;
            }
            return IDs;
        }
        private IDataColumn GetDataColumn(int Index)
        {
            // Titles are indexed by the same column index, so mTitles needs four entries. Any
            // index outside 0 to 3 returns null.
            switch (Index)
            {
                case 0:
                    return new DesignDataColumm<int[]>(mTitles[Index], EColumnDataType.Integer, GetIDColumn());  //ID            
                case 1:
                case 2:
                    return new DesignDataColumm<Quantity[]>(mTitles[Index], EColumnDataType.Quantity, GetQuantityColumn(Index)); //X,Y
                case 3:
                    return new DesignDataColumm<string[]>(mTitles[Index], EColumnDataType.String, mAnchors);
                default:
                    return null;
            }
        }
    }
}
