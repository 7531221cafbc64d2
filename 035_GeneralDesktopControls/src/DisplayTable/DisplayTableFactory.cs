/*
 * Turns a DisplayTableStructure into what DisplayTable needs: a read-only layout dictionary keyed
 * by each column's raw header, and a DataTable holding an ID column followed by one typed column
 * per data column. Run assigns the layout before ItemsSource, because column generation looks each
 * column up in that layout.
 */
using General.ControlsBuilder.DisplayTable;
using General.DesktopControls.DisplayTable;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;

namespace General.DesktopControls.DisplayTable
{
    public class DisplayTableFactory
    {
        private string ColumnHeader(string title, string unit)
        {
            // A unit goes on a second line in brackets: title "Length" with unit "m" gives
            // "Length\n[m]". A null or empty unit leaves the title alone.
            if (!string.IsNullOrEmpty(unit))
            {
                return String.Format("{0}\n[{1}]", title, unit);
            }

            return title;
        }

        /// <summary>
        /// Keys are the raw headers, the same names CreateDataTable gives the data columns, so
        /// DisplayTable's lookups match. A repeated header makes Dictionary.Add throw.
        /// </summary>
        private ReadOnlyDictionary<string, ColumnLayoutConfiguration> CreateColumnConfiguration(DisplayTableStructure structure)
        {
            Dictionary<string, ColumnLayoutConfiguration> temporaryDictionary = new Dictionary<string, ColumnLayoutConfiguration>();

            for (int i = 0; i < structure.ColumnCount; i++)
            {
                ColumnConfiguration currentColumn = structure.Columns[i];
                string headerText = ColumnHeader(currentColumn.Header, currentColumn.DisplayUnit);
                temporaryDictionary.Add(currentColumn.Header,
                    new ColumnLayoutConfiguration(currentColumn.Alignment,
                                                  currentColumn.Width,
                                                  headerText,
                                                  currentColumn.DataType,
                                                  currentColumn.DataFormatter));
            }
            return new ReadOnlyDictionary<string, ColumnLayoutConfiguration>(temporaryDictionary);
        }

        /// <summary>
        /// Unlisted data types become string columns.
        /// </summary>
        private Type ColumnConvertedDataType(ColumnDataType dataType)
        {
            // Making switch-case over enum
            switch (dataType)
            {
                case ColumnDataType.Bool:
                    return typeof(bool);
                case ColumnDataType.Double:
                    return typeof(double);
                case ColumnDataType.Int:
                    return typeof(Int32);
                case ColumnDataType.Quantity:
                    return typeof(QuantityFilterColumn);
                case ColumnDataType.String:
                    return typeof(string);
                default:
                    return typeof(string);
            }
        }

        private DataTable CreateDataTable(DisplayTableStructure structure)
        {
            DataTable data = new DataTable();
            // The ID column comes first, named by IDdescription, which shifts every data column by
            // one. With ColumnCount 2 the columns are ID, A and B, and Data[0, 1] lands in row[2].
            data.Columns.Add(new DataColumn(structure.IDdescription, typeof(string)));
            for (int i = 0; i < structure.ColumnCount; i++)
            {
                data.Columns.Add(new DataColumn(structure.Columns[i].Header, ColumnConvertedDataType(structure.Columns[i].DataType)));
            }

            for (int i = 0; i < structure.RowCount; i++)
            {
                DataRow row = data.NewRow();
                // Expects IDs to hold RowCount entries and Data to be RowCount by ColumnCount.
                row[0] = structure.IDs[i];

                for (int j = 0; j < structure.ColumnCount; j++)
                {
                    row[j + 1] = structure.Data[i, j];
                }

                data.Rows.Add(row);
            }

            return data;
        }

        public void Run(
            General.DesktopControls.DisplayTable.DisplayTable displayTable,
            DisplayTableStructure structure)
        { 
            // With no structure, the control is cleared: an empty layout, no selection callback
            // and an empty table.
            if (structure == null)
            {
                displayTable.ColumnConfiguration = new ReadOnlyDictionary<string, ColumnLayoutConfiguration>(new Dictionary<string, ColumnLayoutConfiguration>());
                displayTable.SelectedRowsID = null;
                displayTable.ItemsSource = new DataTable();
                return;
            }

            displayTable.ColumnConfiguration = CreateColumnConfiguration(structure);

            displayTable.SelectedRowsID = structure.SelectedRowsID;

            displayTable.ItemsSource = CreateDataTable(structure);
        }
    }
}
