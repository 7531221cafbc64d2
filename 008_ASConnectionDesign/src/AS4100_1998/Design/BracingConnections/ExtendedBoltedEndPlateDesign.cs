using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.LanguageStrings;
using ASConnectionDesign.Loads;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using General.DataRepository;
using MathExtensions;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using System;
using System.Runtime.CompilerServices;

namespace ASConnectionDesign.AS4100_1998.Design.BracingConnections
{
  /// <summary>
  /// Defines the AS 4100 extended bolted end plate connectors design class
  /// </summary>
  internal class ExtendedBoltedEndPlateDesign : IDesign, IOptimizationNotification
  {
    /// <summary>
    /// Loads for the joint
    /// </summary>
    private readonly GussetSupportConnectionDesignLoadsAS m_loads = null;

    /// <summary>
    /// Main designer object
    /// </summary>
    private readonly ConnectionDesigner m_designer;

    /// <summary>
    /// Optimizer object
    /// </summary>
    private readonly SteelFrameConnectionOptimizer m_optimizer;

    /// <summary>
    /// Design code object
    /// </summary>
    private readonly DesignCodeAS m_designCode;

    /// <summary>
    /// Information about beam bolts rows
    /// </summary>
    private readonly BoltsRowsInfo m_beamBoltRows;

    /// <summary>
    /// End distance
    /// </summary>
    private readonly double m_endDistance;

    /// <summary>
    /// Beam depth
    /// </summary>
    private readonly double m_beamDepth;




    /// <summary>
    /// Joint type
    /// </summary>
    private readonly JointType m_jointType;

    /// <summary>
    /// Member location
    /// </summary>
    private readonly int m_location;

    /// <summary>
    /// Index of connector
    /// </summary>
    private readonly ConnectorPosition m_index;

    /// <summary>
    /// Information about top gusset bolts rows
    /// </summary>
    private BoltsRowsInfo m_topBoltRows;

    /// <summary>
    /// Information about bottom gusset bolts rows
    /// </summary>
    private BoltsRowsInfo m_bottomBoltRows;

    /// <summary>
    /// Length of top gusset weld
    /// </summary>
    private GetDoubleDelegate m_topGussetWeldLength;

    /// <summary>
    /// Length of bottom gusset weld
    /// </summary>
    private GetDoubleDelegate m_bottomGussetWeldLength;

    /// <summary>
    /// Gets the adjusted number of bolts rows if it is exceeded, for gusset or beam
    /// </summary>
    /// <param name="spaV">Spacing or vertical distance between bolts</param>
    /// <param name="pfi">Pfi</param>
    /// <param name="pfo">Pfo</param>
    /// <param name="depth">Depth or length</param>
    /// <returns>Adjusted number of bolts rows</returns>
    private int GetAdjustedNumberOfBoltsRows(double spaV, double pfi, double pfo, double depth, bool addExtraRow)
    {
      // This estimates how many rows fit in the available length. Length left after the two edge
      // distances is divided by the spacing, rounded to the nearest whole number, and one is
      // added. For a depth of 400, pfi 40, pfo 60 and spacing 75: (400 - 100) / 75 = 4, so rTemp =
      // 5.
      int rTemp = MathEx.Trunc(System.Math.Round((depth - pfi - pfo) / (spaV), 0)) + 1;
      // alpha is the length actually used by rTemp rows. In the example above it is 4 * 75 + 100 =
      // 400.
      double alpha = (rTemp - 1) * spaV + pfi + pfo;
      // If the rounded estimate reaches or passes the available length, one row is dropped (or
      // none added when addExtraRow is set). Otherwise rTemp is kept, or one is added when
      // addExtraRow is set. The result is always clamped to between 2 and the maximum of 12.
      if (alpha.IsGreaterOrEqualThan(depth))
      {
        if (addExtraRow)
        {
          // With addExtraRow, an exact fit keeps rTemp. In the example the depth equals alpha, so
          // the result is 5 without addExtraRow would be 4.
          return System.Math.Min(System.Math.Max(2, rTemp), GetMaximumNumberOfBoltRows());
        }
        return System.Math.Min(System.Math.Max(2, rTemp - 1), GetMaximumNumberOfBoltRows());
      }
      else
      {
        if (addExtraRow)
        {
          return System.Math.Min(System.Math.Max(2, rTemp + 1), GetMaximumNumberOfBoltRows());
        }
        return System.Math.Min(System.Math.Max(2, rTemp), GetMaximumNumberOfBoltRows());
      }
    }

    /// <summary>
    /// Gets the adjusted number of bolts rows if it is exceeded from the EP to top gusset
    /// </summary>
    /// <returns>Adjusted number of bolts rows</returns>
    private int GetAdjustedTopGussetToEndPlateNumberOfBoltsRows()
    {
      // The gusset limits use the first-row distance as pfi and the end distance as pfo, measured
      // against the current weld length. addExtraRow is true, so the limit is one row more lenient
      // than the beam limit.
      return GetAdjustedNumberOfBoltsRows(m_topBoltRows.Spacing, m_topBoltRows.DistanceRow1, m_endDistance, m_topGussetWeldLength(), true);
    }

    /// <summary>
    /// Gets the adjusted number of bolts rows if it is exceeded from the EP to bottom gusset
    /// </summary>
    /// <returns>Adjusted number of bolts rows</returns>
    private int GetAdjustedBottomGussetToEndPlateNumberOfBoltsRows()
    {
      // Same rule as the top gusset, using the bottom gusset rows and its weld length.
      return GetAdjustedNumberOfBoltsRows(m_bottomBoltRows.Spacing, m_bottomBoltRows.DistanceRow1, m_endDistance, m_bottomGussetWeldLength(), true);
    }

    /// <summary>
    /// Gets the adjusted number of bolts rows if it is exceeded from the EP to beam web
    /// </summary>
    /// <returns>Adjusted number of bolts rows</returns>
    private int GetAdjustedBeamToEndPlateNumberOfBoltsRows()
    {
      // The beam takes the end distance as its outer edge allowance and no extra row, so its
      // limit is the stricter form of the rule.
      return GetAdjustedNumberOfBoltsRows(m_beamBoltRows.Spacing, m_beamBoltRows.DistanceRow1, m_endDistance, m_beamDepth, false);
    }

    /// <summary>
    /// Gets the maximum number of bolts rows
    /// </summary>
    /// <returns>Maximum number of bolts rows</returns>
    private int GetMaximumNumberOfBoltRows()
    {
      return 12;
    }

    /// <summary>
    /// Gets the calculated fastened length
    /// </summary>
    /// <param name="nrow">Number of rows</param>
    /// <param name="spacing">Spacing</param>
    /// <param name="pfi">Pfi</param>
    /// <param name="pfo">Pfo</param>
    /// <returns>Calculated fastened length</returns>
    private double GetCalculatedFastenedLength(int nrow, double spacing, double pfi, double pfo)
    {
      // This is the same length formula as BoltsRowsInfo.Length, with the far edge distance added.
      // For 3 rows at 75 with pfi 40 and pfo 35, it gives 150 + 75 = 225.
      return ((nrow - 1) * spacing + pfi + pfo);
    }

    /// <summary>
    /// Gets the calculated fastened length to end plate
    /// </summary>
    /// <returns>Calculated fastened length to end plate</returns>
    private double GetCalculatedTopFastenedLength()
    {
      // This reads the top gusset designer directly, so it must not be called when that designer
      // is null. The callers are only registered after a null check.
      return GetCalculatedFastenedLength(TopGussetBoltsRows, m_topBoltRows.Spacing, m_topBoltRows.DistanceRow1, m_endDistance);
    }

    /// <summary>
    /// Gets the calculated fastened length to end plate
    /// </summary>
    /// <returns>Calculated fastened length to end plate</returns>
    private double GetCalculatedBottomFastenedLength()
    {
      return GetCalculatedFastenedLength(BottomGussetBoltsRows, m_bottomBoltRows.Spacing, m_bottomBoltRows.DistanceRow1, m_endDistance);
    }

    /// <summary>
    /// Gets the minumum number of bolts rows
    /// </summary>
    /// <returns>Minimum number of bolts rows</returns>
    private int GetMinimumNumberOfBoltRows()
    {
      return 2;
    }

    /// <summary>
    /// Checks the number of beam connection bolts
    /// </summary>
    /// <returns>Integer constrains for checking</returns>
    private IntegerCheckConstrains CheckBeamBoltRowsNumber()
    {
      if (BeamEndPlateDesigner == null)
      {
        return null;
      }
      // A missing designer returns null, meaning there is no check. The upper bound is recomputed
      // on every call, so it follows any change to the geometry.
      return new IntegerCheckConstrains(BeamEndPlateDesigner.BoltsRows, GetMinimumNumberOfBoltRows(), GetAdjustedBeamToEndPlateNumberOfBoltsRows());
    }

    /// <summary>
    /// Checks the number of top gusset connection bolts
    /// </summary>
    /// <returns>Integer constrains for checking</returns>
    private IntegerCheckConstrains CheckTopGussetBoltRowsNumber()
    {
      if (TopGussetEndPlateDesigner == null)
      {
        return null;
      }
      return new IntegerCheckConstrains(TopGussetEndPlateDesigner.BoltsRows, GetMinimumNumberOfBoltRows(), GetAdjustedTopGussetToEndPlateNumberOfBoltsRows());
    }

    /// <summary>
    /// Checks the number of bottom gusset connection bolts
    /// </summary>
    /// <returns>Integer constrains for checking</returns>
    private IntegerCheckConstrains CheckBottomGussetBoltRowsNumber()
    {
      if (BottomGussetEndPlateDesigner == null)
      {
        return null;
      }
      return new IntegerCheckConstrains(BottomGussetEndPlateDesigner.BoltsRows, GetMinimumNumberOfBoltRows(), GetAdjustedBottomGussetToEndPlateNumberOfBoltsRows());
    }

    /// <summary>
    /// Checks the EP to top gusset welded length
    /// </summary>
    /// <returns>Small dimension check constrains for checking</returns>
    private SmallDimensionCheckConstrains CheckEndPlateTopGussetLength()
    {
      // The bolted length must fit within the weld length along the gusset.
      return new SmallDimensionCheckConstrains(GetCalculatedTopFastenedLength(), m_topGussetWeldLength());
    }

    /// <summary>
    /// Checks the EP to bottom gusset welded length
    /// </summary>
    /// <returns>Small dimension check constrains for checking</returns>
    private SmallDimensionCheckConstrains CheckEndPlateBottomGussetLength()
    {
      return new SmallDimensionCheckConstrains(GetCalculatedBottomFastenedLength(), m_bottomGussetWeldLength());
    }

    /// <summary>
    /// Reports an end plate zone
    /// </summary>
    private void ReportEndPlateZone(GussetBoltedEndPlateDesign designer)
    {
      if (designer == null)
      {
        return;
      }
      designer.Report();
    }

    /// <summary>
    /// Optimizes the bolts between beam and endplate
    /// </summary>
    private void OptimizeBeamToEndPlateBolts()
    {
      CapacityInfo capacity = new CapacityInfo();
      capacity.Reset();
      // The beam designer is assumed to exist; there is no null guard here, unlike the gusset
      // zones.
      BeamEndPlateDesigner.FillCapacitiesForBolts(capacity);
      capacity.AddCheckInteger(CheckBeamBoltRowsNumber);
      // The optimizer varies the row count through this getter and setter. The last delegate
      // reports whether the current count is within 2 and the adjusted maximum; the same bounds
      // are also registered as a check.
      m_optimizer.OptimizeNRowBolts(null, delegate
      {
        return BeamEndPlateDesigner.BoltsRows;
      }, delegate (int value)
      {
        BeamEndPlateDesigner.BoltsRows = value;
      }, delegate
      {
        return BeamEndPlateDesigner.BoltsRows >= GetMinimumNumberOfBoltRows() && BeamEndPlateDesigner.BoltsRows <= GetAdjustedBeamToEndPlateNumberOfBoltsRows();
      }, capacity);
    }

    /// <summary>
    /// Optimizes the bolts between top gusset and endplate
    /// </summary>
    private void OptimizeTopGussetToEndPlateBolts()
    {
      if (TopGussetEndPlateDesigner == null)
      {
        return;
      }

      CapacityInfo capacity = new CapacityInfo();
      capacity.Reset();
      TopGussetEndPlateDesigner.FillCapacitiesForBolts(capacity);
      capacity.AddCheckInteger(CheckTopGussetBoltRowsNumber);
      // Gusset zones also check the fastened length against the weld length, which the beam zone
      // does not do.
      capacity.AddCheck(CheckEndPlateTopGussetLength);
      m_optimizer.OptimizeNRowBolts(null, delegate
      {
        return TopGussetEndPlateDesigner.BoltsRows;
      }, delegate (int value)
      {
        TopGussetEndPlateDesigner.BoltsRows = value;
      }, delegate
      {
        return TopGussetEndPlateDesigner.BoltsRows >= GetMinimumNumberOfBoltRows() && TopGussetEndPlateDesigner.BoltsRows <= GetAdjustedTopGussetToEndPlateNumberOfBoltsRows();
      }, capacity);
    }

    /// <summary>
    /// Optimizes the bolts between bottom gusset and endplate
    /// </summary>
    private void OptimizeBottomGussetToEndPlateBolts()
    {
      if (BottomGussetEndPlateDesigner == null)
      {
        return;
      }

      CapacityInfo capacity = new CapacityInfo();
      capacity.Reset();
      BottomGussetEndPlateDesigner.FillCapacitiesForBolts(capacity);
      capacity.AddCheckInteger(CheckBottomGussetBoltRowsNumber);
      capacity.AddCheck(CheckEndPlateBottomGussetLength);
      m_optimizer.OptimizeNRowBolts(null, delegate
      {
        return BottomGussetEndPlateDesigner.BoltsRows;
      }, delegate (int value)
      {
        BottomGussetEndPlateDesigner.BoltsRows = value;
      }, delegate
      {
        return BottomGussetEndPlateDesigner.BoltsRows >= GetMinimumNumberOfBoltRows() && BottomGussetEndPlateDesigner.BoltsRows <= GetAdjustedBottomGussetToEndPlateNumberOfBoltsRows();
      }, capacity);
    }

    /// <summary>
    /// Optimizes the welds between top cross-section and endplate
    /// </summary>
    private void OptimizeTopGussetToEndPlateWelds()
    {
      if (TopGussetEndPlateDesigner == null)
      {
        return;
      }
      CapacityInfo capacity = new CapacityInfo();
      capacity.Reset();
      TopGussetEndPlateDesigner.FillCapacitiesForGussetToEndPlateWelds(capacity);
      // Candidate weld sizes in millimetres, converted to model units. The optimizer is given them
      // in ascending order.
      Double[] singleValues = { 3, 4, 5, 6, 8, 10, 12, 15, 20 };
      m_optimizer.OptimizeEnumerator<Double>(null, delegate (Double weldSize)
      {
        TopGussetEndPlateDesigner.GussetToEndPlateWeldSize = weldSize * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
      }, singleValues.GetEnumerator(), capacity);
    }

    /// <summary>
    /// Optimizes the welds between beam and endplate
    /// </summary>
    private void OptimizeBeamFlangeToEndPlateWelds()
    {
      CapacityInfo capacity = new CapacityInfo();
      capacity.Reset();
      BeamEndPlateDesigner.FillCapacitiesForBeamFlangeWelds(capacity);
      Double[] singleValues = { 3, 4, 5, 6, 8, 10, 12, 15, 20 };
      m_optimizer.OptimizeEnumerator<Double>(null, delegate (Double weldSize)
      {
        BeamEndPlateDesigner.FlangeWeldSize = weldSize * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
      }, singleValues.GetEnumerator(), capacity);
    }

    /// <summary>
    /// Optimizes the welds between beam and endplate
    /// </summary>
    private void OptimizeBeamWebToEndPlateWelds()
    {
      CapacityInfo capacity = new CapacityInfo();
      capacity.Reset();
      BeamEndPlateDesigner.FillCapacitiesForBeamWebWelds(capacity);

      Double[] singleValues = { 3, 4, 5, 6, 8, 10, 12, 15, 20 };
      m_optimizer.OptimizeEnumerator<Double>(null, delegate (Double weldSize)
      {
        BeamEndPlateDesigner.WebWeldSize = weldSize * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
      }, singleValues.GetEnumerator(), capacity);
    }

    /// <summary>
    /// Optimizes the welds between bottom cross-section and endplate
    /// </summary>
    private void OptimizeBottomGussetToEndPlateWelds()
    {
      if (BottomGussetEndPlateDesigner == null)
      {
        return;
      }

      CapacityInfo capacity = new CapacityInfo();
      capacity.Reset();
      BottomGussetEndPlateDesigner.FillCapacitiesForGussetToEndPlateWelds(capacity);
      Double[] singleValues = { 3, 4, 5, 6, 8, 10, 12, 15, 20 };
      m_optimizer.OptimizeEnumerator<Double>(null, delegate (Double weldSize)
      {
        BottomGussetEndPlateDesigner.GussetToEndPlateWeldSize = weldSize * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
      }, singleValues.GetEnumerator(), capacity);
    }

    /// <summary>
    /// Optimizes the welds between beam and endplate
    /// </summary>
    private void OptimizeWelds()
    {
      OptimizeTopGussetToEndPlateWelds();
      OptimizeBeamFlangeToEndPlateWelds();
      OptimizeBeamWebToEndPlateWelds();
      OptimizeBottomGussetToEndPlateWelds();
    }

    /// <summary>
    /// Optimizes the endplate thickness
    /// </summary>
    private void OptimizePlateThickness()
    {
      // One thickness is shared by the beam and both gusset zones. All their thickness checks go
      // into a single capacity, so the chosen plate satisfies every zone.
      CapacityInfo capacity = new CapacityInfo();
      capacity.Reset();
      BeamEndPlateDesigner.FillCapacitiesForThickness(capacity);
      if (TopGussetEndPlateDesigner != null) TopGussetEndPlateDesigner.FillCapacitiesForThickness(capacity);
      if (BottomGussetEndPlateDesigner != null) BottomGussetEndPlateDesigner.FillCapacitiesForThickness(capacity);
      // Candidate plate thicknesses in millimetres, in ascending order.
      Double[] singleValues = { 5, 6, 8, 10, 12, 16, 20, 25 };
      m_optimizer.OptimizeEnumerator<Double>(null, delegate (Double thickness)
      {
        // All three designers are set to the same thickness, so EndPlateThickness can read it from
        // the beam designer alone.
        BeamEndPlateDesigner.EndPlateThickness = thickness * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
        if (TopGussetEndPlateDesigner != null) TopGussetEndPlateDesigner.EndPlateThickness = thickness * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
        if (BottomGussetEndPlateDesigner != null) BottomGussetEndPlateDesigner.EndPlateThickness = thickness * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
      }, singleValues.GetEnumerator(), capacity);
    }

    /// <summary>
    /// Constructs a object of this class
    /// </summary>
    /// <param name="loads">Loads</param>
    /// <param name="designer">Object designer</param>
    /// <param name="optimizer">Optimizer</param>
    /// <param name="designCode">Design code</param>
    public ExtendedBoltedEndPlateDesign(GussetSupportConnectionDesignLoadsAS loads, ConnectionDesigner designer,
        SteelFrameConnectionOptimizer optimizer, DesignCodeAS designCode, BoltsRowsInfo beamBoltRows,
        double endDistance, double beamDepth, ConnectorPosition index, JointType jointType, int location)
    {
      m_loads = loads;
      m_designer = designer;
      m_optimizer = optimizer;
      m_designCode = designCode;
      m_beamBoltRows = beamBoltRows;
      m_endDistance = endDistance;
      m_beamDepth = beamDepth;
      m_jointType = jointType;
      m_location = location;
      m_index = index;
    }

    /// <summary>
    /// Assigns top gusset information
    /// </summary>
    /// <param name="topBoltRows">Top gusset bolts rows</param>
    /// <param name="topGussetWeldLength">Top gusset weld length</param>
    public void AssignTopGussetInfo(BoltsRowsInfo topBoltRows, GetDoubleDelegate topGussetWeldLength)
    {
      // This must be called before the top gusset checks run, because they call the weld length
      // delegate without a null check.
      m_topBoltRows = topBoltRows;
      m_topGussetWeldLength = topGussetWeldLength;
    }

    /// <summary>
    /// Assigns bottom gusset information
    /// </summary>
    /// <param name="bottomBoltRows">Bottom gusset bolts rows</param>
    /// <param name="bottomGussetWeldLength">Bottom gusset weld length</param>
    public void AssignBottomGussetInfo(BoltsRowsInfo bottomBoltRows, GetDoubleDelegate bottomGussetWeldLength)
    {
      m_bottomBoltRows = bottomBoltRows;
      m_bottomGussetWeldLength = bottomGussetWeldLength;
    }

    /// <summary>
    /// Optimizes the beam
    /// </summary>
    public void Optimize()
    {
      // Thickness and all bolt-row searches are queued first and run together. Welds are queued
      // and run only after that, because the weld checks depend on the final plate and bolt
      // layout. AfterOptimization is invoked with no null check, so it must be assigned before
      // this runs.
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
    /// Generates a optimizeation report
    /// </summary>
    public void Report()
    {
      // Without loads there is nothing to report.
      if (m_loads == null)
      {
        return;
      }
      ReportEndPlateZone(TopGussetEndPlateDesigner);
      ReportEndPlateZone(BeamEndPlateDesigner);
      ReportEndPlateZone(BottomGussetEndPlateDesigner);
      // The column zone (column web under the beam flange force) is reported only when the end
      // plate bears on the column flange.
      if (m_jointType == JointType.BeamToColumnFlange)
      {
        ColumnZoneDesigner.Report();
      }
    }
    /// <summary>
    /// Get the member's location
    /// </summary>
    public int Location
    {
      get
      {
        return m_location;
      }
    }
    /// <summary>
    /// Top gusset designer
    /// </summary>
    public GussetBoltedEndPlateDesign TopGussetEndPlateDesigner { get; set; }

    /// <summary>
    /// Beam designer 
    /// </summary>
    public GussetBoltedEndPlateDesign BeamEndPlateDesigner { get; set; }

    /// <summary>
    /// Bottom gusset designer
    /// </summary>
    public GussetBoltedEndPlateDesign BottomGussetEndPlateDesigner { get; set; }

    /// <summary>
    /// Column zone designer
    /// </summary>
    public GussetBoltedEndPlateColumnZoneDesign ColumnZoneDesigner { get; set; }

    /// <summary>
    /// Event executed when the optimization is finished
    /// </summary>
    public AfterOptimizationEvent AfterOptimization { get; set; }

    /// <summary>
    /// Gets the number of top gusset bolts rows
    /// </summary>
    public int TopGussetBoltsRows
    {
      // These accessors dereference the designers directly. The gusset accessors throw when that
      // gusset zone is absent.
      get
      {
        return TopGussetEndPlateDesigner.BoltsRows;
      }
    }

    /// <summary>
    /// Gets the number of beam bolts rows
    /// </summary>
    public int BeamBoltsRows
    {
      get
      {
        return BeamEndPlateDesigner.BoltsRows;
      }
    }

    /// <summary>
    /// Gets the number of bottom gusset bolts rows
    /// </summary>
    public int BottomGussetBoltsRows
    {
      get
      {
        return BottomGussetEndPlateDesigner.BoltsRows;
      }
    }

    /// <summary>
    /// Gets the end plate thickness
    /// </summary>
    public double EndPlateThickness
    {
      get
      {
        return BeamEndPlateDesigner.EndPlateThickness;
      }
    }

    /// <summary>
    /// Gets the weld size between the gusset and the endplate
    /// </summary>
    public double TopGussetToEndPlateWeldSize
    {
      get
      {
        return TopGussetEndPlateDesigner.GussetToEndPlateWeldSize;
      }
    }

    /// <summary>
    /// Gets the weld size between the gusset and the endplate
    /// </summary>
    public double BottomGussetToEndPlateWeldSize
    {
      get
      {
        return BottomGussetEndPlateDesigner.GussetToEndPlateWeldSize;
      }
    }

    /// <summary>
    /// Gets the web weld size between the beam and the endplate
    /// </summary>
    public double BeamWebWeldSize
    {
      get
      {
        return BeamEndPlateDesigner.WebWeldSize;
      }
    }

    /// <summary>
    /// Gets the flange weld size between the beam and the endplate
    /// </summary>
    public double BeamFlangeWeldSize
    {
      get
      {
        return BeamEndPlateDesigner.FlangeWeldSize;
      }
    }
  }
}
