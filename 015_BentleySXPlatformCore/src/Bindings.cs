namespace General.Core
{
    using Bentley.Structural.Units;

    /// <summary>
    /// Represent a generic column object
    /// </summary>
    public class CColumn<T> 
    {
        #region Fields

        /// <summary>
        /// Method associated to get cell value
        /// </summary>
        private readonly DGetCellValue<T> mGetCellValue;

        /// <summary>
        /// Method associated to set cell value
        /// </summary>
        private readonly DSetCellValue<T> mSetCellValue;

        #endregion

        /// <summary>Initializes a new instance of the <see cref="CColumn{T}"/> class. </summary>
        /// <param name="GetMethod">The get method.</param>
        /// <param name="SetMethod">The set method.</param>
        public CColumn(DGetCellValue<T> GetMethod, DSetCellValue<T> SetMethod)
        {
            // Neither delegate is checked for null here; a null getter or setter only fails when
            // the indexer is first used in that direction.
            mGetCellValue = GetMethod;
            // Both delegates are readonly, so a column stays bound to the same get and set pair
            // for its whole life; rebinding means building a new column.
            mSetCellValue = SetMethod;
        }

        /// <summary>
        /// Gets or sets the value of the specified cell.
        /// </summary>
        /// <value>The <see cref="T"/>.</value>
        /// <param name="Row">The row.</param>
        /// <returns>The cell value</returns>
        public T this[int Row]
        {
            // The column holds no cell data; every read calls the getter passed in at
            // construction, so row range checks and what happens on a bad row are the getter's
            // rules.
            get { return mGetCellValue(Row); }
            // Writes go straight to the stored setter with the row and value; nothing is cached,
            // so a later read returns whatever the getter reports, not necessarily the value just
            // set.
            set { mSetCellValue(Row, value); }
        }
    }

    /// <summary>
    /// Represent a Boolean column
    /// </summary>
    public class CBoolColumn : CColumn<bool>, IBoolColumn
    {
        #region Constructors

        /// <summary>Initializes a new instance of the <see cref="CBoolColumn"/> class. </summary>
        /// <param name="GetMethod">The get method.</param>
        /// <param name="SetMethod">The set method.</param>
        public CBoolColumn(DGetCellValue<bool> GetMethod, DSetCellValue<bool> SetMethod) : base(GetMethod, SetMethod) { }

        #endregion
    }

    /// <summary>
    /// Represent a double column
    /// </summary>
    public class CDoubleColumn : CColumn<double>, IDoubleColumn
    {
        #region Constructors

        /// <summary>Initializes a new instance of the <see cref="CDoubleColumn"/> class. </summary>
        /// <param name="GetMethod">The get method.</param>
        /// <param name="SetMethod">The set method.</param>
        public CDoubleColumn(DGetCellValue<double> GetMethod, DSetCellValue<double> SetMethod) : base(GetMethod, SetMethod) { }

        #endregion
    }

    /// <summary>
    /// Represent a integer column
    /// </summary>
    public class CIntColumn : CColumn<int>, IIntColumn
    {
        #region Constructors

        /// <summary>Initializes a new instance of the <see cref="CIntColumn"/> class.
        /// </summary>
        /// <param name="GetMethod">The get method.</param>
        /// <param name="SetMethod">The set method.</param>
        public CIntColumn(DGetCellValue<int> GetMethod, DSetCellValue<int> SetMethod) : base(GetMethod, SetMethod) { }

        #endregion
    }
    /// <summary>
    /// Represent a quantity column
    /// </summary>
    public class CQuantityColumn : CColumn<Quantity>, IQuantityColumn
    {
        #region Constructors

        /// <summary>Initializes a new instance of the <see cref="CQuantityColumn"/> class. </summary>
        /// <param name="GetMethod">The get method.</param>
        /// <param name="SetMethod">The set method.</param>
        public CQuantityColumn(DGetCellValue<Quantity> GetMethod, DSetCellValue<Quantity> SetMethod) : base(GetMethod, SetMethod) { }

        #endregion
    }
}
