/*
 * Holds the gusset plate values the directly welded branch checks read: its thickness, and the
 * yield and tensile strengths taken from a Material at construction. Private setters keep them
 * fixed afterwards.
 */
using AISCConnectionDesign.AISC360.DesignCode;
using ConnectionDesignFramework.Database;

namespace AISCConnectionDesign.AISC360.Design.DirectlyWeldedBranch
{
    internal struct GussetDWBranchDesignInfo
    {
        #region Construction
        public GussetDWBranchDesignInfo(Material material,
                                        double thickness)

        {
            MaterialFy = material.Fy;
            MaterialFu = material.Fu;
            Thickness = thickness;
        }
        #endregion

        #region Properties
        public double Thickness { get; private set; }
        public double MaterialFy { get; private set; }
        public double MaterialFu { get; private set; }
        #endregion
    }
}
