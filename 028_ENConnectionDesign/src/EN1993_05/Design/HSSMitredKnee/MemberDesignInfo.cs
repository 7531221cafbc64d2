/*
 * Presents an HSS section and its material to the mitred knee checks, optionally turned through
 * ninety degrees. When rotated is true, depth and width swap and the x-axis section moduli come
 * from the section's y-axis values. Thickness, area and shape stay the same either way.
 */
using ConnectionDesignFramework.Database;

namespace ENConnectionDesign.EN1993_05.Design.HSSMitredKnee
{
    using ConnectionDesignFramework.Database;

    /// <summary>
    /// It stores the HSS Mitred Knee connection member design info.
    /// </summary>
    internal struct MemberDesignInfo
    {
        private readonly Section m_section;

        private readonly Material m_material;

        private readonly bool m_rotated;

        public MemberDesignInfo(Section section, Material material, bool rotated)
        {
            this.m_section = section;
            this.m_material = material;
            this.m_rotated = rotated;
        }

        /// <summary>
        /// For example, a section 200 deep and 100 wide reports Depth 100 and Width 200 when
        /// rotated.
        /// </summary>
        public double Depth => this.m_rotated ? this.m_section.Width : this.m_section.Depth;

        public double Width => this.m_rotated ? this.m_section.Depth : this.m_section.Width;

        /// <summary>
        /// Taken as 1.5 times the wall thickness and not affected by rotation; a thickness of 10
        /// gives 15.
        /// </summary>
        public double ro => 1.5 * this.m_section.T;

        public SectionShapes Shape => this.m_section.Shape;

        public double Fy => this.m_material.Fy;

        public double Fu => this.m_material.Fu;

        public double Thickness => this.m_section.T;

        public double Area => this.m_section.Area;

        public double Sxx => this.m_rotated ? this.m_section.Syy : this.m_section.Sxx;

        public double Zxx => this.m_rotated ? this.m_section.Zyy : this.m_section.Zxx;
    }
}
