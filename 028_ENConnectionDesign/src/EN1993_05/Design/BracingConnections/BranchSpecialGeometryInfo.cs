/*
 * Immutable value bundling the gusset plate's material, thickness and dispersion widths with the
 * brace's section shape, thickness and free edge length, and the component types of the brace and
 * gusset plates. Most properties return the stored values. The two material getters read yield
 * strength and elastic modulus straight from the gusset material, so that material must be set
 * before either is read.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace ENConnectionDesign.EN1993_05.Design.BracingConnections
{
    struct BranchSpecialGeometryInfo
    {
        private readonly Material m_gussetMaterial;
        private readonly double m_gussetThickness;
        private readonly GussetDispersionWidthInfo m_gussetDispersionLengths;
        private readonly SectionShapes m_shape;
        private readonly double m_freeEdgeLength;
        private readonly PlateComponentType m_bracePlateComponentType;
        private readonly PlateComponentType m_gussetPlateComponentType;
        private readonly double m_braceThickness;


        /// <summary>
        /// The arguments come in a different order from the fields: free edge length and brace
        /// thickness precede the dispersion widths, so check positions when adding a caller.
        /// </summary>
        public BranchSpecialGeometryInfo(Material gussetMaterial, double gussThickness,
            double freeEdgeLength, double braceThickness, GussetDispersionWidthInfo disperssionLengths, SectionShapes shape, PlateComponentType
            bracePlateComponentType, PlateComponentType gussetPlateComponentType)
        {
            m_gussetMaterial = gussetMaterial;
            m_gussetThickness = gussThickness;
            m_freeEdgeLength = freeEdgeLength;
            m_braceThickness = braceThickness;
            m_gussetDispersionLengths = disperssionLengths;
            m_shape = shape;
            m_bracePlateComponentType = bracePlateComponentType;
            m_gussetPlateComponentType = gussetPlateComponentType;
        }

        public double GussetMaterialFyn => m_gussetMaterial.Fy;
        public double GussetMaterialE => m_gussetMaterial.E;
        public double GussetThickness => m_gussetThickness;
        public GussetDispersionWidthInfo GussetDispersionLengths => m_gussetDispersionLengths;
        public SectionShapes Shape => m_shape;
        public double FreeEdgeLength => m_freeEdgeLength;
        /// <summary>
        /// Returns the brace thickness, not the gusset thickness.
        /// </summary>
        public double Thickness => m_braceThickness;
        public PlateComponentType BracePlateComponentType => m_bracePlateComponentType;
        public PlateComponentType GussetPlateComponentType => m_gussetPlateComponentType;
    }
}
