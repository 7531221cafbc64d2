/*
 * Defines a drawing interface for DXF output, and a class that implements it by handing each call
 * to an IDxfDrawer. The interface covers attribute setters for color, layer, font, text and lines,
 * a transform stack with push, pop, translate, rotate, scale and flip, element and block
 * bracketing, and command enabling. Dxf keeps no state besides the drawer reference. Every value
 * set, every transform and every rule about call order therefore lives in the drawer. Its only
 * work beyond forwarding is in ToGlobal, which converts between the Bentley point type and the
 * MathExtensions xyz type on the way in and on the way out.
 */
using DxfDrawing;
using MathExtensions.XYZ;
using Bentley.GeometryNET;
using static DxfDrawing.EFontDecoration;
using static DxfDrawing.EDimStyles;
using General.Core.Drawing;

namespace ConnectionGraphics.Dxf
{
	/// <summary>
	/// Every member takes plain numbers, strings or drawing enums, except ToGlobal, which works in
	/// Bentley DPoint3d form.
	/// </summary>
	public interface IDxf
	{
		void Angles(double StartAngle, double EndAngle, EArrowPosition ArrowIn);

		void ArrowHeadSize(double Size);

		void BaseCommandId(int Value);

		void Begin(EElement Mode);

		void BlockBegin(double x, double y);

		void BlockEnd();

		void Color(RGBAColor Color);

		bool CommandEnabled(EElement Mode);

		void CommandId(int Id);

		bool CurrentCommandEnabled();

		void DimOffset(double Offset);

		void DimSize(double Size);

		void DimStyle(EDimStyles Style);

		void Disable(EElement Mode);

		void End();

		void FlipHorizontal();

		void FlipVertical();

		void FontDecoration(EFontDecoration FontDecoration);

		void FontName(EFontFamily FontName);

		void FontSize(double Size);

		void FontStyle(FontStyles Style);

		void FontWeights(FontWeights FontWeights);

		void GroupLayer(string GroupLayer);

		void JustificationTextEnabled(bool Value);

		void Layer(string Layer);

		void LineScale(double scale);

		void LineStyle(LineStyles Style);

		void LineWidth(LineWidth Width);

		void PopAll();

		void PopAttrib();

		void PopMatrix();

		void PushAll();

		void PushAttrib();

		void PushMatrix();

		void Radius(double Radius);

		void Radius(double Radius1, double Radius2);

		void Rotate(double angle);

		void Scale(double X, double Y);

		void Text(string Text);

		void TextAlignment(HorizontalTextAlignment Horizontal, VerticalTextAlignment Vertical);

		void TextColor(RGBAColor Color);

		void TextDirection(EStackedTextDirection direction);

		void TextID(int Id);

		/// <summary>
		/// Takes and returns a DPoint3d; Dxf bridges this to the drawer's xyz-based call.
		/// </summary>
		DPoint3d ToGlobal(DPoint3d point);

		void Translate(double X, double Y);

		void Vertex(double X, double Y);

	}

	/// <summary>
	/// Pure pass-through: no member validates, caches or reorders its arguments.
	/// </summary>
	public class Dxf : IDxf
	{
		/// <summary>
		/// Set once in the constructor and never replaced; every member call goes through it.
		/// </summary>
		private readonly IDxfDrawer m_drawer;


		/// <summary>
		/// There is no null check, so a null drawer is accepted here and fails with a
		/// NullReferenceException only on the first forwarded call.
		/// </summary>
		public Dxf(IDxfDrawer drawer)
		{
			m_drawer = drawer;
		}

		/// <summary>
		/// Both angles and the arrow position go to the drawer unchanged and in the same order.
		/// </summary>
		public void Angles(double StartAngle, double EndAngle, EArrowPosition ArrowIn)
		{
			m_drawer.Angles(StartAngle,EndAngle,ArrowIn);
		}

		public void ArrowHeadSize(double Size)
		{
			m_drawer.ArrowHeadSize(Size);
		}

		public void BaseCommandId(int Value)
		{
			m_drawer.BaseCommandId(Value);
		}

		public void Begin(EElement Mode)
		{
			m_drawer.Begin(Mode);
		}

		/// <summary>
		/// The block origin is passed as given; this class applies no transform of its own.
		/// </summary>
		public void BlockBegin(double x, double y)
		{
			m_drawer.BlockBegin(x,y);
		}

		public void BlockEnd()
		{
			m_drawer.BlockEnd();
		}

		public void Color(RGBAColor Color)
		{
			m_drawer.Color(Color);
		}

		/// <summary>
		/// The result comes straight from the drawer; Dxf keeps no record of Disable calls, so the
		/// enabled state is whatever the drawer tracks.
		/// </summary>
		public bool CommandEnabled(EElement Mode)
		{
			return m_drawer.CommandEnabled(Mode);
		}

		public void CommandId(int Id)
		{
			m_drawer.CommandId(Id);
		}

		/// <summary>
		/// Same as CommandEnabled: the drawer alone decides, based on its own notion of the current
		/// command.
		/// </summary>
		public bool CurrentCommandEnabled()
		{
			return m_drawer.CurrentCommandEnabled();
		}

		public void DimOffset(double Offset)
		{
			m_drawer.DimOffset(Offset);
		}

		public void DimSize(double Size)
		{
			m_drawer.DimSize(Size);
		}

		public void DimStyle(EDimStyles Style)
		{
			m_drawer.DimStyle(Style);
		}

		public void Disable(EElement Mode)
		{
			m_drawer.Disable(Mode);
		}

		public void End()
		{
			m_drawer.End();
		}

		public void FlipHorizontal()
		{
			m_drawer.FlipHorizontal();
		}

		public void FlipVertical()
		{
			m_drawer.FlipVertical();
		}

		public void FontDecoration(EFontDecoration FontDecoration)
		{
			m_drawer.FontDecoration(FontDecoration);
		}

		public void FontName(EFontFamily FontName)
		{
			m_drawer.FontName(FontName);
		}

		public void FontSize(double Size)
		{
			m_drawer.FontSize(Size);
		}

		public void FontStyle(FontStyles Style)
		{
			m_drawer.FontStyle(Style);
		}

		public void FontWeights(FontWeights FontWeights)
		{
			m_drawer.FontWeights(FontWeights);
		}

		public void GroupLayer(string GroupLayer)
		{
			m_drawer.GroupLayer(GroupLayer);
		}

		public void JustificationTextEnabled(bool Value)
		{
			m_drawer.JustificationTextEnabled(Value);
		}

		public void Layer(string Layer)
		{
			m_drawer.Layer(Layer);
		}

		public void LineScale(double scale)
		{
			m_drawer.LineScale(scale);
		}

		public void LineStyle(LineStyles Style)
		{
			m_drawer.LineStyle(Style);
		}

		public void LineWidth(LineWidth Width)
		{
			m_drawer.LineWidth(Width);
		}

		public void PopAll()
		{
			m_drawer.PopAll();
		}

		public void PopAttrib()
		{
			m_drawer.PopAttrib();
		}

		public void PopMatrix()
		{
			m_drawer.PopMatrix();
		}

		public void PushAll()
		{
			m_drawer.PushAll();
		}

		public void PushAttrib()
		{
			m_drawer.PushAttrib();
		}

		public void PushMatrix()
		{
			m_drawer.PushMatrix();
		}

		/// <summary>
		/// Both Radius overloads forward their arguments in the order they arrive, so the one- or
		/// two-value choice is left to the drawer.
		/// </summary>
		public void Radius(double Radius)
		{
			m_drawer.Radius(Radius);
		}

		public void Radius(double Radius1, double Radius2)
		{
			m_drawer.Radius(Radius1, Radius2);
		}

		public void Rotate(double angle)
		{
			m_drawer.Rotate(angle);
		}

		public void Scale(double X, double Y)
		{
			m_drawer.Scale(X,Y);
		}

		public void Text(string Text)
		{
			m_drawer.Text(Text);
		}

		public void TextAlignment(HorizontalTextAlignment Horizontal, VerticalTextAlignment Vertical)
		{
			m_drawer.TextAlignment(Horizontal, Vertical);
		}

		public void TextColor(RGBAColor Color)
		{
			m_drawer.TextColor(Color);
		}

		public void TextDirection(EStackedTextDirection direction)
		{
			m_drawer.TextDirection(direction);
		}

		public void TextID(int Id)
		{
			m_drawer.TextID(Id);
		}

		/// <summary>
		/// Rebuilds the point as an xyz from X, Y and Z and asks the drawer for its global
		/// position. It then converts the result back with the ToDPoint3d extension. For example,
		/// (1, 2, 3) goes in as xyz(1, 2, 3), and the drawer's xyz answer returns as a DPoint3d
		/// with the same components.
		/// </summary>
		public DPoint3d ToGlobal(DPoint3d point)
		{
			return m_drawer.ToGlobal(new xyz(point.X,point.Y,point.Z)).ToDPoint3d();
		}

		public void Translate(double X, double Y)
		{
			m_drawer.Translate(X,Y);
		}

		public void Vertex(double X, double Y)
		{
			m_drawer.Vertex(X,Y);
		}
	}

}
