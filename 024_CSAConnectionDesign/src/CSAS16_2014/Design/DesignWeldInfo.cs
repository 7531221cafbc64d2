/*
 * Bundles a weld with its fillet arrangement and its side, top and bottom weld lengths for a
 * design check. Fexx is not stored. It is read from the weld each time it is asked for.
 */
namespace CSAConnectionDesign.CSAS16_2014.Design
{
    using global::ConnectionDesignFramework.Database;
    using SteelFrameConnectionElements;

    public struct DesignWeldInfo
    {
        private readonly ConnectionDesignFramework.Database.Weld m_weld;
        private readonly FilletArrangeType m_filletType;
        private readonly double m_sideWeldLength;
        private readonly double m_topWeldLength;
        private readonly double m_bottomWeldLength;

        /// <summary>
        /// The three lengths are stored exactly as given, with no range or sign checks. A zero
        /// length stays zero.
        /// </summary>
        public DesignWeldInfo(Weld weld, FilletArrangeType filletType, double sideWeldLength, double topWeldLength, double bottomWeldLength)
        {
            m_weld = weld;
            m_filletType = filletType;
            m_sideWeldLength = sideWeldLength;
            m_topWeldLength = topWeldLength;
            m_bottomWeldLength = bottomWeldLength;
        }

        public Weld Weld { get { return m_weld; } }
        public FilletArrangeType FilletType { get { return m_filletType; }}
        public double Fexx { get { return m_weld.Fexx; } }
        public double SideWeldLength { get { return m_sideWeldLength;} }
        public double TopWeldLength { get { return m_topWeldLength; } }
        public double BottomWeldLength { get { return m_bottomWeldLength; } }
    }
}
