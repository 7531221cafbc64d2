/*
 * Converts tables to raw data and back, with RawDataHandler doing the work. Box reads a table,
 * omits any columns listed in SkippedColumns, and returns null for an empty table. Unbox fills the
 * table set through Table rather than creating one, so Table must be assigned first; that same
 * table is returned as the result.
 */
using System;
using System.Collections.Generic;

namespace General.Data
{
	public class TableConversor : IConversor
	{
		private readonly DictionaryOfConverters m_dicConverters;
		ISet<string> m_skippedColumns;
		ITable m_table;

		public TableConversor(IEnumerable<IConversor> converters)
		{
			m_dicConverters = new DictionaryOfConverters(true);
			m_dicConverters.Add(converters);
		}

		public object Box(object value)
		{
			var tbl = value as ITable;
			if (tbl == null)
				throw new ArgumentException($"'{value}' is not a Table. TableConversor must not be used for this type");

			if (tbl.IsEmpty)
				return null;
			
			return RawDataHandler.ExtractFrom(tbl, m_skippedColumns);
		}

		public object Unbox(object obj)
		{
			if (!(obj is RawData))
				throw new ArgumentException($"'{obj}' is not a RawData. TableConversor must not be used with this type");

			// Each call overwrites the same table instance, so successive results are all one
			// object.
			RawDataHandler.AssignTo(m_table, (RawData)obj);

			return m_table;
		}

		public Type Type => typeof(ITable);

		public ITable Table { get => m_table; set => m_table = value; }

		public ISet<string> SkippedColumns { get => m_skippedColumns; set => m_skippedColumns = value; }

		public ColumnDataType UnboxType => ColumnDataType.RawDataColumn;

		public IEnumerable<IConversor> Converters => m_dicConverters.ListOfConverters;
	}
}
