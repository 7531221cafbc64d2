/*
 * Stores a transverse stiffener's location, width, thickness, length, weld size s, yield strength
 * and corner snipe. A negative length marks the stiffener as full depth. The constructor fills
 * each readonly field once, and getter properties read them back.
 */
using SteelFrameConnectionElements;
namespace ENConnectionDesign.EN1993_05.Design.Stiffeners
{
    internal struct TransverseStiffenersInfo
    {
        private readonly double m_width;
        private readonly double m_thickness;
        private readonly double m_length;
        private readonly double m_s;
        private readonly double m_cornerSnipe;
        private readonly double m_fy;
        private readonly TransverseStiffenerLocation m_location;
        /// <summary>
        /// The parameter order here is width, thickness, length, which differs from the rib
        /// stiffener's thickness, width, length.
        /// </summary>
        public TransverseStiffenersInfo(TransverseStiffenerLocation location, double width, double thickness, double length, double s, double fy, double cornersnipe)
        {
            m_width = width;
            m_thickness = thickness;
            m_length = length;
            m_s = s;
            m_fy = fy;
            m_location = location;
            m_cornerSnipe = cornersnipe;
        }

        public TransverseStiffenerLocation Location { get { return m_location; } }
        public double Width { get { return m_width; } }
        public double Thickness { get { return m_thickness; } }
        /// <summary>
        /// Full depth is encoded in the sign of the length: -1 gives true, while zero or any
        /// positive length means partial depth. Length still returns the raw, possibly negative
        /// value.
        /// </summary>
        public bool IsFullDepth { get { return m_length < 0.0; } }
        public double Length { get { return m_length; } }
        public double s { get { return m_s; } }
        public double fy { get { return m_fy; } }
        public double CornerSnipe { get { return m_cornerSnipe; } }
    }
}
