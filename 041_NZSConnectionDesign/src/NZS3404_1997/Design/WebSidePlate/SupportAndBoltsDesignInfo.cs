using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Design.WebSidePlate
{
    // The supporting member and the bolts of a web side plate, as the sibling AS 4100 code (part
    // 008) holds them; the NZS builder passes the bolt grade before the pretension.
    internal struct SupportingMemberDesignInfo
    {   
        public SupportingMemberDesignInfo(Section section, Material material, BuiltUpIFlangePosition flangePosition)
        {
            this.m_section = section;
            this.m_sectionI = new SectionIInfo(section, flangePosition);
            this.m_material = material;
        }

        public double Depth => this.m_section.Depth;

        public double BfTop => this.GetBfTop();

        public double BfBottom => this.GetBfBottom();

        public double TfTop => this.GetTfTop();

        public double TfBottom => this.GetTfBottom();

        public double Tw => this.GetTw();

        public double KTop => this.GetKTop();

        public double KBottom => this.GetKBottom();

        public double RTop => Math.Max(0.0, this.GetKTop() - this.GetTfTop());
        public double RBottom => Math.Max(0.0, this.GetKBottom() - this.GetTfBottom());

        public double T => m_section.T;

        public SectionShapes Shape => m_section.Shape;

        private double GetBfTop()
        {
            switch (this.m_section.Shape)
            {
                case SectionShapes.I:
                    return this.m_sectionI.bfTop;
                case SectionShapes.HSS_RECT:
                    return this.m_section.b;
                // A circular hollow section uses its diameter d as the flange width.
                case SectionShapes.HSS_CIRC:
                    return this.m_section.d;
                // Any other shape falls back to the overall depth as its flange width, while its
                // thicknesses and k in the getters below are 0.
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
                    return 0.0;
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
                    return 0.0;
            }
        }

        private double GetTw()
        {
            switch (this.m_section.Shape)
            {
                case SectionShapes.I:
                    return this.m_sectionI.tw;
                case SectionShapes.HSS_CIRC:
                case SectionShapes.HSS_RECT:
                    return this.m_section.T;
                default:
                    return 0.0;
            }
        }

        private double GetKTop()
        {
            switch (this.m_section.Shape)
            {
                case SectionShapes.I:
                    return this.m_sectionI.kTop;
                case SectionShapes.HSS_CIRC:
                case SectionShapes.HSS_RECT:
                    // Hollow sections take k as one and a half wall thicknesses, for top and
                    // bottom alike.
                    return 1.5 * this.m_section.T;
                default:
                    return 0.0;
            }
        }

        private double GetKBottom()
        {
            switch (this.m_section.Shape)
            {
                case SectionShapes.I:
                    return this.m_sectionI.kBot;
                case SectionShapes.HSS_CIRC:
                case SectionShapes.HSS_RECT:
                    return 1.5 * this.m_section.T;
                default:
                    return 0.0;
            }
        }

        public double Fyn => this.m_material.Fy;

        public double FreeDepth
        {
            get
            {
                if (this.Shape == SectionShapes.HSS_RECT || this.Shape == SectionShapes.HSS_CIRC)
                    return this.m_section.Depth;
                if (this.Shape == SectionShapes.I)
                    return this.m_section.Depth - this.m_section.kTop - this.m_section.kBot;
                else
                    throw new ArgumentException("Only HSS or I Sections allowed");
            }
        }

        public double Width
        {
            get
            {
                // Hollow sections report the section Width. Every other shape picks BfTop or
                // BfBottom by flange position; a shape with no case in those getters resolves to
                // its depth.
                if (this.Shape == SectionShapes.HSS_RECT || this.Shape == SectionShapes.HSS_CIRC)
                    return this.m_section.Width;                
                return this.m_sectionI.FlangePosition == BuiltUpIFlangePosition.TopFlange
                    ? this.BfTop
                    : this.BfBottom;
            }
        }

        /// <summary>
        /// Hollow sections are never reported as built up; every other shape takes the flag from
        /// SectionIInfo.
        /// </summary>
        public bool IsBuiltUp =>
            this.Shape == SectionShapes.HSS_RECT || this.Shape == SectionShapes.HSS_CIRC
                ? false
                : this.m_sectionI.IsBuiltUp;

        private readonly SectionIInfo m_sectionI;
        private readonly Material m_material;
        private Section m_section;
    }

    /// <summary>
    /// Read-only bolt data of a web side plate: the distance from the support face to the first bolt
    /// line, the bolt's size, area, thread pitch, grade and pretension, and the spacings along the
    /// plate (longitudinal, between rows) and across it (transverse, between columns).
    /// </summary>
    internal struct BoltGroupDesignInfo
    {
        /// <summary>
        /// Values are stored as given, with no check on sign or range. The properties have no
        /// setters, so they cannot change after construction.
        /// </summary>
        public BoltGroupDesignInfo(double distanceFromSupportFaceToFirstLineOfBolts, double diameter, double area, double pitch, double longitudinalSpacing, double transverseSpacing, BoltGrade grade, double minimumPretension)
        {
            DistanceFromSupportFaceToFirstLineOfBolts = distanceFromSupportFaceToFirstLineOfBolts;
            Diameter = diameter;
            Area = area;
            Pitch = pitch;
            LongitudinalSpacing = longitudinalSpacing;
            TransverseSpacing = transverseSpacing;
            Grade = grade;
            MinimumPretension = minimumPretension;
        }

        public double DistanceFromSupportFaceToFirstLineOfBolts { get; }
        public double Diameter { get; }
        public double Area { get; }
        public double Pitch { get; }
        public double LongitudinalSpacing { get; }
        public double TransverseSpacing { get; }
        public BoltGrade Grade { get; }
        public double MinimumPretension { get; }
    }
}
