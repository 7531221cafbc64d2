/*
 * Inner tree node for a binary operator, a prefix operator or a function call, whose children and
 * parenthesis flags come from a SEquationOperatorFeatures value. Its Text is produced on each read
 * by handing a fresh SOperatorAssembler to the delegate, so the rendering can inspect both
 * operands and whether each was written in parentheses.
 */
namespace General.Core
{
	internal class EquationOperator : EquationNode
	{
		private readonly SEquationOperatorFeatures mOperatorFeatures;
		private readonly DGetOperator mOnGetOperator;
		private readonly EEquationNodeType mType;

		#region Constructor
		/// <summary>
		/// Type is chosen by the parser as Function or Operator; the symbol comes from the features
		/// value.
		/// </summary>
		public EquationOperator (EEquationNodeType Type, SEquationOperatorFeatures OperatorFeatures,
								 DGetOperator OnGetOperator) :
			base (OperatorFeatures.Symbol)
		{
			mType = Type;
			mOperatorFeatures = OperatorFeatures;
			mOnGetOperator = OnGetOperator;
		}
		#endregion

		public SOperatorAssembler OperatorAssembler
		{
			get
			{
				return new SOperatorAssembler(Symbol, mOperatorFeatures.LeftNode,
					mOperatorFeatures.RightNode, mOperatorFeatures.LeftParenthesis,
					mOperatorFeatures.RightParenthesis);
			}
		}

		#region EquationNode
		protected override EEquationNodeType GetNodeType ()
		{
			return mType;
		}

		public override string Text
		{
			get
			{
				return mOnGetOperator (OperatorAssembler);
			}
		}

		public override IEquationNode LeftNode
		{
			get
			{
				return mOperatorFeatures.LeftNode;
			}
		}

		public override IEquationNode RightNode
		{
			get
			{
				return mOperatorFeatures.RightNode;
			}
		}
		#endregion
	}
}
