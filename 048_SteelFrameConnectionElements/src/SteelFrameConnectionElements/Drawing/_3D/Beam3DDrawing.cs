using ConnectionDesignFramework.Database;
using ConnectionGraphics;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Drawing._3D
{
       internal class Beam3DDrawing
    {
        /// <summary>
        /// Beam whose Section supplies the shape that picks the branch and every dimension passed
        /// to the primitives.
        /// </summary>
        private RBeamMemberData m_beam;
        /// <summary>
        /// Length that every shape is drawn with; half of it is also the Z shift used by the
        /// directly drawn shapes.
        /// </summary>
        private double m_beamDrawingLength;
        private readonly Id3d m_d3d;
        /// <summary>
        /// Builds I-beam drawing input from the beam's section with no built-up flange position,
        /// zero eccentricity and the drawing length; the remaining positional arguments are fixed
        /// zeros, false and PlateDirection.NotConsidered.
        /// </summary>
        private RDrawingBeamData GetIBeamDataToDrawing()
        {
                        
                SectionIInfo section = new SectionIInfo(m_beam.Section, BuiltUpIFlangePosition.None);
                REccentricity eccentricity = new REccentricity(0,0,0);
                return new RDrawingBeamData(section,
                                            eccentricity, m_beamDrawingLength, 0, 0,
                                            0, false,0,PlateDirection.NotConsidered,BuiltUpIFlangePosition.None
                                            );           
        }
        /// <summary>
        /// Used only from the C branch of Draw; the section is cast with "as", so any section that
        /// is not a SectionC would arrive as null.
        /// </summary>
        private RDrawingChannelBeamData GetChannelBeamDrawingData()
        {
            REccentricity eccentricity = new REccentricity(0, 0, 0);
            return new RDrawingChannelBeamData(m_beam.Section as SectionC, eccentricity, m_beamDrawingLength, 0, 0, 0, 0);
        }

        public Beam3DDrawing(Id3d d3d, RBeamMemberData Beam, double BeamDrawingLength)
        {
            m_d3d = d3d;
            m_beam = Beam;
            m_beamDrawingLength = BeamDrawingLength;            
        }
        public void Draw()
        {
            // Every rotation and translation below stacks onto this matrix; the pop in finally
            // keeps them from leaking into later drawing, even if a primitive throws.
            m_d3d.PushMatrix();
            try
            {
                // There is no default branch, so a shape not listed draws nothing but still pushes
                // and pops the matrix.
                switch (m_beam.Section.Shape)
                {
                    case SectionShapes.I:
                        {
                            // Both trailing arguments are null, so the I-beam is drawn from the
                            // data alone.
                            TBeam3DDrawingShapeI drawing = new TBeam3DDrawingShapeI(m_d3d, GetIBeamDataToDrawing(), null, null);
                            drawing.Draw(0, false); //O because we are not rotating the beam or  bolts                
                        }
                        break;
                    case SectionShapes.C:
                        {
                            Beam3DDrawingShapeChannel drawing = new Beam3DDrawingShapeChannel(m_d3d, GetChannelBeamDrawingData(), null);
                            drawing.Draw(0, false, false); //O because we are not rotating the beam or  bolts 
                        }
                        break;
                    case SectionShapes.HSS_RECT:
                        {
                            m_d3d.RotateAboutY(90);
                            // Example: a drawing length of 120 shifts the frame 60 along the
                            // rotated Z axis before the primitive draws the full 120.
                            m_d3d.Translate(0, 0, m_beamDrawingLength/2);
                            m_d3d.DrawSectionHSSR(m_beam.Section.a,m_beam.Section.b,m_beam.Section.T, m_beamDrawingLength);
                        }
                        break;
                    case SectionShapes.HSS_CIRC:
                        {
                            m_d3d.RotateAboutY(90);
                            m_d3d.Translate(0, 0, m_beamDrawingLength / 2);
                            m_d3d.DrawSectionHssC(m_beam.Section.d, m_beam.Section.T, m_beamDrawingLength);
                        }
                        break;
                    case SectionShapes.T:
                        {
                            m_d3d.RotateAboutY(90);
                            // T sections also shift by half the depth in Y; for d = 10 the shift
                            // is -5.
                            m_d3d.Translate(0, -m_beam.Section.d / 2, m_beamDrawingLength / 2);
                            m_d3d.DrawSectionT(m_beam.Section.d,
                                           m_beam.Section.bf,
                                           m_beam.Section.tw,
                                           m_beam.Section.tf,
                                           m_beam.Section.k,
                                           m_beamDrawingLength,
                                           SectionType.Member);                            
                        }
                        break;
                    case SectionShapes.I2C:
                        {
                            m_d3d.RotateAboutY(90);
                            m_d3d.Translate(0, -m_beam.Section.d / 2, m_beamDrawingLength / 2);
                            // The first of two back-to-back channels, drawn with 1.5 * tf as the
                            // fillet-type argument (tf = 0.5 gives 0.75).
                            m_d3d.DrawSectionC(m_beam.Section.d,m_beam.Section.bf,m_beam.Section.tw,m_beam.Section.tf,1.5 * m_beam.Section.tf,
                            m_beamDrawingLength,SectionType.Member);
                            // Transforms accumulate, so the 180 degree Z rotation mirrors the
                            // second channel, and the following -d translation is measured in that
                            // flipped frame.
                            m_d3d.RotateAboutZ(180.0);
                            m_d3d.Translate(0, -m_beam.Section.d, 0);
                            m_d3d.DrawSectionC(m_beam.Section.d, m_beam.Section.bf, m_beam.Section.tw, m_beam.Section.tf, 1.5 * m_beam.Section.tf,
                                                       m_beamDrawingLength, SectionType.Member);
                        }
                        break;
                    case SectionShapes.L:
                        {
                            m_d3d.RotateAboutY(90);
                            // A single angle gets an extra 180 degree turn about Z before the -a/2
                            // shift that its double-angle counterpart does not get.
                            m_d3d.RotateAboutZ(180);
                            m_d3d.Translate(0, -m_beam.Section.a / 2, m_beamDrawingLength / 2);
                            m_d3d.DrawAngle(m_beam.Section.a,
                                            m_beam.Section.b,
                                            m_beam.Section.T,
                                            m_beam.Section.k,
                                            m_beamDrawingLength, AngleType.Member);
                        }
                        break;
                    case SectionShapes.T2L:
                        {
                            m_d3d.RotateAboutY(90);
                            m_d3d.Translate(0, -m_beam.Section.a / 2, m_beamDrawingLength / 2);  
                            m_d3d.DrawAngle(m_beam.Section.a,
                                            m_beam.Section.b,
                                            m_beam.Section.T,
                                            m_beam.Section.k,
                                            m_beamDrawingLength, AngleType.Member);
                            // The second angle reuses the first angle's frame, flipped 180 degrees
                            // about both X and Z, with no further translation.
                            m_d3d.RotateAboutX(180);
                            m_d3d.RotateAboutZ(180);
                            m_d3d.DrawAngle(m_beam.Section.a,
                                            m_beam.Section.b,
                                            m_beam.Section.T,
                                            m_beam.Section.k,
                                            m_beamDrawingLength, AngleType.Member);
                        }
                        break;
                    case SectionShapes.ROUND_BAR:
                        {
                            m_d3d.RotateAboutY(90);
                            m_d3d.Translate(0, 0, m_beamDrawingLength / 2);
                            m_d3d.DrawSectionRoundBar(m_beam.Section.d,m_beamDrawingLength);
                        }
                        break;
                }
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }
       
    }
}
