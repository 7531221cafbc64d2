/*
 * A value struct holding only a horizontal gusset's thickness and material.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements
{
    #region XBB
    public struct HorizontalXBGussetData
    {
        public double Thickness { get; set; }

        public Material Material { get; set; }
    }
    #endregion
}
