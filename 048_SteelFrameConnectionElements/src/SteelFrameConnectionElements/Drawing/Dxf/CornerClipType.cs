/*
 * Four corner clip options; None is first and therefore the default.
 */
using ConnectionDesignFramework.Database;
using General.Data;

namespace SteelFrameConnectionElements.Drawing.Dxf
{
    public enum CornerClipType
    {
        None,
        Left,
        Right,
        Both
    }

}
