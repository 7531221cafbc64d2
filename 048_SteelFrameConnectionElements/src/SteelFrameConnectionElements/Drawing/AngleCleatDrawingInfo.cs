/*
 * Holds the dimensions of an angle cleat for drawing as read-only values: material, long and short
 * leg lengths, thickness, fillet radius, length and spacing, all fixed once by the constructor.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Drawing
{
    public struct AngleCleatDrawingInfo
    {
        private readonly Material mMaterial;
        private readonly double mLongLeg;
        private readonly double mShortLeg;
        private readonly double mThickness;
        private readonly double mFilletRadius;
        private readonly double mLength;
        private readonly double mSpacing;

        public AngleCleatDrawingInfo(Material Material, double LongLeg, double ShortLeg, double Thickness, double FilletRadius, double Length, double Spacing)
        {
            mMaterial = Material;
            mLongLeg = LongLeg;
            mShortLeg = ShortLeg;
            mThickness = Thickness;
            mFilletRadius = FilletRadius;
            mLength = Length;
            mSpacing = Spacing;
        }

        /// <summary>
        /// Each getter returns the value given to the constructor unchanged. An instance made with
        /// the default struct constructor reports zero for every length.
        /// </summary>
        public double LongLeg { get { return mLongLeg; } }
        public double ShortLeg { get { return mShortLeg; } }
        public double Thickness { get { return mThickness; } }
        public double FilletRadius { get { return mFilletRadius; } }
        public double Length { get { return mLength; } }
        public double Spacing { get { return mSpacing; } }
    }
}
