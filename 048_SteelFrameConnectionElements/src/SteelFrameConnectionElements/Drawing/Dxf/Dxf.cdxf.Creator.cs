using DxfDrawing;

namespace SteelFrameConnectionElements.Drawing.Dxf
{
    /// <summary>
    /// Class dedicated to draw basic shapes and other primitives.
    /// </summary>
    public partial class Dxf : IDxf
    {
        /// <summary>
        /// All drawing goes through the given drawer.
        /// </summary>
        public Dxf(IDxfDrawer DrawingDxf)
        {
            mDrawingDxf = DrawingDxf;
        }

        /// <summary>
        /// In inches; multiplied by the unit factor when used.
        /// </summary>
        public const double PLACE_MARKER_DIAMETER = 3;

        private readonly IDxfDrawer mDrawingDxf;
    }
}
