/*
 * Immutable value that groups the brace and gusset data BraceDesign reads: the gusset's material,
 * thickness, dispersion lengths and free edge length, the brace's shape and thickness, and the
 * plate component types of brace and gusset. The material's Fy and E are exposed through
 * GussetMaterialFyn and GussetMaterialE.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;

namespace NZSConnectionDesign.NZS3404_1997.Design.Braces
{
    internal struct BraceSpecialGeometryInfo
    {
        /// <summary>
        /// Read from the stored Material on each access; BraceDesign turns it into a
        /// thickness-dependent design yield stress.
        /// </summary>
        public double GussetMaterialFyn => m_gussetMaterial.Fy;
        public double GussetMaterialE => m_gussetMaterial.E;
        public double GussetThickness => m_gussetThickness;
        public GussetDispersionWidthInfo GussetDispersionLengths => m_gussetDispersionLengths;
        public SectionShapes Shape => m_shape;
        public double FreeEdgeLength => m_freeEdgeLength;
        /// <summary>
        /// The brace's thickness; the gusset has its own GussetThickness.
        /// </summary>
        public double Thickness => m_braceThickness;
        public PlateComponentType BracePlateComponentType => m_bracePlateComponentType;
        public PlateComponentType GussetPlateComponentType => m_gussetPlateComponentType;
        
        private readonly Material m_gussetMaterial;
        private readonly double m_gussetThickness;
        private readonly GussetDispersionWidthInfo m_gussetDispersionLengths;
        private readonly SectionShapes m_shape;
        private readonly double m_freeEdgeLength;
        private readonly PlateComponentType m_bracePlateComponentType;
        private readonly PlateComponentType m_gussetPlateComponentType;
        private readonly double m_braceThickness;

        /// <summary>
        /// Gusset thickness, free edge length and brace thickness are adjacent doubles told apart
        /// only by position, so swapped arguments still compile.
        /// </summary>
        public BraceSpecialGeometryInfo(Material gussetMaterial, double gussThickness, double freeEdgeLength, double braceThickness,
            GussetDispersionWidthInfo disperssionLengths, SectionShapes shape, PlateComponentType bracePlateComponentType,
            PlateComponentType gussetPlateComponentType)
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
    }
}
