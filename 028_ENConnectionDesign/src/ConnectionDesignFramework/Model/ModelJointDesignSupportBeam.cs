/*
 * Builds the support-beam design model as a fixed chain of owned objects. The model creates a
 * beam, and the beam creates a force holder with two moment arrays, all from one load condition
 * count passed down the constructors. The beam, forces and arrays are readonly references exposed
 * only by getters, so they stay the same objects for the model's life. Only the beam's CLT
 * restraint flag can be changed afterwards.
 */
namespace ConnectionDesignFramework.Model
{
    using ENConnectionDesign;
    using SteelFrameConnectionElements;

    /// <summary>
    /// Represents the internal model of the joint EN1993 design support beam object
    /// </summary>
    class ModelJointDesignSupportBeam : IModelJointDesignSupportBeam
    {
        private readonly IDesignBeam m_Beam;

        private readonly NationalAnnexParameters m_nationalAnnex = new NationalAnnexParameters();
        public INationalAnnexParameters NationalAnnexParameters
        {
            get { return m_nationalAnnex; }
        }

        public ModelJointDesignSupportBeam(int LoadConditionsCount)
        {
            // The count passes unchanged to DesignForces, so a count of 3 builds both moment
            // arrays with 3.
            m_Beam = new DesignBeam(LoadConditionsCount);
        }

        public IDesignBeam Beam
        {
            get { return m_Beam; }
        }
    }

    internal class DesignBeam : IDesignBeam
    {
        private readonly IDesignForces m_Forces;
        /// <summary>
        /// Plain backing field for the property below, false until set.
        /// </summary>
        private bool m_HasCLTRestraint;

        public DesignBeam(int loadConditionsCount)
        {
            m_Forces = new DesignForces(loadConditionsCount);
        }

        public bool HasCLTRestraint
        {
            get { return m_HasCLTRestraint; }
            set { m_HasCLTRestraint = value; }
        }

        public IDesignForces Forces
        {
            get { return m_Forces; }
        }
    }

    internal class DesignForces : IDesignForces
    {
        private readonly Framework.IDoubleArray m_Mmax;
        private readonly Framework.IDoubleArray m_MLT;

        public DesignForces(int loadConditionsCount)
        {
            // Both arrays are built from the same count.
            m_MLT = new Framework.DoubleArray(loadConditionsCount);
            m_Mmax = new Framework.DoubleArray(loadConditionsCount);
        }

        public Framework.IDoubleArray Mmax
        {
            get { return m_Mmax; }
        }
        public Framework.IDoubleArray MLT
        {
            get { return m_MLT; }
        }
    }
}
