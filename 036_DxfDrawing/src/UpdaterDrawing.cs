/*
 * Keeps an unchanged source DrawingGroup and exposes a panned and zoomed copy built by
 * PanningZoomHandler. The copy is rebuilt only when the zoom or pan changes. The constructor
 * builds the first copy at zoom 1 with zero pan.
 */
using System.Windows.Media;
using MathExtensions.XYZ;

namespace DxfDrawing
{
    public class UpdaterDrawing : IUpdaterDrawing
    {
        
        //Constructor
        #region Constructor
        public UpdaterDrawing(DrawingGroup DrawingGroup, double canvasWidth, double canvasHeight, Pen backgroundPen)
        {
            m_OriginalDrawingSource = DrawingGroup;

            m_CanvasWidth = canvasWidth;
            m_CanvasHeight = canvasHeight;
            m_BackgroundPen = backgroundPen;
            // Field initialisers have already set the zoom to 1 and the pan to zero. m_Drawing is
            // still null, so the guard below fails and the first drawing is always built.
            ApplyPanningAndZoom(m_Zoom, m_PanDelta);
        }
        #endregion
        

        #region Public methods
        public void ApplyPanningAndZoom(double Zoom, xyz PanDelta)
        {
            // Both values are compared exactly, so any tiny change in zoom or pan triggers a
            // rebuild.
            if (m_Zoom == Zoom && m_PanDelta == PanDelta && m_Drawing != null)
            {
                //The drawing zoom and pan have not changed. 
                return;
            }

            m_PanDelta = PanDelta;
            m_Zoom = Zoom;

            DrawingGroup newDrawing;
            // Each rebuild starts from the original source, not from the previous result, so zoom
            // and pan are never applied on top of earlier ones.
            PanningZoomHandler panningZoomHandler = new PanningZoomHandler(m_OriginalDrawingSource, this.m_CanvasWidth, this.m_CanvasHeight, this.m_BackgroundPen);
            newDrawing = panningZoomHandler.Execute(PanDelta, Zoom);
            m_Drawing = newDrawing;

        }
        #endregion
         

        #region Public Properties
        public DrawingGroup DrawingGroupSource
        {
            get { return m_OriginalDrawingSource; }
        }

        public DrawingGroup Drawing
        {
            get
            {
                return m_Drawing;

            }
        }

        ///<summary>
        ///This is the DrawingImage source
        ///</summary>
        public DrawingImage Image
        {
            get
            {
                // A new DrawingImage is wrapped around the current drawing on every read.
                return new DrawingImage(m_Drawing);
            }
        } 
        #endregion

        #region Private Members

        private readonly DrawingGroup m_OriginalDrawingSource;
        private DrawingGroup m_Drawing;
        private readonly double m_CanvasWidth;
        private readonly double m_CanvasHeight;
        private xyz m_PanDelta = xyz.ZERO;
        private double m_Zoom = 1;
        private readonly Pen m_BackgroundPen;

        #endregion

    }
}
