/*
 * Wraps the beam weld of the mitred knee and reads its electrode strength Fexx on each access.
 */
using ConnectionDesignFramework.Database;

namespace NZSConnectionDesign.NZS3404_1997.Design.HSSMitredKnee
{
    internal struct WeldDesignInfo
    {
        private readonly Weld m_beamWeld;

        public WeldDesignInfo(Weld weld)
        {
            m_beamWeld = weld;
        }

        public double Fexx => m_beamWeld.Fexx;
    }
}
