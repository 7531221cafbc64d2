using ConnectionDesignFramework;
using ConnectionDesignFramework.Reports;
using System;
using Bentley.Structural.Units;

namespace AISCConnectionDesign.ACI318.Design
{
    /// <summary>
    /// This is a report table for anchor groups: an ID, two force columns and one anchor
    /// description column per group.
    /// </summary>
    public class AnchorGroupsDatatable : IDataTable
    {
        #region Properties

        /// <summary>
        /// Number of columns for Anchors
        /// </summary>
        private const int COLUMN_COUNT = 4;

        /// <summary>
        /// Column titles
        /// </summary>
        private readonly string[] mTitles;

        /// <summary>
        /// Column values for the anchor groups
        /// </summary>
        private readonly Quantity[][] mValues;

        /// <summary>
        /// Anchor information for the anchor groups
        /// </summary>
        private readonly string[] mAnchors;
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Titles"></param>
        /// <param name="Values"></param>
        /// <param name="Anchors"></param>
        public AnchorGroupsDatatable(string[] Titles, Quantity[][] Values, string[] Anchors)
        {
            // Copy the values
            mTitles = Titles;
            // Only the array references are stored. Later changes the caller makes to these arrays
            // show up in the table.
            mValues = Values;
            mAnchors = Anchors;
        }
        #endregion

        #region Implementation of IDataTable

        /// <summary>
        /// Gets the number of columns
        /// </summary>
        public int ColumnCount
        {
            // The column count is fixed at four, whatever the lengths of the arrays passed in.
            get { return COLUMN_COUNT; }
        }

        /// <summary>
        /// Gets the number of rows in each column
        /// </summary>
        public int RowCount
        {
            // The row count comes only from mValues. An empty array gives zero rows, and a null
            // array throws on access.
            get { return mValues.Length; }
        }

        /// <summary>
        /// Gets the indexer for IDataTable
        /// </summary>
        /// <param name="Index"></param>
        /// <returns></returns>
        public IDataColumn this[int Index]
        {
            get { return GetDataColumn(Index); }
        }
        #endregion

        /// <summary>
        /// Gets a column for the specified index
        /// </summary>
        /// <param name="ColumnIndex"></param>
        /// <returns></returns>
        private Quantity[] GetQuantityColumn(int ColumnIndex)
        {
            // Column 0 is the generated ID column, so data columns are shifted down by one. For
            // example, column 2 reads mValues[i][1].
            int index = ColumnIndex - 1;

            // Create the array
            Quantity[] temp = new Quantity[mValues.Length];

            // Populate the array
            for (int i = 0; i < mValues.Length; i++)
            {
                // Every row of mValues must hold at least two entries. Otherwise this throws
                // IndexOutOfRangeException for column 2.
                temp[i] = mValues[i][index];
            }
            // Return the array
            return temp;
        }

        /// <summary>
        /// Gets an ID column for this arrangement
        /// </summary>
        /// <returns></returns>
        private int[] GetIDColumn()
        {
            // Create temp array
            int[] temp = new int[mValues.Length];

            // Populate array
            for (int i = 0; i < mValues.Length; i++)
            {
                // IDs are 1-based row positions, so the first anchor group is shown as 1, not 0.
                temp[i] = (i + 1);
            }
            // Return the temp
            return temp;
        }

        /// <summary>
        /// Gets a data column for this arrangement
        /// </summary>
        /// <param name="Index"></param>
        /// <returns></returns>
        private IDataColumn GetDataColumn(int Index)
        {
            // Index 0 is the ID column, 1 and 2 are force quantities taken from mValues, and 3 is
            // the anchor text. This layout must stay in step with COLUMN_COUNT and the Titles
            // array.
            switch (Index)
            {
                case 0:
                    // mTitles is indexed directly by column, so it needs at least COLUMN_COUNT
                    // entries.
                    return new DesignDataColumm<int[]>(mTitles[Index],
                                                        EColumnDataType.Integer,
                                                        GetIDColumn());
                case 1:
                case 2:
                    return new DesignDataColumm<Quantity[]>(mTitles[Index],
                                            EColumnDataType.Quantity,
                                            GetQuantityColumn(Index));
                case 3:
                    // The anchors array is returned as it is, not rebuilt. Its length is expected
                    // to match RowCount, although nothing here checks that.
                    return new DesignDataColumm<string[]>(mTitles[Index],
                                        EColumnDataType.String,
                                        mAnchors);
                default:
                    // An out-of-range index gives null rather than an exception, so callers must
                    // not assume a column exists.
                    return null;
            }
        }
    }
}
