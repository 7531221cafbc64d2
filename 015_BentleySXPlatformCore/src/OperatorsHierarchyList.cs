/*
 * Static table of operator symbols, each with a priority number and a spacing flag, plus the rule
 * that an identifier followed by "(" is a function call. The parser calls IsOperator and Priority
 * while scanning a token range; a smaller number binds tighter, so the range is split at the
 * largest. IsOperator and Priority lower-case the token first, so AND matches and; IsDoubleSpaced
 * and IsAfterSpaced look the symbol up exactly as given.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace General.Core
{
	internal static class OperatorsHierarchyList
	{
		/// <summary>
		/// A name starts with a letter or underscore and continues with letters, digits or
		/// underscores: sin and _f2 match, 2f does not.
		/// </summary>
		private const string REGEX_FUNCTION_NAME = "^[a-zA-Z_]+[a-zA-Z0-9_]*$";

		/// <summary>
		/// Spacing flag per operator, exposed through IsDoubleSpaced and IsAfterSpaced;
		/// SOperatorAssembler keeps its own separate spacing list.
		/// </summary>
		private enum ESpaced
		{
			None,
			DoubleSpaced,
			After
		}

		private struct SOperatorData
		{
			public SOperatorData (int Priority, ESpaced Spaced) : this ()
			{
				this.Priority = Priority;
				this.Spaced = Spaced;
			}

			public ESpaced Spaced{ get; private set; }
			public int Priority{ get; private set; }
		}

		private const int FUNCTION_PRIORITY = 0;
		private static readonly Dictionary<string, SOperatorData> mOperators;
		private static readonly Regex mFunctionNameRegularExpression;

		private static void AddOperator (int Priority, string Operator, ESpaced Spaced)
		{
			mOperators.Add(Operator, new SOperatorData(Priority, Spaced));
		}

		private static bool IsValidFunctionName (string Token)
		{
			return mFunctionNameRegularExpression.IsMatch (Token);
		}

		static OperatorsHierarchyList ()
		{
			mOperators = new Dictionary<string, SOperatorData> ();
			mOperators = new Dictionary<string, SOperatorData> ();
			mFunctionNameRegularExpression = new Regex (REGEX_FUNCTION_NAME);
			// Priorities from tightest to loosest: ¤, ^, * and /, + and -, comparisons, not, the
			// three logic words sharing one level, and the comma last. E.g. a + b * c has + at 4
			// and * at 3, so it splits at +. Adding a symbol twice makes Add throw during type
			// initialization.
			AddOperator (1, "¤", ESpaced.None);
			AddOperator (2, "^", ESpaced.None);
			AddOperator(3, "/", ESpaced.None);
			AddOperator(3, "*", ESpaced.None);
			AddOperator(4, "-", ESpaced.DoubleSpaced);
			AddOperator(4, "+", ESpaced.DoubleSpaced);
			AddOperator(5, "<=", ESpaced.DoubleSpaced);
			AddOperator(5, ">=", ESpaced.DoubleSpaced);
			AddOperator(5, "<", ESpaced.DoubleSpaced);
			AddOperator(5, ">", ESpaced.DoubleSpaced);
			AddOperator(5, "<>", ESpaced.DoubleSpaced);
			AddOperator(5, "=", ESpaced.DoubleSpaced);
			AddOperator(6, "not", ESpaced.None);
			AddOperator(7, "or", ESpaced.None);
			AddOperator(7, "and", ESpaced.None);
			AddOperator(7, "xor", ESpaced.None);
			AddOperator(8, ",", ESpaced.After);
		}

		public static bool IsFunction(string[] Tokens, int Index)
		{
			// Requires a following token, so a name at the end of the list is never a function.
			return Index < Tokens.Length - 1 && Tokens[Index + 1] == "(" && IsValidFunctionName(Tokens[Index]);
		}

		public static bool IsOperator(string[] Tokens, int Index)
		{
			// Table symbols are checked first, so a word like not stays a table operator even
			// before "(".
			bool Result = mOperators.ContainsKey(Tokens[Index].ToLower());
			if (!Result && IsFunction(Tokens, Index))
				return true;
			return Result;
		}

		public static bool IsDoubleSpaced(string Operator)
		{
			SOperatorData OperatorData;
			if (!mOperators.TryGetValue(Operator, out OperatorData))
				return false;
			return OperatorData.Spaced == ESpaced.DoubleSpaced;
		}

		public static bool IsAfterSpaced(string Operator)
		{
			SOperatorData OperatorData;
			if (!mOperators.TryGetValue(Operator, out OperatorData))
				return false;
			return OperatorData.Spaced == ESpaced.After;
		}

		public static int Priority(string[] Tokens, int Index)
		{
			string Operator = Tokens[Index].ToLower();
			SOperatorData OperatorData;
			if (!mOperators.TryGetValue(Operator, out OperatorData))
			{
				// Functions get priority 0, tighter than every table entry: sin ( x ) ^ 2 splits
				// at ^, leaving sin ( x ) as the left operand.
				if (IsFunction(Tokens, Index))
					return 0;
				throw new EquationNotAnOperatorException (Tokens [Index]);
			}
			return OperatorData.Priority;
		}
	}
}
