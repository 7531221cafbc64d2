/*
 * Carries the brace and gusset geometry that BraceDesign reads: gusset material, gusset and brace
 * thicknesses, free-edge length, dispersion lengths, brace shape and two plate component types,
 * all fixed in the constructor. The shape drives BraceDesign's eccentricity and effective-length
 * switches, and the gusset values feed its yield stress, dispersion width and slenderness checks.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using MathExtensions.XYZ;

namespace ASConnectionDesign.AS4100_1998.Design.Braces
{
    internal struct BraceSpecialGeometryInfo
    {
        /// <summary>
        /// Not null-checked: GussetMaterialFyn and GussetMaterialE dereference it on every read, so
        /// on a default-constructed struct they throw NullReferenceException.
        /// </summary>
        private readonly Material m_gussetMaterial;
        private readonly double m_gussetThickness;
        private readonly GussetDispersionWidthInfo m_gussetDispersionLengths;
        private readonly SectionShapes m_shape;
        private readonly double m_freeEdgeLength;
        private readonly PlateComponentType m_bracePlateComponentType;
        private readonly PlateComponentType m_gussetPlateComponentType;
        private readonly double m_braceThickness;

        /// <summary>
        /// Arguments are stored as given, with no checks; the gusset thickness is second and the
        /// brace thickness fourth, both doubles with freeEdgeLength between them, so the compiler
        /// cannot catch a mix-up.
        /// </summary>
        public BraceSpecialGeometryInfo(Material gussetMaterial, double gussThickness, double freeEdgeLength, double braceThickness, GussetDispersionWidthInfo disperssionLengths, SectionShapes shape, PlateComponentType bracePlateComponentType, PlateComponentType gussetPlateComponentType)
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

        public double GussetMaterialFyn
        {
            get
            {
                return m_gussetMaterial.Fy;
            }
        }

        public double GussetMaterialE
        {
            get
            {
                return m_gussetMaterial.E;
            }
        }

        public double GussetThickness
        {
            get
            {
                return m_gussetThickness;
            }
        }

        public GussetDispersionWidthInfo GussetDispersionLengths
        {
            get
            {
                return m_gussetDispersionLengths;
            }
        }

        public SectionShapes Shape
        {
            get
            {
                return m_shape;
            }
        }

        public double FreeEdgeLength
        {
            get
            {
                return m_freeEdgeLength;
            }
        }

        /// <summary>
        /// Returns the brace's own thickness, not the gusset's; BraceDesign passes it beside
        /// GussetThickness to the eccentric compression capacity.
        /// </summary>
        public double Thickness
        {
            get
            {
                return m_braceThickness;
            }
        }

        public PlateComponentType BracePlateComponentType
        {
            get
            {
                return m_bracePlateComponentType;
            }
        }

        public PlateComponentType GussetPlateComponentType
        {
            get
            {
                return m_gussetPlateComponentType;
            }
        }
    }
}
