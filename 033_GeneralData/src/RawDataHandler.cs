using System;
using System.Collections.Generic;

namespace General.Data
{
    /// <summary>
    /// Moves a table's rows and columns to raw data and back. Columns are matched by name, and
    /// columns in skippedColumns are left out.
    /// </summary>
    public static class RawDataHandler
    {
        private delegate ColumnDataType WriteColumnDelegate(Column column, IColumnWriter writer);

        private static RawData Extract(ITable table, ISet<string> skippedColumns, WriteColumnDelegate write)
        {
            List<RowInfo> rows = new List<RowInfo>();
            Dictionary<Guid, int> rowIndexMap = new Dictionary<Guid, int>();
            foreach (Guid guid in table.RowSet)
            {
                rowIndexMap.Add(guid, rows.Count);
                rows.Add(new RowInfo(guid, table[guid]));
            }

            List<Column> columns = new List<Column>();
            foreach (Column column in table.Columns)
                if (skippedColumns == null || !skippedColumns.Contains(column.Name))
                    columns.Add(column);

            object[,] data = new object[rows.Count, columns.Count];
            ColumnInfo[] columnInfo = new ColumnInfo[columns.Count];
            for (int c = 0; c < columns.Count; c++)
            {
                ColumnDataType type = write(columns[c], new RawDataColumnWriter(data, c, rowIndexMap));
                columnInfo[c] = new ColumnInfo(columns[c].Name, type);
            }

            return new RawData(new TableInfo(table.Name, table.Guid), columnInfo, rows.ToArray(), data);
        }

        public static RawData ExtractFrom(ITable table, ISet<string> skippedColumns = null)
        {
            return Extract(table, skippedColumns, (column, writer) => column.WriteToRaw(writer));
        }

        /// <summary>
        /// Linked columns write their own values merged with those of the columns they link to.
        /// </summary>
        public static RawData ExtractWithParentData(ITable table, ISet<string> skippedColumns)
        {
            return Extract(table, skippedColumns, (column, writer) => column.WriteToRawWithParentData(writer, skippedColumns));
        }

        /// <summary>
        /// Empties the table, then appends the raw rows (raising AddRow for each) and fills every
        /// column found by name in the raw data. Null raw data leaves the table empty.
        /// </summary>
        public static void AssignTo(ITable table, RawData rawData)
        {
            table.Reset();
            if (rawData == null)
                return;

            Dictionary<Guid, int> rowIndexMap = new Dictionary<Guid, int>();
            for (int r = 0; r < rawData.RowCount; r++)
            {
                RowInfo row = rawData.RowInfo[r];
                table.Append(row.Guid, row.ID);
                rowIndexMap[row.Guid] = r;
            }

            Dictionary<string, int> columnIndexMap = new Dictionary<string, int>();
            for (int c = 0; c < rawData.ColumnCount; c++)
                columnIndexMap[rawData.ColumnInfo[c].Name] = c;

            foreach (Column column in table.Columns)
            {
                if (!columnIndexMap.TryGetValue(column.Name, out int index))
                    continue;

                ColumnDataType type = rawData.ColumnInfo[index].Type;
                if (column.Conversor != null && type != ColumnDataType.NoneColumn && type != column.Conversor.UnboxType)
                    throw new ArgumentException(string.Format(Messages.SAME_NAME_DIFFERENT_TYPE, column.Name));

                column.ReadFromRaw(new RawDataColumnReader(rawData.Data, index, rowIndexMap, columnIndexMap));
            }
        }
    }
}
