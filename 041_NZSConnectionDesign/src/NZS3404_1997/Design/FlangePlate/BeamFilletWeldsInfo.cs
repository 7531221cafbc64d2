/*
 * Holds the top and bottom flange plate welds and the beam-side fillet arrangement as a read-only
 * value, and reads each weld's electrode strength from the Weld objects on every access.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.NZS3404_1997.Design.FlangePlate
{
    public struct BeamFilletWeldsInfo
    {
        private readonly Weld m_topPlateWeld;
        private readonly Weld m_bottomPlateWeld;
        private readonly FilletArrangeType m_topFilletArrangementOnBeam;

        public BeamFilletWeldsInfo(Weld topPlateWeld,Weld bottomPlateWeld, FilletArrangeType beamFilletArrangement)
        {
            m_topPlateWeld = topPlateWeld;
            m_bottomPlateWeld = bottomPlateWeld;
            m_topFilletArrangementOnBeam = beamFilletArrangement;
        }   

        public double TopPlateWeldStrength => m_topPlateWeld.Fexx;
        public double BottomPlateWeldStrength => m_bottomPlateWeld.Fexx;
        /// <summary>
        /// Only the Full arrangement counts; any other FilletArrangeType value gives false.
        /// </summary>
        public bool IsBeamSideFullyWelded => m_topFilletArrangementOnBeam == FilletArrangeType.Full;
    }
}
