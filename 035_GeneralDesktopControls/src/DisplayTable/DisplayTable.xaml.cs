using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using General.ControlsBuilder.DisplayTable;
using General.ControlsBuilder;

namespace General.DesktopControls.DisplayTable
{
    /// <summary>
    /// Class for basic table control.
    /// </summary>
    public partial class DisplayTable : UserControl
    {
        #region Fields

        /// <summary>
        /// Holds the sort direction for each column UniqueName during a custom sort. ResetSorting
        /// rebuilds it so every column starts at None, and only the clicked column is then changed.
        /// </summary>
        private Dictionary<string, ColumnSortingDirection> m_columnsSortingState = new Dictionary<string, ColumnSortingDirection>(); 
        
        /// <summary>
        /// True only while gridView_Sorting replaces ItemsSource; it tells
        /// gridView_AutoGeneratingColumn to restore the stored direction instead of clearing it.
        /// </summary>
        private bool m_isCustomSortingColumnInProcess = false;

        #endregion Fields

        #region Constructor

        public DisplayTable()
        {
            InitializeComponent();
        }

        #endregion

        #region Dependency properties

        /// <summary>
        /// ItemsSource Dependency Property
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(DataTable), typeof(DisplayTable),
                new PropertyMetadata(UpdateControl));

        /// <summary>
        /// A null new table is ignored, which leaves the grid's sort descriptors in place.
        /// </summary>
        private static void UpdateControl(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = d as DisplayTable;
            if (control == null) return;
            if (e.NewValue == null) return;

            control.UpdateData(e.OldValue as DataTable, e.NewValue as DataTable);
        }

        private void UpdateData(DataTable oldValue, DataTable newValue)
        {
            // Descriptors are cleared only when an existing table is replaced, so a grid sort on
            // the old table does not carry over. This also runs after each custom sort, because
            // that sort assigns ItemsSource too.
            if (oldValue != null)
            {
                // reset sorting
                gridView.SortDescriptors.Clear();
            }
        }

        /// <summary>
        /// Gets or sets the ItemsSource property. This dependency property 
        /// indicates the content of the table.
        /// </summary>
        public DataTable ItemsSource
        {
            get { return (DataTable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        /// <summary>
        ///  ColumnLayoutConfiguration Dependency Property
        /// </summary>
        public static readonly DependencyProperty ColumnLayoutConfigurationProperty =
            DependencyProperty.Register("ColumnLayoutConfiguration", typeof(ReadOnlyDictionary<string, ColumnLayoutConfiguration>), typeof(DisplayTable));

        /// <summary>
        /// Gets or sets the ColumnLayoutConfiguration property. 
        /// This dependency property indicates the layout for the displayed table's columns.
        /// </summary>
        public ReadOnlyDictionary<string, ColumnLayoutConfiguration> ColumnConfiguration
        {
            get { return (ReadOnlyDictionary<string, ColumnLayoutConfiguration>)GetValue(ColumnLayoutConfigurationProperty); }
            set { SetValue(ColumnLayoutConfigurationProperty, value); }
        }

        #endregion

        #region Events handlers

        private void gridView_SelectionChanged(object sender, SelectionChangeEventArgs e)
        {
            RadGridView view = sender as RadGridView;

            var results = new List<string>(view.SelectedItems.Count);

            // Column 0 holds the row ID as a string, as DisplayTableFactory builds it. With
            // nothing selected, the delegate receives an empty array.
            foreach(DataRowView row in view.SelectedItems)
            {
                results.Add((string)row[0]);
            }
            if (SelectedRowsID != null)
                SelectedRowsID(results.ToArray());
        }

        /// <summary>
        /// Gets or sets the SelectedRowsID property.
        /// </summary>
        public SelectedRowsID SelectedRowsID { get; set; }

        private void gridView_AutoGeneratingColumn(object sender, GridViewAutoGeneratingColumnEventArgs e)
        {
            // Only columns named in ColumnConfiguration are restyled; any other column keeps the
            // grid's defaults.
            if (ColumnConfiguration.ContainsKey(e.ItemPropertyInfo.Name))
            {
                var newColumn = (e.Column as GridViewDataColumn);
                newColumn.IsReadOnly = true;

                ColumnLayoutConfiguration columnProperty = ColumnConfiguration[e.ItemPropertyInfo.Name];
                
                // The header is the display text with the unit added by the factory, while the
                // lookup key is the raw column name. Width is applied as a minimum width.
                newColumn.Header = columnProperty.Header;
                newColumn.MinWidth = columnProperty.Width;

                // A column regenerated during a custom sort shows its stored direction, so the
                // header follows the hand-made order; otherwise it starts unsorted.
                if (!m_isCustomSortingColumnInProcess)
                {
                    newColumn.SortingState = SortingState.None;
                }
                else
                {
                    newColumn.SortingState = SortingConverter(m_columnsSortingState[e.Column.UniqueName]);
                }

                // Only Quantity columns are flagged for custom sorting, which matches the type
                // check in gridView_Sorting.
                if (columnProperty.DataType == ColumnDataType.Quantity)
                    newColumn.IsCustomSortingEnabled = true;
                else
                    newColumn.IsCustomSortingEnabled = false;

                if (columnProperty.DataFormatter != null)
                {
                    newColumn.DataMemberBinding.Converter = new DataFormatConverter(columnProperty.DataFormatter);
                }
                
                // Each column gets a new Style carrying its own alignment, based on the shared
                // GridViewCellStyle resource.
                newColumn.CellStyle = DefineCellStyle(columnProperty.Alignment);
                newColumn.CellStyle.BasedOn = FindResource("GridViewCellStyle") as Style;
            }
        }

        /// <summary>
        /// Unknown directions map to None.
        /// </summary>
        private SortingState SortingConverter(ColumnSortingDirection m_sortingDirection)
        {
            switch(m_sortingDirection)
            {
                case ColumnSortingDirection.Ascending:
                    return SortingState.Ascending;
                case ColumnSortingDirection.Descending:
                    return SortingState.Descending;
                case ColumnSortingDirection.None:
                    return SortingState.None;
                default:
                    return SortingState.None;
            }
        }

        private Style DefineCellStyle(ColumnCellJustification columnAlignment)
        {
            Style columnStyle = new Style(typeof(GridViewCell));
            columnStyle.Setters.Add(new Setter(HorizontalContentAlignmentProperty, ContentAlignmentConverter(columnAlignment)));

            return columnStyle;
        }

        /// <summary>
        /// Any unlisted justification falls back to right alignment.
        /// </summary>
        private HorizontalAlignment ContentAlignmentConverter(ColumnCellJustification columnAlignment)
        {
            switch (columnAlignment)
            {
                case ColumnCellJustification.Center:
                    return HorizontalAlignment.Center;
                case ColumnCellJustification.Left:
                    return HorizontalAlignment.Left;
                case ColumnCellJustification.Right:
                    return HorizontalAlignment.Right;
                default:
                    return HorizontalAlignment.Right;
            }
        }

        /// <summary>
        /// Resets every current grid column to None, so after a custom sort only the clicked column
        /// reports a direction.
        /// </summary>
        private void ResetSorting()
        {
            m_columnsSortingState.Clear();

            foreach(GridViewDataColumn column in gridView.Columns)
            {
                m_columnsSortingState.Add(column.UniqueName, ColumnSortingDirection.None);
            }
        }

        private void gridView_Sorting(object sender, GridViewSortingEventArgs e)
        {
            // Columns that are not Quantity, have no layout entry or are named ID are left to the
            // grid's own sorting.
            if (!ColumnConfiguration.ContainsKey(e.Column.UniqueName) || e.Column.UniqueName == "ID"
                    || ColumnConfiguration[e.Column.UniqueName].DataType != ColumnDataType.Quantity)
            {
                e.Cancel = false;
                return;
            }

            // An empty table is not sorted, because CopyToDataTable throws on a sequence with no
            // rows.
            if ((e.DataControl.ItemsSource as DataTable).Rows.Count == 0)
            {
                e.Cancel = true;
                return;
            }

            // Set before ItemsSource is replaced below, so the columns regenerated by that
            // assignment take their directions from m_columnsSortingState.
            m_isCustomSortingColumnInProcess = true;

            DataView view = (e.DataControl.ItemsSource as DataTable).DefaultView;
            ResetSorting();

            // Sort ascending
            if (e.OldSortingState == SortingState.None)
            {
                // Remove then Add, since Dictionary.Add throws on an existing key. Clicks cycle
                // through None, Ascending, Descending and back to the original order; here None
                // becomes Ascending.
                m_columnsSortingState.Remove(e.Column.UniqueName);
                m_columnsSortingState.Add(e.Column.UniqueName, ColumnSortingDirection.Ascending);

                ItemsSource = view.Table.AsEnumerable().OrderBy(x => x.Field<QuantityFilterColumn>(e.Column.UniqueName), new QuantityComparator(true)).CopyToDataTable();
            }
            else if(e.OldSortingState == SortingState.Ascending)
            {
                // Ascending becomes Descending. A comparer built with false flips every
                // comparison, so OrderBy puts the largest values first.
                m_columnsSortingState.Remove(e.Column.UniqueName);
                m_columnsSortingState.Add(e.Column.UniqueName, ColumnSortingDirection.Descending);

                // Sort descending
                ItemsSource = view.Table.AsEnumerable().OrderBy(x => x.Field<QuantityFilterColumn>(e.Column.UniqueName), new QuantityComparator(false)).CopyToDataTable();
            }
            else
            {
                // Any other state returns the column to None, and rows are reordered by the first
                // grid column read as a string.
                m_columnsSortingState.Remove(e.Column.UniqueName);
                m_columnsSortingState.Add(e.Column.UniqueName, ColumnSortingDirection.None);

                // Make original sorting
                ItemsSource = view.Table.AsEnumerable().OrderBy(x => x.Field<string>(e.DataControl.Columns[0].UniqueName)).CopyToDataTable();
            }

            // Cancelling keeps the grid from applying its own sort on top of the reordered table.
            m_isCustomSortingColumnInProcess = false;
            e.Cancel = true;
        }

        private void gridView_FilterOperatorsLoading(object sender, FilterOperatorsLoadingEventArgs e)
        {
            // Removes the null checks from every column's filter menu.
            e.AvailableOperators.Remove(FilterOperator.IsNull);
            e.AvailableOperators.Remove(FilterOperator.IsNotNull);
        }

        #endregion Events handlers
    }
}
