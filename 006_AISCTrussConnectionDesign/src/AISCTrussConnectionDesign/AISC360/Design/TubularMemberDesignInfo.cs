/*
 * Wraps a material and a section for one tubular member, exposing strength, geometry and section
 * properties. When rotated is true, depth and width swap, as do the elastic modulus choice and the
 * two plastic moduli, so callers see values in the member's own orientation.
 */
using System;
using ConnectionDesignFramework.Database;


namespace AISCTrussConnectionDesign.AISC360.Design
{
    public struct TubularMemberDesignInfo
    {
        private readonly Material m_material;
        private readonly Section m_section;
        private readonly double m_slope;
        private readonly bool m_rotated;

        public TubularMemberDesignInfo(Material material, Section section, double slope, bool rotated)
        {
            m_material = material;
            m_section = section;
            m_slope = slope;
            m_rotated = rotated;
        }

        public double Fyn
        {
            get { return m_material.Fy; }
        }

        public double Fun
        {
            get { return m_material.Fu; }
        }

        public double E
        {
            get { return m_material.E; }
        }

        public double SectionDepth
        {
            // A rotated member reads the section Width as its depth, and SectionWidth does the
            // reverse.
            get { return !m_rotated ? m_section.Depth : m_section.Width; }
        }

        public double SectionWidth
        {
            get { return !m_rotated ? m_section.Width : m_section.Depth; }
        }

        public double FlatWidth
        {
            // This is the width less three wall thicknesses: a width of 6.0 with T of 0.25 gives
            // 6.0 - 0.75 = 5.25. FlatDepth applies the same rule to depth.
            get { return SectionWidth - 3 * m_section.T; }
        }

        public double FlatDepth
        {
            get { return SectionDepth - 3 * m_section.T; }
        }

        /// <summary>
        /// Only rectangular and circular HSS shapes return T; any other shape throws
        /// ArgumentException.
        /// </summary>
        public double Thickness
        {
            get
            {
                SectionShapes shape = m_section.Shape;
                switch (shape)
                {   
                    case SectionShapes.HSS_RECT:
                    case SectionShapes.HSS_CIRC:
                        return m_section.T;

                    default:
                        throw new ArgumentException();
                }
            }
        }

        public double SectionArea
        {
            get { return m_section.Area; }
        }

        public double ElasticSectionModulus
        {
            // An unrotated member gives Sxx and a rotated one gives Syy; the plastic moduli below
            // swap the same way.
            get { return !m_rotated ? m_section.Sxx : m_section.Syy; }
        }

        public double PlasticSectionModulusZx
        {
            get { return !m_rotated ? m_section.Zxx : m_section.Zyy; }
        }

        public double PlasticSectionModulusZy
        {
            get { return !m_rotated ? m_section.Zyy : m_section.Zxx; }
        }

        public SectionShapes Shape
        {
            get { return m_section.Shape; }
        }

        public double SlopeAngle
        {
            get { return m_slope; }
        }

        public bool IsRoundSection
        {
            get { return m_section.Shape == SectionShapes.HSS_CIRC; }
        }
    } 
}
