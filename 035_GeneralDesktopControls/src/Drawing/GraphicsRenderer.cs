/*
 * Wraps a DXFGraphicsDrawer and can replay its recorded commands into a bitmap file.
 * SaveBitmapToFile builds a new GfxLibrary on each call, with a white background and the drawer's
 * font-size correction as its scale. It then draws the commands in list order, each through its
 * own DXFGraphicalCommandDrawer, and writes the file at the requested pixel size.
 */
using System;
using General.Core.Drawing;

using General.DesktopControls.Dxf;

namespace General.DesktopControls.Drawing
{
    public class GraphicsRenderer : IGraphicsRenderer, IDisposable
    {
        //Attributes
        private readonly DXFGraphicsDrawer mGraphicsDrawer;

        public GraphicsRenderer()
        {
            mGraphicsDrawer = new DXFGraphicsDrawer();
        }

        //Methods
        public void SaveBitmapToFile(int pixelWidth, int pixelHeight, string fileName)
        {
            DXFDrawer dxfDrawer = mGraphicsDrawer.DxfDrawer;
            GfxLibrary gfxLibrary = new GfxLibrary();
            gfxLibrary.BackgroundColor(RGBAColor.White);
            gfxLibrary.ScaleFactor = dxfDrawer.CorrectionFontSizeFactor;
            foreach (Command command in dxfDrawer.Commands)
            {
                DXFGraphicalCommandDrawer gcmd = new DXFGraphicalCommandDrawer(command, new String[] { }, gfxLibrary, dxfDrawer.GraphQadrant);
                gcmd.Draw();
            }
             // Written only after every command has been drawn into the library.
             gfxLibrary.SaveBitmapToFile(fileName, pixelWidth, pixelHeight);
        }

        //Properties
        public IDXFGraphicsDrawer DxfGraphicsDrawer { get { return mGraphicsDrawer; } }

        /// <summary>
        /// Has no body, so disposing releases nothing.
        /// </summary>
        public void Dispose()
        {
            
        }
    }
}
