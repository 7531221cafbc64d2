/*
 * Leaf node for any token that is neither a number nor units; the parser also records its name in
 * the equation's variable list, and Text is fetched through the variable delegate on every read.
 */
namespace General.Core
{
	internal class EquationVariable : EquationNode
	{
		private readonly GetVariableDelegate mOnGetVariable;

		#region EquationNode
		protected override EEquationNodeType GetNodeType ()
		{
			return EEquationNodeType.Variable;
		}
			
		public override string Text
		{
			get
			{
				return mOnGetVariable.Invoke (Symbol);
			}
		}
		#endregion

		#region Constructor
		public EquationVariable (string VariableName, 
			GetVariableDelegate OnGetVariable): 
			base (VariableName)
		{
			mOnGetVariable = OnGetVariable;
		}
		#endregion
	}
}
