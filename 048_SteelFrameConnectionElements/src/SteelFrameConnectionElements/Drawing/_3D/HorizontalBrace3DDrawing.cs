/*
 * Draws one horizontal brace member in 3D through an Id3d drawer. Draw pushes the drawer's matrix,
 * SetBracePosition moves to the eccentricity and orients the member by quadrant, skew and section
 * shape, and DrawBrace then draws the section along the drawing length. The matrix is popped in a
 * finally block, so the caller's transform is restored. For non-I sections, depth, width and the
 * quadrant sign vector feed the placement offsets.
 */
using MathExtensions.XYZ;
using System;
using System.Linq;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Drawing;
using MathExtensions;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing.Geometry;

namespace SteelFrameConnectionElements.Drawing._3D
{
    class HorizontalBrace3DDrawing
    {
        Id3d m_d3d;

        RBeamMemberData m_brace;
        HorizontalBraceQuadrants m_Position;
        double m_DrawingLength;
        xyz m_Eccentricity;

        private RBeamIInfo CreateBraceIInfo()
        {
            return new RBeamIInfo(new SectionIInfo(m_brace.Section, BuiltUpIFlangePosition.None), m_brace.Material,
                m_brace.MemberType, m_brace.SkewAngle, m_brace.SlopeAngle);
        }

        /// <summary>
        /// Depth along the section's main dimension; shapes not listed, such as ROUND_BAR, give 0.
        /// </summary>
        private double GetBraceDepth()
        {
            switch (m_brace.Section.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.T:
                case SectionShapes.C:
                case SectionShapes.I2C:
                    return m_brace.Section.d;
                case SectionShapes.HSS_RECT:
                case SectionShapes.L:
                case SectionShapes.T2L:
                    return m_brace.Section.a;
            }
            return 0;
        }

        private double GetBraceWidth()
        {
            switch (m_brace.Section.Shape)
            {
                case SectionShapes.I:
                    RBeamIInfo beamIInfo = CreateBraceIInfo();
                    return beamIInfo.maxbf;
                case SectionShapes.T:
                case SectionShapes.C:
                case SectionShapes.I2C:
                    return m_brace.Section.bf;
                case SectionShapes.HSS_RECT:
                case SectionShapes.L:
                case SectionShapes.T2L:
                    return m_brace.Section.b;
                case SectionShapes.HSS_CIRC:
                case SectionShapes.ROUND_BAR:
                    return m_brace.Section.d;
            }
            return 0;
        }

        /// <summary>
        /// Maps the quadrant to signs: x is +1 on the right and −1 on the left, z is +1 at the
        /// front and −1 at the rear. Any other value gets new xyz(1, 1).
        /// </summary>
        private xyz GetBraceSign()
        {
            switch (m_Position)
            {
                case HorizontalBraceQuadrants.FrontRight:
                    return new xyz(1, 0, 1);
                case HorizontalBraceQuadrants.FrontLeft:
                    return new xyz(-1, 0, 1);
                case HorizontalBraceQuadrants.RearLeft:
                    return new xyz(-1, 0, -1);
                case HorizontalBraceQuadrants.RearRight:
                    return new xyz(1, 0, -1);
                default:
                    return new xyz(1, 1);
            }
        }

        /// <summary>
        /// Larger of depth and width, e.g. an angle with a = 6 and b = 4 gives 6.
        /// </summary>
        private double GetBraceMaxDepth()
        {
            return Math.Max(GetBraceDepth(), GetBraceWidth());
        }

        private void SetBracePosition()
        {
            // The eccentricity is applied first, so every later rotation and offset acts about the
            // displaced origin.
            m_d3d.Translate(m_Eccentricity);
            if (m_brace.Section.Shape == SectionShapes.I)
            {         
                if ((m_Position == HorizontalBraceQuadrants.FrontLeft) ||
                    (m_Position == HorizontalBraceQuadrants.RearRight))
                    m_d3d.RotateAboutY(90);
                m_d3d.RotateAboutZ(m_brace.SkewAngle);
            }
            else
            {
                xyz braceSign = GetBraceSign();

                // Example for FrontRight with skew 30°, length 40 and max depth 8: trX = sin30·20
                // = 10, trY = cos30·20 ≈ 17.32, trXDepth = cos30·8 ≈ 6.93 and trYDepth = sin30·8 =
                // 4.
                double trX = MathEx.SinDeg(m_brace.SkewAngle) * (m_DrawingLength / 2) * braceSign.z;
                double trY = MathEx.CosDeg(m_brace.SkewAngle) * (m_DrawingLength / 2) * braceSign.x;

                double trXDepth = MathEx.CosDeg(m_brace.SkewAngle) * GetBraceMaxDepth() * braceSign.z;
                double trYDepth = MathEx.SinDeg(m_brace.SkewAngle) * GetBraceMaxDepth() * braceSign.x;

                // HSS sections get the depth offset only in X; open sections get it in both X and
                // Z. Round bars match no case and stay unshifted.
                switch (m_brace.Section.Shape)
                {
                    case SectionShapes.HSS_RECT:
                    case SectionShapes.HSS_CIRC:
                        m_d3d.Translate(trY + trYDepth, 0, trX);
                        break;
                    case SectionShapes.L:
                    case SectionShapes.T:
                    case SectionShapes.C:
                    case SectionShapes.I2C:
                    case SectionShapes.T2L:
                        m_d3d.Translate(trY + trYDepth, 0, trX + trXDepth);
                        break;
                }

                // FrontLeft and RearRight turn −90° then +skew about Y; the other quadrants turn
                // −90° then −skew, mirroring the skew direction.
                if ((m_Position == HorizontalBraceQuadrants.FrontLeft) ||
                    (m_Position == HorizontalBraceQuadrants.RearRight))
                {
                    m_d3d.RotateAboutY(-90);
                    m_d3d.RotateAboutY(m_brace.SkewAngle);
                }
                else
                {
                    m_d3d.RotateAboutY(-90);
                    m_d3d.RotateAboutY(-m_brace.SkewAngle);
                }
                // Tees are flipped 180° about Z before the member's own Rotation is applied about
                // Z.
                if (m_brace.Section.Shape == SectionShapes.T)
                {
                    m_d3d.RotateAboutZ(180);
                }
                m_d3d.RotateAboutZ(m_brace.Rotation);
            }
        }

        private void DrawBrace()
        {
            Section section = m_brace.Section;
            // Marks the origin at the current, fully positioned transform.
            m_d3d.DrawOrigin(0, 0);
            switch (section.Shape)
            {
                case SectionShapes.I:
                    m_d3d.DrawSectionI(section.d, section.bfTop, section.bfBot, section.tw, section.tfTop, section.tfBot, section.kTop, section.kBot, m_DrawingLength);
                    break;
                case SectionShapes.HSS_RECT:
                    m_d3d.DrawSectionHSSR(section.a, section.b, section.T, m_DrawingLength);
                    break;
                case SectionShapes.HSS_CIRC:
                    m_d3d.DrawSectionHssC(section.d, section.T, m_DrawingLength);
                    break;
                case SectionShapes.C:
                    m_d3d.DrawSectionC(section.d, section.bf, section.tw, section.tf, 1.5 * section.tf, m_DrawingLength, SectionType.Member);
                    break;
                case SectionShapes.I2C:
                    m_d3d.DrawSectionC(section.d, section.bf, section.tw, section.tf, 1.5 * section.tf, m_DrawingLength, SectionType.Member);
                    // The second channel is drawn after a 180° turn about Z and a shift of −d in
                    // the turned frame, so the pair is placed back to back.
                    m_d3d.RotateAboutZ(180);
                    m_d3d.Translate(0, -section.d, 0);
                    m_d3d.DrawSectionC(section.d, section.bf, section.tw, section.tf, 1.5 * section.tf, m_DrawingLength, SectionType.Member);
                    break;
                case SectionShapes.L:
                    m_d3d.DrawAngle(section.a, section.b, section.T, section.k, m_DrawingLength, AngleType.Member);
                    break;
                case SectionShapes.T:
                    m_d3d.DrawSectionT(section.d, section.bf, section.tw, section.tf, section.k, m_DrawingLength, SectionType.Member);
                    break;
                case SectionShapes.ROUND_BAR:
                    m_d3d.DrawSectionRoundBar(section.d, m_DrawingLength);
                    break;
                case SectionShapes.T2L:
                    m_d3d.DrawAngle(section.a, section.b, section.T, section.k, m_DrawingLength, AngleType.Member);
                    // The second angle is drawn after 180° turns about X and then Z, giving the
                    // mirrored angle of the pair.
                    m_d3d.RotateAboutX(180);
                    m_d3d.RotateAboutZ(180);
                    m_d3d.DrawAngle(section.a, section.b, section.T, section.k, m_DrawingLength, AngleType.Member);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Stores the inputs as given; nothing is drawn until Draw is called.
        /// </summary>
        public HorizontalBrace3DDrawing(Id3d d3d, RBeamMemberData Brace, HorizontalBraceQuadrants Position,
            double DrawingLength, xyz Eccentricity)
        {
            m_d3d = d3d;
            m_brace = Brace;
            m_Position = Position;

            m_DrawingLength = DrawingLength;
            m_Eccentricity = Eccentricity;
        }


        public void Draw()
        {
            m_d3d.PushMatrix();
            try
            {
                SetBracePosition();
                DrawBrace();
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }
    }
}
