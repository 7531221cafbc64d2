using System;
using System.Collections.Generic;

namespace General.Data
{
    /// <summary>
    /// Title and guid of a table held in raw data.
    /// </summary>
    public struct TableInfo
    {
        public TableInfo(string title, Guid guid)
        {
            Title = title;
            Guid = guid;
        }

        public string Title { get; }
        public Guid Guid { get; }

        public override string ToString() => string.Format(Messages.TABLEINFO_TO_STRING, Title, Guid);
    }

    /// <summary>
    /// Guid and numeric id of one row held in raw data.
    /// </summary>
    public struct RowInfo
    {
        public RowInfo(Guid guid, int id)
        {
            Guid = guid;
            ID = id;
        }

        public Guid Guid { get; }
        public int ID { get; }

        public override string ToString() => string.Format(Messages.ROWINFO_TO_STRING, Guid, ID);
    }

    /// <summary>
    /// Name and stored type of one column held in raw data.
    /// </summary>
    public struct ColumnInfo
    {
        public ColumnInfo(string name, ColumnDataType type)
        {
            Name = name;
            Type = type;
        }

        public string Name { get; }
        public ColumnDataType Type { get; }

        public override string ToString() => string.Format(Messages.COLUMNINFO_TO_STRING, Name, Type);
    }

    /// <summary>
    /// A table in stored form: its info, its rows and columns, and one boxed value (or null) per
    /// row and column. A cell of a RawDataColumn holds a nested RawData.
    /// </summary>
    public class RawData
    {
        private readonly object[,] m_data;

        /// <summary>
        /// Null row or column info stands for none; data is indexed [row, column].
        /// </summary>
        public RawData(TableInfo tableInfo, ColumnInfo[] columnInfo, RowInfo[] rowInfo, object[,] data)
        {
            TableInfo = tableInfo;
            ColumnInfo = columnInfo ?? new ColumnInfo[0];
            RowInfo = rowInfo ?? new RowInfo[0];
            m_data = data ?? new object[RowInfo.Length, ColumnInfo.Length];
        }

        /// <summary>
        /// The values of one column, in row order.
        /// </summary>
        public IEnumerable<object> Column(int index)
        {
            for (int row = 0; row < RowCount; row++)
                yield return m_data[row, index];
        }

        internal object[,] Data => m_data;

        public TableInfo TableInfo { get; }
        public ColumnInfo[] ColumnInfo { get; }
        public RowInfo[] RowInfo { get; }
        public int RowCount => RowInfo.Length;
        public int ColumnCount => ColumnInfo.Length;

        /// <summary>
        /// Neither rows nor columns.
        /// </summary>
        public bool Empty => RowCount == 0 && ColumnCount == 0;

        public override string ToString() => string.Format(Messages.RAWDATA_TO_STRING, RowCount, ColumnCount);
    }
}
