using System.Globalization;

namespace General.DataRepository
{
    /// <summary>
    /// Gives a data object's values as text, in the invariant culture, for the text writer.
    /// </summary>
    public class DataRepositoryReader
    {
        readonly IData mData;

        public DataRepositoryReader(IData Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Quantities are stored as their text, so they go out as strings do.
        /// </summary>
        internal static EColumnType ColumnTypeOf(DataValueType Type)
        {
            switch (Type)
            {
                case DataValueType.Int:
                    return EColumnType.Int;
                case DataValueType.Double:
                    return EColumnType.Double;
                case DataValueType.Bool:
                    return EColumnType.Bool;
                default:
                    return EColumnType.String;
            }
        }

        /// <summary>
        /// Doubles use the round-trip format, so the text reads back to the same value.
        /// </summary>
        public string ReadValue(IPropertyDescriptor Descriptor)
        {
            switch (Descriptor.Type)
            {
                case DataValueType.Int:
                    return mData.Read(Descriptor.Name, 0).ToString(CultureInfo.InvariantCulture);
                case DataValueType.Double:
                    return mData.Read(Descriptor.Name, 0.0).ToString("R", CultureInfo.InvariantCulture);
                case DataValueType.Bool:
                    return mData.Read(Descriptor.Name, false).ToString(CultureInfo.InvariantCulture);
                default:
                    return mData.Read(Descriptor.Name, string.Empty);
            }
        }

        private string ReadCell(ITable Table, ITableColumnDescriptor Column, int Index)
        {
            switch (ColumnTypeOf(Column.Type))
            {
                case EColumnType.Int:
                    return Table.IntColumn(Column.Name)[Index].ToString(CultureInfo.InvariantCulture);
                case EColumnType.Double:
                    return Table.DoubleColumn(Column.Name)[Index].ToString("R", CultureInfo.InvariantCulture);
                case EColumnType.Bool:
                    return Table.BoolColumn(Column.Name)[Index].ToString(CultureInfo.InvariantCulture);
                default:
                    return Table.StringColumn(Column.Name)[Index];
            }
        }

        /// <summary>
        /// One record per table row holding the described columns that the table has; returns
        /// null when no table is stored under the descriptor's name.
        /// </summary>
        public ITableContents ReadTableRecordsValue(IPropertyDescriptor Descriptor)
        {
            ITable table = mData.Read(Descriptor.Name);
            if (table == null)
                return null;
            TableContents contents = new TableContents();
            for (int index = 0; index < table.RecordCount; index++)
            {
                TableRecordContents record = new TableRecordContents();
                foreach (ITableColumnDescriptor column in Descriptor.TableDescriptor)
                {
                    if (table.HasColumn(column.Name, ColumnTypeOf(column.Type)))
                    {
                        record.Add(string.Format("{0}={1}", column.Name, ReadCell(table, column, index)));
                    }
                }
                contents.AddRecord(record);
            }
            return contents;
        }
    }
}
