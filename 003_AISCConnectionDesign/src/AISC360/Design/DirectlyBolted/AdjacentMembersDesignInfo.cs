/*
 * Carries the support and beam material, thickness and built-up flag read by the AISC360 checks
 * for bolted gusset plate connections. Yield strength is looked up on the stored Material each
 * time a getter runs. A missing material or beam thickness is reported as 0 rather than null.
 */
using ConnectionDesignFramework.Database;


namespace AISCConnectionDesign.AISC360.Design.DirectlyBolted
{
    /// <summary>
    /// Structure with all the necessary data from the support and the beam relative to the AISC360 design process for bolted gusset plate connections
    /// </summary>
    public struct AdjacentMembersDesignInfo
    {
        
        private readonly Material m_supportMaterial;
        private readonly Material m_beamMaterial;
        private readonly double m_supportThickness;
        private readonly double? m_beamThickness;
        private readonly bool m_supportIsBuiltUp;
        private readonly bool m_beamIsBuiltUp;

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
        /// Both material getters are nullable, but the conditional always yields a number. Callers
        /// therefore see 0, never null, when no material was given.
        /// </summary>
        public double? SupportMaterialFy => m_supportMaterial != null ? m_supportMaterial.Fy : 0;

        public double? BeamMaterialFy => m_beamMaterial != null ? m_beamMaterial.Fy : 0;
        public double SupportThickness => m_supportThickness;

        /// <summary>
        /// Passing beamThickness as null makes this return 0.
        /// </summary>
        public double? BeamThickness => m_beamThickness.HasValue ? m_beamThickness : 0;

        public bool SupportIsBuiltUp => m_supportIsBuiltUp;

        public bool BeamIsBuiltUp => m_beamIsBuiltUp;
    }
}
