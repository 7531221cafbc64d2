/*
 * Carries, unchanged, the five values given to its constructor: support position type, plate type,
 * hole type, slot direction and whether bolts are prestressed. All fields are readonly and set
 * only in the constructor, so a built value never changes. The default struct value holds each
 * field's default.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Warnings
{
	public struct RPlateSlotsAdequacyInfo
	{

		private readonly JointType FSupportPositionType;

		private readonly ConnectionTypes FPlateType;

		private readonly HoleTypes FHoleType;

		private readonly SlotDirection FVertSlot;

		private readonly bool FPrestressedBolts;

		public RPlateSlotsAdequacyInfo(JointType SupportPositionType, ConnectionTypes PlateType, HoleTypes HoleType, SlotDirection VertSlot, bool PrestressedBolts)
		{
			FSupportPositionType = SupportPositionType;
			FPlateType = PlateType;
			FHoleType = HoleType;
			FVertSlot = VertSlot;
			FPrestressedBolts = PrestressedBolts;
		}

		public JointType SupportPositionType
		{
			get
			{
				return FSupportPositionType;
			}
		}

		public ConnectionTypes PlateType
		{
			get
			{
				return FPlateType;
			}
		}

		public HoleTypes HoleType
		{
			get
			{
				return FHoleType;
			}
		}

		public SlotDirection VertSlot
		{
			get
			{
				return FVertSlot;
			}
		}

		public bool PrestressedBolts
		{
			get
			{
				return FPrestressedBolts;
			}
		}
	}

}
