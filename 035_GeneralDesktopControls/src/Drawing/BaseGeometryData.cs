/*
 * Stores the points, pen and geometry type shared by the shape-data classes and computes an
 * axis-aligned box from the points. Derived shapes override GetBounds, take the base box first and
 * then widen it. Bounds calls the virtual method again on each read, so nothing is cached.
 */
using MathExtensions.XYZ;

using General.DesktopControls.Dxf;


using System.Windows;
using System.Windows.Media;

namespace General.DesktopControls.Drawing
{
    public class BaseGeometryData
    {
        protected Point[] m_Points;
        protected GeometryType m_GeometryType;
        protected Pen m_Pen;

        protected virtual RLimits GetBounds()
        {
            RLimits outRlimits = new RLimits();
            foreach (Point point in m_Points)
            {
                outRlimits.Update(new xyz(point.X, point.Y));
            }
            return outRlimits;
        }

        public BaseGeometryData(Point[] points, Pen pen, GeometryType geometryType)
        {
            // The caller's array is kept by reference, so later changes to it show up in Points
            // and Bounds.
            m_Points = points;
            m_GeometryType = geometryType;
            m_Pen = pen;
        }

        public Point[] Points { get { return m_Points; } }

        public GeometryType GeometryType { get { return m_GeometryType; } }

        public Pen PenGeometry { get { return m_Pen; } }

        public RLimits Bounds { get { return GetBounds(); } }
    }
}
