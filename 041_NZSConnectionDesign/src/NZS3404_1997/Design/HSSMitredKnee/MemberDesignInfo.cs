using ConnectionDesignFramework.Database;

namespace NZSConnectionDesign.NZS3404_1997.Design.HSSMitredKnee
{
    /// <summary>
    /// A member of the mitred knee: its hollow section and material, and whether the member runs
    /// on through the knee.
    /// </summary>
    internal struct MemberDesignInfo
    {
        private readonly Section m_section;
        private readonly Material m_material;
        private readonly bool m_continuous;

        public MemberDesignInfo(Section section, Material material, bool continuous)
        {
            m_section = section;
            m_material = material;
            m_continuous = continuous;
        }

        public bool IsContinuous => m_continuous;
        public double Depth => m_section.Depth;
        public double Width => m_section.Width;
        public double Thickness => m_section.T;
        public double Area => m_section.Area;
        public SectionShapes Shape => m_section.Shape;
        public double Fy => m_material.Fy;
    }
}
