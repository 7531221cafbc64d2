using General.Core.Drawing;
using General.DesktopControls.Dxf;
using MathExtensions.XYZ;
using System.Linq;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace General.DesktopControls.Drawing
{
    /// <summary>
    /// This class provides general DXF drawing functionalities.
    /// </summary>
    public class DXFRendering
    {
        private readonly IDXFRender m_DXFRender;
        private readonly string[] m_InActiveLayers;
        private readonly bool m_ShowTextBoundaries;
        private readonly bool m_PrintingMode;

        /// <summary>
        /// ctor.
        /// </summary>
        /// <param name="DXFRender">Holds the DXF drawing data.</param>
        /// <param name="inActiveLayers">
        /// Holds the set of layers that will not be drawn on the screen.
        /// We can tell that it is inactive.
        /// </param>
        /// <param name="showTextBoundaries">
        /// True - in order to paint text boundaries
        /// </param>
        /// <param name="printingMode">
        /// TRUE IF DESIGNED FOR PRINTING - it will make less transparent layers.
        /// </param>
        public DXFRendering(IDXFRender DXFRender, ILayer[] inActiveLayers, bool showTextBoundaries, bool printingMode)
        {
            m_DXFRender = DXFRender;
            // Layers are reduced to ID strings once, so the same array serves the DXF export's
            // Except and every command drawer.
            m_InActiveLayers = DrawingTools.LayerIDsToArray(inActiveLayers);
            m_ShowTextBoundaries = showTextBoundaries;
            m_PrintingMode = printingMode;
        }

        /// <summary>
        /// Renders drawing.
        /// </summary>
        /// <param name="width">Width of the drawing area.</param>
        /// <param name="height">Height of the drawing area.</param>
        /// <param name="canvasZoom">Defining zoom value.</param>
        /// <param name="textZoom">Text extra zoom.</param>
        /// <param name="backGroundColor">Defines drawing background color.</param>
        public DrawingResults Render(double width, double height, double canvasZoom, double textZoom, RGBAColor backGroundColor)
        {
            // Each call builds a new GfxLibrary, so no drawn content or settings carry over from
            // an earlier render.
            GfxLibrary gfx = new GfxLibrary();

            // Display options are applied before any command is replayed, in the same order as in
            // the other render methods.
            gfx.ShowTextBoundaries = m_ShowTextBoundaries;
            gfx.BackgroundColor(backGroundColor);
            gfx.PrintingMode = m_PrintingMode;
            gfx.TextZoomFactor = textZoom;

            // Commands are replayed in stored order. Each drawer gets the inactive layer IDs and
            // the quadrant setting of the render data.
            foreach (Command command in m_DXFRender.Commands)
            {
                DXFGraphicalCommandDrawer drawDXF = new DXFGraphicalCommandDrawer(command, m_InActiveLayers, gfx, m_DXFRender.GraphQadrant);
                drawDXF.Draw();
            }

            // Zoom is applied only when producing the output, not while the commands are drawn.
            return gfx.Draw(width, height, canvasZoom);
        }

        /// <summary>
        /// Exports data to DXF file.
        /// </summary>
        /// <param name="fileName">File name.</param>
        public void ExportToDXF(string fileName)
        {
            //calculate visible layers
            string[] notHiddenLayers = m_DXFRender.LayersToString.Except(m_InActiveLayers).ToArray();

            // The writer receives only visible layers. Except also drops duplicates: layers {A, B,
            // C, A} with inactive {B} give {A, C}.
            DXFFileFormatWriter gfx = new DXFFileFormatWriter(m_DXFRender.Limits, notHiddenLayers);
            //draw in DXF
            foreach (Command command in m_DXFRender.Commands)
            {
                // Drawers still receive the inactive IDs, as in screen rendering.
                DXFFileFormatCommadDrawer drawDXF = new DXFFileFormatCommadDrawer(command, m_InActiveLayers, gfx, m_DXFRender.GraphQadrant);
                drawDXF.Draw();
            }

            // The file is written only after every command has been drawn.
            gfx.DXFfileSaveToFile(fileName);
        }

        /// <summary>
        /// Renders data to ImageSource type.
        /// </summary>
        /// <param name="width">Width of the drawing area.</param>
        /// <param name="height">Height of the drawing area.</param>
        /// <param name="canvasZoom">Defining zoom value.</param>
        /// <param name="textZoom">Text extra zoom.</param>
        /// <param name="backGroundColor">Defines drawing background color.</param>
        public ImageSource RenderToImageSource(double width, double height, double canvasZoom, double textZoom, xyz panning, RGBAColor backGroundColor)
        {
            GfxLibrary gfx = new GfxLibrary();

            gfx.ShowTextBoundaries = m_ShowTextBoundaries;
            gfx.BackgroundColor(backGroundColor);
            gfx.PrintingMode = m_PrintingMode;
            gfx.TextZoomFactor = textZoom;

            foreach (Command command in m_DXFRender.Commands)
            {
                DXFGraphicalCommandDrawer drawDXF = new DXFGraphicalCommandDrawer(command, m_InActiveLayers, gfx, m_DXFRender.GraphQadrant);
                drawDXF.Draw();
            }

            // Unlike Render, this output also takes a panning offset.
            return gfx.DrawToImageSource(width, height, canvasZoom, panning);
        }

        /// <summary>
        /// Renders to a BitmapSource of integer pixel size, with the same options as
        /// RenderToImageSource.
        /// </summary>
        public BitmapSource RenderToBitmapSource(int width, int height, double canvasZoom, double textZoom, xyz panning, RGBAColor backGroundColor)
        {
            GfxLibrary gfx = new GfxLibrary();

            gfx.ShowTextBoundaries = m_ShowTextBoundaries;
            gfx.BackgroundColor(backGroundColor);
            gfx.PrintingMode = m_PrintingMode;
            gfx.TextZoomFactor = textZoom;

            foreach (Command command in m_DXFRender.Commands)
            {
                DXFGraphicalCommandDrawer drawDXF = new DXFGraphicalCommandDrawer(command, m_InActiveLayers, gfx, m_DXFRender.GraphQadrant);
                drawDXF.Draw();
            }

            return gfx.DrawToBitmapSource(width, height, canvasZoom, panning);
        }

        /// <summary>
        /// Saves the render to image file in png format.
        /// This function can be used when we do not have to create drawing to image canvas in the screen
        /// (so it is not shown on the screen).
        /// </summary>
        /// <param name="fileName">File name.</param>
        /// <param name="width">Width of the image.</param>
        /// <param name="height">Height of the image.</param>
        public void SaveAsBitmapFile(string fileName, int width, int height)
        {
            // The background is always white here, and TextZoomFactor is not set, so it keeps the
            // GfxLibrary default.
            GfxLibrary gfx = new GfxLibrary();

            gfx.ShowTextBoundaries = m_ShowTextBoundaries;
            gfx.BackgroundColor(RGBAColor.White);
            gfx.PrintingMode = m_PrintingMode;

            foreach (Command command in m_DXFRender.Commands)
            {
                DXFGraphicalCommandDrawer drawDXF = new DXFGraphicalCommandDrawer(command, m_InActiveLayers, gfx, m_DXFRender.GraphQadrant);
                drawDXF.Draw();
            }

            gfx.SaveBitmapToFile(fileName, width, height);
        }
    }
}
