/*
 * Pairs a weld with the length it runs over, exposing just that length and the weld's Fexx for
 * end-plate weld checks.
 */
using ConnectionDesignFramework.Database;

namespace AISCConnectionDesign.AISC360.Design.EndPlate
{
    using SteelFrameConnectionElements.Design;

    internal class EndPlateWeldDesignInfo
    {
        private readonly Weld m_weld;
        private readonly double m_length;

        public EndPlateWeldDesignInfo(Weld weld, double length)
        {
            m_weld = weld;
            m_length = length;
        }

        public double Length => m_length;

        public double Fexx => m_weld.Fexx;

    }
}
