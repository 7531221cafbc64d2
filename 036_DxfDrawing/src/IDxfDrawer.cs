/*
 * Declares a drawing interface whose members, apart from two bool queries and ToGlobal, take
 * values and return nothing. Begin and End carry only an EElement mode, so the geometry of an
 * element has to come from separate calls such as Vertex, Radius, Angles and Text. The Push and
 * Pop pairs split state into matrix and attribute parts, with PushAll and PopAll covering both.
 */
using General.Core.Drawing;
using MathExtensions.XYZ;


namespace DxfDrawing
{
    public interface IDxfDrawer
    {
        void PopAll();
        void PopAttrib();
        void PopMatrix();
        void PushAll();
        void PushAttrib();
        void PushMatrix();
        void FlipHorizontal();
        void FlipVertical();
        void Scale(double X, double Y);
        void Translate(double X, double Y);
        void Rotate(double angle);
        void Begin(EElement Mode);
        void End();
        void DimOffset(double Offset);
        void DimSize(double Size);
        void DimStyle(EDimStyles Style);
        void Angles(double StartAngle, double EndAngle, EArrowPosition ArrowIn);
        void ArrowHeadSize(double Size);
        void BaseCommandId(int Value);
        void BlockBegin(double x, double y);
        void BlockEnd();
        void Color(RGBAColor Color);
        /// <summary>
        /// Takes an element mode, while CurrentCommandEnabled takes no argument and so can only
        /// answer from state the drawer already holds.
        /// </summary>
        bool CommandEnabled(EElement Mode);
        void CommandId(int Id);
        bool CurrentCommandEnabled();
        void Disable(EElement Mode);
        void FontName(EFontFamily FontName);
        void FontSize(double Size);
        void FontStyle(FontStyles Style);
        void FontDecoration(EFontDecoration FontDecoration);
        void FontWeights(FontWeights FontWeights);
        void GroupLayer(string GroupLayer);
        void JustificationTextEnabled(bool Value);
        void Layer(string Layer);
        void LineStyle(LineStyles Style);
        void LineWidth(LineWidth Width);
        void LineScale(double scale);
        void Radius(double Radius);
        /// <summary>
        /// Second overload takes two radii, beside the single-radius form.
        /// </summary>
        void Radius(double Radius1, double Radius2);
        void Text(string Text);
        void TextAlignment(HorizontalTextAlignment Horizontal, VerticalTextAlignment Vertical);
        void TextDirection(EStackedTextDirection direction);
        void Vertex(double X, double Y);
        void TextID(int Id);
        void TextColor(RGBAColor Color);

        /// <summary>
        /// The only member that returns a point: it maps a caller's xyz to another xyz.
        /// </summary>
        xyz ToGlobal(xyz point);
    }
}
