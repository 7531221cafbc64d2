/*
 * Converts an array of column configurations into typed ColumnData objects for a worksheet, kept
 * in the same order. Each column gets an IndexedPropertyLinker and a binding path built from its
 * position, so the n-th configuration reads and writes index n of every row.
 * AssignColumnCommonValues copies the shared settings; Quantity and List columns also take their
 * extra data from their configuration subclass.
 */
using System;
using System.Collections.Generic;

namespace General.ControlsBuilder.Worksheet
{
    class WorksheetArrayBuilder
    {
        /// <summary>
        /// An empty source gives an empty collection.
        /// </summary>
        public IReadOnlyCollection<ColumnData> Build(ColumnConfiguration[] source)
        {
            List<ColumnData> builtColumns = new List<ColumnData>();
            // Tracks the position in source; it advances only after a column is built, and an
            // unsupported type throws before that.
            int columnIndex = 0;
            foreach (var colConfig in source)
            {
                switch (colConfig.DataType)
                {
                    case ColumnDataType.Id:
                        IdColumnData col = new IdColumnData();
                        col.LinkedData = new IndexedPropertyLinker<object>(columnIndex);
                        AssignColumnCommonValues(col, colConfig, columnIndex);
                        builtColumns.Add(col);
                        break;
                    case ColumnDataType.Bool:
                        BoolColumnData col0 = new BoolColumnData();
                        col0.LinkedData = new IndexedPropertyLinker<bool>(columnIndex);
                        AssignColumnCommonValues(col0, colConfig, columnIndex);
                        builtColumns.Add(col0);
                        break;
                    case ColumnDataType.Int:
                        IntColumnData col1 = new IntColumnData();
                        col1.LinkedData = new IndexedPropertyLinker<int>(columnIndex);
                        AssignColumnCommonValues(col1, colConfig, columnIndex);
                        builtColumns.Add(col1);
                        break;
                    case ColumnDataType.Double:
                        DoubleColumnData col2 = new DoubleColumnData();
                        col2.LinkedData = new IndexedPropertyLinker<double>(columnIndex);
                        AssignColumnCommonValues(col2, colConfig, columnIndex);
                        builtColumns.Add(col2);
                        break;
                    case ColumnDataType.Quantity:
                        QuantityColumnData col3 = new QuantityColumnData();
                        col3.LinkedData = new IndexedPropertyLinker<Bentley.Structural.Units.Quantity>(columnIndex);
                        AssignColumnCommonValues(col3, colConfig, columnIndex);
                        // Requires that a Quantity configuration be a QuantityColumnConfiguration;
                        // otherwise the as-cast yields null and reading SampleValue throws
                        // NullReferenceException.
                        col3.QuantityData = new QuantityData((colConfig as QuantityColumnConfiguration).SampleValue);
                        builtColumns.Add(col3);
                        break;
                    case ColumnDataType.String:
                        StringColumnData col4 = new StringColumnData();
                        col4.LinkedData = new IndexedPropertyLinker<string>(columnIndex);
                        AssignColumnCommonValues(col4, colConfig, columnIndex);
                        builtColumns.Add(col4);
                        break;
                    case ColumnDataType.List:
                        ListColumnData col5 = new ListColumnData();
                        col5.LinkedData = new IndexedPropertyLinker<object>(columnIndex);
                        AssignColumnCommonValues(col5, colConfig, columnIndex);
                        // Requires that a List configuration be a ListColumnConfiguration;
                        // otherwise the as-cast yields null and reading ValueList throws
                        // NullReferenceException.
                        col5.ValueList = (colConfig as ListColumnConfiguration).ValueList;
                        builtColumns.Add(col5);
                        break;
                    default:
                        // Any other ColumnDataType value stops the whole build with
                        // ArgumentException.
                        throw new ArgumentException(string.Format("Missing implementation of the column type: {0}", colConfig.DataType));
                }
                columnIndex++;
            }
            return builtColumns;
        }

        private void AssignColumnCommonValues(ColumnData column, ColumnConfiguration columnConfig, int index)
        {
            column.AutoAdjustWidth = columnConfig.AutoAdjustWidth;
            column.CellJustification = columnConfig.CellJustification;
            column.DefaultValue = columnConfig.DefaultValue;
            column.IsNullable = columnConfig.IsNullable;
            // Binding path for the indexed cell, e.g. ".[2]" for the third column, which matches
            // the linker's index.
            column.PropertyName = string.Format(".[{0}]", index);
            column.Readonly = columnConfig.Readonly;
            column.Title = columnConfig.Title;
            column.Width = columnConfig.Width;
            column.Help = columnConfig.Help;
        }
    }
}
