using Bentley.Structural.Units;
using General.Core.Drawing;

namespace SteelFrameConnectionElements.Drawing.Dxf
{
    /// <summary>
    /// Colours and sizes shared by the connection drawings. The sizes are read on each call, so
    /// they follow the length unit of the global unit system in force.
    /// </summary>
    public static class dxfConnectionConstants
    {
        public static readonly RGBAColor DXF_COLOR_MEMBERS = RGBAColor.Black;
        public static readonly RGBAColor DXF_COLOR_FIXED_SECTION = RGBAColor.Gray;
        public static readonly RGBAColor DXF_COLOR_CONNECTIONS = RGBAColor.Blue;
        public static readonly RGBAColor DXF_COLOR_CONNECTION_PLATE = RGBAColor.Blue;
        public static readonly RGBAColor DXF_COLOR_STIFFENER = RGBAColor.Navy;
        public static readonly RGBAColor DXF_COLOR_BOLTS = RGBAColor.Red;
        public static readonly RGBAColor DXF_COLOR_WELD = RGBAColor.DarkOrange;
        public static readonly RGBAColor DXF_COLOR_WELD_DIMS = RGBAColor.Maroon;
        public static readonly RGBAColor DXF_COLOR_DIMS = RGBAColor.Green;
        public static readonly RGBAColor DXF_COLOR_TEXT = RGBAColor.Black;
        public static readonly RGBAColor DXF_COLOR_REFERENCE_LINES = RGBAColor.DarkGray;
        public static readonly RGBAColor DXF_COLOR_DIVISION_LINES = RGBAColor.DarkGray;
        public static readonly RGBAColor DXF_COLOR_BROKEN_LINE = RGBAColor.DarkGray;
        public static readonly RGBAColor DXF_COLOR_TENUOUS = RGBAColor.LightGray;
        public static readonly RGBAColor DXF_COLOR_GROUT = RGBAColor.Silver;

        /// <summary>
        /// Height of the view titles.
        /// </summary>
        public static double dxfGetFontSizeTitle()
        {
            return 2.5 * GlobalUnitSystem.Length.In;
        }

        public static double dxfGetArrowHeadSize()
        {
            return 1 * GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// Gap left between a drawn entity and the label or line placed beside it.
        /// </summary>
        public static double dxfGetDistanceBetweenEntities()
        {
            return 0.5 * GlobalUnitSystem.Length.In;
        }
    }
}
