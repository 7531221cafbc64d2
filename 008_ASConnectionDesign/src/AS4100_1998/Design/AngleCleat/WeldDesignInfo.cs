/*
 * Immutable record of one weld choice for an angle cleat: the Weld, how its fillets are arranged,
 * the Fexx value and separate side, top and bottom weld lengths. All values are set once by the
 * constructor and returned unchanged by the properties.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ASConnectionDesign.AS4100_1998.Design.AngleCleat
{
    public struct WeldDesignInfo
    {
        private readonly Weld m_weld;
        private readonly FilletArrangeType m_filletType;
        private readonly double m_fexx;
        private readonly double m_sideWeldLength;
        private readonly double m_topWeldLength;
        private readonly double m_bottomWeldLength;
        /// <summary>
        /// Arguments are stored as given, with no validation or adjustment of the lengths against
        /// the fillet arrangement.
        /// </summary>
        public WeldDesignInfo(Weld weld, FilletArrangeType filletType, double fexx,  double sideWeldLength, double topWeldLength, double bottomWeldLength)
        {
            m_weld = weld;
            m_filletType = filletType;
            m_fexx = fexx;
            m_sideWeldLength = sideWeldLength;
            m_topWeldLength = topWeldLength;
            m_bottomWeldLength = bottomWeldLength;
        }

        public Weld Weld => m_weld;

        public FilletArrangeType FilletType => m_filletType;

        public double Fexx => m_fexx;

        public double SideWeldLength => m_sideWeldLength;

        public double TopWeldLength => m_topWeldLength;

        public double BottomWeldLength => m_bottomWeldLength;
    }
}
