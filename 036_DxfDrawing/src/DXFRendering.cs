/*
 * Renders the commands of an IDXFRender either to WPF images through a GfxLibrary or to a DXF file
 * through a DXFFileFormatWriter. Each output method walks the same command list and creates one
 * drawer per command, passing it the inactive layer IDs and the render's quadrant. The target is
 * asked for its result only after every command has been drawn. The four raster methods share the
 * same setup and differ in what they produce: drawing results, an ImageSource, a BitmapSource or a
 * saved file.
 */
using System.Linq;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using General.Core.Drawing;
using MathExtensions.XYZ;

namespace DxfDrawing
{
    public class DXFRendering
    {
        private readonly IDXFRender m_DXFRender;
        /// <summary>
        /// IDs of the layers to skip. They are converted once in the constructor and shared by
        /// every drawer and by the DXF layer list.
        /// </summary>
        private readonly string[] m_InActiveLayers;
        private readonly bool m_ShowTextBoundaries;
        private readonly bool m_PrintingMode;

        public DXFRendering(IDXFRender DXFRender, IDxfLayer[] inActiveLayers, bool showTextBoundaries, bool printingMode)
        {
            m_DXFRender = DXFRender;
            m_InActiveLayers = DrawingTools.LayerIDsToArray(inActiveLayers);
            m_ShowTextBoundaries = showTextBoundaries;
            m_PrintingMode = printingMode;
        }

        /// <summary>
        /// A fresh GfxLibrary is configured before any command is drawn, so nothing from an earlier
        /// render carries over. Width, height and canvasZoom are used only in the final Draw call.
        /// </summary>
        public DrawingResults Render(double width, double height, double canvasZoom, double textZoom, RGBAColor backGroundColor)
        {
            GfxLibrary gfxLibrary = new GfxLibrary();
            gfxLibrary.ShowTextBoundaries = m_ShowTextBoundaries;
            gfxLibrary.BackgroundColor(backGroundColor);
            gfxLibrary.PrintingMode = m_PrintingMode;
            gfxLibrary.TextZoomFactor = textZoom;

            foreach (Command command in m_DXFRender.Commands)
            {
                DXFGraphicalCommandDrawer drawer = new DXFGraphicalCommandDrawer(command, m_InActiveLayers, gfxLibrary, m_DXFRender.GraphQadrant);
                drawer.Draw();
            }

            return gfxLibrary.Draw(width, height, canvasZoom);
        }

        public void ExportToDXF(string fileName)
        {
            // Except removes the inactive layers and also any duplicate names, keeping first
            // occurrences in their original order.
            string[] layers = m_DXFRender.LayersToString.Except(m_InActiveLayers).ToArray();
            DXFFileFormatWriter format = new DXFFileFormatWriter(m_DXFRender.Limits, layers);
            // Called after the writer has taken the limits and layer list, and before the command
            // list is enumerated, so the commands are read only once this returns.
            m_DXFRender.PrepareToExportToDxf();

            foreach (Command command in m_DXFRender.Commands)
            {
                // Unlike the on-screen drawers, the DXF drawer also receives the render's DXF
                // scale factor.
                DXFFileFormatCommadDrawer drawer = new DXFFileFormatCommadDrawer(command, m_InActiveLayers, format, m_DXFRender.GraphQadrant, m_DXFRender.DxfScaleFactor);
                drawer.Draw();
            }

            format.DXFfileSaveToFile(fileName);
        }

        public ImageSource RenderToImageSource(double width, double height, double canvasZoom, double textZoom, xyz panning, RGBAColor backGroundColor)
        {
            GfxLibrary gfxLibrary = new GfxLibrary();
            gfxLibrary.ShowTextBoundaries = m_ShowTextBoundaries;
            gfxLibrary.BackgroundColor(backGroundColor);
            gfxLibrary.PrintingMode = m_PrintingMode;
            gfxLibrary.TextZoomFactor = textZoom;

            foreach (Command command in m_DXFRender.Commands)
            {
                DXFGraphicalCommandDrawer drawer = new DXFGraphicalCommandDrawer(command, m_InActiveLayers, gfxLibrary, m_DXFRender.GraphQadrant);
                drawer.Draw();
            }

            return gfxLibrary.DrawToImageSource(width, height, canvasZoom, panning);
        }

        public BitmapSource RenderToBitmapSource(int width, int height, double canvasZoom, double textZoom, xyz panning, RGBAColor backGroundColor)
        {
            GfxLibrary gfxLibrary = new GfxLibrary();
            gfxLibrary.ShowTextBoundaries = m_ShowTextBoundaries;
            gfxLibrary.BackgroundColor(backGroundColor);
            gfxLibrary.PrintingMode = m_PrintingMode;
            gfxLibrary.TextZoomFactor = textZoom;

            foreach (Command command in m_DXFRender.Commands)
            {
                DXFGraphicalCommandDrawer drawer = new DXFGraphicalCommandDrawer(command, m_InActiveLayers, gfxLibrary, m_DXFRender.GraphQadrant);
                drawer.Draw();
            }

            return gfxLibrary.DrawToBitmapSource(width, height, canvasZoom, panning);
        }

        /// <summary>
        /// Unlike the other raster methods, this one always uses a white background, sets no text
        /// zoom, and writes straight to a file at the given pixel size.
        /// </summary>
        public void SaveAsBitmapFile(string fileName, int width, int height)
        {
            GfxLibrary gfxLibrary = new GfxLibrary();
            gfxLibrary.ShowTextBoundaries = m_ShowTextBoundaries;
            gfxLibrary.BackgroundColor(RGBAColor.White);
            gfxLibrary.PrintingMode = m_PrintingMode;

            foreach (Command command in m_DXFRender.Commands)
            {
                DXFGraphicalCommandDrawer drawer = new DXFGraphicalCommandDrawer(command, m_InActiveLayers, gfxLibrary, m_DXFRender.GraphQadrant);
                drawer.Draw();
            }

            gfxLibrary.SaveBitmapToFile(fileName, width, height);
        }
    }
}
