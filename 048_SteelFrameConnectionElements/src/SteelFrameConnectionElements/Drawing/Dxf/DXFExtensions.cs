/*
 * Adds DrawLineLoop, which emits the X and Y of each point as one closed LineLoop. End runs in a
 * finally block, so the element is closed even if enumeration throws.
 */
using System.Collections.Generic;
using Bentley.GeometryNET;

namespace SteelFrameConnectionElements.Drawing.Dxf
{
    public static class DXFExtensions
    {
        public static void DrawLineLoop(this IDxf dxf, IReadOnlyList<DPoint3d> points)
        {
            dxf.Begin(DxfDrawing.EElement.LineLoop);
            try
            {
                foreach (var point in points)
                    dxf.Vertex(point.X, point.Y);
            }
            finally
            {
                dxf.End();
            }
        }
    }
}
