/*
 * Marker opening a grouped block; Execute does nothing and the log line reads Begin.
 */
namespace General.Data
{
    internal class TransactionBegin : ITransaction
    {
        #region ITransaction implementation
        public void Execute()
        {
        }

        public void WriteToLog(System.Text.StringBuilder Log)
        {
            Log.AppendLine("Action : Begin");
        }

        #endregion
    }
}
