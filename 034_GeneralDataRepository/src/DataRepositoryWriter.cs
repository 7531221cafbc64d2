/*
 * Turns text into typed values and stores them in a data object, or fills a new table cell by cell
 * and then stores it. The descriptor's type chooses the parser. Numbers parse in the invariant
 * culture, so the text does not depend on the machine's locale. Any parse failure is rethrown with
 * the property name and the offending text.
 */
using System;
using System.Globalization;

namespace General.DataRepository
{
    /// <summary>
    /// Stores values given as text into a data object, converting them to the descriptor's type
    /// in the invariant culture.
    /// </summary>
    public class DataRepositoryWriter
    {
        readonly IData mData;

        public DataRepositoryWriter(IData Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Text that does not convert throws FormatException naming the property and the text.
        /// </summary>
        private static T Parse<T>(string Name, string Value, Func<string, T> Parser)
        {
            try
            {
                // Only FormatException is wrapped; for example, int.Parse throws
                // ArgumentNullException for null text and OverflowException for "99999999999", and
                // both pass through unchanged.
                return Parser(Value);
            }
            catch (FormatException e)
            {
                throw new FormatException(string.Format(ErrorMessages.ERROR_INVALID_VALUE, Name, Value), e);
            }
        }

        private static int ParseInt(string Name, string Value)
        {
            // Integer style allows surrounding spaces and a leading sign but no thousands
            // separator, so "1,000" fails.
            return Parse(Name, Value, text => int.Parse(text, NumberStyles.Integer, CultureInfo.InvariantCulture));
        }

        private static double ParseDouble(string Name, string Value)
        {
            // Float style allows a decimal point and an exponent but no thousands separator; for
            // example, "1.5e3" gives 1500.
            return Parse(Name, Value, text => double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture));
        }

        private static bool ParseBool(string Name, string Value)
        {
            // bool.Parse accepts "True" or "false" in any case, with surrounding spaces; "1" and
            // "yes" fail.
            return Parse(Name, Value, text => bool.Parse(text));
        }

        /// <summary>
        /// Strings and quantities are stored as the text itself.
        /// </summary>
        public void WriteValue(IPropertyDescriptor Descriptor, string Value)
        {
            switch (Descriptor.Type)
            {
                case DataValueType.Int:
                    mData.Write(Descriptor.Name, ParseInt(Descriptor.Name, Value));
                    break;
                case DataValueType.Double:
                    mData.Write(Descriptor.Name, ParseDouble(Descriptor.Name, Value));
                    break;
                case DataValueType.Bool:
                    mData.Write(Descriptor.Name, ParseBool(Descriptor.Name, Value));
                    break;
                default:
                    mData.Write(Descriptor.Name, Value);
                    break;
            }
        }

        private void WriteCell(ITable Table, ITableColumnDescriptor Column, int Index, string Value)
        {
            // The cell is named "Table.Column" so that a parse error shows which column the bad
            // text came from.
            string name = string.Format("{0}.{1}", Table.Name, Column.Name);
            switch (DataRepositoryReader.ColumnTypeOf(Column.Type))
            {
                case EColumnType.Int:
                    Table.IntColumn(Column.Name)[Index] = ParseInt(name, Value);
                    break;
                case EColumnType.Double:
                    Table.DoubleColumn(Column.Name)[Index] = ParseDouble(name, Value);
                    break;
                case EColumnType.Bool:
                    Table.BoolColumn(Column.Name)[Index] = ParseBool(name, Value);
                    break;
                default:
                    Table.StringColumn(Column.Name)[Index] = Value;
                    break;
            }
        }

        /// <summary>
        /// Builds a table with one row per record and the descriptor's columns, then stores it
        /// under the descriptor's name. A column a record lacks keeps its default in that row.
        /// </summary>
        public void WriteTableValues(IPropertyDescriptor Descriptor, ITableContents Contents)
        {
            // The table is created with one row per record before the columns are added.
            ITable table = mData.NewTable(Descriptor.Name, Contents.RecordCount);
            foreach (ITableColumnDescriptor column in Descriptor.TableDescriptor)
            {
                switch (DataRepositoryReader.ColumnTypeOf(column.Type))
                {
                    case EColumnType.Int:
                        table.AddIntColumn(column.Name);
                        break;
                    case EColumnType.Double:
                        table.AddDoubleColumn(column.Name);
                        break;
                    case EColumnType.Bool:
                        table.AddBoolColumn(column.Name);
                        break;
                    default:
                        table.AddStringColumn(column.Name);
                        break;
                }
            }
            // Records fill rows in the order they are enumerated: the first record fills row 0,
            // the second row 1.
            int index = 0;
            foreach (ITableRecordContents record in Contents)
            {
                foreach (ITableColumnDescriptor column in Descriptor.TableDescriptor)
                {
                    int valueIndex = record.IndexOf(column.Name);
                    // A negative index means the record has no value for this column.
                    if (valueIndex >= 0)
                    {
                        WriteCell(table, column, index, record.Value(valueIndex));
                    }
                }
                index++;
            }
            // The table is stored only after every cell is filled, so a parse error leaves the
            // data object without it.
            mData.Write(Descriptor.Name, table);
        }
    }
}
