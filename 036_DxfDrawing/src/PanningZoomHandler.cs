/*
 * Builds a panned and zoomed copy of a drawing group for a canvas of fixed size. Execute draws the
 * group with an outline rectangle in the background pen, clips the copy to that rectangle and
 * scales the result by the inverse of the zoom. The source group is not changed; each call returns
 * a new group.
 */
using System.Windows;
using System.Windows.Media;

using XYZ = MathExtensions.XYZ.xyz;

namespace DxfDrawing
{
    // To apply the intern translate and zoom of the UI of the control
    internal class PanningZoomHandler
    {
        private readonly DrawingGroup m_DrawingGroup;
        private readonly double m_CanvasWidth;
        private readonly double m_CanvasHeight;
        private readonly Pen m_BackgroundPen;

        public PanningZoomHandler(DrawingGroup drawingGroup, double canvasWidth, double canvasHeight, Pen backgroundPen)
        {
            m_DrawingGroup = drawingGroup;
            m_CanvasWidth = canvasWidth;
            m_CanvasHeight = canvasHeight;
            m_BackgroundPen = backgroundPen;
        }

        public DrawingGroup Execute(XYZ panDelta, double zoom)
        {
            // Apply panning corrected with zoom factor, before the scale

            double dx = (m_CanvasWidth * (1 - zoom)) / 2 - panDelta.x * zoom;
            // The offset centers the zoomed canvas and subtracts the pan scaled by the zoom; for
            // example width 800, zoom 2 and pan x 10 give 800 * (1 - 2) / 2 - 10 * 2 = -420.
            double dy = (m_CanvasHeight * (1 - zoom)) / 2 - panDelta.y * zoom;

            // Desenha o background do tamanho total
            Rect r = new Rect(new Point(0, 0), new Point(m_CanvasWidth * zoom, m_CanvasHeight * zoom));
            // The rectangle is the canvas scaled by the zoom and moved by the offset; after the 1
            // / zoom scale below it is canvas-sized again.
            r.Transform(new Matrix(1, 0, 0, 1, dx, dy));


            DrawingGroup newDrawingGroup = new DrawingGroup();
            Geometry holed;
            using (DrawingContext drawingContext = newDrawingGroup.Open())
            {
                // The original drawing is drawn first, then the rectangle outline on top of it.
                drawingContext.DrawDrawing(m_DrawingGroup);

                drawingContext.DrawRectangle(null, m_BackgroundPen, r);
            }

            // Creates the geometry to be cliped
            holed = new RectangleGeometry(r);
            // Freezing keeps the clip geometry from changing after it is assigned.
            holed.Freeze();
            newDrawingGroup.ClipGeometry = holed;

            // The scale applies to the whole group, clip included.
            newDrawingGroup.Transform = new ScaleTransform(1 / zoom, 1 / zoom);

            return newDrawingGroup;
        }
    }
}
