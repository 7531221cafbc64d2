/*
 * Describes the heading area as up to three stacked bands, each one cell high: group row, column
 * titles and tags. It answers hit tests against these bands by Y coordinate.
 */
namespace General.DesktopControls.Worksheet.Drawing
{
    internal class HeadingDrawingInfo
    {
        private readonly double mGroupHeight;
        private readonly double mColumnsHeight;
        private readonly double mTagsHeight;
        private readonly double mTotalWidth;

        /// <summary>
        /// The group and tag bands collapse to zero height when disabled. With cells 20 high and
        /// both bands on, the bands are 0–20, 20–40 and 40–60.
        /// </summary>
        public HeadingDrawingInfo(double Width, double CellHeight, bool HasGroup, bool IncludeHeadingTags)
        {
            mGroupHeight = HasGroup ? CellHeight : 0.0;
            mColumnsHeight = CellHeight;
            mTagsHeight = IncludeHeadingTags ? CellHeight : 0.0;
            mTotalWidth = Width;
        }

        /// <summary>
        /// Spans from the end of the group band to the bottom of the heading, so it includes the
        /// tags band. In the example above it covers Y from 20 up to, but not including, 60.
        /// </summary>
        public bool IsPointOverHeadingTitle(double Y)
        {
            return Y >= mGroupHeight && Y < TotalHeight;
        }

        /// <summary>
        /// Inclusive at both ends, unlike the title test, so Y exactly at TotalHeight still counts
        /// as heading.
        /// </summary>
        public bool IsPointOverHeadingArea(double y)
        {
            return y >= 0 && y <= TotalHeight;
        }

        public double TotalWidth
        {
            get { return mTotalWidth; }
        }

        public double TotalHeight
        {
            get { return mGroupHeight + mColumnsHeight + mTagsHeight; }
        }

        public double GroupHeight 
        {
            get { return mGroupHeight; }
        }

        public double ColumnHeight 
        {
            get { return mColumnsHeight; }
        }

        public double TagHeight 
        {
            get { return mTagsHeight; }
        }
    }
}
