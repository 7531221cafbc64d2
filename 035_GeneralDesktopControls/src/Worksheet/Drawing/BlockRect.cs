/*
 * Holds an inclusive rectangle of cell coordinates and answers containment, size and enumeration
 * queries about it. Bounds are stored as given. BlockArea.CalculateRect builds it with Left ≤
 * Right and Top ≤ Bottom.
 */
using General.DesktopControls.Worksheet.Columns;
using System.Collections;

namespace General.DesktopControls.Worksheet.Drawing
{
    internal struct BlockRect : IBlock
    {
        public int Left { get; private set; }
        public int Top { get; private set; }
        public int Right { get; private set; }
        public int Bottom { get; private set; }

        public BlockRect(int Left, int Top, int Right, int Bottom) : this()
        {
            this.Left = Left;
            this.Top = Top;
            this.Right = Right;
            this.Bottom = Bottom;
        }

        public CellPoint LeftTop => new CellPoint(Left, Top);
        public CellPoint RightBottom => new CellPoint(Right, Bottom);

        /// <summary>
        /// Every bound is inclusive, so a point on any edge counts as contained.
        /// </summary>
        public bool Contains(int X,int Y)
        {
            return (X >= Left && X <= Right && Y >= Top && Y <= Bottom);
        }
        public bool ContainsVertically(int Y)
        {
            return (Y >= Top && Y <= Bottom);
        }
        public bool ContainsHorizontally(int X)
        {
            return (X >= Left && X <= Right);
        }

        /// <summary>
        /// Because the bounds are inclusive, Top 2 and Bottom 4 give 3 rows, and a single-cell rect
        /// gives 1 row and 1 column.
        /// </summary>
        public int RowCount => Bottom - Top + 1;
        public int ColumnCount => Right - Left + 1;
        public int PointCount => ColumnCount * RowCount;

        public IEnumerable EnumeratePoints()
        {
            // Walks column by column and yields every row of a column before moving right, so a
            // 2×2 rect yields (L,T), (L,B), (R,T), (R,B).
            for (int index = Left; index <= Right; index++)
                for (int RowIndex = Top; RowIndex <= Bottom;RowIndex++)
                    yield return new CellPoint(index,RowIndex);
        }

        public IEnumerable EnumerateRows()
        {
            for (int index = Top; index <= Bottom; index++)
                yield return index;
        }

        public IEnumerable EnumerateColumn()
        {
            for (int index = Left; index <= Right; index++)
                yield return index;
        }
    }
}
