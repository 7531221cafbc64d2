/*
 * Holds the state of one AS joint design with a single supporting beam: the beam, made once when
 * the object is built, a structural-integrity flag and a design code. Each is read or set through
 * a plain property, with no checks and no link between them.
 */
namespace ConnectionDesignFramework.Model
{
    internal class ModelJointDesignSupportBeamAS : IModelJointDesignSupportBeamAS, IModelJointDesignAS
    {
        #region Members

        /// <summary>
        /// Boolean value
        /// </summary>
        private bool m_considerStructuralIntegrity;
        /// <summary>
        /// Set only in the constructor, so Beam returns the same instance for the object's whole
        /// life; this class gives no way to replace it.
        /// </summary>
        private readonly IBeamAS m_beam;
        /// <summary>
        /// Holds the enum's default value until DesignCode is set.
        /// </summary>
        private ASConnectionDesign.ASDesignCode m_DesignCode;

        #endregion
//<summary>
        //Create and connection model for single support beam
        ///</summary>
        public ModelJointDesignSupportBeamAS(int loadConditionsCount)
        {
            // The load condition count goes straight to BeamAS, with no range check here.
            m_beam = new BeamAS(loadConditionsCount);
        }
        #region IModelJointDesignSupportBeam Members

        /// <summary>
        /// Gets or sets the m_considerStructuralIntegrity
        /// </summary>
        public bool ConsiderStructuralIntegrity
        {
            get
            {
                return m_considerStructuralIntegrity;
            }

            set
            {
                m_considerStructuralIntegrity = value;
            }
        }
        #endregion
        #region ISteelJoint
        /// <summary>
        /// Beam
        /// </summary>
        public IBeamAS Beam
        {
            get
            {
                return m_beam;
            }
        }
        public ASConnectionDesign.ASDesignCode DesignCode
        {
            get
            {
                return m_DesignCode;
            }
            set { m_DesignCode = value; }
        }

        #endregion
    }
}
