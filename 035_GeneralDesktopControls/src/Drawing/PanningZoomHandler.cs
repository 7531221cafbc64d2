/*
 * Builds a panned and zoomed view of a drawing group. A canvas-sized window, grown by the zoom
 * factor and shifted by the pan, is painted with the background. The drawing is drawn over it,
 * clipped to that window, and the result is scaled back down by the zoom.
 */
using System.Windows;
using System.Windows.Media;
using MathExtensions.XYZ;

namespace General.DesktopControls.Drawing
{
    internal class PanningZoomHandler
    {
        private readonly DrawingGroup m_DrawingGroup;
        // Actual canvas size
        private readonly double m_CanvasWidth;
        private readonly double m_CanvasHeight;

        private readonly Brush m_BackgroundBrush;

        public PanningZoomHandler(DrawingGroup drawingGroup, double canvasWidth, double canvasHeight, Brush backgroundBrush)
        {
            m_DrawingGroup = drawingGroup;
            m_CanvasWidth = canvasWidth;
            m_CanvasHeight = canvasHeight;
            m_BackgroundBrush = backgroundBrush;
        }

        public DrawingGroup Execute(xyz panDelta, double zoom)
        {
            // The offset keeps the zoomed window centered on the canvas and then moves it by the
            // pan scaled with the zoom. E.g. width 200, zoom 2 and no pan give x1 = −100, so the
            // window covers −100..300 and becomes −50..150 after the 1/zoom scale.
            var x1 = m_CanvasWidth * (1 - zoom) / 2 - panDelta.x * zoom;
            var y1 = m_CanvasHeight * (1 - zoom) / 2 - panDelta.y * zoom;

            var backnRect = new Rect(new Point(0, 0), new Point(m_CanvasWidth * zoom, m_CanvasHeight * zoom));
            backnRect.Transform(new Matrix(1, 0, 0, 1, x1, y1));

            var drawingGroupResult = new DrawingGroup();
            using (var context = drawingGroupResult.Open())
            {
                // The background is drawn first, under the drawing, and covers the whole window.
                context.DrawRectangle(m_BackgroundBrush, null, backnRect);
                context.DrawDrawing(m_DrawingGroup);
            }

            var croppinRect = new RectangleGeometry(backnRect);
            croppinRect.Freeze();
            // The clip removes everything drawn outside the window, so the result's bounds are the
            // window.
            drawingGroupResult.ClipGeometry = croppinRect;
            // Scaling by 1/zoom brings the window back to canvas size, so a zoom of 2 shows the
            // middle half of the canvas enlarged.
            drawingGroupResult.Transform = new ScaleTransform(1 / zoom, 1 / zoom);

            return drawingGroupResult;
        }
    }
}
