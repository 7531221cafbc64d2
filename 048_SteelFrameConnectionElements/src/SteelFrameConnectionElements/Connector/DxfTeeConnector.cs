/*
 * Static entry points that wrap the given IDxf and Section in a new TDxfTeeConnector and draw one
 * tee outline. dxfStandardTee passes Setback on, so parts can be split into solid and dashed
 * lines, while dxfStandardTeeBG draws every part dashed.
 */
using ConnectionDesignFramework.Database;
using DxfDrawing;
using General.Core.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using static MathExtensions.MathEx;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// ティー接合部[dxf]
    /// </summary>
    public static class DxfTeeConnector
    {
        /// <summary>
        /// 通常ティー[dxf]
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="Section"></param>
        /// <param name="Setback">鉄骨面とボルト面の距離</param>
        public static void dxfStandardTee(IDxf Dxf, Section Section, double Setback)
        {
            var s = new TDxfTeeConnector(Dxf, Section);
            s.Draw(Setback);
        }

        /// <summary>
        /// BG[dxf]
        /// </summary>
        /// <param name="Dxf"></param>
        /// <param name="Section"></param>
        public static void dxfStandardTeeBG(IDxf Dxf, Section Section)
        {
            // No setback is taken here, because DrawForBG styles every piece the same.
            TDxfTeeConnector s = new TDxfTeeConnector(Dxf, Section);
            s.DrawForBG();
        }
    }
}
