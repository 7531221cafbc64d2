/*
 * Keeps a two-way mapping between row Guids and integer IDs, together with a running highest ID.
 * On an optional transaction stack it records previous IDs alongside the method that would set
 * them back. Append hands out highest plus one, Insert accepts a caller's ID if neither key is in
 * use, and deletions recompute the highest ID from the remaining keys. Renumbering comes in three
 * forms: one row, a validated batch, and compaction either in place or from a chosen starting ID.
 * The methods update both dictionaries together, so each stays the mirror of the other.
 */
using System;
using System.Collections.Generic;

namespace General.Data
{
    public class RowsHandler
    {
        private readonly Dictionary<Guid, int> m_dicByGuid = new Dictionary<Guid, int>();
        /// <summary>
        /// Sorted by ID, so Enumerate(int) visits rows in ascending ID order and the new IDs keep
        /// their relative order.
        /// </summary>
        private readonly SortedDictionary<int, Guid> m_dicByInt = new SortedDictionary<int, Guid>();
        /// <summary>
        /// Append counts up from this value, and deletions recompute it, so a freed top ID is
        /// reused: with IDs 1 to 5, deleting 5 gives ID 5 to the next appended row.
        /// </summary>
        private int m_highestID;
        private readonly ITransactionStack m_transactions;

        public RowsHandler(ITransactionStack transactions)
        {
            m_highestID = 0;
            m_transactions = transactions;
        }

        #region Transactions

        /// <summary>
        /// A null stack turns every transaction helper into a no-op.
        /// </summary>
        protected void BeginTransaction()
        {
            if (m_transactions == null)
            {
                return;
            }
            m_transactions.Begin();
        }

        protected void EndTransaction()
        {
            if (m_transactions == null)
            {
                return;
            }
            m_transactions.End();
        }

        private void PushTransaction(Guid guid, int oldID, ChangeIDOnTableDelegate onChangeID)
        {
            if (m_transactions == null)
            {
                return;
            }
            // The entry stores the row's previous ID together with Change, the method that would
            // move it back.
            m_transactions.Push(new TransactionsChangeIDOnTable(guid, oldID, onChangeID));
        }

        private void PushTransaction(Dictionary<Guid, int> oldIDs, ChangeIDsOnTableDelegate onChangeIDs)
        {
            if (m_transactions == null)
            {
                return;
            }
            m_transactions.Push(new TransactionsChangeIDsOnTable(oldIDs, onChangeIDs));
        }
        #endregion

        /// <summary>
        /// Only ever raises the value: from 7, an id of 4 leaves 7 and an id of 9 gives 9.
        /// </summary>
        private void GetHighestID(int id)
        {
            m_highestID = Math.Max(m_highestID, id);
        }

        /// <summary>
        /// Scans every ID for the maximum; with no rows left the result is 0, and Reset runs.
        /// </summary>
        private void UpdateHighestID()
        {
            var highest = 0;
            foreach (var kvp in m_dicByInt)
            {
                highest = Math.Max(kvp.Key, highest);
            }
            m_highestID = highest;
            if (m_dicByGuid.Count == 0 && m_dicByInt.Count == 0)
            {
                Reset();
            }
        }

        /// <summary>
        /// Searches upward from id + 1 to the highest ID and returns Guid.Empty when no higher ID
        /// is in use.
        /// </summary>
        private Guid FindNext(int id)
        {
            for (int i = id + 1; i <= m_highestID; i++)
            {
                if (m_dicByInt.ContainsKey(i))
                {
                    return m_dicByInt[i];
                }
            }
            return Guid.Empty;
        }

        #region To allow mass change of IDs

        /// <summary>
        /// Reads each Guid's current ID and ignores the incoming values; a Guid not in the map
        /// makes the indexer throw KeyNotFoundException.
        /// </summary>
        private Dictionary<Guid, int> GetOldIDs(Dictionary<Guid, int> guids)
        {
            Dictionary<Guid, int> ids = new Dictionary<Guid, int>(guids.Count);
            foreach (var guid in guids)
            {
                ids.Add(guid.Key, m_dicByGuid[guid.Key]);
            }
            return ids;
        }

        #endregion

        #region Core Methods

        /// <summary>
        /// Callers check that the guid exists and that newID is free; Enumerate picks newID from a
        /// gap it has just found.
        /// </summary>
        private void Change(Guid guid, int newID)
        {
            int oldID = m_dicByGuid[guid];
            m_dicByGuid[guid] = newID;
            m_dicByInt.Remove(oldID);
            m_dicByInt.Add(newID, guid);
            UpdateHighestID();
            PushTransaction(guid, oldID, Change);
        }

        #endregion

        #region Public

        public Guid Append()
        {
            Guid guid = Guid.NewGuid();
            // IDs grow from the current highest, so gaps left by deleted middle rows are never
            // filled here.
            m_highestID++;
            m_dicByGuid.Add(guid, m_highestID);
            m_dicByInt.Add(m_highestID, guid);
            return guid;
        }

        public void Insert(Guid guid, int id)
        {
            if (m_dicByGuid.ContainsKey(guid))
            {
                throw new ArgumentException("The guid already exist. Cannot be added.");
            }
            if (m_dicByInt.ContainsKey(id))
            {
                throw new ArgumentException("The ID already exist. Cannot be added.");
            }
            m_dicByGuid.Add(guid, id);
            m_dicByInt.Add(id, guid);
            // An ID above the current highest raises it, so the next Append continues after that
            // ID.
            GetHighestID(id);
        }

        public void Delete(Guid guid)
        {
            if (!m_dicByGuid.ContainsKey(guid))
            {
                throw new ArgumentException("The guid doesn't exist. Cannot be deleted.");
            }
            int id = m_dicByGuid[guid];
            m_dicByGuid.Remove(guid);
            m_dicByInt.Remove(id);
            UpdateHighestID();
        }

        public void Delete(int id)
        {
            if (!m_dicByInt.ContainsKey(id))
            {
                throw new ArgumentException("The ID doesn't exist. Cannot be deleted.");
            }

            Guid guid = m_dicByInt[id];
            m_dicByInt.Remove(id);
            m_dicByGuid.Remove(guid);
            UpdateHighestID();
        }

        public void ChangeID(Guid guid, int newID)
        {
            if (!m_dicByGuid.ContainsKey(guid))
            {
                throw new ArgumentException("This guid does not exist, then its ID cannot be changed");
            }
            if (m_dicByInt.ContainsKey(newID))
            {
                throw new ArgumentException("The new ID already exist, then change cannot be performed");
            }

            Change(guid, newID);
        }

        /// <summary>
        /// ValidListOfIDs checks the batch first, and its log becomes the exception message. Every
        /// row is then deleted before any is reinserted, so IDs can be exchanged within the batch,
        /// for example A:1, B:2 becoming A:2, B:1.
        /// </summary>
        public void ChangeID(Dictionary<Guid, int> newIDs)
        {
            ValidListOfIDs valid = new ValidListOfIDs(this);
            if (!valid.ValidateList(newIDs))
            {
                throw new ArgumentException(valid.Log.ToString());
            }

            // Old IDs are captured before the deletions below remove them.
            var oldIDs = GetOldIDs(valid.ValidIDs);

            foreach (var item in valid.ValidIDs)
            {
                // The Guid overload of Delete pushes no transaction; a single batch entry is
                // pushed at the end instead.
                Delete(item.Key);
            }
            foreach (var item in valid.ValidIDs)
            {
                Insert(item.Key, item.Value);
            }


            PushTransaction(oldIDs, ChangeID);
        }

        /// <summary>
        /// Compacts IDs to 1..n one gap at a time. For example, {1, 3, 4} becomes {1, 2, 3}: at 2,
        /// FindNext moves 3 down to 2, and at 3 it moves 4 down to 3. The highest ID then drops to
        /// 3, which ends the loop. Each move pushes its own transaction through Change.
        /// </summary>
        public void Enumerate()
        {
            int to = 0;
            for (int i = 1; i <= m_highestID; i++)
            {
                to++;
                if (!m_dicByInt.ContainsKey(to))
                {
                    Guid guid = FindNext(to);
                    if (guid != Guid.Empty)
                    {
                        Change(guid, to);
                    }
                }
            }
        }

        /// <summary>
        /// Renumbers every row consecutively from id in ascending old-ID order: {2, 5, 9} with id
        /// 10 becomes {10, 11, 12}, and the highest becomes 12. One transaction holds all the old
        /// IDs.
        /// </summary>
        public void Enumerate(int id)
        {
            var oldIDs = GetOldIDs(m_dicByGuid);

            m_dicByGuid.Clear();
            int i = 0;
            foreach (var kvp in m_dicByInt)
            {
                m_dicByGuid.Add(kvp.Value, id + i++);
            }
            // After the loop i equals the row count, so with no rows the highest becomes id - 1.
            m_highestID = i + id - 1;
            m_dicByInt.Clear();
            // The ID map is rebuilt from the new Guid map so the two stay mirrored.
            foreach (var kvp in m_dicByGuid)
            {
                m_dicByInt.Add(kvp.Value, kvp.Key);
            }
            PushTransaction(oldIDs, ChangeID);
        }

        public void Reset()
        {
            m_highestID = 0;
            m_dicByGuid.Clear();
            m_dicByInt.Clear();
        }

        public bool TryContainsGuid(int id, out Guid guid)
        {
            if (!m_dicByInt.TryGetValue(id, out guid))
            {
                guid = Guid.Empty;
                return false;
            }
            return true;
        }

        public bool TryContainsID(Guid guid, out int id)
        {
            return m_dicByGuid.TryGetValue(guid, out id);
        }

        public bool Contains(Guid guid)
        {
            return m_dicByGuid.ContainsKey(guid);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Unlike TryContainsID, a missing Guid throws ArgumentException here.
        /// </summary>
        public int this[Guid guid]
        {
            get
            {
                int id;
                if (!m_dicByGuid.TryGetValue(guid, out id))
                {
                    throw new ArgumentException("The guid doesn't exits");
                }
                return id;
            }
        }

        public Guid this[int id]
        {
            get
            {
                Guid guid;
                if (!m_dicByInt.TryGetValue(id, out guid))
                {
                    throw new ArgumentException("The ID doesn't exits");
                }
                return guid;
            }
        }

        public int Count
        {
            get { return m_dicByGuid.Count; }
        }

        public int HighestID
        {
            get { return m_highestID; }
        }

        #endregion

    }
}
