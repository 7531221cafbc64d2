#region Using Directives

using ConnectionDesignFramework.Database;

using MathExtensions;
using MathExtensions.XYZ;

using SteelFrameConnectionElements.Design;

using System;
using System.Collections;

using SectionShapes = ConnectionDesignFramework.Database.SectionShapes;

#endregion

namespace SteelFrameConnectionElements.Definitions.Elements
{

/// <summary>
/// Beam data for one connection; the section, material and angles are set at construction, and
/// every derived property is recomputed from them on each read.
/// </summary>
public struct RBeamIInfo
  {
    private readonly MemberSectionType m_beamType;
    private readonly SectionIInfo m_sectionI;
    private Material m_material;
    private readonly double m_skewAngle;
    private readonly double m_slopeAngle;
    /// <summary>
    /// These three taper fields are set only by the built-up constructor; the other constructors
    /// leave them at zero and false.
    /// </summary>
    private readonly double m_initialDepth;
    private readonly double m_slopeAngleBottomFlange;
    private readonly bool m_isTapered;

    /// <summary>
    /// Base constructor for rolled sections; because the taper fields are zeroed, GetD falls back
    /// to the section depth.
    /// </summary>
    public RBeamIInfo(SectionIInfo Section, Material Material, MemberSectionType BeamType, double SkewAngle, double SlopeAngle)
    {
      m_sectionI = Section;
      m_material = Material;
      m_beamType = BeamType;
      m_skewAngle = SkewAngle;
      m_slopeAngle = SlopeAngle;

      m_initialDepth = 0;
      m_slopeAngleBottomFlange = 0;
      m_isTapered = false;
    }

    /// <summary>
    /// Same as the base constructor, with the angles and the beam type in a different argument
    /// order.
    /// </summary>
    public RBeamIInfo(SectionIInfo Section, Material Material, double SkewAngle, double SlopeAngle, MemberSectionType BeamType) : this(Section, Material, BeamType, SkewAngle, SlopeAngle) { }

    /// <summary>
    /// Built-up tapered beam: the beam type is forced to Tapered, and the given initial depth
    /// replaces the section depth in d.
    /// </summary>
    public RBeamIInfo(SectionIInfo BuiltUpSection, Material Material, double SkewAngle, double SlopeAngle, double SlopeAngleBottom, double InitialDepth) : this(BuiltUpSection, Material, MemberSectionType.Tapered, SkewAngle, SlopeAngle)
    {
      m_initialDepth = InitialDepth;
      m_slopeAngleBottomFlange = SlopeAngleBottom;
      m_isTapered = true;
    }

    public MemberSectionType BeamType
    {
      get { return m_beamType; }
    }

    public double Area
    {
      get { return this.GetArea(); }
    }

    public double T
    {
      get { return this.GetT(); }
    }

    public double tftop
    {
      get { return this.GetTfTop(); }
    }

    public double tfbot
    {
      get { return this.GetTfBot(); }
    }

    public double bftop
    {
      get { return this.GetBfTop(); }
    }

    public double bfbot
    {
      get { return this.GetBfBot(); }
    }

    public double maxbf
    {
      get { return this.GetMaxBf(); }
    }

    public double tw
    {
      get { return this.GetTw(); }
    }

    public double d
    {
      get { return this.GetD(); }
    }

    /// <summary>
    /// Depth measured along the slope, computed by GetProjectedDistance from d.
    /// </summary>
    public double ProjectedDepth
    {
      get { return this.GetProjectedDistance(d); }
    }

    public double kTop
    {
      get { return this.GetKTop(); }
    }

    public double kBot
    {
      get { return this.GetKBot(); }
    }

    public double k1
    {
      get { return this.GetK1(); }
    }

    public double SectionThickestElement
    {
      get { return this.GetSectionThickestElement(); }
    }

    public Material Material
    {
      get { return m_material; }
    }

    public double MaterialFy
    {
      get { return GetMaterialFy(); }
    }

    public double MaterialFu
    {
      get { return GetMaterialFu(); }
    }

    public double MaterialE
    {
      get { return GetMaterialE(); }
    }

    public double MaterialRy
    {
      get { return GetMaterialRy(); }
    }

    public string MaterialName
    {
      get { return this.GetMaterialName(); }
    }

    public double SkewAngle
    {
      get { return m_skewAngle; }
    }

    public double SlopeAngle
    {
      get { return m_slopeAngle; }
    }

    public double SlopeAngleBottomFlange {
      get { return m_slopeAngleBottomFlange; }
    }

    public SectionIInfo Section
    {
      get { return m_sectionI; }
    }

    public double ProjectedTftop
    {
      get { return this.GetProjectedDistance(tftop); }
    }

    public double ProjectedTfbot
    {
      get { return this.GetProjectedDistance(tfbot); }
    }

    private double GetArea()
    {
      return m_sectionI.Area;
    }

    private double GetBfTop()
    {
      return m_sectionI.bfTop;
    }

    private double GetBfBot()
    {
      return m_sectionI.bfBot;
    }

    /// <summary>
    /// The taper choice here follows m_isTapered, which only the built-up constructor sets, while
    /// GetProjectedDistance follows the beam type; a beam built with the five-argument constructor
    /// and type Tapered therefore keeps the section depth.
    /// </summary>
    private double GetD()
    {
      return m_isTapered ? m_initialDepth : m_sectionI.d;
    }

    private double GetKTop()
    {
      return m_sectionI.kTop;
    }

    private double GetKBot()
    {
      return m_sectionI.kTop;
    }

    private double GetK1()
    {
      return m_sectionI.k1;
    }

    private double GetMaterialE()
    {
      return m_material.E;
    }

    private double GetMaterialFu()
    {
      return m_material.Fu;
    }

    private double GetMaterialFy()
    {
      return m_material.Fy;
    }

    private string GetMaterialName()
    {
      return m_material.Name;
    }

    private double GetMaterialRy()
    {
      return m_material.Ry;
    }

    /// <summary>
    /// Takes the wider of the two flanges, so built-up sections with unequal flanges report the
    /// larger width.
    /// </summary>
    private double GetMaxBf()
    {
      return System.Math.Max(this.bftop, this.bfbot);
    }

    /// <summary>
    /// Non-tapered beams divide the distance by the cosine of the slope angle from MathEx.CosDeg.
    /// For example, 400 with a slope whose cosine is 0.8 becomes 500, and a zero slope leaves the
    /// value unchanged. Tapered beams return the distance as given.
    /// </summary>
    private double GetProjectedDistance(double dist)
    {
      return m_beamType == MemberSectionType.Tapered ? dist : (dist / MathEx.CosDeg(m_slopeAngle));
    }

    private double GetSectionThickestElement()
    {
      return m_sectionI.ThickestElement;
    }

    private double GetT()
    {
      return m_sectionI.T;
    }

    private double GetTfTop()
    {
      return m_sectionI.tfTop;
    }

    private double GetTfBot()
    {
      return m_sectionI.tfBot;
    }

    private double GetTw()
    {
      return m_sectionI.tw;
    }
  }

  /// <summary>
  /// Data for the member a beam connects to, or for a splice plate; most getters pick a section
  /// dimension by shape, joint position and connected flange.
  /// </summary>
  public struct RSupportInfo
  {
    private readonly MemberSectionType m_supportType;
    private readonly SectionShapes m_shape;
    private readonly Section m_section;
    private Material m_material;
    private readonly JointType m_position;
    private readonly double m_initialDepth;
    private double m_slopeAngleInterior;
    private readonly BuiltUpIFlangePosition m_flangePosition;
    private readonly bool m_hasConnectionPlate;
    private RRectangularPlateInfo m_connectionPlate; // Connection plate will only be utilised in the case of a tapered beam / built-up I-section

    private readonly double m_supportPlateWidth; // Only for splices

    /// <summary>
    /// Full constructor that the section-based constructors chain to. The connection plate starts
    /// as a default RRectangularPlateInfo, and its width and thickness are read only when
    /// HasConnectionPlate is true.
    /// </summary>
    public RSupportInfo(Section Section, Material Material, JointType PositionType, double SlopeAngleInterior, double InitialDepth, BuiltUpIFlangePosition FlangePosition, MemberSectionType SupportType, bool HasConnectionPlate)
    {
      m_supportType = SupportType;
      m_shape = Section.Shape;
      m_position = PositionType;
      m_material = Material;
      m_section = Section;
      m_slopeAngleInterior = SlopeAngleInterior;
      m_initialDepth = InitialDepth;
      m_flangePosition = FlangePosition;
      m_hasConnectionPlate = HasConnectionPlate;
      m_connectionPlate = new RRectangularPlateInfo();

      m_supportPlateWidth = 0;
    }

    /// <summary>
    /// Rolled section: no interior slope, the section depth as initial depth, no built-up flange
    /// position, prismatic, and no plate.
    /// </summary>
    public RSupportInfo(Section Section, Material Material, JointType PositionType)
      : this(Section, Material, PositionType, 0, Section.Depth, BuiltUpIFlangePosition.None, MemberSectionType.Prismatic, false) { }

    /// <summary>
    /// Tapered built-up support, always at a column flange position and without a connection plate.
    /// </summary>
    public RSupportInfo(Section BuiltUpSection, Material Material, double SlopeAngleInterior, double InitialDepth, BuiltUpIFlangePosition FlangePosition)
      : this(BuiltUpSection, Material, JointType.BeamToColumnFlange, SlopeAngleInterior, InitialDepth, FlangePosition, MemberSectionType.Tapered, false) { }

    /// <summary>
    /// Tapered built-up support whose connected flange is replaced by the given plate for width,
    /// thickness and k.
    /// </summary>
    public RSupportInfo(Section BuiltUpSection, Material Material, double SlopeAngleInterior, double InitialDepth, BuiltUpIFlangePosition FlangePosition, RRectangularPlateInfo ConnectionPlate)
      : this(BuiltUpSection, Material, JointType.BeamToColumnFlange, SlopeAngleInterior, InitialDepth, FlangePosition, MemberSectionType.Tapered, true)
    {
      m_connectionPlate = ConnectionPlate;
    }

    /// <summary>
    /// Splice support described only by a plate width and a material. The section is null and the
    /// shape is set to I, so only ConnectedWidth, the material values and the position apply;
    /// getters that read the section need a section.
    /// </summary>
    public RSupportInfo(Material Material, double Width)
    {
      m_position = JointType.BeamSplice;
      m_material = Material;
      m_supportPlateWidth = Width;
      m_hasConnectionPlate = false;

      m_supportType = MemberSectionType.Prismatic;
      m_shape = SectionShapes.I;
      m_section = null;
      m_slopeAngleInterior = 0;
      m_initialDepth = 0;
      m_flangePosition = BuiltUpIFlangePosition.None;
      m_connectionPlate = new RRectangularPlateInfo();
    }

    public bool SectionIsHSS
    {
      get { return IsHSS(); }
    }

    public double ConnectedWidth
    {
      get { return GetConnectedWidth(); }
    }

    public double ConnectedThickness
    {
      get { return GetConnectedThickness(); }
    }

    public double ConnectedDepth
    {
      get { return GetConnectedDepth(); }
    }

    public SectionShapes SectionShape
    {
      get { return GetSectionShape(); }
    }

    public double SectionThickestElement
    {
      get { return this.GetSectionThickestElements(); }
    }

    public Section Section
    {
      get { return m_section; }
    }

    public double SectionR
    {
      get { return GetSectionR(); }
    }

    public double SectionTw
    {
      get { return m_section.tw; }
    }

    public double SectionT
    {
      get { return GetSectionT(); }
    }

    public double SectionK
    {
      get { return this.GetSectionK(); }
    }

    public double SectionK1
    {
      get { return this.GetSectionK1(); }
    }

    public double SectionArea
    {
      get { return m_section.Area; }
    }

    public double UnconnectedWidth
    {
      get { return this.GetUnconnectedWidth(); }
    }

    public double UnconnectedThickness
    {
      get { return this.GetUnconnectedThickness(); }
    }

    public Material Material
    {
      get { return m_material; }
    }

    public double MaterialE
    {
      get { return this.GetMaterialE(); }
    }

    public double MaterialFu
    {
      get { return this.GetMaterialFu(); }
    }

    public double MaterialFy
    {
      get { return this.GetMaterialFy(); }
    }

    public double MaterialRy
    {
      get { return this.GetMaterialRy(); }
    }

    public string MaterialName
    {
      get { return this.GetMaterialName(); }
    }

    public JointType PositionType
    {
      get { return m_position; }
    }

    public MemberSectionType SupportType
    {
      get { return m_supportType; }
    }

    public bool HasConnectionPlate
    {
      get { return m_hasConnectionPlate; }
    }

    /// <summary>
    /// Reads 0 when there is no connection plate; the setter writes into the stored plate whether
    /// or not a plate is in use.
    /// </summary>
    public double ConnectionPlateThickness
    {
      get { return this.GetConnectionPlateThickness(); }
      set { SetConnectionPlateThickness(value); }
    }

    public xyz[][] GetBorder()
    {
      if (!this.IsTapered()) {
        return m_section.Border;
      }

      if (m_section.Shape != SectionShapes.I) {
        throw new ArgumentException("Section shape not implemented");
      } else {
        return this.GetBorderI();
      }
    }

    /// <summary>
    /// True only for rectangular and circular HSS shapes.
    /// </summary>
    private bool IsHSS()
    {
      ArrayList hssSections = new ArrayList(new object[] { SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC });
      return hssSections.Contains(m_shape);
    }

    private bool IsTapered()
    {
      return m_supportType == MemberSectionType.Tapered;
    }

    /// <summary>
    /// HSS walls use the section T. Every other shape uses the plate thickness when a plate is
    /// present, and otherwise the thickness of the connected flange.
    /// </summary>
    private double GetConnectedThickness()
    {
      switch (m_shape) {
        case SectionShapes.HSS_RECT:
        case SectionShapes.HSS_CIRC:
          return m_section.T;

        default:
          if (m_hasConnectionPlate) {
            return this.ConnectionPlateThickness;
          } else {
            return this.GetSectionIConnectedFlangeThickness();
          }
      }
    }

    private double GetConnectedWidth()
    {
      if (m_position == JointType.BeamSplice) {
        return m_supportPlateWidth;
      }

      switch (m_shape) {
        case SectionShapes.I:
          switch (m_position) {
            case JointType.BeamToColumnWeb:
              return GetSectionDepth();
            case JointType.BeamToColumnFlange:
              if (m_hasConnectionPlate) {
                return this.GetConnectionPlateWidth();
              } else {
                return this.GetSectionIConnectedWidth();
              }
            default:
              return 0;
          }

        case SectionShapes.HSS_RECT:
          switch (m_position) {
            case JointType.BeamToColumnWeb:
              return m_section.a;
            case JointType.BeamToColumnFlange:
              return m_section.b;
            default:
              return 0;
          }

        case SectionShapes.C:
          return m_section.bf;

        case SectionShapes.HSS_CIRC:
          return m_section.d;

        default:
          if (m_hasConnectionPlate) {
            return this.GetConnectionPlateWidth();
          } else {
            return this.GetSectionIConnectedWidth();
          }
      }
    }

    private double GetConnectedDepth()
    {
      switch (m_shape) {
        case SectionShapes.I:
          switch (m_position) {
            case JointType.BeamToGirder:
            case JointType.BeamToColumnWeb:
              return GetSectionIConnectedWidth();
            case JointType.BeamToColumnFlange:
              return GetSectionDepth();
            default:
              return 0;
          }

        case SectionShapes.HSS_RECT:
          switch (m_position) {
            case JointType.BeamToGirder:
            case JointType.BeamToColumnWeb:
              return m_section.b;
            case JointType.BeamToColumnFlange:
              return m_section.a;
            default:
              return 0;
          }

        case SectionShapes.HSS_CIRC:
          return m_section.d;

        default:
          return GetSectionDepth();
      }
    }

    private double GetSectionThickestElements()
    {
      return m_section.ThickestElement;
    }

    private double GetMaterialE()
    {
      return m_material.E;
    }

    private double GetMaterialFu()
    {
      return m_material.Fu;
    }

    private double GetMaterialFy()
    {
      return m_material.Fy;
    }

    private string GetMaterialName()
    {
      return m_material.Name;
    }

    private double GetMaterialRy()
    {
      return m_material.Ry;
    }

    /// <summary>
    /// Channels and I2C sections use d − 2k instead of the section T; for example, d = 300 and k =
    /// 25 give 250.
    /// </summary>
    private double GetSectionT()
    {
      switch (m_shape) {
        case SectionShapes.C:
        case SectionShapes.I2C:
          return m_section.d - 2 * m_section.k;
      }

      return m_section.T;
    }

    private double GetSectionIConnectedWidth()
    {
      if (!IsTapered() && this.SectionShape == SectionShapes.I2C) {
        return m_section.bf * (this.SectionShape == SectionShapes.I ? 1 : 2);
      }

      // Uses the top flange width when the top flange is connected, and the bottom flange width
      // otherwise.
      if (m_flangePosition == BuiltUpIFlangePosition.TopFlange) {
        return m_section.bfTop;
      } else {
        return m_section.bfBot;
      }
    }

    /// <summary>
    /// Tapered supports use the initial depth given at construction instead of the section depth.
    /// </summary>
    private double GetSectionDepth()
    {
      return IsTapered() ? m_initialDepth : m_section.d;
    }

    /// <summary>
    /// None is treated like TopFlange, and any unlisted flange position throws ArgumentException.
    /// </summary>
    private double GetSectionIConnectedFlangeThickness()
    {
      switch (m_flangePosition) {
        case BuiltUpIFlangePosition.None:
        case BuiltUpIFlangePosition.TopFlange:
          return m_section.tfTop;
        case BuiltUpIFlangePosition.BottomFlange:
          return m_section.tfBot;
      }

      throw new ArgumentException("Wrong flange position");
    }

    private double GetSectionK()
    {
      if (m_hasConnectionPlate) {
        return this.ConnectionPlateThickness;
      }

      if (IsTapered() || m_section.Shape == SectionShapes.I) {
        if (m_flangePosition == BuiltUpIFlangePosition.TopFlange) {
          return m_section.kTop;
        } else {
          return m_section.kBot;
        }
      } else {
        return m_section.k;
      }
    }

    private double GetSectionK1()
    {
      return m_section.k1;
    }

    /// <summary>
    /// k minus the flange thickness; for example, k = 30 and tf = 20 give 10.
    /// </summary>
    private double GetSectionR()
    {
      return m_section.k - m_section.tf;
    }

    private SectionShapes GetSectionShape()
    {
      return m_shape;
    }

    /// <summary>
    /// Thickness of the flange opposite the connected one: tfBot when the top flange is connected,
    /// and tfTop otherwise.
    /// </summary>
    private double GetUnconnectedThickness()
    {
      return m_flangePosition == BuiltUpIFlangePosition.TopFlange ? m_section.tfBot : m_section.tfTop;
    }

    /// <summary>
    /// Width of the flange opposite the connected one, chosen the same way as
    /// GetUnconnectedThickness.
    /// </summary>
    private double GetUnconnectedWidth()
    {
      return m_flangePosition == BuiltUpIFlangePosition.TopFlange ? m_section.bfBot : m_section.bfTop;
    }

    private double GetConnectionPlateThickness()
    {
      if (m_hasConnectionPlate) {
        return m_connectionPlate.Thickness;
      } else {
        return 0;
      }
    }

    private double GetConnectionPlateWidth()
    {
      if (m_hasConnectionPlate)
        return m_connectionPlate.Width;

      return 0;
    }

    private void SetConnectionPlateThickness(double Value)
    {
      m_connectionPlate.Thickness = Value;
    }

    private xyz[][] GetBorderI()
    {
      return new xyz[][] { new xyz[] { new xyz(m_section.tw/2, GetSectionDepth()/2 - this.GetSectionIConnectedFlangeThickness()),
                                       new xyz(this.GetSectionIConnectedWidth()/2, GetSectionDepth()/2 - this.GetSectionIConnectedFlangeThickness()),
                                       new xyz(this.GetSectionIConnectedWidth()/2, GetSectionDepth()/2),
                                       new xyz(-this.GetSectionIConnectedWidth()/2, GetSectionDepth()/2),
                                       new xyz(-this.GetSectionIConnectedWidth()/2, GetSectionDepth()/2 - this.GetSectionIConnectedFlangeThickness()),
                                       new xyz(-m_section.tw/2, GetSectionDepth()/2 - this.GetSectionIConnectedFlangeThickness()),

                                       new xyz(-m_section.tw/2, -GetSectionDepth()/2 + this.GetUnconnectedThickness()),
                                       new xyz(-this.GetUnconnectedWidth()/2, -GetSectionDepth()/2 + this.GetUnconnectedThickness()),
                                       new xyz(-this.GetUnconnectedWidth()/2, -GetSectionDepth()/2),
                                       new xyz(this.GetUnconnectedWidth()/2, -GetSectionDepth()/2),
                                       new xyz(this.GetUnconnectedWidth()/2, -GetSectionDepth()/2 + this.GetUnconnectedThickness()),
                                       new xyz(m_section.tw/2, -GetSectionDepth()/2 + this.GetUnconnectedThickness()),}};
    }
  }
}
