/*
 * Builds a 3D picture of a horizontal bracing joint and computes a bounding box that fits it. One
 * of the three SetMembers methods must run first: it records the joint type and fills the member
 * slots with sections looked up in the connection database. Render3D and the limit methods then
 * read those slots. A slot only counts as present when its Section is non-null. Drawing sizes,
 * offsets and brace eccentricities are all derived from member and support depths and widths, so
 * the picture scales with the sections chosen. Each transform is pushed and popped around a single
 * member so that later members start from the joint origin.
 */
using System.Diagnostics;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;
using ConnectionGraphics;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Geometry;
using MathExtensions.XYZ;
using System;
using System.Linq;

namespace ConnectionDesignFramework.Joint
{
    internal class JointHorizontalBracing3D
    {
        /// <summary>
        /// Drawing context whose matrix stack is pushed and popped around each transformed member.
        /// </summary>
        private readonly Id3d m_d3d;

        private RSupportMemberData m_column;
        /// <summary>
        /// Column rotation about Y in degrees, as given by the column; only values near 90 or 270
        /// change the offsets.
        /// </summary>
        private double m_columnRotation;
        /// <summary>
        /// Right-hand beam for a column joint, or the continuous girder for a beams-only joint; it
        /// is drawn along X.
        /// </summary>
        private RBeamMemberData m_beam;
        /// <summary>
        /// Beam drawn along Z on the front side; it feeds the positive Z limit.
        /// </summary>
        private RBeamMemberData m_frontBeam;
        /// <summary>
        /// Brace slots by quadrant: 1 front-right, 2 front-left, 3 rear-left, 4 rear-right, as used
        /// by DrawBraces and the X/Z limit methods.
        /// </summary>
        private RBeamMemberData m_brace1;
        private RBeamMemberData m_brace2;
        private RBeamMemberData m_brace3;
        private RBeamMemberData m_brace4;

        /// <summary>
        /// Selects which limit formulas, drawing lengths and draw methods apply.
        /// </summary>
        private JointType m_JointType;

        /// <summary>
        /// When set, a single brace goes to the front-left slot instead of the front-right one.
        /// </summary>
        private bool m_BraceAtOppositeQuadrant;

        private IConnectionDatabase m_connectionDatabase;
        
        /// <summary>
        /// True when the rotation is within 0.1 degrees of 90 or 270; for example 89.95 is rotated,
        /// while 90.2 and -90 are not.
        /// </summary>
        private bool IsColumnRotated()
        {
            double epsilon = 0.1;

            if (Math.Abs(m_columnRotation - 90) < epsilon ||
                Math.Abs(m_columnRotation - 270) < epsilon)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Stores the joint type on the column data, resolves its section by key from the database
        /// and keeps the rotation for drawing and offsets.
        /// </summary>
        private void SetColumn(IColumn Column)
        {
            m_column.PositionType = m_JointType;
            m_column.Section = m_connectionDatabase.Sections[Column.Section];
            m_column.MemberType = (int)Column.MemberType;
            m_columnRotation = Column.RotationAngle;
        }

        /// <summary>
        /// A null brace leaves both slots unchanged; otherwise only one of brace1 or brace2 is
        /// filled, depending on m_BraceAtOppositeQuadrant.
        /// </summary>
        private void SetBrace(IHorizontalBrace Brace)
        {
            if (Brace != null)
            {
                if (m_BraceAtOppositeQuadrant)
                {
                    m_brace2.Section = m_connectionDatabase.Sections[Brace.Section];
                    m_brace2.SkewAngle = Brace.SkewAngle;
                    m_brace2.Rotation = GetBraceRotation(Brace);
                }
                else
                {
                    m_brace1.Section = m_connectionDatabase.Sections[Brace.Section];
                    m_brace1.SkewAngle = Brace.SkewAngle;
                    m_brace1.Rotation = GetBraceRotation(Brace);
                }
            }
        }

        /// <summary>
        /// Entries 0 to 3 map to brace1 to brace4 by position, so the array needs at least four
        /// elements; null entries leave their slot as it was.
        /// </summary>
        private void SetBraces(IHorizontalBrace[] JointBraces)
        {
            if (JointBraces[0] != null)
            {
                m_brace1.Section = m_connectionDatabase.Sections[JointBraces[0].Section];
                m_brace1.SkewAngle = JointBraces[0].SkewAngle;
                m_brace1.Rotation = GetBraceRotation(JointBraces[0]);
            }
            if (JointBraces[1] != null)
            {
                m_brace2.Section = m_connectionDatabase.Sections[JointBraces[1].Section];
                m_brace2.SkewAngle = JointBraces[1].SkewAngle;
                m_brace2.Rotation = GetBraceRotation(JointBraces[1]);
            }
            if (JointBraces[2] != null)
            {
                m_brace3.Section = m_connectionDatabase.Sections[JointBraces[2].Section];
                m_brace3.SkewAngle = JointBraces[2].SkewAngle;
                m_brace3.Rotation = GetBraceRotation(JointBraces[2]);
            }
            if (JointBraces[3] != null)
            {
                m_brace4.Section = m_connectionDatabase.Sections[JointBraces[3].Section];
                m_brace4.SkewAngle = JointBraces[3].SkewAngle;
                m_brace4.Rotation = GetBraceRotation(JointBraces[3]);
            }
        }

        /// <summary>
        /// A null beam leaves its slot's section unchanged, so HasBeam or HasFrontBeam stays false
        /// for it when no earlier call set it.
        /// </summary>
        private void SetBeams(IBeam RightBeam, IBeam FrontBeam)
        {
            if (RightBeam != null)
            {
                m_beam.Section = m_connectionDatabase.Sections[RightBeam.Section];
            }
            if (FrontBeam != null)
            {
                m_frontBeam.Section = m_connectionDatabase.Sections[FrontBeam.Section];
            }
        }

        /// <summary>
        /// Returns a positive distance to the left of the origin; GetDrawingLimits negates it.
        /// </summary>
        public double GetMinXLimit()
        {
            if (m_JointType == JointType.HorizontalBeamsBrace)
            {
                return GetMinXLimitHBBB();
            }
            return GetMinXLimitHCBBHXB();
        }

        public double GetMaxXLimit()
        {
            if (m_JointType == JointType.HorizontalBeamsBrace)
            {
                return GetMaxXLimitHBBB();
            }
            return GetMaxXLimitHCBBHXB();
        }

        /// <summary>
        /// Used for column joints and X-brace joints. The left side holds only braces 2 and 3,
        /// measured from the support face or, without a column, from the brace eccentricity. For
        /// example, eccentricity 6, brace length 40 and skew 60 give 6 + 40*0.5 = 26, and 26*1.2 =
        /// 31.2 is added to the support end.
        /// </summary>
        private double GetMinXLimitHCBBHXB()
        {
            double supportEnd = 0;
            double maxXLeft = 0;

            if (HasColumn())
            {
                supportEnd = GetSupportXEnd();
            }
            else
            {
                supportEnd = GetBraceEccentricity();
            }

            if (HasBrace2())
            {
                // Math.Abs keeps the reach positive; the eccentricity is already non-negative.
                maxXLeft = Math.Max(maxXLeft, Math.Abs(GetBraceEccentricity()) + GetBraceDrawingLength() * MathEx.CosDeg(m_brace2.SkewAngle));
            }

            if (HasBrace3())
            {
                maxXLeft = Math.Max(maxXLeft, Math.Abs(GetBraceEccentricity()) + GetBraceDrawingLength() * MathEx.CosDeg(m_brace3.SkewAngle));
            }

            return supportEnd + (maxXLeft * 1.2);
        }

        /// <summary>
        /// The right side holds the right beam, at full drawing length, and braces 1 and 4. Only
        /// the brace reach gets the 20% margin, and the larger of the two is added to the support
        /// end.
        /// </summary>
        private double GetMaxXLimitHCBBHXB()
        {
            double supportEnd = 0;
            double maxXRightBeam = 0;
            double maxXRightBrace = 0;

            if (HasColumn())
            {
                supportEnd = GetSupportXEnd();
            }
            else
            {
                supportEnd = GetBraceEccentricity();
            }

            if (HasBeam())
            {
                maxXRightBeam += GetBeamDrawingLength();
            }

            if (HasBrace1())
            {
                maxXRightBrace = Math.Max(maxXRightBrace, GetBraceEccentricity() + GetBraceDrawingLength() * MathEx.CosDeg(m_brace1.SkewAngle));
            }

            if (HasBrace4())
            {
                maxXRightBrace = Math.Max(maxXRightBrace, GetBraceEccentricity() + GetBraceDrawingLength() * MathEx.CosDeg(m_brace4.SkewAngle));
            }

            return supportEnd + Math.Max(maxXRightBeam, maxXRightBrace * 1.2);
        }

        /// <summary>
        /// The girder is centred on the origin, so half of its length lies on each side. There is
        /// no support end, and the larger of the half girder and 1.2 times the brace reach wins.
        /// </summary>
        private double GetMinXLimitHBBB()
        {
            double maxXLeftBeam = GetBeamDrawingLength() / 2;
            double maxXLeftBrace = 0;

            if (HasBrace2())
            {
                maxXLeftBrace = Math.Max(maxXLeftBrace, GetBraceEccentricity() + GetBraceDrawingLength() * MathEx.CosDeg(m_brace2.SkewAngle));
            }

            if (HasBrace3())
            {
                maxXLeftBrace = Math.Max(maxXLeftBrace, GetBraceEccentricity() + GetBraceDrawingLength() * MathEx.CosDeg(m_brace3.SkewAngle));
            }

            return Math.Max(maxXLeftBeam, maxXLeftBrace * 1.2);
        }

        /// <summary>
        /// Mirrors GetMinXLimitHBBB for the right side, using braces 1 and 4.
        /// </summary>
        private double GetMaxXLimitHBBB()
        {
            double maxXRightBeam = GetBeamDrawingLength() / 2;
            double maxXRightBrace = 0;

            if (HasBrace1())
            {
                maxXRightBrace = Math.Max(maxXRightBrace, GetBraceEccentricity() + GetBraceDrawingLength() * MathEx.CosDeg(m_brace1.SkewAngle));
            }

            if (HasBrace4())
            {
                maxXRightBrace = Math.Max(maxXRightBrace, GetBraceEccentricity() + GetBraceDrawingLength() * MathEx.CosDeg(m_brace4.SkewAngle));
            }

            return Math.Max(maxXRightBeam, maxXRightBrace * 1.2);
        }

        /// <summary>
        /// Vertical extent is treated as symmetric about the origin, so the lower limit reuses the
        /// upper one.
        /// </summary>
        private double GetMinYLimit()
        {
            return (GetMaxYLimit());
        }

        /// <summary>
        /// Half of the largest vertical size among the column drawing length, the beam depths and
        /// the brace depths.
        /// </summary>
        private double GetMaxYLimit()
        {
            double maxYColumn = 0;
            if (HasColumn())
            {
                maxYColumn = GetSupportDrawingLength() / 2;
            }

            double maxYBeam = GetMaxBeamsDepth() / 2;

            double maxYBrace = GetMaxBracesDepth() / 2;

            return MathEx.Max(maxYColumn, maxYBeam, maxYBrace);
        }

        /// <summary>
        /// Positive Z is the front: the front beam and the front braces 1 and 2 reach there. Brace
        /// reach uses the sine of the skew and gets the 20% margin, and the column's Z half-extent
        /// is added.
        /// </summary>
        private double GetMaxZLimit()
        {
            double supportEnd = 0;
            if (HasColumn())
            {
                supportEnd = GetSupportZEnd();
            }
            double maxZBeam = 0;

            if (HasFrontBeam())
            {
                maxZBeam = GetFrontBeamDrawingLength();
            }

            double maxZBrace = 0;

            if (HasBrace1())
            {
                maxZBrace = Math.Max(maxZBrace, GetBraceEccentricity() + GetBraceDrawingLength() * MathEx.SinDeg(m_brace1.SkewAngle));
            }

            if (HasBrace2())
            {
                maxZBrace = Math.Max(maxZBrace, GetBraceEccentricity() + GetBraceDrawingLength() * MathEx.SinDeg(m_brace2.SkewAngle));
            }

            return supportEnd + Math.Max(maxZBeam, maxZBrace * 1.2);
        }

        /// <summary>
        /// Negative Z is the rear, holding only braces 3 and 4; the result is positive and negated
        /// by GetDrawingLimits.
        /// </summary>
        private double GetMinZLimit()
        {
            double supportEnd = 0;
            if (HasColumn())
            {
                supportEnd = GetSupportZEnd();
            }
            double maxZBrace = 0;

            if (HasBrace3())
            {
                maxZBrace = Math.Max(maxZBrace, GetBraceEccentricity() + GetBraceDrawingLength() * MathEx.SinDeg(m_brace3.SkewAngle));
            }

            if (HasBrace4())
            {
                maxZBrace = Math.Max(maxZBrace, GetBraceEccentricity() + GetBraceDrawingLength() * MathEx.SinDeg(m_brace4.SkewAngle));
            }

            return supportEnd + maxZBrace * 1.2;
        }

        /// <summary>
        /// Maps the two flags to a roll angle: long leg and top gives 90, long leg and bottom gives
        /// 270, short leg and top gives 0, short leg and bottom gives 180. The four branches cover
        /// every combination, so the initial 0 is always overwritten.
        /// </summary>
        private double GetBraceRotation(IHorizontalBrace Brace)
        {
            double rotation = 0;
            if (Brace.LongLegConnectedToPlate && Brace.TopConnected)
            {
                rotation = 90;
            }
            else if (Brace.LongLegConnectedToPlate && !Brace.TopConnected)
            {
                rotation = 270;
            }
            else if (!Brace.LongLegConnectedToPlate && Brace.TopConnected)
            {
                rotation = 0;
            }
            else if (!Brace.LongLegConnectedToPlate && !Brace.TopConnected)
            {
                rotation = 180;
            }

            return rotation;
        }

        /// <summary>
        /// The helper methods return positive extents, so the minimums are negated to get
        /// coordinates.
        /// </summary>
        public void GetDrawingLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            Aminx = -GetMinXLimit();
            Amaxx = GetMaxXLimit();

            Aminy = -GetMinYLimit();
            Amaxy = GetMaxYLimit();

            Aminz = -GetMinZLimit();
            Amaxz = GetMaxZLimit();
        }

        /// <summary>
        /// Presence checks throughout rely only on whether a section was resolved into the slot.
        /// </summary>
        private bool HasColumn()
        {
            return (m_column.Section != null);
        }

        private bool HasBeam()
        {
            return (m_beam.Section != null);
        }

        private bool HasFrontBeam()
        {
            return (m_frontBeam.Section != null);
        }

        private bool HasBrace1()
        {
            return (m_brace1.Section != null);
        }

        private bool HasBrace2()
        {
            return (m_brace2.Section != null);
        }

        private bool HasBrace3()
        {
            return (m_brace3.Section != null);
        }

        private bool HasBrace4()
        {
            return (m_brace4.Section != null);
        }

        private RBeamIInfo CreateMemberIInfo(RBeamMemberData Member)
        {
            var beamSectionIInfo = new SectionIInfo(Member.Section, BuiltUpIFlangePosition.None);
            return new RBeamIInfo(beamSectionIInfo, Member.Material, Member.MemberType, Member.SkewAngle, Member.SlopeAngle);
        }

        private RBeamIInfo CreateSupportIInfo()
        {
            var columnSectionIInfo = new SectionIInfo(m_column.Section, BuiltUpIFlangePosition.None);
            // The support is always treated as prismatic with zero skew.
            return new RBeamIInfo(columnSectionIInfo, m_column.Material, m_column.MemberType, 0, MemberSectionType.Prismatic);
        }

        /// <summary>
        /// Depth by shape: d for I, rectangular and circular HSS, I2C and C; a for angles, double
        /// angles and round bars; bf for any other shape.
        /// </summary>
        private double GetSupportDepth()
        {
            switch (m_column.Section.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.HSS_RECT:
                case SectionShapes.I2C:
                case SectionShapes.HSS_CIRC:
                    return m_column.Section.d;
                case SectionShapes.L:
                case SectionShapes.T2L:
                case SectionShapes.ROUND_BAR:
                    return m_column.Section.a;
                case SectionShapes.C:
                    return m_column.Section.d;
                default:
                    return m_column.Section.bf;
            }
        }

        /// <summary>
        /// Same shape-to-dimension rule as GetSupportDepth, applied to any member slot; the slot
        /// must have a section.
        /// </summary>
        private double GetMemberDepth(RBeamMemberData Member)
        {
            switch (Member.Section.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.HSS_RECT:
                case SectionShapes.I2C:
                case SectionShapes.HSS_CIRC:
                    return Member.Section.d;
                case SectionShapes.L:
                case SectionShapes.T2L:
                case SectionShapes.ROUND_BAR:
                    return Member.Section.a;
                case SectionShapes.C:
                    return Member.Section.d;
                default:
                    return Member.Section.bf;
            }
        }

        private double GetMemberWidth(RBeamMemberData Member)
        {
            switch (Member.Section.Shape)
            {
                case SectionShapes.I:
                    RBeamIInfo beamInfo = CreateMemberIInfo(Member);
                    return beamInfo.maxbf;
                case SectionShapes.HSS_RECT:
                case SectionShapes.I2C:
                case SectionShapes.HSS_CIRC:
                    return Member.Section.bf;
                case SectionShapes.L:
                case SectionShapes.T2L:
                case SectionShapes.ROUND_BAR:
                    return Member.Section.b;
                case SectionShapes.C:
                    return Member.Section.d;
                default:
                    return Member.Section.bf;
            }
        }

        /// <summary>
        /// The larger of the two cross-section dimensions where a shape has two, so a member is
        /// never undersized whatever its orientation.
        /// </summary>
        private double GetMemberMaxWidth(RBeamMemberData Member)
        {
            switch (Member.Section.Shape)
            {
                case SectionShapes.I:
                    RBeamIInfo beamInfo = CreateMemberIInfo(Member);
                    return beamInfo.maxbf;
                case SectionShapes.HSS_RECT:
                case SectionShapes.I2C:
                case SectionShapes.HSS_CIRC:
                    return Math.Max(Member.Section.d, Member.Section.bf);
                case SectionShapes.L:
                case SectionShapes.T2L:
                case SectionShapes.ROUND_BAR:
                    return Math.Max(Member.Section.a, Member.Section.b);
                case SectionShapes.C:
                    return Member.Section.d;
                default:
                    return Member.Section.bf;
            }
        }

        /// <summary>
        /// Width of the support by shape, used only for the brace eccentricity.
        /// </summary>
        private double GetSupportWidth()
        {
            switch (m_column.Section.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.HSS_RECT:
                case SectionShapes.I2C:
                case SectionShapes.HSS_CIRC:
                    return m_column.Section.bf;
                case SectionShapes.L:
                case SectionShapes.T2L:
                case SectionShapes.ROUND_BAR:
                    return m_column.Section.b;
                case SectionShapes.C:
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
                    RBeamIInfo beamInfo = CreateSupportIInfo();
                    return beamInfo.tw;
                case SectionShapes.HSS_RECT:
                case SectionShapes.I2C:
                case SectionShapes.HSS_CIRC:
                    return m_column.Section.bf;
                case SectionShapes.L:
                case SectionShapes.T2L:
                case SectionShapes.ROUND_BAR:
                    return m_column.Section.b;
                case SectionShapes.C:
                    return m_column.Section.d;
                default:
                    return m_column.Section.bf;
            }
        }

        /// <summary>
        /// Distance from the origin to the face the right beam starts at. Unrotated columns present
        /// their depth along X; at 90 or 270 degrees the web side faces X.
        /// </summary>
        private double GetBeamDrawingOffset()
        {
            if (HasColumn())
            {
                if (IsColumnRotated())
                {
                    return GetSupportWidthToBeam() / 2;
                }
                else
                {
                    return GetSupportDepth() / 2;
                }
            }
            return 0;
        }

        /// <summary>
        /// The front beam uses the opposite pairing, because it runs along Z.
        /// </summary>
        private double GetFrontBeamDrawingOffset()
        {
            if (HasColumn())
            {
                if (IsColumnRotated())
                {
                    return GetSupportDepth() / 2;
                }
                else
                {
                    return GetSupportWidthToBeam() / 2;
                }
            }
            return 0;
        }

        /// <summary>
        /// Same value as GetBeamDrawingOffset; it is kept separate for use as the X extent of the
        /// support in the limit methods.
        /// </summary>
        private double GetSupportXEnd()
        {
            if (HasColumn())
            {
                if (IsColumnRotated())
                {
                    return GetSupportWidthToBeam() / 2;
                }
                else
                {
                    return GetSupportDepth() / 2;
                }
            }
            return 0;
        }

        /// <summary>
        /// Same value as GetFrontBeamDrawingOffset, used as the Z extent of the support in the
        /// limit methods.
        /// </summary>
        private double GetSupportZEnd()
        {
            if (HasColumn())
            {
                if (IsColumnRotated())
                {
                    return GetSupportDepth() / 2;
                }
                else
                {
                    return GetSupportWidthToBeam() / 2;
                }
            }
            return 0;
        }

        /// <summary>
        /// Brace length is scaled from the beam length for the beam joints and from brace width for
        /// X-brace joints. For example, a beam depth of 10 gives 20*0.8 = 16 in a column joint, and
        /// 50*0.4 = 20 in a beams-only joint.
        /// </summary>
        private double GetBraceDrawingLength()
        {
            if (m_JointType == JointType.HorizontalColumnBeamsBrace)
            {
                return GetBeamDrawingLength() * 0.8;
            }
            if (m_JointType == JointType.HorizontalBeamsBrace)
            {
                return GetBeamDrawingLength() * 0.4;
            }
            if (m_JointType == JointType.HorizontalXBraces)
            {
                return GetOnlyBraceDrawingLength();
            }
            return 0;
        }

        /// <summary>
        /// Each brace starts at plus or minus this value in X and Z. It is half of the largest of
        /// the support depth and width, all member depths and all member widths, plus 20%. For
        /// example, column 12 by 10 gives 6, deepest member 14 gives 7 and widest member 8 gives 4,
        /// so the result is 7*1.2 = 8.4.
        /// </summary>
        private double GetBraceEccentricity()
        {
            double DrawingEccentricity = 0;
            if (HasColumn())
            {
                DrawingEccentricity = Math.Max(GetSupportDepth(), GetSupportWidth()) / 2;
            }
            DrawingEccentricity = MathEx.Max(DrawingEccentricity, GetMaxMembersDepth() / 2, GetMaxMembersWidth() / 2);
            return DrawingEccentricity * 1.2;
        }

        /// <summary>
        /// Quadrant start points differ only in the signs of X and Z; Y is always zero, so braces
        /// lie in the joint plane.
        /// </summary>
        private xyz GetFrontRightBraceEccentricity()
        {
            return new xyz(GetBraceEccentricity(), 0, GetBraceEccentricity());
        }

        private xyz GetFrontLeftBraceEccentricity()
        {
            return new xyz(-GetBraceEccentricity(), 0, GetBraceEccentricity());
        }

        private xyz GetRearLeftBraceEccentricity()
        {
            return new xyz(-GetBraceEccentricity(), 0, -GetBraceEccentricity());
        }

        private xyz GetRearRightBraceEccentricity()
        {
            return new xyz(GetBraceEccentricity(), 0, -GetBraceEccentricity());
        }

        /// <summary>
        /// Zero when there is no column, so joint geometry for beam-to-beam cases has no connected
        /// depth.
        /// </summary>
        private double GetConnectedDepth()
        {
            if (HasColumn())
            {
                return GetSupportConnectedDepth();
            }
            return 0;
        }

        private double GetSupportConnectedDepth()
        {
            switch (m_column.Section.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.HSS_RECT:
                case SectionShapes.I2C:
                case SectionShapes.HSS_CIRC:
                    return m_column.Section.d;
                case SectionShapes.L:
                case SectionShapes.T2L:
                case SectionShapes.ROUND_BAR:
                    return m_column.Section.a;
                case SectionShapes.C:
                    return m_column.Section.d;
                default:
                    return m_column.Section.bf;
            }
        }

        /// <summary>
        /// Packs the member's own depth and width with the support's connected depth for the
        /// beam-to-support drawing.
        /// </summary>
        private RSupportBeamJointGeometry GetSupportBeamJointGeometry(RBeamMemberData Member)
        {
            return new RSupportBeamJointGeometry(GetMemberDepth(Member), GetMemberWidth(Member), m_beam.SkewAngle, GetConnectedDepth());
        }

        /// <summary>
        /// The column is drawn three times as long as the deepest beam; with no beams it gets zero
        /// length.
        /// </summary>
        private double GetSupportDrawingLength()
        {
            return GetMaxBeamsDepth() * 3;
        }

        /// <summary>
        /// Column joints use twice the deepest beam depth. Beams-only joints use five times the
        /// girder depth, so m_beam must have a section there. X-brace joints get zero, which zeroes
        /// the beam terms in the limits.
        /// </summary>
        private double GetBeamDrawingLength()
        {
            if (m_JointType == JointType.HorizontalColumnBeamsBrace)
            {
                return GetMaxBeamsDepth() * 2;
            }
            if (m_JointType == JointType.HorizontalBeamsBrace)
            {
                return GetMemberDepth(m_beam) * 5;
            }
            return 0;
        }

        /// <summary>
        /// The front beam is half as long as the main beam in every joint type.
        /// </summary>
        private double GetFrontBeamDrawingLength()
        {
            return GetBeamDrawingLength() / 2;
        }

        /// <summary>
        /// Largest cross-section extent over all present beams and braces; absent slots are
        /// skipped, and it is 0 if none are present.
        /// </summary>
        private double GetMaxMembersWidth()
        {
            double width = 0;
            if (HasBeam())
            {
                width = Math.Max(width, GetMemberMaxWidth(m_beam));
            }
            if (HasFrontBeam())
            {
                width = Math.Max(width, GetMemberMaxWidth(m_frontBeam));
            }
            if (HasBrace1())
            {
                width = Math.Max(width, GetMemberMaxWidth(m_brace1));
            }
            if (HasBrace2())
            {
                width = Math.Max(width, GetMemberMaxWidth(m_brace2));
            }
            if (HasBrace3())
            {
                width = Math.Max(width, GetMemberMaxWidth(m_brace3));
            }
            if (HasBrace4())
            {
                width = Math.Max(width, GetMemberMaxWidth(m_brace4));
            }
            return width;
        }

        /// <summary>
        /// Deepest of all present beams and braces, 0 when none are present.
        /// </summary>
        private double GetMaxMembersDepth()
        {
            return Math.Max(GetMaxBeamsDepth(), GetMaxBracesDepth());
        }

        private double GetMaxBracesWidth()
        {
            double width = 0;
            if (HasBrace1())
            {
                width = Math.Max(width, GetMemberMaxWidth(m_brace1));
            }
            if (HasBrace2())
            {
                width = Math.Max(width, GetMemberMaxWidth(m_brace2));
            }
            if (HasBrace3())
            {
                width = Math.Max(width, GetMemberMaxWidth(m_brace3));
            }
            if (HasBrace4())
            {
                width = Math.Max(width, GetMemberMaxWidth(m_brace4));
            }
            return width;
        }

        private double GetMaxBracesDepth()
        {
            double depth = 0;
            if (HasBrace1())
            {
                depth = Math.Max(depth, GetMemberDepth(m_brace1));
            }
            if (HasBrace2())
            {
                depth = Math.Max(depth, GetMemberDepth(m_brace2));
            }
            if (HasBrace3())
            {
                depth = Math.Max(depth, GetMemberDepth(m_brace3));
            }
            if (HasBrace4())
            {
                depth = Math.Max(depth, GetMemberDepth(m_brace4));
            }
            return depth;
        }

        private double GetMaxBeamsDepth()
        {
            double depth = 0;
            if (HasBeam())
            {
                depth = Math.Max(depth, GetMemberDepth(m_beam));
            }
            if (HasFrontBeam())
            {
                depth = Math.Max(depth, GetMemberDepth(m_frontBeam));
            }
            return depth;
        }

        /// <summary>
        /// Only X-brace joints use this: for example, a widest brace of 4 gives a length of 14.
        /// </summary>
        private double GetOnlyBraceDrawingLength()
        {
            return GetMaxBracesWidth() * 3.5;
        }

        /// <summary>
        /// The support is drawn at the origin with no eccentricity; its length comes from the beam
        /// depths.
        /// </summary>
        private RDrawingSupportData CreateSupportDrawingData()
        {
            var eccentricity = new REccentricity(0, 0, 0);
            return new RDrawingSupportData(m_column.Section, eccentricity, GetSupportDrawingLength(), 0, 0, PlateDirection.NotConsidered, BuiltUpIFlangePosition.None);
        }

        /// <summary>
        /// The rotation only affects the column. The matrix is restored in finally, so later
        /// members are not rotated even if drawing throws.
        /// </summary>
        private void DrawColumn()
        {
            RDrawingSupportData supportInfo = CreateSupportDrawingData();
            m_d3d.PushMatrix();
            try
            {
                m_d3d.RotateAboutY(m_columnRotation);
                var columnDrawing = new TSupport3DDrawing(m_d3d, supportInfo, JointType.HorizontalColumnBeamsBrace);
                columnDrawing.Draw();
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// The right beam is shifted along X to the support face. The front beam is shifted along Z
        /// to its face and turned -90 degrees about Y so it runs along Z, which matches the
        /// front-beam term in GetMaxZLimit.
        /// </summary>
        private void DrawHCBBBeams()
        {
            if (HasBeam())
            {
                m_d3d.PushMatrix();
                try
                {
                    m_d3d.Translate(GetBeamDrawingOffset(), 0, 0);
                    var beamDrawing = new BeamToSupport3DDrawing(m_d3d, m_beam, m_column, GetBeamDrawingLength(), m_JointType, GetSupportBeamJointGeometry(m_beam));
                    beamDrawing.Draw();
                }
                finally
                {
                    m_d3d.PopMatrix();
                }
            }
            if (HasFrontBeam())
            {
                m_d3d.PushMatrix();
                try
                {
                    m_d3d.Translate(0, 0, GetFrontBeamDrawingOffset());
                    m_d3d.RotateAboutY(-90);
                    var frontBeamDrawing = new BeamToSupport3DDrawing(m_d3d, m_frontBeam, m_column, GetBeamDrawingLength(), m_JointType, GetSupportBeamJointGeometry(m_frontBeam));
                    frontBeamDrawing.Draw();
                }
                finally
                {
                    m_d3d.PopMatrix();
                }
            }
        }

        /// <summary>
        /// The girder is drawn as one continuous member, shifted by half its length so it is
        /// centred on the origin; this matches the half-length X limits. It is drawn without a
        /// presence check, so the girder section must be set.
        /// </summary>
        private void DrawHBBBBeam()
        {
            m_d3d.PushMatrix();
            try
            {
                var beamOffset = new xyz(-GetBeamDrawingLength() / 2, 0, 0);
                m_d3d.Translate(beamOffset);
                var beamDrawing = new Beam3DDrawing(m_d3d, m_beam, GetBeamDrawingLength());
                beamDrawing.Draw();
            }
            finally
            {
                m_d3d.PopMatrix();
            }
            if (HasFrontBeam())
            {
                m_d3d.PushMatrix();
                try
                {
                    // The front beam is offset by the support's Z half-extent, which is zero when
                    // no column is set.
                    m_d3d.Translate(0, 0, GetFrontBeamDrawingOffset());
                    m_d3d.RotateAboutY(-90);
                    var frontBeamDrawing = new BeamToSupport3DDrawing(m_d3d, m_frontBeam, m_column, GetFrontBeamDrawingLength(), m_JointType, GetSupportBeamJointGeometry(m_frontBeam));
                    frontBeamDrawing.Draw();
                }
                finally
                {
                    m_d3d.PopMatrix();
                }
            }
        }

        /// <summary>
        /// Each present brace is drawn in its fixed quadrant, starting at that quadrant's
        /// eccentricity point, with the joint type's brace length.
        /// </summary>
        private void DrawBraces()
        {
            if (HasBrace1())
            {
                var brace1Drawing = new HorizontalBrace3DDrawing(m_d3d, m_brace1, HorizontalBraceQuadrants.FrontRight, GetBraceDrawingLength(), GetFrontRightBraceEccentricity());
                brace1Drawing.Draw();
            }
            if (HasBrace2())
            {
                var brace2Drawing = new HorizontalBrace3DDrawing(m_d3d, m_brace2, HorizontalBraceQuadrants.FrontLeft, GetBraceDrawingLength(), GetFrontLeftBraceEccentricity());
                brace2Drawing.Draw();
            }
            if (HasBrace3())
            {
                var brace3Drawing = new HorizontalBrace3DDrawing(m_d3d, m_brace3, HorizontalBraceQuadrants.RearLeft, GetBraceDrawingLength(), GetRearLeftBraceEccentricity());
                brace3Drawing.Draw();
            }
            if (HasBrace4())
            {
                var brace4Drawing = new HorizontalBrace3DDrawing(m_d3d, m_brace4, HorizontalBraceQuadrants.RearRight, GetBraceDrawingLength(), GetRearRightBraceEccentricity());
                brace4Drawing.Draw();
            }
        }

        /// <summary>
        /// Only stores the drawing context and the section database; member state comes from a
        /// later SetMembers call.
        /// </summary>
        public JointHorizontalBracing3D(Id3d d3d, IConnectionDatabase ConnectionDatabase)
        {
            m_d3d = d3d;
            m_connectionDatabase = ConnectionDatabase;
        }

        /// <summary>
        /// A single brace always lands in the front-right slot here. Sections filled by an earlier
        /// SetMembers call on the same object are not cleared, so they still count as present.
        /// </summary>
        public void SetMembersHCBB(IColumn Column, IBeam RightBeam, IBeam FrontBeam, IHorizontalBrace Brace)
        {
            m_JointType = JointType.HorizontalColumnBeamsBrace;
            m_BraceAtOppositeQuadrant = false;
            SetColumn(Column);
            SetBeams(RightBeam, FrontBeam);
            SetBrace(Brace);
        }

        /// <summary>
        /// The girder fills the right-beam slot and is drawn through the joint. The second beam
        /// fills the front slot. No column is set by this call.
        /// </summary>
        public void SetMembersHBBB(IBeam Girder, IBeam Beam, IHorizontalBrace Brace, bool BraceAtOppositeQuadrant)
        {
            m_JointType = JointType.HorizontalBeamsBrace;
            m_BraceAtOppositeQuadrant = BraceAtOppositeQuadrant;
            SetBeams(Girder, Beam);
            SetBrace(Brace);
        }

        /// <summary>
        /// Only the brace slots are filled; the opposite-quadrant flag is not read on this path.
        /// </summary>
        public void SetMembersHXB(IHorizontalBrace[] JointBraces)
        {
            m_JointType = JointType.HorizontalXBraces;
            SetBraces(JointBraces);
        }

        /// <summary>
        /// Draws the origin marker and the members specific to the joint type, then the braces,
        /// which are drawn for every joint type.
        /// </summary>
        public void Render3D()
        {
            m_d3d.DrawOrigin();

            if (m_JointType == JointType.HorizontalColumnBeamsBrace)
            {
                DrawColumn();
                DrawHCBBBeams();
            }

            if (m_JointType == JointType.HorizontalBeamsBrace)
            {
                DrawHBBBBeam();
            }

            DrawBraces();
        }

        /// <summary>
        /// Calls to this method are compiled only when the DEBUG symbol is defined; it outlines the
        /// computed bounding box.
        /// </summary>
        [Conditional("DEBUG")]
        public void DrawLimits()
        {
            double Aminx;
            double Aminy;
            double Aminz;
            double Amaxx;
            double Amaxy;
            double Amaxz;
            GetDrawingLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);
            ReferenceTools.DrawLimits(m_d3d, Aminx, Aminy, Aminz, Amaxx, Amaxy, Amaxz);
        }

        /// <summary>
        /// Always returns true with the same values as GetDrawingLimits.
        /// </summary>
        public bool GetDrawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            GetDrawingLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz);
            return true;
        }
    }
}
