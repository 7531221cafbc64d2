using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;

namespace CSAConnectionDesign.CSAS16_2014.Design.WeldedBeamToColumn
{
    /// <summary>
    /// The member that carries the welded beam: its I-section dimensions (top and bottom as the
    /// built-up flange position orients them), its material and how the beam frames into it.
    /// </summary>
    internal struct SupportingMemberDesignInfo
    {
        private readonly SectionIInfo m_sectionI;
        private readonly Material m_material;
        private readonly JointType m_jointType;

        public SupportingMemberDesignInfo(Section section, Material material, JointType jointType, BuiltUpIFlangePosition flangePosition)
        {
            m_sectionI = new SectionIInfo(section, flangePosition);
            m_material = material;
            m_jointType = jointType;
        }

        public JointType JointType { get { return m_jointType; } }
        public double Depth { get { return m_sectionI.d; } }
        public double bfTop { get { return m_sectionI.bfTop; } }
        public double bfBot { get { return m_sectionI.bfBot; } }
        public double tfTop { get { return m_sectionI.tfTop; } }
        public double tfBot { get { return m_sectionI.tfBot; } }
        public double tw { get { return m_sectionI.tw; } }
        public double fy { get { return m_material.Fy; } }
        public double fu { get { return m_material.Fu; } }
    }
}
