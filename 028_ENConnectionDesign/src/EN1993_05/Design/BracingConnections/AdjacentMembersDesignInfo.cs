/*
 * Immutable value holding the material, thickness and built-up flag of the support and of the beam
 * next to a bracing connection. The getters turn a missing material or beam thickness into 0.0, so
 * a default instance reads as zeros instead of failing.
 */
using ConnectionDesignFramework.Database;

namespace ENConnectionDesign.EN1993_05.Design.BracingConnections
{
    struct AdjacentMembersDesignInfo
    {
        private readonly Material m_supportMaterial;
        private readonly Material m_beamMaterial;
        private readonly double m_supportThickness;
        private readonly double? m_beamThickness;
        private readonly bool m_supportIsBuiltUp;
        private readonly bool m_beamIsBuiltUp;

        public AdjacentMembersDesignInfo(Material supportMaterial, Material beamMaterial, double supportThickness, double? beamThickness, bool supportIsBuiltUp,
            bool beamIsBuiltUp)
        {
            m_supportMaterial = supportMaterial;
            m_beamMaterial = beamMaterial;
            m_supportThickness = supportThickness;
            m_beamThickness = beamThickness;
            m_supportIsBuiltUp = supportIsBuiltUp;
            m_beamIsBuiltUp = beamIsBuiltUp;
        }

        /// <summary>
        /// Returns 0.0 instead of dereferencing a null support material.
        /// </summary>
        public double SupportMaterialFyn
        {
            get
            {
                if (m_supportMaterial == null)
                    return 0.0;
                return m_supportMaterial.Fy;
            }
        }
        /// <summary>
        /// Declared nullable but never yields null: a missing beam material gives 0.0.
        /// </summary>
        public double? BeamMaterialFyn
        {
            get
            {
                return m_beamMaterial != null ? m_beamMaterial.Fy : 0.0;
            }
        }
        public double SupportThickness => m_supportThickness;
        /// <summary>
        /// Also never null; an absent thickness comes back as 0.0, the same as a stored thickness
        /// of zero.
        /// </summary>
        public double? BeamThickness
        {
            get
            {
                if (m_beamThickness.HasValue ==  false)
                    return 0.0;
                return m_beamThickness;
            }
        }
        public bool SupportIsBuiltUp => m_supportIsBuiltUp;
        public bool BeamIsBuiltUp => m_beamIsBuiltUp;
    }
}
