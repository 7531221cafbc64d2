/*
 * Describes a tee cap plate by its width, its thickness, and the yield and ultimate strengths read
 * from the given material when it is built; the material itself is not kept.
 */
using ConnectionDesignFramework.Database;

namespace CSAConnectionDesign.CSAS16_2014.Design.DirectlyBolted
{
    public struct TeeCapPlateInfo
    {
        #region Constructors

        public TeeCapPlateInfo(Material material, double width, double thickness)
        {
            Fy = material.Fy;
            Fu = material.Fu;
            Width = width;
            Thickness = thickness;
        }

        #endregion

        #region Properties

        public double Width { get; private set; }

        public double Thickness { get; private set; }

        public double Fy { get; private set; }

        public double Fu { get; private set; }
        #endregion
    }
}
