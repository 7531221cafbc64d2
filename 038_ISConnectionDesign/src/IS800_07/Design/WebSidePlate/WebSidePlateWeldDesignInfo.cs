/*
 * Wraps one weld and exposes only its Fexx value, which is read from the weld on each access.
 */
using ConnectionDesignFramework.Database;

namespace ISConnectionDesign.IS800_07.Design.WebSidePlate
{
    internal struct WebSidePlateWeldDesignInfo
    {
        public WebSidePlateWeldDesignInfo
            (Weld weld)
        {
            m_weld = weld;
        }

        public double Fexx => m_weld.Fexx;

        private readonly Weld m_weld;
    }
}
