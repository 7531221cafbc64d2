/*
 * Holds a custom bolt layout: tension and shear row counts, which can be changed after
 * construction, and two distances fixed when the object is built.
 */
namespace SteelFrameConnectionElements.Definitions.Connectors
{
    public class TCustomBoltConfiguration
    {
        //Working Variables
        private int m_supportNrowTension;
        private int m_supportNrowShear;
        private readonly double m_distBoltsFlangeInside;
        private readonly double m_internalBoltsSeparationV;

        public TCustomBoltConfiguration(int NRowTension, int NRowShear, double DistBoltsFlangeInside, double InternalBoltsSeparationV)
        {
            m_supportNrowTension = NRowTension;
            m_supportNrowShear = NRowShear;
            m_distBoltsFlangeInside = DistBoltsFlangeInside;
            m_internalBoltsSeparationV = InternalBoltsSeparationV;
        }

        public int SupportNrowTension { get => m_supportNrowTension; set => m_supportNrowTension = value; }
        public int SupportNrowShear { get => m_supportNrowShear; set => m_supportNrowShear = value; }
        public double DistBoltsFlangeInside => m_distBoltsFlangeInside;
        /// <summary>
        /// The separation applies only when either row count exceeds 1; with both counts at most 1
        /// it reads 0, while tension 1 and shear 2 return the stored value. Because the counts are
        /// settable, the result follows later changes to them.
        /// </summary>
        public double InternalBoltsSeparationV => m_supportNrowShear <= 1 && m_supportNrowTension <= 1 ? 0 : m_internalBoltsSeparationV;
    }
}
