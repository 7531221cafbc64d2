/*
 * Describes a filled circle as one center point and a radius, with the pen and type held by the
 * base class. The bounds widen the one-point box by the radius on every side: center (2,3) with
 * radius 4 gives corners (6,7) and (-2,-1).
 */
using MathExtensions.XYZ;

using General.DesktopControls.Dxf;

using System.Windows;
using System.Windows.Media;


namespace General.DesktopControls.Drawing
{
    class CircleGeometryData : BaseGeometryData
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

        public CircleGeometryData(Point point, double radius, Pen pen, GeometryType geometryType):
            base(new Point[]{ point }, pen, geometryType)
        {
            m_Radius = radius;
        }

        public Point CenterPoint { get { return m_Points[0]; } }

        public double Radius { get { return m_Radius; } }

        /// <summary>
        /// Reads the pen's brush, so a null pen throws here.
        /// </summary>
        public Brush Brush { get { return m_Pen.Brush; } }

    }
}
