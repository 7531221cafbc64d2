/*
 * Wraps a support member's section and material for flange-plate design and exposes the properties
 * the checks read. The constructor builds a SectionIInfo from the section and the given flange
 * position. The I-shape dimensions (web and flange sizes, k values, depth, T) come from that
 * object, while area, section moduli, shape and the HSS dimensions read the section directly, and
 * E, Fy and Fu read the material. All fields are readonly, so an instance reflects only what was
 * passed when it was made.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;

namespace AISCConnectionDesign.AISC360.Design.FlangePlate
{
    public struct SupportDesignInfo
    {
        private readonly SectionIInfo m_supportI;
        private readonly Section m_section;
        private readonly Material m_material;
        public SupportDesignInfo(Section section, BuiltUpIFlangePosition flangePosition,
          Material material)
        {
            this.m_section = section;
            this.m_material = material;
            // The helper is built from the same section just stored, so the I-shape getters and
            // the section getters describe one member; the flange position is used only here and
            // is not kept as a field.
            this.m_supportI = new SectionIInfo(section, flangePosition);
        }

        public Section Section
        {
            get { return m_section; }
        }

        public string SectionName
        {
            get { return this.m_section.Name; }
        }

        public Material Material
        {
            get { return m_material; }
        }

        public SectionShapes Shape
        {
            get { return m_section.Shape; }
        }

        public double E
        {
            get { return this.m_material.E; }
        }

        public double Fy
        {
            get { return this.m_material.Fy; }
        }

        public double Fu
        {
            get { return this.m_material.Fu; }
        }

        public double Area
        {
            get { return this.m_section.Area; }
        }

        public double Sxx
        {
            get { return this.m_section.Sxx; }
        }

        public double Syy
        {
            get { return this.m_section.Syy; }
        }

        public double tw
        {
            get {return this.m_supportI.tw; }
        }

        public double bfTop
        {
            get { return this.m_supportI.bfTop; }
        }

        public double bfBot
        {
            get { return this.m_supportI.bfBot; }
        }

        public double tfTop
        {
            get { return this.m_supportI.tfTop; }
        }

        public double tfBot
        {
            get { return this.m_supportI.tfBot; }
        }

        public double kTop
        {
            get { return this.m_supportI.kTop; }
        }

        public double kBot
        {
            get { return this.m_supportI.kBot; }
        }

        public double k1
        {
            get { return this.m_supportI.k1; }
        }

        /// <summary>
        /// D comes from the I-shape helper, while HSSCirDiameter below reads d from the section
        /// itself, so the two getters use different sources.
        /// </summary>
        public double D
        {
            get { return this.m_supportI.d; }
        }

        /// <summary>
        /// T is read from the I-shape helper; HSSThickness reads T from the section, which is a
        /// separate value despite the shared name.
        /// </summary>
        public double T
        {
            get { return this.m_supportI.T; }
        }

        public double HSSThickness
        {
            get { return this.m_section.T; }
        }

        public double HSSRectA
        {
            get { return this.m_section.a; }
        }

        public double HSSRectB
        {
            get { return this.m_section.b; }
        }

        public double HSSCirDiameter
        {
            get { return this.m_section.d; }
        }
    }
}
