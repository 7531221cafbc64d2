/*
 * Two immutable value types describing beam-end cutouts for drawing. One holds two pairs of cope
 * dimensions and reports whether either pair is active. The other holds three dogbone dimensions
 * with an explicit on/off flag.
 */
using static MathExtensions.MathEx;


namespace SteelFrameConnectionElements.Drawing
{
    public struct RDrawingCoped
    {
        private readonly double m_dc1;
        private readonly double m_ct;

        private readonly double m_dc2;
        private readonly double m_cb;

        /// <summary>
        /// A cope counts only when both values of a pair exceed ZERO: dc1 with ct, or dc2 with cb.
        /// For example, dc1 = 2, ct = 0 and dc2 = 0 gives false.
        /// </summary>
        private bool GetEnabled()
        {
            return m_dc1 > ZERO && m_ct > ZERO || m_dc2 > ZERO && m_cb > ZERO;
        }

        public RDrawingCoped(double dc1, double ct, double dc2, double cb)
        {
            m_dc1 = dc1;
            m_ct = ct;
            m_dc2 = dc2;
            m_cb = cb;
        }

        public double dc1
        {
            get { return m_dc1; }
        }

        public double ct
        {
            get { return m_ct; }
        }

        public double dc2
        {
            get { return m_dc2; }
        }

        public double cb
        {
            get { return m_cb; }
        }

        public bool Enabled
        {
            get { return GetEnabled(); }
        }
    }


    public struct RDrawingDogBone
    {
        private readonly bool m_enabled;
        private readonly double m_RBSa;
        private readonly double m_RBSb;
        private readonly double m_RBSc;


        /// <summary>
        /// Supplying dimensions always enables the dogbone.
        /// </summary>
        public RDrawingDogBone(double RBSa, double RBSb, double RBSc)
        {
            m_enabled = true;
            m_RBSa = RBSa;
            m_RBSb = RBSb;
            m_RBSc = RBSc;
        }

        /// <summary>
        /// Builds a flag-only value with all three dimensions zero. A default-constructed value is
        /// disabled, because its flag is false.
        /// </summary>
        public RDrawingDogBone(bool Enabled)
        {
            m_enabled = Enabled;
            m_RBSa = 0;
            m_RBSb = 0;
            m_RBSc = 0;
        }

        public double RBSa
        {
            get { return m_RBSa; }
        }

        public double RBSb
        {
            get { return m_RBSb; }
        }

        public double RBSc
        {
            get { return m_RBSc; }
        }

        public bool Enabled
        {
            get { return m_enabled; }
        }
    }

}
