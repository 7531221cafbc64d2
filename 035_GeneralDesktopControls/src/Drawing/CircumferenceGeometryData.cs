/*
 * Describes a circle outline as a center point and a radius, with the same bounds rule as the
 * filled circle: the center box is widened by the radius on each side. Unlike the filled form it
 * exposes no brush, and only the base class pen is kept.
 */
using MathExtensions.XYZ;

using General.DesktopControls.Dxf;

using System.Windows;
using System.Windows.Media;

namespace General.DesktopControls.Drawing
{
    class CircumferenceGeometryData : BaseGeometryData
    {
        private double m_Radius;

        protected override RLimits GetBounds()
        {
            RLimits outRlimits = base.GetBounds();
            xyz maxPoint = new xyz(outRlimits.MaxX + m_Radius, outRlimits.MaxY + m_Radius);
            xyz minPoint = new xyz(outRlimits.MinX - m_Radius, outRlimits.MinY - m_Radius);
            outRlimits.UpdateMax(maxPoint);
            outRlimits.UpdateMin(minPoint);
            return outRlimits;
        }

        public CircumferenceGeometryData(Point point, double radius, Pen pen, GeometryType geometryType) :
            base(new Point[] { point }, pen, geometryType)
        {
            m_Radius = radius;
        }

        public Point CenterPoint { get { return m_Points[0]; } }

        public double Radius { get { return m_Radius; } }
    }
}
