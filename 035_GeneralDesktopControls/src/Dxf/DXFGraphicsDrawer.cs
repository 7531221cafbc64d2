/*
 * Turns simple drawing calls into Begin/Vertex/End sequences on a DXFDrawer created for
 * GraphQuadrant.QuadrantIV, passing only the x and y of each point. Circles, circumferences and
 * text are always emitted at the origin, so callers position them with Translate and Rotate inside
 * PushMatrix/PopMatrix. Push and pop calls pass straight through, so the caller must pair them.
 */
using MathExtensions.XYZ;
using General.Core.Drawing;

namespace General.DesktopControls.Dxf
{
    public class DXFGraphicsDrawer : IDXFGraphicsDrawer
    {
        private DXFDrawer m_DxfDrawer;

        public DXFGraphicsDrawer()
        {
            m_DxfDrawer = new DXFDrawer(GraphQuadrant.QuadrantIV);
        }

        public void Line(xyz p1, xyz p2)
        {
            // Vertices belong to the element opened by Begin and closed by End; every shape here
            // keeps that bracket.
            m_DxfDrawer.Begin(Element.LINES);
            m_DxfDrawer.Vertex(p1.x, p1.y);
            m_DxfDrawer.Vertex(p2.x, p2.y);
            m_DxfDrawer.End();
        }

        public void LineLoop(xyz[] points)
        {
            m_DxfDrawer.Begin(Element.LINE_LOOP);
            foreach (var p in points)
            {
                m_DxfDrawer.Vertex(p.x, p.y);
            }
            m_DxfDrawer.End();
        }

        public void Polygon(xyz[] points)
        {
            m_DxfDrawer.Begin(Element.POLYGON);
            foreach (var p in points)
            {
                m_DxfDrawer.Vertex(p.x, p.y);
            }
            m_DxfDrawer.End();
        }

        /// <summary>
        /// A quad is emitted as a closed line loop of its four corners, not as a POLYGON element.
        /// </summary>
        public void Quad(xyz p1, xyz p2, xyz p3, xyz p4)
        {
            LineLoop(new[] { p1, p2, p3, p4 });
        }

        public void Circumference(double radius)
        {
            m_DxfDrawer.Begin(Element.CIRCUMFERENCE);

            // The radius is set inside the same Begin/End block as the centre vertex at (0,0).
            m_DxfDrawer.Radius(radius);
            m_DxfDrawer.Vertex(0, 0);

            m_DxfDrawer.End();
        }

        public void Circle(double radius)
        {
            m_DxfDrawer.Begin(Element.CIRCLE);

            m_DxfDrawer.Radius(radius);
            m_DxfDrawer.Vertex(0, 0);

            m_DxfDrawer.End();
        }

        public void Color(RGBAColor color)
        {
            m_DxfDrawer.Color(color);
        }

        public void PopAttribute()
        {
            m_DxfDrawer.PopAttrib();
        }

        public void PopMatrix()
        {
            m_DxfDrawer.PopMatrix();
        }

        public void PushAttribute()
        {
            m_DxfDrawer.PushAttrib();
        }

        public void PushMatrix()
        {
            m_DxfDrawer.PushMatrix();
        }

        public void PushAll()
        {
            m_DxfDrawer.PushAll();
        }

        public void PopAll()
        {
            m_DxfDrawer.PopAll();
        }

        public void Translate(double offsetX, double offsetY)
        {
            m_DxfDrawer.Translate(offsetX, offsetY);
        }

        public void Rotate(double angle)
        {
            m_DxfDrawer.Rotate(angle);
        }

        public void TextFontSize(double size)
        {
            // Sets the font size used by later Text calls.
            m_DxfDrawer.FontSize(size);
        }

        public void Text(string text)
        {
            // Text is anchored at (0,0), so its position and angle come only from the current
            // matrix.
            m_DxfDrawer.Begin(Element.TEXT);
            m_DxfDrawer.Text(text);
            m_DxfDrawer.Vertex(0, 0);
            m_DxfDrawer.End();
        }

        public DXFDrawer DxfDrawer => m_DxfDrawer;

        public double CorrectionFontSizeFactor => m_DxfDrawer.CorrectionFontSizeFactor;


    }
}
