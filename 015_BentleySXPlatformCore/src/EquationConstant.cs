/*
 * Leaf node for a token that starts with a digit; its Text is not stored but fetched on every read
 * by passing the symbol to the delegate given at construction.
 */
namespace General.Core
{
	internal class EquationConstant : EquationNode
	{
		private readonly GetConstantDelegate mOnGetConstant;

		#region Constructor
		public EquationConstant (string Symbol, GetConstantDelegate OnGetConstant) :
			base (Symbol)
		{
			mOnGetConstant = OnGetConstant;
		}
		#endregion

		#region EquationNode
		protected override EEquationNodeType GetNodeType ()
		{
			return EEquationNodeType.Constant;
		}
			
		public override string Text
		{
			get
			{
				return mOnGetConstant.Invoke (Symbol);
			}
		}
		#endregion
	}
}
