/*
 * Undo and redo history built on two TransactionCollection stacks. Entries pushed outside an undo
 * go on the undo list and drop the redo list; during an undo, the inverses pushed by executed
 * entries land on the redo list, and during a redo they land on the undo list without clearing
 * redo. Nested Begin and End calls bracket a group with the shared markers, so one Undo or Redo
 * replays the whole group. Begin and End are ignored while disabled, undoing or redoing.
 */
namespace General.Data
{
    public class TransactionStack : ITransactionStack
    {
        #region local variables
        /// <summary>
        /// Block state: idle, Begin called with no change yet, or Begin marker written and waiting
        /// for the outermost End.
        /// </summary>
        private enum EBeginEndState 
        {
            beIdle,
            beWaitingEnd,
            beWaitingAnyModification
        }
        /// <summary>
        /// Nesting depth of Begin calls; only the End that brings it back to zero closes the block.
        /// </summary>
        private int m_BeginCounter;
        private bool m_Enabled;
        private bool m_Undoing;//is doing Undo
        private bool m_Redoing;//is doing Redo
        private EBeginEndState m_BeginEndState;
        private TransactionCollection m_UndoList;
        private TransactionCollection m_RedoList;
        #endregion
        public event System.EventHandler OnAfterReset;

        #region private data
        /// <summary>
        /// A new undo entry invalidates redo history, except entries that Redo itself adds.
        /// </summary>
        private void DoOnUndoItemAdded(object sender, System.EventArgs e)
        {
            if (m_Redoing) return;
            m_RedoList.Reset();
        }

        /// <summary>
        /// Replays a group: opens a mirror group on the other list, pops and executes entries down
        /// to the Begin marker, then closes the mirror. Executed entries push their inverses onto
        /// the secondary list in between, so a group of three becomes a group of three on the other
        /// side.
        /// </summary>
        private void ExecuteInGroup(TransactionCollection PrimaryList, TransactionCollection SecondaryList)
        {
            SecondaryList.BeginTransactionsInBlock();
            while (PrimaryList.Count >= 0)
            {
                ITransaction transaction = PrimaryList.Pop();
                if (transaction == TransactionCollection.Begin)
                {
                    SecondaryList.FinishTransactionsInBlock();
                    break;
                }
                transaction.Execute();
            }
        }

        /// <summary>
        /// Checks whether the newest undo entry is the only one after a Begin marker by popping the
        /// top two, testing the second and pushing both back in their old order.
        /// </summary>
        private bool IsTransactionBegin()
        {
            int count = m_UndoList.Count;
            ITransaction last = m_UndoList.Pop();
            ITransaction beforeLast = m_UndoList.Pop();
            bool retVal = ((count >= 2) && (beforeLast == TransactionCollection.Begin));
            m_UndoList.Push(beforeLast);
            m_UndoList.Push(last);
            return retVal;
        }

        /// <summary>
        /// The Begin marker is written lazily at the first change in a block, so a block with no
        /// changes leaves nothing on the list.
        /// </summary>
        private void DoBeforeModification()
        {
            if (m_BeginEndState != EBeginEndState.beWaitingAnyModification)
                return;
            m_UndoList.BeginTransactionsInBlock();
            m_BeginEndState = EBeginEndState.beWaitingEnd;



        }

        /// <summary>
        /// The redo list while an undo runs, otherwise the undo list.
        /// </summary>
        private TransactionCollection CurrentTransactionsList
        {
            get
            {
                return m_Undoing ? m_RedoList : m_UndoList;
            }
        }
        #endregion

        #region ctor/dtor
        public TransactionStack()
        {
            m_UndoList = new TransactionCollection();
            m_UndoList.OnItemAdded += DoOnUndoItemAdded;
            m_RedoList = new TransactionCollection();
            m_BeginCounter = 0;
            m_Enabled = true;
            m_Undoing = false;
            m_Redoing = false;
            m_BeginEndState = EBeginEndState.beIdle;
        }
        #endregion

        #region ITransactionStack implementation
        #region public interface
        /// <summary>
        /// Changing the value clears both lists; setting the current value again does nothing.
        /// </summary>
        public bool Enabled
        {
            get { return m_Enabled; }
            set
            {

                if (m_Enabled == value) return;
                m_Enabled = value;
                Reset();
            }
        }

        public int UndoCount
        {
            get { return m_UndoList.Count; }
        }

        public int RedoCount
        {
            get { return m_RedoList.Count; }
        }

        public bool IsUndoEmpty
        {
            get { return m_UndoList.Count == 0; }
        }

        public bool IsRedoEmpty
        {
            get { return m_RedoList.Count == 0; }
        }

        public void Reset()
        {
            m_UndoList.Reset();
            m_RedoList.Reset();
            if (OnAfterReset != null)
                OnAfterReset(null, null);
        }

        /// <summary>
        /// Ignored while disabled; writes the pending Begin marker first if this is the block's
        /// first change.
        /// </summary>
        public void Push(ITransaction transaction)
        {
            if (!m_Enabled) return;
            DoBeforeModification();
            CurrentTransactionsList.AddTransactions(transaction);
        }

        /// <summary>
        /// Only the outermost Begin arms the block; inner ones only raise the depth.
        /// </summary>
        public void Begin()
        {
            if ((!m_Enabled) || m_Undoing || m_Redoing) return;
            if (m_BeginCounter == 0)
                m_BeginEndState = EBeginEndState.beWaitingAnyModification;
            ++m_BeginCounter;
        }

        /// <summary>
        /// At depth zero the block closes: a block with a single entry loses its Begin marker so
        /// the entry stands alone, a longer block gets an End marker, and a block without changes
        /// leaves nothing. Reaching zero while idle throws.
        /// </summary>
        public void End()
        {
            if ((!m_Enabled) || m_Undoing || m_Redoing)
                return;
            --m_BeginCounter;
            if (m_BeginCounter != 0)
                return;
            switch (m_BeginEndState)
            {
                case EBeginEndState.beWaitingEnd:
                    if (IsTransactionBegin())
                    {
                        // Keeps the one entry and drops the Begin beneath it.
                        ITransaction last = m_UndoList.Pop();
                        m_UndoList.Pop();//this removes TransactionBegin
                        m_UndoList.Push(last);
                    }
                    else
                        m_UndoList.FinishTransactionsInBlock();
                    m_BeginEndState = EBeginEndState.beIdle;
                    break;

                case EBeginEndState.beWaitingAnyModification:
                    m_BeginEndState = EBeginEndState.beIdle;
                    break;
                default:
                    throw new System.ArgumentException("Unknown state");
            }
        }

        /// <summary>
        /// Pops the top entry with the undoing flag set, so anything it pushes goes to the redo
        /// list; an End marker means a group, replayed down to its Begin.
        /// </summary>
        public void Undo()
        {
            if ((!m_Enabled) || (m_UndoList.Count == 0)) return;
            ITransaction transaction = m_UndoList.Pop();
            m_Undoing = true;
            try
            {
                if (transaction == TransactionCollection.End)
                {
                    ExecuteInGroup(m_UndoList, m_RedoList);
                    return;

                }
                transaction.Execute();
            }
            finally
            {

                m_Undoing = false;
            }
        }

        /// <summary>
        /// Mirror of Undo: entries pushed while redoing go to the undo list, and the redo list is
        /// kept.
        /// </summary>
        public void Redo()
        {
            if ((!m_Enabled) || (m_RedoList.Count == 0)) return;
            ITransaction transaction = m_RedoList.Pop();
            m_Redoing = true;
            try
            {
                if (transaction == TransactionCollection.End)
                {
                    ExecuteInGroup(m_RedoList, m_UndoList);
                    return;
                }
                transaction.Execute();
            }
            finally
            {

                m_Redoing = false;
            }
        }

        /// <summary>
        /// Calls Undo once per entry counted at the start; a group is consumed by one call and
        /// later calls return early on an empty list. With Begin, a, b, End on the list, the first
        /// call undoes all of it and the other three do nothing.
        /// </summary>
        public void UndoAll()
        {
            if (!m_Enabled) return;
            for (int index = m_UndoList.Count - 1; index >= 0; --index)
                Undo();
        }

        public void RedoAll()
        {
            if (!m_Enabled) return;
            for (int index = m_RedoList.Count - 1; index >= 0; --index)
                Redo();
        }

        /// <summary>
        /// Writes the undo list and then the redo list, each top entry first, to the named file.
        /// </summary>
        public void SaveLogToFile(string FileName)
        {
            System.Text.StringBuilder log = new System.Text.StringBuilder();
            m_UndoList.AddTransactionsToLog(log);
            m_RedoList.AddTransactionsToLog(log);
            using (System.IO.StreamWriter File = new System.IO.StreamWriter(FileName))
                File.Write(log.ToString());
        }
        #endregion



        #endregion
    }
}
