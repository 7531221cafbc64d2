/*
 * Wraps the supporting member's I-section and material for a directly welded connection, together
 * with the joint type. Like the beam, the section is built through SectionIInfo from the section
 * and the built-up flange position. Its dimensions, shape, area and thickest element are passed
 * straight through. Only the root radii are derived, and the elastic modulus is exposed as
 * ElasticModulus rather than E.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;

namespace JalsaLia.BS5950_00.Design.DirectlyWelded
{
    internal struct SupportingMemberDesignInfo
    {
        private readonly SectionIInfo m_sectionI;

        private readonly Material m_material;
        private readonly JointType m_jointType;

        public SupportingMemberDesignInfo(Section section, Material material, JointType jointType, BuiltUpIFlangePosition flangePosition) 
        {
            // Built with the same flange position rule as the beam, so top and bottom here follow
            // the built-up orientation given.
            m_sectionI = new SectionIInfo(section, flangePosition);

            m_material = material;
            m_jointType = jointType;
        }

        public JointType JointType => m_jointType;

        public double Depth => m_sectionI.d;

        public double bfTop => m_sectionI.bfTop;

        public double bfBot => m_sectionI.bfBot;

        public double tfTop => m_sectionI.tfTop;

        public double tfBot => m_sectionI.tfBot;

        public double KTop => m_sectionI.kTop;

        public double KBot => m_sectionI.kBot;

        public double tw => m_sectionI.tw;

        public double fy => m_material.Fy;

        public double fu => m_material.Fu;

        public SectionShapes Shape => m_sectionI.Shape;

        /// <summary>
        /// Root radius is k less the flange thickness, floored at zero. A k smaller than tf
        /// therefore gives 0 rather than a negative value.
        /// </summary>
        public double rcTop => System.Math.Max(0, m_sectionI.kTop - m_sectionI.tfTop);

        public double rcBot => System.Math.Max(0, m_sectionI.kBot - m_sectionI.tfBot);

        public double Area => m_sectionI.Area;

        public double ElasticModulus => m_material.E;

        public double ThickestElement => m_sectionI.ThickestElement;

        public Material Material => m_material;
    }
}
