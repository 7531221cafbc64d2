/*
 * Computes one uniform scale and two offsets that fit a drawing's bounding rectangle into a
 * canvas, and derives from them a WPF transform and a pen thickness. The fit is calculated on
 * first use and cached inside the struct, so copies taken before that first call each compute
 * their own. The drawing extent is the bottom-right corner minus the top-left, so the bottom-right
 * values are expected to be the larger ones.
 */
using System.Windows;
using System.Windows.Media;

namespace DxfDrawing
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

        private FitValues? m_FitValues;

        public DrawingMeasuring(
                double canvasWidth,
                double canvasHeight,
                double canvasZoom,
                double drawingTopLeftX,
                double drawingTopLeftY,
                double drawingBotRightX,
                double drawingBotRightY)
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

        public double PenThickness
        {
            // Divides by the fit scale so the stroke keeps a steady on-canvas width after scaling:
            // with scale 2 and zoom 1, the pen is 0.4 drawing units.
            get { return 0.8 / GetFitValues().Scale * m_CanvasZoom; }
        }

        public TransformGroup FitTransformGroupToCanvas
        {
            get { return GetFitTransformGroup(); }
        }

        public Point CanvasCenter
        {
            get { return new Point(m_CanvasWidth / 2, m_CanvasHeight / 2); }
        }

        private double GetDrawingWidth()
        {
            return m_DrawingBotRightX - m_DrawingTopLeftX;
        }

        private double GetDrawingHeight()
        {
            return m_DrawingBotRightY - m_DrawingTopLeftY;
        }

        private FitValues GetFitValues()
        {
            if (m_FitValues.HasValue)
            {
                return m_FitValues.GetValueOrDefault();
            }

            // The smaller factor wins so the whole drawing fits. For a canvas of 800x600 and a
            // drawing from (0,0) to (400,100), widthFactor is 2 and heightFactor is 6, so scale is
            // 2, XOffset is 800-400*2=0 and YOffset is (600-200)/2=200. A zero width or height
            // divides by zero and gives an infinite factor instead of throwing.
            double drawingWidth = GetDrawingWidth();
            double drawingHeight = GetDrawingHeight();
            double widthFactor = m_CanvasWidth / drawingWidth;
            double heightFactor = m_CanvasHeight / drawingHeight;

            // When height limits the fit, the drawing is centred horizontally and its bottom edge
            // is placed on the canvas bottom. In the other branch it is centred vertically
            // instead.
            if (heightFactor < widthFactor)
            {
                m_FitValues = new FitValues(
                    heightFactor,
                    ((m_CanvasWidth - drawingWidth * heightFactor) / 2.0) - m_DrawingTopLeftX * heightFactor,
                    m_CanvasHeight - m_DrawingBotRightY * heightFactor);
            }
            else
            {
                m_FitValues = new FitValues(
                    widthFactor,
                    m_CanvasWidth - m_DrawingBotRightX * widthFactor,
                    ((m_CanvasHeight - drawingHeight * widthFactor) / 2.0) - m_DrawingTopLeftY * widthFactor);
            }

            return m_FitValues.GetValueOrDefault();
        }

        private TransformGroup GetFitTransformGroup()
        {
            TransformGroup transformGroup = new TransformGroup();
            FitValues fitValues = GetFitValues();
            // The scale is added before the translation, so the offsets apply in canvas units
            // after scaling.
            transformGroup.Children.Add(new ScaleTransform(fitValues.Scale, fitValues.Scale));
            transformGroup.Children.Add(new TranslateTransform(fitValues.XOffset, fitValues.YOffset));
            return transformGroup;
        }
    }
}
