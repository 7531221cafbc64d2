/*
 * Carries a division plate's drawing settings as a read-only value: material, width, length,
 * thickness, hole type and slot direction. Every field is set by the constructor and returned
 * unchanged by its matching property.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Drawing
{
    public struct DivisionPlateDrawingInfo
    {
        private readonly Material mMaterial;
        private readonly double mWidth;
        private readonly double mLength;
        private readonly double mThickness;
        private readonly HoleTypes mHoleType;
        /// <summary>
        /// The hole type and slot direction are stored as given. Nothing here checks that the slot
        /// direction fits the hole type.
        /// </summary>
        private readonly SlotDirection mVertSlot;

        public DivisionPlateDrawingInfo(Material Material, double Width, double Length, double Thickness, HoleTypes HoleType, SlotDirection VertSlot)
        {
            mMaterial = Material;
            mWidth = Width;
            mLength = Length;
            mThickness = Thickness;
            mHoleType = HoleType;
            mVertSlot = VertSlot;
        }


        public Material Material { get { return mMaterial; } }
        public double Width { get { return mWidth; } }
        public double Length { get { return mLength; } }
        public double Thickness { get { return mThickness; } }
        public HoleTypes HoleType { get { return mHoleType; } }
        public SlotDirection VertSlot { get { return mVertSlot; } }
    }
}
