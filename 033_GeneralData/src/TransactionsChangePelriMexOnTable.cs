namespace General.Data
{
    /// <summary>
    /// Undo step for a batch of id changes: the dictionary maps each guid to its old id and goes to
    /// the callback in one call. The dictionary is stored as given, so later edits to it change
    /// what is restored.
    /// </summary>
    public class TransactionsChangePelriMexOnTable : ITransaction
    {
        #region local variables
        private readonly ChangePelriMexOnTableDelegate m_onChangePelriMex;
        private readonly System.Collections.Generic.Dictionary<System.Guid, int> m_oldPelriMex;
        #endregion

        public TransactionsChangePelriMexOnTable(System.Collections.Generic.Dictionary<System.Guid, int> oldPelriMex, ChangePelriMexOnTableDelegate OnChangePelriMex)
        {
            m_onChangePelriMex = OnChangePelriMex;
            m_oldPelriMex = oldPelriMex;
        }

        #region ITransaction implementation
        public void Execute()
        {
            if (null == m_onChangePelriMex)
                return;
            m_onChangePelriMex(m_oldPelriMex);
            
        }

        public void WriteToLog(System.Text.StringBuilder Log)
        {
            Log.AppendLine("Action : Chance PelriMex associated to guids: ");
            foreach (System.Collections.Generic.KeyValuePair<System.Guid, int> pair in m_oldPelriMex)
            {
                Log.AppendLine(string.Format(" - Chance ID associated to guid = '{0}',  old Value was = '{1}'.", pair.Key, pair.Value));
            }
            Log.AppendLine("End action : Chance PelriMex");


        }

        #endregion
    }
}
