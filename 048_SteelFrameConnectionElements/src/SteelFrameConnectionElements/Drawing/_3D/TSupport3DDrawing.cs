/*
 * Positions and draws a connection's supporting member through Id3d. Draw pushes a matrix,
 * LocatePosition orients the frame for the joint type, DrawSupportSection then applies the
 * eccentricities and draws the section shape, and the final pop keeps these transforms from
 * affecting later drawing. GetInPlaneLength picks the section dimension that lies in the
 * connection plane for the shape and joint, and LocatePosition halves it to centre the member. The
 * section, length, rotation and eccentricities all come from the RDrawingSupportData given to the
 * constructor.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Design;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class TSupport3DDrawing
    {
        private readonly Id3d m_d3d;
        private readonly RDrawingSupportData m_data;

        /// <summary>
        /// Fixed at construction; every placement and shape choice below branches on it.
        /// </summary>
        private readonly JointType m_jointType;

        private Section GetSection()
        {
            return m_data.Section;
        }

        private double GetLength()
        {
            return m_data.Length;
        }

        private double GetInPlaneLength()
        {
            double inPlaneLength = 0;
            SectionShapes shape = GetSection().Shape;
            switch (shape)
            {
                case SectionShapes.I:
                    switch (m_jointType)
                    {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb:
                            inPlaneLength = GetSection().tw;
                            break;


                        case JointType.BeamToColumnFlange:
                            inPlaneLength = GetSection().d;
                            break;


                        case JointType.ColumnSplice:
                        case JointType.ColumnCap:
                        case JointType.ColumnBeamBraces:
                        case JointType.ColumnToBase:
                        case JointType.HorizontalColumnBeamsBrace:
                        case JointType.ChordBranches:
                            inPlaneLength = 0;
                            break;

                    }
                    break;

                case SectionShapes.HSS_RECT:
                    switch (m_jointType)
                    {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb:
                            inPlaneLength = GetSection().b;
                            break;


                        case JointType.BeamToColumnFlange:
                            inPlaneLength = GetSection().a;
                            break;


                        case JointType.ColumnSplice:
                        case JointType.ColumnCap:
                        case JointType.ColumnBeamBraces:
                        case JointType.ColumnToBase:
                        case JointType.HorizontalColumnBeamsBrace:
                        case JointType.ChordBranches:
                            inPlaneLength = 0;
                            break;
                    }
                    break;

                case SectionShapes.C:
                    switch (m_jointType)
                    {
                        case JointType.BeamToGirder:
                        case JointType.BeamToColumnWeb:
                            inPlaneLength = GetSection().tw;
                            break;


                        case JointType.BeamToColumnFlange:
                            inPlaneLength = GetSection().d;
                            break;

                        case JointType.ColumnCap:
                        case JointType.ColumnBeamBraces:
                        case JointType.ColumnToBase:
                        case JointType.HorizontalColumnBeamsBrace:
                        case JointType.ChordBranches:
                            inPlaneLength = 0;
                            break;
                    }
                    break;

                case SectionShapes.HSS_CIRC:
                    if (m_jointType == JointType.ColumnToBase)
                        inPlaneLength = 0;
                    else
                        inPlaneLength = GetSection().d;
                    break;

                case SectionShapes.I2C:
                    if (m_jointType == JointType.ColumnToBase)
                        inPlaneLength = 0;
                    break;
            }
            return inPlaneLength;
        }

        /// <summary>
        /// Order matters here because each transform acts in the frame left by the previous one;
        /// reordering the rotations changes where the member lands.
        /// </summary>
        private void LocatePosition()
        {
            if (m_jointType == JointType.ColumnToBase)
                m_d3d.Translate(0, m_data.Length / 2, 0);//Translate to fit because the Column to Base is drawn at Y = 0

            if (m_jointType == JointType.BeamToColumnWeb)
                m_d3d.RotateAboutX(90);

            m_d3d.Translate(-GetInPlaneLength() / 2, 0, 0);

            // Flange, splice, cap and horizontal brace joints turn the frame 90° about Y before
            // the joint rotation below.
            if ((m_jointType == JointType.BeamToColumnFlange) || (m_jointType == JointType.ColumnSplice) || (m_jointType == JointType.ColumnCap) || (m_jointType == JointType.HorizontalColumnBeamsBrace))
                m_d3d.RotateAboutY(90);

            // ColumnToBase is handled by the next test only, so its Rotation is applied
            // once.
            if (m_jointType == JointType.ColumnCap)
                m_d3d.RotateAboutY(m_data.Rotation);

            if ((m_jointType == JointType.ColumnBeamBraces) || (m_jointType == JointType.ColumnToBase) || (m_jointType == JointType.ChordBranches))
                m_d3d.RotateAboutY(m_data.Rotation);

            // Applied to every joint type and last, so it acts in the frame built by the steps
            // above.
            m_d3d.RotateAboutX(90);
        }

        /// <summary>
        /// The eccentricities are applied first, in the located frame, and the matrix is restored
        /// at the end so the shape-specific offsets stay local to this call.
        /// </summary>
        private void DrawSupportSection()
        {
            m_d3d.PushMatrix();

            m_d3d.Translate(m_data.LateralEccentricity, m_data.HorizontalEccentricity, m_data.VerticalEccentricity);
            Section section = GetSection();
            switch (section.Shape)
            {

                case SectionShapes.I:
                    SectionIInfo si = new SectionIInfo(section, m_data.FlangePosition);
                    m_d3d.RotateAboutY(90);
                    if ((m_jointType == JointType.ColumnToBase) || (m_jointType == JointType.BeamToColumnWeb))
                        m_d3d.RotateAboutX(180);
                    // Moves the start back by half the length along the rotated X axis, e.g. 60
                    // for a length of 120.
                    m_d3d.Translate(-GetLength() / 2, 0, 0);
                    m_d3d.DrawSectionI(si.d, si.bfTop, si.bfBot,
                                   si.tw, si.tfTop, si.tfBot, si.kTop, si.kBot,
                                   GetLength());
                    break;

                case SectionShapes.HSS_RECT:
                    m_d3d.DrawSectionHSSR(section.a, section.b, section.T,
                        GetLength());
                    break;

                case SectionShapes.HSS_CIRC:
                    if (m_jointType == JointType.ColumnBeamBraces)
                        m_d3d.Translate(section.d / 2, 0, 0);
                    m_d3d.DrawSectionHssC(section.d,
                        section.T, GetLength());
                    break;


                case SectionShapes.C:
                    // The channel is offset by half its flange width and half its depth before
                    // drawing; the k argument is passed as 1.5 times tf.
                    m_d3d.Translate(-section.bf / 2, -section.d / 2, 0);
                    m_d3d.DrawSectionC(section.d, section.bf, section.tw, section.tf, 1.5 * section.tf, GetLength(), SectionType.Member);
                    break;

                case SectionShapes.I2C:
                    // I2C draws two channels: the first is shifted by -d/2 in Y, and the second is
                    // drawn after a 180° turn about Z and a further -d shift measured in that
                    // turned frame.
                    m_d3d.Translate(0, -section.d / 2, 0);
                    m_d3d.DrawSectionC(section.d, section.bf, section.tw, section.tf, 1.5 * section.tf, GetLength(), SectionType.Member);

                    m_d3d.RotateAboutZ(180);
                    m_d3d.Translate(0, -section.d, 0);
                    m_d3d.DrawSectionC(section.d, section.bf, section.tw, section.tf, 1.5 * section.tf, GetLength(), SectionType.Member);
                    break;
            }

            m_d3d.PopMatrix();
        }

        public TSupport3DDrawing(Id3d d3d, RDrawingSupportData Data, JointType JointType)
        {
            m_d3d = d3d;
            m_data = Data;
            m_jointType = JointType;
        }

        /// <summary>
        /// PushMatrix and PopMatrix must stay paired around both helpers, otherwise the joint
        /// placement would leak into whatever is drawn next.
        /// </summary>
        public void Draw()
        {
            m_d3d.PushMatrix();
            LocatePosition();
            DrawSupportSection();
            m_d3d.PopMatrix();
        }
    }
}
