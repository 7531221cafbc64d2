/*
 * Describes a cell's position and size in drawing units and converts it to a WPF Rect. CreateNull
 * builds the all-zero value that IsNull recognizes.
 */
using System.Windows;

namespace General.DesktopControls.Worksheet.Drawing
{
    /// <summary>
    /// Geometria de una celda
    /// </summary>
    internal struct CellGeometry
    {
        public double X { get; private set; }
        public double Y { get; private set; }
        public double Width { get; private set; }
        public double Height { get; private set; }

        public CellGeometry(double X, double Y, double Width, double Height) : this()
        {
            this.X = X;
            this.Y = Y;
            this.Width = Width;
            this.Height = Height;
        }

        /// <summary>
        /// Tests the right and bottom edges, not X and Y: a geometry at (0,5) with width 0 counts
        /// as null because X1 is 0.
        /// </summary>
        public bool IsNull() => X1 == 0 || Y1 == 0;

        public double X1 => X + Width;
        public double Y1 => Y + Height;

        public Rect Rect() => new Rect(X,Y,Width,Height);

        public static CellGeometry CreateNull()
        {
            return new CellGeometry(0, 0, 0, 0);
        }
    }
}
