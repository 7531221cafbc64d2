/*
 * Declares the enums and three drawer interfaces used for two-dimensional output. IDXFDrawer takes
 * no per-call style: colour, layer, font, line and dimension settings and transforms each have
 * their own setter, and geometry goes through Begin with an Element kind, then Vertex or Text,
 * then End. IDXFGraphicsDrawer is a smaller drawer in the same setter style that takes xyz points
 * directly. IGraphicsDrawer instead passes attributes with every call and has no setter except
 * BackgroundColor.
 */
#region Using Directives
using System;

using MathExtensions.XYZ;
using Bentley.Structural.Units;

#endregion

namespace General.Core.Drawing
{
    /// <summary>
    /// Marker shapes for snap points, with None as the zero value.
    /// </summary>
    public enum SnapPointShape
    {
        None,
        Circle,
        Rectangle,
        Triangle,
        Cross,
        Cross_1_2,
        Cross_1_4
    }

    /// <summary>
    /// Line patterns that IDXFDrawer.LineStyle and one IDrawingCore.SetMaterial overload receive;
    /// Continuous is the zero value.
    /// </summary>
    public enum LineStyles
    {
        Continuous,
        Dot,
        Dashed,
        DashDot,
        DashDotDot,
        Hatch
    }

    /// <summary>
    /// Arrowhead placement that IDXFDrawer.Angles receives; None is the zero value.
    /// </summary>
    public enum ArrowPosition
    {
        None,
        InStart,
        InEnd,
        InBoth
    }

    /// <summary>
    /// IDXFDrawer interface.
    /// </summary>
    public interface IDXFDrawer
    {// Methods

        /// <summary>
        /// These Pop methods mirror the Push methods below, one pair each for all state, for
        /// attributes and for the matrix.
        /// </summary>
        void PopAll();

        void PopAttrib();

        void PopMatrix();

        void PushAll();

        void PushAttrib();

        void PushMatrix();

        void FlipHorizontal();

        void FlipVertical();

        /// <summary>
        /// Scale and Translate take separate X and Y values and Rotate takes a single angle, so the
        /// transforms here are planar.
        /// </summary>
        void Scale(double X, double Y);

        void Translate(double X, double Y);

        void Rotate(double angle);

        /// <summary>
        /// Begin takes an Element kind and pairs with End, which takes no argument.
        /// </summary>
        void Begin(Element Mode);

        void End();

        void DimOffset(double Offset);

        void DimSize(double Size);

        void DimStyle(DimStyles Style);

        /// <summary>
        /// Angles takes a start angle and an end angle together with an ArrowPosition.
        /// </summary>
        void Angles(double StartAngle, double EndAngle, ArrowPosition ArrowIn);

        void ArrowHeadSize(double Size);

        void BaseCommandId(int Value);

        void BlockBegin(double x, double y);

        void BlockEnd();

        void Color(RGBAColor Color);

        /// <summary>
        /// CommandEnabled and Disable take an Element kind, while CurrentCommandEnabled takes none.
        /// </summary>
        bool CommandEnabled(Element Mode);

        void CommandId(int Id);

        bool CurrentCommandEnabled();

        void Disable(Element Mode);

        void FontName(FontFamily FontName);

        void FontSize(double Size);

        void FontStyle(FontStyles Style);

        void FontDecoration(FontDecoration FontDecoration);

        void FontWeights(FontWeights FontWeights);

        void GroupLayer(string GroupLayer);

        void JustificationTextEnabled(bool Value);

        void Layer(string Layer);

        void LineStyle(LineStyles Style);

        /// <summary>
        /// LineWidth takes the LineWidth enum, Normal or Heavy, rather than a numeric width;
        /// LineScale takes a double.
        /// </summary>
        void LineWidth(LineWidth Width);

        void LineScale(Double scale);

        void Radius(double Radius);

        void Radius(double Radius1, double Radius2);

        void Text(string Text);

        /// <summary>
        /// The horizontal and vertical alignments are set together in one call.
        /// </summary>
        void TextAlignment(HorizontalTextAlignment Horizontal, VerticalTextAlignment Vertical);

        void TextDirection(StackedTextDirection direction);

        /// <summary>
        /// Vertex takes only X and Y, while ToGlobal maps a full xyz point.
        /// </summary>
        void Vertex(double X, double Y);

        void TextID(int Id);

        void TextColor(RGBAColor Color);

        // Coordinates
        xyz ToGlobal(xyz point);
    }

    /// <summary>
    /// IDXFGraphicsDrawer interface.
    /// </summary>
    public interface IDXFGraphicsDrawer
    {// Methods

        /// <summary>
        /// Unlike IDXFDrawer, this drawer takes xyz points directly, and Circumference and Circle
        /// take only a radius.
        /// </summary>
        void Line(xyz p1, xyz p2);

        void LineLoop(xyz[] points);

        void Polygon(xyz[] points);

        void Quad(xyz p1, xyz p2, xyz p3, xyz p4);

        void Circumference(double radius);

        void Circle(double radius);

        void Color(RGBAColor color);

        void PopAttribute();

        void PopMatrix();

        void PushAttribute();

        void PushMatrix();

        void PushAll();

        void PopAll();

        void Translate(double offsetX, double offsetY);

        void Rotate(double angle);

        void TextFontSize(double size);

        void Text(string text);
    }

    /// <summary>
    /// IGraphicsDrawer interface.
    /// </summary>
    public interface IGraphicsDrawer
    {// Methods

        /// <summary>
        /// Every primitive here takes its own PenAttributes, so style travels with each call
        /// instead of being set beforehand.
        /// </summary>
        void Line(xyz p1, xyz p2, PenAttributes attributes);

        void LineLoop(xyz[] points, PenAttributes attributes);

        void LineStrip(xyz[] points, PenAttributes attributes);

        void Circumference(xyz point, double radius, PenAttributes attributes);

        /// <summary>
        /// Arc gives start and end points, two radii, an isLargeArc flag and a rotation angle.
        /// </summary>
        void Arc(xyz startPoint, xyz endPoint, double radiusX, double radiusY,
                 bool isLargeArc, double rotationAngle, PenAttributes attributes);

        void Circle(xyz point, double radius, PenAttributes attributes);

        void Point(xyz position, PenAttributes attributes);

        void Polygon(xyz[] points, PenAttributes attributes);

        void Quad(xyz[] points, PenAttributes attributes);

        /// <summary>
        /// Text receives only a TextAttributes argument.
        /// </summary>
        void Text(TextAttributes attributes);

        void BackgroundColor(RGBAColor Color);
    }
}
