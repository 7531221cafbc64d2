/*
 * Undo entry for a TableLink row: it keeps the change type, guid and id, and Execute passes them
 * to the callback, which TableLink sets to its own TableLinkIsChanging, so undoing an add deletes
 * the row and undoing a delete adds it back.
 */
namespace General.Data
{
    public class TransactionsForTableLink : ITransaction
    {
        #region local variables
        private readonly InsertOrDeleteOnTableLinkDelegate m_onInsertOrDelete;
        private readonly TableChangeType m_type;
        private readonly System.Guid m_guid;
        private readonly int m_id;
        #endregion

        public TransactionsForTableLink(TableChangeType type, System.Guid guid, int id, InsertOrDeleteOnTableLinkDelegate onInsertOrDelete)
        {
            m_type = type;
            m_guid = guid;
            m_id = id;
            m_onInsertOrDelete = onInsertOrDelete;
        }

        #region ITransaction implementation
        public void Execute()
        {
            if (null == m_onInsertOrDelete)
                return;
            m_onInsertOrDelete(m_type, m_guid, m_id);
        }

        /// <summary>
        /// The log shows the callback's method name rather than the change type.
        /// </summary>
        public void WriteToLog(System.Text.StringBuilder Log)
        {
            Log.AppendLine(string.Format("Action : {0}  row with Guid = '{1}' and id = '{2}'", m_onInsertOrDelete.Method.Name, m_guid, m_id));
        }

        #endregion

    }
}
