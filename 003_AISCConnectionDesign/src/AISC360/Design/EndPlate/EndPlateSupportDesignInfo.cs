/*
 * Gathers what end-plate checks need about the supporting member: shape, material strengths, hole
 * and slot settings, edge distances and section dimensions. Web and flange values come from a
 * SectionIInfo built at construction from the section and its built-up flange position, while
 * Width and Depth use the section's own outer size for HSS shapes.
 */
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.AISC360.Design.EndPlate
{
    using ConnectionDesignFramework.Database;
    using SteelFrameConnectionElements.Design;


    /// <summary>
    /// Support section design info
    /// </summary>
    internal struct EndPlateSupportDesignInfo
    {
        private readonly SectionIInfo m_sectionI;
        private readonly Section m_section;
        private readonly Material m_material;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        /// <summary>
        /// Unlike the other fields these are not readonly, though only the constructor assigns them
        /// here.
        /// </summary>
        private double m_LeV, m_LeH;

        public EndPlateSupportDesignInfo(Section section, BuiltUpIFlangePosition flangePosition, Material material,
            HoleTypes holeType, SlotDirection slotDirection, double LeV, double LeH)
        {
            m_section = section;
            m_material = material;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_LeH = LeH;
            m_LeV = LeV;
            // The tw, flange, D and T properties below all read from this object, not from the
            // section directly.
            m_sectionI = new SectionIInfo(section, flangePosition);
        }

        public HoleTypes HoleType => m_holeType;

        public SlotDirection SlotDirection => m_slotDirection;

        public SectionShapes Shape => m_section.Shape;

        public double Fy => m_material.Fy;

        public double Fu => m_material.Fu;

        public double tw => m_sectionI.tw;

        public double bfTop => m_sectionI.bfTop;

        public double bfBot => m_sectionI.bfBot;

        public double tfTop => m_sectionI.tfTop;

        public double tfBot => m_sectionI.tfBot;

        public double D => m_sectionI.d;

        public double T => m_sectionI.T;

        /// <summary>
        /// Vertical edge distance
        /// </summary>
        public double LeV => m_LeV;

        /// <summary>
        /// Horizontal edge distance
        /// </summary>
        public double LeH => m_LeH;

        public double Width => m_section.Shape == SectionShapes.HSS ? m_section.Width : m_sectionI.bfBot;
        
        public double Depth => m_section.Shape == SectionShapes.HSS ? m_section.Depth : m_sectionI.d;
    }
}
