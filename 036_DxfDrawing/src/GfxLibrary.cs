/*
 * Raster back end for command drawing, built on a GraphicsDrawer. Each gfx* call scales its
 * points, radii or text attributes by the current ScaleFactor and forwards them to the matching
 * GraphicsDrawer method. Draw, DrawToImageSource, DrawToBitmapSource and SaveBitmapToFile then
 * hand canvas size, zoom and panning to that same GraphicsDrawer. Scaling happens as each shape is
 * passed in, so ScaleFactor must be set before the shapes it should affect. At factor 1 values
 * pass through untouched, and Dispose releases the GraphicsDrawer.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using General.Core;
using General.Core.Drawing;
using MathExtensions.XYZ;

namespace DxfDrawing
{
	public class GfxLibrary : IDisposable
	{

		private readonly GraphicsDrawer		m_GraphicsDrawer = new GraphicsDrawer();

		
		/// <summary>
		/// A new Matrix is the identity with zero offsets, so ScaleAt scales about the origin;
		/// value 2 maps (3,4) to (6,8).
		/// </summary>
		private void SetScaleFactor(double value)
		{
			m_ScaleFactor = value;
			System.Windows.Media.Matrix matrix = new System.Windows.Media.Matrix();
			matrix.ScaleAt(value, value, matrix.OffsetX, matrix.OffsetY);
			m_ScaleMatrix = matrix;
		}
		/// <summary>
		/// Scales a length by transforming (value, 0) and keeping X. This works because the matrix
		/// is a uniform scale with no offset: 5 at factor 2 gives 10.
		/// </summary>
		private double Scale(double value)
		{
			if(m_ScaleFactor == UNITARY_SCALE)
				return value;
			return m_ScaleMatrix.Transform(new System.Windows.Point(value, 0)).X;
		}
		/// <summary>
		/// Away from unit scale the result is rebuilt from X and Y only, so the input's z is not
		/// carried over.
		/// </summary>
		private xyz Scale(xyz point)
		{
			if(m_ScaleFactor == UNITARY_SCALE)
				return point;
			var p = m_ScaleMatrix.Transform(new System.Windows.Point(point.x, point.y));
			return new xyz(p.X, p.Y);
		}
		/// <summary>
		/// At unit scale the caller's array itself is returned, not a copy; otherwise a new array
		/// is filled point by point.
		/// </summary>
		private xyz[] Scale(xyz[] points)
		{
			if (m_ScaleFactor == UNITARY_SCALE)
			{
				return points;
			}

			var newpoints = new xyz[points.Length];
			for (var i = 0; i < points.Length; i++)
			{
				newpoints[i] = Scale(points[i]);
			}
			return newpoints;
		}
        /// <summary>
        /// Only the location and font size are scaled; every other field is passed on as it was.
        /// </summary>
        private STextAttributes Scale(STextAttributes value)
        {
            if (m_ScaleFactor == UNITARY_SCALE)
            {
                return value;
            }
            return new STextAttributes(Scale(value.Location()), value.Text, Scale(value.FontSize), value.ID, value.TextFontFamily, value.TextFontStyle, value.TextFontWeight,
                value.TextFontDecoration, value.HorizontalTextAlignment, value.VerticalTextAlignment, value.Color, value.LayerGroup, value.Layer);
        }
        

        /// <summary>
        /// Compared exactly with UNITARY_SCALE to skip matrix work. Until ScaleFactor is set the
        /// factor is 1, so the unset m_ScaleMatrix is never read.
        /// </summary>
        private double m_ScaleFactor = UNITARY_SCALE;
		private const double UNITARY_SCALE = 1;
		private System.Windows.Media.Matrix		m_ScaleMatrix;

		
		public DrawingResults Draw(double canvasWidth, double canvasHeight, double canvasZoom)
		{
			return m_GraphicsDrawer.Draw(canvasWidth, canvasHeight, canvasZoom);
		}
		public ImageSource DrawToImageSource(double canvasWidth, double canvasHeight, double canvasZoom, xyz panning)
		{
			 return m_GraphicsDrawer.DrawToImageSource(canvasWidth, canvasHeight, canvasZoom, panning);
		}
		public BitmapSource DrawToBitmapSource(int canvasWidth, int canvasHeight, double canvasZoom, xyz panning)
		{
			return m_GraphicsDrawer.DrawToBitmapSource(canvasWidth, canvasHeight, canvasZoom, panning);
		}
		public void SaveBitmapToFile(string fileName, int width, int height)
		{
			m_GraphicsDrawer.SaveBitmapToFile(fileName, width, height);
		}
		
		public void gfxLine(xyz point1, xyz point2, SPenAttributes penAttributes)
		{
			m_GraphicsDrawer.Line(Scale(point1), Scale(point2), penAttributes);
		}
		public void gfxLineLoop(xyz[] points, SPenAttributes penAttributes)
		{
			m_GraphicsDrawer.LineLoop(Scale(points), penAttributes);
		}
		public void gfxLineStrip(xyz[] points, SPenAttributes penAttributes)
		{
			m_GraphicsDrawer.LineStrip(Scale(points), penAttributes);
		}
		public void gfxPoint(xyz position, SPenAttributes penAttributes)
		{
			m_GraphicsDrawer.Point(Scale(position), penAttributes);
		}
		public void gfxPolygon(xyz[] points, SPenAttributes penAttributes)
		{
			m_GraphicsDrawer.Polygon(Scale(points), penAttributes);
		}
		/// <summary>
		/// Routed through gfxPolygon, which scales the three points.
		/// </summary>
		public void gfxTriangle(xyz point1, xyz point2, xyz point3, SPenAttributes penAttributes)
		{
			var Points = new xyz[3];
			Points[0] = point1;
			Points[1] = point2;
			Points[2] = point3;
			gfxPolygon(Points, penAttributes);
		}
		public void gfxQuad(xyz[] points, SPenAttributes penAttributes)
		{
			m_GraphicsDrawer.Quad(Scale(points), penAttributes);
		}
		
		public void gfxTextOut(STextAttributes textAttributes)
		{
			m_GraphicsDrawer.Text(Scale(textAttributes));
		}
		public void gfxCircumference(xyz point, double radius, SPenAttributes penAttributes)
		{
			m_GraphicsDrawer.Circumference(Scale(point), Scale(radius), penAttributes);
		}
		/// <summary>
		/// A circular arc is sent as an elliptical one with equal radii and no rotation.
		/// </summary>
		public void gfxArc(xyz startPoint, xyz endPoint, double radius, bool isLargeArc, SPenAttributes penAttributes)
		{
			m_GraphicsDrawer.Arc(Scale(startPoint), Scale(endPoint), Scale(radius), Scale(radius), isLargeArc, 0, penAttributes);
		}
		public void gfxCircle(xyz point, double radius, SPenAttributes penAttributes)
		{
			m_GraphicsDrawer.Circle(Scale(point), Scale(radius), penAttributes);
		}
		/// <summary>
		/// Both radii are scaled, but rotationAngle is passed as given.
		/// </summary>
		public void gfxEllipse(xyz startPoint, xyz endPoint, double radiusX, double radiusY, bool isLargeArc, double rotationAngle, SPenAttributes penAttributes)
		{
			m_GraphicsDrawer.Arc(Scale(startPoint), Scale(endPoint), Scale(radiusX), Scale(radiusY), isLargeArc, rotationAngle, penAttributes);
		}
		
		public bool ShowTextBoundaries
		{
			set
			{
				m_GraphicsDrawer.ShowTextBoundaries = value;
			}
		}
		public void BackgroundColor(RGBAColor color)
		{
			m_GraphicsDrawer.BackgroundColor(color);
		}
		public bool PrintingMode
		{
			set
			{
				m_GraphicsDrawer.PrintingMode = value;
			}
		}
		
		public void Dispose()
		{
			m_GraphicsDrawer.Dispose();
		}

		public double ScaleFactor
		{
			set
			{
				SetScaleFactor(value);
			}
		}
		public double TextZoomFactor
		{
			set
			{
				m_GraphicsDrawer.TextZoomFactor = value;
			}
		}
	}
}
