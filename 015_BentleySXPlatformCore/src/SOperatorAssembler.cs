/*
 * Read-only view of one operator node used to render it as text: Equation joins the operands' Text
 * around the symbol, adding spaces for some symbols and the parentheses the source had. A handler
 * of the parser's operator event receives this struct and can rebuild the text from its parts, or
 * walk into operand operators through AssemblerLeft and AssemblerRight.
 */
namespace General.Core
{
	public struct SOperatorAssembler
	{
		private const int BEFORE = 0;
		private const int AFTER = 1;
		private readonly string mSymbol;
		private readonly IEquationNode mLeftNode;
		private readonly IEquationNode mRightNode;
		private readonly bool mLeftParenthesis;
		private readonly bool mRightParenthesis;

		#region Private
		private string GetSpace(int Where)
		{
			// No spacing when an operand is missing, so functions and prefix operators render
			// tight, e.g. sin(x).
			if (mLeftNode == null || mRightNode == null)
				return string.Empty;
			// Only these words and + and - get a space on both sides; the comma gets one after it;
			// comparisons and * stay tight.
			switch (mSymbol)
			{
				case "+":
				case "-":
				case "or":
				case "and":
				case "xor":
					return " ";
				case ",":
					if (Where == AFTER)
						return " ";
					break;
			}
			return string.Empty;
		}
		#endregion

		#region Constructor
		public SOperatorAssembler(string Symbol, IEquationNode LeftNode, IEquationNode RightNode,
								 bool LeftParenthesis, bool RightParenthesis)
		{
			mSymbol = Symbol;
			mLeftNode = LeftNode;
			mRightNode = RightNode;
			mLeftParenthesis = LeftParenthesis;
			mRightParenthesis = RightParenthesis;
		}
		#endregion

		public bool HasRight()
		{
			return mRightNode != null;
		}

		public bool HasLeft()
		{
			return mLeftNode != null;
		}

		public bool RightIsOperator()
		{
			return mRightNode as EquationOperator != null;
		}

		public bool LeftIsOperator()
		{
			return mLeftNode as EquationOperator != null;
		}

		public bool RightIsUnits()
		{
			return mRightNode as EquationUnits != null;
		}

		public bool LeftIsUnits()
		{
			return mLeftNode as EquationUnits != null;
		}

		public string Symbol
		{
			get
			{
				return mSymbol;
			}
		}

		public string Equation
		{
			get
			{
				string Result = string.Empty;
				// E.g. a + (b) with only the right range parenthesized yields "a + (b)"; a comma
				// node gives "a, b".
				if (mLeftNode != null)
					Result += EquationWithParenthesis(mLeftNode, mLeftParenthesis) + GetSpace(BEFORE);
				Result += mSymbol;
				if (mRightNode != null)
					Result += GetSpace(AFTER) + EquationWithParenthesis(mRightNode, mRightParenthesis);
				return Result;
			}
		}

		public string RightEquation
		{
			get
			{
				return mRightNode.Text;
			}
		}

		public string LeftEquation
		{
			get
			{
				if (mLeftNode == null)
					return null;
				return mLeftNode.Text;
			}
		}

		public string RightEquationWithParenthesis
		{
			get
			{
				return EquationWithParenthesis(mRightNode, mRightParenthesis);
			}
		}
		public string LeftEquationWithParenthesis
		{
			get
			{
				return EquationWithParenthesis(mLeftNode, mLeftParenthesis);
			}
		}

		public SOperatorAssembler AssemblerLeft
		{
			get
			{
				// Only this parser's operator nodes count; a leaf operand throws with its text.
				if (!LeftIsOperator())
					throw new EquationNotAnOperatorException (mLeftNode.Text);
				return (mLeftNode as EquationOperator).OperatorAssembler;
			}
		}

		public SOperatorAssembler AssemblerRight
		{
			get
			{
				if (!RightIsOperator())
					throw new EquationNotAnOperatorException (mRightNode.Text);
				return (mRightNode as EquationOperator).OperatorAssembler;
			}
		}

		public string EquationWithParenthesis(IEquationNode Node, bool AddParenthesis)
		{
			// The flag restores the parentheses stripped during parsing; multiple nested pairs
			// collapse to one.
			if(AddParenthesis)
				return string.Format("({0})", Node.Text);
			return Node.Text;
		}
	}
}
