/*
 * Immutable value type holding four section dimensions, Depth, Bf, Tf and Tw, which the
 * constructor stores once and the read-only properties return unchanged. No value is checked, so
 * zero or negative inputs pass through, and default(RBasicISectionInfo) has all four at zero.
 */
using SteelFrameConnectionElements.Definitions.Elements;

namespace AISCConnectionDesign.AISC360.Design
{
    public struct RBasicISectionInfo
    {
        readonly double m_depth;
        public double Depth
        {
            get
            {
                return m_depth;
            }
        }
        readonly double m_bf;
        public double Bf
        {
            get
            {
                return m_bf;
            }
        }
        readonly double m_tf;
        public double Tf
        {
            get
            {
                return m_tf;
            }
        }
        readonly double m_tw;
        public double Tw
        {
            get
            {
                return m_tw;
            }
        }
        /// <summary>
        /// Arguments map in order to Depth, Bf, Tf and Tw.
        /// </summary>
        public RBasicISectionInfo(double depth, double bf, double tf, double tw)
        {
            m_depth = depth;
            m_bf = bf;
            m_tf = tf;
            m_tw = tw;
        }
    }
}
