namespace SteelFrameConnectionElements.BasePlate
{
    using ConnectionDesignFramework.Reports;
    using Bentley.Structural.Units;

    /// <summary>
    /// Two-column report table: a name column and its quantity. Both arrays must have the same
    /// length.
    /// </summary>
    public class BasePlateAnalysisDatatable : IDataTable
    {

        // Public Types, enum, Constants, fields and properties
        // ======================================================================================
        #region Private fields, Constants, Enumerations and Types

        /// <summary>
        /// The number of columns.
        /// </summary>
        private const int COLUMN_COUNT = 2;

        /// <summary>
        /// Row names.
        /// </summary>
        private readonly string[] mName;

        /// <summary>
        /// Row values.
        /// </summary>
        private readonly Quantity[] mValue;

      
        #endregion
        #region Public Override Properties

        /// <summary>
        /// Gets the number of columns.
        /// </summary>
        /// <value>
        /// BasePlateAnalysisDatatable.COLUMN_COUNT
        /// </value>
        public int ColumnCount
        {
            get { return BasePlateAnalysisDatatable.COLUMN_COUNT; }
        }

        /// <summary>
        /// Gets the number of rows.
        /// </summary>
        /// <value>
        /// The number of row names.
        /// </value>
        public int RowCount
        {
            // The row count comes from the names, so the value array must be at least as long.
            get { return mName.Length; }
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
        /// Gets the data column by column index.
        /// </summary>
        /// <param name="Index">The column index.</param>
        private IDataColumn GetDataColumn(int Index)
        {
            switch (Index)
            {
                case 0:
                    return new DesignDataColumm<string[]>(string.Empty, EColumnDataType.String, mName);
                case 1:  
                    return new DesignDataColumm<Quantity[]>(string.Empty, EColumnDataType.Quantity, mValue);
                default:
                    return null;
            }
        }
        #endregion

        #region Constructors and destructors

        public BasePlateAnalysisDatatable(string[] Name, Quantity[] Value)
        {
            this.mName = Name;
            this.mValue = Value;
        }
        #endregion
    }
}
