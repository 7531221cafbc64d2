/*
 * Carries the support and beam data that a brace design step needs: each member's material, its
 * thickness and whether it is built up, all held read-only in a struct. Yield strength is read
 * from the material. The beam side is optional: a null material or a null thickness reads as 0.0,
 * so the nullable beam properties never actually return null.
 */
using ConnectionDesignFramework.Database;

using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;


namespace  CSAConnectionDesign.CSAS16_2014.Design.Braces
{
    struct AdjacentMembersDesignInfo
    {
        readonly Material m_supportMaterial;
        readonly Material m_beamMaterial;

        readonly double m_supportThickness;
        readonly double? m_beamThickness;

        readonly bool m_supportIsBuiltUp;
        readonly bool m_beamIsBuiltUp;

        public AdjacentMembersDesignInfo(Material supportMaterial, Material beamMaterial, double supportThickness, double? beamThickness, bool supportIsBuiltUp, bool beamIsBuiltUp)
        {
            m_supportMaterial = supportMaterial;
            m_beamMaterial = beamMaterial;

            m_supportThickness = supportThickness;
            m_beamThickness = beamThickness;

            m_supportIsBuiltUp = supportIsBuiltUp;
            m_beamIsBuiltUp = beamIsBuiltUp;
        }

        /// <summary>
        /// A null support material gives a yield strength of 0.0 rather than throwing.
        /// </summary>
        public double SupportMaterialFyn       { get { return m_supportMaterial == null ? 0.0 : m_supportMaterial.Fy; } }
        public double? BeamMaterialFyn         { get { return m_beamMaterial == null ? 0.0 : m_beamMaterial.Fy; } }

        public double SupportThickness         { get { return m_supportThickness; } }
        public double? BeamThickness           { get { return m_beamThickness == null ? 0.0 : m_beamThickness; } }

        public bool SupportIsBuiltUp           { get { return m_supportIsBuiltUp; } }
        public bool BeamIsBuiltUp              { get { return m_beamIsBuiltUp; } }
    }
}
