/*
 * Defines a base connector whose virtual hooks for limits, drawing, data update and element
 * collection do nothing by default, plus two abstract connectors, one bolted and one welded. The
 * bolted connector creates its own plate, FPlate, which holds the bolt layout. Its setters copy
 * the bolt, hole, slot, spacing and edge values onto SupportPlate and BeamPlate. The row and
 * column counts reach those plates only when UpdateData runs, which also sets the bolt length and
 * the mirror flag. The welded connector creates its own plate, m_plate, which holds the weld and
 * the length. From the connector position and the flange position, it decides which flange
 * thickness and k value of an I-section support are used.
 */
using System;
using System.Diagnostics;
using System.Linq;

using MathExtensions;

using Bentley.Structural.Units;





using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Drawing._3D;
using ConnectionDesignFramework.Database;
using Bentley.GeometryNET;

namespace SteelFrameConnectionElements.Connector
{
  #region TConnectorBase

  public class TConnectorBase
  {


    protected double GetSupportPlateDepth(Section SupportPlateSection)
    {

      switch (SupportPlateSection.Shape)
      {


        case SectionShapes.I:
          return SupportPlateSection.d;

        case SectionShapes.L:
          return SupportPlateSection.a;


        default:
          return 0.0;
      }

    }

    protected double GetSupportPlateWidth(Section SupportPlateSection)
    {

      switch (SupportPlateSection.Shape)
      {

        case SectionShapes.I:
          return SupportPlateSection.bf;

        case SectionShapes.L:
          return SupportPlateSection.b;


        default:
          return 0.0;
      }

    }

    public TConnectorBase()
    {
    }

    /// <summary>
    /// The base reports a zero-size box at the origin; connectors that need real extents override
    /// this.
    /// </summary>
    public virtual void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
    {
      MinX = 0.0;
      MinY = 0.0;
      MinZ = 0.0;
      MaxX = 0.0;
      MaxY = 0.0;
      MaxZ = 0.0;
    }

    #region DrawingMethods

    /// <summary>
    /// With ConditionalAttribute, calls to this method are dropped from builds where the DEBUG
    /// symbol is not defined.
    /// </summary>
    [Conditional("DEBUG")]
    private void DrawOriginPoint(Id3d d3d)
    {
      d3d.DrawOrigin();
    }

    /// <summary>
    /// Draws the connector including supporting member, beam member and plate components
    /// </summary>
    /// <param name="d3d"></param>
    public virtual void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
    {
      //PERSONALIZED FOR EACH CONNECTOR
    }
    /// <summary>
    /// Forwards to the virtual three-argument overload with IncludeBeamSide set to true, so a
    /// derived override still runs.
    /// </summary>
    public void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide)
    {
      DrawSupportPointView(d3d, IncludeSupportSide, true);
    }
    /// <summary>
    /// Chains through the two-argument overload, so both sides are drawn.
    /// </summary>
    public void DrawSupportPointView(Id3d d3d)
    {
      DrawSupportPointView(d3d, true);
    }

    /// <summary>
    /// Draws the connector supporting member, beam member and plate components from beam point of view
    /// </summary>
    /// <param name="d3d"></param>
    /// <param name="IncludeSupportSide"></param>
    /// <param name="IncludeBeamSide"></param>
    public virtual void DrawBeamPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
    {
      //PERSONALIZED FOR EACH CONNECTOR
    }
    /// <summary>
    /// Calls the two-argument overload with IncludeSupportSide true, which in turn passes
    /// IncludeBeamSide true to the virtual method.
    /// </summary>
    public void DrawBeamPointView(Id3d d3d)
    {
      DrawBeamPointView(d3d, true);
    }
    public void DrawBeamPointView(Id3d d3d, bool IncludeSupportSide)
    {
      DrawBeamPointView(d3d, IncludeSupportSide, true);
    }


    public virtual void DrawOnlySection(Id3d d3d)
    {
    }

    /// <summary>
    /// The base version draws only the origin marker; derived connectors replace it.
    /// </summary>
    public virtual void DrawWithoutSection(Id3d d3d)
    {
      d3d.DrawOrigin();
    }

    #endregion

    //***************************************************************

    public virtual void UpdateData()
    {
    }

    //***************************************************************

    /// <summary>
    /// Fills the connection element list with all the elements of the connector
    /// </summary>
    /// <param name="ConnectionElementList">the connection element list</param>
    public void CollectElementList(TConnectionElementList ConnectionElementList)
    {
      // The hooks run in a fixed order, sections, then plates, then basic plates, so elements are
      // appended to the list in that order.
      AddSectionsElement(ConnectionElementList);
      AddPlatesElement(ConnectionElementList);
      AddBasicPlatesElement(ConnectionElementList);
    }


    protected virtual void AddSectionsElement(TConnectionElementList ConnectionElementList)
    {
      //PERSONALIZED FOR EACH CONNECTOR
    }

    protected virtual void AddPlatesElement(TConnectionElementList ConnectionElementList)
    {
      //PERSONALIZED FOR EACH CONNECTOR
    }

    protected virtual void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
    {
      //PERSONALIZED FOR EACH CONNECTOR
    }

    #region ReportMethods



    #endregion



  }

  #endregion

  #region TDirectlyBoltedConnector
  /// <summary>
  /// Bolted connector whose FPlate holds bolts, rows, columns, spacings and edge distances; it adds
  /// that plate to the element list and draws its bolt group.
  /// </summary>
  public abstract class TDirectlyBoltedConnector : TDirectlyConnectorDXF
  {


    /// <summary>
    /// Created in the constructor and never replaced; every bolt getter reads from it, so it is the
    /// reference copy of the bolt layout.
    /// </summary>
    private readonly Plates.TGenericPlate FPlate;

    /// <summary>
    /// Gets the number of rows
    /// </summary>
    private int GetBoltsNRow()
    {
      return FPlate.nrow;
    }

    /// <summary>
    /// Gets the horizontal edge distance
    /// </summary>
    /// <returns></returns>
    private double GetLeH()
    {
      return FPlate.LeH;
    }

    /// <summary>
    /// Gets the vertical edge distance
    /// </summary>
    private double GetLeV()
    {
      return FPlate.LeV;
    }

    /// <summary>
    /// Gets the Horizontal bolt space
    /// </summary>
    /// <returns></returns>
    private double GetSpaH()
    {
      return FPlate.SpaH;
    }

    /// <summary>
    /// Gets the vertical bolt space 
    /// </summary>
    /// <returns></returns>
    private double GetSpaV()
    {
      return FPlate.SpaV;
    }

    /// <summary>
    /// Sets the number of rows
    /// </summary>
    /// <param name="Value">The number of bolt lines</param>
    private void SetBoltsNRow(int Value)
    {
      // Unlike the spacing and edge setters, this writes FPlate only; SupportPlate and BeamPlate
      // get nrow when UpdateData runs.
      FPlate.nrow = Value;
    }

    /// <summary>
    ///  Sets the horizontal edge distance
    /// </summary>
    /// <param name="value"></param>
    private void SetLeH(double Value)
    {
      // Writing all three plates at once keeps their edge distances equal without waiting for
      // UpdateData; the other spacing and edge setters follow the same pattern.
      FPlate.LeH = Value;
      SupportPlate.LeH = Value;
      BeamPlate.LeH = Value;
    }

    /// <summary>
    /// Sets the vertical edge distance
    /// </summary>
    /// <param name="value"></param>
    private void SetLeV(double Value)
    {
      FPlate.LeV = Value;
      SupportPlate.LeV = Value;
      BeamPlate.LeV = Value;
    }

    /// <summary>
    /// Sets the horizontal bolt space
    /// </summary>
    /// <param name="Value"></param>
    private void SetSpaH(double Value)
    {
      FPlate.SpaH = Value;
      SupportPlate.SpaH = Value;
      BeamPlate.SpaH = Value;
    }

    /// <summary>
    /// sets the vertical bolt space
    /// </summary>
    /// <param name="Value"></param>
    private void SetSpaV(double Value)
    {
      FPlate.SpaV = Value;
      SupportPlate.SpaV = Value;
      BeamPlate.SpaV = Value;
    }

    /// <summary>
    /// Sets 2 rows, 3 columns, 3 in spacings and 1.5 in edge distances, each scaled by
    /// GlobalUnitSystem.Length.In into the current length unit. Only FPlate is written, and
    /// UpdateData copies only nrow and ncol, so the spacing and edge defaults reach the side plates
    /// only through the property setters.
    /// </summary>
    private void AssignDefaultValues()
    {
      FPlate.nrow = 2;
      FPlate.ncol = 3;

      FPlate.SpaV = (3.0) * GlobalUnitSystem.Length.In;
      FPlate.SpaH = (3.0) * GlobalUnitSystem.Length.In;
      FPlate.LeV = (1.5) * GlobalUnitSystem.Length.In;
      FPlate.LeH = (1.5) * GlobalUnitSystem.Length.In;
    }

    private void AddPlateElements(TConnectionElementList ConnectionElementList)
    {
      // The connector plate is reported at the beam-side location, with the connector location as
      // its description.
      string sizePlateLocation = ElementLocations.BeamSide;

      FPlate.AddBasicElements(ConnectionElementList, LocationDescriptors.Description(Location), sizePlateLocation);
    }

    protected virtual double GetBoltLength()
    {
      // The bolt passes through the support plate and one beam plate plus the separation, or two
      // of them for a double connector. Example: support tp 0.5, beam tp 0.375, separation 0.0625
      // gives 0.9375 single and 1.375 double.
      return SupportPlate.tp + ((DoubleConnector) ? (2.0) : (1.0)) * (BeamPlate.tp + ExtraSeparation);
    }

    protected virtual double BoltLongitudinalOffset()
    {
      // The distance along the bolt axis to the bolt group, used as the Z translation when
      // drawing. Example: 0.5/2 + 0.375 + 0.0625 = 0.6875.
      return SupportPlate.tp / 2.0 + BeamPlate.tp + ExtraSeparation;
    }

    /// <summary>
    /// UpdateData copies this into FPlate.MirrorBoltGroup, so the base bolted connector never
    /// mirrors its bolt group.
    /// </summary>
    protected virtual bool IsConnectorWithCoverPlates()
    {
      return false;
    }


    #region functions

    #region Drawing functions

    #endregion

    #endregion

    #region NotReferenced

    /// <summary>
    /// Keeps whatever the base adds, then appends FPlate's basic elements.
    /// </summary>
    protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
    {
      base.AddBasicPlatesElement(ConnectionElementList);
      AddPlateElements(ConnectionElementList);
    }

    public TDirectlyBoltedConnector(Plates.TGenericPlate BeamPlate, Plates.TGenericPlate SupportPlate)
      : base(BeamPlate, SupportPlate)
    {
      // The bolted plate is separate from the beam and support plates passed to the base; it is
      // capped at 20 columns and then given the default layout.
      FPlate = new Plates.TGenericPlate();
      FPlate.PlateType = ConnectionTypes.Bolted;
      FPlate.MaxColumns = 20; 
      AssignDefaultValues();
    }
    #endregion

    //*******************************************************

    #region DrawingMethods

    public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
    {
      base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);

      // PushMatrix and PopMatrix bracket the transforms so the rotation and translation do not
      // affect later drawing calls on d3d.
      d3d.PushMatrix();
      //Apply transformations to match coordinate system from design database
      if (Inverted && (BeamPlate.Section.Shape == SectionShapes.C))
        d3d.RotateAboutX(180.0);

      //Default longitudinal offset is measured from the center of the Web of the supporting column. 
      //Change this if Cover plates option is included
      d3d.Translate(0.0, +FPlate.Length/2.0, BoltLongitudinalOffset());
      // Drawn after translating by half the plate length in Y and by BoltLongitudinalOffset in Z,
      // with an inverted channel beam plate first rotated 180 degrees about X.
      d3d.DrawBoltsAndWelds(FPlate, false);
      d3d.PopMatrix();
    }
    #endregion

    /// <summary>
    /// The gusset length is reported from the plate Width, while GetWidth below returns the plate
    /// Length, so the two dimensions are swapped here.
    /// </summary>
    public override double GetLengthOnGusset()
    {
      return FPlate.Width;
    }

    public override double GetWidth()
    {
      return FPlate.Length;
    }


    /// <summary>
    /// Counts how many rows at spacing SpaV fit in the clear depth left in BeamPlate.b: Trunc(clear
    /// / SpaV - MathEx.ZERO) + 1, never less than 1. Example for L: b 10, LeV 1.5, SpaV 3 gives 7 /
    /// 3 = 2.33, truncated to 2, plus 1 = 3 rows.
    /// </summary>
    public int GetMaxRows()
    {
      switch (BeamPlate.Section.Shape)
      {
        case SectionShapes.C:
          // For channels the clear depth removes T, one edge distance and one bolt diameter.
          return Math.Max(1, MathEx.Trunc((BeamPlate.b - BeamPlate.Section.T - FPlate.LeV - FPlate.Bolt.Diameter) / FPlate.SpaV - MathEx.ZERO) + 1);
        case SectionShapes.I:
        case SectionShapes.T:
          return Math.Max(1, MathEx.Trunc((BeamPlate.b - 2.0 * BeamPlate.Section.tf - 2.0 * FPlate.Bolt.Diameter) / FPlate.SpaV - MathEx.ZERO) + 1);                  //Beam Plate depth
        case SectionShapes.HSS_RECT:
          // Rectangular HSS removes one tf and two bolt diameters.
          return Math.Max(1, MathEx.Trunc((BeamPlate.b - BeamPlate.Section.tf - 2.0 * FPlate.Bolt.Diameter) / FPlate.SpaV - MathEx.ZERO) + 1);                  //Beam HSS depth
        case SectionShapes.L:
        case SectionShapes.T2L:
          // Angles and double angles remove an edge distance at each end.
          return Math.Max(1, MathEx.Trunc((BeamPlate.b - 2.0 * FPlate.LeV) / FPlate.SpaV - MathEx.ZERO) + 1);
        default:
          return 1;
      }
    }

    /// <summary>
    /// Call this after changing BoltsNRow or BoltsNCol: only here do the counts reach the side
    /// plates. The bolt length is also recomputed here through the virtual GetBoltLength.
    /// </summary>
    public override void UpdateData()
    {
      base.UpdateData();
      SupportPlate.ncol = FPlate.ncol;
      BeamPlate.ncol = FPlate.ncol;
      SupportPlate.nrow = FPlate.nrow;
      BeamPlate.nrow = FPlate.nrow;

      FPlate.BoltLength = GetBoltLength();
      FPlate.MirrorBoltGroup = IsConnectorWithCoverPlates();
    }
    //***********************************************
    #region properties
    /// <summary>
    /// Gets the Connector Bolted Plate
    /// </summary>
    public Plates.TGenericPlate Plate
    {
      get
      {
        return FPlate;
      }
    }

    public Bolt Bolt
    {
      get
      {
        return FPlate.Bolt;
      }
      set
      {
        // The same bolt object is assigned to all three plates.
        FPlate.Bolt = value;
        SupportPlate.Bolt = value;
        BeamPlate.Bolt = value;
      }
    }
    public int BoltsNCol
    {
      get
      {
        return FPlate.ncol;
      }
      set
      {
        // Writes FPlate only; the side plates take ncol in UpdateData.
        FPlate.ncol = value;
      }
    }
    public int BoltsNRow
    {
      get
      {
        return (GetBoltsNRow());
      }
      set
      {
        SetBoltsNRow(value);
      }
    }
    public double SpaV
    {
      get
      {
        return (GetSpaV());
      }
      set
      {
        SetSpaV(value);
      }
    }

    public double SpaH
    {
      get
      {
        return (GetSpaH());
      }
      set
      {
        SetSpaH(value);
      }
    }

    public double LeV
    {
      get
      {
        return (GetLeV());
      }
      set
      {
        SetLeV(value);
      }
    }


    public double LeH
    {
      get
      {
        return (GetLeH());
      }
      set
      {
        SetLeH(value);
      }
    }

    /// <summary>
    /// Sets the hole type on all three plates; GussetHoleType later changes only SupportPlate, and
    /// a new value here overwrites it.
    /// </summary>
    public HoleTypes HoleType
    {
      get { return FPlate.HoleType; }
      set
      {
        FPlate.HoleType = value;
        SupportPlate.HoleType = value;
        BeamPlate.HoleType = value;
      }
    }

    /// <summary>
    /// Sets the slot direction on all three plates; GussetSlotDirection can then change
    /// SupportPlate's value on its own.
    /// </summary>
    public SlotDirection VertSlot
    {
      get { return FPlate.VertSlot; }
      set
      {
        FPlate.VertSlot = value;
        SupportPlate.VertSlot = value;
        BeamPlate.VertSlot = value;
      }
    }
    #region Gusset type properties
    /// <summary>
    /// Reads and writes SupportPlate only, so the gusset hole type can differ from FPlate's.
    /// </summary>
    public HoleTypes GussetHoleType
    {
      get { return SupportPlate.HoleType; }
      set { SupportPlate.HoleType = value; }
    }

    public SlotDirection GussetSlotDirection
    {
      get { return SupportPlate.VertSlot; }
      set { SupportPlate.VertSlot = value; }
    }
    #endregion
    #endregion
  };
  #endregion

  #region TDirectlyWeldedPlateConnector

  /// <summary>
  /// Welded-plate connector whose m_plate carries the weld, weld size and length; those values are
  /// passed to the side plates when they are filled.
  /// </summary>
  public abstract class TDirectlyWeldedPlateConnector : TConnectorDXF
  {


    /// <summary>
    /// Owns the weld definition, weld size and connector Length; the side plates copy from it in
    /// the Fill methods.
    /// </summary>
    private readonly Plates.TGenericPlate m_plate;

    /// <summary>
    /// The beamPlate argument given to the constructor; Thickness and PlateMaterial read and write
    /// this object.
    /// </summary>
    private readonly Plates.TGenericPlate m_beamPlate;

    /// <summary>
    /// Fixed at construction; it selects the flange side in IsConnectorOnBottomFlangeSide and
    /// forces TopFlange for four positions in SupportingMemberFlangePosition.
    /// </summary>
    private readonly ConnectorPosition m_connectorPosition;

    private BuiltUpIFlangePosition m_supportFlangePosition;

    private BuiltUpIFlangePosition m_rightBeamFlangePosition;

    private BuiltUpIFlangePosition m_leftBeamFlangePosition;
    /// <summary>
    /// Gets the plate weld definition applied to both sides of the plate, support and beam members
    /// </summary>
    /// <returns></returns>
    private Weld GetWeld()
    {
      return m_plate.Weld;
    }

    /// <summary>
    /// Gets The weld size in linear units
    /// </summary>
    private double GetWeldSize()
    {
      return m_plate.WeldSize;
    }

    /// <summary>
    /// Sets the length of the weld
    /// </summary>
    /// <param name="Value"></param>
    private void SetLength(double Value)
    {
      m_plate.L = Value;
    }

    /// <summary>
    /// Sets the weld definition for both sides of the plate
    /// </summary>
    /// <param name="Value"></param>
    private void SetWeld(Weld Value)
    {
      // The weld object is shared by all three plates, while SetWeldSize writes only m_plate; the
      // side plates take the size in FillBeamPlate and FillSupportPlate.
      m_plate.Weld = Value;
      SupportPlate.Weld = Value;
      BeamPlate.Weld = Value;
    }

    /// <summary>
    /// Sets the weld size 
    /// </summary>
    /// <param name="Value"></param>
    private void SetWeldSize(double Value)
    {
      m_plate.WeldSize = Value;
    }

    /// <summary>
    /// Indicates whether the connector position takes the bottom flange values when no top flange is selected
    /// </summary>
    private bool IsConnectorOnBottomFlangeSide()
    {
      // Splits the positions into two groups of six; any other ConnectorPosition value throws
      // ArgumentException.
      switch (m_connectorPosition)
      {
        case ConnectorPosition.UpperRightBeam:
        case ConnectorPosition.UpperRightColumn:
        case ConnectorPosition.UpperLeftBeam:
        case ConnectorPosition.LowerRightColumn:
        case ConnectorPosition.RightColumn:
        case ConnectorPosition.UpperBeam:
          return true;
        case ConnectorPosition.UpperLeftColumn:
        case ConnectorPosition.LowerLeftBeam:
        case ConnectorPosition.LowerLeftColumn:
        case ConnectorPosition.LowerRightBeam:
        case ConnectorPosition.LeftColumn:
        case ConnectorPosition.LowerBeam:
          return false;
        default:
          throw new ArgumentException("Invalid connector position");
      }
    }

    private double GetSupportingMemberConnectedThickness()
    {
      switch (SupportPlate.Section.Shape)
      {
        case SectionShapes.I:
          Section section = SupportPlate.Section;
          if (IsBeamToColumnFlange() || SupportPositionType == JointType.ChevronBraces)
          {
            switch (SupportingMemberFlangePosition)
            {
              case BuiltUpIFlangePosition.None:
              case BuiltUpIFlangePosition.BottomFlange:
                return IsConnectorOnBottomFlangeSide() ? section.tfBot : section.tfTop;
              case BuiltUpIFlangePosition.TopFlange:
                return IsConnectorOnBottomFlangeSide() ? section.tfTop : section.tfBot;
              default:
                throw new ArgumentException("Unknown flange position");
            }
          }
          return section.tw;
        case SectionShapes.L:
          return SupportPlate.Section.T;
        case SectionShapes.T:
          return SupportPlate.Section.tf;
        default:
          throw new ArgumentException("Invalid supporting member section shape");
      }
    }

    /// <summary>
    /// Uses the same flange selection as the thickness but always, without the flange or chevron
    /// check; every non-I shape returns 0.
    /// </summary>
    private double GetSupportingMemberKValue()
    {
      switch (SupportPlate.Section.Shape)
      {
        case SectionShapes.I:
          Section section = SupportPlate.Section;
          switch (SupportingMemberFlangePosition)
          {
            case BuiltUpIFlangePosition.None:
            case BuiltUpIFlangePosition.BottomFlange:
              return IsConnectorOnBottomFlangeSide() ? section.kBot : section.kTop;
            case BuiltUpIFlangePosition.TopFlange:
              return IsConnectorOnBottomFlangeSide() ? section.kTop : section.kBot;
            default:
              throw new ArgumentException("Unknown flange position");
          }

        default:
          return 0;
      }
    }



    #region region NotReferenced
    /// <summary>
    /// The base fill runs first, then the length and weld size are copied from m_plate; a welded
    /// beam plate also gets a side fillet as long as the plate.
    /// </summary>
    protected override void FillBeamPlate()
    {
      base.FillBeamPlate();

      BeamPlate.L = Length;
      BeamPlate.WeldSize = m_plate.WeldSize;
      if (BeamPlate.PlateType == ConnectionTypes.Welded)
        BeamPlate.SideFillet = BeamPlate.L;
    }

    /// <summary>
    /// Copies the connector length and weld size from m_plate after the base fill.
    /// </summary>
    protected override void FillSupportPlate()
    {
      base.FillSupportPlate();
      SupportPlate.L = Length;
      SupportPlate.WeldSize = m_plate.WeldSize;
    }
    #endregion
    /// <summary>
    /// The length taken on the beam side is the weld size.
    /// </summary>
    protected override double GetLengthOnBeamSide()
    {
      return WeldSize;

    }

    /// <summary>
    /// m_plate is reported at the beam-side location and m_beamPlate at the support-side location,
    /// after the base elements.
    /// </summary>
    protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
    {
      base.AddBasicPlatesElement(ConnectionElementList);
      m_plate.AddBasicElements(ConnectionElementList,
        LocationDescriptors.Description(Location),
        ElementLocations.BeamSide);
      m_beamPlate.AddBasicElements(ConnectionElementList,
        LocationDescriptors.Description(Location),
        ElementLocations.SupportSide);
    }

    public TDirectlyWeldedPlateConnector(Plates.TGenericPlate beamPlate, Plates.TGenericPlate supportPlate, ConnectorPosition connectorPosition, BuiltUpIFlangePosition supportFlangePosition, BuiltUpIFlangePosition rightBeamFlangePosition, BuiltUpIFlangePosition leftBeamFlangePosition)
      : base(beamPlate, supportPlate)
    {
      m_plate = new Plates.TGenericPlate();
      m_plate.PlateType = ConnectionTypes.Welded;


      m_beamPlate = beamPlate;
      m_connectorPosition = connectorPosition;
      m_supportFlangePosition = supportFlangePosition;
      m_rightBeamFlangePosition = rightBeamFlangePosition;
      m_leftBeamFlangePosition = leftBeamFlangePosition;
    }

    //******************************************************
    #region drawingFunctions

    public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
    {
      base.DrawSupportPointView(d3d, IncludeSupportSide, IncludeBeamSide);
      d3d.PushMatrix();
      // The fillet is turned -90 degrees about Z, then offset by half the beam plate length and
      // half its thickness before drawing.
      d3d.RotateAboutZ(-90.0);
      d3d.Translate(-BeamPlate.L / 2.0, 0.0, BeamPlate.tp / 2.0);
      d3d.DrawWeldFillet(m_plate.WeldSize, BeamPlate.L, BeamPlate.tp, false);
      d3d.PopMatrix();
    }

    #endregion
    /// <summary>
    /// Gets the connector welded plate
    /// </summary>
    public Plates.TGenericPlate Plate
    {
      get
      {
        return m_plate;
      }
    }

    public Weld Weld
    {
      get
      {
        return GetWeld();
      }
      set
      {
        SetWeld(value);
      }
    }
    public double WeldSize
    {
      get
      {
        return (GetWeldSize());
      }
      set
      {
        SetWeldSize(value);
      }
    }

    /// <summary>
    /// Length maps straight to m_plate.L, which the Fill methods copy into both side plates.
    /// </summary>
    public override double Length
    {
      get
      {
        return (m_plate.L);
      }
      set
      {
        m_plate.L = value;
      }
    }

    public double Thickness
    {
      get
      {
        return m_beamPlate.tp;
      }
      set
      {
        m_beamPlate.tp = value;
      }
    }

    public Material PlateMaterial
    {
      get
      {
        return (m_beamPlate.Material);
      }
      set
      {
        m_beamPlate.Material = value;
      }
    }

    /// <summary>
    /// Four positions always read TopFlange whatever was stored; the setter still stores the value,
    /// but only the other positions return it.
    /// </summary>
    public BuiltUpIFlangePosition SupportingMemberFlangePosition
    {
      get
      {
        if (m_connectorPosition == ConnectorPosition.UpperLeftColumn ||
          m_connectorPosition == ConnectorPosition.LowerRightBeam ||
          m_connectorPosition == ConnectorPosition.UpperLeftBeam ||
          m_connectorPosition == ConnectorPosition.LowerLeftBeam)
          return BuiltUpIFlangePosition.TopFlange;
        else
          return m_supportFlangePosition;
      }
      set
      {
        m_supportFlangePosition = value;
      }
    }
    /// <summary>
    /// Returns whatever GetSupportingMemberConnectedThickness picks, which is the web thickness
    /// when the support is not framed at a flange; other shapes give T or tf, or throw.
    /// </summary>
    public double SupportingMemberFlangeThickness
    {
      get
      {
        return GetSupportingMemberConnectedThickness();
      }
    }

    /// <summary>
    /// Gets the k value of support column to compute web local yielding
    /// </summary>
    public double SupportingMemberKValue
    {
      // Delegates to GetSupportingMemberKValue, so it is 0 for non-I supports and throws for an
      // unknown flange position.
      get
      {
        return GetSupportingMemberKValue();
      }
    }

    /// <summary>
    /// Indicates if brace member is concentric with welded plates
    /// </summary>
    public bool BraceConcentricToPlate { get; set; }
  };
  #endregion



}
