/*
 * Holds the support and beam properties that a brace design reads when it works out the gusset's
 * dispersion width: materials, thicknesses and built-up flags. All are set once in the constructor
 * and read back through getters. The beam side may be absent, in which case its getters return
 * null, while the support getters always return numbers.
 */
using ConnectionDesignFramework.Database;

namespace ASConnectionDesign.AS4100_1998.Design.Braces
{
    internal struct AdjacentMembersDesignInfo
    {
        private readonly Material m_supportMaterial;
        private readonly Material m_beamMaterial;
        private readonly double m_supportThickness;
        /// <summary>
        /// Nullable because the beam may be absent; BraceDesign uses 0 in place of a null value
        /// when it computes the dispersion width.
        /// </summary>
        private readonly double? m_beamThickness;
        private readonly bool m_supportIsBuiltUp;
        private readonly bool m_beamIsBuiltUp;

        public AdjacentMembersDesignInfo(Material supportMaterial, Material beamMaterial, double supportThickness,
                                         double? beamThickness, bool supportIsBuiltUp, bool beamIsBuiltUp)
        {
            m_supportMaterial = supportMaterial;
            m_beamMaterial = beamMaterial;
            m_supportThickness = supportThickness;
            m_beamThickness = beamThickness;
            m_supportIsBuiltUp = supportIsBuiltUp;
            m_beamIsBuiltUp = beamIsBuiltUp;
        }

        /// <summary>
        /// A missing support material reads as a yield stress of 0.0 rather than null, so a caller
        /// cannot detect an absent support from this getter, unlike BeamMaterialFyn.
        /// </summary>
        public double SupportMaterialFyn
        {
            get
            {
                if (m_supportMaterial == null)
                    return 0.0;
                else
                    return m_supportMaterial.Fy;
            }
        }

        /// <summary>
        /// Returns null when the material is missing, so callers can test this for null to detect
        /// an absent beam.
        /// </summary>
        public double? BeamMaterialFyn
        {
            get
            {
                if (m_beamMaterial == null)
                    return null;
                return m_beamMaterial.Fy;
            }
        }

        public double SupportThickness
        {
            get { return m_supportThickness; }
        }

        /// <summary>
        /// As with BeamMaterialFyn, a null thickness comes back as null.
        /// </summary>
        public double? BeamThickness
        {
            get
            {
                if (m_beamThickness == null)
                    return null;

                return m_beamThickness;
            }
        }

        public bool SupportIsBuiltUp
        {
            get { return m_supportIsBuiltUp; }
        }

        public bool BeamIsBuiltUp
        {
            get { return m_beamIsBuiltUp; }
        }
    }
}
