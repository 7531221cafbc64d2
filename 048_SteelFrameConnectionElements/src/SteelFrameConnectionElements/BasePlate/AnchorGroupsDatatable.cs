namespace SteelFrameConnectionElements.BasePlate
{
    using ConnectionDesignFramework.Reports;
    using Bentley.Structural.Units;

    /// <summary>
    /// Report table with an ID column followed by four quantity columns, one row for each anchor
    /// group.
    /// </summary>
    public class AnchorGroupsDatatable : IDataTable
    {

        // Public Types, enum, Constants, fields and properties
        // ======================================================================================
        #region Private fields, Constants, Enumerations and Types

        /// <summary>
        /// The number of columns.
        /// </summary>
        private const int COLUMN_COUNT = 5;

        /// <summary>
        /// Column titles.
        /// </summary>
        private readonly string[] mTitles;

        /// <summary>
        /// Row values.
        /// </summary>
        private readonly Quantity[][] mValues;

      
        #endregion
        #region Public Override Properties

        /// <summary>
        /// Gets the number of columns.
        /// </summary>
        /// <value>
        /// AnchorGroupsDatatable.COLUMN_COUNT
        /// </value>
        public int ColumnCount
        {
            get { return AnchorGroupsDatatable.COLUMN_COUNT; }
        }

        /// <summary>
        /// Gets the number of rows.
        /// </summary>
        /// <value>
        /// The number of rows in the values.
        /// </value>
        public int RowCount
        {
            get { return mValues.Length; }
        }

        /// <summary>
        /// Gets a column for the datatable by index.
        /// </summary>
        /// <param name="Index">The column index.</param>
        public IDataColumn this[int Index]
        {
            get { return this.GetDataColumn(Index); }
        }
        #endregion

        // Methods
        // ======================================================================================
        #region Private Methods

        /// <summary>
        /// Gets the calculation column by column index.
        /// </summary>
        /// <param name="ColumnIndex">Index of the column.</param>
        private Quantity[] GetQuantityColumn(int ColumnIndex)
        {
            // Column 0 is the generated ID, so quantity column n reads index n-1 of each row. Each
            // row therefore needs at least four values.
            int newColumnIndex = ColumnIndex - 1;

            Quantity[] qs = new Quantity[mValues.Length];
            for (int i = 0; i < mValues.Length; i++)
            {
                qs[i] = mValues[i][newColumnIndex];
            }
            return qs;
        }


        private int[] GetIDColumn()
        {
            int[] ids = new int[mValues.Length];
            for (int i = 0; i < mValues.Length; i++)
            {
               // IDs are numbered from 1 by row position, not taken from the data.
               ids[i] = (i + 1);
            }

            return ids;
        }
        /// <summary>
        /// Gets the data column by column index.
        /// </summary>
        /// <param name="Index">The column index.</param>
        private IDataColumn GetDataColumn(int Index)
        {
            switch (Index)
            {
                case 0:
                    // Titles must hold one entry per column, five in all.
                    return new DesignDataColumm<int[]>(mTitles[Index], EColumnDataType.Integer, GetIDColumn());
                case 1: case 2: case 3: case 4:  
                    return new DesignDataColumm<Quantity[]>(mTitles[Index], EColumnDataType.Quantity, GetQuantityColumn(Index));
 
                default:
                    // Indexes outside 0 to 4 give null rather than throwing.
                    return null;
            }
        }
        #endregion

        #region Constructors and destructors

        public AnchorGroupsDatatable(string[] Titles, Quantity[][] Values)
        {
            this.mTitles = Titles;
            this.mValues = Values;
        }
        #endregion
    }
}
