using System.Windows;
using System.Windows.Media;

namespace General.DesktopControls.Drawing
{
    /// <summary>
    /// Quad whose fill brush comes from the pen.
    /// </summary>
    class QuadGeometryData : BaseGeometryData
    {
        public QuadGeometryData(Point[] points, Pen pen, GeometryType geometryType) : base(points, pen, geometryType) { }

        public Brush Brush { get { return m_Pen.Brush; } }
    }
}
