/*
 * Keeps an original DrawingGroup and produces a panned and zoomed copy of it through
 * PanningZoomHandler, sized to the canvas and filled with the given background. The current zoom
 * and pan are remembered, so a repeated request with the same values reuses the last result.
 */
using System.Windows.Media;

using MathExtensions.XYZ;

namespace General.DesktopControls.Drawing
{
    public class UpdaterDrawing : IUpdaterDrawing
    {
        private readonly DrawingGroup m_OriginalDrawingSource;

        private readonly double m_CanvasWidth;
        private readonly double m_CanvasHeight;
        private readonly Brush m_backgroundBrush;

        private DrawingGroup m_Drawing;
        private xyz m_PanDelta = xyz.ZERO;
        private double m_Zoom = 1.0;

        public UpdaterDrawing(DrawingGroup DrawingGroup, double canvasWidth, double canvasHeight, Brush backgroundBrush)
        {
            m_OriginalDrawingSource = DrawingGroup;

            m_CanvasWidth = canvasWidth;
            m_CanvasHeight = canvasHeight;
            m_backgroundBrush = backgroundBrush;

            // The drawing is still null here, so this first call builds the plain view even though
            // the values match the defaults.
            ApplyPanningAndZoom(m_Zoom, m_PanDelta);
        }

        public void ApplyPanningAndZoom(double Zoom, xyz PanDelta)
        {
            // Zoom and pan are compared exactly, so any difference, however small, rebuilds the
            // drawing.
            if (m_Zoom == Zoom && m_PanDelta == PanDelta && m_Drawing != null) return;

            m_PanDelta = PanDelta;
            m_Zoom = Zoom;

            // Each rebuild starts again from the original source, so pan and zoom never build on
            // an earlier result.
            var Handler = new PanningZoomHandler(m_OriginalDrawingSource, m_CanvasWidth, m_CanvasHeight, m_backgroundBrush);

            var NewGroup = Handler.Execute(PanDelta, Zoom);

            m_Drawing = NewGroup;
        }

        public DrawingGroup DrawingGroupSource => m_OriginalDrawingSource;

        public DrawingGroup Drawing => m_Drawing;

        /// <summary>
        /// A new DrawingImage wraps the current drawing on every read.
        /// </summary>
        public DrawingImage Image => new DrawingImage(m_Drawing);
    }
}
