/*
 * Translates simple shape calls into DXFDrawer element sequences, using a DXFDrawer created for
 * QuadrantIV. Each shape opens an element with Begin, adds vertices from x and y only, so z is
 * dropped, and closes it with End. Circles and text are always placed at (0,0), so their position
 * can only come from Translate and Rotate issued beforehand. Colour, font size, push/pop and
 * transform calls pass straight to the DXFDrawer.
 */
using General.Core.Drawing;
using MathExtensions.XYZ;


namespace DxfDrawing
{
	public class DXFGraphicsDrawer : IDxfGraphicsDrawer
	{
		private			DXFDrawer	m_DxfDrawer;
		
		
		public DXFGraphicsDrawer()
		{
			m_DxfDrawer = new DXFDrawer(GraphQuadrant.QuadrantIV);
		}
		
		
		public void Line(xyz p1, xyz p2)
		{
			m_DxfDrawer.Begin(EElement.Lines);
			m_DxfDrawer.Vertex(p1.x, p1.y);
			m_DxfDrawer.Vertex(p2.x, p2.y);
			m_DxfDrawer.End();
		}
		public void LineLoop(xyz[] points)
		{
			m_DxfDrawer.Begin(EElement.LineLoop);
			foreach (var point in points)
			{
				m_DxfDrawer.Vertex(point.x, point.y);			
			}
			m_DxfDrawer.End();
		}
		public void Polygon(xyz[] points)
		{
			m_DxfDrawer.Begin(EElement.Solid);
			foreach (var point in points)
			{
				m_DxfDrawer.Vertex(point.x, point.y);
			}
			m_DxfDrawer.End();
		}
		/// <summary>
		/// Emits the same Solid element as Polygon, with exactly these four vertices in order.
		/// </summary>
		public void Quad(xyz p1, xyz p2, xyz p3, xyz p4)
		{
			m_DxfDrawer.Begin(EElement.Solid);
			var points = new[] { p1, p2, p3, p4 };
			foreach (var point in points)
			{
				m_DxfDrawer.Vertex(point.x, point.y);
			}
			m_DxfDrawer.End();
		}
		public void Circumference(double radius)
		{
			m_DxfDrawer.Begin(EElement.Circles);
			m_DxfDrawer.Radius(radius);
			m_DxfDrawer.Vertex(0, 0);
			m_DxfDrawer.End();
		}
		/// <summary>
		/// Differs from Circumference only in using the SolidCircles element.
		/// </summary>
		public void Circle(double radius)
		{
			m_DxfDrawer.Begin(EElement.SolidCircles);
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
			m_DxfDrawer.FontSize(size);
		}
		/// <summary>
		/// The text, like the radius for circles, is set between Begin and the single vertex.
		/// </summary>
		public void Text(string text)
		{
			m_DxfDrawer.Begin(EElement.Text);
			m_DxfDrawer.Text(text);
			m_DxfDrawer.Vertex(0, 0);
			m_DxfDrawer.End();
		}
		
		public DXFDrawer DxfDrawer
		{
			get
			{
				return m_DxfDrawer;
			}
		}
		public double CorrectionFontSizeFactor
		{
			get
			{
				return m_DxfDrawer.CorrectionFontSizeFactor;
			}
		}
	}
}
