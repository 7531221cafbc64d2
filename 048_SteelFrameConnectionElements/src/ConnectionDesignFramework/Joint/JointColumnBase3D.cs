/*
 * Builds the 3D view of a column standing on a square concrete pad, with up to two vertical
 * braces. SetMembers copies the column and brace sections from the connection database into member
 * fields. Render3D then draws the origin marker, the column, the braces and the pad in that order,
 * and GetDrawing3DLimits reports a box that encloses them. Every size comes from the column's
 * section, so the pad, the brace length and the brace offsets all scale with the column. A tapered
 * column is its own case throughout: the limits place it below the origin with the pad under its
 * lower end, while a prismatic column rises above the origin with the pad just under it.
 * SetMembers must run before Render3D or any limit call, because each reads the fields it fills.
 */
using System;
using System.Linq;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Implements the 3D drawing of a base joint with braces
    /// </summary>
    internal class JointColumnBase3D
    {
        /// <summary>
        /// Support member data
        /// </summary>
        private RSupportMemberData m_support;

        /// <summary>
        /// Tapered section data
        /// </summary>
        private RTaperedMemberData m_supportTaperedData;

        /// <summary>
        /// Brace member 1 data
        /// </summary>
        private RBeamMemberData m_brace1;

        /// <summary>
        /// Brace member 2 data
        /// </summary>
        private RBeamMemberData m_brace2;

        /// <summary>
        /// A 3Dimention drawing object
        /// </summary>
        private readonly Id3d m_d3d;

        /// <summary>
        /// Connection database
        /// </summary>
        private IConnectionDatabase m_connectionDatabase;

        /// <summary>
        /// Get the needed space to the left
        /// </summary>
        /// <returns></returns>
        private double GetMinXLimit()
        {
            // The left extent starts at half the pad's plan size. The pad is square, so choosing
            // TransversalDim or LongitudinalDim by taper only follows the pad being rotated about
            // Y for a prismatic column and not for a tapered one.
            double MinX;
            if (IsSupportTapered())
            {
                MinX = GetGeometryConcreteSupport().TransversalDim / 2;
            }
            else
            {
                MinX = GetGeometryConcreteSupport().LongitudinalDim / 2;
            }
            // Brace 2 is drawn at the upper left, so it may reach past the pad on this side.
            if (HasBrace2())
            {
                // Reach is the work point's horizontal offset, plus the drawn brace length
                // projected by the cosine of its slope, plus half the brace depth. Example: a
                // prismatic column 300 deep gives offset 240 and length 375; at 45 degrees with a
                // 200-deep brace this is 240 + 265.2 + 100 = 605.2.
                double CandidateMinX = Math.Abs(GetTopLeftBraceEccentricity().x) + GetBraceDrawingLenght() * MathEx.CosDeg(m_brace2.SlopeAngle) + m_brace2.Section.Depth / 2;
                // The wider of pad and brace wins, so 605.2 replaces the pad's 300 in the example.
                MinX = MathEx.Max(MinX, CandidateMinX);
            }
            return MinX;
        }

        /// <summary>
        /// Get the needed space to the right
        /// </summary>
        /// <returns></returns>
        private double GetMaxXLimit()
        {
            // Right extent, with the same pad rule as the left side.
            double MaxX;
            if (IsSupportTapered())
            {
                MaxX = GetGeometryConcreteSupport().TransversalDim / 2;
            }
            else
            {
                MaxX = GetGeometryConcreteSupport().LongitudinalDim / 2;
            }
            if (HasBrace1())
            {
                // Mirror of the left side for brace 1 at the upper right; its eccentricity x is
                // already positive, so no Abs is taken.
                double CandidateMaxX = +GetTopRightBraceEccentricity().x + GetBraceDrawingLenght() * MathEx.CosDeg(m_brace1.SlopeAngle) + m_brace1.Section.Depth / 2;
                MaxX = Math.Max(MaxX, CandidateMaxX);
            }
            return MaxX;
        }

        /// <summary>
        /// Get the needed space to the bottom
        /// </summary>
        /// <returns></returns>
        private double GetMinYLimit()
        {
            // A tapered column sits below the origin with the pad beneath it, so the bottom extent
            // is its drawn length plus the pad thickness. For a prismatic column only the pad lies
            // below the origin, e.g. 150 for a 300-deep column.
            if (IsSupportTapered())
            {
                return GetSupportDrawingLength() + GetGeometryConcreteSupport().Thickness;
            }
            else
                return GetGeometryConcreteSupport().Thickness;
        }

        /// <summary>
        /// Get the needed space to the top
        /// </summary>
        /// <returns></returns>
        private double GetMaxYLimit()
        {
            // Matches GetMinYLimit: nothing of a tapered column rises above the origin, while a
            // prismatic column extends up by its drawn length, e.g. 2.5 × 300 = 750.
            if (IsSupportTapered())
            {
                return 0;
            }
            else
                return GetSupportDrawingLength();
        }

        /// <summary>
        /// Get the needed space to the coming in/going out direction
        /// </summary>
        /// <returns></returns>
        private double GetZLimit()
        {
            // Half-depth of the box across the view: half the pad size, widened to half the widest
            // section of any brace present.
            double Z;
            if (IsSupportTapered())
            {
                Z = GetGeometryConcreteSupport().LongitudinalDim / 2;
            }
            else
            {
                Z = GetGeometryConcreteSupport().TransversalDim / 2;
            }
            if (HasBrace1())
            {
                Z = Math.Max(Z, GetMemberMaxWidth(m_brace1) / 2);
            }
            if (HasBrace2())
            {
                Z = Math.Max(Z, GetMemberMaxWidth(m_brace2) / 2);
            }
            return Z;
        }

        /// <summary>
        /// Specify the drawing limits
        /// </summary>
        public void GetDrawingLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            // The helpers return distances from the origin, so the minimum limits are negated into
            // coordinates.
            Aminx = -GetMinXLimit();
            Amaxx = GetMaxXLimit();
            Aminy = -GetMinYLimit();
            Amaxy = GetMaxYLimit();
            Aminz = -GetZLimit();
            Amaxz = GetZLimit();
        }

        /// <summary>
        /// True if brace 1 exists
        /// </summary>
        /// <returns></returns>
        private bool HasBrace1()
        {
            // A brace counts as present only when SetMembers has given it a section; this check
            // gates both the drawing and the limits of brace 1.
            return m_brace1.Section != null;
        }

        /// <summary>
        /// True if brace 2 exists
        /// </summary>
        /// <returns></returns>
        private bool HasBrace2()
        {
            // Same presence rule for brace 2.
            return m_brace2.Section != null;
        }

        /// <summary>
        /// Create a member info
        /// </summary>
        private RBeamIInfo CreateMemberIInfo(RBeamMemberData Member)
        {
            // Wraps the member's section with no built-up flange position, together with its
            // material, type, skew and slope.
            return new RBeamIInfo(new SectionIInfo(Member.Section, BuiltUpIFlangePosition.None),
                Member.Material, Member.MemberType, Member.SkewAngle, Member.SlopeAngle);
        }

        /// <summary>
        /// Create the I beam info
        /// </summary>
        /// <returns></returns>
        private RBeamIInfo CreateSupportIInfo()
        {
            // A tapered column's info is built with InitialDepth and zero skew and slope;
            // otherwise it is built as prismatic with zero skew.
            if (IsSupportTapered())
            {
                return new RBeamIInfo(new SectionIInfo(m_support.Section, BuiltUpIFlangePosition.None),
                    m_support.Material, m_support.MemberType, 0.0, 0.0, m_supportTaperedData.InitialDepth);
            }
            else
            {
                return new RBeamIInfo(new SectionIInfo(m_support.Section, BuiltUpIFlangePosition.None),
                    m_support.Material, m_support.MemberType, 0.0, MemberSectionType.Prismatic);
            }
        }

        /// <summary>
        /// Depth
        /// </summary>
        private double GetSupportDepth()
        {
            switch (m_support.Section.Shape)
            {
                case SectionShapes.I:
                    RBeamIInfo BeamI = CreateSupportIInfo();
                    return BeamI.d;

                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.I2C:
                    return m_support.Section.d;

                case SectionShapes.L:
                case SectionShapes.ROUND_BAR:
                    return m_support.Section.a;

                case SectionShapes.T2L:
                case SectionShapes.T:
                    return m_support.Section.d;

                default:
                    return m_support.Section.bf;
            }
        }

        /// <summary>
        /// Depth
        /// </summary>
        private double GetMemberDepth(RBeamMemberData Member)
        {
            // Same shape mapping as GetSupportDepth, applied to any member through
            // CreateMemberIInfo.
            switch (Member.Section.Shape)
            {
                case SectionShapes.I:
                    RBeamIInfo BeamI = CreateMemberIInfo(Member);
                    return BeamI.d;

                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.I2C:
                    return Member.Section.d;

                case SectionShapes.L:
                case SectionShapes.ROUND_BAR:
                    return Member.Section.a;

                case SectionShapes.T2L:
                case SectionShapes.T:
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

                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.I2C:
                    return Member.Section.bf;

                case SectionShapes.L:
                case SectionShapes.ROUND_BAR:
                    return Member.Section.b;

                case SectionShapes.T2L:
                case SectionShapes.T:
                    return Member.Section.d;

                default:
                    return Member.Section.bf;
            }
        }

        /// <summary>
        /// Max width
        /// </summary>
        private double GetMemberMaxWidth(RBeamMemberData Member)
        {
            // Largest cross-section dimension, so a brace fits in the Z extent however it is
            // turned. Tubes and double channels take the larger of d and bf; angles and round bars
            // take the larger of a and b.
            switch (Member.Section.Shape)
            {
                case SectionShapes.I:
                    RBeamIInfo BeamI = CreateMemberIInfo(Member);
                    return BeamI.maxbf;

                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.I2C:
                    return Math.Max(Member.Section.d, Member.Section.bf);

                case SectionShapes.L:
                case SectionShapes.ROUND_BAR:
                    return Math.Max(Member.Section.a, Member.Section.b);

                case SectionShapes.T2L:
                case SectionShapes.T:
                    return Member.Section.d;

                default:
                    return Member.Section.bf;
            }
        }

        /// <summary>
        /// Width
        /// </summary>
        private double GetSupportWidth()
        {
            // Column width by the same shape mapping as GetMemberWidth. Only the pad size reads
            // it.
            switch (m_support.Section.Shape)
            {
                case SectionShapes.I:
                    RBeamIInfo BeamI = CreateSupportIInfo();
                    return BeamI.maxbf;

                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.I2C:
                    return m_support.Section.bf;

                case SectionShapes.L:
                case SectionShapes.ROUND_BAR:
                    return m_support.Section.b;

                case SectionShapes.T2L:
                case SectionShapes.T:
                    return m_support.Section.d;

                default:
                    return m_support.Section.bf;
            }
        }

        /// <summary>
        /// Get brace drawing length
        /// </summary>
        private double GetBraceDrawingLenght()
        {
            // Braces are drawn half as long as the column, e.g. 375 next to a 750 prismatic
            // column.
            return GetSupportDrawingLength() / 2;
        }

        /// <summary>
        /// Top right brace eccentricity
        /// </summary>
        /// <returns></returns>
        private xyz GetTopRightBraceEccentricity()
        {
            // Brace 1 work point: 0.8 of the column depth to the right and a third of it up, e.g.
            // (240, 100, 0) for depth 300. GetMaxXLimit and DrawBraces both use it, so the limits
            // match the drawing.
            return new xyz(GetSupportDepth() * 0.8, GetSupportDepth() / 3, 0);
        }

        /// <summary>
        /// Top left brace eccentricity
        /// </summary>
        /// <returns></returns>
        private xyz GetTopLeftBraceEccentricity()
        {
            // Mirror of the top right point, on the negative X side, for brace 2.
            return new xyz(-GetSupportDepth() * 0.8, GetSupportDepth() / 3, 0);
        }

        /// <summary>
        /// Get support drawing geometry
        /// </summary>
        /// <returns></returns>
        private ConcreteSupportGeometry GetGeometryConcreteSupport()
        {
            // The pad is a square twice the larger column dimension, with a thickness of a quarter
            // of that side. Example: width 200 and depth 300 give a 600 × 600 pad, 150 thick. Zero
            // deltas keep the pad centred on the column.
            double MemberSize = Math.Max(GetSupportWidth(), GetSupportDepth());
            double MemberSizeTemp = MemberSize * 2;
            double Thickness = MemberSizeTemp / 4;
            return new ConcreteSupportGeometry(0, 0, BasePlateShape.Rectangular, BasePlateLocationOnSupport.Center, 0, 0, MemberSizeTemp, MemberSizeTemp, Thickness, true);
        }

        /// <summary>
        /// True if supprot is tapered
        /// </summary>
        /// <returns></returns>
        private bool IsSupportTapered()
        {
            // MemberType is stored as an int, so it is compared with the enum's integer value.
            return m_support.MemberType == (int)MemberSectionType.Tapered;
        }

        /// <summary>
        /// Get support drawing length
        /// </summary>
        private double GetSupportDrawingLength()
        {
            if (IsSupportTapered())
            {
                // A tapered column's length is the MemberLength of its tapered drawing data, which
                // is built from the stored length of twice InitialDepth.
                RDrawingTaperedData SupportTaperedDrawing = CreateSupportTaperedDrawingData();
                return SupportTaperedDrawing.MemberLength;
            }
            else
            {
                // A prismatic column is drawn 2.5 times its depth.
                return GetSupportDepth() * 2.5;
            }
        }

        /// <summary>
        /// Get beam drawing length
        /// </summary>
        private double GetBeamDrawingLength()
        {
            // Scaled from the column depth, like the other drawn lengths.
            return GetSupportDepth() * 2.8;
        }

        /// <summary>
        /// Get support horizontal eccentricity
        /// </summary>
        /// <returns></returns>
        private double GetSupportHorizontalEccentricity()
        {
            // Only a tapered column is offset sideways, by half its depth.
            if (IsSupportTapered())
            {
                return GetSupportDepth() / 2;
            }
            else
                return 0.0;
        }

        /// <summary>
        /// Get the eccentricity of the support
        /// </summary>
        /// <returns></returns>
        private REccentricity GetSupportEccentricity()
        {
            return new REccentricity(GetSupportHorizontalEccentricity(), 0.0, 0);
        }

        /// <summary>
        /// Get base vertical eccentricity
        /// </summary>
        /// <returns></returns>
        private double GetBaseVerticalEccentricity(double BaseThickness)
        {
            // Distance from the origin down to the pad centre. For a tapered column the pad sits
            // under the column's full length; otherwise it sits half its thickness down, e.g. 75
            // for a 150-thick pad. DrawBaseDrawConcreteSupport negates this value.
            if (IsSupportTapered())
            {
                return GetSupportDrawingLength() + BaseThickness / 2;
            }
            else
            {
                return BaseThickness / 2;
            }
        }

        /// <summary>
        /// Create the drawing data of the support
        /// </summary>
        /// <returns></returns>
        private RDrawingSupportData CreateSupportDrawingData()
        {
            // Bundles the section, eccentricity, drawn length and rotation. DrawSupport passes it
            // to TSupport3DDrawing, or to TTaperedSupport3DDrawing for a tapered column.
            return new RDrawingSupportData(m_support.Section, GetSupportEccentricity(),
                GetSupportDrawingLength(), 0.0, m_support.Rotation, 0, PlateDirection.NotConsidered, BuiltUpIFlangePosition.None);
        }

        /// <summary>
        /// Create the tapered drawing data of the support
        /// </summary>
        private RDrawingTaperedData CreateSupportTaperedDrawingData()
        {
            // Uses centre alignment and the depths and length stored by SetMembers.
            // GetSupportDrawingLength reads its length from this same construction, so the drawn
            // taper and the limits agree.
            return new RDrawingTaperedData(m_supportTaperedData.InitialDepth,
                m_supportTaperedData.FinalDepth,
                m_supportTaperedData.Length,
                0.0,
                TaperedAlignment.Center, BuiltUpIFlangePosition.None);
        }

        /// <summary>
        /// Draw the support
        /// </summary>
        private void DrawSupport()
        {
            RDrawingSupportData Support = CreateSupportDrawingData();
            if (IsSupportTapered())
            {
                RDrawingTaperedData SupportTapered = CreateSupportTaperedDrawingData();
                // The tapered drawing gets the position type set in SetMembers and is drawn
                // without any matrix change here.
                TTaperedSupport3DDrawing SupportTaperedDrawing = new TTaperedSupport3DDrawing(m_d3d, Support, SupportTapered, m_support.PositionType);
                SupportTaperedDrawing.Draw();
            }
            else
            {
                //Draw the support in its final position
                m_d3d.PushMatrix();
                // The push before the -90° turn about Y and the pop in finally keep the rotation
                // local to the column even if drawing throws; the braces and pad drawn afterwards
                // rely on the restored matrix.
                try
                {
                    m_d3d.RotateAboutY(-90);
                    TSupport3DDrawing SupportDrawing = new TSupport3DDrawing(m_d3d, Support, JointType.ColumnToBase);
                    SupportDrawing.Draw();
                }
                finally
                {
                    m_d3d.PopMatrix();
                }
            }
        }

        /// <summary>
        /// Draw braces
        /// </summary>
        private void DrawBraces()
        {
            // Each brace is drawn only when present, with half the column length and the same work
            // point the limit helpers use.
            if (HasBrace1())
            {
                VerticalBrace3DDrawing Brace1Drawing = new VerticalBrace3DDrawing(m_d3d, m_brace1, BracePosition.UpperRight, GetBraceDrawingLenght(), GetTopRightBraceEccentricity());
                Brace1Drawing.Draw();
            }
            if (HasBrace2())
            {
                VerticalBrace3DDrawing Brace2Drawing = new VerticalBrace3DDrawing(m_d3d, m_brace2, BracePosition.UpperLeft, GetBraceDrawingLenght(), GetTopLeftBraceEccentricity());
                Brace2Drawing.Draw();
            }
        }

        /// <summary>
        /// Draw the concrete base support
        /// </summary>
        private void DrawBaseDrawConcreteSupport()
        {
            ConcreteSupportGeometry Support = GetGeometryConcreteSupport();

            ConcreteSupportGeometry BOMGeometryConcreteSupport = Support;
            m_d3d.PushMatrix();
            try
            {
                // The pad gets the same rotation as a prismatic column so their axes line up; a
                // tapered column is drawn unrotated, and so is its pad.
                if (!IsSupportTapered())
                {
                    m_d3d.RotateAboutY(-90);
                }

                // Pad centre: the zero deltas keep it on the column axis, and Y is the negated
                // vertical eccentricity, so the pad sits below the origin.
                xyz BOMDrawWorkPointCenter = new xyz(Support.TransversalDelta, -GetBaseVerticalEccentricity(BOMGeometryConcreteSupport.Thickness), -Support.LongitudinalDelta);
                TConcreteSupportDraw3D ConcreteDrawing = new TConcreteSupportDraw3D(m_d3d,
                    BOMGeometryConcreteSupport.TransversalDim,
                    BOMGeometryConcreteSupport.LongitudinalDim,
                    BOMGeometryConcreteSupport.Thickness,
                    BOMDrawWorkPointCenter.x,
                    BOMDrawWorkPointCenter.y,
                    BOMDrawWorkPointCenter.z);

                ConcreteDrawing.Draw();
            }
            finally
            {
                // Restores the matrix pushed before the optional rotation, whether or not drawing
                // succeeded.
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="d3d"></param>
        public JointColumnBase3D(Id3d d3d, IConnectionDatabase ConnectionDatabase)
        {
            m_d3d = d3d;
            m_connectionDatabase = ConnectionDatabase;
        }

        /// <summary>
        /// Set the model
        /// </summary>
        public void SetMembers(IColumn Column, IBrace[] JointBraces)
        {
            //Set the support member data
            m_support.PositionType = JointType.ColumnCap;
            // Sections are looked up in the connection database by the column's section key; the
            // tapered data stores the same section below.
            m_support.Section = m_connectionDatabase.Sections[Column.Section];
            m_support.MemberType = (int)Column.MemberType;
            m_support.Rotation = Column.RotationAngle;

            //Set the tapered member data
            ITaperedMemberParameters TaperedMemberParameters = Column.TaperedMemberParameters;
            m_supportTaperedData.Section = m_connectionDatabase.Sections[Column.Section];
            m_supportTaperedData.InitialDepth = TaperedMemberParameters.InitialDepth;
            m_supportTaperedData.FinalDepth = TaperedMemberParameters.FinalDepth;
            // The tapered length is set to twice InitialDepth rather than read from the column, so
            // the drawn taper length follows its start depth.
            m_supportTaperedData.Length = TaperedMemberParameters.InitialDepth * 2;

            //Set brace 1 data
            if (JointBraces[0] != null)
            {
                // Slot 0 fills brace 1 (upper right) and slot 1 fills brace 2 (upper left), so
                // JointBraces needs at least two entries.
                m_brace1.Section = m_connectionDatabase.Sections[JointBraces[0].Section];
                m_brace1.SlopeAngle = JointBraces[0].SlopeAngle;
                m_brace1.Rotation = JointBraces[0].RotationAngle;
            }

            //Set brace 2 data
            if (JointBraces[1] != null)
            {
                m_brace2.Section = m_connectionDatabase.Sections[JointBraces[1].Section];
                m_brace2.SlopeAngle = JointBraces[1].SlopeAngle;
                m_brace2.Rotation = JointBraces[1].RotationAngle;
            }
        }

        /// <summary>
        /// Render it in 3D
        /// </summary>
        public void Render3D()
        {

            //Draw the reference point
            m_d3d.DrawOrigin(0, 0);

            //Draw the support
            DrawSupport();

            //Draw braces
            DrawBraces();

            //Draw the concrete support
            DrawBaseDrawConcreteSupport();
        }

        /// <summary>
        /// Get the drawing limits
        /// </summary>
        public bool GetDrawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            // Always reports success, with the same limits the drawing helpers are based on.
            GetDrawingLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);
            return true;
        }

        /// <summary>
        /// Draw limits
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        public void DrawLimits()
        {
            double Aminx, Aminy, Aminz, Amaxx, Amaxy, Amaxz;

            // Conditional("DEBUG") removes calls to this method from builds without DEBUG, so the
            // outline appears only in debug builds.
            GetDrawingLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);

            SteelFrameConnectionElements.Drawing._3D.ReferenceTools.DrawLimits(m_d3d, Aminx, Aminy, Aminz, Amaxx, Amaxy, Amaxz);
        }
    }
}
