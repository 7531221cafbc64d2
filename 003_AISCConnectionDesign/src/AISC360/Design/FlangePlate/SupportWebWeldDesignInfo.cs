/*
 * Holds the top and bottom welds on the support web, each paired with its own integer size. The
 * welds and sizes are independent, readonly and set only through the constructor.
 */
using ConnectionDesignFramework.Database;

namespace AISCConnectionDesign.AISC360.Design.FlangePlate
{
    public struct SupportWebWeldDesignInfo
    {
        private readonly Weld m_topWeld;
        private readonly Weld m_bottomWeld;
        /// <summary>
        /// The sizes are kept apart from the Weld objects, so each weld is paired with a size
        /// supplied separately by the caller.
        /// </summary>
        private readonly int m_topWeldD;
        private readonly int m_bottomWeldD;

        public SupportWebWeldDesignInfo(Weld topWeld, Weld bottomWeld, int topWeldD, int bottomWeldD)
        {
            this.m_topWeld = topWeld;
            this.m_bottomWeld = bottomWeld;
            this.m_topWeldD = topWeldD;
            this.m_bottomWeldD = bottomWeldD;
        }

        public Weld TopWeld
        {
            get { return this.m_topWeld; }
        }

        public Weld BottomWeld
        {
            get { return this.m_bottomWeld; }
        }

        /// <summary>
        /// TopFexx and BottomFexx read strength through each stored weld on every call, so the two
        /// values differ only if the two welds do.
        /// </summary>
        public double TopFexx
        {
            get { return this.m_topWeld.Fexx; }
        }

        public double BottomFexx
        {
            get { return this.m_bottomWeld.Fexx; }
        }

        public int TopWeldD
        {
            get { return this.m_topWeldD; }
        }

        public int BottomWeldD
        {
            get { return this.m_bottomWeldD; }
        }

    }
}
