using System;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing._3D;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Connector
{
  /// <summary>
  /// Abstract base that implements the TConnectorDXF drawing and report overrides for every
  /// end-plate connector built on it.
  /// </summary>
  public abstract class BoltedEndPlateConnector : TConnectorDXF
  {
    /// <summary>
    /// End plate thickness; BoltLength also adds it to the support thickness to give the bolt grip.
    /// </summary>
    private double m_Thickness;
    /// <summary>
    /// Chooses which sides of the plate extend past the beam flanges; this controls the plate
    /// length, the outer bolt row counts and which bolt groups are drawn.
    /// </summary>
    private ExtendedPlateConfiguration m_PlateType;
    /// <summary>
    /// Plate length kept above the top flange when the top is not extended (Flush or
    /// ExtendedBottom).
    /// </summary>
    private double m_FlushDistance;
    /// <summary>
    /// Plate length kept below the bottom flange when the bottom is not extended (Flush or
    /// ExtendedTop).
    /// </summary>
    private double m_bottomFlushDistance;
    private Bolt m_Bolts;
    /// <summary>
    /// Horizontal distance between the two bolts of a row; PlateWidth adds an edge distance on each
    /// side.
    /// </summary>
    private double m_BoltSpaH;
    /// <summary>
    /// Vertical edge distance beyond the outermost row of an extended outer bolt group.
    /// </summary>
    private double m_BoltsLeV;
    private double m_BoltsLeH;        
    
    /// <summary>
    /// Each bolt zone has a row count, a vertical row spacing and a distance from its beam flange;
    /// outer zones sit beyond the flanges and inner zones between them.
    /// </summary>
    private int m_BoltOuterTopRow;
    private double m_BoltOuterTopSpaV;
    private double m_BoltOuterTopBeamFlangeDistance;

    private int m_BoltInnerTopRow;
    private double m_BoltInnerTopSpaV;
    private double m_BoltInnerTopBeamFlangeDistance;

    private int m_BoltOuterBottomRow;
    private double m_BoltOuterBottomSpaV;
    private double m_BoltOuterBottomBeamFlangeDistance;

    private int m_BoltInnerBottomRow;
    private double m_BoltInnerBottomSpaV;
    private double m_BoltInnerBottomBeamFlangeDistance;
       
    private WeldTypeDraw m_TopFlangeWeldType;
    private WeldTypeDraw m_BottomFlangeWeldType;
    private double m_TopFlangeWeldSize;
    private double m_BottomFlangeWeldSize;
    private double m_WebWeldSize;

    /// <summary>
    /// Nullable cache for the drawing record; it is filled on the first read of
    /// BoltedEndPlateDrawingInfo and nothing in this class clears it.
    /// </summary>
    private BoltedEndPlateInfo? m_boltedEndPlateDrawingInfo = null;
    private SectionIInfo m_Beam;
    private SectionIInfo m_supportSection;
    /// <summary>
    /// Kept as the general Section type; BoltLength checks its runtime type to choose flange or
    /// wall thickness.
    /// </summary>
    private Section m_Support = null;
        
    private Material m_beamMaterial = null;
    private Material m_endPlateMaterial = null;

    private HoleTypes m_holeType;
    private SlotDirection m_slotDirection;
    private BuiltUpIFlangePosition m_supportFlangePosition;
    private ConnectorPosition m_connectorPosition;
    private double BoltLength()
    {
      double len;
      if(m_Support is SectionI)
      {
        if(m_connectorPosition == ConnectorPosition.RightColumn || m_connectorPosition == ConnectorPosition.UpperRightColumn || m_connectorPosition == ConnectorPosition.LowerRightColumn)
          len = m_supportFlangePosition == BuiltUpIFlangePosition.TopFlange ? m_Support.tfTop : m_Support.tfBot;
        else if(m_connectorPosition == ConnectorPosition.LeftColumn || m_connectorPosition == ConnectorPosition.UpperLeftColumn || m_connectorPosition == ConnectorPosition.LowerLeftColumn)
          len = m_supportFlangePosition == BuiltUpIFlangePosition.TopFlange ? m_Support.tfBot : m_Support.tfTop;
        else
          return len = 0;
      }
      else if(m_Support is SectionHSSRect)
        len = m_Support.T;
      else
        throw new InvalidOperationException("Support section should be either I or HSS Rect");

      return len + m_Thickness;
    }

    /// <summary>
    /// Extended tops measure edge distance plus the span of the outer rows plus their flange
    /// distance: LeV 40, spacing 80, 2 rows, distance 50 gives 40 + 80 + 50 = 170. Unextended tops
    /// use FlushDistance, and an enum value with no case gives 0.
    /// </summary>
    private double PlateLenghtAboveTopFlange()
    {
      switch(m_PlateType)
      {
        case ExtendedPlateConfiguration.Flush: return m_FlushDistance;
        case ExtendedPlateConfiguration.ExtendedTop: return m_BoltsLeV + m_BoltOuterTopSpaV * (m_BoltOuterTopRow - 1) + m_BoltOuterTopBeamFlangeDistance;
        case ExtendedPlateConfiguration.ExtendedBottom: return m_FlushDistance;
        case ExtendedPlateConfiguration.ExtendedBoth:
          return m_BoltsLeV + m_BoltOuterTopSpaV * (m_BoltOuterTopRow - 1) + m_BoltOuterTopBeamFlangeDistance;
      }
      return 0;
    }

    /// <summary>
    /// Mirror of the top length, using the outer bottom rows for ExtendedBottom and ExtendedBoth
    /// and BottomFlushDistance otherwise.
    /// </summary>
    private double PlateLengthBelowBottomFlange()
    {
      switch(m_PlateType)
      {
        case ExtendedPlateConfiguration.Flush: return m_bottomFlushDistance;
        case ExtendedPlateConfiguration.ExtendedTop: return m_bottomFlushDistance;
        case ExtendedPlateConfiguration.ExtendedBottom:
        case ExtendedPlateConfiguration.ExtendedBoth:
          return m_BoltsLeV + m_BoltOuterBottomSpaV * (m_BoltOuterBottomRow - 1) + m_BoltOuterBottomBeamFlangeDistance;
      }
      return 0;
    }

    /// <summary>
    /// Gives zero rows unless the plate extends above the top flange, so a stored BoltOuterTopRow
    /// does not reach the drawing or the report when it has no plate to sit on.
    /// </summary>
    private int GetBoltOuterTopRow()
    {
      switch(m_PlateType)
      {
        case ExtendedPlateConfiguration.ExtendedTop:
        case ExtendedPlateConfiguration.ExtendedBoth:
          return m_BoltOuterTopRow;
        case ExtendedPlateConfiguration.Flush:
        case ExtendedPlateConfiguration.ExtendedBottom:
          return 0;
      }
      return 0;
    }

    /// <summary>
    /// Gives zero rows unless the plate extends below the bottom flange, in the same way as
    /// GetBoltOuterTopRow.
    /// </summary>
    private int GetBoltOuterBottomRow()
    {
      switch(m_PlateType)
      {
        case ExtendedPlateConfiguration.Flush:
        case ExtendedPlateConfiguration.ExtendedTop:
          return 0;
        case ExtendedPlateConfiguration.ExtendedBottom:
        case ExtendedPlateConfiguration.ExtendedBoth:
          return m_BoltOuterBottomRow;
      }
      return 0;
    }

    /// <summary>
    /// Every row holds two bolts, so width is one spacing plus two edge distances: spacing 140 and
    /// edge 40 give 220.
    /// </summary>
    private double PlateWidth()
    {
      return m_BoltSpaH + 2 * m_BoltsLeH;
    }

    /// <summary>
    /// Full plate height is the beam depth plus both extensions: d 400 with 170 above and 50 below
    /// gives 620.
    /// </summary>
    private double PlateHeight()
    {
      return PlateLenghtAboveTopFlange() + PlateLengthBelowBottomFlange() + m_Beam.d;
    }

    /// <summary>
    /// Y is measured from beam mid-depth, so +d/2 is the top of the section; the outer top group
    /// starts its flange distance above that.
    /// </summary>
    private xyz InsertionPointBoltOuterTop()
    {
      return new xyz(0, m_Beam.d / 2 + m_BoltOuterTopBeamFlangeDistance, 0);
    }

    /// <summary>
    /// Subtracts the whole row span as well as the flange distance: d 400, distance 60, spacing 80
    /// and 2 rows give 200 - 60 - 80 = 60.
    /// </summary>
    private xyz InsertionPointBoltInnerTop()
    {
      return new xyz(0,
        m_Beam.d/2 - m_BoltInnerTopBeamFlangeDistance - m_BoltInnerTopSpaV * (m_BoltInnerTopRow - 1), 0);
    }

    /// <summary>
    /// Inner bottom group starts its flange distance above the bottom of the section at -d/2.
    /// </summary>
    private xyz InsertionPointBoltInnerBottom()
    {
      return new xyz(0, -m_Beam.d / 2 + m_BoltInnerBottomBeamFlangeDistance, 0);
    }

    /// <summary>
    /// Like the inner top group, subtracts the full row span: d 400, distance 50, spacing 80 and 2
    /// rows give -200 - 50 - 80 = -330.
    /// </summary>
    private xyz InsertionPointBoltOuterBottom()
    {
      return new xyz(0, -m_Beam.d / 2 - m_BoltOuterBottomBeamFlangeDistance -
                        m_BoltOuterBottomSpaV * (m_BoltOuterBottomRow - 1), 0);
    }
    
    /// <summary>
    /// Copies depth, web and both flange widths, thicknesses and k values of the beam into the
    /// dimension record used by the welded I-section drawing.
    /// </summary>
    private RSectionIDimensions BeamDimensions()
    {
      return new RSectionIDimensions(m_Beam.d, m_Beam.tw,
        m_Beam.k1, m_Beam.bfTop, m_Beam.tfTop, m_Beam.kTop, m_Beam.bfBot, m_Beam.tfBot, m_Beam.kBot);

    }

    /// <summary>
    /// Flange weld length comes from the section weld-length record, while type and size come from
    /// this connector's settings.
    /// </summary>
    private RWeldGroupElementReportInfo GetBeamTopFlangeWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
    {
      return new RWeldGroupElementReportInfo(TopFlangeWeld.Name, TopFlangeWeldType, TopFlangeWeld.Fexx, WeldsSectionILengthsInfo.TopFlangeWeldLength, TopFlangeWeldSize, ConnectorLocation, ElementLocation);
    }

    private RWeldGroupElementReportInfo GetBeamBottomFlangeWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
    {
      return new RWeldGroupElementReportInfo(BottomFlangeWeld.Name, BottomFlangeWeldType, BottomFlangeWeld.Fexx, WeldsSectionILengthsInfo.BottomFlangeWeldLength, BottomFlangeWeldSize, ConnectorLocation, ElementLocation);
    }

    private RWeldGroupElementReportInfo GetBeamWebWeldElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
    {
      // The web weld is always reported as a fillet, whatever the flange weld types are.
      return new RWeldGroupElementReportInfo(WebWeld.Name, WeldTypeDraw.Fillet, WebWeld.Fexx, WeldsSectionILengthsInfo.WebWeldLength, WebWeldSize, ConnectorLocation, ElementLocation);
    }

    /// <summary>
    /// Reports twice TopStiffenerWeldLength, one run for each side of the stiffener.
    /// </summary>
    private RWeldGroupElementReportInfo GetTopStiffenerWeldElementReportInfo(string ConnectorLocation, string ElementLocation)
    {
      return new RWeldGroupElementReportInfo(TopStiffenerWeld.Name, WeldTypeDraw.Fillet, TopStiffenerWeld.Fexx, 2 * TopStiffenerWeldLength, this.TopStiffenerWeldSize, ConnectorLocation, ElementLocation);
    }

    /// <summary>
    /// Reports twice BottomStiffenerWeldLength, as for the top stiffener.
    /// </summary>
    private RWeldGroupElementReportInfo GetBottomStiffenerWeldElementReportInfo(string ConnectorLocation, string ElementLocation)
    {
      return new RWeldGroupElementReportInfo(BottomStiffenerWeld.Name, WeldTypeDraw.Fillet, BottomStiffenerWeld.Fexx, 2 * BottomStiffenerWeldLength, this.BottomStiffenerWeldSize, ConnectorLocation, ElementLocation);
    }

    /// <summary>
    /// The beam is described as prismatic, with the skew and slope angles taken from the base
    /// connector.
    /// </summary>
    private RBeamIInfo CreateBeamInfo()
    {
      return new RBeamIInfo(BeamSection(), BeamMaterial, MemberSectionType.Prismatic, SkewAngle, SlopeAngle);
    }

    private RWeldsSectionILengthsInfo CreateWeldsSectionILengthsInfo()
    {
      return new RWeldsSectionILengthsInfo(CreateBeamInfo(), SlopeAngle);
    }

    /// <summary>
    /// Three beam weld groups plus one per stiffener present: 3, 4 or 5.
    /// GetWeldGroupElementReportInfo sizes its array from this, so both methods must change
    /// together.
    /// </summary>
    private int GetWeldGroupsNumber()
    {
      if((HasTopStiffener && !HasBottomStiffener) || (!HasTopStiffener && HasBottomStiffener))
        return 4;
      if((HasTopStiffener && HasBottomStiffener))
        return 5;

      return 3;
    }

    /// <summary>
    /// Moves half the width left to centre the plate on the beam, moves it up by
    /// PlateVerticalOffset to allow for unequal extensions, and moves half a thickness in Z before
    /// drawing.
    /// </summary>
    private void DrawPlate(Id3d d3d)
    {
      d3d.PushMatrix();
      d3d.Translate(-BoltedEndPlateDrawingInfo.Width / 2, PlateVerticalOffset(), BoltedEndPlateDrawingInfo.Thickness / 2.0);
      d3d.DrawPlateXZPlane(BoltedEndPlateDrawingInfo.Width, BoltedEndPlateDrawingInfo.Height, BoltedEndPlateDrawingInfo.Thickness,
        PlateTypes.EndPlate);
      d3d.PopMatrix();
    }

    /// <summary>
    /// Shifts left by half the horizontal spacing so each two-bolt row is centred; the inner top
    /// group is always drawn, the inner bottom group is left out when ConnectedToGusset, and outer
    /// groups follow PlateType.
    /// </summary>
    private void DrawBolts(Id3d d3d)
    {
      d3d.PushMatrix();
      d3d.Translate( - BoltedEndPlateDrawingInfo.BoltsAboveTopFlange.HorizontalSpacing/2, 0, 0);
      d3d.DrawBoltsGroups(BoltedEndPlateDrawingInfo.BoltsBelowTopFlange);
      if(!ConnectedToGusset)
        d3d.DrawBoltsGroups(BoltedEndPlateDrawingInfo.BoltsAboveBottomFlange);
      // The outer-group row counts for these calls were already set to zero by GetBoltOuterTopRow
      // and GetBoltOuterBottomRow when PlateType has no such extension.
      if(PlateType == ExtendedPlateConfiguration.ExtendedTop)
        d3d.DrawBoltsGroups(BoltedEndPlateDrawingInfo.BoltsAboveTopFlange);
      if(PlateType == ExtendedPlateConfiguration.ExtendedBottom)
        d3d.DrawBoltsGroups(BoltedEndPlateDrawingInfo.BoltsBelowBottomFlange);
      if(PlateType == ExtendedPlateConfiguration.ExtendedBoth)
      {
        d3d.DrawBoltsGroups(BoltedEndPlateDrawingInfo.BoltsAboveTopFlange);
        d3d.DrawBoltsGroups(BoltedEndPlateDrawingInfo.BoltsBelowBottomFlange);
      }
      d3d.PopMatrix();
    }

    /// <summary>
    /// Rotates into the stiffener plane, then places the weld at the top of the section (d/2) on
    /// the plate face and centred on the stiffener thickness.
    /// </summary>
    private void DrawTopStiffenerWelds(Id3d d3d)
    {
      d3d.PushMatrix();
      d3d.RotateAboutZ(90);
      d3d.RotateAboutX(90);
      d3d.Translate(this.MemberBeamSection.d / 2, BoltedEndPlateDrawingInfo.Thickness, TopStiffenerThickness / 2);
      d3d.DrawWeldFillet(TopStiffenerWeldSize, TopStiffenerWeldLength, TopStiffenerThickness, false);
      d3d.PopMatrix();
    }

    /// <summary>
    /// Starts one weld length below the bottom of the section, so the fillet run ends at -d/2.
    /// </summary>
    private void DrawBottomStiffenerWelds(Id3d d3d)
    {
      d3d.PushMatrix();
      d3d.RotateAboutZ(90);
      d3d.RotateAboutX(90);
      d3d.Translate(-this.MemberBeamSection.d / 2 - this.BottomStiffenerWeldLength, BoltedEndPlateDrawingInfo.Thickness, BottomStiffenerThickness / 2);
      d3d.DrawWeldFillet(BottomStiffenerWeldSize, BottomStiffenerWeldLength, BottomStiffenerThickness, false);
      d3d.PopMatrix();
    }

    /// <summary>
    /// A single group in which every row counts two bolts. The row count sums the rows that are
    /// drawn, and the grip comes from BoltLength.
    /// </summary>
    private RBoltGroupElementReportInfo[] GetBoltGroupElementReportInfo(string ConnectorLocation, string ElementLocation)
    {
      // ExtendedTop with outer top 2, inner top 2, inner bottom 3 and outer bottom 4 gives 2 + 2 +
      // 3 + 0 = 7 rows; with ConnectedToGusset the inner bottom is dropped and it gives 4.
      return new RBoltGroupElementReportInfo[]
      {
        new RBoltGroupElementReportInfo(Bolts.Name, Bolts.Grade,
          GetBoltOuterTopRow() + BoltInnerTopRow + (ConnectedToGusset ? 0 : BoltInnerBottomRow) + GetBoltOuterBottomRow(), 2, BoltLength(), Bolts.Diameter,
          ConnectorLocation, ElementLocation)
      };
    }

    /// <summary>
    /// Slots 0 to 2 always hold the top flange, bottom flange and web welds; slot 3 takes whichever
    /// single stiffener exists, or the top one when both exist, with the bottom one in slot 4.
    /// </summary>
    private RWeldGroupElementReportInfo[] GetWeldGroupElementReportInfo(string ConnectorLocation, string ElementLocation, RWeldsSectionILengthsInfo WeldsSectionILengthsInfo)
    {
      RWeldGroupElementReportInfo[] weldGroups = new RWeldGroupElementReportInfo[GetWeldGroupsNumber()];
      weldGroups[0] = GetBeamTopFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, WeldsSectionILengthsInfo);
      weldGroups[1] = GetBeamBottomFlangeWeldElementReportInfo(ConnectorLocation, ElementLocation, WeldsSectionILengthsInfo);
      weldGroups[2] = GetBeamWebWeldElementReportInfo(ConnectorLocation, ElementLocation, WeldsSectionILengthsInfo);
      if(HasTopStiffener && !HasBottomStiffener)
        weldGroups[3] = GetTopStiffenerWeldElementReportInfo(ConnectorLocation, ElementLocation);
      if(!HasTopStiffener && HasBottomStiffener)
        weldGroups[3] = GetBottomStiffenerWeldElementReportInfo(ConnectorLocation, ElementLocation);
      if(HasTopStiffener && HasBottomStiffener)
      {
        weldGroups[3] = GetTopStiffenerWeldElementReportInfo(ConnectorLocation, ElementLocation);
        weldGroups[4] = GetBottomStiffenerWeldElementReportInfo(ConnectorLocation, ElementLocation);
      }
      return weldGroups;
    }

    #region protected

    protected SectionIInfo BeamSection()
    {
      return m_Beam;
    }
    /// <summary>
    /// Half the difference of the two extensions moves the plate centre off the beam centre: 170
    /// above and 50 below give (170 - 50) / 2 = 60 upward.
    /// </summary>
    protected double PlateVerticalOffset()
    {
      return (PlateLenghtAboveTopFlange() - PlateLengthBelowBottomFlange()) / 2;
    }

    protected override double GetDistTopEdge()
    {
      return 0;
    }

    /// <summary>
    /// Builds one record holding beam dimensions, plate size, four two-column bolt groups that
    /// share diameter, spacing and grip, three weld descriptions without a Weld object, and the
    /// gusset flag; later reads return the stored record even when properties have changed since.
    /// </summary>
    protected BoltedEndPlateInfo BoltedEndPlateDrawingInfo
    {
      get
      {
        if(!m_boltedEndPlateDrawingInfo.HasValue)
          m_boltedEndPlateDrawingInfo =
            new BoltedEndPlateInfo(BeamDimensions(),
            PlateWidth(), PlateHeight(), m_Thickness,
            new RBoltsGroup(InsertionPointBoltOuterTop(), 2, GetBoltOuterTopRow(),
              m_Bolts.Diameter, m_BoltSpaH, m_BoltOuterTopSpaV, BoltLength()),
            new RBoltsGroup(InsertionPointBoltInnerTop(), 2, m_BoltInnerTopRow,
              m_Bolts.Diameter, m_BoltSpaH, m_BoltInnerTopSpaV, BoltLength()),
            new RBoltsGroup(InsertionPointBoltInnerBottom(), 2, m_BoltInnerBottomRow,
              m_Bolts.Diameter, m_BoltSpaH, m_BoltInnerBottomSpaV, BoltLength()),
            new RBoltsGroup(InsertionPointBoltOuterBottom(), 2, GetBoltOuterBottomRow(),
              m_Bolts.Diameter, m_BoltSpaH, m_BoltOuterBottomSpaV, BoltLength()),
            new RWeldInfo(null, m_TopFlangeWeldType, m_TopFlangeWeldSize),
            new RWeldInfo(null, m_BottomFlangeWeldType, m_BottomFlangeWeldSize),
            new RWeldInfo(null, WeldTypeDraw.Fillet, m_WebWeldSize), ConnectedToGusset);
        return m_boltedEndPlateDrawingInfo.Value;
      }
    }
    /// <summary>
    /// Reads PlateMaterial.Name; the material field starts null and is set only through the
    /// PlateMaterial property.
    /// </summary>
    protected override void AddPlatesElement(TConnectionElementList ConnectionElementList)
    {
      base.AddPlatesElement(ConnectionElementList);
      ConnectionElementList.AddPlate(PlateMaterial.Name, SupportPlate.Description,
        PlateHeight(), PlateWidth(), m_Thickness, LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.SupportSide);
    }

    /// <summary>
    /// Bolts and welds are listed on the support side with the connector's location description,
    /// and the weld lengths come from a fresh beam weld-length record.
    /// </summary>
    protected override void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
    {
      base.AddBasicPlatesElement(ConnectionElementList);
      TElementsCollector ElementsCollector = new TElementsCollector
        (GetBoltGroupElementReportInfo(LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.SupportSide)
        , GetWeldGroupElementReportInfo(LanguageStrings.LocationDescriptors.Description(Location), LanguageStrings.ElementLocations.SupportSide, CreateWeldsSectionILengthsInfo()));
      ElementsCollector.Collect(ConnectionElementList);
    }
    #endregion
    #region public
    /// <summary>
    /// Only the beam, support, beam material, flange position and connector position come through
    /// here; bolts, welds, plate type and thickness are set through properties afterwards. The
    /// support section info is built once from the given flange position.
    /// </summary>
    public BoltedEndPlateConnector(TGenericPlate BeamPlate, TGenericPlate SupportPlate, SectionIInfo Beam, Section Support, Material BeamMaterial, BuiltUpIFlangePosition supportFlangePosition, ConnectorPosition connectionPosition)
      : base(BeamPlate, SupportPlate)
    {
      m_Beam = Beam;
      m_Support = Support;
      m_beamMaterial = BeamMaterial;
      m_supportFlangePosition = supportFlangePosition;
      m_connectorPosition = connectionPosition;
      m_supportSection = new SectionIInfo(Support, supportFlangePosition);
    }

    /// <summary>
    /// Rotates 90 degrees about Y, draws the plate, then shifts by the plate thickness so bolts and
    /// the welded beam section start on the plate face. Stiffener welds are drawn after that inner
    /// shift is popped because they apply the plate thickness in their own translation.
    /// </summary>
    public override void DrawSupportPointView(Id3d d3d, bool IncludeSupportSide, bool IncludeBeamSide)
    {
      d3d.PushMatrix();
      d3d.RotateAboutY(90);
      DrawPlate(d3d);
      d3d.PushMatrix();
      d3d.Translate(0, 0, BoltedEndPlateDrawingInfo.Thickness);
      DrawBolts(d3d);
      d3d.SectionIWelded(BoltedEndPlateDrawingInfo.BeamSectionDim,
        BoltedEndPlateDrawingInfo.TopFlangeWeld, BoltedEndPlateDrawingInfo.BottomFlangeWeld,
        BoltedEndPlateDrawingInfo.WebWeld, new SlantAnglesTransformer(0, 0));
      d3d.PopMatrix();
      if(HasTopStiffener)
        DrawTopStiffenerWelds(d3d);
      if (HasBottomStiffener)
        DrawBottomStiffenerWelds(d3d);
      d3d.PopMatrix();
    }

    public override void GetLimits(out double MinX, out double MinY, out double MinZ, out double MaxX, out double MaxY, out double MaxZ)
    {
      MinX = 0;
      MinY = 0;
      MinZ = 0;

      MaxX = 0;
      MaxY = 0;
      MaxZ = 0;
    }

    public override void UpdateData()
    {
      base.UpdateData();
    }

    /// <summary>
    /// Left and Up give the top stiffener weld size, Right and Down the bottom one; any other value
    /// throws ArgumentException.
    /// </summary>
    public double GetConnectorLengthOnBeamSide(BracePosition Index)
    {
      switch(Index)
      {
        case BracePosition.Left:
        case BracePosition.Up:
          return TopStiffenerWeldSize;

        case BracePosition.Right:
        case BracePosition.Down:
          return BottomStiffenerWeldSize;
      }
      throw new ArgumentException("Unknown brace position");
    }

    #endregion
    #region properies

    /// <summary>
    /// Changing this after the drawing record is built changes grip and plate size in reports but
    /// not in the cached drawing.
    /// </summary>
    public double Thickness
    {
      get { return m_Thickness; }
      set { m_Thickness = value; }
    }

    /// <summary>
    /// The two stiffener flags decide the weld group count and which stiffener welds are drawn and
    /// reported.
    /// </summary>
    public bool HasTopStiffener
    {
      get; set;
    }
    public Material TopStiffenerMaterial
    {
      get; set;
    }

    public double TopStiffenerThickness
    {
      get; set;
    }

    public double TopStiffenerWeldSize
    {
      get; set;
    }

    public double TopStiffenerWeldLength
    {
      get; set;
    }

    public bool HasBottomStiffener
    {
      get; set;
    }
    public Material BottomStiffenerMaterial
    {
      get; set;
    }

    public double BottomStiffenerThickness
    {
      get; set;
    }

    public double BottomStiffenerWeldSize
    {
      get; set;
    }

    public double BottomStiffenerWeldLength
    {
      get; set;
    }

    /// <summary>
    /// Name, grade and diameter are read from here for the drawing record and the report, so it
    /// must be set before either is produced.
    /// </summary>
    public Bolt Bolts
    {
      get { return m_Bolts; }
      set { m_Bolts = value; }
    }

    public HoleTypes HoleType
    {
      get { return m_holeType; }
      set { m_holeType = value; }
    }

    public SlotDirection SlotDirection
    {
      get { return m_slotDirection; }
      set { m_slotDirection = value; }
    }

    public HoleTypes SupportHoleType
    { get; set; }

    public SlotDirection SupportSlotDirection
    { get; set; }

    public WeldTypeDraw TopFlangeWeldType
    {
      get { return m_TopFlangeWeldType; }
      set { m_TopFlangeWeldType = value; }
    }

    public WeldTypeDraw BottomFlangeWeldType
    {
      get { return m_BottomFlangeWeldType; }
      set { m_BottomFlangeWeldType = value; }
    }

    public Weld TopFlangeWeld
    {
      get; set;
    }

    public Weld BottomFlangeWeld
    {
      get; set;
    }

    public Weld WebWeld
    {
      get; set;
    }

    public Weld TopStiffenerWeld
    {
      get; set;
    }

    public Weld BottomStiffenerWeld
    {
      get; set;
    }

    public double TopFlangeWeldSize
    {
      get { return m_TopFlangeWeldSize; }
      set { m_TopFlangeWeldSize = value; }
    }
          
    public double BottomFlangeWeldSize
    {
      get { return m_BottomFlangeWeldSize; }
      set { m_BottomFlangeWeldSize = value; }
    }

    public double WebWeldSize
    {
      get { return m_WebWeldSize; }
      set { m_WebWeldSize = value; }
    }

    public double BoltSpaH
    {
      get { return m_BoltSpaH; }
      set { m_BoltSpaH = value; }
    }
    
    public double BoltLeV
    {
      get { return m_BoltsLeV; }
      set { m_BoltsLeV = value; }
    }

    public double BoltLeH
    {
      get { return m_BoltsLeH; }
      set { m_BoltsLeH = value; }
    }    
    
    /// <summary>
    /// Raw outer top row count; it only takes effect when PlateType is ExtendedTop or ExtendedBoth.
    /// </summary>
    public int BoltOuterTopRow
    {
      get { return m_BoltOuterTopRow; }
      set { m_BoltOuterTopRow = value; }
    }

    public double BoltOuterTopSpaV
    {
      get { return m_BoltOuterTopSpaV; }
      set { m_BoltOuterTopSpaV = value; }
    }

    public double BoltOuterTopBeamFlangeDistance
    {
      get { return m_BoltOuterTopBeamFlangeDistance; }
      set { m_BoltOuterTopBeamFlangeDistance = value; }
    }

    /// <summary>
    /// Inner top rows are used in every plate configuration and are never dropped for a gusset.
    /// </summary>
    public int BoltInnerTopRow
    {
      get { return m_BoltInnerTopRow; }
      set { m_BoltInnerTopRow = value; }
    }

    public double BoltInnerTopSpaV
    {
      get { return m_BoltInnerTopSpaV; }
      set { m_BoltInnerTopSpaV = value; }
    }

    public double BoltInnerTopBeamFlangeDistance
    {
      get { return m_BoltInnerTopBeamFlangeDistance; }
      set { m_BoltInnerTopBeamFlangeDistance = value; }
    }

    /// <summary>
    /// Raw outer bottom row count; it only takes effect when PlateType is ExtendedBottom or
    /// ExtendedBoth.
    /// </summary>
    public int BoltOuterBottomRow
    {
      get { return m_BoltOuterBottomRow; }
      set { m_BoltOuterBottomRow = value; }
    }

    public double BoltOuterBottomSpaV
    {
      get { return m_BoltOuterBottomSpaV; }
      set { m_BoltOuterBottomSpaV = value; }
    }

    public double BoltOuterBottomBeamFlangeDistance
    {
      get { return m_BoltOuterBottomBeamFlangeDistance; }
      set { m_BoltOuterBottomBeamFlangeDistance = value; }
    }

    /// <summary>
    /// Inner bottom rows are left out of both the drawing and the report bolt count when
    /// ConnectedToGusset is true.
    /// </summary>
    public int BoltInnerBottomRow
    {
      get { return m_BoltInnerBottomRow; }
      set { m_BoltInnerBottomRow = value; }
    }

    public double BoltInnerBottomSpaV
    {
      get { return m_BoltInnerBottomSpaV; }
      set { m_BoltInnerBottomSpaV = value; }
    }

    public double BoltInnerBottomBeamFlangeDistance
    {
      get { return m_BoltInnerBottomBeamFlangeDistance; }
      set { m_BoltInnerBottomBeamFlangeDistance = value; }
    }

    /// <summary>
    /// Switching configuration changes plate length, outer row counts and which bolt groups are
    /// drawn.
    /// </summary>
    public ExtendedPlateConfiguration PlateType
    {
      get { return m_PlateType; }
      set { m_PlateType = value; }
    }

    public double FlushDistance
    {
      get { return m_FlushDistance; }
      set { m_FlushDistance = value; }
    }

    public double BottomFlushDistance
    {
      get { return m_bottomFlushDistance; }
      set { m_bottomFlushDistance = value; }
    }

    /// <summary>
    /// Recomputed from spacing and edge distance on every read.
    /// </summary>
    public double Width
    {
      get { return PlateWidth(); }
    }
    
    public SectionIInfo MemberBeamSection
    {
      get { return BeamSection(); }
    }

    public Material BeamMaterial
    {
      get { return m_beamMaterial; }
    }

    public Material PlateMaterial
    {
      get { return m_endPlateMaterial; }
      set { m_endPlateMaterial = value; }
    }

    /// <summary>
    /// Updates the flange choice used by BoltLength; SupportSection keeps the value given to the
    /// constructor.
    /// </summary>
    public BuiltUpIFlangePosition SupportFlangePosition
    {
      get { return m_supportFlangePosition; }
      set { m_supportFlangePosition = value; }
    }

    /// <summary>
    /// When true, the inner bottom bolt group is removed from drawing and report.
    /// </summary>
    public bool ConnectedToGusset
    {
      get; set;
    }

    public PlateComponentType ComponentType { get; set; }

    public PlateComponentType TopStiffenerComponentType { get; set; }

    public PlateComponentType BottomStiffenerComponentType { get; set; }

    public SectionIInfo SupportSection
    {
      get { return m_supportSection; }
    }

    #endregion
  }
}
