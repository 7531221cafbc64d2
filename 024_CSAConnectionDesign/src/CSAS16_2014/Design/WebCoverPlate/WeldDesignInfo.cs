/*
 * Bundles a weld's specification for web cover plate design: the Weld itself, how its fillets are
 * arranged, the side, top and bottom weld lengths, and the setback. Every field is readonly and
 * set only in the constructor, so the bundle cannot change once built. The only value not read
 * straight from a field is Fexx, which is forwarded from the stored Weld.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace CSAConnectionDesign.CSAS16_2014.Design.WebCoverPlate
{
    public struct WeldDesignInfo
    {
        private readonly Weld m_weld;
        private readonly FilletArrangeType m_filletType;
        private readonly double m_sideWeldLength;
        private readonly double m_topWeldLength;
        private readonly double m_bottomWeldLength;
        private readonly double m_weldSetback;

        public WeldDesignInfo(Weld weld,
            FilletArrangeType filletType,
            double sideWeldLength,
            double topWeldLength,
            double bottomWeldLength, 
            double weldSetback)
        {
            m_weld = weld;
            m_filletType = filletType;
            m_sideWeldLength = sideWeldLength;
            m_topWeldLength = topWeldLength;
            m_bottomWeldLength = bottomWeldLength;
            m_weldSetback = weldSetback;
        }

        public double WeldSetback
        {
            get { return m_weldSetback; }
        }

        public Weld Weld
        {
            get { return m_weld; }
        }

        public FilletArrangeType FilletType
        {
            get { return m_filletType; }
        }
        /// <summary>
        /// Reads Fexx from the stored Weld on every call instead of keeping a copy in this struct.
        /// </summary>
        public double Fexx
        {
            get { return m_weld.Fexx; }
        }

        public double SideWeldLength
        {
            get { return m_sideWeldLength; }
        }

        public double TopWeldLength
        {
            get { return m_topWeldLength; }
        }

        public double BottomWeldLength
        {
            get { return m_bottomWeldLength; }
        }
    }
}
