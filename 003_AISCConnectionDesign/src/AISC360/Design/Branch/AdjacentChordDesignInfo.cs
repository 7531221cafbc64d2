/*
 * Carries the support and beam data that the AISC360 branch design reads: each member's material,
 * thickness and built-up flag, all fixed once constructed. Yield strength is looked up on the
 * stored Material each time a getter runs, and a missing material or beam thickness is reported as
 * 0 rather than null.
 */
using ConnectionDesignFramework.Database;


namespace AISCConnectionDesign.AISC360.Design.Branch
{
    /// <summary>
    /// Structure with all the necessary data from the support and the beam relative to the AISC360 design process
    /// </summary>
    internal struct AdjacentChordDesignInfo
    {
        private readonly Material m_supportMaterial;
        private readonly Material m_beamMaterial;
        private readonly double m_supportThickness;
        private readonly double? m_beamThickness;
        private readonly bool m_supportIsBuiltUp;
        private readonly bool m_beamIsBuiltUp;

        public AdjacentChordDesignInfo(Material supportMaterial, Material beamMaterial, double supportThickness, double? beamThickness, bool supportIsBuiltUp, bool beamIsBuiltUp)
        {
            m_supportMaterial = supportMaterial;
            m_beamMaterial = beamMaterial;
            m_supportThickness = supportThickness;
            m_beamThickness = beamThickness;
            m_supportIsBuiltUp = supportIsBuiltUp;
            m_beamIsBuiltUp = beamIsBuiltUp;
        }

        /// <summary>
        /// A null support material gives 0 here instead of throwing.
        /// </summary>
        public double SupportMaterialFy => m_supportMaterial != null ? m_supportMaterial.Fy : 0;

        public double? BeamMaterialFy => m_beamMaterial != null ? m_beamMaterial.Fy : 0;
        public double SupportThickness => m_supportThickness;

        /// <summary>
        /// A null input thickness is mapped to 0, so this nullable getter never returns null.
        /// BeamMaterialFy behaves the same way. For example, passing beamThickness null makes this
        /// return 0.
        /// </summary>
        public double? BeamThickness => m_beamThickness.HasValue ? m_beamThickness : 0;

        public bool SupportIsBuiltUp => m_supportIsBuiltUp;

        public bool BeamIsBuiltUp => m_beamIsBuiltUp;
    }
}
