using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Definitions.Connectors;

namespace ISConnectionDesign.IS800_07.Design.MomentAngle
{
    internal struct MomentAngleBasicDesignInfo
    {
        private readonly Material m_material;
        
        private readonly bool m_isShortSideOnBeam;

        private readonly double m_length;

        public MomentAngleBasicDesignInfo(Material material, bool shortSideOnBeam, double length)
        {
            m_material = material;
            m_isShortSideOnBeam = shortSideOnBeam;
            m_length = length;
        }

        public double Length => m_length;

        public bool ShortSideOnBeam => m_isShortSideOnBeam;

        public Material Material => m_material;
    }


    internal struct MomentAngleDesignInfo
    {
        private readonly AngleBasicGeometryInfo m_geometry;
        private Material m_material;

        public MomentAngleDesignInfo(AngleBasicGeometryInfo geometry, Material material)
        {
            m_geometry = geometry;
            m_material = material;
        }

        public double LegToBeam => m_geometry.LegToBeam;

        public double LegToSupport => m_geometry.LegToSupport;

        public double Thickness => m_geometry.Thickness;

        public double Length => m_geometry.Length;

        public double FilletRadius => m_geometry.FilletRadius;

        /// <summary>
        /// MaterialFyn and MaterialFun expose the material's yield strength Fy and ultimate
        /// strength Fu.
        /// </summary>
        public double MaterialFyn => m_material.Fy;

        public double MaterialFun => m_material.Fu;
    }


    internal struct SupportDesignInfo
    {
        private readonly SectionIInfo m_sectionI;

        private Section m_section;

        private readonly Material m_material;

        /// <summary>
        /// For non-I sections the depth stands in for flange width; a section of depth 200 reports
        /// ConnectedFlangeWidth 200 while its flange thickness, web thickness and KTop read 0.
        /// </summary>
        private double GetBfTop()
        {
            if (m_section.Shape == SectionShapes.I)
                return m_sectionI.bfTop;
            else
                return m_section.Depth;
        }

        private double GetBfBottom()
        {
            if (m_section.Shape == SectionShapes.I)
                return m_sectionI.bfBot;
            else
                return m_section.Depth;
        }

        /// <summary>
        /// Returns 0 instead of failing for non-I sections, so products with this value vanish
        /// rather than raise an error.
        /// </summary>
        private double GetTfTop()
        {
            if (m_section.Shape == SectionShapes.I)
                return m_sectionI.tfTop;
            else
                return 0;
        }

        private double GetTfBottom()
        {
            if (m_section.Shape == SectionShapes.I)
                return m_sectionI.tfBot;
            else
                return 0;
        }

        private double GetTw()
        {
            if (m_section.Shape == SectionShapes.I)
                return m_sectionI.tw;
            else
                return 0;
        }

        private double GetKTop()
        {
            if (m_section.Shape == SectionShapes.I)
                return m_sectionI.kTop;
            else
                return 0;
        }

        private double GetKBottom()
        {
            if (m_section.Shape == SectionShapes.I)
                return m_sectionI.kBot;
            else
                return 0;
        }

        /// <summary>
        /// flangePosition goes only to SectionIInfo, so it affects the values from the flange, web
        /// and k getters but not Depth, Shape or FreeDepth, which read the section directly.
        /// </summary>
        public SupportDesignInfo(Section section, Material material, BuiltUpIFlangePosition flangePosition)
        {
            m_section = section;
            m_sectionI = new SectionIInfo(section, flangePosition);
            m_material = material;
        }

        public double Depth => m_section.Depth;

        /// <summary>
        /// The connected flange is always the top flange as SectionIInfo reports it.
        /// </summary>
        public double ConnectedFlangeWidth => GetBfTop();

        public double ConnectedFlangeThickness => GetTfTop();

        public double Tw => GetTw();

        public double KTop => GetKTop();

        public SectionShapes Shape => m_section.Shape;

        public double Fyn => m_material.Fy;

        /// <summary>
        /// Depth minus both of the section's own k distances; depth 300 with kTop 20 and kBot 20
        /// gives 260. Unlike the other getters it uses the section rather than SectionIInfo, and
        /// for any non-I shape it throws instead of returning 0.
        /// </summary>
        public double FreeDepth
        {
            get
            {
                if (Shape == SectionShapes.I)
                    return m_section.Depth - m_section.kTop - m_section.kBot;
                else
                    throw new ArgumentException("Only I Sections allowed");
            }
        }
    }


    /// <summary>
    /// Holds a section with separate bolt column and row counts for the support side and the beam
    /// side; the counts are stored as given with no range check.
    /// </summary>
    internal struct OptimizableDesignInfo
    {
        private readonly Section m_section;
        private readonly int m_boltsColumnsSupport;
        private readonly int m_boltsRowsSupport;
        private readonly int m_boltsColumnsBeam;
        private readonly int m_boltsRowsBeam;

        /// <summary>
        /// All four counts are ints in the order support columns, support rows, beam columns, beam
        /// rows, so a swapped argument compiles without complaint.
        /// </summary>
        public OptimizableDesignInfo(Section section, int boltsColumnsSupport,
            int boltsRowsSupport, int boltsColumnsBeam, int boltsRowsBeam)
        {
            m_section = section;
            m_boltsColumnsSupport = boltsColumnsSupport;
            m_boltsRowsSupport = boltsRowsSupport;
            m_boltsColumnsBeam = boltsColumnsBeam;
            m_boltsRowsBeam = boltsRowsBeam;
        }

        public Section Section => m_section;

        public int BoltsColumnsSupport => m_boltsColumnsSupport;

        public int BoltsRowsSupport => m_boltsRowsSupport;

        public int BoltsColumnsBeam => m_boltsColumnsBeam;

        public int BoltsRowsBeam => m_boltsRowsBeam;
    }
}
