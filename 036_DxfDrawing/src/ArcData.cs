/*
 * Immutable value carrying everything needed to draw one elliptical arc segment: start and end
 * points, radii, x-axis rotation, the large-arc choice, and whether the figure is closed and
 * filled. The constructor stores each argument in its field, and the read-only properties return
 * them unchanged. DrawingContextExtension.DrawArc reads them to build a StreamGeometry.
 */
using System.Windows;

namespace DxfDrawing
{
    struct ArcData
    {
        private Point m_StartPoint;

        private Point m_FinalPoint;

        /// <summary>
        /// Width and height are the arc's x and y radii as StreamGeometryContext.ArcTo takes them,
        /// not a bounding box.
        /// </summary>
        private Size m_Size;

        private bool m_IsLargeArc;

        private bool m_Closed;

        private bool m_Filled;

        /// <summary>
        /// Rotation of the ellipse's x axis, in degrees, as ArcTo expects.
        /// </summary>
        private double m_Rotation;


        public ArcData(Point startPoint,
                Point finalPoint,
                Size size,
                double rotation,
                bool isLargeArc,
                bool closed,
                bool filled)
        {
            m_StartPoint = startPoint;
            m_FinalPoint = finalPoint;
            m_Size = size;
            m_IsLargeArc = isLargeArc;
            m_Closed = closed;
            m_Filled = filled;
            m_Rotation = rotation;
        }

        public Point StartPoint
        {
            get
            {
                return m_StartPoint;
            }
        }

        public Point FinalPoint
        {
            get
            {
                return m_FinalPoint;
            }
        }

        public Size Size
        {
            get
            {
                return m_Size;
            }
        }

        public bool IsLargeArc
        {
            get
            {
                return m_IsLargeArc;
            }
        }

        public bool Closed
        {
            get
            {
                return m_Closed;
            }
        }

        public bool Filled
        {
            get
            {
                return m_Filled;
            }
        }

        public double Rotation
        {
            get
            {
                return m_Rotation;
            }
        }
    }
}
