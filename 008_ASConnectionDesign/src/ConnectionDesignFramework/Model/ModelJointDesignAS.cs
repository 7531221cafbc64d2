namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// The AS design data of a model joint; the AS connections name it in their Model attributes
    /// and the load conversors take it beside the model joint.
    /// </summary>
    public interface IModelJointDesignAS
    {
    }

    internal class ModelJointDesignAS : IModelJointDesignAS
    {
    }

    /// <summary>
    /// The supported beam of an AS support-beam joint design.
    /// </summary>
    internal interface IBeamAS
    {
    }

    internal class BeamAS : IBeamAS
    {
        /// <summary>
        /// Sized to the number of load conditions of the joint.
        /// </summary>
        public BeamAS(int loadConditionsCount)
        {
        }
    }

    /// <summary>
    /// The factory of AS model joint design data that IASConnectionDesign hands out.
    /// </summary>
    public interface IASModelJointFactory
    {
        IModelJointDesignAS CreateModelJointDesignAS();

        IModelJointDesignAS CreateModelJointDesignSupportBeamMomentAS(int loadConditionsCount);
    }

    internal class ASModelJointFactory : IASModelJointFactory
    {
        public IModelJointDesignAS CreateModelJointDesignAS()
        {
            return new ModelJointDesignAS();
        }

        public IModelJointDesignAS CreateModelJointDesignSupportBeamMomentAS(int loadConditionsCount)
        {
            return new ModelJointDesignSupportBeamAS(loadConditionsCount);
        }
    }
}
