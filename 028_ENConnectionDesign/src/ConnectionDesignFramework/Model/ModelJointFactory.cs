/*
 * Creates new EN1993 joint model objects on each call, returned as interfaces. The support-beam
 * call passes its load condition count on to build the beam's force arrays.
 */
namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// Factory class for EN1993 model joint objects
    /// </summary>
    public class ModelJointFactory : IModelJointFactory
    {
        public IModelJointDesignSupportBeam CreateModelJointDesignSupportBeam(int LoadConditionsCount)
        {
            return new ModelJointDesignSupportBeam(LoadConditionsCount);
        }

        public IModelJointDesign CreateModelJointDesign()
        {
            return new ModelJointDesign();
        }
    }
}
