/*
 * Pairs a weld with a length and exposes only the length and the weld's Fexx. Fexx is read from
 * the stored weld each time it is accessed.
 */
using CSAConnectionDesign.CSAS16_2014.Design;
using ConnectionDesignFramework.Database;

namespace CSAConnectionDesign.CSAS16_2014.Design.EndPlateBS
{
    internal class EndPlateBSWeldDesignInfo
    {
        private readonly Weld m_weld;
        private readonly double m_length;

        public EndPlateBSWeldDesignInfo(Weld weld, double length)
        {
            m_weld = weld;
            m_length = length;
        }

        public double Length => m_length;

        public double Fexx => m_weld.Fexx;
    }
}
