/*
 * Carries the length, fillet size, arrangement and setback of the welds on a flange plate, stored
 * as given and exposed read-only through the properties.
 */
namespace SteelFrameConnectionElements.Drawing.Geometry
{
    public struct SimpleFlangePlateWeldsDrawingInfo
    {
        private double m_length;
        private double m_weldSize;
        private double m_weldSetback;
        private FilletArrangeType m_weldArrangement;
        public SimpleFlangePlateWeldsDrawingInfo(double length, double weldSize, FilletArrangeType arrange, double weldSetback)
        {
            m_length = length;
            m_weldSize = weldSize;
            m_weldArrangement = arrange;
            m_weldSetback = weldSetback;
        }
        public double Length => m_length;
        public double WeldSize => m_weldSize;
        public FilletArrangeType Arrangement => m_weldArrangement;
        public double WeldSetback => m_weldSetback;
    }
}
