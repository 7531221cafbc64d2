/*
 * Exposes an array of anchor groups as an IAnchorPartList, wrapping the requested group in a new
 * AnchorPart on every index read; the array is held by reference, not copied.
 */
using System;
using SteelFrameConnectionElements.Elements;

namespace SteelFrameConnectionElements.Reports
{
	public class AnchorPartList : IAnchorPartList
	{

		private readonly CAnchorGroup[] mAnchorGroups;

		public AnchorPartList(CAnchorGroup[] AnchorGroups)
		{
			mAnchorGroups = AnchorGroups;
		}

		#region 'IAncorPartList Members

		public int Count
		{
			get
			{
				return mAnchorGroups.Length;
			}
		}

		public IAnchorPart this[int Index]
		{
			get
			{
				return new AnchorPart(mAnchorGroups[Index]);
			}
		}

		#endregion
	}
}
