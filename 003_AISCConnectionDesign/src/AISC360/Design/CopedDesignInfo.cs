using MathExtensions;

namespace AISCConnectionDesign.AISC360.Design
{
    /// <summary>
    /// Beam cope dimensions for a shear connection design: depth dc1 and length ct of the top
    /// cope, depth dc2 and length cb of the bottom cope.
    /// </summary>
    public class CopedDesignInfo
    {
        private readonly double m_dc1;
        private readonly double m_dc2;
        private readonly double m_ct;
        private readonly double m_cb;

        public CopedDesignInfo(double dc1, double dc2, double ct, double cb)
        {
            m_dc1 = dc1;
            m_dc2 = dc2;
            m_ct = ct;
            m_cb = cb;
        }

        public double dc1
        {
            get { return m_dc1; }
        }

        public double dc2
        {
            get { return m_dc2; }
        }

        public double ct
        {
            get { return m_ct; }
        }

        public double cb
        {
            get { return m_cb; }
        }

        /// <summary>
        /// A cope needs both a depth and a length, at the top or at the bottom.
        /// </summary>
        public bool HasCoped
        {
            get { return (m_dc1 > MathEx.ZERO && m_ct > MathEx.ZERO) || (m_dc2 > MathEx.ZERO && m_cb > MathEx.ZERO); }
        }
    }
}
