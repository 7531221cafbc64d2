/*
 * Checks a proposed map from row guids to new integer IDs against the rows handler before any ID
 * is changed. ValidateList runs three checks in order and stops at the first failure. First, the
 * map must be non-null and non-empty. Second, each entry must name a known row with a non-zero ID,
 * and this step fills m_list with the real changes. Third, every ID taken from another row must be
 * freed by that row changing too. Each failure reason is appended to one log, which no shown code
 * clears, so it grows across calls.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace General.Data
{
    internal class ValidListOfIDs
    {
        readonly StringBuilder m_log = new StringBuilder();
        /// <summary>
        /// Maps a guid to its new ID, holding only the rows whose ID differs from their current
        /// one; ValidIDs exposes it.
        /// </summary>
        readonly Dictionary<Guid, int> m_list = new Dictionary<Guid, int>();
        readonly RowsHandler m_rows;

        public ValidListOfIDs(RowsHandler rows)
        {
            m_rows = rows;
        }

        private bool CheckIntegrityOfTheList(Dictionary<Guid, int> newIDs)
        {
            bool ok = false;
            if (newIDs == null)
            {
                m_log.Append("The list of IDs to be changed must not be null");
            }
            else if (newIDs.Count == 0)
            {
                m_log.Append("The list of IDs to be changed must not be empty");
            }
            else
            {
                ok = true;
            }
            return ok;
        }

        private bool CheckIntegrityOfTheIDs(Dictionary<Guid, int> newIDs)
        {
            m_list.Clear();
            // New IDs already claimed in this pass; a map such as {A:5, B:5} fails on the second
            // claim.
            List<int> verify = new List<int>();
            foreach (var kvp in newIDs)
            {
                var guid = kvp.Key;
                var id = kvp.Value;
                if (id == 0)
                {
                    m_log.Append("All IDs must be different to zero");
                    return false;
                }

                if (!m_rows.Contains(guid))
                {
                    m_log.Append(String.Format("The guid = '{0}' was not found", guid));
                    return false;
                }

                var oldID = m_rows[guid];
                // An entry that repeats the row's current ID is not a change, so it stays out of
                // m_list and out of the duplicate check.
                if (oldID != id)
                {
                    if (verify.Contains(id))
                    {
                        m_log.Append(String.Format("The ID = '{0}' has been used more than one time", id));
                        return false;
                    }
                    verify.Add(id);
                    m_list.Add(guid, id);
                }
            }
            return true;
        }

        /// <summary>
        /// A changed row that takes an ID held by another row enters that holder with 0 and raises
        /// change; the holder later found in m_list gets its own ID and lowers change. With rows
        /// A=1 and B=2, {A:2, B:1} ends at change 0, while {A:2} alone leaves B at 0 with change 1
        /// and fails.
        /// </summary>
        private bool CheckValidityOfTheIDs()
        {
            Dictionary<Guid, int> verify = new Dictionary<Guid, int>();
            int change = 0;
            foreach (var kvp in m_list)
            {
                var guid = kvp.Key;
                var id = kvp.Value;
                if (!verify.ContainsKey(guid))
                {
                    verify.Add(guid, id);
                    Guid guidWithNewID;
                    if (m_rows.TryContainsGuid(id, out guidWithNewID))
                    {
                        if (!verify.ContainsKey(guidWithNewID))
                        {
                            verify.Add(guidWithNewID, 0);
                            change++;
                        }
                    }
                }
                else
                {
                    // Only a holder still marked 0 is counted down; a guid that already has its ID
                    // is not handled again.
                    if (verify[guid] == 0)
                    {
                        change--;
                        verify[guid] = id;
                        Guid guidWithNewID;
                        if (m_rows.TryContainsGuid(id, out guidWithNewID) && !verify.ContainsKey(guidWithNewID))
                        {
                            verify.Add(guidWithNewID, 0);
                            change++;
                        }
                    }
                }
            }
            bool ok = (change == 0);
            if (!ok)
            {
                foreach (var kvp in verify)
                {
                    if (kvp.Value == 0)
                    {
                        m_log.Append(String.Format("Row with guid = '{0}' need to be changed to make valid this list", kvp.Key));
                    }
                }
                // A failed list is emptied, so ValidIDs then gives no changes.
                m_list.Clear();
            }
            return ok;
        }

        public bool ValidateList(Dictionary<Guid, int> newIDs)
        {
            m_log.Append("Log for validation of the list of IDs that will be changed");
            m_log.Append("----------------------------------------------------------");
            try
            {
                if (!CheckIntegrityOfTheList(newIDs))
                {
                    return false;
                }

                if (!CheckIntegrityOfTheIDs(newIDs))
                {
                    return false;
                }

                if (!CheckValidityOfTheIDs())
                {
                    return false;
                }
                return true;
            }
            finally
            {
                // The closing rule is written whichever check returns.
                m_log.Append("----------------------------------------------------------");
            }
        }

        public Dictionary<Guid, int> ValidIDs 
        { 
            get { return m_list; } 
        }

        public StringBuilder Log
        {
            get { return m_log; }
        }
    }
}
