/*
 * Holds the welds of the top and bottom flange plates and the fillet arrangement on the beam. It
 * exposes each weld's Fexx as that plate's weld strength.
 */
namespace CSAConnectionDesign.CSAS16_2014.Design.FlangePlate
{
    using global::ConnectionDesignFramework.Database;
    using SteelFrameConnectionElements;

    public struct BeamFilletWeldsInfo
    {
        private readonly ConnectionDesignFramework.Database.Weld m_topPlateWeld;
        private readonly ConnectionDesignFramework.Database.Weld m_bottomPlateWeld;
        /// <summary>
        /// Only one arrangement is stored, taken from the constructor's beamFilletArrangement
        /// argument, and it applies to the beam side as a whole.
        /// </summary>
        private readonly FilletArrangeType m_topFilletArrangementOnBeam;

        public BeamFilletWeldsInfo(Weld topPlateWeld, Weld bottomPlateWeld, FilletArrangeType beamFilletArrangement)
        {
            m_topPlateWeld = topPlateWeld;
            m_bottomPlateWeld = bottomPlateWeld;
            m_topFilletArrangementOnBeam = beamFilletArrangement;
        }

        public double TopPlateWeldStrength
        {
            get { return m_topPlateWeld.Fexx; }
        }

        public double BottomPlateWeldStrength
        {
            get { return m_bottomPlateWeld.Fexx; }
        }

        public bool IsBeamSideFullyWelded
        {
            // This is true only for FilletArrangeType.Full. Every other arrangement gives false.
            get { return m_topFilletArrangementOnBeam == FilletArrangeType.Full; }
        }
    }
}
