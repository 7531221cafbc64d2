using Bentley.GeometryNET;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Model;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using System;
using System.Diagnostics;

namespace ConnectionDesignFramework.Joint
{
    internal class JointBeamSplice3D
    {
        /// <summary>
        /// Right and left member records filled by SetMembers. Every render and limit method reads
        /// their MemberType, Section and SlopeAngle, so until SetMembers runs they hold only
        /// default values.
        /// </summary>
        private RBeamMemberData m_rightBeam;
        private RBeamMemberData m_leftBeam;
        /// <summary>
        /// Haunch and tapered parameters for each side, copied in SetMembers for every member type;
        /// the methods that read them are reached after the matching member-type test
        /// (IsRightBeamHaunched, IsLeftTapered and so on).
        /// </summary>
        private RHaunchMemberData m_beamHaunchedRight;
        private RHaunchMemberData m_beamHaunchedLeft;
        private RTaperedMemberData m_beamTaperedRight;
        private RTaperedMemberData m_beamTaperedLeft;
        /// <summary>
        /// Drawing target shared by every render call; it is set once in the constructor.
        /// </summary>
        private readonly Id3d m_d3d;
        /// <summary>
        /// Source of Section records; SetMembers indexes its Sections list by each beam's section
        /// key.
        /// </summary>
        private IConnectionDatabase m_connectionDatabase;
        /// <summary>
        /// Slope in degrees, since it goes through SinDeg and CosDeg. SetMembers takes it from the
        /// right beam, and it drives the drawing data for both sides.
        /// </summary>
        private double m_SlopeAngle = 0.0;

        public bool IsRightBeamHaunched()
        {
            return m_rightBeam.MemberType == MemberSectionType.Haunched;
        }

        public bool IsLeftBeamHaunched()
        {
            return m_leftBeam.MemberType == MemberSectionType.Haunched;
        }

        private bool IsLeftTapered()
        {
            return m_leftBeam.MemberType == MemberSectionType.Tapered;
        }

        private bool IsRightTapered()
        {
            return m_rightBeam.MemberType == MemberSectionType.Tapered;
        }

        private bool AreHSSMembers()
        {
            return (m_rightBeam.Section.Shape == SectionShapes.HSS_RECT || m_rightBeam.Section.Shape == SectionShapes.HSS_CIRC)
                && (m_leftBeam.Section.Shape == SectionShapes.HSS_RECT || m_leftBeam.Section.Shape == SectionShapes.HSS_CIRC);
        }

        private double GetBeamSpacing()
        {
            switch (m_leftBeam.Section.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                    return m_leftBeam.Section.tw / 2.0;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    return m_leftBeam.Section.T / 2.0;
                default:
                    return m_leftBeam.Section.ThickestElement / 2.0;
            }
        }

        /// <summary>
        /// Upper y extent for the limits box: half the deeper projected depth, plus the rise over
        /// the drawn beam length when the slope is positive. Example: projected depths 600 and 400,
        /// a 10° slope and a drawing length of 900 give 300 + sin(10°)·900 ≈ 300 + 156.3 = 456.3.
        /// </summary>
        private double GetDrawingDepthMax()
        {
            double ValueDepth = Math.Max(GetProjectedRightBeamDepth(), GetProjectedLeftBeamDepth()) / 2;
            double ValueDepthSlope = 0.0;
            if (m_SlopeAngle > 0)
            {
                ValueDepthSlope = MathEx.SinDeg(m_SlopeAngle) * GetBeamDrawingLength();
            }

            return ValueDepth + ValueDepthSlope;
        }

        /// <summary>
        /// Lower y extent: half the deeper projected depth plus the larger of two terms. One is the
        /// drop over the drawn length for a negative slope; the other is the deepest haunch end on
        /// either side. The terms are combined with Max, not added, so a 200 deep haunch with a 150
        /// drop adds 200.
        /// </summary>
        private double GetDrawingDepthMin()
        {
            double ValueDepth = Math.Max(GetProjectedRightBeamDepth(), GetProjectedLeftBeamDepth()) / 2;
            double ValueDepthSlope = 0.0;
            if (m_SlopeAngle < 0)
            {
                ValueDepthSlope = Math.Abs(MathEx.SinDeg(m_SlopeAngle) * GetBeamDrawingLength());
            }

            // Starts at zero so a side without a haunch contributes nothing; the right side is
            // then folded in with a three-way Max.
            double ValueDepthHaunch = 0.0;
            if (IsLeftBeamHaunched())
            {
                ValueDepthHaunch = Math.Max(m_beamHaunchedLeft.InitialDepth, m_beamHaunchedLeft.FinalDepth);
            }
            if (IsRightBeamHaunched())
            {
                ValueDepthHaunch = MathEx.Max(ValueDepthHaunch, m_beamHaunchedRight.InitialDepth, m_beamHaunchedRight.FinalDepth);
            }

            return ValueDepth + Math.Max(ValueDepthHaunch, ValueDepthSlope);
        }

        /// <summary>
        /// Projected depth of the left member, with its deeper haunch end added when it is
        /// haunched. The right-side method below works the same way for the right member.
        /// </summary>
        private double GetDrawingLeftBeamDepth()
        {
            double ValueDepth = GetProjectedLeftBeamDepth();
            if (IsLeftBeamHaunched())
            {
                ValueDepth += (Math.Max(m_beamHaunchedLeft.InitialDepth, m_beamHaunchedLeft.FinalDepth));
            }

            return ValueDepth;
        }

        private double GetDrawingRightBeamDepth()
        {
            double ValueDepth = GetProjectedRightBeamDepth();
            if (IsRightBeamHaunched())
            {
                ValueDepth += (Math.Max(m_beamHaunchedRight.InitialDepth, m_beamHaunchedRight.FinalDepth));
            }

            return ValueDepth;
        }

        private double GetProjectedLeftBeamDepth()
        {
            switch (m_leftBeam.Section.Shape)
            {
                case SectionShapes.I:
                    {
                        return GetLeftBeamIInfo().ProjectedDepth;
                    }
                case SectionShapes.C:
                    {
                        return (m_leftBeam.Section.d / MathEx.CosDeg(m_leftBeam.SlopeAngle));
                    }
                // Rectangular HSS use b as the depth dimension, the same choice made by the
                // top-alignment and eccentricity methods.
                case SectionShapes.HSS_RECT:
                    {
                        return (m_leftBeam.Section.b / MathEx.CosDeg(m_leftBeam.SlopeAngle));
                    }
                case SectionShapes.HSS_CIRC:
                    {
                        return (m_leftBeam.Section.d / MathEx.CosDeg(m_leftBeam.SlopeAngle));
                    }
                default:
                    {
                        return m_leftBeam.Section.d;
                    }
            }
        }

        /// <summary>
        /// Mirror of GetProjectedLeftBeamDepth for the right member.
        /// </summary>
        private double GetProjectedRightBeamDepth()
        {
            switch (m_rightBeam.Section.Shape)
            {
                case SectionShapes.I:
                    {
                        return GetRightBeamIInfo().ProjectedDepth;
                    }
                case SectionShapes.C:
                    {
                        return (m_rightBeam.Section.d / MathEx.CosDeg(m_rightBeam.SlopeAngle));
                    }
                case SectionShapes.HSS_RECT:
                    {
                        return (m_rightBeam.Section.b / MathEx.CosDeg(m_rightBeam.SlopeAngle));
                    }
                case SectionShapes.HSS_CIRC:
                    {
                        return (m_rightBeam.Section.d / MathEx.CosDeg(m_rightBeam.SlopeAngle));
                    }
                default:
                    {
                        return m_rightBeam.Section.d;
                    }
            }
        }

        private double GetRightBeamWidth()
        {
            switch (m_rightBeam.Section.Shape)
            {
                case SectionShapes.I:
                    {
                        return GetRightBeamIInfo().maxbf;
                    }
                case SectionShapes.C:
                    {
                        return m_rightBeam.Section.bf;
                    }
                case SectionShapes.HSS_RECT:
                    {
                        return m_rightBeam.Section.a;
                    }
                case SectionShapes.HSS_CIRC:
                    {
                        return m_rightBeam.Section.d;
                    }
                default:
                    {
                        return m_rightBeam.Section.d;
                    }
            }
        }

        /// <summary>
        /// Left-member twin of GetRightBeamWidth.
        /// </summary>
        private double GetLeftBeamWidth()
        {
            switch (m_leftBeam.Section.Shape)
            {
                case SectionShapes.I:
                    {
                        return GetLeftBeamIInfo().maxbf;
                    }
                case SectionShapes.C:
                    {
                        return m_leftBeam.Section.bf;
                    }
                case SectionShapes.HSS_RECT:
                    {
                        return m_leftBeam.Section.a;
                    }
                case SectionShapes.HSS_CIRC:
                    {
                        return m_leftBeam.Section.d;
                    }
                default:
                    {
                        return m_leftBeam.Section.d;
                    }
            }
        }

        /// <summary>
        /// Builds RBeamIInfo for the right member. A tapered member uses its tapered section, the
        /// bottom-flange slope from GetBeamTaperedDrawingData and its initial depth; any other
        /// member passes its member type. Both branches use the shared slope angle.
        /// </summary>
        private RBeamIInfo GetRightBeamIInfo()
        {
            if (IsRightTapered())
            {
                return new RBeamIInfo(CreateBeamISection(m_beamTaperedRight.Section, BuiltUpIFlangePosition.None),
                                      m_rightBeam.Material, 0.0, m_SlopeAngle, GetBeamTaperedDrawingData().SlopeAngleBottomFlange,
                                      m_beamTaperedRight.InitialDepth);
            }
            else
            {
                return new RBeamIInfo(CreateBeamISection(m_rightBeam.Section, BuiltUpIFlangePosition.None), m_rightBeam.Material,
                                      m_rightBeam.MemberType, 0.0, m_SlopeAngle);
            }
        }

        /// <summary>
        /// Left-member twin of GetRightBeamIInfo, using the left tapered record and
        /// GetLeftBeamTaperedDrawingData.
        /// </summary>
        private RBeamIInfo GetLeftBeamIInfo()
        {
            if (IsLeftTapered())
            {
                return new RBeamIInfo(CreateBeamISection(m_beamTaperedLeft.Section, BuiltUpIFlangePosition.None),
                                      m_leftBeam.Material, 0.0, m_SlopeAngle, GetLeftBeamTaperedDrawingData().SlopeAngleBottomFlange,
                                      m_beamTaperedLeft.InitialDepth);
            }
            else
            {
                return new RBeamIInfo(CreateBeamISection(m_leftBeam.Section, BuiltUpIFlangePosition.None), m_leftBeam.Material,
                                      m_leftBeam.MemberType, 0.0, m_SlopeAngle);
            }
        }

        private double GetBeamTopAlignmentToRightBeam(int Location)
        {
            double topAlignment = 0.0;
            if (Location == 2)
            {
                switch (m_rightBeam.Section.Shape)
                {
                    case SectionShapes.I:
                        {
                            return (GetRightBeamIInfo().d / 2);
                        }
                    case SectionShapes.C:
                        {
                            return (m_rightBeam.Section.d / 2);
                        }
                    case SectionShapes.HSS_RECT:
                        {
                            return (m_rightBeam.Section.b / 2);
                        }
                    case SectionShapes.HSS_CIRC:
                        {
                            return (m_rightBeam.Section.d / 2);
                        }
                    default:
                        {
                            return 0.0;
                        }
                }
            }
            else
            {
                if (Location == 1)
                {
                    switch (m_leftBeam.Section.Shape)
                    {
                        case SectionShapes.I:
                            {
                                return (GetLeftBeamIInfo().d / 2);
                            }
                        case SectionShapes.C:
                            {
                                return (m_leftBeam.Section.d / 2);
                            }
                        case SectionShapes.HSS_RECT:
                            {
                                return (m_leftBeam.Section.b / 2);
                            }
                        case SectionShapes.HSS_CIRC:
                            {
                                return (m_leftBeam.Section.d / 2);
                            }
                        default:
                            {
                                return 0.0;
                            }
                    }
                }
            }

            return topAlignment;
        }

        private double GetBeamVerticalEccentricity(int Location)
        {
            switch (m_rightBeam.Section.Shape)
            {
                case SectionShapes.I:
                    {
                        return (-GetBeamTopAlignmentToRightBeam(Location) + GetRightBeamIInfo().d / 2);
                    }
                case SectionShapes.C:
                    {
                        return (-GetBeamTopAlignmentToRightBeam(Location) + m_rightBeam.Section.d / 2);
                    }
                case SectionShapes.HSS_RECT:
                    {
                        return (-GetBeamTopAlignmentToRightBeam(Location) + (m_rightBeam.Section.b / 2));
                    }
                case SectionShapes.HSS_CIRC:
                    {
                        return (-GetBeamTopAlignmentToRightBeam(Location) + (m_rightBeam.Section.d / 2));
                    }
                default:
                    {
                        return 0.0;
                    }
            }
        }

        /// <summary>
        /// Section used to draw the right member: the tapered record's section when the member is
        /// tapered, otherwise its own. GetLeftBeamSectionInfo does the same for the left.
        /// </summary>
        private Section GetBeamSectionInfo()
        {
            if (IsRightTapered())
            {
                return m_beamTaperedRight.Section;
            }
            return m_rightBeam.Section;
        }

        private Section GetLeftBeamSectionInfo()
        {
            if (IsLeftTapered())
            {
                return m_beamTaperedLeft.Section;
            }
            return m_leftBeam.Section;
        }

        private double GetRightBeamDrawingLength()
        {
            switch (m_rightBeam.Section.Shape)
            {
                case SectionShapes.I:
                    {
                        return GetRightBeamIInfo().d;
                    }
                case SectionShapes.HSS_RECT:
                    {
                        return Math.Max(m_rightBeam.Section.a, m_rightBeam.Section.b);
                    }
                case SectionShapes.HSS_CIRC:
                    {
                        return m_rightBeam.Section.d;
                    }
                default:
                    {
                        return m_rightBeam.Section.d;
                    }
            }
        }

        private double GetLeftBeamDrawingLength()
        {
            switch (m_leftBeam.Section.Shape)
            {
                case SectionShapes.I:
                    {
                        return GetLeftBeamIInfo().d;
                    }
                case SectionShapes.HSS_RECT:
                    {
                        return Math.Max(m_leftBeam.Section.a, m_leftBeam.Section.b);
                    }
                case SectionShapes.HSS_CIRC:
                    {
                        return m_leftBeam.Section.d;
                    }
                default:
                    {
                        return m_leftBeam.Section.d;
                    }
            }
        }

        private double GetBeamDrawingLength()
        {
            return Math.Max(GetRightBeamDrawingLength(), GetLeftBeamDrawingLength()) * 1.5;
        }

        /// <summary>
        /// Drawn haunch length: the same larger size, without the 1.5 factor.
        /// </summary>
        private double GetHaunchDrawingLength()
        {
            return Math.Max(GetRightBeamDrawingLength(), GetLeftBeamDrawingLength());
        }

        private SectionIInfo CreateBeamISection(Section section, BuiltUpIFlangePosition beamFlangePosition)
        {
            return new SectionIInfo(section, beamFlangePosition);
        }

        /// <summary>
        /// Taper drawing data for the left member. A prismatic or haunched member gets a constant
        /// depth of d / cos(slope) at both ends; a tapered one gets its own initial and final
        /// depths. Both use the tapered record's Length, outer-flange alignment and top flange
        /// position.
        /// </summary>
        private RDrawingTaperedData GetLeftBeamTaperedDrawingData()
        {
            if (m_leftBeam.MemberType == MemberSectionType.Prismatic || m_leftBeam.MemberType == MemberSectionType.Haunched)
            {
                return new RDrawingTaperedData((m_leftBeam.Section.d / MathEx.CosDeg(m_SlopeAngle)),
                                               (m_leftBeam.Section.d / MathEx.CosDeg(m_SlopeAngle)),
                                               m_beamTaperedLeft.Length, m_SlopeAngle, TaperedAlignment.OuterFlange,
                                               BuiltUpIFlangePosition.TopFlange);
            }
            else
            {
                return new RDrawingTaperedData(m_beamTaperedLeft.InitialDepth, m_beamTaperedLeft.FinalDepth, m_beamTaperedLeft.Length,
                                               m_SlopeAngle, TaperedAlignment.OuterFlange,
                                               BuiltUpIFlangePosition.TopFlange);
            }
        }

        /// <summary>
        /// Right-member twin of GetLeftBeamTaperedDrawingData. GetRightBeamIInfo reads its
        /// bottom-flange slope for tapered members.
        /// </summary>
        private RDrawingTaperedData GetBeamTaperedDrawingData()
        {
            if (m_rightBeam.MemberType == MemberSectionType.Prismatic || m_rightBeam.MemberType == MemberSectionType.Haunched)
            {
                return new RDrawingTaperedData((m_rightBeam.Section.d / MathEx.CosDeg(m_SlopeAngle)),
                                               (m_rightBeam.Section.d / MathEx.CosDeg(m_SlopeAngle)), m_beamTaperedRight.Length,
                                               m_SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
            }
            else
            {
                return new RDrawingTaperedData(m_beamTaperedRight.InitialDepth, m_beamTaperedRight.FinalDepth, m_beamTaperedRight.Length,
                                               m_SlopeAngle, TaperedAlignment.OuterFlange,
                                               BuiltUpIFlangePosition.TopFlange);
            }
        }

        /// <summary>
        /// Angle, in degrees, of a haunch bottom flange. x1 is the horizontal run of the sloped
        /// length and y2 the negative drop of depth plus slope rise. cos θ is the larger root of a
        /// quadratic obtained by squaring x1·sin θ − y2·cos θ = tf, the condition that the line
        /// through the origin at θ lies tf from the point (x1, y2). A negative discriminant makes
        /// Sqrt return NaN, which Acos passes on.
        /// </summary>
        private double GetHaunchBottomFlangeAngle(double Depth, double Length, double tf)
        {
            double x1 = Length * MathEx.CosDeg(m_SlopeAngle);
            double y2 = -(Depth + Length * MathEx.SinDeg(m_SlopeAngle));
            double y1 = tf;

            double a = Math.Pow(x1, 2) + Math.Pow(y2, 2);
            double b = 2 * y2 * y1;
            double c = Math.Pow(y1, 2) - Math.Pow(x1, 2);

            double d = Math.Pow(b, 2) - 4 * a * c;

            return MathEx.RadToDeg(Math.Acos((-b + Math.Sqrt(d)) / (2 * a)));
        }

        /// <summary>
        /// Feeds the right haunch's initial depth, length and flange thickness to
        /// GetHaunchBottomFlangeAngle; the left version below does the same for the left haunch.
        /// </summary>
        private double GetRightHaunchBottomFlangeAngle()
        {
            return GetHaunchBottomFlangeAngle(m_beamHaunchedRight.InitialDepth, m_beamHaunchedRight.Length,
                                              m_beamHaunchedRight.Section.tf);
        }

        private double GetLeftHaunchBottomFlangeAngle()
        {
            return GetHaunchBottomFlangeAngle(m_beamHaunchedLeft.InitialDepth, m_beamHaunchedLeft.Length,
                                              m_beamHaunchedLeft.Section.tf);
        }

        /// <summary>
        /// Final haunch depth, floored at the vertical thickness of the bottom flange at its angle,
        /// tf / cos θ. With tf = 20 at 60°, that floor is 40.
        /// </summary>
        private double GetHaunchTaperedDrawingDataGetFinalDepth()
        {
            return Math.Max(m_beamHaunchedRight.FinalDepth,
                            (m_beamHaunchedRight.Section.tf / MathEx.CosDeg(GetRightHaunchBottomFlangeAngle())));
        }

        private double GetLeftHaunchTaperedDrawingDataGetFinalDepth()
        {
            return Math.Max(m_beamHaunchedLeft.FinalDepth,
                            (m_beamHaunchedLeft.Section.tf / MathEx.CosDeg(GetLeftHaunchBottomFlangeAngle())));
        }

        /// <summary>
        /// Haunch outline as tapered drawing data, running from the initial depth to the floored
        /// final depth over the haunch length.
        /// </summary>
        private RDrawingTaperedData GetHaunchTaperedDrawingData()
        {
            return new RDrawingTaperedData(m_beamHaunchedRight.InitialDepth, GetHaunchTaperedDrawingDataGetFinalDepth(),
                                           m_beamHaunchedRight.Length, m_SlopeAngle, TaperedAlignment.OuterFlange,
                                           BuiltUpIFlangePosition.TopFlange);
        }

        private RDrawingTaperedData GetLeftHaunchTaperedDrawingData()
        {
            return new RDrawingTaperedData(m_beamHaunchedLeft.InitialDepth, GetLeftHaunchTaperedDrawingDataGetFinalDepth(),
                                           m_beamHaunchedLeft.Length, m_SlopeAngle, TaperedAlignment.OuterFlange,
                                           BuiltUpIFlangePosition.TopFlange);
        }

        /// <summary>
        /// Pairs the haunch section with its tapered outline; DrawRightHaunch reads the flange and
        /// web sizes from this object.
        /// </summary>
        private RDrawingHaunchData GetHaunchDrawingData()
        {
            return new RDrawingHaunchData(m_beamHaunchedRight.Section, 0.0, GetHaunchTaperedDrawingData());
        }

        private RDrawingHaunchData GetLeftHaunchDrawingData()
        {
            return new RDrawingHaunchData(m_beamHaunchedLeft.Section, 0.0, GetLeftHaunchTaperedDrawingData());
        }

        private RDrawingBeamData GetPrismaticBeamIDrawingData(Section Section, int Location,
                                                              BuiltUpIFlangePosition MemberFlangePosition)
        {
            REccentricity JointEccentricity = new REccentricity(0.0, GetBeamVerticalEccentricity(Location), 0.0);
            var leftBeamData = new RDrawingBeamData(CreateBeamISection(Section, MemberFlangePosition), JointEccentricity,
                                                    GetBeamDrawingLength(), 0.0, m_SlopeAngle, 0.0, false, Location,
                                                    PlateDirection.NotConsidered, MemberFlangePosition);
            return leftBeamData;
        }

        /// <summary>
        /// Channel drawing data for the right member. The section is cast with as, so a non-channel
        /// section becomes null; GetJointMembersIDataToDraw calls this only when the right shape is
        /// C.
        /// </summary>
        public RDrawingChannelBeamData CreateRightDrawingChannelBeamData()
        {
            REccentricity JointEccentricity = new REccentricity(0.0, GetBeamVerticalEccentricity(2), 0.0);
            return new RDrawingChannelBeamData((m_rightBeam.Section as SectionC), JointEccentricity, GetBeamDrawingLength(), 0.0,
                                               0.0, 0.0, 0);
        }

        /// <summary>
        /// Left twin of the channel data, offset by the Location 1 eccentricity.
        /// </summary>
        public RDrawingChannelBeamData CreateLeftDrawingChannelBeamData()
        {
            REccentricity JointEccentricity = new REccentricity(0.0, GetBeamVerticalEccentricity(1), 0.0);
            return new RDrawingChannelBeamData((m_leftBeam.Section as SectionC), JointEccentricity, GetBeamDrawingLength(), 0.0,
                                               0.0, 0.0, 0);
        }

        private TBeamSpliceMembersDataToDraw GetJointMembersIDataToDraw()
        {
            TBeamSpliceMembersDataToDraw JointData;
            if (m_rightBeam.Section.Shape == SectionShapes.I && m_leftBeam.Section.Shape == SectionShapes.I)
            {
                var RightBeamData = GetPrismaticBeamIDrawingData(GetBeamSectionInfo(), 2,
                                                                 BuiltUpIFlangePosition.None);
                var LeftBeamData = GetPrismaticBeamIDrawingData(GetLeftBeamSectionInfo(), 1,
                                                                BuiltUpIFlangePosition.None);
                JointData = new TBeamSpliceMembersDataToDraw(RightBeamData, LeftBeamData);
                // Each side's extras are assigned independently. A member has one MemberType, so
                // at most one of taper or haunch applies per side.
                if (IsLeftTapered())
                {
                    JointData.AssignLeftTaperData(GetLeftBeamTaperedDrawingData());
                }

                if (IsLeftBeamHaunched())
                {
                    JointData.AssignLeftHaunchData(GetLeftHaunchDrawingData());
                }

                if (IsRightTapered())
                {
                    JointData.AssignRightTaperData(GetBeamTaperedDrawingData());
                }

                if (IsRightBeamHaunched())
                {
                    JointData.AssignRightHaunchData(GetHaunchDrawingData());
                }
                return JointData;
            }
            else if (m_rightBeam.Section.Shape == SectionShapes.I && m_leftBeam.Section.Shape == SectionShapes.C)
            {
                var RightBeamData = GetPrismaticBeamIDrawingData(GetBeamSectionInfo(), 2,
                                                                 BuiltUpIFlangePosition.None);
                // A channel on the left receives no taper or haunch data, even if its member type
                // is tapered or haunched.
                var LeftBeamData = CreateLeftDrawingChannelBeamData();
                JointData = new TBeamSpliceMembersDataToDraw(RightBeamData, LeftBeamData);
                if (IsRightTapered())
                {
                    JointData.AssignRightTaperData(GetBeamTaperedDrawingData());
                }
                if (IsRightBeamHaunched())
                {
                    JointData.AssignRightHaunchData(GetHaunchDrawingData());
                }
                return JointData;
            }
            else if (m_rightBeam.Section.Shape == SectionShapes.C && m_leftBeam.Section.Shape == SectionShapes.I)
            {
                var RightBeamData = CreateRightDrawingChannelBeamData();
                var LeftBeamData = GetPrismaticBeamIDrawingData(GetLeftBeamSectionInfo(), 1,
                                                                BuiltUpIFlangePosition.None);
                JointData = new TBeamSpliceMembersDataToDraw(RightBeamData, LeftBeamData);
                if (IsLeftTapered())
                {
                    JointData.AssignLeftTaperData(GetLeftBeamTaperedDrawingData());
                }

                if (IsLeftBeamHaunched())
                {
                    JointData.AssignLeftHaunchData(GetLeftHaunchDrawingData());
                }
                return JointData;
            }
            else if (m_rightBeam.Section.Shape == SectionShapes.C && m_leftBeam.Section.Shape == SectionShapes.C)
            {
                var RightBeamData = CreateRightDrawingChannelBeamData();
                var LeftBeamData = CreateLeftDrawingChannelBeamData();
                JointData = new TBeamSpliceMembersDataToDraw(RightBeamData, LeftBeamData);
                return JointData;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Draws the right haunch starting half the right member's depth below its centre, divided
        /// by cos(slope), which is its lower edge on a vertical line. The outline comes from
        /// GetHaunchTaperedDrawingData and the plate sizes from GetHaunchDrawingData.
        /// </summary>
        private void DrawRightHaunch(Id3d d3d)
        {
            RDrawingTaperedData HaunchTaperedDrawingData = GetHaunchTaperedDrawingData();
            RDrawingHaunchData Haunch = GetHaunchDrawingData();
            var HaunchGeometry = new HaunchGeometry(
                DPoint3d.FromXY(0, -m_rightBeam.Section.Depth / 2.0 / MathEx.CosDeg(m_SlopeAngle)),
                HaunchTaperedDrawingData.InitialDepth, HaunchTaperedDrawingData.FinalDepth,
                HaunchTaperedDrawingData.MemberLength, m_SlopeAngle, GetHaunchDrawingLength(), Haunch.Sectiontf);
            d3d.DrawHaunch(HaunchGeometry, Haunch.Sectiontw, Haunch.SectionBf, 0.0);
        }

        private void DrawLeftHaunch(Id3d d3d)
        {
            RDrawingTaperedData HaunchTaperedDrawingData = GetLeftHaunchTaperedDrawingData();
            RDrawingHaunchData Haunch = GetLeftHaunchDrawingData();
            // The left member is raised by its Location 1 eccentricity. Its haunch start is
            // therefore that eccentricity minus half its depth, scaled by 1 / cos(slope).
            var vector = DPoint3d.FromXY(0, (GetBeamVerticalEccentricity(1) - m_leftBeam.Section.Depth / 2.0) /
                                            MathEx.CosDeg(m_SlopeAngle));
            var HaunchGeometry =
                new HaunchGeometry(vector, HaunchTaperedDrawingData.InitialDepth, HaunchTaperedDrawingData.FinalDepth,
                                   HaunchTaperedDrawingData.MemberLength, m_SlopeAngle, GetHaunchDrawingLength(),
                                   Haunch.Sectiontf);
            d3d.DrawHaunch(HaunchGeometry, Haunch.Sectiontw, Haunch.SectionBf, 0.0);
        }

        /// <summary>
        /// Draws both members through TBeamSpliceJointDraw3D, then adds any haunches under a saved
        /// transform.
        /// </summary>
        public void RenderICMembers()
        {
            TBeamSpliceMembersDataToDraw sharedSplice = GetJointMembersIDataToDraw();
            double spacing = GetBeamSpacing();
            TBeamSpliceJointDraw3D threeDimension = new TBeamSpliceJointDraw3D(m_d3d, sharedSplice);
            threeDimension.Draw(spacing);
            // The members are drawn before PushMatrix, so only the haunches see the translations
            // and rotation below.
            m_d3d.PushMatrix();

            m_d3d.Translate(spacing, 0.0, 0.0);
            if (IsRightBeamHaunched())
            {
                DrawRightHaunch(m_d3d);
            }

            // The left haunch follows a 180° turn about Y plus a further shift of twice the
            // spacing, so it is drawn in a frame mirrored from the right one. PopMatrix then
            // restores the frame, so none of these changes reach later drawing.
            m_d3d.RotateAboutY(180.0);
            m_d3d.Translate(spacing * 2.0, 0.0, 0.0);
            if (IsLeftBeamHaunched())
            {
                DrawLeftHaunch(m_d3d);
            }

            m_d3d.PopMatrix();
        }

        /// <summary>
        /// HSS path: this drawer takes the member records and drawing length directly, with no
        /// taper or haunch data.
        /// </summary>
        public void RenderMembers()
        {
            TBeamSpliceJointDraw3D threeDBeamSplice = new TBeamSpliceJointDraw3D(
                m_d3d, m_rightBeam, m_leftBeam, GetBeamDrawingLength());

            threeDBeamSplice.Draw(GetBeamSpacing());
        }

        /// <summary>
        /// Only stores the drawing target and the database; SetMembers must be called before
        /// rendering or asking for limits.
        /// </summary>
        public JointBeamSplice3D(Id3d d3d, IConnectionDatabase ConnectionDatabase)
        {
            m_d3d = d3d;
            m_connectionDatabase = ConnectionDatabase;
        }

        /// <summary>
        /// Copies both beams into the member, haunch and tapered records, resolving each section
        /// key through the database's Sections list. Haunch and tapered records are filled for
        /// every member type, so the haunch section key is looked up even for prismatic members.
        /// The shared slope comes from the right beam.
        /// </summary>
        public void SetMembers(IBeam RightBeam, IBeam LeftBeam)
        {
            m_SlopeAngle = RightBeam.SlopeAngle;

            m_rightBeam.MemberType = RightBeam.MemberType;
            m_rightBeam.Section = ((TArticleList<Section, SectionFilter>)m_connectionDatabase.Sections)[RightBeam.Section];
            m_rightBeam.SlopeAngle = RightBeam.SlopeAngle;
            IHaunchMemberParameters BeamHaunchedRight = RightBeam.HaunchMemberParameters;
            m_beamHaunchedRight.Section = ((TArticleList<Section, SectionFilter>)m_connectionDatabase.Sections)[BeamHaunchedRight.HaunchSection];
            m_beamHaunchedRight.InitialDepth = BeamHaunchedRight.InitialDepth;
            m_beamHaunchedRight.FinalDepth = BeamHaunchedRight.FinalDepth;
            m_beamHaunchedRight.Length = BeamHaunchedRight.Length;
            ITaperedMemberParameters BeamTaperedRight = RightBeam.TaperedMemberParameters;
            m_beamTaperedRight.Section = ((TArticleList<Section, SectionFilter>)m_connectionDatabase.Sections)[RightBeam.Section];
            m_beamTaperedRight.InitialDepth = BeamTaperedRight.InitialDepth;
            m_beamTaperedRight.FinalDepth = BeamTaperedRight.FinalDepth;
            m_beamTaperedRight.Length = BeamTaperedRight.InitialDepth * 2;

            m_leftBeam.MemberType = LeftBeam.MemberType;
            m_leftBeam.Section = ((TArticleList<Section, SectionFilter>)m_connectionDatabase.Sections)[LeftBeam.Section];
            m_leftBeam.SlopeAngle = RightBeam.SlopeAngle;
            IHaunchMemberParameters BeamHaunchedLeft = LeftBeam.HaunchMemberParameters;
            m_beamHaunchedLeft.Section = ((TArticleList<Section, SectionFilter>)m_connectionDatabase.Sections)[BeamHaunchedLeft.HaunchSection];
            m_beamHaunchedLeft.InitialDepth = BeamHaunchedLeft.InitialDepth;
            m_beamHaunchedLeft.FinalDepth = BeamHaunchedLeft.FinalDepth;
            m_beamHaunchedLeft.Length = BeamHaunchedLeft.Length;
            ITaperedMemberParameters BeamTaperedLeft = LeftBeam.TaperedMemberParameters;
            m_beamTaperedLeft.Section = ((TArticleList<Section, SectionFilter>)m_connectionDatabase.Sections)[LeftBeam.Section];
            m_beamTaperedLeft.InitialDepth = BeamTaperedLeft.InitialDepth;
            m_beamTaperedLeft.FinalDepth = BeamTaperedLeft.FinalDepth;
            m_beamTaperedLeft.Length = BeamTaperedLeft.InitialDepth * 2;
        }

        /// <summary>
        /// Marks the origin, then takes the HSS path only when both members are HSS; every other
        /// pairing goes through RenderICMembers.
        /// </summary>
        public void Render3D()
        {
            m_d3d.DrawOrigin(0.0, 0.0);
            if (AreHSSMembers())
            {
                RenderMembers();
            }
            else
            {
                RenderICMembers();
            }
        }

        /// <summary>
        /// Bounding box of the drawing: x spans ±GetBeamDrawingLength, y runs from
        /// −GetDrawingDepthMin to GetDrawingDepthMax, and z spans ±half the wider member. It always
        /// returns true.
        /// </summary>
        public bool GetDrawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx,
                                       out double Amaxy, out double Amaxz)
        {
            Aminx = -GetBeamDrawingLength();
            Amaxx = GetBeamDrawingLength();
            Aminy = -GetDrawingDepthMin();
            Amaxy = GetDrawingDepthMax();
            Aminz = Math.Min(-GetLeftBeamWidth() / 2, -GetRightBeamWidth() / 2);
            Amaxz = Math.Max(GetLeftBeamWidth() / 2, GetRightBeamWidth() / 2);
            return true;
        }

        /// <summary>
        /// Because of the Conditional attribute, calls are dropped from builds without the DEBUG
        /// symbol, so only debug builds draw the limits box.
        /// </summary>
        [Conditional("DEBUG")]
        public void DrawLimits()
        {
            GetDrawing3DLimits(out double Aminx, out double Aminy, out double Aminz,
                               out double Amaxx, out double Amaxy, out double Amaxz);
            ReferenceTools.DrawLimits(m_d3d, Aminx, Aminy, Aminz, Amaxx, Amaxy, Amaxz);
        }
    }
}
