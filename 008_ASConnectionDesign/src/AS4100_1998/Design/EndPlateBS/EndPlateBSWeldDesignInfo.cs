/*
 * Pairs a database weld with a length for end plate weld design. The length is stored once, while
 * Fexx is read from the weld each time it is requested.
 */
using ConnectionDesignFramework.Database;

namespace ASConnectionDesign.AS4100_1998.Design.EndPlateBS
{
    /// <summary>
    /// Contains the information for an end plate weld
    /// </summary>
    internal class EndPlateBSWeldDesignInfo
    {
        private readonly Weld m_weld;
        private readonly double m_length;

        public EndPlateBSWeldDesignInfo(Weld weld, double length)
        {
            m_weld = weld;
            m_length = length;
        }

        public double Length
        {
            get
            {
                return m_length;
            }
        }

        public double Fexx
        {
            get
            {
                return m_weld.Fexx;
            }
        }

    }
}
