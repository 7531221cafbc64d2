/*
 * Holds a map of guids to IDs and, on Execute, passes that same map to the delegate it was given;
 * WriteToLog writes one line per guid with its stored ID, between a start line and an end line.
 */
namespace General.Data
{
    public class TransactionsChangeIDsOnTable : ITransaction
    {
        #region local variables
        private readonly ChangeIDsOnTableDelegate m_onChangeIDs;
        private readonly System.Collections.Generic.Dictionary<System.Guid, int> m_oldIDs;
        #endregion

        /// <summary>
        /// The map is kept by reference, not copied, so changes the caller makes to it later show
        /// up in Execute and in the log.
        /// </summary>
        public TransactionsChangeIDsOnTable(System.Collections.Generic.Dictionary<System.Guid, int> oldIDs, ChangeIDsOnTableDelegate OnChangeIDs)
        {
            m_onChangeIDs = OnChangeIDs;
            m_oldIDs = oldIDs;
        }

        #region ITransaction implementation
        public void Execute()
        {
            // With no delegate, Execute does nothing, while WriteToLog still lists the map.
            if (null == m_onChangeIDs)
                return;
            m_onChangeIDs(m_oldIDs);
            
        }

        public void WriteToLog(System.Text.StringBuilder Log)
        {
            Log.AppendLine("Action : Chance IDs associated to guids: ");
            foreach (System.Collections.Generic.KeyValuePair<System.Guid, int> pair in m_oldIDs)
            {
                Log.AppendLine(string.Format(" - Chance ID associated to guid = '{0}',  old Value was = '{1}'.", pair.Key, pair.Value));
            }
            Log.AppendLine("End action : Chance IDs");


        }

        #endregion
    }
}
