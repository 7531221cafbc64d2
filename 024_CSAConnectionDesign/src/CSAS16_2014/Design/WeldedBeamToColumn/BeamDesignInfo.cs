/*
 * Holds a welded beam's data for the beam-to-column design as a read-only struct. The I-section
 * dimensions are read through a SectionIInfo built with the flange position, the yield strength
 * comes from the material, and the skew angle, slope angle and horizontal eccentricity are kept as
 * given.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;

namespace CSAConnectionDesign.CSAS16_2014.Design.WeldedBeamToColumn
{
    /// <summary>
    /// The welded beam: its I-section dimensions (top and bottom as the built-up flange position
    /// orients them), its yield strength and how it frames into the support.
    /// </summary>
    internal struct BeamDesignInfo
    {
        private readonly SectionIInfo m_sectionI;
        private readonly Material m_material;
        private readonly double m_skewAngle;
        private readonly double m_slopeAngle;
        private readonly double m_horizontalEccentricity;

        public BeamDesignInfo(Section section, Material material, double skewAngle, double slopeAngle, double horizontalEccentricity, BuiltUpIFlangePosition flangePosition)
        {
            // Built from both the section and the flange position, so top and bottom flange values
            // can differ for a built-up I. The dimension properties below only read through it.
            m_sectionI = new SectionIInfo(section, flangePosition);
            m_material = material;
            m_skewAngle = skewAngle;
            m_slopeAngle = slopeAngle;
            m_horizontalEccentricity = horizontalEccentricity;
        }

        public double Depth { get { return m_sectionI.d; } }
        public double bfTop { get { return m_sectionI.bfTop; } }
        public double bfBot { get { return m_sectionI.bfBot; } }
        public double tfTop { get { return m_sectionI.tfTop; } }
        public double tfBot { get { return m_sectionI.tfBot; } }
        public double tw { get { return m_sectionI.tw; } }
        public double KTop { get { return m_sectionI.kTop; } }
        public double KBot { get { return m_sectionI.kBot; } }
        public double SectionArea { get { return m_sectionI.Area; } }
        /// <summary>
        /// fyn is the held material's Fy, read on each access.
        /// </summary>
        public double fyn { get { return m_material.Fy; } }
        /// <summary>
        /// The angles and eccentricity are stored at construction and returned unchanged; no unit
        /// or sign rule is applied here.
        /// </summary>
        public double SkewAngle { get { return m_skewAngle; } }
        public double SlopeAngle { get { return m_slopeAngle; } }
        public double HorizontalEccentricity { get { return m_horizontalEccentricity; } }
    }
}
