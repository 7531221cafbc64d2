/*
 * An immutable value holding the section properties and material of the supporting member in the
 * directly welded plate checks. The constructor sets every field once, and properties only read
 * them back. The yield stress is not stored here; fyn asks the held material for it on each read.
 */
using ConnectionDesignFramework.Database;

namespace ASConnectionDesign.AS4100_1998.Design.DirectlyWeldedPlate
{
    /// <summary>
    /// Supporting member (beam, column or chord) that a gusset plate is welded to: its connected
    /// wall thickness, width, depth, fillet k, area, section modulus and grade.
    /// </summary>
    internal struct MemberDesignInfo
    {
        private readonly Material m_material;
        private readonly SectionShapes m_shape;
        private readonly double m_thickness;
        private readonly double m_width;
        private readonly double m_depth;
        private readonly double m_sectionK;
        private readonly double m_grossArea;
        private readonly double m_sectionModulus;
        private readonly bool m_isBuiltUp;
        private readonly bool m_braceConcentricToPlate;

        /// <summary>
        /// The isWeldedMember argument becomes IsBuiltUp. braceConcentricToPlate is optional, so a
        /// caller that omits it gets a member whose brace is not concentric to the plate.
        /// </summary>
        public MemberDesignInfo(Material material, SectionShapes shape, double thickness, double bf, double d, double k, double area, double inertia, bool isWeldedMember, bool braceConcentricToPlate = false)
        {
            m_material = material;
            m_shape = shape;
            m_thickness = thickness;
            m_width = bf;
            m_depth = d;
            m_sectionK = k;
            m_grossArea = area;
            m_sectionModulus = inertia;
            m_isBuiltUp = isWeldedMember;
            m_braceConcentricToPlate = braceConcentricToPlate;
        }

        public SectionShapes Shape => m_shape;
        public double Thickness => m_thickness;
        public double Width => m_width;
        public double Depth => m_depth;
        public double SectionK => m_sectionK;
        public double GrossArea => m_grossArea;
        public double SectionModulus => m_sectionModulus;
        /// <summary>
        /// The only property not taken from a field of its own; it returns the Fy of the material
        /// passed to the constructor.
        /// </summary>
        public double fyn => m_material.Fy;
        public bool IsBuiltUp => m_isBuiltUp;
        public bool BraceConcentricToPlate => m_braceConcentricToPlate;
    }
}
