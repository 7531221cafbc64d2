/*
 * Declares a 2D drawing surface: lines, circles, polygons, quads and points, fill and text colors,
 * text output with size and alignment, and a transform built from rotation about Z and
 * translation. Matrix and attribute state are saved and restored through Push and Pop pairs, and
 * the All variants sit beside the separate matrix and attribute pairs.
 */
using General.Core.Drawing;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing._2D
{
    public interface IGfx
    {
        void Circle(double Diameter);
        void Circumference(double Diameter);
        void Color(RGBAColor c);
        void ConcavePolygon(xyz[] p);
        void Line(xyz p1, xyz p2);
        void Line(double x1, double y1, double x2, double y2);
        void LineLoop(xyz[] p);
        void Point(xyz p, double Size);
        void Point(double x, double y, double Size);
        void PopAll();
        void PopAttrib();
        void PopMatrix();
        void PushAll();
        void PushAttrib();
        void PushMatrix();
        void Quad(xyz P1, xyz P2, xyz P3, xyz P4);
        void RotateAboutZ(double Angle);
        void TextColor(RGBAColor Color);
        /// <summary>
        /// Horizontal and vertical alignment are always set together in this one call.
        /// </summary>
        void TextJustification(GfxHorizontalTextJustification Horizontal, VerticalTextJustification Vertical);
        void TextOut(xyz p, string s);
        void TextSize(double Size);
        void Translate(double X, double Y);
    }
}
