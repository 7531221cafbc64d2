/*
 * Maps vertical positions to row indexes for a viewport of a given height split into equal-height
 * rows, and counts how many rows fit. Every calculation returns -1 or 0 when the cell height is
 * zero or negative, so it never divides by zero.
 */
using System;

namespace General.DesktopControls.Worksheet.Drawing
{
    internal class DisplayedRows
    {
        private readonly double mHeight;
        private readonly double mCellHeight;

        public DisplayedRows(double Height, double CellHeight)
        {
            mHeight = Height;
            mCellHeight = CellHeight;
        }

        /// <summary>
        /// Ceiling minus one puts an exact boundary in the row above. With cells 20 high, Y=25
        /// gives row 1, Y=20 gives row 0, and Y=0 gives -1.
        /// </summary>
        public int RowIndexFrom(double PointY)
        {
            if (mCellHeight > 0)
            {
                return (int)Math.Ceiling(PointY / mCellHeight) - 1;
            }

            return -1;
        }

        /// <summary>
        /// Row index times cell height; for example, index 3 with cells 20 high starts at 60.
        /// </summary>
        public double CalculateTopPositionFrom(int cellIndex)
        {
            if (mCellHeight > 0)
            {
                return (cellIndex) * mCellHeight;
            }

            return 0;
        }

        /// <summary>
        /// Rows that fit entirely. A height of 70 with cells 20 high gives 3.
        /// </summary>
        public int UnbrokenRowCount
        {
            get 
            {
                if (mCellHeight > 0)
                {
                    return (int)Math.Truncate(mHeight / mCellHeight);
                }

                return 0;
            }
        }

        /// <summary>
        /// Rows at least partly visible. A height of 70 with cells 20 high gives 4, counting the
        /// clipped last row.
        /// </summary>
        public int RowCount
        {
            get 
            {
                if (mCellHeight > 0)
                {
                    return (int)Math.Ceiling(mHeight / mCellHeight);
                }

                return 0;
            }
        }
    }
}
