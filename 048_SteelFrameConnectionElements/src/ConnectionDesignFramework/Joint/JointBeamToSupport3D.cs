/*
 * Builds a 3D drawing of a joint where a main beam, and optionally an opposite beam, frames into a
 * column or girder support, and reports the drawing's bounding box. A caller constructs it with a
 * graphic context, the support position type, the column-end flag and a section database. It then
 * calls one SetMembers overload to copy member data into the private member structures, and
 * afterwards calls Render3D or GetDrawing3DLimits, both of which read that data. The helper
 * methods rebuild their info and geometry objects from those fields on every call rather than
 * caching them. Hollow-section beams on hollow-section supports take a separate mitred-knee
 * drawing path.
 */
using System;
using Bentley.GeometryNET;
using Angle = Bentley.GeometryNET.Angle;
using MathExtensions;
using Bentley.Structural.Units;
using System.Diagnostics;
using Bentley.Structural.UnitsApi1;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Model;
using General.Core;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;

namespace ConnectionDesignFramework.Joint
{
  internal class JointBeamToSupport3D : SteelFrameJoint
  {
    //*********************************
    // Private fields
    //*********************************
    private RSupportMemberData m_support;
    private RTaperedMemberData m_supportTaperedData;
    private RBeamMemberData    m_beam;
    private RTaperedMemberData m_beamTaperedData;
    private RHaunchMemberData m_beamHaunchData;
    private RBeamMemberData    m_oppositeBeamData;
    private RTaperedMemberData m_oppositeTaperedData;
    private RHaunchMemberData m_oppositeHaunchData;
    private IReducedBeamSectionParameters m_beamRBS;
    private IReducedBeamSectionParameters m_oppositeBeamRBS;
    private Boolean   m_HasOppositeBeam;
    private bool m_IsColumnEnd;
    private IConnectionDatabase m_connectionDatabase;
    private BuiltUpIFlangePosition m_supportFlangePosition;
    private BuiltUpIFlangePosition m_beamFlangePosition;
    private double m_beamCosSlopeAngle;
    private double m_oppositeBeamCosSlopeAngle;

    /// <summary>
    /// Set only in the constructor; every drawing object created below receives this same context.
    /// </summary>
    private readonly Id3d m_d3d;  // Graphic context

    #region Outer box holding this 3D rendering
    /// <summary>
    /// Returns the extent on the negative X side as a positive distance; GetDrawing3DLimits negates
    /// it. The support depth is always counted, and an opposite beam adds its horizontal reach:
    /// length·cos(slope) plus half its projected depth·sin(slope). Example: length 1000, slope 30°,
    /// projected depth 400 gives 866 + 100 = 966.
    /// </summary>
    private double GetDrawingMinX()
    {
      var minX = GetSupportDrawingDepth();

      if (m_HasOppositeBeam)
      {
        minX += GetSupportBeamJointGeometry().BeamDrawingLength * MathEx.CosDeg(m_oppositeBeamData.SlopeAngle) +
                GetProjectedOppositeBeamDepth() / 2 * MathEx.SinDeg(m_oppositeBeamData.SlopeAngle);
      }

      return  minX;
    }

    /// <summary>
    /// The main beam's reach along positive X, using the same formula as the opposite beam in
    /// GetDrawingMinX: 1000 long at 0° slope gives exactly 1000.
    /// </summary>
    private double GetDrawingMaxX()
    {
      var maxX = 
        GetSupportBeamJointGeometry().BeamDrawingLength * MathEx.CosDeg(m_beam.SlopeAngle) +
        GetProjectedBeamDepth() / 2 * MathEx.SinDeg(m_beam.SlopeAngle);
      
      return maxX;
    }

    /// <summary>
    /// Returns the downward extent as a positive value. The cases are tested in order: a girder
    /// takes half the deeper section; a hollow-section knee takes twice the support's upper reach;
    /// a tapered support takes its full drawing length; otherwise the larger of half the support
    /// plus half the haunch, or the beam's own downward reach.
    /// </summary>
    private double GetDrawingMinY()
    {
      if (m_support.PositionType == JointType.BeamToGirder)
      {
        return  Math.Max(m_beam.Section.Depth, m_support.Section.Depth)/2.0;
      }

      if (IsHSSKnee())
      {
        return GetSupportY() * 2.0;
      }

      if (IsSupportTapered())
      {
        return GetSupportBeamJointGeometry().SupportDrawingLength;
      }

      return Math.Max(GetSupportBeamJointGeometry().SupportDrawingLength/2.0 + GetHaunchDepthOnBeam()/2.0, GetBeamMinY());
    }
    
    private double GetDrawingMaxY()
    {
      if (m_support.PositionType == JointType.BeamToGirder)
      {
        return Math.Max(m_beam.Section.Depth, m_support.Section.Depth)/2.0;
      }

      if (IsHSSKnee())
      {
        return GetBeamMaxY();
      }

      return Math.Max(GetSupportY(), GetBeamMaxY());
    }

    /// <summary>
    /// For a girder the support runs along Z, so half its drawing length bounds Z; otherwise the
    /// larger of half the connected support width or the skewed beam's reach is used.
    /// </summary>
    private double GetDrawingMinZ()
    {
      if (m_support.PositionType == JointType.BeamToGirder)
      {
        return GetSupportBeamJointGeometry().SupportDrawingLength/2.0;
      }

      return Math.Max(CreateSupportInfo().ConnectedWidth/2.0, GetBeamMinZ());
    }

    private double GetDrawingMaxZ()
    {
      if (m_support.PositionType == JointType.BeamToGirder)
      {
        return GetSupportBeamJointGeometry().SupportDrawingLength/2.0;
      }

      return Math.Max(CreateSupportInfo().ConnectedWidth/2.0, GetBeamMaxZ());
    }

    /// <summary>
    /// For a tapered support the deeper of the two end depths is used, so the box covers the
    /// support at either end.
    /// </summary>
    private double GetSupportDrawingDepth()
    {
      if (IsSupportTapered())
      {
        RDrawingTaperedData supportTaperedData = CreateSupportTaperedDrawingData();

        return Math.Max(supportTaperedData.InitialDepth, supportTaperedData.FinalDepth);
      }

      return CreateSupportInfo().ConnectedDepth;
    }

    /// <summary>
    /// Angle in radians between the beam axis and the line from the origin to the far end's top
    /// corner: atan(halfDepth / length). Depth 400 and length 1000 give atan(0.2).
    /// </summary>
    private double GetBetaBeamAngle()
    {
      return Math.Atan(GetBeamDepth()/2.0/GetSupportBeamJointGeometry().BeamDrawingLength);
    }
    
    /// <summary>
    /// Vertical reach of the far corner once the beam is sloped. yMax / sin(beta) is the
    /// origin-to-corner distance, and multiplying it by sin(beta + gamma) turns that line through
    /// the slope. At 0° slope the result is just half the depth, for example 200 for a 400 deep
    /// beam. The absolute slope is used, so the sign is handled by the callers.
    /// </summary>
    private double GetBeamY()
    {
      double gammaBeamAngle = MathEx.DegToRad(Math.Abs(m_beam.SlopeAngle));
      double yMax = GetBeamDepth()/2.0;
      
      return yMax * Math.Sin(GetBetaBeamAngle() + gammaBeamAngle) / Math.Sin(GetBetaBeamAngle());
    }

    /// <summary>
    /// Only a slope below -ZERO makes the beam reach below the origin; level and upward slopes
    /// contribute nothing here.
    /// </summary>
    private double GetBeamMinY()
    {
      double minY = 0;

      if (m_beam.SlopeAngle < -MathEx.ZERO)
      {
        minY = GetBeamY();
      }

      return minY;
    }

    /// <summary>
    /// An upward slope takes the swept corner height; a level or downward hollow-section knee beam
    /// still needs half its depth above the origin.
    /// </summary>
    private double GetBeamMaxY()
    {
      double maxY = 0;

      if (m_beam.SlopeAngle > MathEx.ZERO)
      {
        return GetBeamY();
      }
      else if (IsHSSKnee())
      {
        return GetBeamDepth()/2.0;
      }

      return maxY;
    }

    public double GetHSSBeamDrawingLength()
    {
      return GetHSSColumnDrawingLength();
    }

    /// <summary>
    /// Both legs of the mitred knee are drawn at 80% of the support drawing length, so
    /// GetHSSBeamDrawingLength returns the same value.
    /// </summary>
    public double GetHSSColumnDrawingLength()
    {
      return GetSupportBeamJointGeometry().SupportDrawingLength * 0.8;
    }

    private Angle GetBeamSlopeAngle()
    {
      return  Angle.FromDegrees(m_beam.SlopeAngle);
    }

    /// <summary>
    /// True when the beam rotation lies within the quantity tolerance of 90.
    /// </summary>
    private bool GetIsBeamRotated90Degrees()
    {
      return Quantity.FromA(Math.Abs(m_beam.Rotation - 90), AngleUnit.Radian).IsLessThanTolerance();
    }

    /// <summary>
    /// Only a beam framing into a column web counts as a rotated column for the knee geometry.
    /// </summary>
    private bool GetIsColumnRotated()
    {
      return m_support.PositionType == JointType.BeamToColumnWeb;
    }

    /// <summary>
    /// Half the support drawing length, shortened by half the haunch depth when the beam is
    /// haunched, matching the vertical offset applied in GetSupportVerticalEccentricityForDrawing.
    /// </summary>
    private double GetSupportY()
    {
      var supportY = GetSupportBeamJointGeometry().SupportDrawingLength/2.0;
      
      if (IsBeamHaunched())
      {
        supportY -= GetHaunchDepthOnBeam()/2.0;
      }

      return supportY;
    }

    /// <summary>
    /// Horizontal reach of a skewed beam: length·sin(skew) + halfWidth·cos(skew). At 0° skew this
    /// is half the width; at 90° it is the full drawing length.
    /// </summary>
    private double GetBeamZ()
    {
      double radGammaAngle = MathEx.DegToRad(Math.Abs(m_beam.SkewAngle));

      return GetSupportBeamJointGeometry().BeamDrawingLength*Math.Sin(radGammaAngle) +
             GetBeamWidth()/2.0*Math.Cos(radGammaAngle);
    }

    /// <summary>
    /// A positive skew swings the beam toward negative Z, which is returned here as a positive
    /// distance.
    /// </summary>
    private double GetBeamMinZ()
    {
      double minZ = GetBeamWidth()/2.0;

      if (m_beam.SkewAngle > MathEx.ZERO)
      {
        minZ = Math.Max(minZ, GetBeamZ());
      }
      
      return minZ;
    }

    /// <summary>
    /// A negative skew swings the beam toward positive Z.
    /// </summary>
    private double GetBeamMaxZ()
    {
      double maxZ = GetBeamWidth()/2.0;

      if (m_beam.SkewAngle < -MathEx.ZERO)
      {
        maxZ = Math.Max(maxZ, GetBeamZ());
      }

      return maxZ;
    }
    #endregion

    /// <summary>
    /// Looks up the section by the member's section key. The tapered data is filled even for
    /// prismatic columns, with its length set to twice the initial depth. PositionType is not set
    /// here; the constructor stores it.
    /// </summary>
    private void SetColumnSupport(IColumn Support)
    {
      m_support.Section = m_connectionDatabase.Sections[Support.Section];
      m_support.MemberType = (int) Support.MemberType;
      m_support.Rotation = Support.RotationAngle;

      var taperedMemberParameters = Support.TaperedMemberParameters;
      m_supportTaperedData.Section = m_connectionDatabase.Sections[Support.Section];
      m_supportTaperedData.InitialDepth = taperedMemberParameters.InitialDepth;
      m_supportTaperedData.FinalDepth   = taperedMemberParameters.FinalDepth;
      m_supportTaperedData.Length = taperedMemberParameters.InitialDepth*2.0;
    }

    /// <summary>
    /// A girder carries no rotation or tapered data, so those fields keep whatever values they
    /// already hold.
    /// </summary>
    private void SetGirderSupport(IGirder Support)
    {
      m_support.Section = m_connectionDatabase.Sections[Support.Section];
      m_support.MemberType = (int) Support.MemberType;
    }

    /// <summary>
    /// Copies the main beam and, when one is given, the opposite beam. The cosine of each slope is
    /// cached for the constant-depth tapered drawing data. Reduced-section parameters are stored
    /// only when the member reports one, so the dog-bone helpers return null otherwise. Haunch and
    /// tapered data are copied whatever the member type is.
    /// </summary>
    private void SetBeam(IBeam MainBeam, IBeam OppositeBeam)
    {
      m_beam.MemberType = MainBeam.MemberType;
      m_beam.Section    = m_connectionDatabase.Sections[MainBeam.Section];
      m_beam.SkewAngle  = MainBeam.SkewAngle;
      m_beam.SlopeAngle = MainBeam.SlopeAngle;
      m_beamCosSlopeAngle = MathEx.CosDeg(MainBeam.SlopeAngle);
      m_beam.Rotation   = MainBeam.RotationAngle;

      if (MainBeam.HasReducedSection)
      {
        m_beamRBS = MainBeam.ReducedSectionParameters;
      }

      var beamHaunchParameters = MainBeam.HaunchMemberParameters;
      m_beamHaunchData.Section = m_connectionDatabase.Sections[MainBeam.Section];
      m_beamHaunchData.InitialDepth = beamHaunchParameters.InitialDepth;
      m_beamHaunchData.FinalDepth = beamHaunchParameters.FinalDepth;
      m_beamHaunchData.Length = beamHaunchParameters.Length;

      var beamTaperedMemberParameters = MainBeam.TaperedMemberParameters;
      m_beamTaperedData.Section      = m_connectionDatabase.Sections[MainBeam.Section];
      m_beamTaperedData.InitialDepth = beamTaperedMemberParameters.InitialDepth;
      m_beamTaperedData.FinalDepth   = beamTaperedMemberParameters.FinalDepth;
      m_beamTaperedData.Length       = beamTaperedMemberParameters.InitialDepth * 2.0;

      if (OppositeBeam != null)
      {       
        m_HasOppositeBeam = true;
        m_oppositeBeamData.MemberType = OppositeBeam.MemberType;
        m_oppositeBeamData.Section    = m_connectionDatabase.Sections[OppositeBeam.Section];
        m_oppositeBeamData.SkewAngle  = OppositeBeam.SkewAngle;
        m_oppositeBeamData.SlopeAngle = OppositeBeam.SlopeAngle;
        m_oppositeBeamCosSlopeAngle   = MathEx.CosDeg(OppositeBeam.SlopeAngle);

        if (OppositeBeam.HasReducedSection)
        {
          m_oppositeBeamRBS = OppositeBeam.ReducedSectionParameters;
        }

        beamHaunchParameters = OppositeBeam.HaunchMemberParameters;
        m_oppositeHaunchData.Section      = m_connectionDatabase.Sections[OppositeBeam.Section];
        m_oppositeHaunchData.InitialDepth = beamHaunchParameters.InitialDepth;
        m_oppositeHaunchData.FinalDepth   = beamHaunchParameters.FinalDepth;
        m_oppositeHaunchData.Length       = beamHaunchParameters.Length;

        beamTaperedMemberParameters = OppositeBeam.TaperedMemberParameters;
        m_oppositeTaperedData.Section      = m_connectionDatabase.Sections[OppositeBeam.Section];
        m_oppositeTaperedData.InitialDepth = beamTaperedMemberParameters.InitialDepth;
        m_oppositeTaperedData.FinalDepth   = beamTaperedMemberParameters.FinalDepth;
        m_oppositeTaperedData.Length       = beamTaperedMemberParameters.InitialDepth*2.0;
      }
    }

    private SectionIInfo CreateSectionInfo(Section section, BuiltUpIFlangePosition flangePosition)
    {
      return new SectionIInfo(section, flangePosition);
    }

    /// <summary>
    /// A tapered beam takes its section from the tapered data and passes the bottom-flange slope
    /// and initial depth. That path does not loop back here, because CreateBeamTaperedDrawingData
    /// calls GetSupportBeamJointGeometry only for prismatic or haunched beams.
    /// </summary>
    private RBeamIInfo CreateBeamIInfo()
    {
      if (IsBeamTapered())
      {
        return new RBeamIInfo(CreateSectionInfo(m_beamTaperedData.Section, m_beamFlangePosition),
                              m_beam.Material, m_beam.SkewAngle, m_beam.SlopeAngle,
                              CreateBeamTaperedDrawingData().SlopeAngleBottomFlange,
                              m_beamTaperedData.InitialDepth);
      }

      return new RBeamIInfo(CreateSectionInfo(m_beam.Section, m_beamFlangePosition),
                            m_beam.Material, m_beam.MemberType, m_beam.SkewAngle, m_beam.SlopeAngle);
    }

    /// <summary>
    /// The tapered branch is chosen by IsBeamTapered, which tests the main beam's member type, and
    /// the main beam's flange position is used.
    /// </summary>
    private RBeamIInfo CreateOppositeBeamIInfo()
    {
      if (IsBeamTapered())
      {
        return new RBeamIInfo(CreateSectionInfo(m_oppositeTaperedData.Section, m_beamFlangePosition),
                              m_oppositeBeamData.Material, m_oppositeBeamData.SkewAngle, m_oppositeBeamData.SlopeAngle,
                              CreateOppositeBeamTaperedDrawingData().SlopeAngleBottomFlange,
                              m_oppositeTaperedData.InitialDepth);
      }

      return new RBeamIInfo(CreateSectionInfo(m_oppositeBeamData.Section, m_beamFlangePosition),
                            m_oppositeBeamData.Material, m_oppositeBeamData.MemberType, m_oppositeBeamData.SkewAngle,
                            m_oppositeBeamData.SlopeAngle);
    }

    private RSupportInfo CreateSupportInfo()
    {
      return new RSupportInfo(m_support.Section, m_support.Material, m_support.PositionType);
    }

    /// <summary>
    /// Combines the section, the eccentricity offsets and the support drawing length into the data
    /// the support drawing classes consume.
    /// </summary>
    private RDrawingSupportData CreateSupportDrawingData()
    {
      var supportEccentricity =new REccentricity(GetSupportHorizontalEccentricityForDrawing(), GetSupportVerticalEccentricityForDrawing(), 0.0);

      var supportDrawingData = new RDrawingSupportData(m_support.Section, supportEccentricity, GetSupportBeamJointGeometry().SupportDrawingLength, 0.0, m_support.Rotation, 0, PlateDirection.NotConsidered, m_supportFlangePosition);

      return supportDrawingData;
    }

    /// <summary>
    /// The depth and width passed depend on the shape: d and maxbf for I, d and bf for C, a and b
    /// for rectangular hollow sections, and the diameter twice for circular ones. Any other shape
    /// yields a default value. It is rebuilt on every call, so any change to member data shows up
    /// at once in all the bounding-box and drawing methods.
    /// </summary>
    private RSupportBeamJointGeometry GetSupportBeamJointGeometry()
    {
      RSupportBeamJointGeometry supportBeamJointGeometry;

      switch (m_beam.Section.Shape)
      {
        case SectionShapes.I:
          var beamIInfo = CreateBeamIInfo();
          supportBeamJointGeometry = new RSupportBeamJointGeometry(beamIInfo.d, beamIInfo.maxbf, m_beam.SlopeAngle, CreateSupportInfo().ConnectedDepth, false);
          break;
        case SectionShapes.C:
          supportBeamJointGeometry =  new RSupportBeamJointGeometry(m_beam.Section.d, m_beam.Section.bf, m_beam.SlopeAngle, CreateSupportInfo().ConnectedDepth, false);
          break;
        case SectionShapes.HSS_RECT:
          supportBeamJointGeometry =  new RSupportBeamJointGeometry(m_beam.Section.a, m_beam.Section.b, m_beam.SlopeAngle, CreateSupportInfo().ConnectedDepth, false);
          break;
        case SectionShapes.HSS_CIRC:
          supportBeamJointGeometry =  new RSupportBeamJointGeometry(m_beam.Section.d, m_beam.Section.d, m_beam.SlopeAngle, CreateSupportInfo().ConnectedDepth, false);
          break;
        default:
          supportBeamJointGeometry = default(RSupportBeamJointGeometry);
          break;
      }

      if (IsBeamHaunched())
      {
        supportBeamJointGeometry.AssignHaunchData(GetHaunchDepthOnBeam(), m_beamHaunchData.Length);
      }

      return supportBeamJointGeometry;
    }

    /// <summary>
    /// A prismatic or haunched beam is drawn as a constant-depth piece whose depth is measured
    /// vertically, d / cos(slope). For example, 400 at 60° gives 800 at both ends over the beam
    /// drawing length. Other member types use the stored tapered depths and length.
    /// </summary>
    private RDrawingTaperedData CreateBeamTaperedDrawingData()
    {
      if (m_beam.MemberType == MemberSectionType.Prismatic || m_beam.MemberType == MemberSectionType.Haunched)
      {
        return new RDrawingTaperedData(m_beam.Section.d / m_beamCosSlopeAngle, m_beam.Section.d / m_beamCosSlopeAngle, GetSupportBeamJointGeometry().BeamDrawingLength, m_beam.SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
      }

      return new RDrawingTaperedData(m_beamTaperedData.InitialDepth, m_beamTaperedData.FinalDepth, m_beamTaperedData.Length, m_beam.SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
    }

    private RDrawingTaperedData CreateOppositeBeamTaperedDrawingData()
    {
      if (m_oppositeBeamData.MemberType == MemberSectionType.Prismatic || m_oppositeBeamData.MemberType == MemberSectionType.Haunched)
      {
        return new RDrawingTaperedData(m_oppositeBeamData.Section.d / m_oppositeBeamCosSlopeAngle, m_oppositeBeamData.Section.d / m_oppositeBeamCosSlopeAngle, GetSupportBeamJointGeometry().BeamDrawingLength, m_oppositeBeamData.SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
      }

      return new RDrawingTaperedData(m_oppositeTaperedData.InitialDepth, m_oppositeTaperedData.FinalDepth, m_oppositeTaperedData.Length, m_oppositeBeamData.SlopeAngle, TaperedAlignment.OuterFlange, BuiltUpIFlangePosition.TopFlange);
    }

    /// <summary>
    /// The support taper is always unsloped and aligned on the inner flange.
    /// </summary>
    private RDrawingTaperedData CreateSupportTaperedDrawingData()
    {
      return new RDrawingTaperedData(m_supportTaperedData.InitialDepth, m_supportTaperedData.FinalDepth, m_supportTaperedData.Length, 0.0, TaperedAlignment.InnerFlange, BuiltUpIFlangePosition.None);
    }

    /// <summary>
    /// Returns null when the beam has no reduced section; the beam drawing receives that null
    /// directly.
    /// </summary>
    private TDogBone CreateBeamDogBoneData()
    {
      if (m_beamRBS == null)
      {
        return null;
      }

      return new TDogBone
               {
                 RBSa = m_beamRBS.DistanceToTheStart,
                 RBSb = m_beamRBS.Length,
                 RBSc = m_beamRBS.Depth
               };
    }

    private TDogBone CreateOppositeBeamDogBoneData()
    {
      if (m_oppositeBeamRBS == null)
      {
        return null;
      }

      return new TDogBone
      {
        RBSa = m_oppositeBeamRBS.DistanceToTheStart,
        RBSb = m_oppositeBeamRBS.Length,
        RBSc = m_oppositeBeamRBS.Depth
      };
    }

    /// <summary>
    /// The beam leg is rotated about Z by the beam's slope angle.
    /// </summary>
    private HSSMitredKneeMemberGeometry CreateHSSBeamGeometry()
    {
      return new HSSMitredKneeMemberGeometry(m_beam.Section, GetHSSBeamDrawingLength(), GetIsBeamRotated90Degrees(), new DTransform3d(DMatrix3d.XYRotation(GetBeamSlopeAngle())));
    }

    /// <summary>
    /// The column matrix sends local X to global −Y, local Y to −X and local Z to −Z.
    /// </summary>
    private HSSMitredKneeMemberGeometry CreateHSSColumnGeometry()
    {
      return new HSSMitredKneeMemberGeometry(m_support.Section, GetHSSColumnDrawingLength(), GetIsColumnRotated(), new DTransform3d(DMatrix3d.FromColumns(-DVector3d.UnitY, -DVector3d.UnitX, -DVector3d.UnitZ)));
    }

    private double GetProjectedBeamDepth()
    {
      switch (m_beam.Section.Shape)
      {
        case SectionShapes.I:
          return CreateBeamIInfo().ProjectedDepth;
        case SectionShapes.C:
          return m_beam.Section.d / MathEx.CosDeg(m_beam.SlopeAngle);
        case SectionShapes.HSS_RECT:
          return m_beam.Section.a / MathEx.CosDeg(m_beam.SlopeAngle);
        case SectionShapes.HSS_CIRC:
          return m_beam.Section.d / MathEx.CosDeg(m_beam.SlopeAngle);
        default:
          return m_beam.Section.d;
      }
    }

    private double GetProjectedOppositeBeamDepth()
    {
      switch (m_oppositeBeamData.Section.Shape)
      {
        case SectionShapes.I:
          return CreateOppositeBeamIInfo().ProjectedDepth;
        case SectionShapes.C:
          return m_oppositeBeamData.Section.d / MathEx.CosDeg(m_oppositeBeamData.SlopeAngle);
        case SectionShapes.HSS_RECT:
          return m_oppositeBeamData.Section.a / MathEx.CosDeg(m_oppositeBeamData.SlopeAngle);
        case SectionShapes.HSS_CIRC:
          return m_oppositeBeamData.Section.d / MathEx.CosDeg(m_oppositeBeamData.SlopeAngle);
        default:
          return m_oppositeBeamData.Section.d;
      }
    }

    /// <summary>
    /// The depth taken perpendicular to the beam axis; rectangular hollow sections use side a and
    /// circular ones their diameter.
    /// </summary>
    private double GetBeamDepth()
    {
      switch (m_beam.Section.Shape)
      {
        case SectionShapes.I:
          return CreateBeamIInfo().d;
        case SectionShapes.C:
          return m_beam.Section.d;
        case SectionShapes.HSS_RECT:
          return m_beam.Section.a;
        case SectionShapes.HSS_CIRC:
          return m_beam.Section.d;
        default:
          return m_beam.Section.d;
      }
    }

    private double GetBeamWidth()
    {
      switch (m_beam.Section.Shape)
      {
        case SectionShapes.I:
          return CreateBeamIInfo().maxbf;
        case SectionShapes.C:
          return m_beam.Section.bf;
        case SectionShapes.HSS_RECT:
          return m_beam.Section.b;
        case SectionShapes.HSS_CIRC:
          return m_beam.Section.d;
        default:
          return m_beam.Section.d;
      }
    }

    /// <summary>
    /// A haunch is measured by its initial depth; non-haunched beams give 0, so callers can add it
    /// without testing.
    /// </summary>
    private double GetHaunchDepthOnBeam()
    {
      if (IsBeamHaunched())
      {
        return  m_beamHaunchData.InitialDepth;
      }

      return 0.0;
    }

    private double GetSupportHorizontalEccentricityForDrawing()
    {
      return 0.0;
    }

    /// <summary>
    /// Vertical offset of the support drawing. At a column end the support is shifted by half its
    /// length minus half the projected beam depth; for example, length 1200 and depth 400 give 400.
    /// A haunched beam shifts it by half the haunch depth. In every other case it is 0.
    /// </summary>
    private double GetSupportVerticalEccentricityForDrawing()
    {
      double yDrawingLocation;

      if (m_IsColumnEnd)
      {
        yDrawingLocation = GetSupportBeamJointGeometry().SupportDrawingLength/2.0 - GetProjectedBeamDepth()/2.0;
      }
      else if (IsBeamHaunched())
      {
        yDrawingLocation = GetHaunchDepthOnBeam()/2.0;
      }
      else
      {
        yDrawingLocation = 0.0;
      }

      return yDrawingLocation;
    }

    private Boolean IsBeamHaunched()
    {
      return (m_beam.MemberType == MemberSectionType.Haunched);
    }

    private Boolean IsBeamTapered()
    {
      return (m_beam.MemberType == MemberSectionType.Tapered);
    }

    private Boolean IsSupportTapered()
    {
      return (m_support.MemberType == 1);
    }

    /// <summary>
    /// Any positive rotation counts as inverted.
    /// </summary>
    private Boolean IsSupportInverted()
    {
      return (m_support.Rotation > 0.0);
    }

    /// <summary>
    /// Both members must be hollow sections, rectangular or circular, in any combination; then the
    /// knee drawing replaces the separate support and beam drawings.
    /// </summary>
    private Boolean IsHSSKnee()
    {
      return
        (m_beam.Section.Shape    == SectionShapes.HSS_RECT || m_beam.Section.Shape    == SectionShapes.HSS_CIRC) &&
        (m_support.Section.Shape == SectionShapes.HSS_RECT || m_support.Section.Shape == SectionShapes.HSS_CIRC);

    }

    /// <summary>
    /// A tapered support needs the extra taper data; both paths share the same support drawing data
    /// and position type.
    /// </summary>
    private void DrawSupport()
    {
      RDrawingSupportData supportDrawingData = CreateSupportDrawingData();

      if (IsSupportTapered())
      {
        var supportTaperedData = CreateSupportTaperedDrawingData();
        var drawingSupport = new TTaperedSupport3DDrawing(m_d3d, supportDrawingData, supportTaperedData, m_support.PositionType);
        drawingSupport.Draw();
      }
      else
      {
        var drawingSupport = new TSupport3DDrawing(m_d3d, supportDrawingData, m_support.PositionType);
        drawingSupport.Draw();
      }
    }

    private void DrawBeam()
    {
      var drawingBeam = new BeamToSupport3DDrawing(m_d3d, m_beam, m_support, m_beamTaperedData, m_beamHaunchData, m_support.PositionType, m_beamFlangePosition, GetSupportBeamJointGeometry(), m_IsColumnEnd, CreateBeamDogBoneData(), null);
      drawingBeam.Draw();
    }

    /// <summary>
    /// Shares the main beam's joint geometry, flange position and column-end flag, and draws
    /// through DrawOpposite rather than Draw.
    /// </summary>
    private void Draw3DOppositeBeam()
    {
      var drawingOppositeBeam = new BeamToSupport3DDrawing(m_d3d, m_oppositeBeamData, m_support, m_oppositeTaperedData, m_oppositeHaunchData, m_support.PositionType, m_beamFlangePosition,  GetSupportBeamJointGeometry(), m_IsColumnEnd, CreateOppositeBeamDogBoneData(), null);
      drawingOppositeBeam.DrawOpposite();
    }

    private void DrawHSSKnee()
    {
      var drawingHSSKnee = new HSSMitredKnee3D(m_d3d, CreateHSSBeamGeometry(), CreateHSSColumnGeometry(), m_beam.SlopeAngle);
      drawingHSSKnee.Render3D(true);
    }

    /// <summary>
    /// Nothing is added to the list; this joint only renders geometry.
    /// </summary>
    public override void AssignConnectionElementList(TConnectionElementList connectionElementList)
    {
     // Pure 3D
    }

    #region Access methods
    /// <summary>
    /// The position type is stored in the support data here because the SetMembers overloads do not
    /// set it, and the bounding-box and drawing branches depend on it.
    /// </summary>
    public JointBeamToSupport3D(Id3d d3d, JointType SupportPositionType, Boolean IsColumnEnd, IConnectionDatabase ConnectionDatabase)
      : base()
    {
      m_d3d = d3d;
      m_support.PositionType = SupportPositionType;
      m_IsColumnEnd          = IsColumnEnd;
      m_connectionDatabase   = ConnectionDatabase;
    }

    /// <summary>
    /// Requires SetMembers to have been called first. The origin marker is drawn before anything
    /// else, and an opposite beam is added after either the knee or the support-and-beam pair.
    /// </summary>
    public void Render3D()
    {
      m_d3d.DrawOrigin(0.0, 0.0);

      if (IsHSSKnee())
      {
        DrawHSSKnee();
      }
      else
      {
        DrawSupport();
        DrawBeam();
      }
      
      if (m_HasOppositeBeam)
      {
        Draw3DOppositeBeam();
      }
    }

    /// <summary>
    /// The support is set before the beams; both overloads then share the same SetBeam step.
    /// </summary>
    public void SetMembers(IColumn Support, IBeam MainBeam, IBeam OppositeBeam)
    {
      SetColumnSupport(Support);

      SetBeam(MainBeam, OppositeBeam);
    }
    public void SetMembers(IGirder Support, IBeam MainBeam, IBeam OppositeBeam)
    {
      SetGirderSupport(Support);

      SetBeam(MainBeam, OppositeBeam);
    }

    /// <summary>
    /// The minimum helpers return positive distances, so they are negated here to give the negative
    /// side of the box; the method always reports true.
    /// </summary>
    public bool GetDrawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
    {
      Aminx = -GetDrawingMinX();
      Amaxx = GetDrawingMaxX();

      Aminy = -GetDrawingMinY();
      Amaxy = GetDrawingMaxY();

      Aminz = -GetDrawingMinZ();
      Amaxz = GetDrawingMaxZ();

      return true;
    }

    /// <summary>
    /// Because of the DEBUG condition, calls to this method are dropped from builds that do not
    /// define DEBUG.
    /// </summary>
    [Conditional("DEBUG")]
    public void DrawLimits()
    {
      double aminx;
      double aminy;
      double aminz;
      double amaxx;
      double amaxy;
      double amaxz;
      GetDrawing3DLimits(out aminx, out aminy, out aminz, out amaxx, out amaxy, out amaxz);
      ReferenceTools.DrawLimits(m_d3d, aminx, aminy, aminz, amaxx, amaxy, amaxz);
    }
    #endregion

    /// <summary>
    /// This joint has no design tag, so an empty string is returned.
    /// </summary>
    public override String DesignTag
    {
      get
      {
        return String.Empty;
      }
    }
  }
}
