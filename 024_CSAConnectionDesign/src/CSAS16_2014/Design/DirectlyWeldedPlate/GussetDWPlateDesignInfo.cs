/*
 * Holds the welded plate's yield strength, thickness, length and weld, fixed at construction and
 * read by the directly welded plate checks. Because it is a struct, a default instance has zero
 * length and a null weld.
 */
using ConnectionDesignFramework.Database;

namespace CSAConnectionDesign.CSAS16_2014.Design.DirectlyWeldedPlate
{
    public struct GussetDWPlateDesignInfo
    {
        public GussetDWPlateDesignInfo(double materialFy, double thickness, double length, Weld weld)
        {
            m_materialFy = materialFy;
            m_thickness = thickness;
            m_length = length;
            m_weld = weld;
        }

        public double Thickness => m_thickness;

        public double Length => m_length;

        public double MaterialFy => m_materialFy;

        public Weld Weld => m_weld;

        private readonly double m_thickness;
        private readonly double m_length;
        private readonly double m_materialFy;
        private readonly Weld m_weld;
    }
}
