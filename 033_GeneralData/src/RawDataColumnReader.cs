/*
 * Reads one column out of a shared two-dimensional object grid. Rows are located through a
 * Guid-to-index map, and the column index is fixed at construction. Read unboxes a cell with the
 * caller's conversor, ReadStr returns the cell as a string, and Rows lists only the Guids whose
 * cell in this column is non-null.
 */
using System;
using System.Collections.Generic;

namespace General.Data
{
    internal class RawDataColumnReader : IColumnReader
    {
        private readonly int m_currentColumn;
        private readonly Dictionary<Guid, int> m_rowIndexMap;
        private readonly Dictionary<string, int> m_columnIndexMap;
        /// <summary>
        /// Indexed as [row index, column index]; the array reference is kept, so the reader sees
        /// the caller's grid itself.
        /// </summary>
        private readonly object[,] m_rawData;

        public RawDataColumnReader(object[,] rawData, int currentColumn, Dictionary<Guid, int> rowIndexMap, Dictionary<string, int> columnIndexMap)
        {
            m_currentColumn = currentColumn;
            m_rowIndexMap = rowIndexMap;
            m_columnIndexMap = columnIndexMap;
            m_rawData = rawData;
        }

        #region IColumnReader Members

        public object Read(Guid guid, Type type, IConversor conversor)
        {
            // A Guid absent from the row map makes the dictionary indexer throw
            // KeyNotFoundException.
            return conversor.Unbox(m_rawData[m_rowIndexMap[guid], m_currentColumn]);
        }

        public string ReadStr(Guid guid)
        {
            // The as cast yields null for a cell that holds anything other than a string.
            return m_rawData[m_rowIndexMap[guid], m_currentColumn] as string;
        }

        public IEnumerable<Guid> Rows
        {
            get
            {
                List<Guid> readRows = new List<Guid>();
                foreach (var kvp in m_rowIndexMap)
                {
                    if (m_rawData[kvp.Value, m_currentColumn] != null)
                    {
                        readRows.Add(kvp.Key);
                    }
                }
                // A snapshot array is returned, in the row map's enumeration order.
                return readRows.ToArray();
            }
        }

        #endregion
    }
}
