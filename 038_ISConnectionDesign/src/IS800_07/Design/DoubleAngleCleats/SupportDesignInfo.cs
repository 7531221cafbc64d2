using System;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using ISConnectionDesign.IS800_07.DesignCode;

using ConnectionDesignFramework.Database;

namespace ISConnectionDesign.IS800_07.Design.DoubleAngleCleats
{
    /// <summary>
    /// Contains all the parameters necessary to design the support part of a shear connection
    /// </summary>
    internal struct SupportDesignInfo
    {
        private readonly SectionIInfo m_sectionI;
        private readonly Section m_section;
        private readonly Material m_material;
        /// <summary>
        /// Vertical and horizontal edge distances as given; the horizontal one is exposed as
        /// HorizontalEdgeDistance.
        /// </summary>
        private readonly double m_LeV;
        private readonly double m_LeH;
        private readonly HoleTypes m_holeType;
        private readonly SlotDirection m_slotDirection;
        private readonly bool m_isColumnEnd;

        /// <summary>
        /// Top flange width by shape: the I-section flange width, b for HSS, d for a channel, and
        /// the full depth for any other shape.
        /// </summary>
        private double GetBfTop()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I: return m_sectionI.bfTop;
                case SectionShapes.HSS_RECT: return m_section.b;
                case SectionShapes.C: return m_section.d;
                default: return m_section.Depth;
            }
        }

        private double GetBfBottom()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I: return m_sectionI.bfBot;
                case SectionShapes.HSS_RECT: return m_section.b;
                case SectionShapes.C: return m_section.d;
                default: return m_section.Depth;
            }
        }

        /// <summary>
        /// Distance to the toe of the top fillet. For channels and HSS it is taken as 1.5 times the
        /// wall thickness, so T = 10 gives 15; other non-I shapes give 0.
        /// </summary>
        private double GetKTop()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I: return m_sectionI.kTop;
                case SectionShapes.C:
                case SectionShapes.HSS_RECT: return 1.5 * m_section.T;
                default: return 0;
            }
        }

        private double GetKBottom()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I: return m_sectionI.kBot;
                case SectionShapes.C:
                case SectionShapes.HSS_RECT: return 1.5 * m_section.T;
                default: return 0;
            }
        }

        /// <summary>
        /// Shapes other than I, HSS and C report no flange. This makes FreeDepthBetweenFillets
        /// equal to d and RTop equal to 0 for them.
        /// </summary>
        private double GetTfTop()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I: return m_sectionI.tfTop;
                case SectionShapes.HSS_RECT: return m_section.T;
                case SectionShapes.C: return m_section.T;
                default: return 0;
            }
        }

        private double GetTfBottom()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I: return m_sectionI.tfBot;
                case SectionShapes.HSS_RECT: return m_section.T;
                case SectionShapes.C: return m_section.T;
                default: return 0;
            }
        }

        /// <summary>
        /// HSS and channel webs use the section thickness T, and other shapes give 0.
        /// </summary>
        private double GetTw()
        {
            switch (m_section.Shape)
            {
                case SectionShapes.I: return m_sectionI.tw;
                case SectionShapes.HSS_RECT:
                case SectionShapes.C: return m_section.T; 
                default: return 0;
            }
        }

        /// <summary>
        /// The SectionIInfo is built for every shape, because Width reads its flange position for
        /// any shape other than C and HSS.
        /// </summary>
        public SupportDesignInfo(Section section, Material material, double LeV, double LeH, HoleTypes holeType, SlotDirection slotDirection, BuiltUpIFlangePosition flangePosition, bool isColumnEnd)
        {
            m_section = section;
            m_sectionI = new SectionIInfo(section, flangePosition);
            m_material = material;
            m_LeV = LeV;
            m_LeH = LeH;
            m_holeType = holeType;
            m_slotDirection = slotDirection;
            m_isColumnEnd = isColumnEnd;
        }

        public double HorizontalEdgeDistance
        {
            get { return m_LeH; }
        }

        public double ThickestElement
        {
            // Local variable "t" pag B-22 of steel designers manual (Table B.3.2): 
            // for HSS sections is The max t of the whole set considering HSS sections total thickness
            // for I sections the max t of the whole set, considering flange and web.
            // is not what was supossed (experimental results from literature), but it is is considered in Manual B.4.3b
            get { return m_section.ThickestElement; }
        }

        public double Fyn
        {
            get { return m_material.Fy; }
        }

        public double Tw
        {
            get { return GetTw(); }
        }

        public double Depth
        {
            get { return m_section.Depth; }
        }

        public HoleTypes HoleType
        {
            get { return m_holeType; }
        }

        public SlotDirection SlotDirection
        {
            get { return m_slotDirection; }
        }
        public SectionShapes Shape
        {
            get { return m_section.Shape; }
        }

        public double T
        {
            get { return m_section.T; }
        }

        /// <summary>
        /// A and B pass the raw section values through: A is the section Width and B its Depth.
        /// </summary>
        public double A
        {
            get { return m_section.Width; }
        }

        public double B
        {
            get { return m_section.Depth; }
        }

        public double TfTop
        {
            get { return GetTfTop(); }
        }

        public double TfBottom
        {
            get { return GetTfBottom(); }
        }

        public double FreeDepthBetweenFillets
        {
            get { return m_section.d - GetTfTop() - GetTfBottom(); }
        }

        public double RTop
        {
            get { return Math.Max(0, GetKTop() - GetTfTop()); }
        }

        public double RBottom
        {
            get { return Math.Max(0, GetKBottom() - GetTfBottom()); }
        }

        public double FreeDepth
        {
            get
            {
                if (Shape == SectionShapes.C || Shape == SectionShapes.HSS_RECT) return m_section.Depth;
                if (Shape == SectionShapes.I) return m_section.Depth - m_section.kTop - m_section.kBot;
                throw new ArgumentException("Only HSS or I Sections allowed");
            }
        }

        /// <summary>
        /// Channels and HSS use the section Width. Every other shape takes the flange width on the
        /// side set by the flange position: top for TopFlange, bottom otherwise.
        /// </summary>
        public double Width
        {
            get
            {
                if (Shape == SectionShapes.C || Shape == SectionShapes.HSS_RECT) return m_section.Width;
                if (m_sectionI.FlangePosition == BuiltUpIFlangePosition.TopFlange) return GetBfTop();
                return GetBfBottom();
            }
        }

        public bool IsColumnEnd
        {
            get { return m_isColumnEnd; }
        }
    }
}
