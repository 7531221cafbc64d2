using ConnectionDesignFramework.Database;
using System;

namespace JalsaLia.BS5950_00.Design.FinPlate
{
    public struct SupportingMemberDesignInfo
    {
        /// <summary>
        /// Built once in the constructor and read only when the shape is I; its flange position
        /// also decides which flange width Width reports.
        /// </summary>
        private readonly SteelFrameConnectionElements.Design.SectionIInfo m_sectionI;
        private readonly Material m_material;
        private Section m_section;

        /// <summary>
        /// For hollow sections the same width serves as both top and bottom flange, with circular
        /// sections using d; unknown shapes fall back to the overall depth.
        /// </summary>
        private double GetBfTop()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.bfTop;
                case SectionShapes.HSS_RECT:
                    return m_section.b;
                case SectionShapes.HSS_CIRC:
                    return m_section.d;
                default:
                    return this.m_section.Depth;
            }
        }
        private double GetBfBottom()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.bfBot;
                case SectionShapes.HSS_RECT:
                    return m_section.b;
                case SectionShapes.HSS_CIRC:
                    return m_section.d;
                default:
                    return this.m_section.Depth;
            }
        }
        /// <summary>
        /// For hollow sections the wall thickness T stands in for every flange and web thickness,
        /// and unknown shapes give zero.
        /// </summary>
        private double GetTfTop()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.tfTop;
                case SectionShapes.HSS_RECT:
                      return m_section.T;
                case SectionShapes.HSS_CIRC:
                      return m_section.T;
                default:
                      return 0;
            }
        }
        private double GetTfBottom()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.tfBot;
                case SectionShapes.HSS_RECT:
                      return m_section.T;
                case SectionShapes.HSS_CIRC:
                      return m_section.T;
                default:
                      return 0;
            }
        }

        private double GetTw()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.tw;
                case SectionShapes.HSS_RECT:
                    return m_section.T;
                case SectionShapes.HSS_CIRC:
                    return m_section.T;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Hollow sections take k as 1.5 times the wall thickness, so T = 10 gives k = 15; unknown
        /// shapes give zero.
        /// </summary>
        private double GetKTop()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.kTop;
                case SectionShapes.HSS_RECT:
                    return 1.5 * m_section.T;
                case SectionShapes.HSS_CIRC:
                    return 1.5 * m_section.T;
                default:
                    return 0;
            }
        }

        private double GetKBottom()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.kBot;
                case SectionShapes.HSS_RECT:
                    return 1.5 * m_section.T;
                case SectionShapes.HSS_CIRC:
                    return 1.5 * m_section.T;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// The I-section view is constructed for every shape, not only I, from the same section and
        /// flange position.
        /// </summary>
        public SupportingMemberDesignInfo(Section section, Material material,
            SteelFrameConnectionElements.BuiltUpIFlangePosition flangePosition)
        {
            m_section = section;
            m_sectionI = new SteelFrameConnectionElements.Design.SectionIInfo(section, flangePosition);
            m_material = material;
        }

        public double Depth { get { return m_section.Depth; } }
        public double BfTop { get { return GetBfTop(); } }
        public double BfBottom { get { return GetBfBottom(); } }
        public double TfTop { get { return GetTfTop(); } }
        public double TfBottom { get { return GetTfBottom(); } }
        public double Tw { get { return GetTw(); } }
        public double KTop { get { return GetKTop(); } }
        public double KBottom { get { return GetKBottom(); } }
        /// <summary>
        /// The k distance less the flange thickness, clamped at zero; a hollow section with T = 10
        /// gives 15 - 10 = 5, and unknown shapes give 0 - 0 = 0.
        /// </summary>
        public double RTop { get { return Math.Max(0, GetKTop() - GetTfTop()); } }
        public double RBottom { get { return Math.Max(0, GetKBottom() - GetTfBottom()); } }  
        public SectionShapes Shape { get { return m_section.Shape; } }
        /// <summary>
        /// Fyn and Fun pass the material's yield and ultimate strengths straight through.
        /// </summary>
        public double Fyn { get { return m_material.Fy; } }
        public double Fun { get { return m_material.Fu; } }

        /// <summary>
        /// Free depth
        /// </summary>
        public double FreeDepth
        {
            get
            {
                if (Shape == SectionShapes.HSS_RECT ||
                    Shape == SectionShapes.HSS_CIRC)
                    return m_section.Depth;
                else if (Shape == SectionShapes.I)
                    return m_section.Depth - m_section.kTop - m_section.kBot;
                else
                    throw new ArgumentException("Only HSS or I Sections allowed");
            }
        }

        public double Width 
        {
            get
            {
                // Unlike FreeDepth this never throws: any non-hollow shape uses a flange width,
                // and every flange position other than TopFlange selects the bottom flange.
                if (Shape == SectionShapes.HSS_RECT ||
                    Shape == SectionShapes.HSS_CIRC)
                    return m_section.Width;
                else if (m_sectionI.FlangePosition == SteelFrameConnectionElements.BuiltUpIFlangePosition.TopFlange)
                    return BfTop;
                else
                    return BfBottom;
            }
        }
    }
}
