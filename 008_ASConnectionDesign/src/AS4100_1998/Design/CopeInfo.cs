/*
 * Records the depth and length of the top and bottom copes at a beam end through get-only
 * properties; CopedBeamDesignInfo copies all four, and CopedBeamDesign treats a depth at or below
 * the length tolerance as no cope on that side.
 */
namespace ASConnectionDesign.AS4100_1998.Design
{
    public struct CopeInfo
    {
        private readonly double m_dct, m_lct, m_dcb, m_lcb;
        /// <summary>
        /// Arguments come in the order top depth, top length, bottom depth, bottom length.
        /// </summary>
        public CopeInfo(double dct, double Lct, double dcb, double Lcb)
        {
            m_dct = dct;
            m_lct = Lct;
            m_dcb = dcb;
            m_lcb = Lcb;
        }

        public double TopCopeDepth
        {
            get
            {
                return m_dct;
            }
        }

        public double TopCopeLength
        {
            get
            {
                return m_lct;
            }
        }


        public double BottomCopeDepth
        {
            get
            {
                return m_dcb;
            }
        }

        public double BottomCopeLength
        {
            get
            {
                return m_lcb;
            }
        }


    }
}
