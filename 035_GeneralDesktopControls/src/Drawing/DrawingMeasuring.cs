/*
 * Works out how to fit a drawing rectangle into a canvas while keeping the drawing's aspect ratio.
 * The chosen scale and offsets are computed once and then reused. They give the canvas transform
 * (scale first, then translate), a pen thickness that stays the same on screen after scaling, and
 * the canvas center. Because it is a struct, the cached fit stays with the copy that computed it.
 */
using System.Windows;
using System.Windows.Media;

namespace General.DesktopControls.Drawing
{
    struct DrawingMeasuring
    {
        private readonly double m_CanvasWidth;
        private readonly double m_CanvasHeight;
        private readonly double m_CanvasZoom;

        private readonly double m_DrawingTopLeftX;
        private readonly double m_DrawingTopLeftY;
        private readonly double m_DrawingBotRightX;
        private readonly double m_DrawingBotRightY;

        /// <summary>
        /// Lazily filled by GetFitValues; null until the first property that needs the fit is read.
        /// </summary>
        private FitValues? m_FitValues;

        public DrawingMeasuring(double canvasWidth, double canvasHeight, double canvasZoom, double drawingTopLeftX, double drawingTopLeftY, double drawingBotRightX, double drawingBotRightY)
        {
            m_CanvasHeight = canvasHeight;
            m_CanvasWidth = canvasWidth;
            m_CanvasZoom = canvasZoom;
            m_DrawingTopLeftX = drawingTopLeftX;
            m_DrawingTopLeftY = drawingTopLeftY;
            m_DrawingBotRightX = drawingBotRightX;
            m_DrawingBotRightY = drawingBotRightY;
            m_FitValues = null;
        }

        #region Properties

        /// <summary>
        /// The pen width is divided by the fit scale so it ends up as 0.8 × zoom canvas units after
        /// scaling; e.g. scale 2 and zoom 1 give 0.4 drawing units.
        /// </summary>
        public double PenThickness => 0.8 / GetFitValues().Scale * m_CanvasZoom;

        public TransformGroup FitTransformGroupToCanvas => GetFitTransformGroup();

        public Point CanvasCenter => new Point(m_CanvasWidth / 2, m_CanvasHeight / 2);

        #endregion

        #region Private methods

        /// <summary>
        /// Obtiene el ancho del rectángulo del dibujo
        /// </summary>
        private double GetDrawingWidth() => m_DrawingBotRightX - m_DrawingTopLeftX;

        /// <summary>
        /// Obtiene el alto del rectángulo del dibujo
        /// </summary>
        private double GetDrawingHeight() => m_DrawingBotRightY - m_DrawingTopLeftY;

        /// <summary>
        /// Obtiene el factor de zoom y el offset para hacer que el dibujo se ajuste a las proporciones del canvas
        /// </summary>
        private FitValues GetFitValues()
        {
            if (m_FitValues.HasValue) return m_FitValues.Value;

            var drawingWidth = GetDrawingWidth();
            var drawingHeight = GetDrawingHeight();

            // These are the horizontal and vertical scale ratios, named as they stand: winprY
            // comes from the widths and winprX from the heights.
            var winprY = m_CanvasWidth / drawingWidth;
            var winprX = m_CanvasHeight / drawingHeight;

            // The smaller ratio is used, so the whole drawing fits and the other axis is centered.
            if (winprX < winprY)
            {

                // The height limits the scale: the drawing is centered horizontally and its bottom
                // lands on the canvas bottom. E.g. a 200×100 canvas and a drawing from (0,0) to
                // (50,50) give ratios 4 and 2, so the scale is 2, the x offset is (200−100)/2 = 50
                // and the y offset is 100−100 = 0.
                m_FitValues = new FitValues(winprX, ((m_CanvasWidth - (drawingWidth * winprX)) / 2) - (m_DrawingTopLeftX * winprX), m_CanvasHeight - (m_DrawingBotRightY * winprX));
            }
            else
            {
                // The width limits the scale: the drawing's right edge lands on the canvas width
                // and the drawing is centered vertically.
                m_FitValues = new FitValues(winprY, m_CanvasWidth - (m_DrawingBotRightX * winprY), ((m_CanvasHeight - (drawingHeight * winprY)) / 2) - (m_DrawingTopLeftY * winprY));
            }

            return m_FitValues.Value;
        }

        private TransformGroup GetFitTransformGroup()
        {
            var transformGroup = new TransformGroup();

            var tmpFitValues = GetFitValues();

            // Scale comes before translate because the offsets were computed in scaled units; p
            // maps to p × scale + offset. Each call builds a new TransformGroup.
            transformGroup.Children.Add(new ScaleTransform(tmpFitValues.Scale, tmpFitValues.Scale));

            transformGroup.Children.Add(new TranslateTransform(tmpFitValues.XOffset, tmpFitValues.YOffset));
            return transformGroup;
        }

        #endregion
    }
}
