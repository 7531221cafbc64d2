/*
 * Undo entry for a row's id in a table: it keeps the row guid and its previous id and passes both
 * to the callback when executed.
 */
namespace General.Data
{
    public class TransactionsChangeIDOnTable : ITransaction
    {
        #region local variables
        private readonly ChangeIDOnTableDelegate m_onChangeID;
        private readonly System.Guid m_guid;
        private readonly int m_oldID;
        #endregion

        public TransactionsChangeIDOnTable(System.Guid guid, int OldValue, ChangeIDOnTableDelegate OnChangeID)
        {
            m_onChangeID = OnChangeID;
            m_guid = guid;
            m_oldID = OldValue;
        }

        #region ITransaction implementation
        /// <summary>
        /// A null callback makes Execute a no-op.
        /// </summary>
        public void Execute()
        {
            if (null == m_onChangeID)
                return;
            m_onChangeID(m_guid, m_oldID);
            
        }

        public void WriteToLog(System.Text.StringBuilder Log)
        {
            Log.AppendLine(string.Format("Action : Chance ID associated to guid = '{0}',  old Value was = '{1}'", m_guid, m_oldID));
        }

        #endregion
    }
}
