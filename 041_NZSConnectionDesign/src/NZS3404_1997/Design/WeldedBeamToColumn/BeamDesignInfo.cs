/*
 * Wraps a beam section, its material and its framing angles into the read-only values the welded
 * beam-to-column checks use.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;

namespace NZSConnectionDesign.NZS3404_1997.Design.WeldedBeamToColumn
{
    /// <summary>
    /// The welded beam: its I-section dimensions (top and bottom as the built-up flange position
    /// orients them), its yield strength and how it frames into the support.
    /// </summary>
    internal struct BeamDesignInfo
    {
        private readonly SectionIInfo m_sectionI;
        private readonly Section m_section;
        private readonly Material m_material;
        private readonly double m_skewAngle;
        private readonly double m_slopeAngle;
        private readonly double m_horizontalEccentricity;

        public BeamDesignInfo(Section section, Material beamMaterial, double skewAngle, double slopeAngle, double horizontalEccentricity, BuiltUpIFlangePosition beamFlangePosition)
        {
            // SectionIInfo is built with the flange position, so depth, flange and web values come
            // from it oriented by that position rather than from the raw section.
            m_sectionI = new SectionIInfo(section, beamFlangePosition);
            m_section = section;
            m_material = beamMaterial;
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
        public bool IsBuiltUp { get { return m_sectionI.IsBuiltUp; } }
        /// <summary>
        /// The section moduli come from the raw Section, not the oriented SectionIInfo, so the
        /// flange position does not affect them.
        /// </summary>
        public double sx { get { return m_section.Sxx; } }
        public double zx { get { return m_section.Zxx; } }
        /// <summary>
        /// This is the material Fy as stored, with no thickness-based reduction applied here.
        /// </summary>
        public double fyn { get { return m_material.Fy; } }
        /// <summary>
        /// The angles and the eccentricity are returned exactly as passed to the constructor.
        /// </summary>
        public double SkewAngle { get { return m_skewAngle; } }
        public double SlopeAngle { get { return m_slopeAngle; } }
        public double HorizontalEccentricity { get { return m_horizontalEccentricity; } }
    }
}
