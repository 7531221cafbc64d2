/*
 * Builds the 3D view of a column cap: a short column with a beam laid across its top. SetMembers
 * looks up both sections in the connection database and stores the member types and the column
 * rotation. Render3D draws the column and then the beam, and GetDrawing3DLimits reports the box
 * around them. Both drawn lengths scale with the column's depth, and SetMembers must run first
 * because every other method reads the stored sections.
 */
using System;
using System.Linq;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Class Joint Column Cap
    /// </summary>
    internal class JointColumnCap3D
    {
        /// <summary>
        /// Member support data
        /// </summary>
        private RBeamMemberData m_support;

        /// <summary>
        /// Member beam data
        /// </summary>
        private RBeamMemberData m_beam;

        /// <summary>
        /// A 3Dimention drawing object
        /// </summary>
        private readonly Id3d m_d3d;

        /// <summary>
        /// Connection database
        /// </summary>
        private IConnectionDatabase m_connectionDatabase;

        /// <summary>
        /// Create member info
        /// </summary>
        private RBeamIInfo CreateMemberIInfo(RBeamMemberData Member)
        {
            return new RBeamIInfo(new SectionIInfo(Member.Section, BuiltUpIFlangePosition.None), 
                Member.Material, Member.MemberType, Member.SkewAngle, Member.SlopeAngle);
        }

        /// <summary>
        /// Depth
        /// </summary>
        private double GetMemberDepth(RBeamMemberData Member)
        {
            switch (Member.Section.Shape)
            {
                case SectionShapes.I:
                    RBeamIInfo BeamI = CreateMemberIInfo(Member);
                    return BeamI.d;

                case SectionShapes.I2C:
                    return Member.Section.d;

                case SectionShapes.L:
                    return Member.Section.a;

                case SectionShapes.T2L:
                    return Member.Section.d;

                default:
                    return Member.Section.bf;
            }
        }

        /// <summary>
        /// Width
        /// </summary>
        private double GetMemberWidth(RBeamMemberData Member)
        {
            switch (Member.Section.Shape)
            {
                case SectionShapes.I:
                    RBeamIInfo BeamI = CreateMemberIInfo(Member);
                    return BeamI.maxbf;

                case SectionShapes.I2C:
                    return Member.Section.bf;

                case SectionShapes.L:
                    return Member.Section.b;

                case SectionShapes.T2L:
                    return Member.Section.d;

                default:
                    return Member.Section.bf;
            }
        }

        /// <summary>
        /// Get support drawing length
        /// </summary>
        private double SupportDrawingLength()
        {
            // The column is drawn 1.5 times its depth, e.g. 450 for depth 300.
            return GetMemberDepth(m_support) * 1.5;
        }

        /// <summary>
        /// Get beam drawing length
        /// </summary>
        private double BeamDrawingLength()
        {
            // The beam length also scales from the column depth, not the beam's, so a 300-deep
            // column gives 840 whatever beam sits on it.
            return GetMemberDepth(m_support) * 2.8;
        }

        /// <summary>
        /// Create the drawing data of the support
        /// </summary>
        /// <returns></returns>
        private RDrawingSupportData CreateSupportDrawingData()
        {
            // No offset, so the column is drawn about the origin.
            REccentricity eccentricity = new REccentricity(0.0, 0.0, 0.0);
            return new RDrawingSupportData(m_support.Section, eccentricity, SupportDrawingLength(), 0.0, m_support.Rotation, 0, PlateDirection.NotConsidered, BuiltUpIFlangePosition.None);
        }

        /// <summary>
        /// Draw the support
        /// </summary>
        private void DrawSupport()
        {
            RDrawingSupportData Support = CreateSupportDrawingData();
            TSupport3DDrawing SupportDrawing = new TSupport3DDrawing(m_d3d, Support, JointType.ColumnCap);
            SupportDrawing.Draw();
        }

        /// <summary>
        /// Draw beam
        /// </summary>
        private void DrawBeam()
        {
            //Draw the beam in its final position
            m_d3d.PushMatrix();
            // The push/pop in try/finally keeps the beam's translation from affecting later
            // drawing, even if Draw throws.
            try
            {
                // Shifts the beam left by half its length to centre it over the column, and up by
                // half the column length plus half its own depth. Example: a 300-deep column and a
                // 400-deep beam give (-420, 425, 0).
                xyz TransMatrix = new xyz(-BeamDrawingLength() / 2, (SupportDrawingLength() / 2) + GetMemberDepth(m_beam) / 2, 0);
                m_d3d.Translate(TransMatrix);
                Beam3DDrawing BeamDrawing = new Beam3DDrawing(m_d3d, m_beam, BeamDrawingLength());
                BeamDrawing.Draw();
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public JointColumnCap3D(Id3d d3d, IConnectionDatabase ConnectionDatabase)
        {
            m_d3d = d3d;
            m_connectionDatabase = ConnectionDatabase;
        }

        /// <summary>
        /// Set the connection joint data
        /// </summary>
        public void SetMembers(IColumn Column, IBeam Beam)
        {
            m_support.MemberType = Column.MemberType;
            m_support.Section = m_connectionDatabase.Sections[Column.Section];
            m_support.Rotation = Column.RotationAngle;

            m_beam.MemberType = Beam.MemberType;
            m_beam.Section = m_connectionDatabase.Sections[Beam.Section];
        }

        /// <summary>
        /// Render it in 3D
        /// </summary>
        public void Render3D()
        {
            //Draw the support
            DrawSupport();

            //Draw the beam
            DrawBeam();
        }

        /// <summary>
        /// Get the drawing limits
        /// </summary>
        public bool GetDrawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            double MemberWidth;

            // X spans the beam's length, centred on the origin: ±420 in the example.
            Aminx = -BeamDrawingLength() / 2;
            Amaxx = BeamDrawingLength() / 2;

            // Y runs from half the column length below the origin to the beam's top: -225 to 225 +
            // 400 = 625 in the example.
            Aminy = -SupportDrawingLength() / 2;
            Amaxy = (SupportDrawingLength() / 2) + GetMemberDepth(m_beam);

            // Z uses the wider of the two members, so both fit.
            MemberWidth = Math.Max(GetMemberWidth(m_support), GetMemberWidth(m_beam));
            Aminz = -MemberWidth / 2;
            Amaxz = MemberWidth / 2;

            // Always reports success.
            return true;
        }

        /// <summary>
        /// Draw limits
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        public void DrawLimits()
        {
            double Aminx, Aminy, Aminz, Amaxx, Amaxy, Amaxz;

            // Conditional("DEBUG") removes calls from non-debug builds, so the outline appears
            // only while debugging.
            GetDrawing3DLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);

            SteelFrameConnectionElements.Drawing._3D.ReferenceTools.DrawLimits(m_d3d, Aminx, Aminy, Aminz, Amaxx, Amaxy, Amaxz);
        }
    }
}
