/*
 * Holds a line loop as the ordered point array given and adds nothing to the base class data or
 * bounds.
 */
using System.Windows;
using System.Windows.Media;

namespace General.DesktopControls.Drawing
{
    class LineLoopGeometryData : BaseGeometryData
    {
        public LineLoopGeometryData(Point[] points, Pen pen, GeometryType geometryType) : base(points, pen, geometryType) { }
    }
}
