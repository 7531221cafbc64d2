/*
 * Stores a supplementary web plate's location, flush flag, thickness, length, weld size, yield
 * strength and web weld type. The constructor fills each readonly field once, and getter
 * properties expose all of them except the flush flag.
 */
using SteelFrameConnectionElements;

namespace ENConnectionDesign.EN1993_05.Design.Stiffeners
{
    internal struct SupplementaryWebPlatesInfo
    {
        private readonly WebDoublerLocation m_location;
        private readonly bool m_isFlush;
        private readonly double m_thickness;
        private readonly double m_length;
        private readonly double m_weldSize;
        private readonly double m_fy;
        private readonly WeldTypeDraw m_webWeldType;
        /// <summary>
        /// The weld size arrives as parameter s, is stored in m_weldSize, and is read back through
        /// the property also named s.
        /// </summary>
        public SupplementaryWebPlatesInfo(WebDoublerLocation location, bool isFlush, double thickness, double length, double s, double fy, WeldTypeDraw webWeldType)
        {
            m_location = location;
            m_isFlush = isFlush;
            m_thickness = thickness;
            m_length = length;
            m_weldSize = s;
            m_fy = fy;
            m_webWeldType = webWeldType;
        }
        public WebDoublerLocation Location { get { return m_location; } }
        public double Thickness { get { return m_thickness; } }
        public double fy { get { return m_fy; } }
        /// <summary>
        /// The design class compares this weld size with a minimum the code derives from the plate
        /// thickness, and converts it into an effective throat.
        /// </summary>
        public double s { get { return m_weldSize; } }
        public double Length { get { return m_length; } }
        public WeldTypeDraw WebWeldType { get { return m_webWeldType; } }
    }
}
