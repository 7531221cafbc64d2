/*
 * Works out which rows across tables depend on a set of rows in one table by walking each table's
 * ReferencedColumns. Strong references add the referencing rows to the result and recurse into
 * their table. Weak references clear the referencing column values on the spot. Tied references
 * mark a referenced row as excluded when anything points at it. Collect seeds the result with the
 * starting rows and removes the excluded ones at the end.
 */
using System;
using System.Collections.Generic;

namespace General.Data
{
    internal class ReferencesCollector
    {
        /// <summary>
        /// ExceptWith trims referencingRows in place, so only rows not yet recorded for the table
        /// are merged and walked, which stops cycles. For example, if {a, b} is already recorded
        /// and {b, c} arrives, only c is added and recursed on; {b} alone would return at once.
        /// </summary>
        private void EnlistReferences(ITable table, ISet<Guid> referencingRows, ReferenceList list, ReferenceList excluded)
        {
            ISet<Guid> referencingRowsInStesp;
            if (list.TryGetValue(table, out referencingRowsInStesp))
            {
                referencingRows.ExceptWith(referencingRowsInStesp);
                if (referencingRows.Count == 0)
                {
                    return;
                }
                referencingRowsInStesp.UnionWith(referencingRows);
            }
            else
            {
                list.Add(table, referencingRows);
            }
            CollectReferencingRows(table, referencingRows, list, excluded);
        }

        private void ClearReferences(Reference reference, ISet<Guid> referencingRows)
        {
            if (reference.ReferenceType == ReferenceType.Tied && referencingRows.Count > 0)
            {
                return;
            }
            foreach (Guid row in referencingRows)
            {
                reference.Column.Clear(row);
            }
        }

        private void CollectRowsFor(ITable table, Reference reference, IEnumerable<Guid> guids, ReferenceList list, ReferenceList excluded)
        {
            var referencingRows = new HashSet<Guid>();
            foreach (Guid guid in guids)
            {
                // A row already excluded by a tied reference is not examined for any later
                // reference.
                if (excluded.ContainsRow(guid))
                {
                    continue;
                }
                List<Guid> tmp = new List<Guid>();
                foreach (Guid referencingRow in Column.ReferencingRows(reference.Column, guid))
                {
                    tmp.Add(referencingRow);
                }
                referencingRows.UnionWith(tmp);
                // Under a tied reference, any referenced row that has at least one referencing row
                // is excluded, and Collect later removes it from the result.
                if (reference.ReferenceType == ReferenceType.Tied && tmp.Count > 0)
                {
                    excluded.AddRow(table, guid);
                }
            }
            if (referencingRows.Count == 0)
            {
                return;
            }
            // Tied references collect nothing further; their only effect is the exclusion recorded
            // above.
            switch (reference.ReferenceType)
            {
                case ReferenceType.Strong:
                    EnlistReferences(reference.Table, referencingRows, list, excluded);
                    break;
                case ReferenceType.Weak:
                    ClearReferences(reference, referencingRows);
                    break;
                case ReferenceType.Tied:
                    break;
                default:
                    throw new NotImplementedException();
            }
        }

        private void CollectReferencingRows(ITable table, ISet<Guid> rowsReferenced, ReferenceList list, ReferenceList excluded)
        {
            foreach (Reference reference in table.ReferencedColumns)
            {
                CollectRowsFor(table, reference, rowsReferenced, list, excluded);
            }
        }

        public static ReferenceList Collect(ITable table, IEnumerable<Guid> rows)
        {
            var collector = new ReferencesCollector();
            ReferenceList list = new ReferenceList();
            ReferenceList excluded = new ReferenceList();
            HashSet<Guid> toCollect = new HashSet<Guid>(rows);
            list.AddToList(table, toCollect);
            collector.CollectReferencingRows(table, toCollect, list, excluded);
            // Exclusions are applied only after the whole walk has finished.
            list.ExceptWith(excluded);
            return list;
        }
    }
}
