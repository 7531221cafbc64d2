/*
 * Sizes and reports an extended bolted end plate that carries a beam between a top and a bottom
 * gusset. Each zone of the plate is handled by its own GussetBoltedEndPlateDesign, and moment
 * joints also get a column zone check. Optimize hands capacity and geometry checks from those part
 * designers to one shared optimizer in two rounds: first a single plate thickness written to every
 * present plate plus a bolt row count per plate, then the weld sizes, with the optimizer run after
 * each round. Row limits come from beam geometry captured at construction and, for the gussets,
 * from AssignTopGussetInfo and AssignBottomGussetInfo. ColumnZoneDesignInfo and
 * GussetBoltedEndPlateColumnZoneDesign supply and report the column web capacities under the
 * beam's compressed flange.
 */
using System;
using System.Linq;

using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Design;

using MathExtensions;

using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Loads;

using ConnectionDesignFramework.Reports;

using Unit = Bentley.Structural.Units.GlobalUnitSystem;

namespace AISCConnectionDesign.AISC360.Design.BracingConnections
{
  /// <summary>
  /// A vertical bolt pattern: the number of rows, the distance to the first row, the row pitch and
  /// the gage between bolt columns. Only Count is writable, so a copy can be re-counted while
  /// keeping its geometry. Because this is a struct, each holder keeps its own copy.
  /// </summary>
  struct BoltsRowsInfo
  {
    private int m_count;
    private readonly double m_distanceRow1;
    private readonly double m_spacing;
    private readonly double m_gage;

    public BoltsRowsInfo(int count, double distanceRow1, double spacing, double gage)
    {
      m_count = count;
      m_distanceRow1 = distanceRow1;
      m_spacing = spacing;
      m_gage = gage;
    }

    public int Count { get { return m_count; } set { m_count = value; } }
    public double DistanceRow1 { get { return m_distanceRow1; } }
    public double Spacing { get { return m_spacing; } }
    public double Gage { get { return m_gage; } }
    /// <summary>
    /// The span from the reference edge to the last row is the first-row distance plus (Count - 1)
    /// pitches. For example, 3 rows at a 3.0 pitch with the first row at 1.5 give 1.5 + 2 × 3.0 =
    /// 7.5. A Count of 0 gives less than DistanceRow1.
    /// </summary>
    public double Length { get { return m_spacing * (m_count - 1) + m_distanceRow1; } }
  }
  #region ColumnZoneDesignInfo
  public struct ColumnZoneDesignInfo
  {
    private readonly SectionIInfo m_supportI;
    private readonly double m_materialFy;
    private readonly double m_materialE;

    public ColumnZoneDesignInfo(SectionIInfo section, double materialFy, double materialE)
    {
      m_supportI = section;
      m_materialFy = materialFy;
      m_materialE = materialE;
    }

    public SectionShapes Shape { get { return m_supportI.Shape; } }
    public double Fy { get { return m_materialFy; } }
    public double E { get { return m_materialE; } }

    public double Area { get { return m_supportI.Area; } }

    public double tw { get { return m_supportI.tw; } }

    public double bfTop { get { return m_supportI.bfTop; } }
    public double bfBot { get { return m_supportI.bfBot; } }

    public double tfTop { get { return m_supportI.tfTop; } }
    public double tfBot { get { return m_supportI.tfBot; } }

    public double kTop { get { return m_supportI.kTop; } }
    public double kBot { get { return m_supportI.kBot; } }

    public double k1 { get { return m_supportI.k1; } }

    /// <summary>
    /// D forwards the section's d, while d1 forwards its T, so these two names do not match the
    /// wrapped members one to one.
    /// </summary>
    public double D { get { return m_supportI.d; } }
    public double d1 { get { return m_supportI.T; } }

    public bool IsBuiltUp { get { return m_supportI.IsBuiltUp; } }
  }
  #endregion

  #region ExtendedBoltedEndPlateDesign
  /// <summary>
  /// Holds the three end plate zones (top gusset, beam, bottom gusset) and the column zone
  /// designer, all assigned through properties after construction. Optimize needs
  /// BeamEndPlateDesigner and AfterOptimization to be set. Report needs ColumnZoneDesigner for
  /// moment joints. Either gusset designer may be null, and most steps then skip that zone.
  /// </summary>
  class ExtendedBoltedEndPlateDesign : IDesign, IOptimizationNotification
  {
    public ExtendedBoltedEndPlateDesign(GussetSupportConnectionDesignLoadsAISC loads,
                                        ConnectionDesigner designer,
                                        SteelFrameConnectionOptimizer optimizer,
                                        TDesignCodeAISC designCode,
                                        BoltsRowsInfo beamBoltRows,
                                        double endDistance,
                                        double beamDepth,
                                        double beamKTop,
                                        double beamKBottom,
                                        double boltDiameter,
                                        SteelFrameConnectionElements.JointType jointType,
                                        SteelFrameConnectionElements.ConnectorPosition index,
                                        int location
                                        )
    {
      m_loads = loads;
      m_designer = designer;
      m_optimizer = optimizer;
      m_designCode = designCode;

      m_beamBoltRows = beamBoltRows;
      m_endDistance = endDistance;
      m_beamDepth = beamDepth;
      m_beamKTop = beamKTop;
      m_beamKBottom = beamKBottom;
      m_boltDiameter = boltDiameter;

      m_jointType = jointType;
      m_location = location;
      m_index = index;
    }

    private readonly GussetSupportConnectionDesignLoadsAISC m_loads;
    private readonly ConnectionDesigner m_designer;
    private readonly SteelFrameConnectionOptimizer m_optimizer;
    private readonly TDesignCodeAISC m_designCode;

    #region Top And Bottom Properties
    /// <summary>
    /// These are filled only by AssignTopGussetInfo and AssignBottomGussetInfo. The gusset row
    /// limits and fastened lengths read their spacing and first-row distance.
    /// </summary>
    private BoltsRowsInfo m_topBoltRows;
    private BoltsRowsInfo m_bottomBoltRows;
    #endregion

    #region BeamInformation
    private readonly BoltsRowsInfo m_beamBoltRows;
    private readonly double m_endDistance;
    private readonly double m_beamDepth;
    private readonly double m_beamKTop;
    private readonly double m_beamKBottom;
    private readonly double m_boltDiameter;
    #endregion

    #region Pass Through 
    private readonly SteelFrameConnectionElements.JointType m_jointType;
    /// <summary>
    /// These delegates return the gusset weld lengths. They are called each time a gusset row limit
    /// or length check is evaluated, so the length is read at check time rather than stored, and
    /// they must be assigned before any such check runs.
    /// </summary>
    private ConnectionDesignFramework.GetDoubleDelegate m_topGussetWeldLength;
    private ConnectionDesignFramework.GetDoubleDelegate m_bottomGussetWeldLength;
    #endregion

    private readonly int m_location;
    private readonly SteelFrameConnectionElements.ConnectorPosition m_index;

    public GussetBoltedEndPlateDesign TopGussetEndPlateDesigner { get; set; }
    public GussetBoltedEndPlateDesign BeamEndPlateDesigner { get; set; }
    public GussetBoltedEndPlateDesign BottomGussetEndPlateDesigner { get; set; }
    public GussetBoltedEndPlateColumnZoneDesign ColumnZoneDesigner { get; set; }

    public AfterOptimizationEvent AfterOptimization { get; set; }

    #region Uses

    /// <summary>
    /// Finds how many rows at pitch spaV fit in depth after reserving pfi above the first row and
    /// pfo below the last. Math.Round rounds a midpoint ratio to even, so 2.5 becomes 2. Example:
    /// spaV 3, pfi 1.5, pfo 1.5, depth 12 gives (12 - 3) / 3 = 3, so nr_ = 4. The span 3 × 3 + 3 =
    /// 12 reaches depth, so the result is 4 with addExtraRow and 3 without. With depth 13 the span
    /// falls short, so the result is 5 or 4. Every result is clamped to 2..12.
    /// </summary>
    private int GetAdjustedNumberOfBoltsRows(double spaV, double pfi, double pfo, double depth, bool addExtraRow)
    {
      int nr_ = MathEx.Trunc(Math.Round((depth - pfi - pfo) / spaV, 0)) + 1;
      if (MathEx.IsGreaterOrEqualThan((nr_ - 1) * spaV + pfi + pfo, depth))
      {
        if (addExtraRow)
          return Math.Min(Math.Max(2, nr_), GetMaximumNumberOfBoltRows());
        else
          return Math.Min(Math.Max(2, nr_ - 1), GetMaximumNumberOfBoltRows());
      }
      else
      {
        if (addExtraRow)
          return Math.Min(Math.Max(2, nr_ + 1), GetMaximumNumberOfBoltRows());
        else
          return Math.Min(Math.Max(2, nr_), GetMaximumNumberOfBoltRows());
      }
    }
    private int GetAdjustedTopGussetToEndPlateNumberOfBoltsRows()
    {
      return GetAdjustedNumberOfBoltsRows(m_topBoltRows.Spacing,
                                          m_topBoltRows.DistanceRow1,
                                          m_endDistance,
                                          m_topGussetWeldLength(),
                                          true);
    }
    private int GetAdjustedBottomGussetToEndPlateNumberOfBoltsRows()
    {
      return GetAdjustedNumberOfBoltsRows(m_bottomBoltRows.Spacing,
                                          m_bottomBoltRows.DistanceRow1,
                                          m_endDistance,
                                          m_bottomGussetWeldLength(),
                                          true);
    }
    private int GetAdjustedBeamToEndPlateNumberOfBoltsRows()
    {
      // Reserves the beam's bottom k distance plus one bolt diameter below the last row. The
      // extra-row flag is false, so the beam limit never goes past what fits.
      var distanceToFillT = m_beamKBottom + m_boltDiameter;

      return GetAdjustedNumberOfBoltsRows(m_beamBoltRows.Spacing,
                                          m_beamBoltRows.DistanceRow1,
                                          distanceToFillT,
                                          m_beamDepth,
                                          false);
    }
    /// <summary>
    /// This hard upper limit applies to every plate, and GetAdjustedNumberOfBoltsRows never returns
    /// more than it.
    /// </summary>
    private int GetMaximumNumberOfBoltRows()
    {
      return 12;
    }
    /// <summary>
    /// The span from the reference edge to the far end distance. For example, 4 rows at 3.0 with
    /// 1.5 and 1.5 give 3 × 3.0 + 3.0 = 12.0.
    /// </summary>
    private double GetCalculatedFastenedLength(int nrow, double spacing, double pfi, double pfo)
    {
      return (nrow - 1) * spacing + pfi + pfo;
    }
    /// <summary>
    /// Reads the live row count through TopGussetBoltsRows, so the top designer must exist. This
    /// method is reached only from the top length check, which OptimizeTopGussetToEndPlateBolts
    /// registers after its null test.
    /// </summary>
    private double GetCalculatedTopFastenedLength()
    {
      return GetCalculatedFastenedLength(TopGussetBoltsRows,
                                         m_topBoltRows.Spacing,
                                         m_topBoltRows.DistanceRow1,
                                         m_endDistance);
    }
    private double GetCalculatedBottomFastenedLength()
    {
      return GetCalculatedFastenedLength(BottomGussetBoltsRows,
                                         m_bottomBoltRows.Spacing,
                                         m_bottomBoltRows.DistanceRow1,
                                         m_endDistance);
    }
    private int GetMinimumNumberOfBoltRows()
    {
      return 2;
    }
    #endregion

    #region Checks
    // General things
    private IntegerCheckConstrains CheckBeamBoltRowsNumber()
    {
      // Returns null when there is no beam plate. Otherwise the current row count is bounded by 2
      // and the geometry limit, which is recomputed on every call.
      if (BeamEndPlateDesigner == null)
        return null;

      return new IntegerCheckConstrains(BeamEndPlateDesigner.BoltsRows,
                                        GetMinimumNumberOfBoltRows(),
                                        GetAdjustedBeamToEndPlateNumberOfBoltsRows());
    }
    /// <summary>
    /// Same bounds as the beam check, but the upper limit comes from the top gusset weld length
    /// with addExtraRow true, so one more row is allowed when the rounded span falls short of that
    /// length.
    /// </summary>
    private IntegerCheckConstrains CheckTopGussetBoltRowsNumber()
    {
      if (TopGussetEndPlateDesigner == null)
        return null;

      return new IntegerCheckConstrains(TopGussetEndPlateDesigner.BoltsRows,
                                        GetMinimumNumberOfBoltRows(),
                                        GetAdjustedTopGussetToEndPlateNumberOfBoltsRows());
    }
    private IntegerCheckConstrains CheckBottomGussetBoltRowsNumber()
    {
      if (BottomGussetEndPlateDesigner == null)
        return null;

      return new IntegerCheckConstrains(BottomGussetEndPlateDesigner.BoltsRows,
                                        GetMinimumNumberOfBoltRows(),
                                        GetAdjustedBottomGussetToEndPlateNumberOfBoltsRows());
    }
    /// <summary>
    /// Compares the fastened length implied by the current top row count with the top gusset weld
    /// length, which is the second argument.
    /// </summary>
    private SmallDimensionCheckConstrains CheckEndPlateTopGussetLength()
    {
      return new SmallDimensionCheckConstrains(GetCalculatedTopFastenedLength(),
                                               m_topGussetWeldLength());
    }
    private SmallDimensionCheckConstrains CheckEndPlateBottomGussetLength()
    {
      return new SmallDimensionCheckConstrains(GetCalculatedBottomFastenedLength(),
                                               m_bottomGussetWeldLength());
    }
    #endregion

    #region Service

    /// <summary>
    /// Absent gusset zones are skipped rather than reported.
    /// </summary>
    private void ReportEndPlateZone(GussetBoltedEndPlateDesign designer)
    {
      if (designer != null)
        designer.Report();
    }

    #endregion

    #region IDesign Members

    #region Optimize
    /// <summary>
    /// There is no null guard here, so BeamEndPlateDesigner must be set. The predicate passed
    /// fourth is true only while the beam row count lies between 2 and the adjusted beam maximum,
    /// the same range as the registered integer check.
    /// </summary>
    private void OptimizeBeamToEndPlateBolts()
    {
      var capacity = new CapacityInfo();
      capacity.Reset();

      BeamEndPlateDesigner.FillCapacitiesForBolts(capacity);
      capacity.AddCheckInteger(CheckBeamBoltRowsNumber);
      m_optimizer.OptimizeNRowBolts(null,
                                    () => BeamEndPlateDesigner.BoltsRows,
                                    value => { BeamEndPlateDesigner.BoltsRows = value; },
                                    () => BeamEndPlateDesigner.BoltsRows >= GetMinimumNumberOfBoltRows() &&
                                          BeamEndPlateDesigner.BoltsRows <= GetAdjustedBeamToEndPlateNumberOfBoltsRows(),
                                    capacity);
    }
    /// <summary>
    /// Returns without registering anything when there is no top plate. Otherwise the top plate's
    /// bolt capacities, its row range and its fastened-length check all go into one CapacityInfo.
    /// </summary>
    private void OptimizeTopGussetToEndPlateBolts()
    {
      if (TopGussetEndPlateDesigner == null)
        return;

      var capacity = new CapacityInfo();
      capacity.Reset();

      TopGussetEndPlateDesigner.FillCapacitiesForBolts(capacity);
      capacity.AddCheckInteger(CheckTopGussetBoltRowsNumber);
      capacity.AddCheck(CheckEndPlateTopGussetLength);

      m_optimizer.OptimizeNRowBolts(null,
                                    () => TopGussetEndPlateDesigner.BoltsRows,
                                    value => { TopGussetEndPlateDesigner.BoltsRows = value; },
                                    () => TopGussetEndPlateDesigner.BoltsRows >= GetMinimumNumberOfBoltRows() &&
                                          TopGussetEndPlateDesigner.BoltsRows <= GetAdjustedTopGussetToEndPlateNumberOfBoltsRows(),
                                    capacity);
    }
    /// <summary>
    /// Mirrors the top gusset case, using the bottom pattern and the bottom weld length delegate.
    /// </summary>
    private void OptimizeBottomGussetToEndPlateBolts()
    {
      if (BottomGussetEndPlateDesigner == null)
        return;

      var capacity = new CapacityInfo();
      capacity.Reset();

      BottomGussetEndPlateDesigner.FillCapacitiesForBolts(capacity);
      capacity.AddCheckInteger(CheckBottomGussetBoltRowsNumber);
      capacity.AddCheck(CheckEndPlateBottomGussetLength);

      m_optimizer.OptimizeNRowBolts(null,
                                    () => BottomGussetEndPlateDesigner.BoltsRows,
                                    value => { BottomGussetEndPlateDesigner.BoltsRows = value; },
                                    () => BottomGussetEndPlateDesigner.BoltsRows >= GetMinimumNumberOfBoltRows() &&
                                          BottomGussetEndPlateDesigner.BoltsRows <= GetAdjustedBottomGussetToEndPlateNumberOfBoltsRows(),
                                    capacity);
    }
    /// <summary>
    /// The capacity set holds the gusset-to-end-plate weld strength and, when the plate is attached
    /// to the gusset, its minimum size check.
    /// </summary>
    private void OptimizeTopGussetToEndPlateWelds()
    {
      if (TopGussetEndPlateDesigner == null)
        return;

      var capacity = new CapacityInfo();
      capacity.Reset();

      TopGussetEndPlateDesigner.FillCapacitiesForGussetToEndPlateWelds(capacity);

      // Select in mm
      var optimalEnumerator = (new double[] { 3, 4, 5, 6, 7, 8, 10, 12, 14, 15, 16, 18, 20, 22, 23, 25 }).GetEnumerator();
      // Candidates ascend from 3 to 25. The setter scales each one by Unit.Length.mm before
      // storing it on the designer, so the designer always holds a length in internal units.
      m_optimizer.OptimizeEnumerator<double>(null,
                                     weldSize => TopGussetEndPlateDesigner.GussetToEndPlateWeldSize = weldSize * Unit.Length.mm,
                                     optimalEnumerator,
                                     capacity);
    }
    private void OptimizeBeamFlangeToEndPlateWelds()
    {
      var capacity = new CapacityInfo();
      capacity.Reset();

      // The flange weld set gets only the minimum size check, and only when the plate is attached
      // to the beam web and flange. It holds no strength capacity.
      BeamEndPlateDesigner.FillCapacitiesForBeamFlangeWelds(capacity);

      // Select in mm
      var optimalEnumerator = (new double[] { 3, 4, 5, 6, 7, 8, 10, 12, 14, 15, 16, 18, 20, 22, 23, 25 }).GetEnumerator();
      m_optimizer.OptimizeEnumerator<double>(null,
                                     weldSize => BeamEndPlateDesigner.FlangeWeldSize = weldSize * Unit.Length.mm,
                                     optimalEnumerator,
                                     capacity);
    }
    private void OptimizeBeamWebToEndPlateWelds()
    {
      var capacity = new CapacityInfo();
      capacity.Reset();

      // The web weld set holds the web weld strength, plus the minimum size check when the plate
      // is attached to the beam.
      BeamEndPlateDesigner.FillCapacitiesForBeamWebWelds(capacity);

      //Select in mm
      var optimalEnumerator = (new double[] { 3, 4, 5, 6, 7, 8, 10, 12, 14, 15, 16, 18, 20, 22, 23, 25 }).GetEnumerator();
      m_optimizer.OptimizeEnumerator<double>(null,
                                     weldSize => BeamEndPlateDesigner.WebWeldSize = weldSize * Unit.Length.mm,
                                     optimalEnumerator,
                                     capacity);
    }
    private void OptimizeBottomGussetToEndPlateWelds()
    {
      if (BottomGussetEndPlateDesigner == null)
        return;

      var capacity = new CapacityInfo();
      capacity.Reset();

      BottomGussetEndPlateDesigner.FillCapacitiesForGussetToEndPlateWelds(capacity);

      // Select in mm
      var optimalEnumerator = (new double[] { 3, 4, 5, 6, 7, 8, 10, 12, 14, 15, 16, 18, 20, 22, 23, 25 }).GetEnumerator();
      m_optimizer.OptimizeEnumerator<double>(null,
                                     weldSize => BottomGussetEndPlateDesigner.GussetToEndPlateWeldSize = weldSize * Unit.Length.mm,
                                     optimalEnumerator,
                                     capacity);
    }
    /// <summary>
    /// Each weld method builds its own CapacityInfo holding only that weld's checks.
    /// </summary>
    private void OptimizeWelds()
    {
      // Do all the weld optimizations
      OptimizeTopGussetToEndPlateWelds();
      OptimizeBeamFlangeToEndPlateWelds();
      OptimizeBeamWebToEndPlateWelds();
      OptimizeBottomGussetToEndPlateWelds();
    }
    /// <summary>
    /// Beam plate checks are always added, and gusset plate checks only when that plate exists. All
    /// of them go into one CapacityInfo that travels with the single list of thickness candidates.
    /// </summary>
    private void OptimizePlateThickness()
    {
      var capacity = new CapacityInfo();
      capacity.Reset();

      BeamEndPlateDesigner.FillCapacitiesForThickness(capacity);

      if (TopGussetEndPlateDesigner != null)
        TopGussetEndPlateDesigner.FillCapacitiesForThickness(capacity);

      if (BottomGussetEndPlateDesigner != null)
        BottomGussetEndPlateDesigner.FillCapacitiesForThickness(capacity);

      // Candidates are inch fractions in ascending order from 3/16 to 2. The f suffix makes each
      // fraction a floating division (3 / 16f = 0.1875); integer division would give 0.
      var optimalEnumerator = (new double[] { 3 / 16f, 1 / 4f, 5 / 16f, 3 / 8f, 7 / 16f, 1 / 2f, 9 / 16f, 5 / 8f, 11 / 16f, 3 / 4f, 7 / 8f, 1, 1 + 1 / 8f, 1 + 1 / 4f, 1 + 3 / 8f, 1 + 1 / 2f, 1 + 3 / 4f, 2 }).GetEnumerator();
      m_optimizer.OptimizeEnumerator<double>(null,
                                     thickness =>
                                     {
                                       // The same thickness is written to every present plate, so
                                       // EndPlateThickness, which is read from the beam plate,
                                       // stands for all three.
                                       BeamEndPlateDesigner.EndPlateThickness = thickness * Unit.Length.In;
                                       if (TopGussetEndPlateDesigner != null)
                                         TopGussetEndPlateDesigner.EndPlateThickness = thickness * Unit.Length.In;
                                       if (BottomGussetEndPlateDesigner != null)
                                         BottomGussetEndPlateDesigner.EndPlateThickness = thickness * Unit.Length.In;
                                     },
                                     optimalEnumerator,
                                     capacity);
    }
    #endregion
    /// <summary>
    /// Thickness and bolt rows are registered and run before the welds because the weld checks read
    /// them: minimum fillet sizes use the thinner of EndPlateThickness and the part, and weld
    /// transfer lengths use BoltsRows. AfterOptimization is invoked without a null test, so it must
    /// be assigned.
    /// </summary>
    public void Optimize()
    {
      OptimizePlateThickness();

      OptimizeBeamToEndPlateBolts();
      OptimizeTopGussetToEndPlateBolts();
      OptimizeBottomGussetToEndPlateBolts();

      m_optimizer.Run();

      OptimizeWelds();

      m_optimizer.Run();

      AfterOptimization();
    }
    /// <summary>
    /// Nothing is written when loads are missing. The zones are reported top, beam, bottom, then
    /// the column zone for moment joints only.
    /// </summary>
    public void Report()
    {
      // First report
      if (m_loads == null)
        return;

      ReportEndPlateZone(TopGussetEndPlateDesigner);
      ReportEndPlateZone(BeamEndPlateDesigner);
      ReportEndPlateZone(BottomGussetEndPlateDesigner);

      if (m_jointType == SteelFrameConnectionElements.JointType.Moment)
        ColumnZoneDesigner.Report();
    }
    #endregion

    /// <summary>
    /// These accessors dereference the part designers directly, so the gusset ones need the
    /// matching plate to exist.
    /// </summary>
    public int TopGussetBoltsRows { get { return TopGussetEndPlateDesigner.BoltsRows; } }
    public int BeamBoltsRows { get { return BeamEndPlateDesigner.BoltsRows; } }
    public int BottomGussetBoltsRows { get { return BottomGussetEndPlateDesigner.BoltsRows; } }
    public double EndPlateThickness
    {
      get
      {
        return BeamEndPlateDesigner.EndPlateThickness;
      }
    }
    public double TopGussetToEndPlateWeldSize { get { return TopGussetEndPlateDesigner.GussetToEndPlateWeldSize; } }
    public double BottomGussetToEndPlateWeldSize { get { return BottomGussetEndPlateDesigner.GussetToEndPlateWeldSize; } }
    public double BeamWebWeldSize { get { return BeamEndPlateDesigner.WebWeldSize; } }
    public double BeamFlangeWeldSize { get { return BeamEndPlateDesigner.FlangeWeldSize; } }

    public int Location { get { return m_location; } }

    /// <summary>
    /// Must be called before a top gusset plate is optimized. It stores a copy of the pattern and
    /// the weld length delegate that the row limit and the length check call.
    /// </summary>
    public void AssignTopGussetInfo(BoltsRowsInfo topBoltRows, ConnectionDesignFramework.GetDoubleDelegate topGussetWeldLength)
    {
      m_topBoltRows = topBoltRows;
      m_topGussetWeldLength = topGussetWeldLength;
    }

    public void AssignBottomGussetInfo(BoltsRowsInfo bottomBoltRows, ConnectionDesignFramework.GetDoubleDelegate bottomGussetWeldLength)
    {
      m_bottomBoltRows = bottomBoltRows;
      m_bottomGussetWeldLength = bottomGussetWeldLength;
    }
  }
  #endregion

  #region GussetBoltedEndPlateColumnZoneDesign
  /// <summary>
  /// Checks the supporting column's web under the beam's compressed flange. Local web yielding and
  /// web crippling are compared against the beam flange compressive force, and web shear against
  /// the axial load. The class only reports: Optimize, ReportGeometry, CollectWarnings and
  /// CollectNotes do nothing.
  /// </summary>
  class GussetBoltedEndPlateColumnZoneDesign : IDesign, IDesignReport
  {
    public GussetBoltedEndPlateColumnZoneDesign(ConnectionDesignFramework.Design.ConnectionDesigner designer,
                                                SteelFrameConnectionOptimizer optimizer,
                                                AISCConnectionDesign.AISC360.DesignCode.TDesignCodeAISC designCode,
                                                ColumnZoneDesignInfo column,
                                                AISCConnectionDesign.Loads.MemberDesignLoadsShearConnectionsAISC loads,
                                                double beamTf,
                                                double beamBf,
                                                double beamFy,
                                                bool beamIsBuiltUp,
                                                SteelFrameConnectionElements.WeldTypeDraw beamFlangeWeldType,
                                                double beamFlangeWeldSize,
                                                double endPlateThickness,
                                                int location
                                                )
    {
      m_designer = designer;
      m_designCode = designCode;

      m_loads = loads;
      m_column = column;
      m_beamTf = beamTf;
      m_beamBf = beamBf;
      m_beamFy = beamFy;
      m_beamIsBuiltUp = beamIsBuiltUp;
      m_beamFlangeWeldType = beamFlangeWeldType; 
      m_beamFlangeWeldSize = beamFlangeWeldSize;
      m_endPlateThickness = endPlateThickness;
      m_location = location;
    }
    private readonly ConnectionDesignFramework.Design.ConnectionDesigner m_designer;
    private readonly TDesignCodeAISC m_designCode;

    private readonly ColumnZoneDesignInfo m_column;
    private readonly MemberDesignLoadsShearConnectionsAISC m_loads;
    private readonly double m_beamTf;
    private readonly double m_beamBf;
    private readonly double m_beamFy;
    private readonly bool m_beamIsBuiltUp;
    private readonly SteelFrameConnectionElements.WeldTypeDraw m_beamFlangeWeldType;
    private double m_beamFlangeWeldSize;
    private readonly double m_endPlateThickness;
    private readonly int m_location;

    #region Reports
    /// <summary>
    /// Each report pairs a capacity getter with a demand getter and a report item code that is
    /// passed through to the designer along with the location.
    /// </summary>
    private RCapacity ReportColumnWebYieldingAtCompressionFlange()
    {
      return m_designer.ReportCapacity(GetColumnWebYieldingAtCompressionFlange,
                                       GetBeamFlangeCompressiveForce,
                                       288,
                                       m_location);
    }
    private RCapacity ReportColumnWebCripplingCapacity()
    {
      return m_designer.ReportCapacity(GetColumnWebCripplingCapacity,
                                       GetBeamFlangeCompressiveForce,
                                       259,
                                       m_location);
    }
    private RCapacity ReportColumnWebShearCapacity()
    {
      // Web shear takes the connection's axial load as demand, not the flange force.
      return m_designer.ReportCapacity(GetColumnWebShearCapacity,
                                       m_loads.Axial,
                                       318,
                                       m_location);
    }
    #endregion

    #region Checks
    /// <summary>
    /// The bearing length for both web checks is the beam flange thickness, plus two weld sizes
    /// when the flange weld is partial penetration. For example, tf 0.5 with a 0.25 weld gives 1.0,
    /// while any other weld type gives 0.5.
    /// </summary>
    private double GetStiffenedBearingDimension()
    {
      if (m_beamFlangeWeldType == SteelFrameConnectionElements.WeldTypeDraw.PartialPenetration)
      {
        return m_beamTf + 2 * m_beamFlangeWeldSize;
      }
      else
        return m_beamTf;
    }
    /// <summary>
    /// Uses the column's bottom k distance and passes the end plate thickness alongside the bearing
    /// length.
    /// </summary>
    private double? GetColumnWebYieldingAtCompressionFlange()
    {
      return m_designCode.LocalWebYielding(m_column.kBot,
                                           m_column.Fy,
                                           m_column.Shape,
                                           GetStiffenedBearingDimension(),
                                           m_column.tw,
                                           false,
                                           m_endPlateThickness,
                                           false);
    }
    /// <summary>
    /// The web crippling check also reads the bottom flange values (tfBot, kBot) and the full depth
    /// D.
    /// </summary>
    private double? GetColumnWebCripplingCapacity()
    {
      return m_designCode.WebCrippling(m_column.D,
                                       m_column.tw,
                                       m_column.tfBot,
                                       m_column.kBot,
                                       m_column.Fy,
                                       m_column.E,
                                       m_column.Shape,
                                       GetStiffenedBearingDimension(),
                                       false,
                                       false);
    }
    private double? GetColumnWebShearCapacity()
    {
      return m_designCode.ShearYielding(m_column.Fy,
                                        m_column.tw,
                                        m_column.D);
    }
    /// <summary>
    /// The demand for both web checks comes only from the beam flange thickness, width and yield
    /// stress, not from the applied loads.
    /// </summary>
    private double GetBeamFlangeCompressiveForce()
    {
      return m_designCode.FlangeCompressiveForce(m_beamTf, m_beamBf, m_beamFy);
    }
    #endregion

    /// <summary>
    /// ReportBegin and ReportEnd bracket one paragraph, and the finally block keeps them paired
    /// even if a capacity getter throws.
    /// </summary>
    private void ReportColumnCompressionZoneCapacities()
    {
      m_designer.ReportBegin(EParagraphType.DesignCapacity, AISCConnectionDesign.LanguageStrings.LanguageReport.Column);
      try
      {
        ReportColumnWebYieldingAtCompressionFlange();
        ReportColumnWebCripplingCapacity();
        ReportColumnWebShearCapacity();
      }
      finally
      {
        m_designer.ReportEnd();
      }
    }

    #region IDesign Members
    public void ReportCapacities()
    {
      ReportColumnCompressionZoneCapacities();
    }

    public int Location { get { return m_location; } }

    /// <summary>
    /// Passes null for the data table, whereas the end plate zones pass their loads table.
    /// </summary>
    public void Report()
    {
      m_designer.ReportTitle(AISCConnectionDesign.LanguageStrings.LanguageReport.ColumnFlangeZone, ETitleType.Design);
      new SimpleDesignTemplate(m_designer, this, null).Report();
    }
    public void Optimize()
    {
    }

    public void ReportGeometry()
    {
    }

    #region IDesingReport Members


    public void CollectWarnings()
    {
    }

    public void CollectNotes()
    {
    }
    #endregion
    #endregion
  }
  #endregion
}
