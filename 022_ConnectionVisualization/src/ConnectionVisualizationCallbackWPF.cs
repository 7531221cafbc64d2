/*
 * Renders a connection's 3D model into a WPF image for hosts that supply only the generic
 * callback, and forwards report requests and print titles to that callback. One GraphicsCoreWPF
 * and one Graphics3D drawer bound to it are created per instance and reused by every Render3D
 * call. For that reason each call resets the view and sets each view property again.
 */
using Bentley.GeometryNET;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Framework;
using ConnectionGraphics._3D;
using General.Core;
using General.GraphicsCore;
using System;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using IDrawing3DCallback = ConnectionDesignFramework.Drawing.IDrawing3DCallback;
using ConnectionDesignFramework.Drawing;

namespace ConnectionVisualization
{
    internal class ConnectionVisualizationCallbackWPF : IConnectionVisualizationCallbackWPF
    {
        private readonly IConnections m_connections;
        private readonly IConnectionVisualizationCallback m_callback;
        private readonly GraphicsCoreWPF m_gc;
        private readonly Graphics3D m_drawer;

        public ConnectionVisualizationCallbackWPF(IConnections connections, IConnectionVisualizationCallback callback)
        {
            m_connections = connections;
            m_callback = callback;
            m_gc = new GraphicsCoreWPF(false);
            m_drawer = new Graphics3D(m_gc);
        }

        /// <summary>
        /// The matrix is pushed after ResetView and popped in finally, so a failing render leaves
        /// the stack balanced. Outline requests use hide-line mode; all others use smooth shading.
        /// </summary>
        public BitmapSource Render3D(Guid guid, int width, int heigth, Color backgoundColor, IRendering3DConfiguration renderingConfiguration, bool transparent, bool outline)
        {
            m_gc.ResetView();
            m_gc.PushMatrix();
            try
            {
                m_gc.DCSize = DPoint2d.FromXY(width, heigth);
                if (outline)
                {
                    m_gc.DisplayMode = DisplayModes.HideLine;
                }
                else
                {
                    m_gc.DisplayMode = DisplayModes.Smooth;
                }
                m_gc.Zoom = renderingConfiguration.ZoomFactor;
                if (renderingConfiguration.PerspectiveActive)
                {
                    // The perspective value is 1 - factor with a floor of 0.02: a factor of 0.3
                    // gives 0.7 and a factor of 1 gives 0.02. With perspective inactive the value
                    // is 1.
                    m_gc.Perspective = Math.Max(0.02, 1 - renderingConfiguration.PerspectiveFactor);                    
                }
                else
                {
                    m_gc.Perspective = 1;
                }                
                m_gc.PanDelta = VisualizationExtensions.ToDVector2d(renderingConfiguration.PanDelta);
                DVector3d UX = VisualizationExtensions.ToDVector3d(renderingConfiguration.UX);
                DVector3d UY = VisualizationExtensions.ToDVector3d(renderingConfiguration.UY);
                DVector3d UZ = VisualizationExtensions.ToDVector3d(renderingConfiguration.UZ);
                // A 90-degree rotation applied to the matrix whose columns are the configuration's
                // UX, UY and UZ axes.
                m_gc.ViewMatrix = DMatrix3d.Rotation(0, Angle.FromDegrees(90)) * DMatrix3d.FromColumns(UX, UY, UZ);
                m_gc.Background = backgoundColor.ToRGBColor2();
                double xMax;
                double yMax;
                double zMax;
                double xMin;
                double yMin;
                double zMin;
                // Limits come from the connection's own 3D extents and are set before Render3D
                // draws into the drawer.
                m_connections.Render3DLimits(guid, out xMax, out yMax, out zMax, out xMin, out yMin, out zMin);
                m_gc.SetLimits(DVector3d.FromXYZ(xMin, yMin, zMin), DVector3d.FromXYZ(xMax, yMax, zMax));
                // renders
                m_drawer.Transparent = transparent;
                m_connections.Render3D(guid, m_drawer, true);
                return m_gc.CreateImageSource();
            }
            finally
            {
                m_gc.PopMatrix();
            }
        }

        public void DesignReport(Guid guid)
        {
            m_callback.DesignReport(guid);
        }

        public void DataReport(Guid guid)
        {
            m_callback.DataReport(guid);
        }

        public string[] PrintingTitles
        {
            get { return m_callback.PrintingTitles; }
        }
        
    }

}
