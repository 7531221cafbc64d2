using System;
using System.Collections.Generic;

namespace General.Data
{
    /// <summary>
    /// Rows gathered per table, in the order the tables were first met.
    /// </summary>
    internal class ReferenceList : Dictionary<ITable, ISet<Guid>>
    {
        public void AddToList(ITable table, IEnumerable<Guid> rows)
        {
            if (TryGetValue(table, out ISet<Guid> set))
                set.UnionWith(rows);
            else
                Add(table, new HashSet<Guid>(rows));
        }

        public void AddRow(ITable table, Guid row)
        {
            AddToList(table, row.Yield());
        }

        public bool ContainsRow(Guid row)
        {
            foreach (ISet<Guid> rows in Values)
                if (rows.Contains(row))
                    return true;
            return false;
        }

        /// <summary>
        /// Takes out of each table's rows those the other list holds for the same table.
        /// </summary>
        public void ExceptWith(ReferenceList other)
        {
            foreach (KeyValuePair<ITable, ISet<Guid>> pair in other)
                if (TryGetValue(pair.Key, out ISet<Guid> rows))
                    rows.ExceptWith(pair.Value);
        }
    }

    /// <summary>
    /// Deletes rows together with the rows that strongly reference them, as one transaction.
    /// </summary>
    internal static class DeleteFromTable
    {
        public static void CascadeDelete(ITransactionStack transactions, ITable table, IEnumerable<Guid> rows)
        {
            // Collecting clears weak references, so it is part of the same transaction.
            transactions?.Begin();
            try
            {
                ReferenceList toDelete = ReferencesCollector.Collect(table, rows);
                foreach (KeyValuePair<ITable, ISet<Guid>> pair in toDelete)
                {
                    var cascade = pair.Key as ITableCascadeDelete;
                    if (cascade == null)
                        throw new InvalidOperationException(string.Format(Messages.OBJECT_DOES_NOT_IMPLEMENT_INTERFACE_ITABLECASCADEDELETE, pair.Key.GetType()));

                    foreach (Guid guid in pair.Value)
                        cascade.RemoveRow(guid, pair.Key[guid]);
                }
            }
            finally
            {
                transactions?.End();
            }
        }
    }
}
