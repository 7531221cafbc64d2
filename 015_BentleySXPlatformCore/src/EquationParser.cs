/*
 * Turns an equation string into a tree by recursive splitting: the range of tokens is scanned for
 * the operator that binds loosest at the shallowest parenthesis depth, cut there, and each side is
 * parsed the same way until single tokens become constant, units or variable leaves. Variable
 * names found along the way are collected in a set and returned with the root in a private
 * Equation value. Nodes render their Text through this parser's Get methods, which defer to the
 * public events when they are handled.
 */
using System.Collections.Generic;

namespace General.Core
{
	public class EquationParser
	{
		#region Private properties
		private string[] GetVariableArray (HashSet<string> Variables)
		{
			string[] Result = new string[Variables.Count];
			Variables.CopyTo (Result);
			return Result;
		}

		private string GetUnits (string Symbol)
		{
			// Nodes hold delegates to these methods, so the events are consulted whenever a node's
			// Text is read, not while parsing; a handler attached after Parse still takes effect.
			if (OnGetEquationUnits != null)
				return OnGetEquationUnits (this, Symbol);
			return Symbol;
		}

		private string GetConstant (string Constant)
		{
			if (OnGetEquationConstant != null)
				return OnGetEquationConstant (this, Constant);
			return Constant;
		}

		private string GetVariable (string VariableName)
		{
			if (OnGetEquationVariable != null)
				return OnGetEquationVariable (this, VariableName);
			return VariableName;
		}
		private string GetOperator (SOperatorAssembler OperatorAssembler) 
		{
			if (OnGetEquationOperator != null)
				return OnGetEquationOperator (this, OperatorAssembler);
			// With no handler, the operator text is built from the operands' own Text, which
			// recurses down the tree.
			return OperatorAssembler.Equation;
		}
		#endregion

		#region Private
		private EquationNode CreateEndNode(string TokenSymbol, HashSet<string> Variables)
		{
			EquationNode Result = null;
			// The first character and the tokenizer's units test decide the leaf kind; everything
			// else is a variable, and only variables are added to the set.
			if (char.IsNumber (TokenSymbol[0]))
				return new EquationConstant (TokenSymbol, new GetConstantDelegate (GetConstant));
			if (Tokenizer.IsTokenUnits (TokenSymbol))
			{
				TokenSymbol = EquationUnits.RemoveUnitChar (TokenSymbol);
				return new EquationUnits (TokenSymbol, new GetUnitsDelegate (GetUnits));
			}
			Result = new EquationVariable (TokenSymbol, new GetVariableDelegate (GetVariable));
			Variables.Add (TokenSymbol);
			return Result;
		}

		private EEquationNodeType GetOperatorType (string[] Tokens, int Index)
		{
			if (OperatorsHierarchyList.IsFunction(Tokens, Index))
				return EEquationNodeType.Function;
			return EEquationNodeType.Operator;
		}

		private EquationNode CreateOperator(string[] Tokens, STokenRange Range,
													   int HiPriorityToken, HashSet<string> Variables)
		{
			// The split token belongs to neither side. When a function name starts the range, e.g.
			// sin ( x ) split at 0, the left range 0..-1 is empty and gives a null node, while the
			// right one is stripped to x with its parenthesis flag set.
			STokenRange LeftRange = new STokenRange(Tokens, Range.StartToken, HiPriorityToken - 1);
			STokenRange RightRange = new STokenRange(Tokens, HiPriorityToken + 1, Range.EndToken);
			EquationNode LeftNode = ParseTokens(Tokens, LeftRange, Variables);
			EquationNode RightNode = ParseTokens(Tokens, RightRange, Variables);
			// A null left operand is accepted, as for functions and prefix operators, but every
			// operator needs a right operand.
			if (RightNode == null)
				throw new EquationMissingOperandException (Tokens [HiPriorityToken]);
			EquationNode Result = new EquationOperator(GetOperatorType (Tokens, HiPriorityToken),
				new SEquationOperatorFeatures(Tokens[HiPriorityToken], LeftNode, RightNode, 
					LeftRange.HasParentesis, RightRange.HasParentesis), new DGetOperator(GetOperator));
			return Result;
		}

		private EquationNode ParseTokens(string[] Tokens, STokenRange Range, HashSet<string> Variables)
		{
			if (Range.Count == 0)
				return null;
			if (Range.Count == 1)
				return CreateEndNode(Tokens[Range.StartToken], Variables);

			int ParenthesisCount = 0;
			CTokenPriority TokenLowPriority = null;
			int i;
			for (i = Range.StartToken; i <= Range.EndToken; i++)
			{
				if (Tokens[i] == "(")
					ParenthesisCount++;
				else if (Tokens[i] == ")")
					ParenthesisCount--;
				else if (OperatorsHierarchyList.IsOperator (Tokens, i))
				{
					// Because replacement also happens on equal priority at equal depth, the
					// rightmost of tied operators wins: in a - b - c the second minus is chosen,
					// giving (a - b) - c.
					if (TokenLowPriority == null || TokenLowPriority.HasLowerOrEqualPriorityThan
						(OperatorsHierarchyList.Priority(Tokens, i), ParenthesisCount))
						TokenLowPriority = new CTokenPriority(i , OperatorsHierarchyList.Priority(Tokens, i), ParenthesisCount);
				}
			}
			// Two or more tokens with no operator among them cannot be combined.
			if (TokenLowPriority == null)
				throw new EquationNotAnOperatorException (Tokenizer.ConcatenateTokens (Tokens, Range));
			return CreateOperator (Tokens, Range, TokenLowPriority.Index, Variables);
		}
		#endregion

		private struct Equation : IEquation, IVariables, System.Collections.IEnumerable
		{
			private readonly string[] mVariables;
			private readonly IEquationNode mRoot;

			#region IEnumerable
			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator ()
			{
				return mVariables.GetEnumerator ();
			}
			#endregion

			#region IVariables
			string IVariables.this [int Index]
			{
				get
				{
					return mVariables [Index];
				}
			}

			int IVariables.Count
			{
				get
				{
					return mVariables.Length;
				}
			}
			#endregion

			public Equation (string[] Variables, IEquationNode Root)
			{
				mVariables = Variables;
				mRoot = Root;
			}

			public IEquationNode Root
			{
				get
				{
					return mRoot;
				}
			}

			public IVariables Variables
			{
				get
				{
					// The struct serves as its own variable list; the returned interface is a
					// boxed copy sharing the same array.
					return this;
				}
			}
		}

		#region Events
		public event GetEquationVariableDelegate OnGetEquationVariable;

		public event GetEquationOperatorDelegate OnGetEquationOperator;

		public event GetEquationUnitsDelegate OnGetEquationUnits;

		public event GetEquationConstantDelegate OnGetEquationConstant;
		#endregion

		/// <summary>
		/// Parses the given equation and creates a <see cref="IEquation"/> instance
		/// </summary>
		/// <returns>The parse.</returns>
		/// <param name="Equation">Valid equation</param>
		public IEquation Parse(string Equation)
		{
			// Tokenizing happens before the try, so its errors are not wrapped into
			// EquationParseException.
			string[] Tokens = Tokenizer.HandleTokens (Equation.Trim ());
			try 
			{
				HashSet<string> Variables = new HashSet<string>();
				// If the tokenizer returns no tokens, the range Count is 0 and the root is null.
				IEquationNode Root = ParseTokens(Tokens, new STokenRange (Tokens, 0, Tokens.Length - 1), Variables);
				return new EquationParser.Equation(GetVariableArray (Variables), Root);
			}
			catch (EquationException Error)
			{
				throw new EquationParseException (Error, Equation.Trim ());
			}
		}
	}
}
