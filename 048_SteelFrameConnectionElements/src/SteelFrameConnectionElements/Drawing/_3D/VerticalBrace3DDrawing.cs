using MathExtensions;
using XYZ = MathExtensions.XYZ;
using System;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Definitions.Elements;

namespace SteelFrameConnectionElements.Drawing._3D
{
    internal class VerticalBrace3DDrawing
    {
        #region Members

        private Id3d m_d3d;
        private RBeamMemberData m_brace;
        private BracePosition m_Position;
        private double m_DrawingLength;
        /// <summary>
        /// Applied as the first translation, before any rotation, so it is expressed in the frame
        /// that was current when Draw ran.
        /// </summary>
        private XYZ.xyz m_Eccentricity;
        
        #endregion

        #region Private_Methods

        /// <summary>
        /// Rotations at or below MathEx.ZERO, including any negative value, or within MathEx.ZERO
        /// of 270, count as the 0/270 case. Every other rotation takes the alternate branch in
        /// GetAsymmetricBraceDepthOffset.
        /// </summary>
        private bool RotationItIs0_270Degrees() => m_brace.Rotation <= MathEx.ZERO || Math.Abs(m_brace.Rotation - 270) <= MathEx.ZERO;

        /// <summary>
        /// Picks the dimension used as depth: d for I, C, T, I2C, round HSS and round bar; a for
        /// angles, double angles and rectangular HSS. Any other shape gets 0, which zeroes every
        /// offset built from it.
        /// </summary>
        private double GetBraceDepth()
        {
            switch (m_brace.Section.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.C:
                case SectionShapes.T:
                case SectionShapes.I2C:
                case SectionShapes.ROUND_BAR:
                    return m_brace.Section.d;
                case SectionShapes.L:
                case SectionShapes.T2L:
                case SectionShapes.HSS_RECT:
                    return m_brace.Section.a;
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Larger of depth and width; for example, an angle with a = 6 and b = 4 gives 6.
        /// </summary>
        private double GetBraceMaxDepth() => Math.Max(GetBraceDepth(), GetBraceWidth());
        private RBeamIInfo CreateBraceIInfo() => new RBeamIInfo(new SectionIInfo(m_brace.Section, BuiltUpIFlangePosition.None), m_brace.Material, m_brace.MemberType, m_brace.SkewAngle, m_brace.SlopeAngle);

        private double GetBraceWidth()
        {
            switch (m_brace.Section.Shape)
            {
                case SectionShapes.I:
                {
                    var braceIInfo = CreateBraceIInfo();
                    return braceIInfo.maxbf;
                }
                case SectionShapes.C:
                case SectionShapes.T:
                case SectionShapes.I2C:
                    return m_brace.Section.bf;
                case SectionShapes.L:
                case SectionShapes.T2L:
                case SectionShapes.HSS_RECT:
                    return m_brace.Section.b;
                case SectionShapes.HSS_CIRC:
                case SectionShapes.ROUND_BAR:
                    return m_brace.Section.d;
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Returns the x and y signs of the brace's quadrant. It starts at (1, 1), so an unlisted
        /// position behaves like UpperRight.
        /// </summary>
        private XYZ.xyz GetBraceSignPosition()
        {
            var s = new XYZ.xyz();
            s.x = 1;
            s.y = 1;
            switch (m_Position)
            {
                case BracePosition.UpperRight:
                    s.x = 1;
                    s.y = 1;
                    break;
                case BracePosition.UpperLeft:
                    s.x = -1;
                    s.y = 1;
                    break;
                case BracePosition.LowerLeft:
                    s.x = -1;
                    s.y = -1;
                    break;
                case BracePosition.LowerRight:
                    s.x = 1;
                    s.y = -1;
                    break;
            }

            return s;
        }

        /// <summary>
        /// Turns the brace slope into an angle around the full circle for the quadrant. With slope
        /// 30: UpperRight 30, UpperLeft 90 − 30 + 90 = 150, LowerLeft 30 + 180 = 210, LowerRight 90
        /// − 30 + 270 = 330. An unlisted position returns the raw slope.
        /// </summary>
        private double GetSlopeAngle()
        {
            switch (m_Position)
            {
                case BracePosition.UpperRight:
                    return m_brace.SlopeAngle;
                case BracePosition.UpperLeft:
                    return 90 - m_brace.SlopeAngle + 90;
                case BracePosition.LowerLeft:
                    return m_brace.SlopeAngle + 180;
                case BracePosition.LowerRight:
                    return 90 - m_brace.SlopeAngle + 270;
            }

            return m_brace.SlopeAngle;
        }

        /// <summary>
        /// Projects the maximum depth onto the slope and keeps one component, chosen by quadrant
        /// and by the 0/270 test. Example: slope 30 and max depth 6 give offsetX ≈ 5.20 and offsetY
        /// = 3. UpperRight with rotation 0 yields OffsetX = −3, OffsetY = 0; with rotation 90 it
        /// yields OffsetX = 0, OffsetY ≈ 5.20. Both outputs are assigned in every case, default
        /// included.
        /// </summary>
        private void GetAsymmetricBraceDepthOffset(out double OffsetX, out double OffsetY)
        {
            var offsetX = MathEx.CosDeg(m_brace.SlopeAngle) * GetBraceMaxDepth();
            var offsetY = MathEx.SinDeg(m_brace.SlopeAngle) * GetBraceMaxDepth();
            switch (m_Position)
            {
                case BracePosition.UpperRight:
                    if (RotationItIs0_270Degrees())
                    {
                        OffsetX = -offsetY;
                        OffsetY = 0;
                    }
                    else
                    {
                        OffsetX = 0;
                        OffsetY = offsetX;
                    }

                    break;
                case BracePosition.UpperLeft:
                    if (RotationItIs0_270Degrees())
                    {
                        OffsetX = 0;
                        OffsetY = offsetX;
                    }
                    else
                    {
                        OffsetX = offsetY;
                        OffsetY = 0;
                    }

                    break;
                case BracePosition.LowerLeft:
                    if (RotationItIs0_270Degrees())
                    {
                        OffsetX = offsetY;
                        OffsetY = 0;
                    }
                    else
                    {
                        OffsetX = 0;
                        OffsetY = -offsetX;
                    }

                    break;
                case BracePosition.LowerRight:
                    if (RotationItIs0_270Degrees())
                    {
                        OffsetX = 0;
                        OffsetY = -offsetX;
                    }
                    else
                    {
                        OffsetX = -offsetY;
                        OffsetY = 0;
                    }

                    break;
                default:
                    OffsetX = 0;
                    OffsetY = 0;
                    break;
            }

            return;
        }

        /// <summary>
        /// Quadrant mirroring comes first, as half turns about Y and Z. The slope about Z and the
        /// negated rotation about X follow. These compose on the current matrix, so reordering them
        /// changes the final orientation.
        /// </summary>
        private void SetBraceIPosition()
        {
            if (m_Position == BracePosition.UpperLeft)
            {
                m_d3d.RotateAboutY(180);
            }

            if (m_Position == BracePosition.LowerLeft)
            {
                m_d3d.RotateAboutZ(180);
            }

            if (m_Position == BracePosition.LowerRight)
            {
                m_d3d.RotateAboutY(180);
                m_d3d.RotateAboutZ(180);
            }

            m_d3d.RotateAboutZ(m_brace.SlopeAngle);
            m_d3d.RotateAboutX(-m_brace.Rotation);
        }

        private void SetBracePosition()
        {
            m_d3d.Translate(m_Eccentricity);
            if (m_brace.Section.Shape == SectionShapes.I)
            {
                SetBraceIPosition();
            }
            else
            {
                m_d3d.RotateAboutY(-90); // Set X Axis along Member Length
                

                // Places the member centre half the drawing length along the slope, signed by
                // quadrant. Example: UpperLeft, slope 30, length 100 gives y = 0.5 × 50 = 25 and x
                // = 0.866 × 50 × −1 ≈ −43.3, so Translate(0, y, −x) moves by (0, 25, 43.3).
                var Sign = GetBraceSignPosition();
                double y = MathEx.SinDeg(m_brace.SlopeAngle) * (m_DrawingLength / 2) * Sign.y; // Seteado a la posicion UpperRight (el criterio es 90 - slope desde x positivo)
                double x = MathEx.CosDeg(m_brace.SlopeAngle) * (m_DrawingLength / 2) * Sign.x;

                // Half-depth offset for shapes with symmetric depth. The X component takes the y
                // sign and the Y component takes the x sign.
                var depthOffsetX = MathEx.CosDeg(m_brace.SlopeAngle) * (GetBraceDepth() / 2) * Sign.y;
                var depthOffsetY = MathEx.SinDeg(m_brace.SlopeAngle) * (GetBraceDepth() / 2) * Sign.x;

                switch (m_brace.Section.Shape)
                {
                    // Symetrical depth
                    case SectionShapes.HSS_RECT:
                    case SectionShapes.HSS_CIRC:
                    case SectionShapes.ROUND_BAR:
                        m_d3d.Translate(0, y, -x);
                        m_d3d.Translate(0, depthOffsetX, -depthOffsetY);
                        break;
                    case SectionShapes.L:
                    case SectionShapes.T:
                    case SectionShapes.C:
                    case SectionShapes.I2C:
                    case SectionShapes.T2L:
                        // Replaces both half-depth offsets with the full-depth offset. The outputs
                        // are bound crosswise: the method's OffsetX becomes the third Translate
                        // component and its OffsetY the second. Unlike the symmetric case, the
                        // third component is not negated.
                        GetAsymmetricBraceDepthOffset(out depthOffsetY, out depthOffsetX);
                        m_d3d.Translate(0, y, -x);
                        m_d3d.Translate(0, depthOffsetX, depthOffsetY);
                        break;
                    // Shapes not listed get no translation here but are still rotated below.
                    default:
                        break;
                }

                m_d3d.RotateAboutX(GetSlopeAngle()); // Set Z Axis along Member Depth Direction
                m_d3d.RotateAboutZ(-m_brace.Rotation); // Set Axis Accordkng to the Brace Rotation (Member section core axes)
            }
        }

        /// <summary>
        /// Draws the section in the frame SetBracePosition left, extruded over m_DrawingLength. An
        /// unlisted shape draws nothing except the origin marker.
        /// </summary>
        private void DrawBrace()
        {
            Section braceSection;
            
            braceSection = m_brace.Section;
            m_d3d.DrawOrigin(0, 0); // Solo para diagnóstico

            switch (braceSection.Shape)
            {
                case SectionShapes.I:
                    // Draw Brace I Section Shaped
                    m_d3d.DrawSectionI(braceSection.d, braceSection.bfTop, braceSection.bfBot, braceSection.tw, braceSection.tfTop, braceSection.tfBot, braceSection.kTop, braceSection.kBot, m_DrawingLength);
                    break;

                case SectionShapes.HSS_RECT:
                    // Draw Brace HSS Rect Section Shaped
                    m_d3d.DrawSectionHSSR(braceSection.a, braceSection.b, braceSection.T, m_DrawingLength);
                    break;

                case SectionShapes.HSS_CIRC:
                    // Draw Brace HSS Round Section Shaped
                    m_d3d.DrawSectionHssC(braceSection.d, braceSection.T, m_DrawingLength);
                    break;
                // The channel's fifth argument is computed as 1.5 × tf rather than read from the
                // section.
                case SectionShapes.C:
                    // Draw Brace C Section Shaped
                    m_d3d.DrawSectionC(braceSection.d, braceSection.bf, braceSection.tw, braceSection.tf, 1.5 * braceSection.tf, m_DrawingLength, SectionType.Member);
                    break;
                case SectionShapes.I2C:
                    // Draw Brace Double C Section Shaped
                    m_d3d.DrawSectionC(braceSection.d, braceSection.bf, braceSection.tw, braceSection.tf, 1.5 * braceSection.tf, m_DrawingLength, SectionType.Member);
                    // The second channel is the first turned half a turn about Z and shifted −d
                    // along Y. These transforms are not popped here; Draw's PopMatrix clears them.
                    m_d3d.RotateAboutZ(180);
                    m_d3d.Translate(0, -braceSection.d, 0);
                    m_d3d.DrawSectionC(braceSection.d, braceSection.bf, braceSection.tw, braceSection.tf, 1.5 * braceSection.tf, m_DrawingLength, SectionType.Member);
                    break;
                case SectionShapes.L:
                    // Draw Brace Angle Section Shaped
                    m_d3d.DrawAngle(braceSection.a, braceSection.b, braceSection.T, braceSection.k, m_DrawingLength, AngleType.Member);
                    break;
                case SectionShapes.T:
                    // Draw Brace T Section Shaped
                    m_d3d.DrawSectionT(braceSection.d, braceSection.bf, braceSection.tw, braceSection.tf, braceSection.k, m_DrawingLength, SectionType.Member);
                    break;
                case SectionShapes.ROUND_BAR:
                    m_d3d.DrawSectionRoundBar(braceSection.d, m_DrawingLength);
                    break;
                case SectionShapes.T2L:
                    // Draw Brace Double Angle Section Shaped
                    m_d3d.DrawAngle(braceSection.a, braceSection.b, braceSection.T, braceSection.k, m_DrawingLength, AngleType.Member);
                    // The second angle is the first flipped by half turns about X and then Z,
                    // drawn from the same origin.
                    m_d3d.RotateAboutX(180);
                    m_d3d.RotateAboutZ(180);
                    m_d3d.DrawAngle(braceSection.a, braceSection.b, braceSection.T, braceSection.k, m_DrawingLength, AngleType.Member);
                    break;
            }
        }
        #endregion

        public VerticalBrace3DDrawing(Id3d d3d, // Drawing object
                           RBeamMemberData Brace,
                           BracePosition Position,
                           double DrawingLength,
                           XYZ.xyz Eccentricity
                       )
        {
            m_d3d = d3d;
            m_brace = Brace;
            m_Position = Position;
            m_DrawingLength = DrawingLength;
            m_Eccentricity = Eccentricity;
        }

        /// <summary>
        /// The try/finally keeps PushMatrix and PopMatrix paired even when positioning or drawing
        /// throws, so the caller's matrix is unchanged afterwards.
        /// </summary>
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
