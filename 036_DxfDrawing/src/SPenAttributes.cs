/*
 * Immutable pen description: line style, width, scale, colour, and the layer group and layer a
 * stroke belongs to. The shorter constructors set both layer strings to empty, and the
 * three-argument one also sets the line scale to 1. DXFGraphicalCommandDrawer builds a new one for
 * each gfx call.
 */
using General.Core;
using General.Core.Drawing;
using MathExtensions.XYZ;


namespace DxfDrawing
{
	/// <summary>
	/// default(SPenAttributes) skips the constructors, leaving null layer strings and a line scale
	/// of 0.
	/// </summary>
	public struct SPenAttributes
	{
		
		private readonly LineStyles		m_LineStyle;
		private readonly LineWidth	m_LineWidth;
		private readonly double	m_lineScale;
		private readonly RGBAColor	m_Color;
		private readonly string		m_LayerGroup;
		private readonly string		m_Layer;
		
		
		public SPenAttributes(LineStyles lineStyle, LineWidth lineWidth, double lineScale, RGBAColor color, string layerGroup, string layer)
		{
			m_LineStyle = lineStyle;
			m_LineWidth = lineWidth;
			m_lineScale = lineScale;
			m_Color = color;
			m_LayerGroup = layerGroup;
			m_Layer = layer;
		}
		public SPenAttributes(LineStyles lineStyle, LineWidth lineWidth, double lineScale, RGBAColor color)
			: this(lineStyle, lineWidth, lineScale, color, string.Empty, string.Empty)
		{
		}
		public SPenAttributes(LineStyles lineStyle, LineWidth lineWidth, RGBAColor color)
			: this(lineStyle, lineWidth, 1, color, string.Empty, string.Empty)
		{
		}
		
		public LineStyles LineStyle
		{
			get { return m_LineStyle; }
		}
		public LineWidth LineWidth
		{
			get { return m_LineWidth; }
		}
		public double LineScale
		{
			get { return m_lineScale; }
		}
		public RGBAColor Color
		{
			get { return m_Color; }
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
