using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;

namespace ASConnectionDesign.AS4100_1998.Design.WeldedBeamToColumn
{
    /// <summary>
    /// The member that carries the welded beam: its I-section (top and bottom as the built-up
    /// flange position orients them), its material and how the beam frames into it.
    /// </summary>
    internal struct SupportingMemberDesignInfo
    {
        private readonly SectionIInfo m_sectionI;
        private readonly Material m_material;
        private readonly JointType m_jointType;

        public SupportingMemberDesignInfo(Section section, Material supportMaterial, JointType supportPositionType, BuiltUpIFlangePosition supportFlangePosition)
        {
            m_sectionI = new SectionIInfo(section, supportFlangePosition);
            m_material = supportMaterial;
            m_jointType = supportPositionType;
        }

        public JointType JointType => m_jointType;
        public double bfTop => m_sectionI.bfTop;
        public double bfBot => m_sectionI.bfBot;
        public double fy => m_material.Fy;
    }
}
