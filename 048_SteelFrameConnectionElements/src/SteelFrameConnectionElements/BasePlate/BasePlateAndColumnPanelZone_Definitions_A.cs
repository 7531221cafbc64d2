/*
 * Defines callback signatures, a min/max bounds record and a weld-group position list for the
 * base-plate namespace. A second namespace holds a plain data record for a knee stiffener plate.
 */
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.BasePlate
{
    /// <summary>
    /// The handler returns the shear for the given load index through the out parameter, which C#
    /// requires it to assign before returning.
    /// </summary>
    public delegate void TOnGetShear(object Sender, int LoadIndex, out double Shear);
    /// <summary>
    /// The handler supplies the whole tension array, so its length is decided by the handler.
    /// </summary>
    public delegate void TOnGetTensions(object Sender, int LoadIndex, out double[] AnchorsTensions);

    public delegate double TCriteriaFunction(double V1, double V2);

    /// <summary>
    /// Struct fields default to zero, so a fresh RLimits has all four bounds at zero until they are
    /// set.
    /// </summary>
    public struct RLimits
    {
        public double Minx;
        public double Maxx;
        public double Miny;
        public double Maxy;
    }

    public enum WeldGroupPosition
    {
        Center,
        Left,
        Right,
        COLUMN_FACE,
        ColumnWeldGroup,
        LongitudinalPosition
    }

    public delegate string TOnGetTitle(string LoadDescription);
}

namespace SteelFrameConnectionElements.ColumnPanelZone
{
    public struct RStiffenerPlateForKneeData
    {
        public bool FullDepth;
        public double UserLength;
        public Material Material;
        public double Width;
        public double CornerClips;
        public double Thickness;
        public Definitions.Elements.RWeldData WeldData;
    }

}
