/*
 * Stores, per row, a list of Guids that point at rows of another table, and moves that list to and
 * from a raw string form. Writing boxes each non-default list through the column's conversor into
 * one string per row. Reading unboxes that string and checks every Guid against the referenced
 * table: weak references turn a missing target into Guid.Empty, and any other type throws.
 */
using System;
using System.Collections.Generic;

namespace General.Data
{
    public class ArrayReferenceColumn: ArrayColumn<Guid>
    {
        private readonly ITable m_referencedTable;
        private readonly ReferenceType m_type;

        /// <summary>
        /// The base receives a new GuidConversor; the raw methods below cast its Box result to
        /// string and its Unbox result to IReadOnlyList&lt;Guid&gt;.
        /// </summary>
        public ArrayReferenceColumn(string name, IRowSet rows, ITransactionStack transactions, IIndexer<Guid> indexer, ITable referencedTable, ReferenceType type):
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
                // Rows holding DefaultValue get no cell at all, so the writer leaves their cells
                // as they were.
                if (!this[guid].Equals(DefaultValue))
                {
                    // The list is copied into a Guid array, which is what Box receives.
                    List<Guid> toBox = new List<Guid>(this[guid].Count);
                    foreach (Guid value in this[guid])
                    {
                        toBox.Add(value);
                    }
                    var box = Conversor.Box(toBox.ToArray()) as string;
                    writer.WriteStr(guid, box);
                }
            }
            return ColumnDataType.StringColumn;
        }

        public override void ReadFromRaw(IColumnReader reader)
        {
            foreach (Guid guid in reader.Rows)
            {
                var box = (IReadOnlyList<Guid>)Conversor.Unbox(reader.ReadStr(guid));
                Guid[] toSet = new Guid[box.Count];
                for (int i = 0; i < box.Count; i++) {
                    Guid valueToSet;
                    // A missing weak target keeps its slot as Guid.Empty, so the array length is
                    // unchanged; for example [a, b, c] with b missing loads as [a, Guid.Empty, c].
                    if (m_referencedTable.RowSet.Contains(box[i]))
                    {
                        valueToSet = box[i];
                    }
                    else if (m_type.Equals(ReferenceType.Weak))
                    {
                        valueToSet = Guid.Empty;
                    }
                    else
                    {
                        // For a non-weak reference, the first missing target aborts loading of the
                        // whole column.
                        throw new InvalidOperationException(string.Format("The element with guid '{0}' belonging to '{1}' does not exist, for this reason the column '{2}' in its row with guid '{3}' can not be loaded. The process will be terminated.", box[i], m_referencedTable.Name, Name, guid));
                    }
                    toSet[i] = valueToSet;
                }
                SetValueIn(guid, toSet);
            }
        }
        #endregion
    }
}
