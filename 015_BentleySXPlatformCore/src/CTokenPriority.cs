/*
 * Records an operator candidate's token index, priority number and parenthesis depth while the
 * parser looks for the token to split a range at.
 */
namespace General.Core
{
	internal class CTokenPriority
	{
		private readonly int mIndex;
		private readonly int mPriority;
		private readonly int mLevel;

		public CTokenPriority(int Index, int Priority, int Level)
		{
			mIndex = Index;
			mPriority = Priority;
			mLevel = Level;
		}

		/// <summary>
		/// True when the given token should replace this one: it sits at a shallower depth, or at
		/// the same depth with a priority number that is at least as large.
		/// </summary>
		public bool HasLowerOrEqualPriorityThan(int Priority, int Level)
		{
			return mLevel > Level || (mLevel == Level && mPriority <= Priority);
		}

		public int Index
		{
			get
			{
				return mIndex;
			}
		}
	}
}
