using System.Linq;
using ConnectionDesignFramework.Database;


namespace AISCConnectionDesign.AISC360.Design.DirectlyBolted
{
    /// <summary>
    /// Structure with all the necessary data from the bolt group relative to the AISC360 design process for bolted gusset plate connections
    /// </summary>
    public struct BoltGroupBraceDesignInfo
    {
        /// <summary>
        /// The bolt is held by reference and exposed directly, so the caller shares the same bolt
        /// instance.
        /// </summary>
        private readonly Bolt m_bolt;
        private readonly double m_longitudinalSpacing;
        private readonly double m_transverseSpacing;

        /// <summary>
        /// The spacings are stored as given, with no check for sign or zero.
        /// </summary>
        public BoltGroupBraceDesignInfo(Bolt bolt, double longitudinalSapacing, double transverseSpacing)
        {
            m_bolt = bolt;
            m_longitudinalSpacing = longitudinalSapacing;
            m_transverseSpacing = transverseSpacing;
        }

        public Bolt Bolt => m_bolt;
        public double LongitudinalSpacing => m_longitudinalSpacing;

        public double TransverseSpacing => m_transverseSpacing;
    }
}
