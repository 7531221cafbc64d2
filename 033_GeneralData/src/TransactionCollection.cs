/*
 * Stack of transactions that TransactionStack uses for its undo and redo lists, with shared Begin
 * and End markers compared by reference to find where a group starts and ends.
 */
namespace General.Data
{
    internal class TransactionCollection
    {
        #region ctor/dtor
        public TransactionCollection()
        {
        }
        #endregion

        #region public properties
        /// <summary>
        /// Single shared instances, so every list's markers can be recognised with ==.
        /// </summary>
        public static readonly TransactionBegin Begin = new TransactionBegin();
        public static readonly TransactionEnd End = new TransactionEnd();
        #endregion

        /// <summary>
        /// Raised with null sender and null arguments by AddTransactions and the block helpers;
        /// Push adds silently.
        /// </summary>
        public event System.EventHandler OnItemAdded;
        private readonly System.Collections.Generic.Stack<ITransaction> m_transactions = new System.Collections.Generic.Stack<ITransaction>();

        private void DoOnItemAdded()
        {
            if (null != OnItemAdded)
                OnItemAdded(null, null);
        }

        #region public interface
        public void Reset()
        {
            m_transactions.Clear();
        }

        public ITransaction Pop()
        {
            return m_transactions.Pop();
        }

        public void Push(ITransaction transaction)
        {
            m_transactions.Push(transaction);
        }

        public void BeginTransactionsInBlock()
        {
            AddTransactions(Begin);
        }

        public void FinishTransactionsInBlock()
        {
            AddTransactions(End);
        }

        public void AddTransactions(ITransaction Transaction)
        {
            m_transactions.Push(Transaction);
            DoOnItemAdded();
        }

        /// <summary>
        /// Writes entries top first, the order in which Stack enumerates them.
        /// </summary>
        public void AddTransactionsToLog(System.Text.StringBuilder log)
        {
            foreach (ITransaction transaction in m_transactions)
            {
                transaction.WriteToLog(log);
            }
        }

        public int Count
        {
            get { return m_transactions.Count; }
        }

        #endregion

    }
}
