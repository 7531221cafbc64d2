/*
 * Adapts the drawing calls of IGfx onto an IDxf writer. Each shape call opens an element with
 * Begin, sends its vertices, and closes it with End. For circle-like shapes, Radius is set before
 * the single centre vertex. Color, text settings and the transform and attribute stacks are not
 * kept here; they live in the wrapped IDxf, so Push/Pop pairs and Translate/RotateAboutZ calls
 * affect every later shape.
 */
using SteelFrameConnectionElements.Drawing.Dxf;
using General.Core.Drawing;
using MathGeom = MathExtensions.XYZ.MathXYZ;
using XYZ = MathExtensions.XYZ.xyz;

namespace SteelFrameConnectionElements.Drawing._2D
{
    public class Gfx : IGfx
    {
        /// <summary>
        /// Receives every call; this class holds no drawing state of its own.
        /// </summary>
        private readonly IDxf mDxf;

        public Gfx(IDxf Dxf)
        {
            mDxf = Dxf;
        }

        /// <summary>
        /// Always centred on the origin, so the caller places it with Translate beforehand, e.g.
        /// Translate(10, 5) then Circle(4) gives radius 2 at (10, 5). It uses the LineLoop element
        /// with a radius, whereas Circumference uses the Circles element.
        /// </summary>
        public void Circle(double Diameter)
        {
            // Radius must come after Begin and before the centre vertex, matching the
            // Begin/Radius/Vertex/End order used by every radius-based shape here.
            mDxf.Begin(DxfDrawing.EElement.LineLoop);
            mDxf.Radius(Diameter / 2.0);
            mDxf.Vertex(0, 0);
            mDxf.End();
        }

        public void Circumference(double Diameter)
        {
            mDxf.Begin(DxfDrawing.EElement.Circles);
            mDxf.Radius(Diameter / 2.0);
            mDxf.Vertex(0, 0);
            mDxf.End();
        }

        public void Color(RGBAColor c)
        {
            mDxf.Color(c);
        }

        /// <summary>
        /// Vertices are sent in array order as one Solid element; only x and y are used, and z is
        /// dropped.
        /// </summary>
        public void ConcavePolygon(XYZ[] p)
        {
            mDxf.Begin(DxfDrawing.EElement.Solid);
            foreach (XYZ v in p)
            {
                mDxf.Vertex(v.x, v.y);
            }
            mDxf.End();
        }

        /// <summary>
        /// Projects both points onto the XY plane by dropping z.
        /// </summary>
        public void Line(XYZ p1, XYZ p2)
        {
            Line(p1.x, p1.y, p2.x, p2.y);
        }

        public void Line(double x1, double y1, double x2, double y2)
        {
            mDxf.Begin(DxfDrawing.EElement.Lines);
            mDxf.Vertex(x1, y1);
            mDxf.Vertex(x2, y2);
            mDxf.End();
        }

        /// <summary>
        /// The array order gives the loop's vertex order; an empty array still emits an empty
        /// Begin/End pair.
        /// </summary>
        public void LineLoop(XYZ[] p)
        {
            mDxf.Begin(DxfDrawing.EElement.LineLoop);
            foreach (XYZ v in p)
            {
                mDxf.Vertex(v.x, v.y);
            }
            mDxf.End();
        }

        public void Point(XYZ p, double Size)
        {
            Point(p.x, p.y, Size);
        }

        /// <summary>
        /// Unlike Circle, the centre is given explicitly; Size is a diameter, so Size 3 gives
        /// radius 1.5 at (x, y).
        /// </summary>
        public void Point(double x, double y, double Size)
        {
            mDxf.Begin(DxfDrawing.EElement.LineLoop);
            mDxf.Radius(Size / 2.0);
            mDxf.Vertex(x, y);
            mDxf.End();
        }

        public void PopAll()
        {
            mDxf.PopAll();
        }

        public void PopAttrib()
        {
            mDxf.PopAttrib();
        }

        public void PopMatrix()
        {
            mDxf.PopMatrix();
        }

        public void PushAll()
        {
            mDxf.PushAll();
        }

        public void PushAttrib()
        {
            mDxf.PushAttrib();
        }

        public void PushMatrix()
        {
            mDxf.PushMatrix();
        }

        /// <summary>
        /// Sent as a Solid in the order P1, P2, P3, P4, so the caller's point order decides the
        /// outline.
        /// </summary>
        public void Quad(XYZ P1, XYZ P2, XYZ P3, XYZ P4)
        {
            ConcavePolygon(new XYZ[] { P1, P2, P3, P4 });
        }

        public void RotateAboutZ(double Angle)
        {
            mDxf.Rotate(Angle);
        }

        public void TextColor(RGBAColor Color)
        {
            mDxf.TextColor(Color);
        }

        /// <summary>
        /// Enum values not matched by a case fall back to Left.
        /// </summary>
        private HorizontalTextAlignment TransformTextJustification(GfxHorizontalTextJustification Horizontal)
        {
            switch (Horizontal)
            {
                case GfxHorizontalTextJustification.GFX_TEXT_LEFT:
                    return HorizontalTextAlignment.Left;
                case GfxHorizontalTextJustification.GFX_TEXT_RIGHT:
                    return HorizontalTextAlignment.Right;
                case GfxHorizontalTextJustification.GFX_TEXT_CENTER:
                    return HorizontalTextAlignment.Center;
            }
            return HorizontalTextAlignment.Left;
        }

        /// <summary>
        /// Enum values not matched by a case fall back to Top.
        /// </summary>
        private VerticalTextAlignment TransformTextJustification(VerticalTextJustification Vertical)
        {
            switch (Vertical)
            {
                case VerticalTextJustification.GFX_TEXT_TOP:
                    return VerticalTextAlignment.Top;
                case VerticalTextJustification.GFX_TEXT_BOTTOM:
                    return VerticalTextAlignment.Bottom;
                case VerticalTextJustification.GFX_TEXT_MIDDLE:
                    return VerticalTextAlignment.Middle;
            }
            return VerticalTextAlignment.Top;
        }

        public void TextJustification(GfxHorizontalTextJustification Horizontal, VerticalTextJustification Vertical)
        {
            mDxf.TextJustify(TransformTextJustification(Horizontal), TransformTextJustification(Vertical));
        }

        public void TextOut(string s)
        {
            mDxf.Text(s);
        }

        public void TextOut(XYZ p, string s)
        {
            mDxf.Text(s);
        }

        public void TextSize(double Size)
        {
            mDxf.FontSize(Size);
        }

        public void Translate(double X, double Y)
        {
            mDxf.Translate(X, Y);
        }
    }
}
