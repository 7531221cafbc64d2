using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using General.Core.Drawing;
using General.DesktopControls.Dxf;
using MathExtensions.XYZ;
using IGraphicsDrawer = General.Core.Drawing.IGraphicsDrawer;
using BMPBitmapEncoder = System.Windows.Media.Imaging.BmpBitmapEncoder;
using PenAttributes = General.Core.Drawing.PenAttributes;
using TextAttributes = General.Core.Drawing.TextAttributes;
using xyz = MathExtensions.XYZ.xyz;

namespace General.DesktopControls.Drawing
{
    /// <summary>
    /// Records drawing primitives given as xyz coordinates and replays them into a WPF
    /// DrawingVisual to produce a canvas-fitted image. Each primitive method drops z, takes its pen
    /// from the shared PenContainer, grows the draft bounds and adds a typed geometry record; Text
    /// builds its formatted text right away and keeps it in a separate list. Draw then replays
    /// geometry, text and finally points into the context the constructor opened, closes it, and
    /// wraps the visual in a DrawingGroup. That group is fitted to the canvas and returned with the
    /// text links and a panning/zoom updater. All primitives therefore have to be added before
    /// Draw. The image, bitmap and file exports are all built on top of Draw.
    /// </summary>
    public class GraphicsDrawer : IGraphicsDrawer, IDisposable
    {
        private const double ZERO = 0.0;
        /// <summary>
        /// The visual whose content gets every replayed primitive; it also supplies the DPI for
        /// text and the brush source in GetDrawingGroup.
        /// </summary>
        private readonly DrawingVisual m_DrawingVisual = new DrawingVisual();
        /// <summary>
        /// Opened once in the constructor and closed at the end of Render.
        /// </summary>
        private DrawingContext m_DrawingContext;
        private readonly IList<BaseGeometryData> m_GeometryDataList = new List<BaseGeometryData>();
        private readonly List<TextGeometryData> m_TextDataList = new List<TextGeometryData>();
        /// <summary>
        /// Grown by every geometry primitive but not by Text; used only to size the point markers.
        /// </summary>
        private RLimits m_DraftDrawingBounds;
        private RGBAColor m_BackgroungColor = RGBAColor.White;
        private PenContainer m_PenContainer = new PenContainer();
        private FormattedTextContainer m_FormattedTextContainer;
        private bool m_ShowTextBoundaries;

        private bool m_PrintingMode;

        public GraphicsDrawer()
        {
            // The context stays open while primitives are recorded, and Render writes into it
            // before closing it.
            m_DrawingContext = m_DrawingVisual.RenderOpen();
            m_FormattedTextContainer = new FormattedTextContainer(m_DrawingVisual);
        }

        #region OpenGLDrawer interface

        public DrawingResults Draw(double canvasWidth, double canvasHeight, double canvasZoom)
        {
            // A canvas with no area yields an empty DrawingResults whose members are all null.
            if (canvasWidth <= 0 || canvasHeight <= 0)
                return new DrawingResults();
            return Render(canvasWidth, canvasHeight, canvasZoom);
        }

        public DrawingResults Draw(double Width, double Height)
        { 
            return Draw(Width, Height, 1);
        }

        /// <summary>
        /// Devuelve como imagen loa que se está visualizando en la pantalla
        /// </summary>
        public ImageSource DrawToImageSource(double width, double height, double zoom, xyz panning)
        {
            // The updater is null when Draw returned the empty result, and then an empty
            // DrawingImage is returned.
            var updater = Draw(width, height, zoom).UpdaterDrawing;
            if (updater == null)
                return new DrawingImage();
            // Panning and zoom are applied to the updater's own drawing before it is wrapped.
            updater.ApplyPanningAndZoom(zoom, panning);
            return new DrawingImage(updater.Drawing);
        }

        /// <summary>
        /// Returns a bitmap with the same drawing that it is being shown
        /// </summary>
        public BitmapSource DrawToBitmapSource(int width, int height, double zoom, xyz panning)
        {
            ImageSource imgSource = DrawToImageSource(width, height, zoom, panning);
            var imageResult = new Image { Source = imgSource };

            // Only the background color is drawn here, through an empty DrawingGroup, to sit under
            // the image.
            DrawingVisual dv = DrawingTools.ToDrawingVisual(new DrawingGroup(), width, height, PenColorToMediaColor(m_BackgroungColor));

            RenderTargetBitmap bitmap = new RenderTargetBitmap(width, height, DpiTools.DpiX, DpiTools.DpiY, PixelFormats.Pbgra32);
            // The Image element is arranged to the bitmap size so it has a layout size before
            // rendering.
            imageResult.Arrange(new Rect(ZERO, ZERO, bitmap.Width, bitmap.Height));
            bitmap.Render(dv);
            // The background is rendered first and the drawing on top of it.
            bitmap.Render(imageResult);

            return BitmapFrame.Create(bitmap);
        }

        /// <summary>
        /// Draws a line segment
        /// </summary>
        public void Line(xyz p1, xyz p2, PenAttributes attributes)
        {
            var data = new LineGeometryData(XYZAsPoint(p1), XYZAsPoint(p2), BuildPen(attributes), GeometryType.Line);
            // Every geometry primitive grows the draft bounds, which DrawPointsFromList later uses
            // to size point markers.
            m_DraftDrawingBounds.Update(data.Bounds);

            m_GeometryDataList.Add(data);
        }

        /// <summary>
        /// Draws a lineal shape that returns to the first point at the end
        /// </summary>
        public void LineLoop(xyz[] points, PenAttributes attributes)
        {
            var data = new LineLoopGeometryData(XYZAsPointArray(points), BuildPen(attributes), GeometryType.LineLoop);
            m_DraftDrawingBounds.Update(data.Bounds);

            m_GeometryDataList.Add(data);
        }

        /// <summary>
        /// Draws a lineal shape without returns to the first point at the end
        /// </summary>
        public void LineStrip(xyz[] points, PenAttributes attributes)
        {
            var data = new LineStripGeometryData(XYZAsPointArray(points), BuildPen(attributes), GeometryType.LineStrip);
            m_DraftDrawingBounds.Update(data.Bounds);

            m_GeometryDataList.Add(data);
        }

        /// <summary>
        /// Draws a Circumference
        /// </summary>
        public void Circumference(xyz point, double radius, PenAttributes attributes)
        {
            var data = new CircumferenceGeometryData(XYZAsPoint(point), radius, BuildPen(attributes), GeometryType.Circumference);
            m_DraftDrawingBounds.Update(data.Bounds);

            m_GeometryDataList.Add(data);
        }

        /// <summary>
        /// Draws an arc
        /// </summary>
        public void Arc(xyz startPoint, xyz endPoint, double radiusX, double radiusY, bool isLargeArc, double rotationAngle, PenAttributes attributes)
        {
            var data = new ArcGeometryData(XYZAsPoint(startPoint), XYZAsPoint(endPoint),
                radiusX, radiusY, isLargeArc,
                rotationAngle, BuildPen(attributes), GeometryType.Arc);
            m_DraftDrawingBounds.Update(data.Bounds);

            m_GeometryDataList.Add(data);
        }

        /// <summary>
        /// Draws a Circle
        /// </summary>
        public void Circle(xyz point, double radius, PenAttributes attributes)
        {
            var data = new CircleGeometryData(XYZAsPoint(point), radius, BuildPen(attributes), GeometryType.Circle);
            m_DraftDrawingBounds.Update(data.Bounds);

            m_GeometryDataList.Add(data);
        }

        /// <summary>
        /// Draws a point
        /// </summary>
        public void Point(xyz position, PenAttributes attributes)
        {
            var data = new PointGeometryData(XYZAsPoint(position), BuildPen(attributes), GeometryType.Point);
            m_DraftDrawingBounds.Update(data.Bounds);

            m_GeometryDataList.Add(data);
        }

        /// <summary>
        /// Draws a polygon
        /// </summary>
        public void Polygon(xyz[] points, PenAttributes attributes)
        {
            var data = new PolygonGeometryData(XYZAsPointArray(points), BuildPen(attributes), GeometryType.Polygon);
            m_DraftDrawingBounds.Update(data.Bounds);

            m_GeometryDataList.Add(data);
        }

        public void Quad(xyz[] points, PenAttributes attributes)
        {
            var data = new QuadGeometryData(XYZAsPointArray(points), BuildPen(attributes), GeometryType.Quad);
            m_DraftDrawingBounds.Update(data.Bounds);

            m_GeometryDataList.Add(data);
        }

        public void Text(TextAttributes attributes)
        {
            var formattedText = m_FormattedTextContainer.BuildFormattedText(attributes);
            // The text is measured before it is placed, so Location can position it from its own
            // width and height.
            var location = attributes.Location(formattedText.Width, formattedText.Height);
            var point = new Point(location.x, location.y);

            // Text is not added to the draft bounds, so it does not affect the point marker
            // radius.
            m_TextDataList.Add(new TextGeometryData(point, formattedText, m_PenContainer.TextGeometryPen, attributes.ID));
        }

        public void SaveBitmapToFile(string fileName, int width, int height)
        {
            // Rendered at zoom 1 and exported from the updater's source group, so no panning is
            // applied.
            var result = Draw(width, height, 1);

            // The background uses DrawingTools.PenColorToMediaColor directly and not the
            // printing-mode-aware PenColorToMediaColor of this class.
            DrawingVisual dv = DrawingTools.ToDrawingVisual(result.UpdaterDrawing.DrawingGroupSource, width, height, DrawingTools.PenColorToMediaColor(m_BackgroungColor));

            // The pixel size is scaled from 96-DPI units to the device DPI; e.g. width 800 at DpiX
            // 144 gives 1200 pixels.
            RenderTargetBitmap b = new RenderTargetBitmap(width * DpiTools.DpiX / 96, height * DpiTools.DpiY / 96, DpiTools.DpiX, DpiTools.DpiY, PixelFormats.Pbgra32);

            b.Render(dv);

            BMPBitmapEncoder e = new BMPBitmapEncoder();
            e.Frames.Add(BitmapFrame.Create(b));
            // FileMode.Create overwrites an existing file with the BMP data.
            using (Stream stm = new FileStream(fileName, FileMode.Create))
                e.Save(stm);
        }

        public bool ShowTextBoundaries
        {
            get => m_ShowTextBoundaries;
             set => m_ShowTextBoundaries = value;
        }

        #region private methods

        ///<summary>Builds a Pen object from a PenAttribute object</summary>
        /// <param name="attributes">PenAttribute from wich create the Pen</param>
        private Pen BuildPen(PenAttributes attributes)
        {
            // Pens come from the shared PenContainer, whose ReAssignPenThickness Render calls once
            // the fit scale is known.
            return m_PenContainer.AddPen(attributes.LineStyle, attributes.LineWidth, attributes.LineScale, attributes.Color);
        }

        Color PenColorToMediaColor(RGBAColor penColor)
        {
            // In printing mode the color is converted for a white background.
            if (m_PrintingMode)
                return DrawingTools.PenColorToMediaColorOverWhiteBackground(penColor);

            return DrawingTools.PenColorToMediaColor(penColor);
        }

        private DrawingGroup GetDrawingGroup()
        {
            var drawingGroupSource = new DrawingGroup();

            // The visual's content is painted as a VisualBrush over its ContentBounds, so the
            // group's bounds equal the drawn content. This needs the context closed first.
            using (var context = drawingGroupSource.Open())
            {
                // Create tampon Visual brush, with the width and height of the group to be displayed
                Rect r = m_DrawingVisual.ContentBounds;
                VisualBrush vb = new VisualBrush(m_DrawingVisual);

                context.DrawRectangle((Brush)vb, null, r);
            }

            return drawingGroupSource;
        }

        private LinkedText[] GetLinkedText()
        {
            List<LinkedText> textGeometryList = new List<LinkedText>();
            foreach (var textGeometryData in m_TextDataList)
            {
                // Only texts with an ID are linked, and the ID is cast to int.
                if (textGeometryData.ID.HasValue)
                    textGeometryList.Add(new LinkedText(textGeometryData.TextRectangleGeometry,(int)textGeometryData.ID.Value));
            }

            return textGeometryList.ToArray();
        }

        private Point XYZAsPoint(xyz point)
        {
            // The z coordinate is dropped; only x and y reach the 2D drawing.
            return new Point(point.x, point.y);
        }

        private Point[] XYZAsPointArray(xyz[] points)
        {
            var arr = new Point[points.Length];
            for (var index = 0; index < arr.Length; index++)
            {
                arr[index] = XYZAsPoint(points[index]);
            }

            return arr;
        }

        #endregion

        #endregion

        private void DrawGeometryFromList()
        {
            // Text boundary rectangles are drawn before any geometry, so they sit underneath it.
            if (m_ShowTextBoundaries)
            {
                foreach (var textGeometryData in m_TextDataList)
                {
                    m_DrawingContext.DrawGeometry(null, textGeometryData.PenGeometry, textGeometryData.TextRectangleGeometry);
                }
            }

            foreach (var drawGeometryData in m_GeometryDataList)
            {
                // Each record is cast by its GeometryType tag; Point records, and any type not
                // listed, are skipped here because DrawPointsFromList draws points.
                switch (drawGeometryData.GeometryType)
                {
                    case GeometryType.Line:
                        var lineData = (LineGeometryData)drawGeometryData;
                        m_DrawingContext.DrawLine(lineData.P1, lineData.P2, drawGeometryData.PenGeometry);
                        break;
                    case GeometryType.LineLoop:
                        var lineLoopData = (LineLoopGeometryData)drawGeometryData;
                        // A line loop is closed and unfilled; the line strip below differs only in
                        // being left open.
                        m_DrawingContext.DrawPolygon(lineLoopData.Points, false, lineLoopData.PenGeometry, null, true);
                        break;
                    case GeometryType.LineStrip:
                        var lineStripData = (LineStripGeometryData)drawGeometryData;
                        m_DrawingContext.DrawPolygon(lineStripData.Points, false, lineStripData.PenGeometry, null, false);
                        break;
                    case GeometryType.Circumference:
                        var circumferenceData = (CircumferenceGeometryData)drawGeometryData;
                        m_DrawingContext.DrawCircumference(circumferenceData.CenterPoint, circumferenceData.Radius, null, circumferenceData.PenGeometry);
                        break;
                    case GeometryType.Arc:
                        var arcData = (ArcGeometryData)drawGeometryData;
                        m_DrawingContext.DrawArc(arcData.ArcData, arcData.PenGeometry);
                        break;
                    case GeometryType.Circle:
                        var circleData = (CircleGeometryData)drawGeometryData;
                        // A circle passes its brush while a circumference passes null, so only
                        // circles are filled.
                        m_DrawingContext.DrawCircumference(circleData.CenterPoint, circleData.Radius, circleData.Brush, circleData.PenGeometry);
                        break;
                    case GeometryType.Polygon:
                        var polygonData = (PolygonGeometryData)drawGeometryData;
                        // Polygons and quads are both drawn filled and closed with their own
                        // brush.
                        m_DrawingContext.DrawPolygon(polygonData.Points, true, polygonData.PenGeometry, polygonData.Brush, true);
                        break;
                    case GeometryType.Quad:
                        var quadData = (QuadGeometryData)drawGeometryData;
                        m_DrawingContext.DrawPolygon(quadData.Points, true, quadData.PenGeometry, quadData.Brush, true);
                        break;
                }
            }
        }

        private void DrawPointsFromList(double canvasWidth, double canvasHeight, double canvasZoom)
        {
            // The rectangle is built with MaxY as its top. Only its width and height affect the
            // fit scale and so PenThickness.
            var drawingBoundsRect = new Rect(m_DraftDrawingBounds.MinX, m_DraftDrawingBounds.MaxY, m_DraftDrawingBounds.Width, m_DraftDrawingBounds.Height);
            var drawingMeasuring = new DrawingMeasuring(canvasWidth, canvasHeight, canvasZoom, drawingBoundsRect.Left, drawingBoundsRect.Top, drawingBoundsRect.Right, drawingBoundsRect.Bottom);

            // E.g. a fit scale of 2 and zoom 1 give a pen thickness of 0.4 and a marker radius of
            // 0.28.
            var radius = drawingMeasuring.PenThickness * 0.7;

            foreach (var drawGeometryData in m_GeometryDataList)
            {
                if (drawGeometryData.GeometryType == GeometryType.Point)
                {
                    var pointData = (PointGeometryData)drawGeometryData;
                    // Points are drawn last, on top of the geometry and text, as small filled
                    // circles whose size stays the same on the canvas.
                    m_DrawingContext.DrawCircumference(pointData.Position, radius, pointData.Brush, pointData.PenGeometry);
                }
            }
        }

        private void DrawTextFromList()
        {
            foreach (var textGeometryData in m_TextDataList)
            {
                m_DrawingContext.DrawText(textGeometryData.Position, textGeometryData.FormattedText);
            }
        }

        private DrawingResults Render(double canvasWidth, double canvasHeight, double zoom)
        {
            // Draw Geometry from GeometryData list
            DrawGeometryFromList();

            // Draw Text from TextGeometryData list
            DrawTextFromList();

            // Draw Points from GeometryData list
            DrawPointsFromList(canvasWidth, canvasHeight, zoom);

            // Nothing more can be drawn into this context after it is closed.
            m_DrawingContext.Close();

            //Creation of the DrawingVisual content
            var tmpDrawingGroup = GetDrawingGroup();

            // These are the bounds of the actual content, which can differ from the draft bounds;
            // they drive the fit transform and the final pen thickness.
            var groupBounds = tmpDrawingGroup.Bounds; //the drawing bounds

            var drawingMeasuring = new DrawingMeasuring(canvasWidth, canvasHeight, zoom, groupBounds.Left, groupBounds.Top, groupBounds.Right, groupBounds.Bottom);

            //Build the drawing
            tmpDrawingGroup.Transform = drawingMeasuring.FitTransformGroupToCanvas;

            // Pen widths are set from the fit of the real content bounds, e.g. scale 2 and zoom 1
            // give 0.4.
            m_PenContainer.ReAssignPenThickness(drawingMeasuring.PenThickness);

            //Creation DrawingImage from DrawingGroup thad can be showed in Image controls
            var drawingImage = new DrawingImage(tmpDrawingGroup);

            //Creation and return draw result
            var textInformation = new TextInformation(GetLinkedText(), drawingMeasuring.FitTransformGroupToCanvas, drawingMeasuring.CanvasCenter);
            // The updater gets the fitted group and canvas size, so later panning and zoom work in
            // canvas units.
            var updaterDrawing = new UpdaterDrawing(tmpDrawingGroup, canvasWidth, canvasHeight, m_PenContainer.BackgroungBrush);

            return new DrawingResults(drawingImage, textInformation, updaterDrawing);
        }

        /// <summary>
        /// Sets background color
        /// </summary>
        public void BackgroundColor(RGBAColor color)
        {
            m_BackgroungColor = color;
            // The color is kept here for bitmap backgrounds and in the PenContainer, whose
            // background brush goes to the updater.
            m_PenContainer.BackgroungColor = color;
        }

        /// <summary>
        /// Sets printing mode on 
        /// </summary>
        public bool PrintingMode
        {
            set
            {
                // The flag is copied to the pen and text containers as well, so colors they build
                // afterwards follow the mode.
                m_PrintingMode = value;
                m_PenContainer.PrintingMode = value;
                m_FormattedTextContainer.PrintingMode = value;
            }
        }

        /// <summary>
        /// Text already added keeps the zoom it was built with, because Text builds its formatted
        /// text at the time of the call.
        /// </summary>
        public double TextZoomFactor { set => m_FormattedTextContainer.TextZoomFactor = value; }

        public void Dispose()
        {
        }
    }
}
