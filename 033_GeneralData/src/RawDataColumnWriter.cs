/*
 * Writes one column into a shared two-dimensional object grid. Each row is located through a
 * Guid-to-index map, and the column index is fixed. A cell can be filled with a conversor-boxed
 * value, a string or a RawData object.
 */
using System;
using System.Collections.Generic;

namespace General.Data
{
    internal class RawDataColumnWriter: IColumnWriter
    {
        private readonly int m_columnIndex;
        private readonly Dictionary<Guid, int> m_rowIndexMap;
        private readonly object[,] m_rawData;

        public RawDataColumnWriter(object[,] rawData, int columnIndex, Dictionary<Guid, int> rowIndexMap) 
        {
            m_columnIndex = columnIndex;
            m_rowIndexMap = rowIndexMap;
            m_rawData = rawData;
        }

        #region IColumnWriter Members

        public void Write(Guid guid, object value, IConversor conversor)
        {
            // A Guid missing from the row map throws KeyNotFoundException before the cell is
            // touched.
            m_rawData[m_rowIndexMap[guid], m_columnIndex] = conversor.Box(value);
        }

        public void WriteStr(Guid guid, string str)
        {
            m_rawData[m_rowIndexMap[guid], m_columnIndex] = str;
        }

        public void WriteRaw(Guid guid, RawData raw)
        {
            m_rawData[m_rowIndexMap[guid], m_columnIndex] = raw;
        }

        #endregion
    }
}
