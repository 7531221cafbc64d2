/*
 * Undo entry for one changed cell: it holds the row and the value the row had before, and replays
 * it through the column's callback.
 */
namespace General.Data
{
    public class TransactionChangeInColumn<T> : ITransaction
    {
        #region local variables
        private readonly ChangeValueInRowDelegate<T> m_onChangeValueInRow;
        private readonly System.Guid m_guid;
        private readonly T m_oldvalue;
        #endregion

        public TransactionChangeInColumn(System.Guid guid, T OldValue, ChangeValueInRowDelegate<T> OnChangeValueInRow)
        {
            m_onChangeValueInRow = OnChangeValueInRow;
            m_guid = guid;
            m_oldvalue = OldValue;
        }

        #region ITransaction implementation
        /// <summary>
        /// Hands the old value back to the callback, which writes it into the row; a null callback
        /// makes the entry a no-op.
        /// </summary>
        public void Execute()
        {
            if (null == m_onChangeValueInRow)
                return;
            m_onChangeValueInRow(m_guid, m_oldvalue);
            
        }

        public void WriteToLog(System.Text.StringBuilder Log)
        {
            Log.AppendLine(string.Format("Action : Chance row = '{0}' with Value = '{1}'", m_guid, m_oldvalue));
        }

        #endregion
    }
}
