/*
 * Holds one Guid per row that points at a row of another table, and moves it through a raw writer
 * and reader using a GuidConversor. Loading skips cells that are null, not a Guid, or Guid.Empty.
 * It keeps Guids found in the referenced table, stores Guid.Empty for missing weak targets and
 * throws for other reference types.
 */
using System;

namespace General.Data
{
    public class ReferenceColumn: DataColumn<Guid>
    {
        private readonly ITable m_referencedTable;
        private readonly ReferenceType m_type;

        public ReferenceColumn(string name, IRowSet rows, ITransactionStack transactions, IIndexer<Guid> indexer, ITable referencedTable, ReferenceType type):
            base(name, rows, transactions, indexer, new GuidConversor())
        {
            m_referencedTable = referencedTable;
            m_type = type;
        }

        #region Raw methods
        public override ColumnDataType WriteToRaw(IColumnWriter writer)
        {
            foreach (Guid guid in ActiveRows)
            {
                Guid value = this[guid];
                writer.Write(guid, value, Conversor);
            }
            // The reported type comes from the conversor's UnboxType, whereas ArrayReferenceColumn
            // always reports a string column.
            return Conversor.UnboxType;
        }

        public override void ReadFromRaw(IColumnReader reader)
        {
            foreach (Guid guid in reader.Rows)
            {
                object value = reader.Read(guid, typeof(Guid), Conversor);
                if (value != null && value is Guid)
                {
                    Guid guidValue = (Guid)value;
                    // Empty Guids get no SetValueIn call, so those rows keep whatever the column
                    // already held.
                    if( !guidValue.Equals( Guid.Empty ) )
                    {
                        Guid valueToSet;
                        if (m_referencedTable.RowSet.Contains(guidValue))
                        {
                            valueToSet = guidValue;
                        }
                        else if (m_type.Equals(ReferenceType.Weak))
                        {
                            // A weak reference to a missing row is still written, as Guid.Empty,
                            // rather than being skipped.
                            valueToSet = Guid.Empty;
                        }
                        else
                        {
                            throw new InvalidOperationException(string.Format("The element with guid '{0}' belonging to '{1}' does not exist, for this reason the column '{2}' in its row with guid '{3}' can not be loaded. The process will be terminated.", guidValue, m_referencedTable.Name, Name, guid));
                        }
                        SetValueIn(guid, valueToSet);
                    }
                }
            }
        }
        #endregion
    }
}
