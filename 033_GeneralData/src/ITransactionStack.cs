/*
 * Declares undoable transactions that run and describe themselves into a StringBuilder log, and
 * the stack that collects them for undo and redo.
 */
using System.Text;

namespace General.Data
{
	#region Interface

	#region ITransaction
	public interface ITransaction
	{
		void Execute();
		void WriteToLog(StringBuilder Log);
	}
	#endregion
	#region ITransactionStack
	public interface ITransactionStack
	{
		void Push(ITransaction transaction);
		void Begin();
		void End();

		bool Enabled { get; set; }
		void Undo();
		void Redo();
		void Reset();
	}

	#endregion

	#endregion
}
