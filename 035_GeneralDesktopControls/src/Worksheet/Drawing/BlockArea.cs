/*
 * Tracks a rectangular cell selection as a fixed anchor cell and a movable end cell, and turns it
 * into an ordered BlockRect on demand. The constructors fix the anchor. SetTarget and the Move
 * methods shift only the end. CalculateRect subtracts the first visible column and row, so the
 * result is in on-screen coordinates.
 */
using System;

namespace General.DesktopControls.Worksheet.Drawing
{
    internal struct BlockArea
    {
        /// <summary>
        /// The anchor fields are readonly, so after construction a selection can change only by
        /// moving its end corner.
        /// </summary>
        private readonly int mStartX;
        private readonly int mStartY;

        private int mEndX;
        private int mEndY;

        public BlockArea(CellPoint Point) : this(Point,Point) {}

        public BlockArea(CellPoint StartP, CellPoint EndP) : this()
        {
            mStartX = StartP.X;
            mStartY = StartP.Y;
            mEndX = EndP.X;
            mEndY = EndP.Y;
        }

        public void SetTarget(CellPoint CellPoint)
        {
            SetTarget(CellPoint.X, CellPoint.Y);
        }
        public void SetTarget(int X , int Y)
        {
            // Setting the end to the cell it already holds leaves the struct unchanged.
            if(mEndX == X && mEndY == Y) return;
            mEndX = X;
            mEndY = Y;
        }

        public BlockRect CalculatedRect => CalculateRect(0,0);

        /// <summary>
        /// Subtracts the offsets from both corners and takes the min and max on each axis, so the
        /// rect is ordered whichever way the end moved: start (5,3), end (2,7) and offsets (1,2)
        /// give left 1, top 1, right 4, bottom 5.
        /// </summary>
        public BlockRect CalculateRect(int FirstColumn, int FirstRow)
        {
            int left = Math.Min(mStartX - FirstColumn, mEndX - FirstColumn);
            int right = Math.Max(mStartX - FirstColumn, mEndX - FirstColumn);
            int top = Math.Min(mStartY - FirstRow, mEndY - FirstRow);
            int bottom = Math.Max(mStartY - FirstRow, mEndY - FirstRow);
            return new BlockRect(left, top, right, bottom);
        }

        public void MoveLeft()
        {
            mEndX--;
        }

        public void MoveRight()
        {
            mEndX++;
        }
        public void MoveUp()
        {
            mEndY--; 
        }
        public void MoveDown()
        {
            mEndY++;
        }

        public int StartX => mStartX;
        public int StartY => mStartY;

        public int EndX => mEndX;

        public int EndY => mEndY;
        public CellPoint EndPoint => new CellPoint(mEndX, mEndY);
    }
}
