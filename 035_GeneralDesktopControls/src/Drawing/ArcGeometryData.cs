/*
 * Holds an elliptical arc between two endpoints. The base class keeps the endpoints, pen and type,
 * and this class adds the two radii, the large-arc flag and the rotation angle. The bounds widen
 * the endpoint box by the larger radius.
 */
using MathExtensions.XYZ;

using General.DesktopControls.Dxf;

using System;

using System.Windows;
using System.Windows.Media;

namespace General.DesktopControls.Drawing
{
    class ArcGeometryData : BaseGeometryData
    {
        private double m_Radius1;
        private double m_Radius2;
        private bool m_IsLargeArc;
        private double m_RotationAngle;

        protected override RLimits GetBounds()
        {
            RLimits outRlimits = base.GetBounds();
            double maxRadius = Math.Max(m_Radius1, m_Radius2);
            // Example: endpoints (0,0) and (10,0) with radii 3 and 5 give maxRadius 5, so the
            // corners handed on are (15,5) and (-5,-5).
            xyz maxPoint = new xyz(outRlimits.MaxX + maxRadius, outRlimits.MaxY + maxRadius);
            xyz minPoint = new xyz(outRlimits.MinX - maxRadius, outRlimits.MinY - maxRadius);
            outRlimits.UpdateMax(maxPoint);
            outRlimits.UpdateMin(minPoint);
            return outRlimits;
        }

        public ArcGeometryData(Point p1, Point p2, double radiusX, double radiusY, bool isLargeArc, double rotationAngle, Pen pen, GeometryType geometryType):
            base(new Point[] { p1, p2 }, pen, geometryType)
        {
            m_Radius1 = radiusX;
            m_Radius2 = radiusY;
            m_IsLargeArc = isLargeArc;
            m_RotationAngle = rotationAngle;
        }

        /// <summary>
        /// Each read builds a new ArcData from the stored values, and WPF's Size throws at this
        /// point if a radius is negative.
        /// </summary>
        public ArcData ArcData { get { return new ArcData(m_Points[0], m_Points[1],
            new Size(m_Radius1, m_Radius2), m_RotationAngle, m_IsLargeArc, false, true); } }
    }
}
