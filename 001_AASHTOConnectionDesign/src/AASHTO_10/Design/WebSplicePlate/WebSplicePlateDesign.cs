/*
 * Designs a web splice as two WebPlateDesign objects, one for each side, and keeps them
 * consistent. The constructor seeds both sides, then sizes a single plate length and width as the
 * larger of the two sides' requirements and writes that to both. Optimize makes two passes through
 * the shared optimizer: thickness and left bolts, then thickness and right bolts. During row
 * optimization a callback copies the optimized side's spacing, bolt counts and thickness to the
 * other side and resizes both plates. Reporting, warnings and notes delegate to the left design
 * and then the right.
 */
using System;
using System.Collections.Generic;

using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Design;

using MathExtensions;

using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements.Optimization;

using Bentley.Structural.Units;

using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using AASHTOConnectionDesign.Loads;

using AASHTOConnectionDesign.AASHTO_10.Design.FlangeSplicePlate;
namespace AASHTOConnectionDesign.AASHTO_10.Design.WebSplicePlate
{
  internal class WebSplicePlateDesign : IDesign, IOptimizationNotification
  {
    private readonly ConnectionDesigner m_designer;
    private readonly SteelFrameConnectionOptimizer m_optimizer;
    private readonly WebPlateDesign m_leftDesign;
    private readonly WebPlateDesign m_rightDesign;
    private readonly MemberDesignLoadsShearConnectionsAASHTO m_loads;
    private readonly DesignCodeAASHTO m_designCode;

    private readonly double m_leftLeV;
    private double m_leftSpaV;
    
    private readonly double m_rightLeV;
    private double m_rightSpaV;

    private readonly double m_leftLeH;
    private readonly double m_leftSpaH;
    
    private readonly double m_rightLeH;
    private readonly double m_rightSpaH;

    /// <summary>
    /// Gives the length along one bolt direction: edge distance, plus spacing times the gaps
    /// between bolts, plus the internal edge distance. For example, edge 1.5, spacing 3, four rows
    /// and internal edge 1.75 give 1.5 + 3 × 3 + 1.75 = 12.25. A single row gives edge plus
    /// internal edge.
    /// </summary>
    private double GetCalculatedPlateLength(double EdgeDistance, double Spacing, int nrwos, double InternalEdgeDistance)
    {
      return EdgeDistance + (nrwos - 1) * Spacing + InternalEdgeDistance;
    }

    /// <summary>
    /// Uses the vertical edge distances, vertical spacings and row counts of both sides and keeps
    /// the larger result, so one length fits both bolt groups.
    /// </summary>
    private double GetPlateLength()
    {
      return Math.Max(GetCalculatedPlateLength(m_leftLeV, m_leftSpaV, LeftBoltsRows, m_leftDesign.m_bolts.InternalEdgeDistance),
                      GetCalculatedPlateLength(m_rightLeV, m_rightSpaV, RightBoltsRows, m_rightDesign.m_bolts.InternalEdgeDistance));
    }

    /// <summary>
    /// Returns the left design's value, which the constructor and both update methods set equal to
    /// the right's.
    /// </summary>
    public double PlateLength
    {
      get { return m_leftDesign.PlateLength; }
    }

    /// <summary>
    /// Same formula with horizontal edge distances, transverse spacings and column counts; it also
    /// adds each side's InternalEdgeDistance.
    /// </summary>
    private double GetPlateWidth()
    {
      return Math.Max(GetCalculatedPlateLength(m_leftLeH, m_leftSpaH, LeftBoltsColumns, m_leftDesign.m_bolts.InternalEdgeDistance),
                      GetCalculatedPlateLength(m_rightLeH, m_rightSpaH, RightBoltsColumns, m_rightDesign.m_bolts.InternalEdgeDistance));
    }

    public double PlateWidth
    {
      get { return m_leftDesign.PlateWidth; }
    }

    /// <summary>
    /// Passed as the callback for left row optimization. It makes the right side match the left in
    /// spacing, columns and rows before resizing, because GetPlateLength and GetPlateWidth read
    /// both sides' counts and the cached spacings. Thickness is copied last because it does not
    /// affect the sizing.
    /// </summary>
    private void UpdateDataLeft()
    {
      m_rightDesign.m_bolts.LongitudinalSpacing = m_leftDesign.Bolts.LongitudinalSpacing;
      m_leftSpaV=m_leftDesign.Bolts.LongitudinalSpacing;
      m_rightSpaV=m_leftDesign.Bolts.LongitudinalSpacing;
      m_rightDesign.BoltsColumns = LeftBoltsColumns;
      m_rightDesign.BoltsRows=LeftBoltsRows;
      m_leftDesign.PlateLength=GetPlateLength();
      m_rightDesign.PlateLength=GetPlateLength();
      m_leftDesign.PlateWidth=GetPlateWidth();
      m_rightDesign.PlateWidth=GetPlateWidth();      
      m_rightDesign.PlateThickness=m_leftDesign.PlateThickness;
    }

    /// <summary>
    /// Mirror of UpdateDataLeft for the right side.
    /// </summary>
    private void UpdateDataRight()
    {
      m_leftDesign.m_bolts.LongitudinalSpacing = m_rightDesign.Bolts.LongitudinalSpacing;
      // Both cached spacings are read from the left design, which by now carries the right side's
      // spacing.
      m_leftSpaV=m_leftDesign.Bolts.LongitudinalSpacing;
      m_rightSpaV=m_leftDesign.Bolts.LongitudinalSpacing;
      m_leftDesign.BoltsColumns = RightBoltsColumns;
      m_leftDesign.BoltsRows=RightBoltsRows;   
      m_leftDesign.PlateLength=GetPlateLength();
      m_rightDesign.PlateLength=GetPlateLength();      
      m_leftDesign.PlateWidth=GetPlateWidth();
      m_rightDesign.PlateWidth=GetPlateWidth();
      m_leftDesign.PlateThickness=m_rightDesign.PlateThickness;
    }


    /// <summary>
    /// The same n and h locals are passed by ref to both WebPlateDesign constructors, so whatever
    /// lists the left design leaves in them are the ones the right design receives. For the right
    /// design the members are passed right first, then left.
    /// </summary>
    public WebSplicePlateDesign(MemberDesignLoadsShearConnectionsAASHTO loads,
      ConnectionDesigner designer,
      SteelFrameConnectionOptimizer optimizer,
      DesignCodeAASHTO designCode,
      BoltGroupDesignInfo boltsLeft,
      WebPlateDesignInfo webPlateLeft,
      MemberDesignInfo memberLeft,
      BoltGroupDesignInfo boltsRight,
      WebPlateDesignInfo webPlateRight,
      MemberDesignInfo memberRight,
      WebPlateOptimizableDesignInfo optimizableParameters)
    {
      m_loads = loads;
      m_designer = designer;
      m_optimizer = optimizer;
      m_designCode = designCode;

      List<int> n = new List<int>();
      List<int> h = new List<int>();
      m_leftDesign = new WebPlateDesign(loads, designer, optimizer, designCode, boltsLeft, webPlateLeft, memberLeft, memberRight,
                                        1, ref n, ref h);
      m_leftDesign.PlateThickness = optimizableParameters.PlateThickness;
      m_leftDesign.BoltsColumns = optimizableParameters.LeftBoltsColumns;
      m_leftDesign.BoltsRows = optimizableParameters.LeftBoltsRows;
      m_leftDesign.m_bolts.LongitudinalSpacing = optimizableParameters.LeftVSpacing;
      m_leftDesign.IsLeftPlate = true;

      m_rightDesign = new WebPlateDesign(loads, designer, optimizer, designCode, boltsRight, webPlateRight, memberRight, memberLeft,
                                        2, ref n, ref h);
      m_rightDesign.PlateThickness = optimizableParameters.PlateThickness;
      m_rightDesign.BoltsColumns = optimizableParameters.RightBoltsColumns;
      m_rightDesign.BoltsRows = optimizableParameters.RightBoltsRows;
      m_rightDesign.m_bolts.LongitudinalSpacing = optimizableParameters.RightVSpacing;

      m_leftSpaV = optimizableParameters.LeftVSpacing;
      m_rightSpaV = optimizableParameters.RightVSpacing;

      m_leftLeV = webPlateLeft.VerticalEdgeDistance;
      m_rightLeV = webPlateRight.VerticalEdgeDistance;

      // This assignment supersedes the RightVSpacing stored above. The right spacing used to size
      // the plates here therefore comes from the right bolt group, while the right design's bolts
      // keep RightVSpacing.
      m_rightSpaV = boltsRight.LongitudinalSpacing;
      m_leftLeH = webPlateLeft.HorizontalEdgeDistance;
      m_leftSpaH = boltsLeft.TransverseSpacing;
      
      m_rightLeH = webPlateRight.HorizontalEdgeDistance;
      m_rightSpaH = boltsRight.TransverseSpacing;

      // Sizing must come after every edge distance and spacing above is set, because both sizing
      // methods read those fields.
      m_leftDesign.PlateLength = GetPlateLength();
      m_rightDesign.PlateLength = GetPlateLength();
      m_leftDesign.PlateWidth = GetPlateWidth();
      m_rightDesign.PlateWidth = GetPlateWidth();

      m_rightDesign.IsLeftPlate = false;      
    }

    private void OptimizeThickness()
    {
      // One CapacityInfo collects the checks and capacities of both plates, so the chosen
      // thickness must satisfy both sides.
      CapacityInfo capacityInfo = new CapacityInfo();
      capacityInfo.Reset();

      m_leftDesign.AddChecksForPlateThicknessOptimization(capacityInfo);
      m_leftDesign.AddCapacitiesForPlateThicknesOptimization(capacityInfo);

      m_rightDesign.AddChecksForPlateThicknessOptimization(capacityInfo);
      m_rightDesign.AddCapacitiesForPlateThicknesOptimization(capacityInfo);

      // The starting value is the left thickness raised to at least 0.3125 in and rounded up to a
      // multiple of 0.0625 in; for example, 0.33 in becomes 0.375 in.
      double plateThicknessActual =Math.Max(m_leftDesign.PlateThickness,0.3125*GlobalUnitSystem.Length.In);
      plateThicknessActual=MathEx.Round(ERoundingType.RoundUp, plateThicknessActual, 0.0625 * GlobalUnitSystem.Length.In);

      DimensionInfo plateThickness = new DimensionInfo("WebSplicePlateThickness", 1.8125 * GlobalUnitSystem.Length.In,
                                                        plateThicknessActual, 0.0625 * GlobalUnitSystem.Length.In);

      // The getter reads the left thickness and the setter writes both plates, keeping them equal
      // while the optimizer tries values.
      m_optimizer.OptimizeDimension(null,
                                    () => PlateThickness,
                                    value =>
                                      {
                                        m_leftDesign.PlateThickness = value;
                                        m_rightDesign.PlateThickness = value;
                                      },
                                    capacityInfo,
                                    plateThickness);
    }

    private void OptimizeLeftSideBolts()
    {
      // Columns are set up before rows, and the row step receives UpdateDataLeft as its callback
      // so the right side is brought in line with the left.
      m_leftDesign.OptimizeBoltColumns();
      m_leftDesign.OptimizeBoltRows(UpdateDataLeft);
    }

    private void OptimizeRightBolts()
    {
      m_rightDesign.OptimizeBoltColumns();
      m_rightDesign.OptimizeBoltRows(UpdateDataRight);
    }

    public void Optimize()
    {
      // Each pass registers thickness and one side's bolts, then runs the optimizer. The second
      // thickness pass starts from the thickness left by the first run, and the right pass's
      // callback copies the right side's results onto the left.
      OptimizeThickness();
      OptimizeLeftSideBolts();
      m_optimizer.Run();

      OptimizeThickness();
      OptimizeRightBolts();
      m_optimizer.Run();
    }

    public void Report()
    {
      m_leftDesign.Report();
      m_rightDesign.Report();
    }

    public void ReportGeometry()
    {
      m_leftDesign.ReportGeometry();
      m_rightDesign.ReportGeometry();
    }

    public void ReportCapacities()
    {
      m_leftDesign.ReportCapacities();
      m_rightDesign.ReportCapacities();
    }

    public void CollectWarnings()
    {
      m_leftDesign.CollectWarnings();
      m_rightDesign.CollectWarnings();
    }

    public void CollectNotes()
    {
      m_leftDesign.CollectNotes();
      m_rightDesign.CollectNotes();
    }

    public int Location
    {
      get
      {
        return 0;
      }
    }

    public double PlateThickness
    {
      get { return m_leftDesign.PlateThickness; }
    }

    public int LeftBoltsRows
    {
      get { return m_leftDesign.BoltsRows; }
    }

    public int LeftBoltsColumns
    {
      get { return m_leftDesign.BoltsColumns; }
    }

    public int RightBoltsRows
    {
      get { return m_rightDesign.BoltsRows; }
    }

    public int RightBoltsColumns
    {
      get { return m_rightDesign.BoltsColumns; }
    }

    /// <summary>
    /// Returns the cached spacing kept by the constructor and update methods rather than reading
    /// the bolt group.
    /// </summary>
    public double LeftVerticalSpacing
    {
      get { return m_leftSpaV; }
    }

    public double RightVerticalSpacing
    {
      get { return m_rightSpaV; }
    }

    public AfterOptimizationEvent AfterOptimization { get; set; }
  }
}
