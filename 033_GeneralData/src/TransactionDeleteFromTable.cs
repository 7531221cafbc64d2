/*
 * Undo entry that deletes a row: it keeps the row's guid and id and, when executed, passes both to
 * its delete callback.
 */
namespace General.Data
{
    public class TransactionDeleteFromTable : ITransaction
    {
        #region local variables
        private readonly DeleteRowFromTableDelegate m_onDelete;
        private readonly System.Guid m_guid;
        private readonly int m_id;
        #endregion

        public TransactionDeleteFromTable(System.Guid guid, int id, DeleteRowFromTableDelegate onDelete)
        {
            m_guid = guid;
            m_id = id;
            m_onDelete = onDelete;
        }

        #region ITransaction implementation
        /// <summary>
        /// A null callback turns the entry into a no-op.
        /// </summary>
        public void Execute()
        {
            if (null == m_onDelete)
                return;
            m_onDelete(m_guid, m_id);
        }

        /// <summary>
        /// One log line with the guid and id.
        /// </summary>
        public void WriteToLog(System.Text.StringBuilder Log)
        {
            Log.AppendLine(string.Format("Action : Delete Guid = '{0}' with ID = '{1}'", m_guid, m_id));
        }

        #endregion
    }
}
