using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using System;

namespace ENConnectionDesign.EN1993_05.Design.EndPlate
{
    internal struct SupportingMemberDesignInfo
    {
        private readonly Section m_section;
        private readonly SectionIInfo m_sectionI;
        private readonly Material m_material;
        private readonly JointType m_jointType;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        /// <summary>
        /// A rectangular hollow section uses b and a circular one uses d, so both flanges of a
        /// hollow section report the same width.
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
                    return m_section.Depth;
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
                    return m_section.Depth;
            }
        }

        private double GetKTop()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.kTop;
                case SectionShapes.HSS_RECT:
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
                case SectionShapes.HSS_CIRC:
                    return 1.5 * m_section.T;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// The I-section case returns the top flange thickness.
        /// </summary>
        private double GetTfTop()
        {
            // Hollow sections use the wall thickness T for both flanges, and other shapes return
            // 0, which makes RbTop and RbBottom 0 for them.
            switch (m_section.Shape)
            {
                case SectionShapes.I:
                    return m_sectionI.tfTop;
                case SectionShapes.HSS_RECT:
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
                case SectionShapes.HSS_CIRC:
                    return m_section.T;
                default:
                    return 0;
            }
        }
        public SupportingMemberDesignInfo(Section section, Material material, JointType jointType, HoleTypes holeType, SlotDirection slotDirection, BuiltUpIFlangePosition builtUpFlangePosition)
        {
            m_section = section;
            // The SectionIInfo is built for every shape, but the getters read it only when the
            // shape is I.
            m_sectionI = new SectionIInfo(section, builtUpFlangePosition);
            m_material = material;
            m_jointType = jointType;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
        }

        public JointType JointType => m_jointType;
        public double Depth => m_section.Depth;

        /// <summary>
        /// Subtracts both k values from the section's d; for a hollow section with d = 200 and T =
        /// 10 this gives 200 − 15 − 15 = 170.
        /// </summary>
        public double FreeDepthBetweenFillets => m_section.d - GetKTop() - GetKBottom();

        public double BfTop => GetBfTop();

        public double BfBottom => GetBfBottom();

        public double TfTop => GetTfTop();

        public double TfBottom => GetTfBottom();

        public double Tw => m_section.tw;

        public double B => m_section.b;

        public double A => m_section.a;

        public double T => m_section.T;

        /// <summary>
        /// k minus flange thickness; for hollow sections this is 1.5T − T = 0.5T, so T = 10 gives
        /// 5.
        /// </summary>
        public double RbTop => GetKTop() - GetTfTop();

        public double RbBottom => GetKBottom() - GetTfBottom();

        public double Fy => m_material.Fy;

        public HoleTypes HoleType => m_holeType;

        public SlotDirection SlotDirection => m_slotDirection;

        public SectionShapes Shape => m_section.Shape;

        public double KTop => GetKTop();

        public double KBottom => GetKBottom();

        public double FreeDepth
        {
            get
            {
                if (Shape == SectionShapes.HSS_RECT || Shape == SectionShapes.HSS_CIRC)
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
                if (Shape == SectionShapes.HSS_RECT || Shape == SectionShapes.HSS_CIRC)
                    return m_section.Width;
                else if (m_sectionI.FlangePosition == BuiltUpIFlangePosition.TopFlange)
                    return BfTop;
                else
                    return BfBottom;

            }
        }
    }
}
