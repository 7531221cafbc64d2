/*
 * Serializes RawData tables with a BinaryWriter. Each table is written as a BEGIN_TABLE marker,
 * then title, Guid, row and column counts and an 8-byte offset slot. Row info, column info, the
 * values and END_TABLE follow. Every new table, nested ones included, writes its start offset into
 * the previous table's slot and leaves 0 in its own, so in append mode LastSlot can follow the
 * chain.
 */
using System;
using System.IO;

namespace General.Data
{
    public class RawDataBinaryFileWriter : IDisposable
    {
        private const byte IsNull = 0;
        private const byte HasValue = 1;

        private const string TableBegin = "BEGIN_TABLE";
        private const string GuidFormat = "N";
        private const string TableEnd = "END_TABLE";
        /// <summary>
        /// 0 ends the offset chain. It is also the offset of a new file's first table, which is
        /// therefore never linked from a previous slot.
        /// </summary>
        private const long DefaultPosition = 0;

        private readonly BinaryWriter m_writer;
        /// <summary>
        /// Stream offset of the most recently written table's slot, which the next table fills in.
        /// </summary>
        private long m_currentPosition;

        private void WriteTableInfo(RawData rawdata)
        {
            m_writer.Write(rawdata.TableInfo.Title);
            m_writer.Write(rawdata.TableInfo.Guid.ToString(GuidFormat));
            // LastSlot reads these two counts back with ReadInt32 to locate the slot that follows
            // them.
            m_writer.Write(rawdata.RowCount);
            m_writer.Write(rawdata.ColumnCount);
        }

        private void WriteRowInfo(RawData rawdata)
        {
            foreach (RowInfo rowinfo in rawdata.RowInfo)
            {
                m_writer.Write(rowinfo.Guid.ToString(GuidFormat));
                m_writer.Write(rowinfo.ID);
            }
        }

        private void WriteColumnInfo(RawData rawdata)
        {
            foreach (ColumnInfo column in rawdata.ColumnInfo)
            {
                m_writer.Write(column.Name);
                m_writer.Write(Enum.ToObject(typeof(ColumnDataType), column.Type).ToString());
            }
        }

        private void WriteData(RawData rawdata)
        {
            // Values go column by column: all rows of column 0, then column 1, and so on, each
            // preceded by a flag byte.
            for (int i = 0; i < rawdata.ColumnCount; i++)
                foreach (object obj in rawdata.Column(i))
                {
                    // An empty nested RawData is flagged as null because Write emits nothing for
                    // it, which would leave a HasValue byte with no value after it.
                    if (obj == null || (obj is RawData && ((RawData)obj).Empty))
                    {
                        m_writer.Write(IsNull);
                        continue;
                    }

                    m_writer.Write(HasValue);
                    switch (rawdata.ColumnInfo[i].Type)
                    {
                        case ColumnDataType.StringColumn:
                            m_writer.Write(obj as string);
                            break;
                        case ColumnDataType.IntegerColumn:
                            m_writer.Write((int)obj);
                            break;
                        case ColumnDataType.DoubleColumn:
                            m_writer.Write((double)obj);
                            break;
                        case ColumnDataType.BooleanColumn:
                            m_writer.Write((bool)obj);
                            break;
                        case ColumnDataType.GuidColumn:
                            m_writer.Write(((Guid)obj).ToString(GuidFormat));
                            break;
                        case ColumnDataType.RawDataColumn:
                            // A nested table is written in place as a full table, so its header
                            // joins the offset chain right after the enclosing table.
                            Write((RawData)obj);
                            break;
                        case ColumnDataType.NullColumn:
                        default:
                            throw new ArgumentException("Not possible to write raw data into a binary file");
                    }
                }
        }

        /// <summary>
        /// Fills the previous table's slot with this table's start offset and restores the write
        /// position. It then records where this table's own slot begins and writes a 0 placeholder
        /// there. For example, with tables starting at 0 and 120, the first call sees 0 and only
        /// writes its slot, and the second writes 120 into the first table's slot.
        /// </summary>
        private void WriteThePositionForThisTableInThePreviousOne(long position)
        {
            if (position != DefaultPosition)
            {
                var currPos = m_writer.BaseStream.Position;
                try
                {
                    // In append mode m_currentPosition starts at the slot of the file's last table.
                    m_writer.BaseStream.Position = m_currentPosition;
                    m_writer.Write(position);
                }
                finally
                {
                    m_writer.BaseStream.Position = currPos;
                }
            }

            m_currentPosition = m_writer.BaseStream.Position;
            m_writer.Write(DefaultPosition);
        }

        /// <summary>
        /// Follows the chain of next-table offsets to the last table's slot and moves to the end.
        /// </summary>
        private long LastSlot()
        {
            Stream stream = m_writer.BaseStream;
            BinaryReader reader = new BinaryReader(stream);    // Not disposed: that would close the stream
            long slot = DefaultPosition;
            long position = DefaultPosition;
            // Each hop skips the header fields before the slot. The loop ends at a 0 slot or at an
            // offset at or past the stream's end. An empty file returns 0.
            while (position < stream.Length)
            {
                stream.Position = position;
                reader.ReadString();        // Begin marker
                reader.ReadString();        // Title
                reader.ReadString();        // Guid
                reader.ReadInt32();         // Row count
                reader.ReadInt32();         // Column count
                slot = stream.Position;
                position = reader.ReadInt64();
                if (position == DefaultPosition)
                    break;
            }
            stream.Seek(0, SeekOrigin.End);
            return slot;
        }

        public RawDataBinaryFileWriter(string filename, bool createFile = true)
        {
            // Create truncates and only writes. Append mode opens read-write because LastSlot must
            // read the existing headers.
            m_writer = new BinaryWriter(File.Open(filename, createFile ? FileMode.Create : FileMode.OpenOrCreate, createFile ? FileAccess.Write : FileAccess.ReadWrite));
            if (!createFile)
                m_currentPosition = LastSlot();
        }

        public void Write(RawData rawdata)
        {
            if (rawdata.Empty)
                return;

            var currentPosition = m_writer.BaseStream.Position;

            m_writer.Write(TableBegin);
            try
            {
                WriteTableInfo(rawdata);
                WriteThePositionForThisTableInThePreviousOne(currentPosition);
                WriteRowInfo(rawdata);
                WriteColumnInfo(rawdata);
                WriteData(rawdata);
            }
            finally
            {
                // Written in finally, so END_TABLE follows the table even when a write throws; the
                // exception still propagates.
                m_writer.Write(TableEnd);
            }
        }

        public void Dispose()
        {
            m_writer.Close();
        }
    }
}
