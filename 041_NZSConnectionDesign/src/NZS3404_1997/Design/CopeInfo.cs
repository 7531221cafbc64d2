/*
 * Immutable value that holds the top and bottom cope depths and lengths; CopedBeamDesignInfo
 * copies each one into its own properties.
 */
using ConnectionDesignFramework.Database;

namespace NZSConnectionDesign.NZS3404_1997.Design
{
    /// <summary>
    /// Coped Beam Cope Information
    /// </summary>
    public struct CopeInfo
    {
        private readonly double m_dct;
        private readonly double m_lct;
        private readonly double m_dcb;
        private readonly double m_lcb;

        /// <summary>
        /// Arguments map in order to top depth, top length, bottom depth and bottom length; no
        /// range or sign checks are made.
        /// </summary>
        public CopeInfo(double dct, double Lct, double dcb, double Lcb)
        {
            m_dct = dct;
            m_lct = Lct;
            m_dcb = dcb;
            m_lcb = Lcb;
        }

        public double TopCopeDepth => m_dct;

        public double TopCopeLength => m_lct;

        public double BottomCopeDepth => m_dcb;

        public double BottomCopeLength => m_lcb;
    }
}
