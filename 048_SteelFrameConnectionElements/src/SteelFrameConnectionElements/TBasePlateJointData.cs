/*
 * Holds the editable design state of a steel column base plate joint (plate, welds, anchors, shear
 * key, concrete support, grout, stiffeners and anchor reinforcement) and turns it into 3D and DXF
 * drawing connectors, bill-of-material entries, analysis geometry and design-info records. Plate
 * dimensions, edge distances, weld sizes, anchor length and the anchor itself are held in
 * alert-value objects that are built with an ID and POnChangeOptimizableValue as their handler.
 * That handler clears the cached anchor coordinates and calls the invalidation delegates the owner
 * assigns, by ID. Anchor coordinates are computed lazily by GetAnchorGeometryCoordinates and
 * cached until cleared. The three builders add parts in much the same order, differing only where
 * noted below.
 */
using System;
using XYZ = MathExtensions.XYZ;
using Bentley.Structural.Units;
using Bentley.GeometryNET;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Reports;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Analysis;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Data;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements
{
  public class TBasePlateJointData
  {
    /// <summary>
    /// IDs handed to each alert value; POnChangeOptimizableValue switches on them to choose which
    /// caches and owner callbacks to invalidate. Weld-size IDs and ID_BASEPLATE_ANCHOR have no case
    /// there, so they trigger nothing.
    /// </summary>
    private const int ID_BASEPLATE_LONGITUDINAL_DIM = 0;
    private const int ID_BASEPLATE_TRANSVERSAL_DIM = 1;
    private const int ID_BASEPLATE_THICKNESS = 2;
    private const int ID_BASEPLATE_WELDSIZE = 3;
    private const int ID_BASEPLATE_LONG_DIST_TO_EDGE = 4;
    private const int ID_BASEPLATE_TRANSV_DIST_TO_EDGE = 5;
    private const int ID_SHEARLUG_WELDSIZE = 6;
    private const int ID_ANCHORS_DIAMETER = 7;
    private const int ID_ANCHORS_LENGTH = 8;
    private const int ID_ANCHORS_COORDINATES = 9;
    private const int ID_BASEPLATE_GUSSET_LEFT_WELDSIZE = 10;
    private const int ID_BASEPLATE_GUSSET_RIGHT_WELDSIZE = 11;
    private const int ID_BASEPLATE_ANCHOR = 12;
    /// <summary>
    /// Anchor positions entered directly by the user; copied into the coordinate cache, unchanged,
    /// whenever the laid-out geometry is Custom.
    /// </summary>
    private XYZ.xyz[] m_anchorCustomCoordinates;
    private RBasePlateData m_basePlateData;
    private readonly TValueAlertDbl m_basePlateLeH;
    private readonly TValueAlertDbl m_basePlateLeV;
    private readonly TValueAlertDbl m_basePlateLongitudinalDim;
    private readonly TValueAlertDbl m_basePlateThickness;
    private readonly TValueAlertDbl m_basePlateTransversalDim;
    private TValueAlertDbl m_basePlateWeldSize;
    private readonly TValueAlertDbl m_anchorLength;
    private TValueAlertAnchor m_anchor;
    /// <summary>
    /// Lazy cache of the anchor positions in use. Null means "recompute on next read"; when the
    /// laid-out geometry is None no calculation assigns it, so it stays null and every read
    /// recomputes.
    /// </summary>
    private XYZ.xyz[] m_anchorGeometryCoordinates;
    private RAnchorsBaseData m_anchorsBaseData;
    private RFixedAnchorsData m_anchorsFixedData;
    private AnchorReinforcementType m_anchorReinforcementType;
    private bool m_anchorShearReinforcement;
    private int m_anchorShearReinforcementBarsNumberMajorAxis;
    private int m_anchorShearReinforcementBarsNumberMinorAxis;
    private ReinforcementBarSize m_anchorShearReinforcementDesignation;
    private double m_anchorShearReinforcementGrade;
    private bool m_anchorTensionReinforcement;
    private int m_anchorTensionReinforcementBarsNumber;
    private ReinforcementBarSize m_anchorTensionReinforcementDesignation;
    private double m_anchorTensionReinforcementGrade;
    private RWeldDataAlert m_basePlateWeldData;
    /// <summary>
    /// Raw column eccentricities as set; the public getters return them only for a Plain plate
    /// whose matching Consider flag is on.
    /// </summary>
    private double m_columnLongitudinalOffset;
    private double m_columnTransversalOffset;
    private RConcreteSupportData m_concreteSupportData;
    private bool m_considerColumnLongitudinalOffset;
    private bool m_considerColumnTransversalOffset;
    private bool m_considerOppositeStiffener;
    private RWeldDataAlert m_shearLugWeldData;
    private RWeldDataAlert m_shearStubWeldData;
    private bool m_groutAssigned;
    private double m_groutThickness;
    private RWeldDataAlert m_leftGussetWeld;
    private ROppositeStiffenerData m_oppositeStiffenerData;
    private RWeldDataAlert m_rightGussetWeld;
    private RShearLugData m_shearLugData;
    private double m_shearStubDepth;
    private PlateComponentType m_shearLugComponentType;
    private Material m_shearLugMaterial;
    private Material m_shearStubMaterial;
    private Section m_shearStubSection;
    private Section m_stiffenerChannelSection;
    private TValueAlertDbl m_shearLugWeldSize;
    private TValueAlertDbl m_shearStubWeldSize;
    private TValueAlertDbl m_leftGussetWeldSize;
    private TValueAlertDbl m_rightGussetWeldSize;
    private BuiltUpIFlangePosition m_columnFlangePosition;
    /// <summary>
    /// Owner-supplied notifications; any of them may be left null, as each Do... wrapper checks
    /// before calling.
    /// </summary>
    private DSimpleMethod m_onInvalidateLoads;
    private DSimpleMethod m_onInvalidateAnalysis;
    private DSimpleMethod m_onInvalidateAnchorGroups;
    private bool m_useBearingStressToCalculateEffectiveArea;
    private ShearKeyType m_shearKeyType;
    private bool m_considerExternalFlangeFaceWeldOnly;
    private bool m_includeOpening;

    /// <summary>
    /// Each alert value is created before the record that wraps it, because the records take those
    /// objects as constructor arguments.
    /// </summary>
    public TBasePlateJointData(BuiltUpIFlangePosition columnFlangePosition)
    {
      m_basePlateLongitudinalDim = new TValueAlertDbl(ID_BASEPLATE_LONGITUDINAL_DIM, POnChangeOptimizableValue);
      m_basePlateTransversalDim = new TValueAlertDbl(ID_BASEPLATE_TRANSVERSAL_DIM, POnChangeOptimizableValue);
      m_basePlateThickness = new TValueAlertDbl(ID_BASEPLATE_THICKNESS, POnChangeOptimizableValue);
      m_basePlateData = new RBasePlateData(m_basePlateLongitudinalDim, m_basePlateTransversalDim, m_basePlateThickness);

      m_basePlateWeldSize = new TValueAlertDbl(ID_BASEPLATE_WELDSIZE, POnChangeOptimizableValue);
      m_basePlateWeldData = new RWeldDataAlert(m_basePlateWeldSize);
      // Only the base plate weld gets an explicit type here; the lug, stub and gusset weld records
      // keep whatever RWeldDataAlert defaults to.
      m_basePlateWeldData.WeldType = WeldTypeDraw.Fillet;

      m_anchorLength = new TValueAlertDbl(ID_ANCHORS_LENGTH, POnChangeOptimizableValue);
      m_anchor = new TValueAlertAnchor(ID_ANCHORS_DIAMETER, POnChangeOptimizableValue);
      // GetAnchorExtraSeparation is passed as a method, so the anchor data can ask for the current
      // plate thickness, channel depth and grout each time rather than a value frozen at
      // construction.
      m_anchorsBaseData = new RAnchorsBaseData(m_anchorLength, m_anchor, GetAnchorExtraSeparation);

      m_basePlateLeV = new TValueAlertDbl(ID_BASEPLATE_LONG_DIST_TO_EDGE, POnChangeOptimizableValue);
      m_basePlateLeH = new TValueAlertDbl(ID_BASEPLATE_TRANSV_DIST_TO_EDGE, POnChangeOptimizableValue);

      // The longitudinal and transversal edge distances feed the fixed anchor layout used by
      // UpdateAnchorCoordinates_CalculateFromFixedCoordinates.
      m_anchorsFixedData = new RFixedAnchorsData(m_basePlateLeV, m_basePlateLeH);

      m_shearLugWeldSize = new TValueAlertDbl(ID_SHEARLUG_WELDSIZE, POnChangeOptimizableValue);
      m_shearLugWeldData = new RWeldDataAlert(m_shearLugWeldSize);

      m_shearStubWeldSize = new TValueAlertDbl(ID_SHEARLUG_WELDSIZE, POnChangeOptimizableValue);
      m_shearStubWeldData = new RWeldDataAlert(m_shearStubWeldSize);

      m_leftGussetWeldSize = new TValueAlertDbl(ID_BASEPLATE_GUSSET_LEFT_WELDSIZE, POnChangeOptimizableValue);
      m_leftGussetWeld = new RWeldDataAlert(m_leftGussetWeldSize);

      m_rightGussetWeldSize = new TValueAlertDbl(ID_BASEPLATE_GUSSET_RIGHT_WELDSIZE, POnChangeOptimizableValue);
      m_rightGussetWeld = new RWeldDataAlert(m_rightGussetWeldSize);

      // Starting with null forces the first GetAnchorGeometryCoordinates call to calculate the
      // layout.
      m_anchorGeometryCoordinates = null;
      m_useBearingStressToCalculateEffectiveArea = false;
      m_columnFlangePosition = columnFlangePosition;
    }

    public ConnectionDesignFramework.Database.Section StiffenerChannelSection
    {
      get => m_stiffenerChannelSection;
      set => m_stiffenerChannelSection = value;
    }

    /// <summary>
    /// Derived from the plate size on every read, not stored; see GetStiffenerPlateThickness.
    /// </summary>
    public double StiffenerPlatesThickness => GetStiffenerPlateThickness();

    public double StiffenerPlatesHeight => GetStiffenerPlateHeight();
    public double StiffenerContactLength => GetStiffenerContactLength();

    /// <summary>
    /// Builds a new record on each read, and hands over GetAnchorGeometryCoordinates as a method so
    /// the consumer pulls the lazily computed positions when it needs them.
    /// </summary>
    public RAnchorsCompleteData AnchorCompleteData => GetAnchorCompleteData();

    public RDesignConcreteSupportInfo DesignInfoConcreteSupport => GetDesignInfoConcreteSupport();

    public RDesignBasePlateInfo DesignInfoBasePlate => GetDesignInfoBasePlate();

    public RDesignShearLugInfo DesignInfoShearLug => GetDesignInfoShearLug();

    public RDesignShearStubInfo DesignInfoShearStub => GetDesignInfoShearStub();

    public RDesignAnchorInfo DesignInfoAnchor => GetDesignInfoAnchor();

    public RDesignAnchorWithRowsAndColumnsInfo DesignInfoAnchorWithRowsAndColumns =>
      GetDesignInfoAnchorWithRowsAndColumns();

    public RBasePlateEdgeInfo DesignInfoBasePlateEdge => GetDesignInfoBasePlateEdge();

    /// <summary>
    /// Each call wraps the current shear lug data in a new geometry object; the stub variant uses
    /// the stub section and depth instead.
    /// </summary>
    public GeometryShearStiffenerInfo CreateGeometryInfoShearLug() => new GeometryShearStiffenerInfo(m_shearLugData);

    public GeometryShearStiffenerInfo CreateGeometryInfoShearStub() => new GeometryShearStiffenerInfo(m_shearStubSection, m_shearStubDepth);

    public RAnchorReinforcementInfo DesignInfoAnchorReinforcement => GetAnchorReinforcementInfo();

    public bool SupportWithPedestal { get => m_concreteSupportData.WithPedestal; set => m_concreteSupportData.WithPedestal = value; }

    public Material SupportMaterial { get => m_concreteSupportData.Material; set => m_concreteSupportData.Material = value; }

    public double SupportLongitudinalDim { get => m_concreteSupportData.LongitudinalDim; set => m_concreteSupportData.LongitudinalDim = value; }
    public double SupportTransversalDim { get => m_concreteSupportData.TransversalDim; set => m_concreteSupportData.TransversalDim = value; }
    /// <summary>
    /// Resolves to the pedestal dimensions when WithPedestal is set, otherwise to the plain support
    /// dimensions.
    /// </summary>
    public double BaseLongitudinalDim => GetGeometryConcreteSupport_GetBaseLongitudinalDim();
    public double BaseTransversalDim => GetGeometryConcreteSupport_GetBaseTransversalDim();
    public double SupportPedestalLongitudinalDim { get => m_concreteSupportData.PedestalLongitudinalDim; set => m_concreteSupportData.PedestalLongitudinalDim = value; }
    public double SupportPedestalTransversalDim { get => m_concreteSupportData.PedestalTransversalDim; set => m_concreteSupportData.PedestalTransversalDim = value; }
    public double SupportThickness { get => m_concreteSupportData.Thickness; set => m_concreteSupportData.Thickness = value; }

    public BasePlateShape BasePlateShape { get => m_basePlateData.PlateShape; set => m_basePlateData.PlateShape = value; }

    public BasePlateType BasePlateConnectionType { get => m_basePlateData.ConnectionType; set => m_basePlateData.ConnectionType = value; }

    public Material BasePlateMaterial { get => m_basePlateData.Material; set => m_basePlateData.Material = value; }
    public PlateComponentType BasePlateComponentType { get => m_basePlateData.PlateComponentType; set => m_basePlateData.PlateComponentType = value; }

    public double BasePlateThickness { get => GetBasePlateThickness(); set => SetBasePlateThickness(value); }
    
    /// <summary>
    /// The setter also copies the value into the shear lug data so the lug stays sized against the
    /// current plate.
    /// </summary>
    public double BasePlateLongitudinalDim { get => GetBasePlateLongitudinalDim(); set => SetBasePlateLongitudinalDim(value); }

    public double BasePlateTransversalDim { get => GetBasePlateTransversalDim(); set => SetBasePlateTransversalDim(value); }

    public Weld BasePlateWeld { get => m_basePlateWeldData.Weld; set => m_basePlateWeldData.Weld = value; }

    public int BasePlateWeldD { get => GetBasePlateWeldD(); set => SetBasePlateWeldD(value); }

    public double BasePlateWeldSize { get => GetBasePlateWeldSize(); set => SetBasePlateWeldSize(value); }

    public BasePlateLocationOnSupport BasePlateLocation { get => m_basePlateData.LocationOnSupport; set => m_basePlateData.LocationOnSupport = value; }

    public double BasePlateLongitudinalOffset { get => m_basePlateData.LongitudinalOffsetOnSupport; set => m_basePlateData.LongitudinalOffsetOnSupport = value; }

    public double BasePlateTransversalOffset { get => m_basePlateData.TransversalOffsetOnSupport; set => m_basePlateData.TransversalOffsetOnSupport = value; }

    public double GroutThickness { get => m_groutThickness; set => m_groutThickness = value; }

    public bool GroutAssigned { get => m_groutAssigned; set => m_groutAssigned = value; }
    public AnchorTypes AnchorType { get => m_anchorsBaseData.AnchorType; set => m_anchorsBaseData.AnchorType = value; }

    public AnchorHeadTypes AnchorHeadType { get => m_anchorsBaseData.HeadType; set => m_anchorsBaseData.HeadType = value; }

    public bool AnchorLockNutProvided { get => m_anchorsBaseData.LockNutProvided; set => m_anchorsBaseData.LockNutProvided = value; }

    /// <summary>
    /// The coordinate cache is cleared only by the alert handler, so a newly assigned array is read
    /// once that cache has been cleared.
    /// </summary>
    public XYZ.xyz[] AnchorCustomCoordinates { get => m_anchorCustomCoordinates; set => m_anchorCustomCoordinates = value; }

    public string AnchorName => GetAnchorName();

    public double AnchorDiameter => GetAnchorDiameter();
    
    /// <summary>
    /// Read from the anchor base data, which was given GetAnchorExtraSeparation at construction.
    /// </summary>
    public double AnchorSeparation => GetAnchorSeparation();

    public Material AnchorMaterial { get => m_anchorsBaseData.Material; set => m_anchorsBaseData.Material = value; }

    public BasePlateAnchorsGeometry AnchorGeometryType { get => m_anchorsFixedData.GeometryType; set => m_anchorsFixedData.GeometryType = value; }

    /// <summary>
    /// Row and per-row counts apply to the rectangular layouts; CircularN applies to the circular
    /// one; the fixed anchor data combines them with plate size and edge distances.
    /// </summary>
    public int AnchorsNrRows { get => m_anchorsFixedData.Nrows; set => m_anchorsFixedData.Nrows = value; }

    public int AnchorsNrPerRow { get => m_anchorsFixedData.NPerRow; set => m_anchorsFixedData.NPerRow = value; }
    
    public int AnchorsCircularNr { get => m_anchorsFixedData.CircularN; set => m_anchorsFixedData.CircularN = value; }
    
    public double AnchorsLeH { get => GetAnchorsLeH(); set => SetAnchorsLeH(value); }
    
    public double AnchorsLeV { get => GetAnchorsLeV(); set => SetAnchorsLeV(value); }
    
    public double AnchorsSpa { get => m_anchorsFixedData.Spa; set => m_anchorsFixedData.Spa = value; }
    
    public double AnchorsLength { get => GetAnchorsLength(); set => SetAnchorsLength(value); }
    
    /// <summary>
    /// Plate thickness plus AnchorVerticalOffset plus grout thickness when grout is assigned.
    /// </summary>
    public double AnchorsExtraSeparation => GetAnchorExtraSeparation();

    public BasePlateShearLugOrientation ShearLugOrientation { get => m_shearLugData.Orientation; set => m_shearLugData.Orientation = value; }

    public bool ConsiderShearLugWidthAsBasePlate { get => m_shearLugData.WidthSameAsPlate; set => m_shearLugData.WidthSameAsPlate = value; }

    public double ShearLugWidth { get => GetShearLugWidth(); set => SetShearLugWidth(value); }    

    public double ShearLugLongitudinalWidth { get => GetShearLugLongitudinalWidth(); set => SetShearLugLongitudinalWidth(value); }

    public double ShearLugDepth { get => m_shearLugData.Depth; set => m_shearLugData.Depth = value; }

    public double ShearLugThickness { get => m_shearLugData.Thickness; set => m_shearLugData.Thickness = value; }

    public double ShearLugLongitudinalThickness { get => m_shearLugData.LongitudinalThickness; set => m_shearLugData.LongitudinalThickness = value; }

    public double ShearStubDepth { get => m_shearStubDepth; set => m_shearStubDepth = value; }

    public WeldTypeDraw ShearLugWeldType { get => m_shearLugWeldData.WeldType; set => m_shearLugWeldData.WeldType = value; }

    public Weld ShearLugWeld { get => m_shearLugWeldData.Weld; set => m_shearLugWeldData.Weld = value; }

    public int ShearLugWeldD { get => GetShearLugWeldD(); set => SetShearLugWeldD(value); }

    public double ShearLugWeldSize { get => GetShearLugWeldSize(); set => SetShearLugWeldSize(value); }

    public Section ShearStubSection { get => m_shearStubSection; set => m_shearStubSection = value; }
    public Material ShearLugMaterial { get => m_shearLugMaterial; set => m_shearLugMaterial = value; }

    public PlateComponentType ShearLugComponentType { get => m_shearLugComponentType; set => m_shearLugComponentType = value; }

    public Material ShearStubMaterial { get => m_shearStubMaterial; set => m_shearStubMaterial = value; }

    public Weld ShearStubWeld
    {
      get => m_shearStubWeldData.Weld;
      set => m_shearStubWeldData.Weld = value;
    }

    public double ShearStubWeldSize { get => m_shearStubWeldData.WeldSize; set => m_shearStubWeldData.WeldSize = value; }

    public double OppositeStiffenerDimOnBasePlate { get => m_oppositeStiffenerData.DimOnBasePlate; set => m_oppositeStiffenerData.DimOnBasePlate = value; }

    public double OppositeStiffenerDimOnColumn { get => m_oppositeStiffenerData.DimOnColumn; set => m_oppositeStiffenerData.DimOnColumn = value; }

    public Weld OppositeStiffenerBasePlateWeld { get => m_oppositeStiffenerData.BasePlateWeld; set => m_oppositeStiffenerData.BasePlateWeld = value; }

    public int OppositeStiffenerBasePlateWeldD { get => m_oppositeStiffenerData.BasePlateWeldD; set => m_oppositeStiffenerData.BasePlateWeldD = value; }

    public Weld OppositeStiffenerColumnWeld { get => m_oppositeStiffenerData.ColumnWeld; set => m_oppositeStiffenerData.ColumnWeld = value; }

    public int OppositeStiffenerColumnWeldD { get => m_oppositeStiffenerData.ColumnWeldD; set => m_oppositeStiffenerData.ColumnWeldD = value; }

    public double OppositeStiffenerThickness { get => m_oppositeStiffenerData.Thickness; set => m_oppositeStiffenerData.Thickness = value; }

    public bool OppositeStiffenerIsLocatedOnLeft { get => m_oppositeStiffenerData.HasRightBrace; set => m_oppositeStiffenerData.HasRightBrace = value; }


    /// <summary>
    /// Setting a value stores it unconditionally, but reading returns 0 unless the plate is Plain
    /// and ConsiderColumnLongitudinalOffset is true; e.g. after setting 50 on a ChannelStiffened
    /// plate, this reads 0.
    /// </summary>
    public double ColumnLongitudinalOffset { get => GetColumnLongitudinalOffset(); set => m_columnLongitudinalOffset = value; }

    public double ColumnTransversalOffset { get => GetColumnTransversalOffset(); set => m_columnTransversalOffset = value; }

    public RWeldDataAlert LeftGussetWeldData => m_leftGussetWeld;

    public int LeftGussetWeldD { get => GetLeftGussetWeldD(); set => SetLeftGussetWeldD(value); }

    public Weld LeftGussetWeld { get => GetLeftGussetWeld(); set => SetLeftGussetWeld(value); }

    public RWeldDataAlert RightGussetWeldData => m_rightGussetWeld;

    public int RightGussetWeldD { get => GetRightGussetWeldD(); set => SetRightGussetWeldD(value); }

    public Weld RightGussetWeld { get => GetRightGussetWeld(); set => SetRightGussetWeld(value); }
    /// <summary>
    /// Nonzero only for channel-stiffened plates, where it equals the channel depth.
    /// </summary>
    public double AnchorVerticalOffset => GetAnchorVerticalOffset();

    /// <summary>
    /// A fresh ConcreteSupportGeometry is built on every read from the current plate and support
    /// values.
    /// </summary>
    public ConcreteSupportGeometry GeometryConcrete => GetGeometryConcreteSupport();

    /// <summary>
    /// Builds a whole support geometry to read one delta, so repeated calls repeat that work.
    /// </summary>
    public double PlateLongitudinalDelta()
    {
        return GetGeometryConcreteSupport().LongitudinalDelta;
    }

    public double PlateTransversalDelta()
    {
        return GetGeometryConcreteSupport().TransversalDelta;
    }

    public RBasePlateData BasePlateData => m_basePlateData;

    public RWeldDataAlert BasePlateWeldData => m_basePlateWeldData;

    public RConcreteSupportData ConcreteSupportData => m_concreteSupportData;

    public RShearLugData ShearLugData => m_shearLugData;

    public RWeldDataAlert ShearLugWeldData => m_shearLugWeldData;

    public ROppositeStiffenerData OppositeStiffenerData => m_oppositeStiffenerData;

    /// <summary>
    /// Assembles a 3D connector in a fixed order: plate, tapered depth, one shear key, anchors,
    /// plate weld, column eccentricity, stiffener by connection type, opposite stiffener, grout.
    /// The caller supplies the flange position here, unlike the DXF builder, which uses the stored
    /// one.
    /// </summary>
    public TConnectorBase Create3DDrawer(Section ColumnSection, double ColumnDepth, JointType SupportPositionType, MemberSectionType columnType, BuiltUpIFlangePosition columnFlangePosition)
    {
      var connector = new TBasePlateConnector(ColumnSection, columnFlangePosition);
      connector.AddBasePlate(m_basePlateData, m_considerExternalFlangeFaceWeldOnly, m_includeOpening);
      if (columnType == MemberSectionType.Tapered)
      {
        connector.AddTaperedColumnInitialDepth(ColumnDepth);
      }

      // Lug and Stub are tested separately, but a ShearKeyType value matches at most one, so only
      // one shear key is added.
      if (m_shearKeyType == ShearKeyType.Lug)
      {
        connector.AddShearLugStiffener(CreateGeometryInfoShearLug(), new RWeldInfo(m_shearLugWeldData.Weld, m_shearLugWeldData.WeldType, m_shearLugWeldData.WeldSize));
      }

      if (m_shearKeyType == ShearKeyType.Stub)
      {
        connector.AddShearStubStiffener(CreateGeometryInfoShearStub(), new RWeldInfo(m_shearStubWeldData.Weld, m_shearStubWeldData.WeldType, m_shearStubWeldData.WeldSize));
      }

      // Anchors are added whenever a layout type is chosen, even if the coordinate array turns out
      // empty.
      if (m_anchorsFixedData.GeometryType != BasePlateAnchorsGeometry.None)
      {
        connector.AddAnchorInformation(GetAnchorGeometricalInfo());
      }

      connector.AddWeldInformation(new RWeldInfo(m_basePlateWeldData.Weld, m_basePlateWeldData.WeldType, m_basePlateWeldData.WeldSize));
      // Offsets are negated before being passed; both are 0 unless the plate is Plain and the
      // matching Consider flag is set.
      connector.AddColumnEccentricity(-ColumnLongitudinalOffset, -ColumnTransversalOffset);

      if (BasePlateConnectionType == BasePlateType.ChannelStiffened)
      {
        connector.AddStiffenerSection(StiffenerChannelSection, BasePlateTransversalDim, ColumnDepth);
      }

      if (BasePlateConnectionType == BasePlateType.PlateStiffened)
      {
        connector.AddStiffenerPlate(StiffenerPlatesThickness, StiffenerPlatesHeight, BasePlateLongitudinalDim, BasePlateTransversalDim, ColumnSection);
      }

      // Writes into the stored opposite-stiffener record before adding it, so the base plate weld,
      // web flag and centre offset stay changed for later readers of OppositeStiffenerData.
      if (m_considerOppositeStiffener)
      {
        m_oppositeStiffenerData.BasePlateWeld = m_basePlateWeldData.Weld;
        m_oppositeStiffenerData.ConnectedToWebColumn = SupportPositionType == JointType.BeamToColumnWeb;
        m_oppositeStiffenerData.ColumnCenterOffset = StiffenerPlaneColumnCenterOffset(ColumnSection, SupportPositionType);
        connector.AddOppositeStiffener(m_oppositeStiffenerData);
      }

      if (m_groutAssigned)
      {
        connector.AddGrout(m_groutThickness);
      }

      return connector;
    }

    /// <summary>
    /// Mirrors Create3DDrawer for DXF output, with these differences: the stored flange position is
    /// used; plate eccentricity on the support is added; the shear stub is added without weld info;
    /// anchors are drawn only when coordinates exist; and the opposite stiffener's base plate weld
    /// is not overwritten.
    /// </summary>
    public TConnectorTemplateDXF CreateDXFDrawer(IDxf Dxf, Section ColumnSection, JointType ColumnPositionType, double ColumnDepth, RViewPositionsDXF viewPositions, double VerticalOffsetForDetailingTitle, MemberSectionType columnType)
    {
      // The scale comes from DetailingScaleForDxfDrawer, which derives it from support length and
      // anchor length.
      var connector = new TBasePlateConnectorDXF(Dxf, ColumnSection, ColumnPositionType, viewPositions, DetailingScaleForDxfDrawer, 0, VerticalOffsetForDetailingTitle, m_columnFlangePosition);
      connector.AddBasePlate(m_basePlateData, m_considerExternalFlangeFaceWeldOnly, m_includeOpening);
      // Deltas come from a freshly built ConcreteSupportGeometry and place the plate on its
      // support in the drawing.
      connector.AddPlateEccentricity(PlateLongitudinalDelta(), PlateTransversalDelta());
      if (columnType == MemberSectionType.Tapered)
      {
        connector.AddTaperedColumnInitialDepth(ColumnDepth);
      }

      if (m_shearKeyType == ShearKeyType.Lug)
      {
        connector.AddShearLugStiffener(CreateGeometryInfoShearLug(), new RWeldInfo(m_shearLugWeldData.Weld, m_shearLugWeldData.WeldType, m_shearLugWeldData.WeldSize));
      }

      if (m_shearKeyType == ShearKeyType.Stub)
      {
        connector.AddShearStubStiffener(CreateGeometryInfoShearStub());
      }

      // The Length test skips the anchor view when the layout yields no points, e.g. a Custom
      // layout with an empty array. It is evaluated only after the None check passes.
      if (m_anchorsFixedData.GeometryType != BasePlateAnchorsGeometry.None && GetAnchorGeometryCoordinates().Length != 0)
      {
        connector.AddAnchorInformation(GetAnchorGeometricalInfo());
      }

      connector.AddWeldInformation(new RWeldInfo(m_basePlateWeldData.Weld, m_basePlateWeldData.WeldType, m_basePlateWeldData.WeldSize));
      connector.AddColumnEccentricity(-ColumnLongitudinalOffset, -ColumnTransversalOffset);

      if (BasePlateConnectionType == BasePlateType.ChannelStiffened)
      {
        connector.AddStiffenerSection(StiffenerChannelSection, BasePlateTransversalDim, ColumnDepth);
      }

      if (BasePlateConnectionType == BasePlateType.PlateStiffened)
      {
        connector.AddStiffenerPlate(StiffenerPlatesThickness, StiffenerPlatesHeight, BasePlateLongitudinalDim, BasePlateTransversalDim, ColumnSection);
      }

      if (m_considerOppositeStiffener)
      {
        // Unlike the 3D builder, BasePlateWeld is left as currently stored in the
        // opposite-stiffener data.
        m_oppositeStiffenerData.ConnectedToWebColumn = ColumnPositionType == JointType.BeamToColumnWeb;
        m_oppositeStiffenerData.ColumnCenterOffset = StiffenerPlaneColumnCenterOffset(ColumnSection, ColumnPositionType);
        connector.AddOppositeStiffener(m_oppositeStiffenerData);
      }

      if (m_groutAssigned)
      {
        connector.AddGrout(m_groutThickness);
      }

      return connector;
    }

    /// <summary>
    /// Adds list entries for the base plate and, when the shear key is a lug, for the lug plate
    /// (width × depth × thickness, under the base plate's material name). It then builds a
    /// geometry-only connector and lets it add its own elements. That connector gets no shear stub,
    /// opposite stiffener or grout.
    /// </summary>
    public void CollectElementList(TConnectionElementList ConnectionElementList, Section ColumnSection, double ColumnDepth)
    {
      string plateDescription = PlateTools.BuildPlateDescription(m_basePlateData.LongitudinalDim, m_basePlateData.TransversalDim, m_basePlateData.Thickness);
      ConnectionElementList.AddPlate(m_basePlateData.Material.Name, plateDescription, m_basePlateData.LongitudinalDim, m_basePlateData.TransversalDim, m_basePlateData.Thickness, ElementLocations.ColumnBase, ElementLocations.ColumnBase);

      if (m_shearKeyType == ShearKeyType.Lug)
      {
        string shearLugPlateDescription = PlateTools.BuildPlateDescription(m_shearLugData.Width, m_shearLugData.Depth, m_shearLugData.Thickness);
        ConnectionElementList.AddPlate(m_basePlateData.Material.Name, shearLugPlateDescription, m_shearLugData.Width, m_shearLugData.Depth, m_shearLugData.Thickness, ElementLocations.ColumnBase, ElementLocations.ColumnBase);
      }

      // Uses the stored flange position, like the DXF builder.
      var geometryConnector = new TBasePlateConnector(ColumnSection, m_columnFlangePosition);
      geometryConnector.AddBasePlate(m_basePlateData, m_considerExternalFlangeFaceWeldOnly, m_includeOpening);
      if (m_shearKeyType == ShearKeyType.Lug)
      {
        geometryConnector.AddShearLugStiffener(CreateGeometryInfoShearLug(), new RWeldInfo(m_shearLugWeldData.Weld, m_shearLugWeldData.WeldType, m_shearLugWeldData.WeldSize));
      }

      if (m_anchorsFixedData.GeometryType != BasePlateAnchorsGeometry.None)
      {
        geometryConnector.AddAnchorInformation(GetAnchorGeometricalInfo());
      }

      geometryConnector.AddWeldInformation(new RWeldInfo(m_basePlateWeldData.Weld, m_basePlateWeldData.WeldType, m_basePlateWeldData.WeldSize));
      geometryConnector.AddColumnEccentricity(-ColumnLongitudinalOffset, -ColumnTransversalOffset);

      if (BasePlateConnectionType == BasePlateType.ChannelStiffened)
      {
        geometryConnector.AddStiffenerSection(StiffenerChannelSection, BasePlateTransversalDim, ColumnDepth);
      }

      if (BasePlateConnectionType == BasePlateType.PlateStiffened)
      {
        geometryConnector.AddStiffenerPlate(StiffenerPlatesThickness, StiffenerPlatesHeight, BasePlateLongitudinalDim, BasePlateTransversalDim, ColumnSection);
      }

      geometryConnector.CollectElementList(ConnectionElementList);
    }

    /// <summary>
    /// Triggers the lazy calculation if the cache is null, then returns the cached array, which may
    /// still be null when no layout applies.
    /// </summary>
    public XYZ.xyz[] GetAnchorGeometryCoordinates()
    {
      UpdateAnchorCoordinates();
      return m_anchorGeometryCoordinates;
    }

    /// <summary>
    /// Returns a bounding box centred on the plate. X spans half the transversal dimension and Y
    /// half the longitudinal one. Z runs from minus the anchor effective length up to the plate
    /// thickness. Example: 400 long, 300 transversal, 25 thick, 300 anchor length gives X ±150, Y
    /// ±200, Z −300 to 25.
    /// </summary>
    public void GetLimits(out double Minx, out double Miny, out double Minz, out double Maxx, out double Maxy, out double Maxz)
    {
      Minx = -GetLimitX();
      Miny = -GetLimitY();
      Minz = -m_anchorsBaseData.EffectiveLength;
      Maxx = GetLimitX();
      Maxy = GetLimitY();
      Maxz = m_basePlateData.Thickness;
    }

    public ConnectionDesignFramework.Reports.IDataTable AnchorGeometryCoordinatesDataTable =>
      new AnchorDataTable(GetAnchorGeometryCoordinates());

    /// <summary>
    /// Any shape other than Circular, including unlisted ones, falls back to the rectangular
    /// analysis geometry.
    /// </summary>
    public BasePlateBaseAnalysisGeometryInfo BasePlateAnalysisInfo()
    {
      switch (BasePlateShape)
      {
        case BasePlateShape.Rectangular:
          return GetBasePlateRectangularAnalysisInfo();
        case BasePlateShape.Circular:
          return GetBasePlateCircularAnalysisInfo();
        default:
          return GetBasePlateRectangularAnalysisInfo();
      }
    }

    /// <summary>
    /// The coordinates are passed as a method, not an array, so the analysis reads the current
    /// cached layout when it needs it.
    /// </summary>
    private BasePlateRectangularAnalysisGeometryInfo GetBasePlateRectangularAnalysisInfo() => new BasePlateRectangularAnalysisGeometryInfo(GetBasePlateLongitudinalDim(), GetBasePlateTransversalDim(), GeometryConcrete, GetAnchorGeometryCoordinates, new AnchorsGeometry(m_anchorsBaseData.EffectiveLength, m_anchorsBaseData.Anchor));

    /// <summary>
    /// The circular variant receives only the longitudinal dimension, read straight from its alert
    /// value.
    /// </summary>
    private BasePlateCircularAnalysisGeometryInfo GetBasePlateCircularAnalysisInfo() => new BasePlateCircularAnalysisGeometryInfo(m_basePlateLongitudinalDim.Value, GeometryConcrete, GetAnchorGeometryCoordinates, new AnchorsGeometry(m_anchorsBaseData.EffectiveLength, m_anchorsBaseData.Anchor));

    /// <summary>
    /// Wraps a freshly built analysis info in the copy constructor of the same type; what that
    /// constructor swaps is decided there, not here.
    /// </summary>
    public BasePlateBaseAnalysisGeometryInfo BasePlateTrasposeAnalysisInfo()
    {
      
      switch (BasePlateShape)
      {
        case BasePlateShape.Rectangular:
          return new BasePlateRectangularAnalysisGeometryInfo(GetBasePlateRectangularAnalysisInfo());
        case BasePlateShape.Circular:
          return new BasePlateCircularAnalysisGeometryInfo(GetBasePlateCircularAnalysisInfo());
        default:
          return new BasePlateRectangularAnalysisGeometryInfo(GetBasePlateRectangularAnalysisInfo());
      }      
    }
    public bool UseBearingStressToCalculateEffectiveArea { get => m_useBearingStressToCalculateEffectiveArea; set => m_useBearingStressToCalculateEffectiveArea = value; }

    /// <summary>
    /// This overload does not pass the plate shape; the one below adds a circular flag and the
    /// column outline.
    /// </summary>
    public BasePlateEffectiveInfo GetBasePlateEffectiveInfo(SectionShapes ColumnShape, double ColumnDepth, double ColumnWidth) => new BasePlateEffectiveInfo(GetBasePlateLongitudinalDim(), GetBasePlateTransversalDim(), ColumnShape, ColumnDepth, ColumnWidth, m_useBearingStressToCalculateEffectiveArea);

    public BasePlateEffectiveInfo GetBasePlateEffectiveInfo(SectionShapes ColumnShape, double ColumnDepth, double ColumnWidth, XYZ.xyz[] ColumnBorder)
    {
      bool isCircular = m_basePlateData.PlateShape == BasePlateShape.Circular;
      return new BasePlateEffectiveInfo(GetBasePlateLongitudinalDim(), GetBasePlateTransversalDim(), isCircular, ColumnShape, ColumnDepth, ColumnWidth, ColumnBorder, m_useBearingStressToCalculateEffectiveArea);
    }

    /// <summary>
    /// Computed on each read; see GetDetailingScaleForDxfDrawer.
    /// </summary>
    public double DetailingScaleForDxfDrawer => GetDetailingScaleForDxfDrawer();

    public double AnchorTotalLength => m_anchorsBaseData.TotalLength;

    public bool ConsiderColumnLongitudinalOffset
    {
      get => m_considerColumnLongitudinalOffset;
      set => m_considerColumnLongitudinalOffset = value;
    }

    public bool ConsiderColumnTransversalOffset
    {
      get => m_considerColumnTransversalOffset;
      set => m_considerColumnTransversalOffset = value;
    }

    public ShearKeyType ShearKeyType { get => m_shearKeyType; set => m_shearKeyType = value; }

    public bool ConsiderOppositeStiffener
    {
      get => m_considerOppositeStiffener;
      set => m_considerOppositeStiffener = value;
    }

    public Anchor Anchor { get => m_anchorsBaseData.Anchor; set => m_anchorsBaseData.Anchor = value; }

    public AnchorReinforcementType AnchorReinforcementType { get => m_anchorReinforcementType; set => m_anchorReinforcementType = value; }

    public bool AnchorTensionReinforcement { get => m_anchorTensionReinforcement; set => m_anchorTensionReinforcement = value; }

    public bool AnchorShearReinforcement { get => m_anchorShearReinforcement; set => m_anchorShearReinforcement = value; }

    public ReinforcementBarSize AnchorTensionReinforcementDiameter { get => m_anchorTensionReinforcementDesignation; set => m_anchorTensionReinforcementDesignation = value; }

    public ReinforcementBarSize AnchorShearReinforcementDiameter { get => m_anchorShearReinforcementDesignation; set => m_anchorShearReinforcementDesignation = value; }

    public double AnchorTensionReinforcementGrade { get => m_anchorTensionReinforcementGrade; set => m_anchorTensionReinforcementGrade = value; }

    public double AnchorShearReinforcementGrade { get => m_anchorShearReinforcementGrade; set => m_anchorShearReinforcementGrade = value; }

    public int AnchorTensionReinforcementBarsNumber { get => m_anchorTensionReinforcementBarsNumber; set => m_anchorTensionReinforcementBarsNumber = value; }

    public int AnchorShearReinforcementBarsNumberMajorAxis { get => m_anchorShearReinforcementBarsNumberMajorAxis; set => m_anchorShearReinforcementBarsNumberMajorAxis = value; }

    public int AnchorShearReinforcementBarsNumberMinorAxis { get => m_anchorShearReinforcementBarsNumberMinorAxis; set => m_anchorShearReinforcementBarsNumberMinorAxis = value; }

    /// <summary>
    /// Called by POnChangeOptimizableValue when plate dimensions, edge distances or anchor diameter
    /// change.
    /// </summary>
    public DSimpleMethod OnInvalidateAnalysis { get => m_onInvalidateAnalysis; set => m_onInvalidateAnalysis = value; }

    /// <summary>
    /// Also called on its own when only the anchor length changes.
    /// </summary>
    public DSimpleMethod OnInvalidateAnchorGroups { get => m_onInvalidateAnchorGroups; set => m_onInvalidateAnchorGroups = value; }

    /// <summary>
    /// Called only when the plate thickness changes.
    /// </summary>
    public DSimpleMethod OnInvalidateLoads { get => m_onInvalidateLoads; set => m_onInvalidateLoads = value; }

    public double AnchorElasticityModulus => GetAnchorElasticityModulus();

    public double ConcreteElasticityModulus => GetConcreteElasticityModulus();

    private double GetAnchorsLeH() => m_anchorsFixedData.LeH;

    private double GetAnchorsLength() => m_anchorsBaseData.EffectiveLength;

    private double GetAnchorsLeV() => m_anchorsFixedData.LeV;

    private double GetAnchorDiameter() => m_anchorsBaseData.Anchor.Diameter;

    private string GetAnchorName() => m_anchorsBaseData.Anchor.Name;

    private double GetBasePlateLongitudinalDim() => m_basePlateData.LongitudinalDim;

    private double GetBasePlateThickness() => m_basePlateData.Thickness;

    private double GetBasePlateTransversalDim() => m_basePlateData.TransversalDim;
    
    private int GetBasePlateWeldD() => m_basePlateWeldData.WeldD;

    private double GetBasePlateWeldSize() => m_basePlateWeldData.WeldSize;
    
    private int GetShearLugWeldD() => m_shearLugWeldData.WeldD;

    private double GetShearLugWeldSize() => m_shearLugWeldData.WeldSize;

    private double GetShearStubWeldSize() => m_shearStubWeldData.WeldSize;

    private double GetShearLugWidth() => m_shearLugData.Width;

    private double GetShearLugLongitudinalWidth() => m_shearLugData.LongitudinalWidth;

    /// <summary>
    /// The stiffener's bearing length on the plate: plate thickness for plate stiffeners, channel
    /// width for channel stiffeners, and 0 for every other connection type.
    /// </summary>
    private double GetStiffenerContactLength()
    {
      switch (BasePlateConnectionType)
      {
        case BasePlateType.PlateStiffened:
          return StiffenerPlatesThickness;
        case BasePlateType.ChannelStiffened:
          return StiffenerChannelSection.Width;
        default:
          return 0;
      }
    }

    /// <summary>
    /// Setting null makes the next GetAnchorGeometryCoordinates call rebuild the layout.
    /// </summary>
    private void InvalidateAnchorCoordinates() => m_anchorGeometryCoordinates = null;

    /// <summary>
    /// Both setters keep the shear lug's own copy of the plate size in step with the plate.
    /// </summary>
    private void SetBasePlateLongitudinalDim(double Value)
    {
      m_basePlateData.LongitudinalDim = Value;
      m_shearLugData.BasePlateLongDim = Value;
    }

    private void SetBasePlateThickness(double Value) => m_basePlateData.Thickness = Value;

    private void SetBasePlateTransversalDim(double Value)
    {
      m_basePlateData.TransversalDim = Value;
      m_shearLugData.BasePlateTransvDim = Value;
    }

    private void SetBasePlateWeldD(int Value)
    {
        m_basePlateWeldData.WeldD = Value;
    }

    private void SetBasePlateWeldSize(double value)
    {
        m_basePlateWeldData.WeldSize = value;
    }

    private void SetLeftGussetWeld(Weld Value)
    {
      m_leftGussetWeld.Weld = Value;
    }

    private void SetLeftGussetWeldD(int Value)
    {
      m_leftGussetWeld.WeldD = Value;
    }

    private void SetRightGussetWeld(Weld Value)
    {
      m_rightGussetWeld.Weld = Value;
    }

    private void SetRightGussetWeldD(int Value)
    {
      m_rightGussetWeld.WeldD = Value;
    }

    private void SetShearLugWeldD(int Value)
    {
      m_shearLugWeldData.WeldD = Value;
    }

    private void SetShearLugWeldSize(double Value) => m_shearLugWeldData.WeldSize = Value;

    private void SetShearStubWeldSize(double Value) => m_shearStubWeldData.WeldSize = Value;

    private void SetShearLugWidth(double Value) => m_shearLugData.Width = Value;
    
    private void SetShearLugLongitudinalWidth(double Value) => m_shearLugData.LongitudinalWidth = Value;

    private void SetAnchorsLeH(double Value) => m_anchorsFixedData.LeH = Value;

    private void SetAnchorsLength(double Value) => m_anchorsBaseData.EffectiveLength = Value;

    private void SetAnchorsLeV(double Value) => m_anchorsFixedData.LeV = Value;

    /// <summary>
    /// Built fresh from the current plate size, shape, location and offsets, plus the base
    /// dimensions (pedestal or support) and support thickness.
    /// </summary>
    private ConcreteSupportGeometry GetGeometryConcreteSupport() => new ConcreteSupportGeometry(GetBasePlateLongitudinalDim(), GetBasePlateTransversalDim(),
  m_basePlateData.PlateShape, m_basePlateData.LocationOnSupport, m_basePlateData.LongitudinalOffsetOnSupport, m_basePlateData.TransversalOffsetOnSupport,
  GetGeometryConcreteSupport_GetBaseLongitudinalDim(), GetGeometryConcreteSupport_GetBaseTransversalDim(), m_concreteSupportData.Thickness, m_concreteSupportData.WithPedestal);
    /// <summary>
    /// X is paired with the transversal dimension and Y with the longitudinal one, matching
    /// GetLimits.
    /// </summary>
    private double GetLimitX() => m_basePlateData.TransversalDim / 2;
    
    private double GetLimitY() => m_basePlateData.LongitudinalDim / 2;

    private Weld GetLeftGussetWeld() => m_leftGussetWeld.Weld;

    private int GetLeftGussetWeldD() => m_leftGussetWeld.WeldD;

    private Weld GetRightGussetWeld() => m_rightGussetWeld.Weld;

    private int GetRightGussetWeldD() => m_rightGussetWeld.WeldD;

    /// <summary>
    /// Example: a 25 plate on a channel of depth 150 with 20 of grout gives 25 + 150 + 20 = 195;
    /// without grout, 175.
    /// </summary>
    private double GetAnchorExtraSeparation()
    {
      double result = m_basePlateThickness.Value + AnchorVerticalOffset;
      if (m_groutAssigned)
      {
        result += m_groutThickness;
      }

      return result;
    }

    private double GetAnchorSeparation() => m_anchorsBaseData.AnchorSeparation;

    /// <summary>
    /// Routes alert changes by ID. Thickness invalidates loads only. Plate dimensions, edge
    /// distances and anchor diameter clear the coordinate cache and then notify analysis and anchor
    /// groups. Anchor length notifies anchor groups only. Other IDs do nothing. The cache is
    /// cleared before the callbacks so listeners reading coordinates get a recalculated layout.
    /// </summary>
    private void POnChangeOptimizableValue(int ID)
    {
      switch (ID)
      {
        case ID_BASEPLATE_THICKNESS:
          DoInvalidateLoads();
          break;
        case ID_BASEPLATE_LONGITUDINAL_DIM:
        case ID_BASEPLATE_TRANSVERSAL_DIM:
        case ID_BASEPLATE_LONG_DIST_TO_EDGE:
        case ID_BASEPLATE_TRANSV_DIST_TO_EDGE:
        case ID_ANCHORS_DIAMETER:
          InvalidateAnchorCoordinates();
          DoInvalidateAnalysis();
          DoInvalidateAnchorGroups();
          break;

        case ID_ANCHORS_LENGTH:
          DoInvalidateAnchorGroups();
          break;
      }
    }

    /// <summary>
    /// Each wrapper skips the call when the owner has not assigned a delegate.
    /// </summary>
    private void DoInvalidateLoads()
    {
      if (m_onInvalidateLoads != null)
      {
        m_onInvalidateLoads();
      }
    }

    private void DoInvalidateAnalysis()
    {
      if (m_onInvalidateAnalysis != null)
      {
        m_onInvalidateAnalysis();
      }
    }

    private void DoInvalidateAnchorGroups()
    {
      if (m_onInvalidateAnchorGroups != null)
      {
        m_onInvalidateAnchorGroups();
      }
    }

    private RDesignConcreteSupportInfo GetDesignInfoConcreteSupport() => new RDesignConcreteSupportInfo(m_concreteSupportData.Material.Fc, GeometryConcrete);

    /// <summary>
    /// Passes the alert-value objects themselves rather than their plain numbers, along with the
    /// plate material's Fy and Fu.
    /// </summary>
    private RDesignBasePlateInfo GetDesignInfoBasePlate() => new RDesignBasePlateInfo(m_basePlateLongitudinalDim, m_basePlateTransversalDim, m_basePlateThickness, m_basePlateData.Material.Fy, m_basePlateData.Material.Fu, m_basePlateData.PlateShape);

    private RDesignShearLugInfo GetDesignInfoShearLug() => new RDesignShearLugInfo(m_shearLugData.Depth, m_shearLugData.Width, m_shearLugData.Thickness, m_shearLugData.Orientation, m_shearLugMaterial);

    private RDesignShearStubInfo GetDesignInfoShearStub() => new RDesignShearStubInfo(m_shearStubSection, m_shearStubDepth, m_shearStubMaterial);

    /// <summary>
    /// Both anchor design records receive GetAnchorGeometryCoordinates as a method, deferring the
    /// layout calculation.
    /// </summary>
    private RDesignAnchorInfo GetDesignInfoAnchor() => new RDesignAnchorInfo(m_anchorsBaseData, GetAnchorGeometryCoordinates);

    private RDesignAnchorWithRowsAndColumnsInfo GetDesignInfoAnchorWithRowsAndColumns() => new RDesignAnchorWithRowsAndColumnsInfo(m_anchorsBaseData, m_anchorsFixedData, GetAnchorGeometryCoordinates);

    private RBasePlateEdgeInfo GetDesignInfoBasePlateEdge() => new RBasePlateEdgeInfo(m_basePlateLeV, m_basePlateLeH);

    private RAnchorReinforcementInfo GetAnchorReinforcementInfo()
    {
      return new RAnchorReinforcementInfo(m_anchorReinforcementType, m_anchorTensionReinforcement, m_anchorTensionReinforcementDesignation,
        m_anchorTensionReinforcementGrade, m_anchorShearReinforcement, m_anchorShearReinforcementDesignation, m_anchorShearReinforcementGrade,
        m_anchorTensionReinforcementBarsNumber, m_anchorShearReinforcementBarsNumberMajorAxis, m_anchorShearReinforcementBarsNumberMinorAxis);
    }

    private double GetAnchorElasticityModulus() => m_anchorsBaseData.Material.E;

    /// <summary>
    /// Example: a Plain plate with the flag on and 30 stored returns 30; with the flag off, or on
    /// any stiffened plate, it returns 0.
    /// </summary>
    private double GetColumnLongitudinalOffset()
    {
      return (m_basePlateData.ConnectionType == BasePlateType.Plain && m_considerColumnLongitudinalOffset) ? m_columnLongitudinalOffset : 0;
    }

    private double GetColumnTransversalOffset()
    {
      return (m_basePlateData.ConnectionType == BasePlateType.Plain && m_considerColumnTransversalOffset) ? m_columnTransversalOffset : 0;
    }

    private double GetConcreteElasticityModulus() => m_concreteSupportData.Material.E;

    private double StiffenerPlaneColumnCenterOffset(Section ColumnSection, JointType SupportPositionType)
    {
      double offset = 0;
      if (SupportPositionType == JointType.BeamToColumnFlange)
      {
        if (ColumnSection.Shape == SectionShapes.HSS_RECT)
        {
          offset = ColumnSection.a;
        }

        if (ColumnSection.Shape == SectionShapes.I)
        {
          offset = ColumnSection.d;
        }
      }
      else if (SupportPositionType == JointType.BeamToColumnWeb)
      {
        if (ColumnSection.Shape == SectionShapes.HSS_RECT)
        {
          offset = ColumnSection.b;
        }

        if (ColumnSection.Shape == SectionShapes.I)
        {
          offset = ColumnSection.tw;
        }
      }

      return offset / 2;
    }

    /// <summary>
    /// Only a channel-stiffened plate lifts the anchors, by the channel depth; Plain,
    /// PlateStiffened and unlisted types give 0.
    /// </summary>
    private double GetAnchorVerticalOffset()
    {
      double offset;
      switch (BasePlateConnectionType)
      {
        case BasePlateType.Plain:
        case BasePlateType.PlateStiffened:
          offset = 0;
          break;

        case BasePlateType.ChannelStiffened:
          offset = StiffenerChannelSection.Depth;
          break;
        default:
          offset = 0;
          break;
      }

      return offset;
    }

    /// <summary>
    /// Reads the public properties, so coordinates come from the cache (calculated if needed). Hole
    /// type and slot direction are fixed to Standard and ParallelToForce.
    /// </summary>
    private RAnchorGeometricalInfo GetAnchorGeometricalInfo() => new RAnchorGeometricalInfo(AnchorName, AnchorDiameter, AnchorSeparation, AnchorsLength, AnchorVerticalOffset, HoleTypes.Standard, SlotDirection.ParallelToForce, AnchorType, AnchorLockNutProvided, GetAnchorGeometryCoordinates(), AnchorGeometryType, AnchorHeadType, AnchorMaterial);

    private RAnchorsCompleteData GetAnchorCompleteData() => new RAnchorsCompleteData(m_anchorsBaseData, m_anchorsFixedData, GetAnchorGeometryCoordinates);

    /// <summary>
    /// Returns early while a cached array exists; only InvalidateAnchorCoordinates or a None layout
    /// leaves it null.
    /// </summary>
    private void UpdateAnchorCoordinates()
    {
      if (m_anchorGeometryCoordinates != null)
        return;

      CalculateAnchorCoordinates();
    }

    /// <summary>
    /// Switches on the laid-out geometry from AnchorCoordinatesCalculator, not on the stored type
    /// directly. None leaves the cache untouched.
    /// </summary>
    private void CalculateAnchorCoordinates()
    {
      switch (AnchorCoordinatesCalculator.GetLaidOutGeometry(AnchorGeometryType))
      {
        case BasePlateAnchorsGeometry.Custom:
          UpdateAnchorCoordinates_CalculateFromCustomCoordinates();
          break;

        case BasePlateAnchorsGeometry.Longitudinal:
        case BasePlateAnchorsGeometry.Transversal:
        case BasePlateAnchorsGeometry.Circular:
          UpdateAnchorCoordinates_CalculateFromFixedCoordinates();
          break;

        case BasePlateAnchorsGeometry.None:
          break;
      }
    }

    /// <summary>
    /// Takes the smallest of 1 inch and 3% of each plate dimension, rounded up to the step from
    /// Utilities.SURoundingLength(0.125, 5). Example: a 500 × 400 plate gives 0.03 × 400 = 12,
    /// below 1 inch, before rounding up.
    /// </summary>
    private double GetStiffenerPlateThickness() => MathEx.Round(ERoundingType.RoundUp, MathEx.Min(new double[] { 1.0 * GlobalUnitSystem.Length.In, 0.03 * BasePlateLongitudinalDim, 0.03 * BasePlateTransversalDim }), Utilities.SURoundingLength(0.125, 5));

    /// <summary>
    /// A quarter of the smaller plate dimension, rounded up; e.g. a 500 × 400 plate gives 100
    /// before rounding.
    /// </summary>
    private double GetStiffenerPlateHeight() => MathEx.Round(ERoundingType.RoundUp, 0.25 * Math.Min(BasePlateLongitudinalDim, BasePlateTransversalDim), Utilities.SURoundingLength(0.5, 10));

    /// <summary>
    /// Ratio of 95% of the support's longitudinal dimension to anchor total length plus diameter.
    /// Below 1 it becomes a unit fraction: 0.3 → 1/ceil(3.33) = 1/4 = 0.25. At 1 or more it is
    /// truncated: 2.7 → 2.
    /// </summary>
    private double GetDetailingScaleForDxfDrawer()
    {
      double detailingScale = 0.95 * GeometryConcrete.LongitudinalDim / (m_anchorsBaseData.TotalLength + m_anchorsBaseData.Anchor.Diameter);
      if (detailingScale < 1.0)
      {
        detailingScale = 1.0 / Math.Ceiling(1.0 / detailingScale);
        return detailingScale;
      }

      detailingScale = MathEx.Trunc(detailingScale);

      return detailingScale;
    }

    /// <summary>
    /// With a pedestal, the pedestal footprint is the base the plate sits on; otherwise the
    /// support's own footprint is used.
    /// </summary>
    private double GetGeometryConcreteSupport_GetBaseLongitudinalDim() => m_concreteSupportData.WithPedestal ? m_concreteSupportData.PedestalLongitudinalDim : m_concreteSupportData.LongitudinalDim;

    private double GetGeometryConcreteSupport_GetBaseTransversalDim() => m_concreteSupportData.WithPedestal ? m_concreteSupportData.PedestalTransversalDim : m_concreteSupportData.TransversalDim;

    /// <summary>
    /// This assigns the same array reference, so later edits to elements of the custom array are
    /// visible through the cache too.
    /// </summary>
    private void UpdateAnchorCoordinates_CalculateFromCustomCoordinates() => m_anchorGeometryCoordinates = m_anchorCustomCoordinates;

    /// <summary>
    /// Recomputed from the current plate dimensions and the fixed layout's rows, counts, spacing
    /// and edge distances.
    /// </summary>
    private void UpdateAnchorCoordinates_CalculateFromFixedCoordinates() => m_anchorGeometryCoordinates = m_anchorsFixedData.CalculateAnchorCoordinates(GetBasePlateLongitudinalDim(), GetBasePlateTransversalDim());

    /// <summary>
    /// Both flags are passed to AddBasePlate by all three connector builders.
    /// </summary>
    public bool ConsiderExternalFlangeFaceWeldOnly { get => m_considerExternalFlangeFaceWeldOnly; set => m_considerExternalFlangeFaceWeldOnly = value; }
    public bool IncludeOpening { get => m_includeOpening; set => m_includeOpening = value; }
  }
}
