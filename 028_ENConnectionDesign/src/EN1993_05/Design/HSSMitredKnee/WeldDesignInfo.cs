using ConnectionDesignFramework.Database;

namespace ENConnectionDesign.EN1993_05.Design.HSSMitredKnee
{
    using ConnectionDesignFramework.Database;

    /// <summary>
    /// It stores the HSS Mitred Knee connection weld design info.
    /// </summary>
    internal struct WeldDesignInfo
    {
        private readonly Weld m_beamWeld;

        /// <summary>
        /// Only the weld's Fexx is read; the rest of the weld is not kept.
        /// </summary>
        public WeldDesignInfo(Weld weld)
        {
            this.m_beamWeld = weld;
        }

        public double Fexx => this.m_beamWeld.Fexx;
    }
}
