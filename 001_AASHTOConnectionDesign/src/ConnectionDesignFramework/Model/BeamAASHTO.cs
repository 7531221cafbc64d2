/*
 * Holds one beam's force data: the constructor builds a ForcesAASHTO from the load condition
 * count, and Forces always returns that same readonly instance.
 */
using AASHTOConnectionDesign;
using ConnectionDesignFramework.Framework;

namespace ConnectionDesignFramework.Model
{
    internal class BeamAASHTO : IBeamAASHTO
    {
        private readonly IForcesAASHTO m_Forces = null;

        public BeamAASHTO(int loadConditionsCount)
        {
            m_Forces = new ForcesAASHTO(loadConditionsCount);
        }

        public IForcesAASHTO Forces
        {
            get
            {
                return m_Forces;
            }
        }
    }
}
