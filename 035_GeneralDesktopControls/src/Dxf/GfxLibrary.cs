/*
 * Front end over a GraphicsDrawer it owns and disposes. Each gfx call scales points, radii and
 * font sizes by one uniform factor before handing them on. The Draw, DrawToImageSource,
 * DrawToBitmapSource and SaveBitmapToFile methods then render through that same drawer. Colours,
 * pen attributes, flags and rotation angles pass through unscaled. With a factor of exactly 1,
 * every Scale overload returns its input as is.
 */
using General.Core.Drawing;
using General.DesktopControls.Drawing;
using MathExtensions.XYZ;
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace General.DesktopControls.Dxf
{
    public class GfxLibrary : IDisposable
    {
        private const double UNITARY_SCALE = 1;

        private readonly GraphicsDrawer m_GraphicsDrawer = new GraphicsDrawer();

        /// <summary>
        /// Starts at 1, so the default matrix is never used until SetScaleFactor replaces it.
        /// </summary>
        private double m_ScaleFactor = UNITARY_SCALE;

        private Matrix m_ScaleMatrix;

        #region Private Methods

        /// <summary>
        /// ScaleAt on a fresh matrix centres the scaling at (0,0). With factor 2, the point (3,4)
        /// becomes (6,8).
        /// </summary>
        private void SetScaleFactor(double value)
        {
            m_ScaleFactor = value;
            Matrix matrix = new Matrix();
            matrix.ScaleAt(value, value, matrix.OffsetX, matrix.OffsetY);
            m_ScaleMatrix = matrix;
        }

        /// <summary>
        /// A length is scaled by transforming (value,0) and keeping X: with factor 2, radius 5
        /// becomes 10. The comparison is exact, so 1.0000001 still takes the matrix path.
        /// </summary>
        private double Scale(double value)
        {
            if (m_ScaleFactor == 1)
                return value;
            return m_ScaleMatrix.Transform(new Point(value, 0)).X;
        }

        /// <summary>
        /// Only x and y are transformed, and the result uses the two-argument xyz constructor, so
        /// the input's z is not carried over.
        /// </summary>
        private xyz Scale(xyz point)
        {
            if (m_ScaleFactor == 1)
                return point;
            Point p = m_ScaleMatrix.Transform(new Point(point.x, point.y));
            return new xyz(p.X, p.Y);
        }

        /// <summary>
        /// With scaling, a new array is returned and the input is untouched. With factor 1, the
        /// same array instance comes back.
        /// </summary>
        private xyz[] Scale(xyz[] points) 
        {
            if (m_ScaleFactor == 1)
                return points;
            xyz[] res = new xyz[points.Length];
            for (int i = 0; i < points.Length; i++)
                res[i] = Scale(points[i]);
            return res;
        }

        /// <summary>
        /// Only the location and font size are scaled; every other attribute is copied into a new
        /// TextAttributes.
        /// </summary>
        private TextAttributes Scale(TextAttributes value)
        {
            if (m_ScaleFactor == 1)
                return value;
            return new TextAttributes(Scale(value.Location()), value.Text, Scale(value.FontSize), value.ID, value.TextFontFamily, value.TextFontStyle,
                value.TextFontWeight, value.TextFontDecoration, value.HorizontalTextAlignment, value.VerticalTextAlignment, value.Color, value.LayerGroup, value.Layer);
        }
        #endregion Private Methods
        
        public DrawingResults Draw(double canvasWidth,double canvasHeight,double canvasZoom)
        {
            return m_GraphicsDrawer.Draw(canvasWidth, canvasHeight, canvasZoom);
        }

        public ImageSource DrawToImageSource(double canvasWidth, double canvasHeight, double canvasZoom,xyz panning)
        {
            return m_GraphicsDrawer.DrawToImageSource(canvasWidth, canvasHeight, canvasZoom,panning);
        }

        public BitmapSource DrawToBitmapSource(int canvasWidth, int canvasHeight, double canvasZoom, xyz panning)
        {
            return m_GraphicsDrawer.DrawToBitmapSource(canvasWidth, canvasHeight, canvasZoom,panning);
        }
        public void SaveBitmapToFile(string fileName, int width, int height)
        {
            m_GraphicsDrawer.SaveBitmapToFile(fileName, width, height);
        }

        public void gfxLine(xyz point1, xyz point2, PenAttributes penAttributes)
        {
            m_GraphicsDrawer.Line(Scale(point1), Scale(point2), penAttributes);
        }

        public void gfxLineLoop(xyz[] points, PenAttributes penAttributes)
        {
            m_GraphicsDrawer.LineLoop(Scale(points), penAttributes);
        }

        public void gfxLineStrip(xyz[] points, PenAttributes penAttributes)
        {
            m_GraphicsDrawer.LineStrip(Scale(points), penAttributes);
        }

        public void gfxPoint(xyz position, PenAttributes penAttributes)
        {
            m_GraphicsDrawer.Point(Scale(position), penAttributes);
        }

        public void gfxPolygon(xyz[] points, PenAttributes penAttributes)
        {
            m_GraphicsDrawer.Polygon(Scale(points), penAttributes);
        }

        public void gfxTriangle(xyz point1,xyz point2,xyz point3, PenAttributes penAttributes)
        {
            
            // Packed into a three-point array so that scaling happens once in gfxPolygon.
            xyz[] points = new xyz[3];
            points[0] = point1; points[1] = point2; points[2] = point3; 
            gfxPolygon(points, penAttributes);
        }

        public void gfxQuad(xyz[] points, PenAttributes penAttributes)
        {
            m_GraphicsDrawer.Quad(Scale(points), penAttributes);
        }

        public void gfxTextOut(TextAttributes textAttributes)
        {
            m_GraphicsDrawer.Text(Scale(textAttributes));
        }

        public void gfxCircumference(xyz point,double radius ,PenAttributes penAttributes)
        {
            m_GraphicsDrawer.Circumference(Scale(point), Scale(radius), penAttributes);
        }

        public void gfxArc(xyz startPoint, xyz endPoint, double radius, bool isLargeArc, PenAttributes penAttributes)
        {
            // A circular arc is sent as an elliptical arc with both radii equal and rotation 0.
            m_GraphicsDrawer.Arc(Scale(startPoint), Scale(endPoint), Scale(radius),  Scale(radius), isLargeArc, 0, penAttributes);
        }

        public void gfxCircle(xyz point, double radius, PenAttributes penAttributes)
        {
            m_GraphicsDrawer.Circle(Scale(point),Scale(radius), penAttributes);
        }

        public void gfxEllipse(xyz startPoint, xyz endPoint, double radiusX, double radiusY, bool isLargeArc, double rotationAngle, PenAttributes penAttributes)
        {
            m_GraphicsDrawer.Arc(Scale(startPoint), Scale(endPoint), Scale(radiusX), Scale(radiusY), isLargeArc, rotationAngle, penAttributes);
        }

        public bool ShowTextBoundaries
        {
            set =>
            m_GraphicsDrawer.ShowTextBoundaries = value;
        }

        public void BackgroundColor(RGBAColor color)
        {
            m_GraphicsDrawer.BackgroundColor(color);
        }

        public bool PrintingMode
        {
            set => 
            m_GraphicsDrawer.PrintingMode = value;
        }

        public void Dispose()
        {
            m_GraphicsDrawer.Dispose();
        }

        /// <summary>
        /// Write-only. It affects only calls made after it is set; geometry already passed on is
        /// not rescaled.
        /// </summary>
        public double ScaleFactor
        {
            set => 
            SetScaleFactor(value);
        }

        public double TextZoomFactor 
        {
            set => 
            m_GraphicsDrawer.TextZoomFactor = value;
        }
    }
}
