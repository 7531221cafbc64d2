/*
 * Draws the welds of an I-section beam. The constructor takes the member type, the slope and skew
 * angles, a vertical eccentricity and the base beam's weld info. Tapered or haunch info must be
 * assigned before Draw for those member types; otherwise the struct fields keep their defaults,
 * and every slope angle read from them is zero. Draw rotates 90 degrees about Y, shifts by the
 * eccentricity in Y and dispatches on the member type, all inside one pushed matrix.
 */
using ConnectionDesignFramework.Database;
using ConnectionGraphics;
using General.Core;
using SteelFrameConnectionElements.Drawing;
using Id3d = SteelFrameConnectionElements.Drawing._3D.Id3d;
using SteelFrameConnectionElements.Definitions.Elements;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class BeamWeldsDraw3D
    {
        private readonly Id3d md3d;

        /// <summary>
        /// Applied in Draw as a Y translation after the 90 degree rotation, so it moves all welds
        /// together.
        /// </summary>
        private readonly double m_weldsVerticalEccentricity;

        private readonly MemberSectionType m_memberType;
        private readonly double m_slopeAngle;
        private readonly double m_skewAngle;

        private readonly BeamWeldsDrawInfo m_baseBeam;

        /// <summary>
        /// Read only for Tapered members; until AssignTaperedInfo is called it holds default zero
        /// angles.
        /// </summary>
        private TaperedWeldsDrawInfo m_tapered;
        /// <summary>
        /// Read only for Haunched members, as the haunch counterpart of the tapered info.
        /// </summary>
        private HaunchWeldsDrawInfo m_haunch;


        /// <summary>
        /// Draws the top flange, bottom flange and web welds on the base section, with one
        /// transformer built from the beam's slope and skew.
        /// </summary>
        private void DrawSectionIWelds()
        {
            md3d.SectionIWelded(
                m_baseBeam.Section,
                m_baseBeam.TopFlangeWeld,
                m_baseBeam.BottomFlangeWeld,
                m_baseBeam.WebWeld,
                new SlantAnglesTransformer(m_slopeAngle, m_skewAngle));
        }

        /// <summary>
        /// Combines the haunch section and flange weld with the base beam's web weld and depth d.
        /// The top and bottom flanges get separate slope transformers, and both use the beam skew.
        /// </summary>
        private void DrawWeldsHaunch()
        {
            md3d.SectionIHaunchWelded(
                m_haunch.Section,
                m_haunch.FlangeWeld,
                m_baseBeam.WebWeld,
                m_haunch.InitialDepth,
                m_baseBeam.Section.d,
                new SlantAnglesTransformer(m_haunch.TopFlangeSlopeAngle, m_skewAngle),
                new SlantAnglesTransformer(m_haunch.BottomFlangeSlopeAngle, m_skewAngle));
        }

        /// <summary>
        /// Uses the base section and welds but takes each flange's slope from the tapered info
        /// instead of m_slopeAngle.
        /// </summary>
        private void DrawSectionITarperedWelded()
        {
            md3d.SectionITaperedWelded(
                m_baseBeam.Section,
                m_baseBeam.TopFlangeWeld,
                m_baseBeam.BottomFlangeWeld,
                m_baseBeam.WebWeld,
                new SlantAnglesTransformer(m_tapered.TopFlangeSlopeAngle, m_skewAngle),
                new SlantAnglesTransformer(m_tapered.BottomFlangeSlopeAngle, m_skewAngle));
        }


        public BeamWeldsDraw3D(
            Id3d d3d,
            MemberSectionType memberType,
            double slopeAngle,
            double skewAngle,
            double weldsVerticalEccentricity,
            BeamWeldsDrawInfo baseBeam)
        {
            md3d = d3d;

            m_memberType = memberType;
            m_slopeAngle = slopeAngle;
            m_skewAngle = skewAngle;

            m_weldsVerticalEccentricity = weldsVerticalEccentricity;
            m_baseBeam = baseBeam;
        }

        public void AssignTaperedInfo(TaperedWeldsDrawInfo taperedInfo)
        {
            m_tapered = taperedInfo;
        }

        public void AssignHaunchInfo(HaunchWeldsDrawInfo haunchInfo)
        {
            m_haunch = haunchInfo;
        }


        public void Draw()
        {
            md3d.PushMatrix();

            md3d.RotateAboutY(90);

            md3d.Translate(0.0, m_weldsVerticalEccentricity);

            // A haunched member draws the plain beam welds first and then adds the haunch welds;
            // member types not listed draw nothing.
            switch (m_memberType)
            {
                case MemberSectionType.Prismatic:
                    {
                        DrawSectionIWelds();
                        break;
                    }
                case MemberSectionType.Haunched:
                    {
                        DrawSectionIWelds();
                        DrawWeldsHaunch();
                        break;
                    }
                case MemberSectionType.Tapered:
                    {
                        DrawSectionITarperedWelded();
                        break;
                    }
            }

            md3d.PopMatrix();
        }
    }
}
