/*
 * Writes a group of variable texts at one point, and holds a point marker drawn only in DEBUG
 * builds.
 */
using System.Diagnostics;
using ConnectionDesignFramework.Framework;
using MathExtensions.XYZ;
using DxfDrawing;
using General.Core.Drawing;

namespace SteelFrameConnectionElements.Drawing.Dxf
{
    public partial class Dxf
    {
        public void cdxfVariables(xyz StartPoint, TOnDxfVariable OnDxfVariable, int[] Location, int[] VarsName)
        {
            // The variables are written inside one Text element with unstacked direction, and the
            // position vertex follows them.
            this.Begin(EElement.Text);
            this.TextDirection(EStackedTextDirection.Unstacked);

            cdxfLaunchVariables(OnDxfVariable, Location, VarsName);
            this.Vertex(StartPoint.x, StartPoint.y);

            this.End();
        }

        public void cdxfStartPoint(RGBAColor Color)
        {
        }

        /// <summary>
        /// Calls to this method are kept only when DEBUG is defined. The point goes straight to
        /// mDrawingDxf, with its colour scoped by the attribute push.
        /// </summary>
        [Conditional("DEBUG")]
        private void DrawStartPoint(RGBAColor Color)
        {
            mDrawingDxf.PushAttrib();
            mDrawingDxf.Color(Color);
            mDrawingDxf.Begin(EElement.Points);
            mDrawingDxf.Vertex(0, 0);
            mDrawingDxf.End();
            mDrawingDxf.PopAttrib();
        }

    }
}
