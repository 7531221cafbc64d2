/*
 * Wraps an I-section, its orientation flag, setback and material for the flange plate design,
 * swapping top and bottom flange values when inverted and passing the rest straight from the
 * section or material.
 */
using SteelFrameConnectionElements.Design;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Design.FlangePlate
{
    public struct BeamInfo
    {
        private readonly SectionIInfo m_section;
        private readonly bool m_invertedOrientation;
        private readonly double m_setback;
        private readonly ConnectionDesignFramework.Database.Material m_material;

        public BeamInfo(SectionIInfo section, bool invertedOrientation, double setback, ConnectionDesignFramework.Database.Material material)
        {
            m_section = section;
            m_invertedOrientation = invertedOrientation;
            m_setback = setback;
            m_material = material;
        }

        /// <summary>
        /// Takes the smaller of both flanges, so the result does not depend on orientation; e.g.
        /// tfTop 12 and tfBot 16 give 12.
        /// </summary>
        public double MinFlangeThickness => Math.Min(m_section.tfTop, m_section.tfBot);
        public double MinFlangeWidth => Math.Min(m_section.bfTop, m_section.bfBot);
        public double Depth => m_section.d;
        public double Setback => m_setback;
        /// <summary>
        /// When inverted, the section's bottom flange sits on top, so its thickness is returned
        /// instead.
        /// </summary>
        public double TopFlangeThickness => m_invertedOrientation ? m_section.tfBot : m_section.tfTop;
        public double BottomFlangeThickness => m_invertedOrientation ? m_section.tfTop : m_section.tfBot;
        public double MaterialFy => m_material.Fy;

        public bool IsBuiltUp => m_section.IsBuiltUp;
        public double Area => m_section.Area;
        public SectionIInfo SectionInfo => m_section;
    }
}
