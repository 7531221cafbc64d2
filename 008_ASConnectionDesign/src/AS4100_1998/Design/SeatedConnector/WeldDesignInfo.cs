/*
 * Holds the seat weld for the seated connector design and exposes its Fexx strength, read from the
 * weld.
 */
using ConnectionDesignFramework.Database;

namespace ASConnectionDesign.AS4100_1998.Design.SeatedConnector
{
    public struct WeldDesignInfo
    {
        private readonly Weld m_weld;

        public WeldDesignInfo(Weld weld)
        {
            m_weld = weld;
        }

        public Weld Weld { get { return m_weld; } }

        public double Fexx { get { return m_weld.Fexx; } }
    }
}
