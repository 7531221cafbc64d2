/*
 * Packs an I-section's geometry, a material and a slope angle into one read-only value for end
 * plate design. Every property reads straight through to the stored SectionIInfo or Material. The
 * implicit conversion hands the same three values to the steel elements' BeamDesignInfo, so a
 * BeamInfo can be passed wherever that type is expected.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements;

namespace ISConnectionDesign.IS800_07.Design.MomentEndPlate.Infos
{
    internal struct BeamInfo
    {
        private readonly ConnectionDesignFramework.Database.Material m_material;
        private readonly SectionIInfo m_sectionI;
        private readonly double m_slopeAngle;


        /// <summary>
        /// Builds the SectionIInfo here from the raw section and flange position. The second
        /// constructor takes one that is already built, so both paths end holding the same three
        /// values.
        /// </summary>
        public BeamInfo(Section section, Material material, double slopeAngle, BuiltUpIFlangePosition flangePosition)
        {
            m_material = material;
            m_slopeAngle = slopeAngle;
            m_sectionI = new SectionIInfo(section, flangePosition);
        }

        public BeamInfo(SectionIInfo sectionInfo, Material material, double slopeAngle)
        {
            m_material = material;
            m_slopeAngle = slopeAngle;
            m_sectionI = sectionInfo;
        }

        /// <summary>
        /// Only the section info, material and slope are stored, and all three go across, so no
        /// data is left behind by the conversion.
        /// </summary>
        public static implicit operator SteelFrameConnectionElements.Design.BoltedEndPlate.BeamDesignInfo(BeamInfo beam)
        {
            return new SteelFrameConnectionElements.Design.BoltedEndPlate.BeamDesignInfo(beam.m_sectionI, beam.m_material, beam.m_slopeAngle);
        }

        #region Section Geometry Properties
        public SectionShapes Shape { get { return m_sectionI.Shape; } }
        public double Depth { get { return m_sectionI.d; } }
        public double T { get { return m_sectionI.T; } }
        public double bfTop { get { return m_sectionI.bfTop; } }
        public double bfBottom { get { return m_sectionI.bfBot; } }
        public double tfTop { get { return m_sectionI.tfTop; } }
        public double tfBottom { get { return m_sectionI.tfBot; } }
        public double tw { get { return m_sectionI.tw; } }
        public double kTop { get { return m_sectionI.kTop; } }
        public double kBottom { get { return m_sectionI.kBot; } }
        /// <summary>
        /// This is k minus the flange thickness, clamped at zero. A k of 25 with tf 15 gives 10,
        /// while a k of 12 with tf 15 gives 0 instead of -3. rBottom applies the same rule to the
        /// bottom flange.
        /// </summary>
        public double rTop { get { return Math.Max(0, m_sectionI.kTop - m_sectionI.tfTop); } }
        public double rBottom { get { return Math.Max(0, m_sectionI.kBot - m_sectionI.tfBot); } }
        public double K1 { get { return m_sectionI.k1; } }
        public double Area { get { return m_sectionI.Area; } }
        public double Ixx { get { return m_sectionI.Ixx; } }
        public double Zxx { get { return m_sectionI.Zxx; } }
        public double SxxTop { get { return m_sectionI.SxxTop; } }
        public double SxxBot { get { return m_sectionI.SxxBot; } }
        #endregion

        #region Material Properties
        public double fyn { get { return m_material.Fy; } }
        public double fun { get { return m_material.Fu; } }
        public double E { get { return m_material.E; } }
        #endregion

        public double ThickestElement { get { return m_sectionI.ThickestElement; } }

        public double SlopeAngle { get { return m_slopeAngle; } }
    }
}
