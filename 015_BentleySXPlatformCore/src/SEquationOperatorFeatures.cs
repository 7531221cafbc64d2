/*
 * Immutable bundle of what the parser knows about an operator: its symbol, its left and right
 * subtrees, and whether each operand range was wrapped in parentheses in the source.
 * EquationOperator stores it and copies its fields into each SOperatorAssembler it creates.
 */
namespace General.Core
{
	internal struct SEquationOperatorFeatures
	{
		private readonly string mSymbol;
		private readonly IEquationNode mLeftNode;
		private readonly IEquationNode mRightNode;
		/// <summary>
		/// The two flags come from STokenRange.HasParentesis of the left and right operand ranges.
		/// </summary>
		private readonly bool mLeftParenthesis;
		private readonly bool mRightParenthesis;

		public SEquationOperatorFeatures(string Symbol, IEquationNode LeftNode, IEquationNode RightNode,
								 bool LeftParenthesis, bool RightParenthesis)
		{
			mSymbol = Symbol;
			mLeftNode = LeftNode;
			mRightNode = RightNode;
			mLeftParenthesis = LeftParenthesis;
			mRightParenthesis = RightParenthesis;
		}

		public string Symbol
		{
			get
			{
				return mSymbol;
			}
		}

		public IEquationNode LeftNode
		{
			get
			{
				return mLeftNode;
			}
		}

		public IEquationNode RightNode
		{
			get
			{
				return mRightNode;
			}
		}

		public bool LeftParenthesis
		{
			get
			{
				return mLeftParenthesis;
			}
		}

		public bool RightParenthesis
		{
			get
			{
				return mRightParenthesis;
			}
		}
	}
}
