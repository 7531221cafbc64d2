/*
 * Bundles a beam's I-section dimensions and material properties behind read-only properties,
 * together with one distance supplied at construction. Every property except that distance reads
 * straight from the stored section or material object.
 */
using MathExtensions;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Database;

namespace NZSConnectionDesign.NZS3404_1997.Design.BearingPad
{
    struct BeamInfo
    {
        readonly SectionIInfo m_section;
        readonly Material m_material;
        /// <summary>
        /// This is the only value not taken from the section or material. The caller supplies it,
        /// and DistBottonFlangeToTopEndPlate returns it unchanged.
        /// </summary>
        double m_distBottonFlangeToTopEndPlate;

        public BeamInfo(SectionIInfo section, Material material, double DistBottonFlangeToTopEndPlate)
        {
            m_section = section;
            m_material = material;
            m_distBottonFlangeToTopEndPlate = DistBottonFlangeToTopEndPlate;
        }

        public double DistBottonFlangeToTopEndPlate
        {
            get => m_distBottonFlangeToTopEndPlate;
        }

        public double Depth
        {
            get => m_section.d;
        }

        public double TfTop
        {
            get => m_section.tfTop;
        }

        public double TfBottom
        {
            get => m_section.tfBot;
        }

        public double Tw
        {
            get => m_section.tw;
        }

        public double Ixx
        {
            get => m_section.Ixx;
        }

        /// <summary>
        /// Fyn, Fun and E come from the material. Every other property except the distance comes
        /// from the section.
        /// </summary>
        public double Fyn
        {
            get => m_material.Fy;
        }

        public double Fun
        {
            get => m_material.Fu;
        }

        public double E
        {
            get => m_material.E;
        }

        public bool IsBuiltUp
        {
            get => m_section.IsBuiltUp;
        }
    }
}
