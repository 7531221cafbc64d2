/*
 * Holds five flags set once in the constructor; the struct attaches no behaviour to them. Its
 * fields are readonly, so a value never changes after construction, and varying one flag means
 * building a new value with all five arguments.
 */
namespace General.Core
{
	internal struct STokenFeatures
	{
		private readonly bool mKeepBlankSpaces;
		private readonly bool mAgruparCorch;
		private readonly bool mIgnorarError;
		private readonly bool mCorchSonUnid;
		private readonly bool mSkipComments;

		public STokenFeatures(bool KeepBlankSpaces, bool AgruparCorch,
								   bool IgnorarError, bool CorchSonUnid,
								   bool SkipComments)
		{
			mKeepBlankSpaces = KeepBlankSpaces;
			mAgruparCorch = AgruparCorch;
			mIgnorarError = IgnorarError;
			mCorchSonUnid = CorchSonUnid;
			mSkipComments = SkipComments;
		}

		public bool KeepBlankSpaces
		{
			get
			{
				return mKeepBlankSpaces;
			}
		}

		public bool AgruparCorch
		{
			get
			{
				return mAgruparCorch;
			}
		}

		public bool IgnorarError
		{
			get
			{
				return mIgnorarError;
			}
		}

		public bool CorchSonUnid
		{
			get
			{
				return mCorchSonUnid;
			}
		}

		public bool SkipComments
		{
			get
			{
				return mSkipComments;
			}
		}
	}
}
