/*
 * Collects drawing commands as geometry and text records, then renders them in one pass into a WPF
 * DrawingVisual and fits the result to a canvas. GraphicsDrawer's shape methods turn 3D points
 * into 2D points, take a pen from the shared PenContainer, widen the running bounds and queue a
 * record, while Text measures its string and queues it in a separate list. Draw calls Render,
 * which replays geometry, then text, then points into the drawing context opened in the
 * constructor, closes that context, and wraps the visual in a DrawingGroup transformed to the
 * canvas. Nothing reopens the context, so every shape must be queued before the first Draw,
 * DrawToImageSource, DrawToBitmapSource or SaveBitmapToFile. GraphicsRenderer feeds the commands
 * of its DXF drawer, one by one, through a command drawer into a separate graphics object and then
 * saves a bitmap file.
 */
using General.Core.Drawing;
using MathExtensions;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using XYZ = MathExtensions.XYZ.xyz;

namespace DxfDrawing
{
    public class GraphicsDrawer : IGraphicsDrawerCommands, IDisposable
    {
        private const double ZERO = 0.0;

        /// <summary>
        /// Opened once in the constructor and closed at the end of Render; every Draw* helper
        /// writes into it, and its content only becomes the visual's content once it is closed.
        /// </summary>
        private DrawingContext m_DrawingContext;
        private DrawingVisual m_DrawingVisual = new DrawingVisual();

        // Se añaden todos los geometryData creados para su análisis posterior
        // Cuando se haya analizado se procede a la impresion del dibujo
        private System.Collections.Generic.IList<BaseGeometryData> m_GeometryDataList =
            new System.Collections.Generic.List<BaseGeometryData>();
        /// <summary>
        /// Text records are kept apart from the geometry so they can be drawn after it, outlined as
        /// boundary rectangles on request, and turned into linked text areas by GetLinkedText.
        /// </summary>
        private System.Collections.Generic.List<TextGeometryData> m_TextDataList =
            new System.Collections.Generic.List<TextGeometryData>();

        // Container that store and create the different kind of formatted text used in the Text functions
        private FormattedTextContainer m_FormattedTextContainer;

        // Store the bounds of the computed block
        private RLimits m_DraftDrawingBounds;

        // The default background color is white
        private RGBAColor m_BackgroungColor = RGBAColor.White;

        // PenContainer to store the Pens of each layer and different kind of special pens
        private PenContainer m_PenContainer = new PenContainer();

        // Control variables to show rectangles of the text, default: false
        private bool m_ShowTextBoundaries;
        /// <summary>
        /// Read only when converting the background color in DrawToBitmapSource; the PrintingMode
        /// setter also pushes the flag to the pen and text containers.
        /// </summary>
        private bool m_PrintingMode;

        public GraphicsDrawer()
        {
            // RenderOpen returns the context that collects every later draw call; closing it in
            // Render commits the recorded content to m_DrawingVisual.
            m_DrawingContext = m_DrawingVisual.RenderOpen();
            m_FormattedTextContainer = new FormattedTextContainer();
        }

        // Build a pen created by String, Width and Color
        private Pen BuildPen(SPenAttributes attributes)
        {
            // Pen creation goes through the container, which keeps the pens so that
            // ReAssignPenThickness can later be applied to them after fitting.
            return m_PenContainer.AddPen(attributes.LineStyle, attributes.LineWidth, attributes.LineScale, attributes.Color);
        }

        public DrawingResults Draw(double canvasWidth, double canvasHeight, double canvasZoom)
        {
            // A zero or negative canvas cannot be fitted, so an empty result is returned without
            // rendering, and the drawing context stays open.
            if (canvasWidth <= 0 || canvasHeight <= 0)
                return new DrawingResults();

            return Render(canvasWidth, canvasHeight, canvasZoom);
        }

        /// <summary>
        /// Draws at zoom 1.0; SaveBitmapToFile uses this overload.
        /// </summary>
        public DrawingResults Draw(double Width, double Height)
        {
            return Draw(Width, Height, 1.0);
        }

        public ImageSource DrawToImageSource(double width, double height, double zoom, XYZ panning)
        {
            IUpdaterDrawing drawingResult = Draw(width, height, zoom).UpdaterDrawing;
            // If the result carries no updater, an empty DrawingImage is returned so the caller
            // still gets an ImageSource.
            if (drawingResult == null)
                return new DrawingImage();
            // The updater applies panning and zoom to its own fitted drawing, so the returned
            // image shows the current view rather than the plain fit.
            drawingResult.ApplyPanningAndZoom(zoom, panning);
            return new DrawingImage(drawingResult.Drawing);
        }

        public BitmapSource DrawToBitmapSource(int width, int height, double zoom, XYZ panning)
        {
            ImageSource imageSource = DrawToImageSource(width, height, zoom, panning);

            Image imageFromDrawing = new Image
            {
                Source = imageSource
            };

            // The background is a separate visual of the full bitmap size filled with the
            // background color, converted for a white background when printing mode is on.
            DrawingVisual background = DrawingTools.ToDrawingVisual(
                new DrawingGroup(), width, height, PenColorToMediaColor(m_BackgroungColor));

            RenderTargetBitmap render = new RenderTargetBitmap(
                width, height, DpiTools.DpiX, DpiTools.DpiY, PixelFormats.Pbgra32);
            // The Image is never placed in a visual tree, so Arrange must give it a size before
            // RenderTargetBitmap can render it.
            imageFromDrawing.Arrange(new Rect(0, 0, render.Width, render.Height));

            // The background is rendered first and the drawing second, so the color shows wherever
            // the drawing leaves gaps.
            render.Render(background);
            render.Render(imageFromDrawing);

            return BitmapFrame.Create(render);
        }

        #region IGraphicsDrawer
        public void Line(
            XYZ p1, XYZ p2,
            SPenAttributes attributes)
        {
            // Each shape method follows the same steps: convert the points, build a pen, widen
            // m_DraftDrawingBounds with the shape's bounds, and queue the record for Render.
            LineGeometryData lineGeometry = new LineGeometryData(
                XYZAsPoint(p1), XYZAsPoint(p2), BuildPen(attributes), GeometryType.Line);
            m_DraftDrawingBounds.Update(lineGeometry.Bounds);
            m_GeometryDataList.Add(lineGeometry);
        }
        public void LineLoop(
            XYZ[] points,
            SPenAttributes attributes)
        {
            LineLoopGeometryData lineLoopGeometry = new LineLoopGeometryData(
                XYZAsPointArray(points), BuildPen(attributes), GeometryType.LineLoop);
            m_DraftDrawingBounds.Update(lineLoopGeometry.Bounds);
            m_GeometryDataList.Add(lineLoopGeometry);
        }
        public void LineStrip(
            XYZ[] points,
            SPenAttributes attributes)
        {
            LineStripGeometryData lineStripGeometry = new LineStripGeometryData(
                XYZAsPointArray(points), BuildPen(attributes), GeometryType.LineStrip);
            m_DraftDrawingBounds.Update(lineStripGeometry.Bounds);
            m_GeometryDataList.Add(lineStripGeometry);
        }
        public void Circumference(
            XYZ point, double radius,
            SPenAttributes attributes)
        {
            CircumferenceGeometryData circumferenceGeometry = new CircumferenceGeometryData(
                XYZAsPoint(point), radius, BuildPen(attributes), GeometryType.Circumference);
            m_DraftDrawingBounds.Update(circumferenceGeometry.Bounds);
            m_GeometryDataList.Add(circumferenceGeometry);
        }
        public void Arc(
            XYZ startPoint, XYZ endPoint,
            double radiusX, double radiusY,
            bool isLargeArc, double rotationAngle,
            SPenAttributes attributes)
        {
            ArcGeometryData arcGeometry = new ArcGeometryData(
                XYZAsPoint(startPoint), XYZAsPoint(endPoint), radiusX, radiusY, isLargeArc, rotationAngle,
                BuildPen(attributes), GeometryType.Arc);
            m_DraftDrawingBounds.Update(arcGeometry.Bounds);
            m_GeometryDataList.Add(arcGeometry);
        }
        public void Circle(
            XYZ point, double radius,
            SPenAttributes attributes)
        {
            CircleGeometryData circleGeometry = new CircleGeometryData(
                XYZAsPoint(point), radius, BuildPen(attributes), GeometryType.Circle);
            m_DraftDrawingBounds.Update(circleGeometry.Bounds);
            m_GeometryDataList.Add(circleGeometry);
        }
        /// <summary>
        /// Points are queued like other shapes but are drawn only by DrawPointsFromList, with a
        /// radius derived from the canvas scale instead of from the attributes.
        /// </summary>
        public void Point(
            XYZ position,
            SPenAttributes attributes)
        {
            PointGeometryData pointGeometry = new PointGeometryData(
                XYZAsPoint(position), BuildPen(attributes), GeometryType.Point);
            m_DraftDrawingBounds.Update(pointGeometry.Bounds);
            m_GeometryDataList.Add(pointGeometry);
        }
        public void Polygon(
            XYZ[] points,
            SPenAttributes attributes)
        {
            PolygonGeometryData polygonGeometry = new PolygonGeometryData(
                XYZAsPointArray(points), BuildPen(attributes), GeometryType.Polygon);
            m_DraftDrawingBounds.Update(polygonGeometry.Bounds);
            m_GeometryDataList.Add(polygonGeometry);
        }
        public void Quad(
            XYZ[] points,
            SPenAttributes attributes)
        {
            QuadGeometryData quadGeometry = new QuadGeometryData(
                XYZAsPointArray(points), BuildPen(attributes), GeometryType.Quad);
            m_DraftDrawingBounds.Update(quadGeometry.Bounds);
            m_GeometryDataList.Add(quadGeometry);
        }
        public void Text(STextAttributes attributes)
        {
            // The text is measured first because the anchor returned by Location depends on the
            // formatted width and height; text does not widen m_DraftDrawingBounds.
            FormattedText formattedText = m_FormattedTextContainer.BuildFormattedText(attributes);
            XYZ textLocation = attributes.Location(formattedText.Width, formattedText.Height);

            Point position = new Point(textLocation.x, textLocation.y);

            // Every text record gets the container's text pen, which DrawGeometryFromList uses to
            // outline the text rectangle when ShowTextBoundaries is on.
            m_TextDataList.Add(new TextGeometryData(
                position, formattedText, m_PenContainer.TextGeometryPen, attributes.ID));
        }

        public void SaveBitmapToFile(string fileName, int width, int height)
        {
            DrawingResults drawingResult = Draw(width, height);

            // Unlike DrawToBitmapSource, this places the fitted drawing group itself on the
            // background visual, with no panning or zoom applied.
            DrawingVisual background = DrawingTools.ToDrawingVisual(
                drawingResult.UpdaterDrawing.DrawingGroupSource, width, height,
                DrawingTools.PenColorToMediaColor(m_BackgroungColor));

            // Fix to remove the effect of print screen scaling on certain devices
            int fixwidth = (width * DpiTools.DpiX) / 96;
            // Both sizes scale pixels by DPI over 96 using integer division; for example width 800
            // at DpiX 144 gives 800 * 144 / 96 = 1200 pixels.
            int fixheight = (height * DpiTools.DpiY) / 96;

            RenderTargetBitmap render = new RenderTargetBitmap(
                fixwidth, fixheight, DpiTools.DpiX, DpiTools.DpiY, PixelFormats.Pbgra32);
            render.Render(background);

            var bmp = new BmpBitmapEncoder();
            bmp.Frames.Add(BitmapFrame.Create(render));

            // FileMode.Create overwrites any existing file with the same name.
            using (var stream = new System.IO.FileStream(fileName, System.IO.FileMode.Create))
            {
                bmp.Save(stream);
            }
        }

        public bool ShowTextBoundaries
        {
            get { return m_ShowTextBoundaries; }
            set { m_ShowTextBoundaries = value; }
        }

        public void BackgroundColor(RGBAColor color)
        {
            m_BackgroungColor = color;
            // The color is also handed to the pen container, which supplies the background pen
            // that Render gives to the updater.
            m_PenContainer.BackgroungColor = color;
        }
        #endregion

        #region Auxiliary methods
        // Return an interlinked class to give correct information about the position of a rectangle geometry
        private DrawingResults Render(double canvasWidth, double canvasHeight, double canvasZoom)
        {
            // First draw the geometry created by lines and complex geometries
            DrawGeometryFromList();

            // Second, draw the text that will be superposed over the geometry
            DrawTextFromList();

            // Third, draw the geometry point with a size function over the sub-drawing
            DrawPointsFromList(canvasWidth, canvasHeight, canvasZoom);

            // Close the drawing context
            m_DrawingContext.Close();

            // The closed visual is wrapped in a DrawingGroup so it can carry the fit transform and
            // be shared by the image, the text information and the updater.
            DrawingGroup drawingGroup = GetDrawingGroup();

            // Fitting uses the bounds of the rendered content, which include text and point
            // markers, not the running m_DraftDrawingBounds.
            Rect bounds = drawingGroup.Bounds;

            DrawingMeasuring drawingScale =
                new DrawingMeasuring(canvasWidth, canvasHeight, canvasZoom,
                    bounds.Left, bounds.Top, bounds.Right, bounds.Bottom);
            drawingGroup.Transform = drawingScale.FitTransformGroupToCanvas;

            // Assign the new computed pen thickness
            m_PenContainer.ReAssignPenThickness(drawingScale.PenThickness);

            DrawingImage drawingImage = new DrawingImage(drawingGroup);

            // TextInformation receives the same fit transform as the drawing, so text rectangles
            // kept in drawing coordinates can be mapped onto the canvas.
            TextInformation textInformation = new TextInformation(
                GetLinkedText(), drawingScale.FitTransformGroupToCanvas, drawingScale.CanvasCenter);

            // The updater keeps the fitted group, the canvas size and the background pen for later
            // panning and zoom.
            UpdaterDrawing panningZoomBGHandler = new UpdaterDrawing(drawingGroup, canvasWidth, canvasHeight, m_PenContainer.BackgroungPen);

            return new DrawingResults(drawingImage, textInformation, panningZoomBGHandler);
        }

        // Build a drawing group from the content of the drawing visual
        private DrawingGroup GetDrawingGroup()
        {
            DrawingGroup drawingGroup = new DrawingGroup();
            using (var context = drawingGroup.Open())
            {
                // The rectangle equals the visual's content bounds, so the VisualBrush painted
                // into it reproduces the content at its own coordinates.
                Rect rect = m_DrawingVisual.ContentBounds;
                VisualBrush brush = new VisualBrush(m_DrawingVisual);
                context.DrawRectangle(brush, null, rect);
            }
            return drawingGroup;
        }

        // Return an array with RectangleGeometry areas and the text ID in order to link text/entitie information
        private LinkedText[] GetLinkedText()
        {
            System.Collections.Generic.List<LinkedText> res = new System.Collections.Generic.List<LinkedText>();
            foreach (TextGeometryData g in m_TextDataList)
            {
                // Text without an ID cannot be linked and is left out; the ID value is cast to int
                // for LinkedText.
                if (g.ID == null)
                    continue;

                res.Add(new LinkedText(g.TextRectangleGeometry, (int)g.ID.Value));
            }
            return res.ToArray();
        }

        // Use the geometry information list (m_GeometryDataList) to draw the geometry over the context
        private void DrawGeometryFromList()
        {
            // Boundary rectangles are drawn before any shape, so the shapes paint over them.
            if (m_ShowTextBoundaries)
            {
                foreach (var textData in m_TextDataList)
                    m_DrawingContext.DrawGeometry(null, textData.PenGeometry, textData.TextRectangleGeometry);
            }

            foreach (var geometryData in m_GeometryDataList)
            {
                // Types with no case here, such as Point, are skipped; points are drawn later by
                // DrawPointsFromList.
                switch (geometryData.GeometryType)
                {
                    case GeometryType.Line:
                        LineGeometryData line = (LineGeometryData)geometryData;
                        m_DrawingContext.DrawLine(line.P1, line.P2, geometryData.PenGeometry);
                        break;

                    case GeometryType.LineLoop:
                        LineLoopGeometryData lineLoop = (LineLoopGeometryData)geometryData;
                        // Loop and strip use the same call and differ only in the last flag, which
                        // is true for the loop and false for the strip.
                        m_DrawingContext.DrawPolygon(lineLoop.Points, false, lineLoop.PenGeometry, null, true);
                        break;

                    case GeometryType.LineStrip:
                        LineStripGeometryData lineStrip = (LineStripGeometryData)geometryData;
                        m_DrawingContext.DrawPolygon(lineStrip.Points, false, lineStrip.PenGeometry, null, false);
                        break;

                    case GeometryType.Circumference:
                        CircumferenceGeometryData circumference = (CircumferenceGeometryData)geometryData;
                        // Circumference passes no brush and draws only an outline, while Circle
                        // below passes its brush.
                        m_DrawingContext.DrawCircumference(circumference.CenterPoint, circumference.Radius, null, circumference.PenGeometry);
                        break;

                    case GeometryType.Arc:
                        ArcGeometryData arc = (ArcGeometryData)geometryData;
                        m_DrawingContext.DrawArc(arc.ArcData, arc.PenGeometry);
                        break;

                    case GeometryType.Circle:
                        CircleGeometryData circle = (CircleGeometryData)geometryData;
                        m_DrawingContext.DrawCircumference(circle.CenterPoint, circle.Radius, circle.Brush, circle.PenGeometry);
                        break;

                    case GeometryType.Polygon:
                        PolygonGeometryData polygon = (PolygonGeometryData)geometryData;
                        // Polygon and Quad pass true for both flags and include their brush,
                        // unlike the loop and strip.
                        m_DrawingContext.DrawPolygon(polygon.Points, true, polygon.PenGeometry, polygon.Brush, true);
                        break;

                    case GeometryType.Quad:
                        QuadGeometryData quad = (QuadGeometryData)geometryData;
                        m_DrawingContext.DrawPolygon(quad.Points, true, quad.PenGeometry, quad.Brush, true);
                        break;
                }
            }
        }

        // Use the geometry information list (m_GeometryDataList) to draw the points over the context
        private void DrawPointsFromList(double canvasWidth, double canvasHeight, double canvasZoom)
        {
            // The scale is built from the running bounds of the queued shapes, because the
            // visual's own bounds are not available until the context is closed.
            Rect bounds = new Rect(m_DraftDrawingBounds.MinX, m_DraftDrawingBounds.MaxY, m_DraftDrawingBounds.Width, m_DraftDrawingBounds.Height);
            DrawingMeasuring drawingScale = new DrawingMeasuring(canvasWidth, canvasHeight, canvasZoom, bounds.Left, bounds.Top, bounds.Right, bounds.Bottom);
            // Point are extra bold since cannot be zoomed..
            double radius = drawingScale.PenThickness * 0.7;
            // Every point shares one radius; for example a pen thickness of 2.0 gives each marker
            // a radius of 1.4.
            foreach (var geometryData in m_GeometryDataList)
            {
                if (geometryData.GeometryType != GeometryType.Point)
                    continue;

                PointGeometryData point = (PointGeometryData)geometryData;
                m_DrawingContext.DrawCircumference(point.Position, radius, point.Brush, point.PenGeometry);
            }
        }

        // Use the geometry information list (m_TextDataList) to draw the text information over the context
        private void DrawTextFromList()
        {
            foreach (var textData in m_TextDataList)
                m_DrawingContext.DrawText(textData.Position, textData.FormattedText);
        }
        #endregion

        #region Xyz to Point
        /// <summary>
        /// Drops z; only x and y reach the 2D drawing.
        /// </summary>
        private Point XYZAsPoint(XYZ point) => new Point(point.x, point.y);
        private Point[] XYZAsPointArray(XYZ[] points)
        {
            Point[] res = new Point[points.Length];
            for (int i = 0; i < res.Length; i++)
                res[i] = XYZAsPoint(points[i]);
            return res;
        }
        #endregion

        #region Graphics info editors
        /// <summary>
        /// Write-only; the flag goes to this class and to both containers, so pen, text and
        /// background colors switch together.
        /// </summary>
        public bool PrintingMode
        {
            set
            {
                m_PrintingMode = value;
                m_PenContainer.PrintingMode = value;
                m_FormattedTextContainer.PrintingMode = value;
            }
        }

        /// <summary>
        /// Write-only; forwarded to the text container that builds the formatted text for Text.
        /// </summary>
        public double TextZoomFactor
        {
            set { m_FormattedTextContainer.TextZoomFactor = value; }
        }
        #endregion

        #region Private methods
        private Color PenColorToMediaColor(RGBAColor penColor)
        {
            // In printing mode colors are converted for a white background; otherwise the plain
            // conversion is used.
            if (m_PrintingMode)
                return DrawingTools.PenColorToMediaColorOverWhiteBackground(penColor);
            return DrawingTools.PenColorToMediaColor(penColor);
        }
        #endregion

        public void Dispose()
        {

        }
    }

    /// <summary>
    /// Wraps a DXF graphics drawer and can render its commands straight to a bitmap file.
    /// </summary>
    public class GraphicsRenderer : IDxfGraphicsRenderer, IDisposable
    {
        // Graphics Drawer
        private readonly DXFGraphicsDrawer mGraphicsDrawer;

        public GraphicsRenderer()
        {
            mGraphicsDrawer = new DXFGraphicsDrawer();
        }

        public void SaveBitmapToFile(int pixelWidth, int pixelHeight, string fileName)
        {
            DXFDrawer drawing = mGraphicsDrawer.DxfDrawer;
            GfxLibrary graphicsGeometryDrawer = new GfxLibrary();
            graphicsGeometryDrawer.BackgroundColor(General.Core.Drawing.RGBAColor.White);

            // The drawing's font-size correction factor is set as the scale factor before any
            // command is drawn.
            graphicsGeometryDrawer.ScaleFactor = drawing.CorrectionFontSizeFactor;

            // Draw the list of commands
            foreach (Command command in drawing.Commands)
            {
                string[] layers = new string[] { };
                // A fresh command drawer is built for each command, always with an empty layer
                // list and the drawing's quadrant.
                DXFGraphicalCommandDrawer graphicsCommandDrawer = new DXFGraphicalCommandDrawer(command, layers, graphicsGeometryDrawer, drawing.GraphQadrant);
                graphicsCommandDrawer.Draw();
            }
            // Saving happens only after every command has been passed to the graphics object.
            graphicsGeometryDrawer.SaveBitmapToFile(fileName, pixelWidth, pixelHeight);
        }
        #region IDxfGraphicsRenderer methods
        /// <summary>
        /// Exposes the wrapped drawer; SaveBitmapToFile reads the commands from its DxfDrawer.
        /// </summary>
        public IDxfGraphicsDrawer DxfGraphicsDrawer => mGraphicsDrawer;
        #endregion

        public void Dispose()
        {
        }
    }
}
