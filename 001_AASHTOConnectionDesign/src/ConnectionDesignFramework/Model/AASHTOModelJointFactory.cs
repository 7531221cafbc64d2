/*
 * Builds the support-beam joint design model, passing the load condition count through unchanged
 * so every force array in its beam is created with that count.
 */
using ConnectionDesignFramework.Framework;
using General.Core;

namespace ConnectionDesignFramework.Model
{
    public class AASHTOModelJointFactory : IAASHTOModelJointFactory
    {
        public IModelJointDesignSupportBeam CreateModelJointDesignSupportBeamMomentAASHTO(int loadConditionsCount)
        {
            return new ModelJointDesignSupportBeam(loadConditionsCount);
        }
    }
}
