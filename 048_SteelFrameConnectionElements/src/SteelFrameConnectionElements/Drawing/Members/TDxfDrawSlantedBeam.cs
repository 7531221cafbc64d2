using System;
using XYZ = MathExtensions.XYZ;
using General.Core.Drawing;
using MathExtensions;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Drawing.Members
{
    /// <summary>
    /// A rectangle of length XSide and height YSide, centred on the x axis at the left end and
    /// rotated by the angle. The left end stays vertical, so its half-height grows by 1/cos.
    /// </summary>
    public class TDxfDrawSlantedBeam
    {
        #region Render
        private readonly IDxf m_dxf;
        private double m_XSide;
        private double m_YSide;
        private readonly double m_angle;
        private double m_sinA;
        private double m_cosA;
        private double m_tanA;
        private void dxfVertexTopRight()
        {
            var point = GetTopRightPoint();
            m_dxf.Vertex(point.x, point.y);
        }
        private void dxfVertexTopLeft()
        {
            var point = GetTopLeftPoint();
            m_dxf.Vertex(point.x, point.y);
        }
        private void dxfVertexBottomRight()
        {
            var point = GetBottomRightPoint();
            m_dxf.Vertex(point.x, point.y);
        }
        private void dxfVertexBottomLeft()
        {
            var point = GetBottomLeftPoint();
            m_dxf.Vertex(point.x, point.y);
        }
        /// <summary>
        /// Half the height times tan(angle). Adding it to the bottom edge and subtracting it from
        /// the top edge makes the right end square to the beam axis. For height 10 at 45 degrees
        /// the offset is 5.
        /// </summary>
        private double GetOffsetXSide()
        {
            return m_YSide / 2d * m_tanA;
        }
        private void CalculteAngles(double Angle)
        {
            m_sinA = Math.Sin(MathEx.DegToRad(Angle));
            m_cosA = Math.Cos(MathEx.DegToRad(Angle));
            m_tanA = m_sinA / m_cosA;
        }
        #endregion

        #region Protected
        protected double XSide => m_XSide;
        protected double YSide => m_YSide;
        protected double SinA => m_sinA;
        protected double CosA => m_cosA;
        protected double TanA => m_tanA;
        #endregion

        public TDxfDrawSlantedBeam(IDxf Dxf, double XSide, double YSide, double Angle)
        {
            m_dxf = Dxf;
            m_XSide = XSide;
            m_YSide = YSide;
            m_angle = Angle;
            CalculteAngles(Angle);
        }
        /// <summary>
        /// The angle is fixed at construction, and only the size can change. Helpers that change
        /// the size restore it in a finally block so later calls see the original size.
        /// </summary>
        public void AssignNewSize(double XSide, double YSide)
        {
            m_XSide = XSide;
            m_YSide = YSide;
        }
        public virtual XYZ.xyz GetBottomLeftPoint()
        {
            // The bottom-left point is the top-left point inverted, which assumes the shape is
            // symmetric about its axis.
            return -GetTopLeftPoint();
        }
        public virtual XYZ.xyz GetBottomRightPoint()
        {
            return new XYZ.xyz((m_XSide + GetOffsetXSide()) * m_cosA, (m_XSide + GetOffsetXSide()) * m_sinA + GetBottomLeftPoint().y, 0.0);
        }
        public virtual XYZ.xyz GetTopLeftPoint()
        {
            return new XYZ.xyz(0d, m_YSide / 2d / m_cosA, 0.0);
        }
        public virtual XYZ.xyz GetTopRightPoint()
        {
            return new XYZ.xyz((m_XSide - GetOffsetXSide()) * m_cosA, (m_XSide - GetOffsetXSide()) * m_sinA + GetTopLeftPoint().y, 0.0);
        }

        public void DrawFlangeLine(double tf)
        {
            var xSide = m_XSide;
            var ySide = m_YSide;
            try
            {
                AssignNewSize(m_XSide, m_YSide - tf * 2);
                DrawTopLine();
                DrawBottomLine();
            }
            finally
            {
                AssignNewSize(xSide, ySide);
            }
        }
        public void DrawOutLineWithFlangeLine_GenerateFlangePoints(bool isFlangeTop, double tf)
        {
            var xSide = m_XSide;
            var ySide = m_YSide;
            try
            {
                AssignNewSize(m_XSide, m_YSide - tf * 2);
                if (isFlangeTop)
                {
                    dxfVertexTopLeft();
                    dxfVertexTopRight();
                }
                else
                {
                    dxfVertexBottomLeft();
                    dxfVertexBottomRight();
                }
            }
            finally
            {
                AssignNewSize(xSide, ySide);
            }
        }
        /// <summary>
        /// Draws two closed strips, one per flange, each running from the outer edge to the inner
        /// flange line.
        /// </summary>
        public void DrawOutLineWithFlangeLine(double tf)
        {
            m_dxf.Begin(DxfDrawing.EElement.LineLoop);
            dxfVertexTopRight();
            dxfVertexTopLeft();
            DrawOutLineWithFlangeLine_GenerateFlangePoints(true, tf);
            m_dxf.End();

            m_dxf.Begin(DxfDrawing.EElement.LineLoop);
            dxfVertexBottomRight();
            dxfVertexBottomLeft();
            DrawOutLineWithFlangeLine_GenerateFlangePoints(false, tf);
            m_dxf.End();

        }
        public void DrawOutLine()
        {
            DrawTopLine();
            DrawBottomLine();
        }
        public void DrawTopLine()
        {
            m_dxf.Begin(DxfDrawing.EElement.LineStrip);
            dxfVertexTopRight();
            dxfVertexTopLeft();
            m_dxf.End();
        }
        public void DrawBottomLine()
        {
            m_dxf.Begin(DxfDrawing.EElement.LineStrip);
            dxfVertexBottomRight();
            dxfVertexBottomLeft();
            m_dxf.End();
        }
        public void DrawLeftLine(LineStyles LineStyle)
        {
            m_dxf.PushAttrib();
            m_dxf.LineStyle(LineStyle);
            m_dxf.Begin(DxfDrawing.EElement.LineStrip);
            dxfVertexTopLeft();
            dxfVertexBottomLeft();
            m_dxf.End();
            m_dxf.PopAttrib();
        }
        /// <summary>
        /// The break line is placed at the top-right corner and turned to run down the right end,
        /// which is square to the axis.
        /// </summary>
        public void DrawRightLine(double BrokenX, double BrokenY)
        {
            m_dxf.PushMatrix();
            var point = GetTopRightPoint();
            m_dxf.Translate(x: point.x, y: point.y);
            m_dxf.Rotate(-90d + m_angle);
            m_dxf.dxfHorizontalBrokenLine(m_YSide, BrokenX, BrokenY, 0d, 0d);
            m_dxf.PopMatrix();
        }
        public void DrawWebLine(double tw, double DeltaEnd, LineStyles LineStyle)
        {
            var xSide = m_XSide;
            var ySide = m_YSide;
            try
            {
                m_dxf.PushAttrib();
                m_dxf.LineStyle(LineStyle);
                // Each web line is shortened or lengthened by DeltaEnd so both ends follow the
                // break-line slant.
                AssignNewSize(m_XSide - DeltaEnd, tw);
                DrawTopLine();
                AssignNewSize(xSide + DeltaEnd, tw);
                DrawBottomLine();
                // PopAttrib runs only on success. If drawing throws, the pushed attribute stays
                // pushed and only the size is restored.
                m_dxf.PopAttrib();

            }
            finally
            {
                AssignNewSize(xSide, ySide);
            }
        }
        public void Draw(double BrokenX, double BrokenY)
        {
            m_dxf.Begin(DxfDrawing.EElement.Solid);
            dxfVertexTopRight();
            dxfVertexTopLeft();
            dxfVertexBottomLeft();
            dxfVertexBottomRight();
            m_dxf.End();
            DrawRightLine(BrokenX, BrokenY);
        }

    }
}
