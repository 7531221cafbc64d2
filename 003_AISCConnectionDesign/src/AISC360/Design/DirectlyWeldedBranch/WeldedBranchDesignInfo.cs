/*
 * Carries the brace geometry, material, weld data and section shape that
 * DirectlyWeldedBranchDesign reads for its weld and rupture checks. The constructor sets every
 * value once, and read-only properties expose them. Fy and Fu are read through the stored Material
 * on each access. The number of fillet sides is not stored; it is derived from the shape whenever
 * it is asked for.
 */
using ConnectionDesignFramework.Database;

namespace AISCConnectionDesign.AISC360.Design.DirectlyWeldedBranch
{
    internal struct WeldedBranchDesignInfo
    {
        #region Private members
        readonly double m_thickness;
        readonly double m_width;
        readonly Material m_material;
        readonly double m_heelWeldLength;
        readonly double m_toeWeldLength;
        readonly double m_weldSetback;
        readonly SectionShapes m_shape;
        /// <summary>
        /// Optimize adds the absolute value of this eccentricity to half the width for the heel
        /// share and subtracts it for the toe share.
        /// </summary>
        readonly double m_verticalEccentricity;
        readonly double m_weldSize;
        readonly double m_weldStrength;
        readonly bool m_sectionIsBuiltUp;
        #endregion
        #region Private methods
        /// <summary>
        /// Returns true only for the three HSS shapes and pipe. Angles, channels and every other
        /// shape, tees included, return false. The design class maps true to two fillets and false
        /// to one.
        /// </summary>
        bool HasDoubleSideFillet(SectionShapes shape)
        {
            switch (shape)
            {
                case SectionShapes.AISCAngle:
                case SectionShapes.AISCChannel:
                    return false;
                case SectionShapes.AISCHSS_HSSC:
                case SectionShapes.AISCHSS_HSSSQ:
                case SectionShapes.AISCHSS_HSSRED:
                case SectionShapes.AISCPipe:
                    return true;
                default:
                    return false;
            }
        }
        #endregion
        #region Construction
        public WeldedBranchDesignInfo(Material material,
                                    double thickness,
                                    double width,
                                    double heelWeldLength,
                                    double toeWeldLength,
                                    double weldSetback,
                                    SectionShapes shape,
                                    double verticalEccentricity,
                                    double weldSize,
                                    double weldStrength,
                                    bool sectionIsBuiltUp)
        {
            m_material = material;
            m_width = width;
            m_thickness = thickness;
            m_heelWeldLength = heelWeldLength;
            m_toeWeldLength = toeWeldLength;
            m_weldSetback = weldSetback;
            m_shape = shape;
            m_verticalEccentricity = verticalEccentricity;
            m_weldSize = weldSize;
            m_weldStrength = weldStrength;
            m_sectionIsBuiltUp = sectionIsBuiltUp;
        }
        #endregion
        #region Properties
        public double Thickness
        {
            get { return m_thickness; }
        }

        public double Width
        {
            get { return m_width; }
        }

        public double HeelWeldLength
        {
            get { return m_heelWeldLength; }
        }

        public double ToeWeldLength
        {
            get { return m_toeWeldLength; }
        }

        public double WeldSetback
        {
            get { return m_weldSetback; }
        }

        /// <summary>
        /// Worked out from the shape on every read, so it always agrees with Shape.
        /// </summary>
        public bool HasWeldFilletBothSides
        {
            get { return HasDoubleSideFillet(m_shape); }
        }

        public double MaterialFy
        {
            // Material strengths are not held as separate fields; both getters go through
            // m_material.
            get { return m_material.Fy; }
        }

        public double MaterialFu
        {
            get { return m_material.Fu; }
        }
        public double VerticalEccentricity
        {
            get { return m_verticalEccentricity; }
        }

        public double WeldSize
        {
            get { return m_weldSize; }
        }

        public double WeldStrength
        {
            get { return m_weldStrength;  }
        }

        public bool IsBuiltUp { get { return m_sectionIsBuiltUp; } }
        public SectionShapes Shape { get { return m_shape; } }
        #endregion
    }
}
