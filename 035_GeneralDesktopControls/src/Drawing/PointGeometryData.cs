using System.Windows;
using System.Windows.Media;

namespace General.DesktopControls.Drawing
{
    /// <summary>
    /// Single point; the fill brush comes from the pen.
    /// </summary>
    class PointGeometryData : BaseGeometryData
    {
        public PointGeometryData(Point p, Pen pen, GeometryType geometryType) :
            base(new Point[] { p }, pen, geometryType) { }

        public Point Position { get { return m_Points[0]; } }

        public Brush Brush { get { return m_Pen.Brush; } }
    }
}
