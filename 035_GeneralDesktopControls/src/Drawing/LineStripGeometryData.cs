/*
 * Holds a line strip as the ordered point array given and adds nothing to the base class data or
 * bounds.
 */
using System.Windows;
using System.Windows.Media;

namespace General.DesktopControls.Drawing
{
    class LineStripGeometryData : BaseGeometryData
    {
        public LineStripGeometryData(Point[] points, Pen pen, GeometryType geometryType) : base(points, pen, geometryType) { }
    }
}
