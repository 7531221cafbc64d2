/*
 * Undo entry for an indexer: it holds a value and a row guid and hands both to a single callback,
 * which carries out the stored step.
 */
namespace General.Data
{
    public class TransactionsForIndexer<T> : ITransaction
    {
        #region local variables
        private readonly TransactionForIndexerDelegate<T> m_onInsertOrDelete;
        private readonly T m_value;
        private readonly System.Guid m_guid;
        #endregion

        public TransactionsForIndexer(T value, System.Guid guid, TransactionForIndexerDelegate<T> onInsertOrDelete)
        {
            m_value = value;
            m_guid = guid;
            m_onInsertOrDelete = onInsertOrDelete;
        }

        #region ITransaction implementation
        /// <summary>
        /// Without a callback Execute does nothing.
        /// </summary>
        public void Execute()
        {
            if (null == m_onInsertOrDelete)
                return;
            m_onInsertOrDelete(m_value, m_guid);
        }

        /// <summary>
        /// The log names the step by the callback's method name, followed by the value and guid.
        /// </summary>
        public void WriteToLog(System.Text.StringBuilder Log)
        {
            Log.AppendLine(string.Format("Action : {0}  Value = '{1}' at indexes associated with Guid = '{2}'", m_onInsertOrDelete.Method.Name, m_value, m_guid));
        }

        #endregion
    }
}
