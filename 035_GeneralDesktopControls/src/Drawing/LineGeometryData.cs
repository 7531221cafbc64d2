/*
 * Holds a straight segment as two endpoints, exposed in constructor order as P1 and P2, while pen,
 * type and bounds come from the base class.
 */
using System.Windows;
using System.Windows.Media;

namespace General.DesktopControls.Drawing
{
    class LineGeometryData : BaseGeometryData
    {
        public LineGeometryData(Point p1, Point p2, Pen pen, GeometryType geometryType) :
            base(new Point[] { p1, p2 }, pen, geometryType) {}

        public Point P1 { get { return m_Points[0]; } }

        public Point P2 { get { return m_Points[1]; } }
    }
}
