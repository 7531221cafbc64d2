/*
 * Holds the fixed description of a rib stiffener: full-depth flag, thickness, width, length, weld
 * size s, yield strength fy, corner snipe and location data. The constructor copies each argument
 * into a readonly field, and the properties hand those values back unchanged.
 */
namespace ENConnectionDesign.EN1993_05.Design.Stiffeners
{
    internal struct RibStiffenersInfo
    {
        private readonly bool m_isFullDepth;
        private readonly double m_thickness;
        private readonly double m_length;
        private readonly double m_width;
        private readonly double m_s;
        private readonly double m_fy;
        private readonly double m_cornerSnipe;
        private readonly RibStiffenerLocationInfo m_ribLocations;
        /// <summary>
        /// The parameters run width then length, which is not the order the fields are declared in,
        /// so positional callers must follow this parameter list to avoid swapping the two
        /// dimensions.
        /// </summary>
        public RibStiffenersInfo(bool isFullDepth, double thickness, double width, double length, double s, double fy, double cornerSnipe, RibStiffenerLocationInfo ribLocations)
        {
            m_isFullDepth = isFullDepth;
            m_thickness = thickness;
            m_width = width;
            m_length = length;
            m_s = s;
            m_fy = fy;
            m_cornerSnipe = cornerSnipe;
            m_ribLocations = ribLocations;
        }
        public bool IsFullDepth { get { return m_isFullDepth; } }
        public double Thickness { get { return m_thickness; } }
        public double Width { get { return m_width;  } }
        public double Length { get { return m_length; } }
        public double s { get { return m_s; } }
        public double fy { get { return m_fy; } }
        public double CornerSnipe { get { return m_cornerSnipe; } }
        public RibStiffenerLocationInfo RibLocations { get { return m_ribLocations;  } }
    }
}
