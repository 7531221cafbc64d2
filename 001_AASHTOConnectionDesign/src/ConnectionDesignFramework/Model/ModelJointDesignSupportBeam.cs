/*
 * Pairs an AASHTO design code, which defaults to AASHTO_10_LRFD, with a beam whose forces are
 * sized by the load condition count. The parameterless constructor leaves Beam null until a caller
 * assigns it, and both properties can be replaced at any time.
 */
using AASHTOConnectionDesign;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using General.Core;

namespace ConnectionDesignFramework.Model
{
    internal class ModelJointDesignSupportBeam : IModelJointDesignSupportBeam, IModelJointDesign
    {
        private IBeamAASHTO m_Beam;

        private AASHTODesignCode m_DesignCode = AASHTODesignCode.AASHTO_10_LRFD;

        public ModelJointDesignSupportBeam(int LoadConditionsCount)
        {
            m_Beam = new BeamAASHTO(LoadConditionsCount);
        }

        public ModelJointDesignSupportBeam()
        {
        }

        public AASHTODesignCode DesignCode
        {
            get { return m_DesignCode; }
            set { m_DesignCode = value; }
        }

        public IBeamAASHTO Beam
        {
            get { return m_Beam; }
            set { m_Beam = value; }
        }
    }
}
