using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework.Joint;
using System;
using System.Collections;
using System.Linq;
using Bentley.GeometryNET;
using SteelFrameConnectionElements.Definitions.Elements;
using MathExtensions;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// Holds one beam-to-support joint and renders only the beam side; the support data is used to
    /// offset and size the beam drawing.
    /// </summary>
    public class BeamToSupport3DDrawing
    {
        /// <summary>
        /// Shared drawer whose matrix stack every draw routine pushes and pops; transforms applied
        /// between push and pop stack onto the caller's.
        /// </summary>
        readonly Id3d m_d3d;

        readonly RBeamMemberData m_beam;
        /// <summary>
        /// Set only by the second constructor; it stays 0 with the first, and GetBeamDrawingLength
        /// then falls back to the joint geometry.
        /// </summary>
        readonly double m_BeamDrawingLength; 
        readonly RSupportMemberData m_support;
        readonly RTaperedMemberData m_beamTaperedData;
        readonly RHaunchMemberData m_beamHaunchData;
        /// <summary>
        /// Passed unchanged into TSupportBeamMembersDataToDraw by CreateJointMembersDataToDraw.
        /// </summary>
        JointType m_SupportPositionType;
        readonly bool m_IsColumnEnd; //Only for Column-End: Because ExtendedBeamToColumnClipMember sets node at end of column, so input rotation has to be mirrored
        readonly BuiltUpIFlangePosition m_beamFlangePosition;
        readonly RSupportBeamJointGeometry m_SupportBeamJointGeometry;

        /// <summary>
        /// Set to true by DrawOpposite and left set, so later Draw calls on the same instance also
        /// draw in the opposite orientation.
        /// </summary>
        bool m_DrawAsOppositeBeam;
        RDrawingCoped m_coped; //to draw cases from Extended Clip Angle
        TDogBone m_dogBone;

        private void CreateCopedData(TCoped Coped)
        {
            m_coped = new RDrawingCoped(Coped.dc1, Coped.ct, Coped.dc2, Coped.cb);
        }


        private bool IsSlanted()
        {
            // A beam counts as slanted when either the skew or the slope exceeds the MathEx.ZERO
            // tolerance in magnitude.
            return (Math.Abs(m_beam.SkewAngle) > MathEx.ZERO) || (Math.Abs(m_beam.SlopeAngle) > MathEx.ZERO);
        }

        private bool IsBeamHaunched()
        {
            return m_beam.MemberType == MemberSectionType.Haunched;
        }

        private bool IsBeamTapered()
        {
            return m_beam.MemberType == MemberSectionType.Tapered;
        }

        private bool IsSupportTapered()
        {
            return ((MemberSectionType)m_support.MemberType == MemberSectionType.Tapered);
        }

        private bool HasDogBone()
        {
            // A null dog bone is treated the same as one that reports no dog bone.
            return (m_dogBone != null) && (m_dogBone.HasDogBone());
        }

        private double GetHaunchDepthOnBeam()
        {
            if (IsBeamHaunched())
                return m_beamHaunchData.InitialDepth;
            // Non-haunched beams give 0, so callers add no haunch offset.
            return 0;
        }

        private double GetSupportHorizontalEccentricityForDrawing()
        {
            // Always returns 0, so CreateSupportDrawingData gives the support no horizontal
            // offset.
            double drawingToRAM = 0; //there is no more need to displace in contrast to versions below 11.30.00.20 because Column-end beam clip is already displaced
            return drawingToRAM;
        }

        private double GetProjectedBeamDepth()
        {
            if(m_beam.Section.Shape == SectionShapes.I)
            {
                return CreateBeamIInfo().ProjectedDepth;
            }
            else if(m_beam.Section.Shape == SectionShapes.C)
            {
                return m_beam.Section.d / MathEx.CosDeg(m_beam.SlopeAngle);
            }
            return m_beam.Section.d;
        }

        private double GetSupportVerticalEccentricityForDrawing()
        {
            double verticalEccentriCityToRAM;
            // Column-end case: half the support drawing length minus half the projected beam
            // depth, e.g. support length 48 and beam depth 12 give 24 − 6 = 18.
            if (m_IsColumnEnd)
                verticalEccentriCityToRAM = (m_SupportBeamJointGeometry.SupportDrawingLength) / 2 - GetProjectedBeamDepth() / 2;
            else
                verticalEccentriCityToRAM = IsBeamHaunched() ? GetHaunchDepthOnBeam() / 2 : 0;
            return verticalEccentriCityToRAM;
        }

        private double GetBeamVerticalEccentricityForDrawing()
        {
            double verticalEccentriCityToRAM;
            // Only a tapered support shifts the beam, by half its projected depth; all other
            // supports leave it at 0.
            if (IsSupportTapered())
                verticalEccentriCityToRAM = GetProjectedBeamDepth() / 2; //For Tapered the calculations are the same; but in the drawing, the height is tapered (change for drawing accordingly)
            else
                verticalEccentriCityToRAM = 0;
            return verticalEccentriCityToRAM;
        }

        private double GetBeamHorizontalEccentricityForDrawing()
        {
            //Not valid for slanted beam
            double beamHorizontalEccentricity = 0;
            if(m_support.PositionType == JointType.BeamToColumnFlange)
            {
                beamHorizontalEccentricity = -m_support.Section.Depth;
            }else if(m_support.PositionType == JointType.BeamToColumnWeb)
            {
                switch(m_support.Section.Shape)
                {
                    case SectionShapes.I:
                        beamHorizontalEccentricity = -m_support.Section.tw;
                        break;
                    case SectionShapes.HSS_RECT:
                    case SectionShapes.HSS_CIRC:
                        beamHorizontalEccentricity = -m_support.Section.Width;
                        break;
                    default:
                        break;
                }
            }
            return beamHorizontalEccentricity;
        }

        private double GetCosSlopeAngle()
        {
            return MathEx.CosDeg(m_beam.SlopeAngle);
        }
              

        private RSupportInfo CreateSupportInfo()
        {
            return new RSupportInfo(m_support.Section, m_support.Material, m_support.PositionType);
        }

        private SectionIInfo CreateSectionInfo(Section section, BuiltUpIFlangePosition flangePosition)
        {
            return new SectionIInfo(section, flangePosition);
        }

        private RBeamIInfo CreateBeamIInfo()
        {
            // Tapered beams take the tapered section, the bottom-flange slope from
            // CreateBeamTaperedDrawingData and the initial depth; every other beam uses the
            // nominal section and its member type.
            if (IsBeamTapered())
                return new RBeamIInfo(
                    CreateSectionInfo(m_beamTaperedData.Section, m_beamFlangePosition),
                    m_beam.Material,
                    m_beam.SkewAngle, m_beam.SlopeAngle, CreateBeamTaperedDrawingData().SlopeAngleBottomFlange, m_beamTaperedData.InitialDepth);

            return new RBeamIInfo(
            CreateSectionInfo(m_beam.Section, m_beamFlangePosition),
            m_beam.Material,
            m_beam.MemberType,
            m_beam.SkewAngle, m_beam.SlopeAngle);
        }

        private double GetBeamDrawingLength()
        {
            // An explicit positive length from the second constructor wins outright.
            if (m_BeamDrawingLength > 0)
                return m_BeamDrawingLength;
            double beamDrawingLength = m_SupportBeamJointGeometry.BeamDrawingLength;

            //Case: Bolt length-beam length  is constrained by dog-bone of the beam    
            if (HasDogBone())
                beamDrawingLength = Math.Max(beamDrawingLength, m_dogBone.RBSa * 2 + m_dogBone.RBSb);

            return beamDrawingLength;
        }

        private RDrawingBeamData CreateBeamDrawingData()
        {
            // The beam is offset only vertically; lateral and horizontal components are zero.
            REccentricity beamDrawingEccentricity = new REccentricity(0, GetBeamVerticalEccentricityForDrawing(), 0);
            return new RDrawingBeamData(CreateBeamIInfo().Section,
                beamDrawingEccentricity, GetBeamDrawingLength(), 0, m_beam.SlopeAngle, m_beam.SkewAngle, HasDogBone(),
                0, PlateDirection.NotConsidered, m_beamFlangePosition);
        }

        private RDrawingSupportData CreateSupportDrawingData()
        {
            // Horizontal offset is always 0 here, so only the vertical component varies with
            // column-end and haunch cases.
            REccentricity supportDrawingEccentricity = new REccentricity(GetSupportHorizontalEccentricityForDrawing(), GetSupportVerticalEccentricityForDrawing(), 0);
            return new RDrawingSupportData(m_support.Section, supportDrawingEccentricity,
                m_SupportBeamJointGeometry.SupportDrawingLength, 0, 0, PlateDirection.NotConsidered, BuiltUpIFlangePosition.None);
        }

        private RDrawingHaunchData CreateHaunchDrawingData()
        {
            //INFO:Rotation of Haunch Alignment-Top, if needed, change in the below function
            RDrawingTaperedData haunchDrawingTaperedData;
            // A non-haunched beam still gets a zero-size taper that carries the slope angle.
            if (IsBeamHaunched())
                haunchDrawingTaperedData = new RDrawingTaperedData(m_beamHaunchData.InitialDepth, m_beamHaunchData.FinalDepth,
                    m_beamHaunchData.Length, m_beam.SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
            else
                haunchDrawingTaperedData = new RDrawingTaperedData(0, 0, 0, m_beam.SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
            return new RDrawingHaunchData(m_beamHaunchData.Section, 0, haunchDrawingTaperedData);
        }

        private RDrawingTaperedData CreateBeamTaperedDrawingData()
        {
            // This is required, specially to visualize greater slope; drawing length is the length measured along the slope angle; like an inclined plane
            if (new ArrayList { MemberSectionType.Prismatic, MemberSectionType.Haunched }.Contains(m_beam.MemberType))
                return new RDrawingTaperedData(
            m_beam.Section.d / GetCosSlopeAngle(), m_beam.Section.d / GetCosSlopeAngle(),
            m_SupportBeamJointGeometry.BeamDrawingLength, m_beam.SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
            return new RDrawingTaperedData(
            m_beamTaperedData.InitialDepth, m_beamTaperedData.FinalDepth,
            m_beamTaperedData.Length, m_beam.SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
        }

        private RDrawingChannelBeamData CreateRightDrawingChannelBeamData()
        {
            REccentricity beamDrawingEccentricity = new REccentricity(0, GetBeamVerticalEccentricityForDrawing(), 0);
            return new RDrawingChannelBeamData(m_beam.Section as SectionC, beamDrawingEccentricity,
                GetBeamDrawingLength(), 0, m_beam.SlopeAngle, m_beam.SkewAngle, 0);
        }

        private TSupportBeamMembersDataToDraw CreateJointMembersDataToDraw()
        {
            // Beam and support data are always present; haunch, taper and dog-bone data are
            // attached only when the beam has them, and IncludeBeamTaperedData later selects the
            // drawer.
            TSupportBeamMembersDataToDraw supportBeamMembers = new TSupportBeamMembersDataToDraw(CreateBeamDrawingData(),
                CreateSupportDrawingData(), m_SupportPositionType);
            if (IsBeamHaunched())
            {
                supportBeamMembers.AssignHaunchData(CreateHaunchDrawingData());
            }
            if (IsBeamTapered())
            {
                supportBeamMembers.AssignBeamTapered(CreateBeamTaperedDrawingData());
            }
            if (HasDogBone())
            {
                supportBeamMembers.AssignDogBone(m_dogBone);
            }
            return supportBeamMembers;
        }       

        private void DrawMembersI()
        {
            DrawBeamI();
            if (IsBeamHaunched())
                DrawHaunchI();
        }

        private void DrawBeamI()
        {
            TSupportBeamMembersDataToDraw supportBeamMembersData = CreateJointMembersDataToDraw();

            // The eccentricity translation below must be undone before the haunch and later
            // members are drawn, hence the push paired with the finally pop.
            m_d3d.PushMatrix();
            try
            {                
                // Eccentricity components map in the order lateral → X, vertical → Y, horizontal →
                // Z.
                m_d3d.Translate(supportBeamMembersData.Beam.LateralEccentricity, supportBeamMembersData.Beam.VerticalEccentricity,
                supportBeamMembersData.Beam.HorizontalEccentricity);

                if (supportBeamMembersData.IncludeBeamTaperedData)
                {
                    TTaperedBeam3DDrawingShapeI taperedBeamDrawing = new TTaperedBeam3DDrawingShapeI(m_d3d, supportBeamMembersData.Beam,
                        supportBeamMembersData.BeamTapered);
                    taperedBeamDrawing.Draw(0, m_DrawAsOppositeBeam);
                }
                else
                {
                    TBeam3DDrawingShapeI beamDrawing = new TBeam3DDrawingShapeI(m_d3d, supportBeamMembersData.Beam, supportBeamMembersData.BeamDogBone,
                    supportBeamMembersData.BeamCoped);
                    beamDrawing.Draw(0, m_DrawAsOppositeBeam, supportBeamMembersData.Beam.IsBeveled);
                }
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        private void DrawHaunchI()
        {
            RDrawingHaunchData haunchData = CreateHaunchDrawingData();
            // Places the haunch below the beam centre line by half the beam depth projected
            // through the slope, e.g. d = 16 at 0° gives −8.
            REccentricity haunchDrawingEccentricity = new REccentricity(0, -(m_beam.Section.d / 2) / MathEx.CosDeg(m_beam.SlopeAngle), 0);
            HaunchGeometry haunchGeometry = new HaunchGeometry(DPoint3d.FromXY(haunchDrawingEccentricity.Lateral,
                haunchDrawingEccentricity.Vertical), haunchData.TaperInitialDepth,
                haunchData.TaperFinalDepth, haunchData.TaperMemberLength, m_beam.SlopeAngle, m_SupportBeamJointGeometry.BeamDrawingLength, haunchData.Sectiontf);
            // Drawn in the caller's current transform with no push, unlike the beam itself.
            m_d3d.DrawHaunch(haunchGeometry, haunchData.Sectiontw, haunchData.SectionBf, haunchData.WeldSize, m_DrawAsOppositeBeam);
        }


        private void DrawMemberC()
        {
            RDrawingChannelBeamData beamDrawingData = CreateRightDrawingChannelBeamData();

            m_d3d.PushMatrix();
            try
            {
                // For the opposite side the channel is also turned 180° about X, on top of
                // DrawOpposite's 180° turn about Y.
                if (m_DrawAsOppositeBeam)
                {
                    m_d3d.RotateAboutX(180);
                }
                Beam3DDrawingShapeChannel beamDrawing = new Beam3DDrawingShapeChannel(m_d3d, beamDrawingData, null);
                beamDrawing.Draw(0, m_DrawAsOppositeBeam, false, false, m_DrawAsOppositeBeam);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }


        private void DrawMemberHSSRect()
        {
            m_d3d.PushMatrix();
            try
            {
                // Turns the section axis by 90° about Y, then moves half the drawing length along
                // the rotated Z, e.g. length 30 moves 15.
                m_d3d.RotateAboutY(90);
                m_d3d.Translate(0, 0, GetBeamDrawingLength() / 2);
                m_d3d.DrawSectionHSSR(m_beam.Section.a, m_beam.Section.b, m_beam.Section.T, GetBeamDrawingLength());
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        private void DrawMemberHSSCirc()
        {
            m_d3d.PushMatrix();
            try
            {
                // Same turn and half-length shift as the rectangular HSS routine, using d and T
                // for the round tube.
                m_d3d.RotateAboutY(90);
                m_d3d.Translate(0, 0, GetBeamDrawingLength() / 2);
                m_d3d.DrawSectionHssC(m_beam.Section.d, m_beam.Section.T, GetBeamDrawingLength());
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }      

        /// <summary>
        /// Full constructor for I-section joints with taper, haunch, dog-bone and cope data; a null
        /// Coped leaves m_coped unset.
        /// </summary>
        public BeamToSupport3DDrawing(Id3d d3d, RBeamMemberData Beam, RSupportMemberData Support, RTaperedMemberData BeamTaperedData,
            RHaunchMemberData BeamHaunchData, JointType SupportPositionType, BuiltUpIFlangePosition BeamFlangePosition,
            RSupportBeamJointGeometry SupportBeamJointGeometry, Boolean IsColumnEnd, TDogBone DogBone, TCoped Coped)
        {
            this.m_d3d = d3d;
            this.m_beam = Beam;
            this.m_support = Support;
            this.m_beamTaperedData = BeamTaperedData;
            this.m_beamHaunchData = BeamHaunchData;
            this.m_SupportPositionType = SupportPositionType;
            this.m_beamFlangePosition = BeamFlangePosition;
            this.m_SupportBeamJointGeometry = SupportBeamJointGeometry;
            this.m_IsColumnEnd = IsColumnEnd;
            this.m_dogBone = DogBone;
            if (Coped != null) CreateCopedData(Coped);
        }

        /// <summary>
        /// Short constructor: gives an explicit beam drawing length and no taper, haunch, dog-bone
        /// or cope data, uses flange position None and is never column-end.
        /// </summary>
        public BeamToSupport3DDrawing(Id3d d3d, RBeamMemberData Beam, RSupportMemberData Support,
            double BeamDrawingLength, JointType SupportPositionType, RSupportBeamJointGeometry SupportBeamJointGeometry)
        {
            this.m_d3d = d3d;
            this.m_beam = Beam;
            this.m_BeamDrawingLength = BeamDrawingLength;
            this.m_support = Support;
            this.m_SupportPositionType = SupportPositionType;
            m_beamFlangePosition = BuiltUpIFlangePosition.None;
            this.m_SupportBeamJointGeometry = SupportBeamJointGeometry;
            this.m_IsColumnEnd = false;
        }

        public void Draw()
        {
            // A section shape not listed below draws nothing.
            switch (m_beam.Section.Shape)
            {
                case SectionShapes.I:
                    DrawMembersI();
                    break;
                case SectionShapes.C:
                    DrawMemberC();
                    break;
                case SectionShapes.HSS_RECT:
                    DrawMemberHSSRect();
                    break;
                case SectionShapes.HSS_CIRC:
                    DrawMemberHSSCirc();
                    break;
                default:
                    break;
            }
        }

        public void DrawOpposite()
        {
            m_DrawAsOppositeBeam = true;

            m_d3d.PushMatrix();
            try
            {
                // The shift happens in the caller's frame before the 180° turn about Y, so the
                // beam moves across the support and is then mirrored.
                m_d3d.Translate(GetBeamHorizontalEccentricityForDrawing(), 0, 0);
                m_d3d.RotateAboutY(180);
                Draw();
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        public void AddCopeData(RCopedData copeData)
        {
            // Replaces any cope set by the constructor.
            m_coped = new RDrawingCoped(copeData.TopCopeDepth, copeData.TopCopeLength, copeData.BottomCopeDepth, copeData.BottomCopeLength);
        }

        public Boolean UseProvidedSetback { get; set; }
    }
}
