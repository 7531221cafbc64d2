namespace ConnectionDesignFramework.Model
{
    /// <summary>
    /// Factory of the BS 5950 model joint objects that a host fills for each joint.
    /// </summary>
    public class BSModelJointFactory : IBSModelJointFactory
    {
        /// <summary>
        /// The count fixes the length of the beam's per-load-condition moment arrays.
        /// </summary>
        public IModelJointDesignSupportBeamBS CreateModelJointDesignSupportBeamBS(int LoadConditionsCount)
        {
            return new ModelJointDesignSupportBeamBS(LoadConditionsCount);
        }
    }

    /// <summary>
    /// BS design data of a supported beam joint: the beam with its moments per load condition.
    /// </summary>
    internal class ModelJointDesignSupportBeamBS : IModelJointDesignSupportBeamBS
    {
        private readonly IBeamBS m_Beam;

        public ModelJointDesignSupportBeamBS(int LoadConditionsCount)
        {
            m_Beam = new BeamBS(LoadConditionsCount);
        }

        public IBeamBS Beam
        {
            get { return m_Beam; }
        }
    }

    internal class BeamBS : IBeamBS
    {
        private readonly IForcesBS m_Forces;

        public BeamBS(int LoadConditionsCount)
        {
            m_Forces = new ForcesBS(LoadConditionsCount);
        }

        public bool HasCLTRestraint { get; set; }

        public IForcesBS Forces
        {
            get { return m_Forces; }
        }
    }

    /// <summary>
    /// Mmax and MLT have one entry per load condition, so index i of both is the same condition.
    /// </summary>
    internal class ForcesBS : IForcesBS
    {
        private readonly Framework.IDoubleArray m_MLT;
        private readonly Framework.IDoubleArray m_Mmax;

        public ForcesBS(int LoadConditionsCount)
        {
            m_MLT = new Framework.DoubleArray(LoadConditionsCount);
            m_Mmax = new Framework.DoubleArray(LoadConditionsCount);
        }

        public Framework.IDoubleArray MLT
        {
            get { return m_MLT; }
        }

        public Framework.IDoubleArray Mmax
        {
            get { return m_Mmax; }
        }
    }
}
