/*
 * Builds the 3D picture of a vertical-bracing joint and works out the box that encloses it. A
 * caller first picks one of four Set methods, which records the joint type and copies the
 * sections, slopes and rotations of the input members into member-data fields looked up in the
 * connection database. Render3D then draws the column and beams, or a chord with optional
 * branches, and finally the braces, each through the shared Id3d renderer. Every size and offset
 * is derived on demand from the stored sections by the helper methods, so the drawing and its
 * limits always agree. GetDrawing3DLimits and DrawLimits reuse those same helpers to report the
 * extents on X, Y and Z.
 */
using System;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// This class provides functions to render 3D drawings of Joint data. 
    /// </summary>
    internal class JointVerticalBracing3D
    {
        #region Private Fields

        /// <summary>
        /// Support member; it is only filled and drawn for the column-beam-braces joint, and its
        /// Section being non-null is what HasColumn tests.
        /// </summary>
        private SteelFrameConnectionElements.RSupportMemberData m_column;
        /// <summary>
        /// Main beam; in the chevron and chord-branch joints this slot also holds the chord, so
        /// every beam-based length and depth helper measures the chord there.
        /// </summary>
        private SteelFrameConnectionElements.RBeamMemberData m_beam;
        private SteelFrameConnectionElements.RBeamMemberData m_oppositeBeam;
        /// <summary>
        /// The four brace slots map to drawing positions: 1 upper right, 2 upper left, 3 lower
        /// left, 4 lower right (see DrawBraces and the corner eccentricity helpers).
        /// </summary>
        private SteelFrameConnectionElements.RBeamMemberData m_brace1;
        private SteelFrameConnectionElements.RBeamMemberData m_brace2;
        private SteelFrameConnectionElements.RBeamMemberData m_brace3;
        private SteelFrameConnectionElements.RBeamMemberData m_brace4;
        /// <summary>
        /// Branch members, used only by the chord-branch joint; they are drawn vertically above and
        /// below the chord.
        /// </summary>
        private SteelFrameConnectionElements.RBeamMemberData m_branchTop;
        private SteelFrameConnectionElements.RBeamMemberData m_branchBot;

        /// <summary>
        /// Joint type chosen by the last Set method called; it selects both which draw methods run
        /// in Render3D and which X-limit and beam-length formulas apply.
        /// </summary>
        private SteelFrameConnectionElements.JointType m_JointType;

        /// <summary>
        /// Renderer with a push/pop matrix stack that every draw method shares; each method
        /// restores the stack it pushes so later members start from the joint origin.
        /// </summary>
        private readonly SteelFrameConnectionElements.Drawing._3D.Id3d m_d3d;

        private IConnectionDatabase m_connectionDatabase;

        #endregion Private Fields

        #region Private Methods

        #region SetMethods

        private void SetColumn(IColumn Column)
        {
            // Copies the joint type into the support, so m_JointType must already be set, which
            // every public Set method does before calling here.
            m_column.PositionType = m_JointType;
            m_column.Section = m_connectionDatabase.Sections[Column.Section];
            m_column.MemberType = (int)Column.MemberType;
            m_column.Rotation = Column.RotationAngle;
        }

        /// <summary>
        /// Needs an array of at least four entries, or indexing throws; a null slot skips that
        /// brace and leaves its field as it already was.
        /// </summary>
        private void SetBraces(IBrace[] JointBraces)
        {
            if (JointBraces[0] != null)
            {
                m_brace1.Section = m_connectionDatabase.Sections[JointBraces[0].Section];
                m_brace1.SlopeAngle = JointBraces[0].SlopeAngle;
                m_brace1.Rotation = JointBraces[0].RotationAngle;
            }
            if (JointBraces[1] != null)
            {
                m_brace2.Section = m_connectionDatabase.Sections[JointBraces[1].Section];
                m_brace2.SlopeAngle = JointBraces[1].SlopeAngle;
                m_brace2.Rotation = JointBraces[1].RotationAngle;
            }
            if (JointBraces[2] != null)
            {
                m_brace3.Section = m_connectionDatabase.Sections[JointBraces[2].Section];
                m_brace3.SlopeAngle = JointBraces[2].SlopeAngle;
                m_brace3.Rotation = JointBraces[2].RotationAngle;
            }
            if (JointBraces[3] != null)
            {
                m_brace4.Section = m_connectionDatabase.Sections[JointBraces[3].Section];
                m_brace4.SlopeAngle = JointBraces[3].SlopeAngle;
                m_brace4.Rotation = JointBraces[3].RotationAngle;
            }
        }

        /// <summary>
        /// Maps the brace rotation enum to degrees for the renderer; any value outside the four
        /// listed cases falls back to 0.
        /// </summary>
        public double GetBraceRotationAngleAsDouble(BraceRotationAngle angle)
        {
            switch (angle)
            {
                case BraceRotationAngle.Angle0:
                    return 0;
                case BraceRotationAngle.Angle90:
                    return 90;
                case BraceRotationAngle.Angle180:
                    return 180;
                case BraceRotationAngle.Angle270:
                    return 270;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Needs at least six entries. Slots 1 and 4 become the top and bottom branches, while
        /// slots 0, 2, 3 and 5 fill brace positions 1 to 4 in that order, so branch braces reuse
        /// the same drawing code as ordinary braces.
        /// </summary>
        private void SetBranches(IBranch[] JointBranches)
        {
            if (JointBranches[1] != null)
            {
                m_branchTop.Section = m_connectionDatabase.Sections[JointBranches[1].Section];
                m_branchTop.SlopeAngle = JointBranches[1].SlopeAngle;
                m_branchTop.Rotation = GetBraceRotationAngleAsDouble(JointBranches[1].Rotation);
            }

            if (JointBranches[4] != null)
            {
                m_branchBot.Section = m_connectionDatabase.Sections[JointBranches[4].Section];
                m_branchBot.SlopeAngle = JointBranches[4].SlopeAngle;
                m_branchBot.Rotation = GetBraceRotationAngleAsDouble(JointBranches[4].Rotation);
            }

            if (JointBranches[0] != null)
            {
                m_brace1.Section = m_connectionDatabase.Sections[JointBranches[0].Section];
                m_brace1.SlopeAngle = JointBranches[0].SlopeAngle;
                m_brace1.Rotation = GetBraceRotationAngleAsDouble(JointBranches[0].Rotation);
            }
            if (JointBranches[2] != null)
            {
                m_brace2.Section = m_connectionDatabase.Sections[JointBranches[2].Section];
                m_brace2.SlopeAngle = JointBranches[2].SlopeAngle;
                m_brace2.Rotation = GetBraceRotationAngleAsDouble(JointBranches[2].Rotation);
            }
            if (JointBranches[3] != null)
            {
                m_brace3.Section = m_connectionDatabase.Sections[JointBranches[3].Section];
                m_brace3.SlopeAngle = JointBranches[3].SlopeAngle;
                m_brace3.Rotation = GetBraceRotationAngleAsDouble(JointBranches[3].Rotation);
            }
            if (JointBranches[5] != null)
            {
                m_brace4.Section = m_connectionDatabase.Sections[JointBranches[5].Section];
                m_brace4.SlopeAngle = JointBranches[5].SlopeAngle;
                m_brace4.Rotation = GetBraceRotationAngleAsDouble(JointBranches[5].Rotation);
            }
        }

        /// <summary>
        /// The right beam goes into m_beam and the left one into m_oppositeBeam; either may be null
        /// and then that side is left unset.
        /// </summary>
        private void SetBeams(IBeam RightBeam, IBeam LeftBeam)
        {
            if (RightBeam != null)
            {
                m_beam.Section = m_connectionDatabase.Sections[RightBeam.Section];
            }
            if (LeftBeam != null)
            {
                m_oppositeBeam.Section = m_connectionDatabase.Sections[LeftBeam.Section];
            }
        }

        private void SetBeam(IBeam Beam)
        {
            m_beam.Section = m_connectionDatabase.Sections[Beam.Section];
        }

        /// <summary>
        /// Stores the chord in the beam slot and turns its enum rotation into degrees, which
        /// DrawBeamChord applies as a rotation about X.
        /// </summary>
        private void SetChord(IChord Chord)
        {
            m_beam.Section = m_connectionDatabase.Sections[Chord.Section];
            m_beam.Rotation = GetBraceRotationAngleAsDouble(Chord.Rotation);
        }

        #endregion SetMethods

        #region DrawingLimits

        /// <summary>
        /// Returns the leftward extent as a positive distance; GetDrawingLimits negates it. Chevron
        /// and chord joints have a chord centred on the origin, while column and X-brace joints
        /// measure from the support or brace offset.
        /// </summary>
        private double GetMinXLimit()
        {
            if (m_JointType == JointType.ChevronBraces || m_JointType == JointType.ChordBranches)
            {
                return GetMinXLimitChordBeam();
            }
            else
            {
                return GetMinXLimitCBBVXB();
            }
        }

        private double GetMaxXLimit()
        {
            if (m_JointType == JointType.ChevronBraces || m_JointType == JointType.ChordBranches)
            {
                return GetMaxXLimitChordBeam();
            }
            else
            {
                return GetMaxXLimitCBBVXB();
            }
        }

        /// <summary>
        /// Left reach is the support half-depth (or the brace offset when there is no column) plus
        /// the larger of the left beam length and the left braces' horizontal run. Example: column
        /// depth 300, one brace 150 deep at 45°, beam depth 400: half depth 150, brace length 540,
        /// run 382 plus eccentricity 250 gives 632, beam length 650, so 150 + 650 = 800.
        /// </summary>
        private double GetMinXLimitCBBVXB()
        {
            double supportEccX = 0, beamLength = 0, bracesLimit = 0;
            if (HasColumn())
            {
                supportEccX = GetSupportDepth() / 2;
            }
            else
            {
                supportEccX = GetBraceHorizontalEccentricity();
            }
            if (HasOpposieBeam())
            {
                beamLength += GetBeamDrawingLength();
            }

            if (HasBrace2())
            {
                // Adds the brace's horizontal projection, its drawing length times the cosine of
                // its slope, to the X offset of its start point.
                bracesLimit = Math.Max(bracesLimit, Math.Abs(GetTopLeftBraceEccentricity().x) + GetBraceDrawingLength() * MathExtensions.MathEx.CosDeg(m_brace2.SlopeAngle));

            }
            if (HasBrace3())
            {
                bracesLimit = Math.Max(bracesLimit, Math.Abs(GetTopLeftBraceEccentricity().x) + GetBraceDrawingLength() * MathExtensions.MathEx.CosDeg(m_brace3.SlopeAngle));

            }

            return supportEccX + Math.Max(beamLength, bracesLimit);
        }
        /// <summary>
        /// Mirror of the left limit for the right side: it uses the main beam and braces 1 and 4,
        /// which DrawBraces places at upper right and lower right.
        /// </summary>
        private double GetMaxXLimitCBBVXB()
        {
            double supportEccX = 0, beamLength = 0, bracesLimit = 0;
            if (HasColumn())
            {
                supportEccX = GetSupportDepth() / 2;
            }
            else
            {
                supportEccX = GetBraceHorizontalEccentricity();
            }

            if (HasBeam())
            {
                beamLength += GetBeamDrawingLength();
            }

            if (HasBrace1())
            {
                bracesLimit = Math.Max(bracesLimit, GetBraceHorizontalEccentricity() + GetBraceDrawingLength() * MathExtensions.MathEx.CosDeg(m_brace1.SlopeAngle));

            }
            if (HasBrace4())
            {
                bracesLimit = Math.Max(bracesLimit, GetBraceHorizontalEccentricity() + GetBraceDrawingLength() * MathExtensions.MathEx.CosDeg(m_brace4.SlopeAngle));

            }

            return supportEccX + Math.Max(beamLength, bracesLimit);
        }

        /// <summary>
        /// The chord is drawn centred on the origin, so each side gets half its length; left braces
        /// 2 and 3 can reach further. Example: chord depth 400 gives length 2000 and half 1000,
        /// while a 45° brace of length about 909 starting 250 out ends near 893, so 1000 wins.
        /// </summary>
        private double GetMinXLimitChordBeam()
        {
            double beamLen = GetBeamDrawingLength() / 2, bracesLimit = 0;
            if (HasBrace2())
            {
                bracesLimit = Math.Max(bracesLimit, GetBraceHorizontalEccentricity() + GetBraceDrawingLength() * MathExtensions.MathEx.CosDeg(m_brace2.SlopeAngle));

            }
            if (HasBrace3())
            {
                bracesLimit = Math.Max(bracesLimit, GetBraceHorizontalEccentricity() + GetBraceDrawingLength() * MathExtensions.MathEx.CosDeg(m_brace3.SlopeAngle));

            }
            return Math.Max(beamLen, bracesLimit);
        }

        private double GetMaxXLimitChordBeam()
        {
            double beamLen = GetBeamDrawingLength() / 2, bracesLimit = 0;
            if (HasBrace1())
            {
                bracesLimit = Math.Max(bracesLimit, GetBraceHorizontalEccentricity() + GetBraceDrawingLength() * MathExtensions.MathEx.CosDeg(m_brace1.SlopeAngle));

            }
            if (HasBrace4())
            {
                bracesLimit = Math.Max(bracesLimit, GetBraceHorizontalEccentricity() + GetBraceDrawingLength() * MathExtensions.MathEx.CosDeg(m_brace4.SlopeAngle));
            }
            return Math.Max(beamLen, bracesLimit);
        }


        /// <summary>
        /// Downward extent: either half the column drawing length, or the deeper beam's half depth
        /// plus the lower braces' reach, whichever is larger.
        /// </summary>
        private double GetMinYLimit()
        {

            double supportEccY = 0;
            if (HasColumn())
            {
                supportEccY = GetSupportDrawingLength() / 2;
            }
            double beamEccY = 0;
            if (HasBeam())
            {
                beamEccY = GetMemberDepth(m_beam) / 2;
            }
            if (HasOpposieBeam())
            {
                beamEccY = Math.Max(beamEccY, GetMemberDepth(m_oppositeBeam) / 2);
            }
            double bracesLimit = 0;
            // A bottom branch is drawn straight down, so the full brace drawing length counts;
            // otherwise only the vertical projection (sine of slope) of lower braces 3 and 4
            // counts.
            if (HasBotBranch())
            {
                bracesLimit = GetBracesOffsetLength() + GetBraceDrawingLength();
            }
            else
            {
                if (HasBrace3())
                {
                    bracesLimit = Math.Max(bracesLimit, GetBracesOffsetLength() + GetBraceDrawingLength() * MathExtensions.MathEx.SinDeg(m_brace3.SlopeAngle));

                }
                if (HasBrace4())
                {
                    bracesLimit = Math.Max(bracesLimit, GetBracesOffsetLength() + GetBraceDrawingLength() * MathExtensions.MathEx.SinDeg(m_brace4.SlopeAngle));
                }
            }



            return Math.Max(supportEccY, beamEccY + bracesLimit);
        }
        /// <summary>
        /// Upward counterpart of GetMinYLimit, using the top branch or upper braces 1 and 2.
        /// </summary>
        private double GetMaxYLimit()
        {

            double supportEccY = 0;
            if (HasColumn())
            {
                supportEccY = GetSupportDrawingLength() / 2;
            }
            double beamEccY = 0;
            if (HasBeam())
            {
                beamEccY = GetMemberDepth(m_beam) / 2;
            }
            if (HasOpposieBeam())
            {
                beamEccY = Math.Max(beamEccY, GetMemberDepth(m_oppositeBeam) / 2);
            }
            double bracesLimit = 0;
            if (HasTopBranch())
            {
                bracesLimit = GetBracesOffsetLength() + GetBraceDrawingLength();
            }
            else
            {
                if (HasBrace1())
                {
                    bracesLimit = Math.Max(bracesLimit, GetBracesOffsetLength() + GetBraceDrawingLength() * MathExtensions.MathEx.SinDeg(m_brace1.SlopeAngle));
                }
                if (HasBrace2())
                {
                    bracesLimit = Math.Max(bracesLimit, GetBracesOffsetLength() + GetBraceDrawingLength() * MathExtensions.MathEx.SinDeg(m_brace2.SlopeAngle));
                }
            }
            return Math.Max(supportEccY, beamEccY + bracesLimit);
        }

        /// <summary>
        /// Half-thickness out of the drawing plane, used symmetrically for both Z limits; the
        /// column contributes its full width while beams and braces contribute half their largest
        /// cross-section dimension.
        /// </summary>
        private double GetZLimit()
        {
            double ZLimit = 0;
            if (HasColumn())
            {
                ZLimit = Math.Max(ZLimit, GetSupportWidth());
            }

            if (HasBeam())
            {
                ZLimit = Math.Max(ZLimit, GetMemberMaxWidth(m_beam) / 2);
            }
            if (HasOpposieBeam())
            {
                ZLimit = Math.Max(ZLimit, GetMemberMaxWidth(m_oppositeBeam) / 2);
            }

            if (HasBrace1())
            {
                ZLimit = Math.Max(ZLimit, GetMemberMaxWidth(m_brace1) / 2);
            }
            if (HasBrace2())
            {
                ZLimit = Math.Max(ZLimit, GetMemberMaxWidth(m_brace2) / 2);
            }
            if (HasBrace3())
            {
                ZLimit = Math.Max(ZLimit, GetMemberMaxWidth(m_brace3) / 2);
            }
            if (HasBrace4())
            {
                ZLimit = Math.Max(ZLimit, GetMemberMaxWidth(m_brace4) / 2);
            }
            return ZLimit;
        }

        /// <summary>
        /// Helpers return positive distances, so the minimum bounds are negated here; Z is
        /// symmetric about the joint plane.
        /// </summary>
        private void GetDrawingLimits(out double Aminx, out double Aminy, out double Aminz,
                                      out double Amaxx, out double Amaxy, out double Amaxz)
        {
            Aminx = -GetMinXLimit();
            Amaxx = GetMaxXLimit();

            Aminy = -GetMinYLimit();
            Amaxy = GetMaxYLimit();

            Aminz = -GetZLimit();
            Amaxz = GetZLimit();
        }
        #endregion DrawingLimits

        #region Definitions

        #region HasElements

        /// <summary>
        /// A member counts as present exactly when its Section is non-null; every limit, length and
        /// draw method gates on these checks.
        /// </summary>
        private bool HasColumn()
        {
            return m_column.Section != null;
        }

        private bool HasBeam()
        {
            return m_beam.Section != null;
        }
        private bool HasOpposieBeam()
        {
            return m_oppositeBeam.Section != null;
        }

        private bool HasBrace1()
        {
            return m_brace1.Section != null;
        }
        private bool HasBrace2()
        {
            return m_brace2.Section != null;
        }
        private bool HasBrace3()
        {
            return m_brace3.Section != null;
        }
        private bool HasBrace4()
        {
            return m_brace4.Section != null;
        }

        private bool HasTopBranch()
        {
            return m_branchTop.Section != null;
        }
        private bool HasBotBranch()
        {
            return m_branchBot.Section != null;
        }

        #endregion HasElements

        private SteelFrameConnectionElements.Definitions.Elements.RBeamIInfo CreateMemberIInfo(SteelFrameConnectionElements.RBeamMemberData Member)
        {
            return new SteelFrameConnectionElements.Definitions.Elements.RBeamIInfo(new SteelFrameConnectionElements.Design.SectionIInfo(Member.Section, SteelFrameConnectionElements.BuiltUpIFlangePosition.None),
                                                                                         Member.Material, Member.MemberType, Member.SkewAngle, Member.SlopeAngle);
        }

        /// <summary>
        /// Same wrapper for the column, with zero skew and a prismatic section type.
        /// </summary>
        private SteelFrameConnectionElements.Definitions.Elements.RBeamIInfo CreateSupportIInfo()
        {
            return new SteelFrameConnectionElements.Definitions.Elements.RBeamIInfo(new SteelFrameConnectionElements.Design.SectionIInfo(m_column.Section, SteelFrameConnectionElements.BuiltUpIFlangePosition.None),
                                                                                         m_column.Material, m_column.MemberType, 0, SteelFrameConnectionElements.MemberSectionType.Prismatic);
        }

        /// <summary>
        /// Depth of the column along the beam direction by shape: d for I, HSS, I2C and T, a for
        /// angles and round bars, and bf for any other shape.
        /// </summary>
        private double GetSupportDepth()
        {
            switch (m_column.Section.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.I2C:
                    return m_column.Section.d;
                case SectionShapes.L:
                case SectionShapes.T2L:
                case SectionShapes.ROUND_BAR:
                    return m_column.Section.a;
                case SectionShapes.T:
                    return m_column.Section.d;
                default:
                    return m_column.Section.bf;
            }
        }
        /// <summary>
        /// Same shape mapping as the support depth, with C sections also using d; it feeds brace
        /// offsets, beam eccentricity and chord lengths.
        /// </summary>
        private double GetMemberDepth(SteelFrameConnectionElements.RBeamMemberData Member)
        {
            switch (Member.Section.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.I2C:
                    return Member.Section.d;
                case SectionShapes.L:
                case SectionShapes.T2L:
                case SectionShapes.ROUND_BAR:
                    return Member.Section.a;
                case SectionShapes.T:
                case SectionShapes.C:
                    return Member.Section.d;
                default:
                    return Member.Section.bf;
            }

        }
        private double GetMemberWidth(SteelFrameConnectionElements.RBeamMemberData Member)
        {
            switch (Member.Section.Shape)
            {
                case SectionShapes.I:
                    SteelFrameConnectionElements.Definitions.Elements.RBeamIInfo Mem_IInfo = CreateMemberIInfo(Member);
                    return Mem_IInfo.maxbf;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.I2C:
                    return Member.Section.bf;
                case SectionShapes.L:
                case SectionShapes.T2L:
                case SectionShapes.ROUND_BAR:
                    return Member.Section.b;
                case SectionShapes.T:
                case SectionShapes.C:
                    return Member.Section.d;
                default:
                    return Member.Section.bf;
            }

        }
        /// <summary>
        /// Largest cross-section dimension, used where a member must fit inside the Z range or the
        /// X-brace length. Example: a rectangular HSS with d 200 and bf 100 returns 200.
        /// </summary>
        private double GetMemberMaxWidth(SteelFrameConnectionElements.RBeamMemberData Member)
        {
            switch (Member.Section.Shape)
            {
                case SectionShapes.I:
                    SteelFrameConnectionElements.Definitions.Elements.RBeamIInfo Mem_IInfo = CreateMemberIInfo(Member);
                    return Mem_IInfo.maxbf;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.I2C:
                    return Math.Max(Member.Section.d, Member.Section.bf);
                case SectionShapes.L:
                case SectionShapes.T2L:
                case SectionShapes.ROUND_BAR:
                    return Math.Max(Member.Section.a, Member.Section.b);
                case SectionShapes.T:
                case SectionShapes.C:
                    return Member.Section.d;
                default:
                    return Member.Section.bf;
            }

        }

        /// <summary>
        /// Full column width across the drawing plane; GetZLimit uses it without halving.
        /// </summary>
        private double GetSupportWidth()
        {
            switch (m_column.Section.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.I2C:
                    return m_column.Section.bf;
                case SectionShapes.L:
                case SectionShapes.T2L:
                case SectionShapes.ROUND_BAR:
                    return m_column.Section.b;
                case SectionShapes.T:
                    return m_column.Section.d;
                default:
                    return m_column.Section.bf;
            }
        }

        private double GetSupportWidthToBeam()
        {
            switch (m_column.Section.Shape)
            {
                case SectionShapes.I:
                    SteelFrameConnectionElements.Definitions.Elements.RBeamIInfo Sup_IInfo = CreateSupportIInfo();
                    return Sup_IInfo.tw;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.I2C:
                    return m_column.Section.bf;
                case SectionShapes.L:
                case SectionShapes.T2L:
                case SectionShapes.ROUND_BAR:
                    return m_column.Section.b;
                case SectionShapes.T:
                    return m_column.Section.d;
                default:
                    return m_column.Section.bf;
            }
        }
        /// <summary>
        /// Brace length follows the largest member present. Example: column depth 300 gives 540;
        /// with no column, a chord depth 400 gives 2000 / 2.2, about 909; braces alone with max
        /// width 200 give 700.
        /// </summary>
        private double GetBraceDrawingLength()
        {
            if (HasColumn())
            {
                return GetSupportDepth() * 1.8;
            }
            if (HasBeam())
            {
                return GetBeamDrawingLength() / 2.2;
            }
            return GetOnlyBraceDrawingLength();
        }

        /// <summary>
        /// Gap between the joint centre and each brace start, two thirds of the deepest brace; it
        /// is 0 when there are no braces. Example: depth 150 gives 100.
        /// </summary>
        private double GetBracesOffsetLength()
        {
            return GetMaxBracesDepth() / 1.5;
        }
        /// <summary>
        /// Horizontal distance from the origin to each brace start. A column adds half its depth,
        /// branches add half the deeper branch, and otherwise a beam adds a quarter of its depth.
        /// Example: brace offset 100 with column depth 300 gives 250.
        /// </summary>
        private double GetBraceHorizontalEccentricity()
        {
            double bracesOffsetX = GetBracesOffsetLength();
            if (HasColumn() || HasTopBranch() || HasBotBranch())
            {
                if (HasColumn())
                {
                    bracesOffsetX += GetSupportDepth() / 2;
                }
                else
                {
                    bracesOffsetX += GetMaxBranchesDepth() / 2;
                }
            }
            else if (HasBeam())
            {
                bracesOffsetX += GetMemberDepth(m_beam) / 4;
            }
            return bracesOffsetX;
        }
        /// <summary>
        /// Vertical distance to each brace start: the brace offset plus half of the deeper of the
        /// two beams, so braces clear the beam flanges.
        /// </summary>
        private double GetBraceVerticalEccentricity()
        {
            double bracesOffsetY = GetBracesOffsetLength();
            double beamEccY = 0;
            if (HasBeam())
            {
                beamEccY = GetMemberDepth(m_beam) / 2;
            }
            if (HasOpposieBeam())
            {
                beamEccY = Math.Max(beamEccY, GetMemberDepth(m_oppositeBeam) / 2);
            }
            return bracesOffsetY + beamEccY;
        }
        /// <summary>
        /// The four corner points differ only in sign: upper right (+x,+y), upper left (-x,+y),
        /// lower left (-x,-y), lower right (+x,-y).
        /// </summary>
        private MathExtensions.XYZ.xyz GetTopRightBraceEccentricity()
        {
            return new MathExtensions.XYZ.xyz(GetBraceHorizontalEccentricity(), GetBraceVerticalEccentricity(), 0);
        }
        private MathExtensions.XYZ.xyz GetTopLeftBraceEccentricity()
        {
            return new MathExtensions.XYZ.xyz(-GetBraceHorizontalEccentricity(), GetBraceVerticalEccentricity(), 0);

        }
        private MathExtensions.XYZ.xyz GetBottomLeftBraceEccentricity()
        {
            return new MathExtensions.XYZ.xyz(-GetBraceHorizontalEccentricity(), -GetBraceVerticalEccentricity(), 0);

        }
        private MathExtensions.XYZ.xyz GetBottomRightBraceEccentricity()
        {
            return new MathExtensions.XYZ.xyz(GetBraceHorizontalEccentricity(), -GetBraceVerticalEccentricity(), 0);

        }
        /// <summary>
        /// Column depth the beam connects to, with the same shape mapping as GetSupportDepth.
        /// </summary>
        private double GetConnectedDepth()
        {
            switch (m_column.Section.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.I2C:
                    return m_column.Section.d;
                case SectionShapes.L:
                case SectionShapes.T2L:
                case SectionShapes.ROUND_BAR:
                    return m_column.Section.a;
                case SectionShapes.T:
                    return m_column.Section.d;
                default:
                    return m_column.Section.bf;
            }
        }

        /// <summary>
        /// Geometry for a beam-to-column drawing; the slope is always taken from m_beam, even for
        /// the opposite beam.
        /// </summary>
        private SteelFrameConnectionElements.RSupportBeamJointGeometry GetSupportBeamJointGeometry(SteelFrameConnectionElements.RBeamMemberData Member)
        {
            return new SteelFrameConnectionElements.RSupportBeamJointGeometry(GetMemberDepth(Member), GetMemberWidth(Member), m_beam.SlopeAngle, GetConnectedDepth(), false);
        }

        /// <summary>
        /// Column is drawn four depths long plus the beam depth. Example: depth 300 and beam depth
        /// 400 give 1600.
        /// </summary>
        private double GetSupportDrawingLength()
        {
            double supportDrawingLen = GetSupportDepth() * 4;
            if (HasBeam())
            {
                supportDrawingLen += GetMemberDepth(m_beam);
            }
            return supportDrawingLen;
        }

        /// <summary>
        /// Beam length by joint type. With a column the beam runs from the column face to the end
        /// of the column drawing, e.g. 1600 / 2 - 150 = 650; without a column it is 2.5 times its
        /// largest dimension; chevron and chord joints use 5 depths; X-brace joints have no beam
        /// and get 0.
        /// </summary>
        private double GetBeamDrawingLength()
        {
            if (m_JointType == JointType.ColumnBeamBraces)
            {
                if (HasColumn())
                {
                    return GetSupportDrawingLength() / 2 - GetSupportDepth() / 2;
                }
                else
                {
                    return GetMemberMaxWidth(m_beam) * 2.5;
                }
            }
            else if (m_JointType == JointType.ChevronBraces || m_JointType == JointType.ChordBranches)
            {
                return GetMemberDepth(m_beam) * 5;
            }
            else
            {

                return 0;
            }

        }
        /// <summary>
        /// Largest brace cross-section dimension over present braces, 0 when none; it sets the
        /// X-brace-only drawing length.
        /// </summary>
        private double GetMaxBracesWidth()
        {
            double maxWidth = 0;
            if (HasBrace1())
            {
                maxWidth = Math.Max(maxWidth, GetMemberMaxWidth(m_brace1));
            }
            if (HasBrace2())
            {
                maxWidth = Math.Max(maxWidth, GetMemberMaxWidth(m_brace2));
            }
            if (HasBrace3())
            {
                maxWidth = Math.Max(maxWidth, GetMemberMaxWidth(m_brace3));
            }
            if (HasBrace4())
            {
                maxWidth = Math.Max(maxWidth, GetMemberMaxWidth(m_brace4));
            }

            return maxWidth;
        }
        /// <summary>
        /// Deepest present brace, 0 when none, which makes the brace offset 0 too.
        /// </summary>
        private double GetMaxBracesDepth()
        {
            double maxDepth = 0;
            if (HasBrace1())
            {
                maxDepth = Math.Max(maxDepth, GetMemberDepth(m_brace1));
            }
            if (HasBrace2())
            {
                maxDepth = Math.Max(maxDepth, GetMemberDepth(m_brace2));
            }
            if (HasBrace3())
            {
                maxDepth = Math.Max(maxDepth, GetMemberDepth(m_brace3));
            }
            if (HasBrace4())
            {
                maxDepth = Math.Max(maxDepth, GetMemberDepth(m_brace4));
            }
            return maxDepth;
        }
        /// <summary>
        /// Deepest present branch, 0 when none; it widens the brace eccentricity when the joint has
        /// no column.
        /// </summary>
        private double GetMaxBranchesDepth()
        {
            double maxDepth = 0;
            if (HasTopBranch())
            {
                maxDepth = Math.Max(maxDepth, GetMemberDepth(m_branchTop));
            }
            if (HasBotBranch())
            {
                maxDepth = Math.Max(maxDepth, GetMemberDepth(m_branchBot));
            }
            return maxDepth;
        }
        private double GetOnlyBraceDrawingLength()
        {
            return GetMaxBracesWidth() * 3.5;
        }
        /// <summary>
        /// Column drawn centred on the origin with zero eccentricity, the computed length and its
        /// own rotation; the remaining arguments are fixed.
        /// </summary>
        private SteelFrameConnectionElements.Drawing.RDrawingSupportData CreateSupportDrawingData()
        {
            SteelFrameConnectionElements.Drawing.REccentricity supportEccentricity = new SteelFrameConnectionElements.Drawing.REccentricity(0, 0, 0);
            return new SteelFrameConnectionElements.Drawing.RDrawingSupportData(m_column.Section, supportEccentricity, GetSupportDrawingLength(), 0,
                                                    m_column.Rotation, 0, SteelFrameConnectionElements.PlateDirection.NotConsidered, SteelFrameConnectionElements.BuiltUpIFlangePosition.None);
        }
        /// <summary>
        /// Distance from the column centre to the beam end. Only rotations above the tolerance and
        /// away from 180 use the width-to-beam side (e.g. 90° with tw 10 gives 5); 0, 180 and
        /// negative values use half the depth (e.g. 300 gives 150).
        /// </summary>
        private double GetBeamToSupportOffset()
        {
            double supportEccX = 0;
            if (m_column.Rotation > MathExtensions.MathEx.ZERO && System.Math.Abs(m_column.Rotation - 180) > MathExtensions.MathEx.ZERO)
            {
                supportEccX = GetSupportWidthToBeam() / 2;
            }
            else
            {
                supportEccX = GetSupportDepth() / 2;
            }
            return supportEccX;
        }

        #endregion Definitions

        #region Render3D

        #region DrawMethods
        /// <summary>
        /// The push and the finally-pop keep the column's -90° turn about Y out of the beams and
        /// braces drawn afterwards, even if drawing throws.
        /// </summary>
        private void DrawColumn()
        {
            SteelFrameConnectionElements.Drawing.RDrawingSupportData support = CreateSupportDrawingData();
            m_d3d.PushMatrix();

            try
            {
                m_d3d.RotateAboutY(-90);

                var supportDrawing = new SteelFrameConnectionElements.Drawing._3D.TSupport3DDrawing(m_d3d, support,SteelFrameConnectionElements.JointType.ColumnBeamBraces);
                supportDrawing.Draw();
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Each beam is drawn under its own pushed matrix, so the opposite beam's translation and
        /// turn start from the joint origin rather than from the first beam's transform.
        /// </summary>
        private void DrawCBBBeams()
        {
            if (HasBeam())
            {
                m_d3d.PushMatrix();

                try
                {
                    double suppOffset = GetBeamToSupportOffset();
                    m_d3d.Translate(suppOffset, 0);
                    var beamDrawing = new SteelFrameConnectionElements.Drawing._3D.BeamToSupport3DDrawing(m_d3d, m_beam, m_column, GetBeamDrawingLength(), m_JointType,
                        GetSupportBeamJointGeometry(m_beam));

                    beamDrawing.Draw();
                }
                finally
                {
                    m_d3d.PopMatrix();
                }
            }
            if (HasOpposieBeam())
            {
                m_d3d.PushMatrix();

                try
                {
                    double suppOffset = GetBeamToSupportOffset();
                    // Moves to the far column face and turns 180° about Y, so the same
                    // beam-to-support drawing points away from the column on the other side.
                    m_d3d.Translate(-suppOffset, 0);
                    m_d3d.RotateAboutY(180);
                    var beamDrawing = new SteelFrameConnectionElements.Drawing._3D.BeamToSupport3DDrawing(m_d3d, m_oppositeBeam, m_column, GetBeamDrawingLength(), m_JointType
                        , GetSupportBeamJointGeometry(m_oppositeBeam));

                    beamDrawing.Draw();
                }
                finally
                {
                    m_d3d.PopMatrix();
                }
                   
            }


        }
        /// <summary>
        /// Shifts left by half the length so the chord is centred on the origin, matching the
        /// half-length used by the chord X limits, then applies the chord rotation about X.
        /// </summary>
        private void DrawBeamChord()
        {
            m_d3d.PushMatrix();

            try
            {
                MathExtensions.XYZ.xyz beamOffset = new MathExtensions.XYZ.xyz(-GetBeamDrawingLength() / 2, 0, 0);
                m_d3d.Translate(beamOffset);
                m_d3d.RotateAboutX(m_beam.Rotation);
                var beamDrawing = new SteelFrameConnectionElements.Drawing._3D.Beam3DDrawing(m_d3d, m_beam, GetBeamDrawingLength());
                beamDrawing.Draw();
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Braces are drawn after any column, beam or chord, each at its corner eccentricity with
        /// the shared brace length; no matrix push happens here.
        /// </summary>
        private void DrawBraces()
        {
            if (HasBrace1())
            {
                var topRigth = new SteelFrameConnectionElements.Drawing._3D.VerticalBrace3DDrawing(m_d3d, m_brace1, SteelFrameConnectionElements.BracePosition.UpperRight, GetBraceDrawingLength(), GetTopRightBraceEccentricity());
                topRigth.Draw();
            }
            if (HasBrace2())
            {
                var topLeft = new SteelFrameConnectionElements.Drawing._3D.VerticalBrace3DDrawing(m_d3d, m_brace2, SteelFrameConnectionElements.BracePosition.UpperLeft, GetBraceDrawingLength(), GetTopLeftBraceEccentricity());
                topLeft.Draw();
            }
            if (HasBrace3())
            {
                var bottomLeft = new SteelFrameConnectionElements.Drawing._3D.VerticalBrace3DDrawing(m_d3d, m_brace3, SteelFrameConnectionElements.BracePosition.LowerLeft, GetBraceDrawingLength(), GetBottomLeftBraceEccentricity());
                bottomLeft.Draw();
            }
            if (HasBrace4())
            {
                var bottomRight = new SteelFrameConnectionElements.Drawing._3D.VerticalBrace3DDrawing(m_d3d, m_brace4, SteelFrameConnectionElements.BracePosition.LowerRight, GetBraceDrawingLength(), GetBottomRightBraceEccentricity());
                bottomRight.Draw();
            }
        }

        /// <summary>
        /// Lifts the branch to the brace vertical eccentricity, then turns it 90° about Z so the
        /// X-laid member points up, matching the full-length top reach in GetMaxYLimit.
        /// </summary>
        private void DrawTopBranch()
        {
            m_d3d.PushMatrix();
            try
            {
                MathExtensions.XYZ.xyz topbranchOffset = new MathExtensions.XYZ.xyz(0, GetBraceVerticalEccentricity(), 0);
                m_d3d.Translate(topbranchOffset);
                m_d3d.RotateAboutZ(90);
                var topBranchDrawing = new SteelFrameConnectionElements.Drawing._3D.Beam3DDrawing(m_d3d, m_branchTop, GetBraceDrawingLength());
                topBranchDrawing.Draw();
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Mirror of the top branch: moved down and turned -90° about Z so it points down.
        /// </summary>
        private void DrawBotBranch()
        {
            m_d3d.PushMatrix();
            try
            {
                MathExtensions.XYZ.xyz botbranchOffset = new MathExtensions.XYZ.xyz(0, -GetBraceVerticalEccentricity(), 0);
                m_d3d.Translate(botbranchOffset);
                m_d3d.RotateAboutZ(-90);
                var BotBranchDrawing = new SteelFrameConnectionElements.Drawing._3D.Beam3DDrawing(m_d3d, m_branchBot, GetBraceDrawingLength());
                BotBranchDrawing.Draw();
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        private void DrawBranches()
        {
            if (HasTopBranch())
            {
                DrawTopBranch();
            }
            if (HasBotBranch())
            {
                DrawBotBranch();
            }
        }

        #endregion DrawMethods

        #endregion Render3D

        #endregion Private Methods

        #region Public Methods

        /// <summary>
        /// Only stores the renderer and database; one of the Set methods must run before Render3D
        /// or the limit methods, since they all read the member fields.
        /// </summary>
        public JointVerticalBracing3D(SteelFrameConnectionElements.Drawing._3D.Id3d d3d, IConnectionDatabase ConnectionDatabase)
        {
            this.m_d3d = d3d;
            m_connectionDatabase = ConnectionDatabase;
        }

        #region Sets
        /// <summary>
        /// Sets the joint type before SetColumn because that method copies it into the support
        /// data.
        /// </summary>
        public void SetMembersCBB(IColumn Column, IBeam RightBeam, IBeam LeftBeam, IBrace[] JointBraces)
        {
            m_JointType = JointType.ColumnBeamBraces;

            SetColumn(Column);
            SetBeams(RightBeam, LeftBeam);
            SetBraces(JointBraces);
        }
        /// <summary>
        /// Chevron joint: a beam in the chord position with braces and no column.
        /// </summary>
        public void SetMembersCVR(IBeam Beam, IBrace[] JointBraces)//Chevron
        {
            m_JointType = JointType.ChevronBraces;

            SetBeam(Beam);
            SetBraces(JointBraces);
        }
        /// <summary>
        /// X-brace joint: braces only; the limits then rely on the brace offset and the brace-only
        /// length.
        /// </summary>
        public void SetMembersVXB(IBrace[] JointBraces) //X-Type
        {
            m_JointType = JointType.XBraces;

            SetBraces(JointBraces);
        }
        /// <summary>
        /// Chord-branch joint: the chord takes the beam slot and the branch array supplies both
        /// branches and braces.
        /// </summary>
        public void SetMembersChordBranches(IChord Chord, IBranch[] Branches)
        {
            m_JointType = JointType.ChordBranches;

            SetChord(Chord);
            SetBranches(Branches);
        }



        #endregion Sets
        #region Render3D

        /// <summary>
        /// Draws the origin marker, then the members for the current joint type, then the braces
        /// for every type; an X-brace joint draws only braces.
        /// </summary>
        public void Render3D()
        {
            m_d3d.DrawOrigin(0, 0);

            if (m_JointType == JointType.ColumnBeamBraces)
            {
                DrawColumn();
                DrawCBBBeams();
            }
            if (m_JointType == JointType.ChevronBraces)
            {
                DrawBeamChord();
            }
            if (m_JointType == JointType.ChordBranches)
            {
                DrawBeamChord();
                DrawBranches();
            }
            DrawBraces();

        }

        /// <summary>
        /// Because of the Conditional attribute, calls to this method are left out of builds
        /// without the DEBUG symbol; it outlines the same box that GetDrawing3DLimits reports.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG")]
        public void DrawLimits()
        {
            double minx, miny, minz, maxx, maxy, maxz;
            GetDrawingLimits(out minx, out miny, out minz, out maxx, out maxy, out maxz);
            SteelFrameConnectionElements.Drawing._3D.ReferenceTools.DrawLimits(m_d3d, minx, miny, minz, maxx, maxy, maxz);
        }

        /// <summary>
        /// Fills the bounds from the same helpers used for drawing and always returns true.
        /// </summary>
        public bool GetDrawing3DLimits(out double Aminx, out double Aminy, out double Aminz,
                                       out double Amaxx, out double Amaxy, out double Amaxz)
        {
            GetDrawingLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);
            return true;
        }
        #endregion Render3D

        #endregion Public Methods
    }
}
