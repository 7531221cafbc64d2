/*
 * Undo entry for an object's id in a map: it keeps the object and its previous id and, when
 * executed, passes both to its callback, doing nothing if the callback is null.
 */
namespace General.Data
{
    public class TransactionsChangeIDOnMap : ITransaction
    {
        #region local variables
        private readonly ChangeIDOnMapDelegate m_onChangeID;
        private readonly ObjectItem m_obj;
        private readonly int m_oldID;
        #endregion

        public TransactionsChangeIDOnMap(ObjectItem obj, int OldValue, ChangeIDOnMapDelegate OnChangeID)
        {
            m_onChangeID = OnChangeID;
            m_obj = obj;
            m_oldID = OldValue;
        }

        #region ITransaction implementation
        public void Execute()
        {
            if (null == m_onChangeID)
                return;
            m_onChangeID(m_obj, m_oldID);

        }

        /// <summary>
        /// The log line shows the object and its old id.
        /// </summary>
        public void WriteToLog(System.Text.StringBuilder Log)
        {
            Log.AppendLine(string.Format("Action : Chance ID associated of the ObjectItem = '{0}' in Map, old Value was = '{1}'", m_obj, m_oldID));
        }

        #endregion
    }
}
