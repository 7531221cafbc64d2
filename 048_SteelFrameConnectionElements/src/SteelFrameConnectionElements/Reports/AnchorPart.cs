/*
 * Presents one CAnchorGroup as an IAnchorPart for reports. Each value is read from the group on
 * every access rather than stored, so later changes to the group show up in the reported values.
 */
using SteelFrameConnectionElements.Elements;

namespace SteelFrameConnectionElements.Reports
{
	public class AnchorPart : IAnchorPart
	{

		private readonly CAnchorGroup mAnchorGroup;

		public AnchorPart(CAnchorGroup AnchorGroup)
		{
			mAnchorGroup = AnchorGroup;
		}

		#region 'IAnchorPart Members

		public string AnchorName
		{
			get
			{
				return mAnchorGroup.AnchorName;
			}
		}

		public string Material
		{
			get
			{
				return mAnchorGroup.AnchorMaterialName;
			}
		}

		public double Diameter
		{
			get
			{
				return mAnchorGroup.Diameter;
			}
		}

		public string AnchorType
		{
			get
			{
				return mAnchorGroup.AnchorType.ToString();
			}
		}

		public int AnchorCount
		{
			get
			{
				return mAnchorGroup.AnchorsCount;
			}
		}

		public string HeadType
		{
			get
			{
				// A head type is reported only for headed anchors; every other anchor type gets an
				// empty string.
				if (mAnchorGroup.AnchorType == AnchorTypes.Headed)
				{
					return mAnchorGroup.HeadType.ToString();
				}
				else
				{
					return string.Empty;
				}
			}
		}

		public double Length
		{
			get
			{
				return mAnchorGroup.Length;
			}
		}

		public double HookLength
		{
			get
			{
				// A hook length is reported only for HookedJ anchors; any other type reports 0.
				if (mAnchorGroup.AnchorType == AnchorTypes.HookedJ)
				{
					return mAnchorGroup.HookLength;
				}
				else
				{
					return 0.0d;
				}
			}
		}

		public bool LockNut
		{
			get
			{
				return mAnchorGroup.LockNutProvided;
			}
		}

		public string ConnectorLocation
		{
			get
			{
				return mAnchorGroup.ConnectorLocation;
			}
		}

		public string ElementLocation
		{
			get
			{
				return mAnchorGroup.ElemnetLocation;
			}
		}

		#endregion

	}
}
