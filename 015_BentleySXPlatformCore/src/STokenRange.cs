/*
 * Marks an inclusive start and end index into a token array, with any balanced outer parentheses
 * removed and remembered in a flag. The parser builds one for the whole list and for each side of
 * a split, and stops recursing when Count reaches 0 or 1.
 */
using System;

namespace General.Core
{
	/// <summary>
	/// Delimitter for a list of tokens: the smaller subset of a list of tokens
	/// that can stand together
	/// </summary>
	public struct STokenRange
	{
		private readonly int mStartToken;
		private readonly int mEndToken;
		private readonly bool mHasParenthesis;

		private bool IsToken(string Token, char C)
		{
			if (Token.Length != 1)
				return false;
			return Token[0] == C;
		}

		/// <summary>
		/// Only checks that the depth never goes below zero along the range.
		/// </summary>
		private bool HasValidParenthesis(string[] Tokens, int StartToken, int EndToken)
		{
			int Level = 0;
			for (int i = StartToken; i <= EndToken; i++)
			{
				if (Tokens[i] == "(")
					Level++;
				if (Tokens[i] == ")")
					Level--;
				if (Level < 0)
					return false;
			}
			return true;
		}

		private int CountSurroundingParenthesis(string[] Tokens, int StartToken, int EndToken)
		{
			int SR = 0;
			// Reads the fields, so the constructor must set them first; the pairs counted are only
			// candidates, validated afterwards.
			while ((mStartToken + SR < mEndToken - SR) && IsToken(Tokens[mStartToken + SR], '(') && IsToken(Tokens[mEndToken - SR], ')'))
				SR++;
			return SR;
		}

		public STokenRange (string[] Tokens, int StartToken, int EndToken)
		{
			int SR;
			mHasParenthesis = false;
			mStartToken = StartToken;
			mEndToken = EndToken;
			// Tries the largest count first and shrinks it until the inner range is valid. For ( a
			// ) + ( b ) one outer pair is counted, but the inside a ) + ( b dips below zero, so
			// nothing is stripped; for ( ( a + b ) ) both pairs go and the range becomes a + b.
			for (SR = CountSurroundingParenthesis(Tokens, StartToken, EndToken); SR > 0; SR--)
				if (HasValidParenthesis(Tokens, StartToken + SR, EndToken - SR))
				{
					mStartToken = mStartToken + SR;
					mEndToken = mEndToken - SR;
					mHasParenthesis = true;
					break;
				}
		}

		public int Count
		{
			get
			{
				// Clamped at zero, so a range like 0..-1 counts as empty.
				return Math.Max(0, mEndToken - mStartToken + 1);
			}
		}

		public int StartToken
		{
			get
			{
				return mStartToken;
			}
		}

		public int EndToken
		{
			get
			{
				return mEndToken;
			}
		}

		public bool HasParentesis
		{
			get
			{
				return mHasParenthesis;
			}
		}
	}
}
