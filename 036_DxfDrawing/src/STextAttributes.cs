/*
 * Immutable description of one piece of text: anchor, string, font size, optional ID, font
 * settings, alignment, colour and layer. Given the rendered width and height, it can turn the
 * anchor into the text box's top-left corner. The horizontal alignment picks a helper, and the
 * vertical alignment inside it picks the shift. The shifts assume y grows downward, so Bottom
 * moves the corner up by the full height.
 */
using General.Core;
using General.Core.Drawing;
using MathExtensions.XYZ;


namespace DxfDrawing
{
	public struct STextAttributes
	{
		private readonly xyz m_Location;
		private readonly string m_Text;
		private readonly double m_FontSize;
		/// <summary>
		/// null when the text has no identifier.
		/// </summary>
		private readonly uint? m_ID;
		private readonly EFontFamily m_TextFontFamily;
		private readonly FontStyles m_TextFontStyle;
		private readonly FontWeights m_TextFontWeight;
		private readonly EFontDecoration m_TextFontDecoration;
		private readonly HorizontalTextAlignment m_HorizontalTextAlignment;
		private readonly VerticalTextAlignment m_VerticalTextAlignment;
		private readonly RGBAColor m_Color;
		private readonly string m_LayerGroup;
		private readonly string m_Layer;
		
		
		/// <summary>
		/// Left alignment needs no x shift. y moves up by zero, half or all of the height for Top,
		/// Middle or Bottom; for example, height 10 with Middle gives (0,-5). textWidth is unused.
		/// </summary>
		private xyz GetLocalHorizontalLeftPoint(double textWidth, double textHeight)
		{
			switch (m_VerticalTextAlignment)
			{
				case VerticalTextAlignment.Top:
					return new xyz(0, 0);
				case VerticalTextAlignment.Middle:
					return new xyz(0, -textHeight / 2);
				case VerticalTextAlignment.Bottom:
					return new xyz(0, -textHeight);
			}
			return new xyz(0, 0);
		}
		/// <summary>
		/// Centre alignment shifts left by half the width; width 40, height 10 and Bottom give
		/// (-20,-10).
		/// </summary>
		private xyz GetLocalHorizontalCenterPoint(double textWidth, double textHeight)
		{
			switch (m_VerticalTextAlignment)
			{
				case VerticalTextAlignment.Top:
					return new xyz(-textWidth / 2, 0);
				case VerticalTextAlignment.Middle:
					return new xyz(-textWidth / 2, -textHeight / 2);
				case VerticalTextAlignment.Bottom:
					return new xyz(-textWidth / 2, -textHeight);
			}
			// A vertical value outside the three cases returns (0,0), which also drops the
			// horizontal shift.
			return new xyz(0, 0);
		}
		/// <summary>
		/// Right alignment shifts left by the full width.
		/// </summary>
		private xyz GetLocalHorizontalRigthPoint(double textWidth, double textHeight)
		{
			switch (m_VerticalTextAlignment)
			{
				case VerticalTextAlignment.Top:
					return new xyz(-textWidth, 0);
				case VerticalTextAlignment.Middle:
					return new xyz(-textWidth, -textHeight / 2);
				case VerticalTextAlignment.Bottom:
					return new xyz(-textWidth, -textHeight);
			}
			return new xyz(0, 0);
		}
		/// <summary>
		/// Adds the offset to the anchor; anchor (100,50) with Center, Middle and a 40 by 10 text
		/// gives (80,45). An unlisted horizontal value returns the anchor unchanged.
		/// </summary>
		private xyz GetAlignmentPoint(double textWidth, double textHeight)
		{
			xyz locPoint;
			switch (m_HorizontalTextAlignment)
			{
				case HorizontalTextAlignment.Left:
					locPoint = GetLocalHorizontalLeftPoint(textWidth, textHeight);
					break;
				case HorizontalTextAlignment.Center:
					locPoint = GetLocalHorizontalCenterPoint(textWidth, textHeight);
					break;
				case HorizontalTextAlignment.Right:
					locPoint = GetLocalHorizontalRigthPoint(textWidth, textHeight);
					break;
				default:
					locPoint = new xyz(0, 0);
					break;
			}
			return m_Location + locPoint;
		}
		
		public STextAttributes(xyz location, string text, double fontSize, uint? id, EFontFamily textFontFamily, FontStyles textFontStyle, FontWeights textFontWeight, 
                               EFontDecoration textFontDecoration, HorizontalTextAlignment horizontalTextAlignment, VerticalTextAlignment verticalTextAlignment, RGBAColor color,
                               string layerGroup, string layer)
		{
			m_Location = location;
			m_Text = text;
			m_FontSize = fontSize;
			m_ID = id;
			m_TextFontFamily = textFontFamily;
			m_TextFontStyle = textFontStyle;
			m_TextFontWeight = textFontWeight;
			m_TextFontDecoration = textFontDecoration;
			m_HorizontalTextAlignment = horizontalTextAlignment;
			m_VerticalTextAlignment = verticalTextAlignment;
			m_Color = color;
			m_LayerGroup = layerGroup;
			m_Layer = layer;
		}
		/// <summary>
		/// Leaves the layer group and layer empty.
		/// </summary>
		public STextAttributes(xyz location, string text, double fontSize, uint? id, EFontFamily textFontFamily, FontStyles textFontStyle, FontWeights textFontWeight,
                               EFontDecoration textFontDecoration, HorizontalTextAlignment horizontalTextAlignment, VerticalTextAlignment verticalTextAlignment, RGBAColor color)
			: this(location, text, fontSize, id, textFontFamily, textFontStyle, textFontWeight, textFontDecoration, horizontalTextAlignment, verticalTextAlignment, color, string.Empty, string.Empty)
		{
		}
		
		public string Text
		{
			get { return m_Text; }
		}
		/// <summary>
		/// Needs the rendered width and height. Location() with no arguments returns the raw
		/// anchor, which GfxLibrary scales.
		/// </summary>
		public xyz Location(double textWidth, double textHeight)
		{
			return GetAlignmentPoint(textWidth, textHeight);
		}
		public xyz Location()
		{
			return m_Location;
		}
		public double FontSize
		{
			get { return m_FontSize; }
		}
		public uint? ID
		{
			get { return m_ID; }
		}
		public EFontFamily TextFontFamily
		{
			get { return m_TextFontFamily; }
		}
		public FontStyles TextFontStyle
		{
			get { return m_TextFontStyle; }
		}
		public FontWeights TextFontWeight
		{
			get { return m_TextFontWeight; }
		}
		public EFontDecoration TextFontDecoration
		{
			get { return m_TextFontDecoration; }
		}
		public RGBAColor Color
		{
			get { return m_Color; }
		}
		public HorizontalTextAlignment HorizontalTextAlignment
		{
			get { return m_HorizontalTextAlignment; }
		}
		public VerticalTextAlignment VerticalTextAlignment
		{
			get { return m_VerticalTextAlignment; }
		}
		public string LayerGroup
		{
			get { return m_LayerGroup; } 
		}
		public string Layer
		{
			get { return m_Layer; }
		}

	}
}
