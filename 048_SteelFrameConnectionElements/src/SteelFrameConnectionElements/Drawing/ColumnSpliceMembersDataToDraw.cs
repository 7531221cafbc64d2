/*
 * Pairs the drawing data of the upper and lower column in a splice and exposes each column's
 * section depth. The constructor stores both data objects once. The depth properties then call
 * private getters that read SectionDepth from the held data on every access instead of storing it.
 */
using Plates = SteelFrameConnectionElements.Plates;

using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing
{
    public class ColumnSpliceMembersDataToDraw
    {

        //-----------------------------------------------------------------------
        // attributes 
        //-----------------------------------------------------------------------

        private RDrawingBeamData mTopColumnData;
        /// <summary>
        /// Both column data references are assigned only in the constructor. Nothing else in the
        /// class writes to them after that.
        /// </summary>
        private RDrawingBeamData mBottomColumnData;

        //-----------------------------------------------------------------------
        // build methods
        //-----------------------------------------------------------------------

        private double GetTopColumnDepth()
        {
            // No check is made here, so a column data reference left null by the constructor fails
            // on first read.
            return mTopColumnData.SectionDepth;
        }

        private double GetBottomColumnDepth()
        {
            return mBottomColumnData.SectionDepth;
        }

        //-----------------------------------------------------------------------
        // constructor
        //-----------------------------------------------------------------------   
        public ColumnSpliceMembersDataToDraw(RDrawingBeamData TopColumnData, RDrawingBeamData BottomColumnData)
        {
            mTopColumnData = TopColumnData;
            mBottomColumnData = BottomColumnData;
        }

        //-----------------------------------------------------------------------
        // Properties
        //-----------------------------------------------------------------------

        public RDrawingBeamData TopColumnData { get { return mTopColumnData; } }
        /// <summary>
        /// The depth is not cached. Each access goes through the private getter to the held data's
        /// SectionDepth.
        /// </summary>
        public double TopColumnDepth { get { return GetTopColumnDepth(); } }
        public RDrawingBeamData BottomColumnData { get { return mBottomColumnData; } }
        public double BottomColumnDepth { get { return GetBottomColumnDepth(); } }

    }
}
