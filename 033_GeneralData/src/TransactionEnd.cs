/*
 * Marker closing a grouped block; when it is on top of a list, Undo and Redo replay back to the
 * matching Begin.
 */
namespace General.Data
{
    internal class TransactionEnd : ITransaction
    {
        #region ITransaction implementation
        public void Execute()
        {
        }

        public void WriteToLog(System.Text.StringBuilder Log)
        {
            Log.AppendLine("Action : End");
        }

        #endregion
    }
}
