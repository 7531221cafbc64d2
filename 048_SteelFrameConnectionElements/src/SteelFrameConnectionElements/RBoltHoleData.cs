/*
 * Pairs a bolt hole type with a slot direction in a small value type. The constructor sets both,
 * and each property reads or writes its own backing field without any check.
 */
namespace SteelFrameConnectionElements
{
    public struct RBoltHoleData
    {
        #region Constructors
        public RBoltHoleData(HoleTypes HoleType, SlotDirection VertSlot)
        {
            mHoleType = HoleType;
            mVertSlot = VertSlot;
        }
        #endregion

        #region Properties
        private HoleTypes mHoleType;
        public HoleTypes  HoleType
        {
            get { return mHoleType; }
            set { mHoleType = value; }
        }
        private SlotDirection mVertSlot;
        public SlotDirection  VertSlot
        {
            get { return mVertSlot; }
            set { mVertSlot = value; }
        }
        #endregion
    }
}
