/*
 * Models the columns currently on screen: an array of fully visible columns plus an optional last
 * column that is only partly shown. Hit testing walks both in display order and adds up widths, so
 * an X position maps to the column whose right edge first reaches it. The same walk finds the
 * resize grip and applies a new width during a drag. Indexes count from the first displayed
 * column, and the partial column takes the last index.
 */
using General.DesktopControls.Worksheet.Columns;
using System.Collections;
using System.Collections.Generic;

namespace General.DesktopControls.Worksheet.Drawing
{
    internal class DisplayedColumns
    {
        private readonly DataColumn[] mColumns;
        /// <summary>
        /// Partly visible trailing column; it may be null, and then TotalCount equals
        /// UnbrokenCount.
        /// </summary>
        private readonly DataColumn mLastBrokenColumn;

        public DisplayedColumns(DataColumn[] Columns, DataColumn LastBrokenColumn)
        {
            mColumns = Columns;
            mLastBrokenColumn = LastBrokenColumn;
        }

        public void Refresh()
        {
            
        }

        public int UnbrokenCount
        {
            get
            {
                if (mColumns != null)
                    return mColumns.Length;
                return 0;
            }
        }

        public int TotalCount
        {
            get
            {
                int count = (mLastBrokenColumn == null) ? 0 : 1 ;
                if (mColumns != null)
                    return count + mColumns.Length;
                return count;
            }
        }

        /// <summary>
        /// Returns -1 for positions at or left of zero and for positions past the last right edge.
        /// With widths 50 and 80, x 50 gives 0 because a boundary belongs to the left column, and x
        /// 60 gives 1.
        /// </summary>
        public int IndexOfPoint(double XPoint)
        {
            if (XPoint < double.Epsilon) return -1;
            double acumulateWidth = 0;
            int columnIndex = 0;
            foreach (DataColumn Item in EnumerateTotalColumns())
            {
                acumulateWidth += Item.Width;
                if (XPoint <= acumulateWidth)
                {
                    return columnIndex;
                }
                columnIndex++;
            }
            return -1;
        }

        /// <summary>
        /// True when the point lies within 2 units to the left of a column's right edge; the index
        /// is set even when false is returned. With widths 50 and 80, x 128 gives index 1 and true,
        /// and x 100 gives index 1 and false.
        /// </summary>
        public bool IsPointOverChangingArea(double XPoint, out int AffectedColumnIndex)
        {
            AffectedColumnIndex = -1;
            if (XPoint < double.Epsilon) return false;
            double acumulateWidth = 0;
            int columnIndex = 0;
            foreach (DataColumn Item in EnumerateTotalColumns())
            {
                acumulateWidth += Item.Width;
                if (XPoint <= acumulateWidth)
                {
                    AffectedColumnIndex = columnIndex;
                    return (acumulateWidth - XPoint <= 2);
                }
                columnIndex++;
            }
            return false;
        }

        /// <summary>
        /// Moves the column's right edge to XPoint and keeps its left edge: with widths 50 and 80,
        /// dragging column 1 to x 100 gives 80 - (130 - 100) = 50. A width below 1 is refused and
        /// the column keeps its old width.
        /// </summary>
        public bool AssignColumnWidthFromPoint(double XPoint,int AffectedColumnIndex)
        {
            if (XPoint < double.Epsilon) return false;
            double acumulateWidth = 0;
            int columnIndex = 0;
            foreach (DataColumn Item in EnumerateTotalColumns())
            {
                acumulateWidth += Item.Width;
                if(AffectedColumnIndex == columnIndex)
                {
                    double columnWidth = Item.Width - (acumulateWidth - XPoint);
                    if (columnWidth >= 1)
                    {
                        Item.Width = columnWidth;
                        return true;
                    }
                    return false;
                }
                columnIndex++;
            }
            return false;
        }

        /// <summary>
        /// Indexes below UnbrokenCount come from the array, and the index just after them returns
        /// the partial column. Any higher index returns null, and so does that index when there is
        /// no partial column.
        /// </summary>
        public DataColumn Find(int ColumnIndex)
        {
            if (ColumnIndex < UnbrokenCount)
            {
                return mColumns[ColumnIndex];
            }
            if(ColumnIndex == TotalCount - 1)
            {
                return mLastBrokenColumn;
            }
            return null;
        }

        /// <summary>
        /// Returns the stored array itself, so changes made through it show up here; it may be
        /// null.
        /// </summary>
        public DataColumn[] UnBrokenColumns
        {
            get
            {
                return mColumns;
            }
        } 
        public IEnumerable EnumerateUnBrokenColumns()
        {
            return mColumns;
        }

        public DataColumn[] TotalColumns
        {
            get
            {
                // Builds a new array on every read, with the partial column last when present.
                DataColumn[] columns = new DataColumn[TotalCount];
                int index = 0;
                foreach (DataColumn item in EnumerateTotalColumns())
                {
                    columns[index] = item;
                    index++;
                }
                return columns;
            }
        }

        public IEnumerable EnumerateTotalColumns()
        {
            if (mColumns != null)
                foreach (var item in EnumerateUnBrokenColumns())
                {
                    yield return item;
                }
            if (mLastBrokenColumn != null)
                yield return mLastBrokenColumn;
        }
    }
}
