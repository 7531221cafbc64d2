/*
 * Pairs a database Weld with a length and exposes the weld's Fexx, which EndPlateCSDesign feeds
 * into its weld capacity check.
 */
using ConnectionDesignFramework.Database;

namespace AISCConnectionDesign.AISC360.Design.EndPlateCS
{
    internal class EndPlateCSWeldDesignInfo
    {
        readonly Weld m_weld;
        readonly double m_length;

        public EndPlateCSWeldDesignInfo(Weld weld, double length)
        {
            m_weld = weld;
            m_length = length;
        }

        public double Length
        {
            get { return m_length; }
        }

        public double Fexx
        {
            get { return m_weld.Fexx; }
        }
    }
}
