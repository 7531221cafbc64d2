/*
 * Holds a cell's column and row indexes. (-1,-1) is reserved as the empty point, which CreateEmpty
 * builds and IsEmpty detects.
 */
namespace General.DesktopControls.Worksheet.Drawing
{
    internal struct CellPoint
    {
        public int X { get; private set; }
        public int Y { get; private set; }
        public CellPoint(int X, int Y): this()
        {
            this.X = X;
            this.Y = Y;
        }

        /// <summary>
        /// Both coordinates must be -1; a point with only one of them at -1 is not empty.
        /// </summary>
        public bool IsEmpty => X == -1 && Y == -1;

        public bool EqualTo(CellPoint Other)
        {
            return EqualTo(Other.X, Other.Y);
        }

        public bool EqualTo(int X, int Y)
        {
            return this.X == X && this.Y == Y;
        }

        /// <summary>
        /// Changes this value in place: (2,3) offset by (1,-1) becomes (3,2).
        /// </summary>
        public void Offset(int XOffset,int YOffset)
        {
            X += XOffset;
            Y += YOffset;
        }

        public static CellPoint CreateEmpty()
        {
            return new CellPoint(-1, -1);
        }

        public override string ToString()
        {
            return string.Format("{0}, {1}", X ,Y);
        }
    }
}
