using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;

namespace General.Data
{
    /// <summary>
    /// Class to load data table structure from a file. The binary file must be in a rigid format.
    /// </summary>
    public class RawDataBinaryFileReader : IDisposable
    {
        #region Constants
        private const byte IsNull = 0;
        private const byte HasValue = 1;
        private const string TableBegin = "BEGIN_TABLE";
        private const string GuidFormat = "N";
        private const string TableEnd = "END_TABLE";
        private const long DefaultPosition = 0;
        #endregion

        private readonly BinaryReader m_reader;
        private readonly long m_fileLength;
        private readonly Dictionary<Guid, long> m_tables = new Dictionary<Guid, long>();

        /// <summary>
        /// Constructor.        
        /// </summary>
        /// <param name="filename">String with the complete file path, including file name and extension.</param>
        public RawDataBinaryFileReader(string filename)
        {
            // The file is opened read-only with read sharing and stays open until Dispose closes
            // the reader.
            FileStream fs = File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.Read);

            m_reader = new BinaryReader(fs);
            m_fileLength = m_reader.BaseStream.Length;

            // An empty file leaves no tables, so every Read(Guid) returns the default.
            if (m_fileLength > 0)
            {
                FillDictionary(DefaultPosition);
                // Return to the start after the scan so the stream is in a known position.
                m_reader.BaseStream.Position = DefaultPosition;
            }
        }

        #region Private function
        /// <summary>
        /// Navigate through the file to find all Guids, storing in a dictionary
        /// Position of begin table
        /// </summary>
        /// <param name="position"></param>
        private void FillDictionary(long position)
        {
            // Follows the chain of next-table offsets; a block that does not start with the begin
            // marker ends the scan silently.
            while (true)
            {
                m_reader.BaseStream.Position = position;

                // Read begin of the table
                if (!m_reader.ReadString().Equals(TableBegin, StringComparison.InvariantCulture))
                    return;

                TableInfo tableInfo = ReadTableInfo(out int rowCount, out int columnCount);
                // A duplicate table Guid makes Dictionary.Add throw, so each Guid may appear only
                // once in the file.
                m_tables.Add(tableInfo.Guid, position);

                // Make this operation until next table position is different than 0.
                // 0 Means end of file.
                long nextTable = m_reader.ReadInt64();
                // A zero offset ends the chain; since offset zero is the first table, a chain can
                // never point back to it.
                if (nextTable == 0)
                    return;

                position = nextTable;
            }
        }

        /// <summary>
        /// Moves to given position.
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        private bool MoveTo(Guid guid)
        {
            bool exist = m_tables.TryGetValue(guid, out long position);
            if (exist)
                m_reader.BaseStream.Position = position;

            return exist;
        }

        /// <summary>
        /// Read the table line for the current guid
        /// </summary>
        /// <param name="rowCount"></param>
        /// <param name="columnCount"></param>
        /// <returns></returns>
        private TableInfo ReadTableInfo(out int rowCount, out int columnCount)
        {
            TableInfo tableInfo = new TableInfo(m_reader.ReadString(), Guid.ParseExact(m_reader.ReadString(), GuidFormat));
            rowCount = m_reader.ReadInt32();
            columnCount = m_reader.ReadInt32();

            // Every row, column and cell takes at least one byte of the remaining file.
            long remaining = m_fileLength - m_reader.BaseStream.Position;
            // The counts come from the file. Each row, column and cell needs at least one byte, so
            // counts above the remaining length are rejected before arrays are allocated; the
            // product is computed as long to avoid int overflow, e.g. 70000 by 70000.
            if (rowCount < 0 || columnCount < 0 || rowCount > remaining || columnCount > remaining ||
                (long)rowCount * columnCount > remaining)
                throw new ArgumentException("Not possible to read this binary file");

            return tableInfo;
        }

        /// <summary>
        /// Read a vector with the row info of the current guid
        /// </summary>
        /// <param name="rowCount"></param>
        /// <returns></returns>
        private RowInfo[] ReadRowInfo(int rowCount)
        {
            RowInfo[] rowInfo = new RowInfo[rowCount];
            for (int i = 0; i < rowCount; i++)
            {
                // Row Guids use Guid.Parse, which accepts several formats, while table and cell
                // Guids require the 32-digit "N" format.
                rowInfo[i] = new RowInfo(Guid.Parse(m_reader.ReadString()), m_reader.ReadInt32());
            }

            return rowInfo;
        }

        /// <summary>
        /// Read a line with column info for the current table.
        /// </summary>
        /// <param name="columnCount"></param>
        /// <returns></returns>
        private ColumnInfo[] ReadColumnInfo(int columnCount)
        {
            ColumnInfo[] columnInfo = new ColumnInfo[columnCount];
            for (int i = 0; i < columnCount; i++)
            {
                columnInfo[i] = new ColumnInfo(m_reader.ReadString(), 
                                    (ColumnDataType)Enum.Parse(typeof(ColumnDataType), m_reader.ReadString()));
            }

            return columnInfo;
        }

        /// <summary>
        /// Read the data lines of the current guid.
        /// </summary>
        /// <param name="columnInfo"></param>
        /// <param name="rowCount"></param>
        /// <param name="columnCount"></param>
        /// <returns></returns>
        private object[,] ReadData(ColumnInfo[] columnInfo, int rowCount, int columnCount)
        {            
            // Data is stored column by column, so the outer loop runs over columns.
            object[,] data = new object[rowCount, columnCount];

            // Reads column by column
            for (int c = 0; c < columnCount; c++)
            {
                // Reads row by row
                for (int r = 0; r < rowCount; r++)
                {
                    // Is this value null?
                    if (m_reader.ReadByte() == IsNull)
                        continue; // yes, go to next line.

                    // no, read the correct type.
                    switch (columnInfo[c].Type)
                    {
                        case ColumnDataType.StringColumn:
                            data[r, c] = m_reader.ReadString();
                            break;
                        case ColumnDataType.IntegerColumn:
                            data[r, c] = m_reader.ReadInt32();
                            break;
                        case ColumnDataType.DoubleColumn:
                            data[r, c] = m_reader.ReadDouble();
                            break;
                        case ColumnDataType.BooleanColumn:
                            data[r, c] = m_reader.ReadBoolean();
                            break;
                        case ColumnDataType.GuidColumn:
                            data[r, c] = Guid.ParseExact(m_reader.ReadString(), GuidFormat);
                            break;
                        case ColumnDataType.RawDataColumn:
                            // A nested table is read inline at the current position, recursing
                            // into Read.
                            data[r, c] = Read();
                            break;
                        case ColumnDataType.NullColumn:
                        default:
                            throw new ArgumentException("Not possible to read this binary file");
                    }
                }
            }

            return data;
        }

        /// <summary>
        /// Read the line that begins with BEGIN_TABLE and ends with END_TABLE that must be in the file.
        /// All format between must obey the rigid file format.
        /// </summary>
        /// <returns></returns>
        private RawData Read()
        {            
            // Nested tables recurse; this throws InsufficientExecutionStackException instead of
            // overflowing the stack on deep nesting.
            RuntimeHelpers.EnsureSufficientExecutionStack();

            // Read begin of the table
            if (!m_reader.ReadString().Equals(TableBegin, StringComparison.InvariantCulture))
                throw new ArgumentException("Not possible to read this binary file");

            
            TableInfo tableInfo = ReadTableInfo(out int rowCount, out int columnCount);
            // The next-table offset is part of the header and must be consumed to keep the stream
            // aligned.
            m_reader.ReadInt64(); //ignore to allocate. Must be done.

            // ignore hasRows, hasColumns. We use rowCount, columnCount to know all data is null
            RowInfo[] rowInfo = rowCount == 0? null : ReadRowInfo(rowCount);
            ColumnInfo[] columnInfo = columnCount == 0 ? null : ReadColumnInfo(columnCount);

            // With rows but no columns, or columns but no rows, ReadData still runs and returns an
            // empty array.
            object[,] data = rowCount == 0 && columnCount == 0 ? null : ReadData(columnInfo, rowCount, columnCount);

            // Read end of the table
            if (!m_reader.ReadString().Equals(TableEnd, StringComparison.InvariantCulture))
                throw new ArgumentException("Not possible to read this binary file");

            return new RawData(tableInfo, columnInfo, rowInfo, data);
        }
        #endregion

        /// <summary>
        /// Read the data corresponding with the table guid informed.
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        public RawData Read(Guid guid)
        {
            bool exist = m_tables.TryGetValue(guid, out long position);
            if(exist)
            {
                m_reader.BaseStream.Position = position;
                return Read();
            }

            // RawData's default is returned for an unknown Guid, so callers must check the result.
            return default(RawData);
        }

        /// <summary>
        /// Dispose method to close the file.
        /// </summary>
        public void Dispose()
        {
            m_reader.Close();
        }
    }
}
