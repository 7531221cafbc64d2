/*
 * A mutable struct that describes a beam as prismatic, tapered or haunched and derives drawing and
 * design info objects from that description. Type decides which stored data is used: Section for
 * prismatic and haunched beams, TaperedSection and InitialDepth/FinalDepth for tapered beams, and
 * HaunchSection or MiniHaunchSection for haunch data. The SlopeAngle and SkewAngle setters cache
 * the cosines of their angles. Those cached values stay 0 until the setters run, so SlopeAngle
 * must be assigned before calling Arm or CreateBeamTaperedDrawingData, which divide by the cosine.
 * Because this is a struct, each copy keeps its own settings.
 */
using System.Collections;
using ConnectionDesignFramework.Database;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements
{
    public struct BeamCompleteData
    {
        /// <summary>
        /// The cosine fields are updated only by the SlopeAngle and SkewAngle setters, using
        /// CosDeg, so the angles are in degrees.
        /// </summary>
        double m_slopeAngle;
        double m_cosSlopeAngle;
        double m_skewAngle;
        double m_cosSkewAngle;
        MemberSectionType m_type;
        /// <summary>
        /// Stored as a size; HaunchToBeamWeldD reads and writes it through the WeldTools
        /// conversions.
        /// </summary>
        double m_haunchToBeamWeldSize;

        /// <summary>
        /// Any type other than Haunched, Prismatic and Tapered included, falls through to
        /// MiniHaunchSection.
        /// </summary>
        Section GetExistingHaunchSection()
        {
            if (m_type == MemberSectionType.Haunched)
            {
                return HaunchSection;
            }
            else
            {
                return MiniHaunchSection;
            }
        }

        SectionIInfo CreateBeamSectionInfo(Section section, BuiltUpIFlangePosition flangePosition)
        {
            return new SectionIInfo(section, flangePosition);
        }
        #region Enable/disable and change control properties

        /// <summary>
        /// Prismatic and haunched beams have constant depth, given as d divided by the slope
        /// cosine. For example, d = 500 at a 10° slope (cos ≈ 0.9848) gives about 507.7 at both
        /// ends. Every other type uses InitialDepth and FinalDepth as stored.
        /// </summary>
        public RDrawingTaperedData CreateBeamTaperedDrawingData()
        {
            // The ArrayList holds boxed enum values, and Contains compares them with Equals, so
            // the boxed m_type matches by value.
            if (new ArrayList { MemberSectionType.Prismatic, MemberSectionType.Haunched }.Contains(m_type))
            {
                return new RDrawingTaperedData(Section.d / m_cosSlopeAngle,
                    Section.d / m_cosSlopeAngle, Length, SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
            }
            else
            {
                return new RDrawingTaperedData(InitialDepth, FinalDepth, Length, SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
            }
        }

        /// <summary>
        /// A prismatic beam counts as haunched only when IncludeMiniHaunch is set; a tapered beam
        /// never does.
        /// </summary>
        public bool IsHaunched()
        {
            return m_type == MemberSectionType.Haunched || (m_type == MemberSectionType.Prismatic && IncludeMiniHaunch);
        }

        public bool IsTapered()
        {
            return m_type == MemberSectionType.Tapered;
        }

        /// <summary>
        /// For tapered beams the info gets the bottom-flange slope from the tapered drawing data
        /// and the initial depth. For other types the member type is passed instead.
        /// </summary>
        public RBeamIInfo CreateBeamInfo(BuiltUpIFlangePosition beamFlangePosition)
        {
            if (IsTapered())
            {
                return new RBeamIInfo(CreateBeamSectionInfo(TaperedSection, beamFlangePosition), Material, SkewAngle,
                     SlopeAngle, CreateBeamTaperedDrawingData().SlopeAngleBottomFlange, InitialDepth);
            }
            else
            {
                return new RBeamIInfo(CreateBeamSectionInfo(Section, beamFlangePosition), Material, m_type, SkewAngle, SlopeAngle);
            }
        }

        /// <summary>
        /// Outside the Haunched type, the mini haunch is drawn with final depth 0, so it tapers to
        /// nothing over MiniHaunchLength. The section comes from GetExistingHaunchSection, which
        /// uses the same type test.
        /// </summary>
        public RDrawingHaunchData CreateHaunchDrawingData()
        {
            RDrawingTaperedData tapered;
            if (m_type == MemberSectionType.Haunched)
            {
                tapered = new RDrawingTaperedData(HaunchInitialDepth, HaunchFinalDepth, HaunchLength, SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
            }
            else
            {
                tapered = new RDrawingTaperedData(MiniHaunchInitialDepth, 0, MiniHaunchLength, SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
            }

            return new RDrawingHaunchData(GetExistingHaunchSection(), HaunchToBeamWeldSize, tapered);
        }

        /// <summary>
        /// Built from the haunch drawing data, so it uses the same section and taper that
        /// CreateHaunchDrawingData chooses.
        /// </summary>
        public RHaunchInfo CreateHaunchInfo()
        {
            RDrawingHaunchData draw = CreateHaunchDrawingData();
            return new RHaunchInfo(draw.Sectiontf, draw.Sectiontw, draw.SectionBf, draw.TaperInitialDepth, draw.TaperMemberLength, draw.TaperBotFlangeSlopeAngle, true);
        }

        /// <summary>
        /// Tapered beams report InitialDepth as their depth. A non-tapered beam whose section is
        /// not I-shaped gets default-constructed dimensions.
        /// </summary>
        public RSectionIDimensions CreateSectionIDimensions(BuiltUpIFlangePosition flangePosition)
        {
            if (IsTapered())
            {
                return new RSectionIDimensions(InitialDepth, TaperedSection.tw,
                    TaperedSection.k1, TaperedSection.bfTop, TaperedSection.tfTop, TaperedSection.kTop, TaperedSection.bfBot,
                    TaperedSection.tfBot, TaperedSection.kBot);
            }
            else
            {
                if (Section.Shape == SectionShapes.I)
                {
                    SectionIInfo i = CreateBeamSectionInfo(Section, flangePosition);
                    return new RSectionIDimensions(i.d, i.tw,
                        i.k1, i.bfTop, i.tfTop, i.kTop, i.bfBot,
                        i.tfBot, i.kBot);
                }
            }
            return new RSectionIDimensions();
        }

        /// <summary>
        /// Built from the raw angles in degrees, not from the cached cosines.
        /// </summary>
        public SlantAnglesTransformer CreateTransformer()
        {
            return new SlantAnglesTransformer(m_slopeAngle, m_skewAngle);
        }
        #endregion
        #region PROPERTIES (IN < > OUT []) -> (1 Parameter Location > Function PropertiesChanged() > Get/Set)

        public MemberSectionType Type { get { return m_type; } set { m_type = value; } }

        public Material Material { get; set; }

        public Section Section { get; set; }
        /// <summary>
        /// Every assignment recomputes the cached cosine, so CosSlopeAngle and CosSkewAngle always
        /// match the last value set.
        /// </summary>
        public double SlopeAngle { get { return m_slopeAngle; } set { m_slopeAngle = value; m_cosSlopeAngle = MathEx.CosDeg(m_slopeAngle); } }
        public double SkewAngle { get { return m_skewAngle; } set { m_skewAngle = value; m_cosSkewAngle = MathEx.CosDeg(value); } }

        public bool IncludeMiniHaunch { get; set; }

        public Section MiniHaunchSection { get; set; }
        public double MiniHaunchInitialDepth { get; set; }
        public double MiniHaunchLength { get; set; }
        public Section HaunchSection { get; set; }

        public double HaunchInitialDepth { get; set; }

        public double HaunchFinalDepth { get; set; }

        public double HaunchLength { get; set; }

        public Section TaperedSection { get; set; }

        public double InitialDepth { get; set; }
        public double FinalDepth { get; set; }

        public double Length { get; set; }

        #endregion

        public double HaunchToBeamWeldSize { get { return m_haunchToBeamWeldSize; } }

        /// <summary>
        /// Setting the D value replaces the stored weld size with its converted size; reading
        /// converts the size back.
        /// </summary>
        public int HaunchToBeamWeldD { get { return WeldTools.WeldSizeToWeldD(m_haunchToBeamWeldSize); } set { m_haunchToBeamWeldSize = WeldTools.WeldDToWeldSize(value); } }

        /// <summary>
        /// Haunched beams use HaunchInitialDepth. Any other type, tapered included, uses
        /// MiniHaunchInitialDepth when IncludeMiniHaunch is set, and 0 otherwise.
        /// </summary>
        public double HaunchDepthOnBeam
        {
            get
            {
                if (m_type == MemberSectionType.Haunched)
                {
                    return HaunchInitialDepth;
                }
                else
                {
                    if (IncludeMiniHaunch)
                    {
                        return MiniHaunchInitialDepth;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same branching as HaunchDepthOnBeam, using the lengths instead of the
        /// depths.
        /// </summary>
        public double HaunchLengthOnBeam
        {
            get
            {
                if (m_type == MemberSectionType.Haunched)
                {
                    return HaunchLength;
                }
                else
                {
                    if (IncludeMiniHaunch)
                    {
                        return MiniHaunchLength;
                    }
                    else
                    {
                        return 0;
                    }
                }
            }
        }

        /// <summary>
        /// Lever arm between the flange centrelines, measured vertically. Prismatic: (d − tftop/2 −
        /// tfbot/2) / cos(slope); for example, d = 500 with two 20 mm flanges at 0° gives 480.
        /// Tapered: each half flange thickness is divided by the cosine of its own flange angle,
        /// and d is not divided. Haunched: the top-flange term is added to the haunch depth, minus
        /// half the haunch flange thickness over the cosine of its flange angle. Any other type
        /// returns 0.
        /// </summary>
        public double Arm(BuiltUpIFlangePosition beamFlangePosition)
        {
            RBeamIInfo beam = CreateBeamInfo(beamFlangePosition);
            switch (m_type)
            {
                case MemberSectionType.Prismatic:
                    return (beam.d - beam.tftop / 2 - beam.tfbot / 2) / m_cosSlopeAngle;
                case MemberSectionType.Tapered:
                    return beam.d - (beam.tftop / 2 / m_cosSlopeAngle) -
                           (beam.tfbot / 2 / MathEx.CosDeg(CreateBeamTaperedDrawingData().SlopeAngleBottomFlange));
                case MemberSectionType.Haunched:
                    RHaunchInfo haunch = CreateHaunchInfo();
                    return (beam.d - beam.tftop / 2) / m_cosSlopeAngle + HaunchDepthOnBeam - haunch.SectionTf / 2 / MathEx.CosDeg(haunch.BottomFlangeAngle);
                default:
                    return 0;
            }
        }

        public double CosSlopeAngle
        {
            get { return m_cosSlopeAngle; }
        }

        public double CosSkewAngle
        {
            get { return m_cosSkewAngle; }
        }

        /// <summary>
        /// Tapered beams use TaperedSection; every other type uses Section.
        /// </summary>
        public SectionIInfo CurrentSection(BuiltUpIFlangePosition beamFlangePosition)
        {
            if (IsTapered())
            {
                return CreateBeamSectionInfo(TaperedSection, beamFlangePosition);
            }
            return CreateBeamSectionInfo(Section, beamFlangePosition);
        }

        /// <summary>
        /// Chooses between HaunchSection and MiniHaunchSection exactly as GetExistingHaunchSection
        /// does.
        /// </summary>
        public Section CurrentHaunchSection
        {
            get
            {
                if (m_type == MemberSectionType.Haunched)
                {
                    return HaunchSection;
                }
                else
                {
                    return MiniHaunchSection;
                }
            }
        }

        /// <summary>
        /// Gives the slope of the bottom flange for each of the three types. A type outside these
        /// three throws ArgumentException here, while Arm returns 0 for the same case.
        /// </summary>
        public double GetBottomFlangeSlopeAngle()
        {
            switch (m_type)
            {
                case MemberSectionType.Prismatic:
                    return SlopeAngle;
                case MemberSectionType.Tapered:
                    return CreateBeamTaperedDrawingData().SlopeAngleBottomFlange;
                case MemberSectionType.Haunched:
                    return CreateHaunchInfo().BottomFlangeAngle;
            }
            throw new System.ArgumentException();
        }

        /// <summary>
        /// Stored as given; nothing in this struct reads it.
        /// </summary>
        public double HorizontalEccentricity { get; set; }
    }
}
