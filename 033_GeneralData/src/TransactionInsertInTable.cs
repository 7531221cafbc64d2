/*
 * Undo entry that inserts a row: it keeps the guid, the id and the reference guid the row is
 * placed against, and passes all three to its insert callback.
 */
namespace General.Data
{
    public class TransactionInsertInTable : ITransaction
    {
        #region local variables
        private readonly InsertRowInTableDelegate m_onInsert;
        private readonly System.Guid m_reference;
        private readonly System.Guid m_guid;
        private readonly int m_id;
        #endregion

        public TransactionInsertInTable(System.Guid Reference, System.Guid guid, int id, InsertRowInTableDelegate onInsert)
        {
            m_onInsert = onInsert;
            m_reference = Reference;
            m_guid = guid;
            m_id = id;
        }

        #region ITransaction implementation
        /// <summary>
        /// Without a callback Execute does nothing.
        /// </summary>
        public void Execute()
        {
            if (null == m_onInsert)
                return;
            m_onInsert(m_reference, m_guid, m_id);
            
        }

        /// <summary>
        /// The log line gives the reference guid as the row the insert goes before.
        /// </summary>
        public void WriteToLog(System.Text.StringBuilder Log)
        {
            Log.AppendLine(string.Format("Action : Insert Guid = '{0}' with id = '{1}', before Guid = '{2}'", m_guid, m_id,m_reference));
        }

        #endregion
    }
}
