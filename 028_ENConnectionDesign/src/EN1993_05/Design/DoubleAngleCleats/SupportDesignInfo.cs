using System;
using ConnectionDesignFramework.Database;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;

namespace ENConnectionDesign.EN1993_05.Design.DoubleAngleCleats
{
    internal struct SupportDesignInfo
    {
        public SupportDesignInfo(Section section, Material material, double LeV, double LeH, HoleTypes holeType, SlotDirection slotDirection, BuiltUpIFlangePosition flangePosition)
        {
            this.m_section = section;
            // SectionIInfo is built for every shape. Its values are only read on the I-section
            // branches below.
            this.m_sectionI = new SectionIInfo(section, flangePosition);
            this.m_material = material;
            this.m_LeV = LeV;
            this.m_LeH = LeH;
            this.m_holeType = holeType;
            this.m_slotDirection = slotDirection;
        }

        /// <summary>
        /// For hollow sections the rectangular width b or the circular section's d stands in for
        /// flange width. Other shapes return Depth.
        /// </summary>
        private double GetBfTop()
        {
            switch (this.m_section.Shape)
            {
                case SectionShapes.I:
                    return this.m_sectionI.bfTop;
                case SectionShapes.HSS_RECT:
                    return this.m_section.b;
                case SectionShapes.HSS_CIRC:
                    return this.m_section.d;
                default:
                    return this.m_section.Depth;
            }
        }

        private double GetBfBottom()
        {
            switch (this.m_section.Shape)
            {
                case SectionShapes.I:
                    return this.m_sectionI.bfBot;
                case SectionShapes.HSS_RECT:
                    return this.m_section.b;
                case SectionShapes.HSS_CIRC:
                    return this.m_section.d;
                default:
                    return this.m_section.Depth;
            }
        }

        /// <summary>
        /// Hollow sections take k as 1.5 times the wall thickness. Unlisted shapes return 0, which
        /// makes RTop zero for them.
        /// </summary>
        private double GetKTop()
        {
            switch (this.m_section.Shape)
            {
                case SectionShapes.I:
                    return this.m_sectionI.kTop;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    return 1.5 * this.m_section.T;
                default:
                    return 0;
            }
        }

        private double GetKBottom()
        {
            switch (this.m_section.Shape)
            {
                case SectionShapes.I:
                    return this.m_sectionI.kBot;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    return 1.5 * this.m_section.T;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Hollow sections treat the wall thickness T as the flange thickness. Unlisted shapes
        /// return 0.
        /// </summary>
        private double GetTfTop()
        {
            switch (this.m_section.Shape)
            {
                case SectionShapes.I:
                    return this.m_sectionI.tfTop;
                case SectionShapes.HSS_RECT:
                    return this.m_section.T;
                case SectionShapes.HSS_CIRC:
                    return this.m_section.T;
                default:
                    return 0;
            }
        }

        private double GetTfBottom()
        {
            switch (this.m_section.Shape)
            {
                case SectionShapes.I:
                    return this.m_sectionI.tfBot;
                case SectionShapes.HSS_RECT:
                    return this.m_section.T;
                case SectionShapes.HSS_CIRC:
                    return this.m_section.T;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// A hollow section's wall thickness stands in for the web thickness. Unlisted shapes
        /// return 0.
        /// </summary>
        private double GetTw()
        {
            switch (this.m_section.Shape)
            {
                case SectionShapes.I:
                    return this.m_sectionI.tw;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    return this.m_section.T;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Bolt hole type
        /// </summary>
        public HoleTypes HoleType => m_holeType;

        /// <summary>
        /// Direction of a slot, if applicable
        /// </summary>
        public SlotDirection SlotDirection => m_slotDirection;

        public double HorizontalEdgeDistance => this.m_LeH;

        public SectionShapes Shape => this.m_section.Shape;

        public double T => this.m_section.T;

        /// <summary>
        /// A maps to the section's Width and B to its Depth.
        /// </summary>
        public double A => this.m_section.Width;

        public double B => this.m_section.Depth;

        public double Fyn => this.m_material.Fy;

        public double Tw => this.GetTw();

        public double ThickestElement => this.m_section.ThickestElement;

        public double TfTop => this.GetTfTop();

        public double TfBottom => this.GetTfBottom();

        public double Depth => this.m_section.Depth;

        /// <summary>
        /// This is the section's d minus both flange thicknesses. For unlisted shapes both
        /// thicknesses are 0, so it returns d unchanged.
        /// </summary>
        public double FreeDepthBetweenFillets => this.m_section.d - this.GetTfTop() - this.GetTfBottom();

        /// <summary>
        /// For a hollow section this is 1.5T minus T, which is half the wall thickness: T=10 gives
        /// 5. The Math.Max clamp keeps the value non-negative.
        /// </summary>
        public double RTop => Math.Max(0, this.GetKTop() - this.GetTfTop());

        public double RBottom => Math.Max(0, this.GetKBottom() - this.GetTfBottom());

        public double FreeDepth
        {
            get
            {
                switch (this.Shape)
                {
                    case SectionShapes.HSS_RECT:
                    case SectionShapes.HSS_CIRC:
                        return this.m_section.Depth;
                    case SectionShapes.I:
                        return this.m_section.Depth - this.m_section.kTop - this.m_section.kBot;
                    default:
                        throw new ArgumentException("Only HSS or I Sections allowed");
                }
            }
        }

        public double Width
        {
            get
            {
                if (this.Shape == SectionShapes.HSS_RECT || this.Shape == SectionShapes.HSS_CIRC)
                {
                    return this.m_section.Width;
                }
                else // only for a built-up I section!
                {
                    if (this.m_sectionI.FlangePosition == BuiltUpIFlangePosition.TopFlange)
                    {
                        return this.GetBfTop();
                    }
                    else
                    {
                        return this.GetBfBottom();
                    }
                }
            }
        }

        private readonly SectionIInfo m_sectionI;
        private readonly Section m_section;
        private readonly Material m_material;
        private readonly double m_LeV;
        private readonly double m_LeH;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
    }
}
