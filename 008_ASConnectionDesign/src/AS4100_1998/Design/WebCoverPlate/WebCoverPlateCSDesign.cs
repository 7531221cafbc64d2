/*
 * Designs a web cover plate for a column splice by running two linked half-designs, one per
 * member, that share a single plate thickness and a single plate length. The constructor sets each
 * half's packing, starting sizes, the smaller section's properties and the opposite half's
 * centroid data, then fixes the shared length. Optimize hands thickness, bolt, weld-size and
 * weld-length steps to the shared optimizer and then runs it. Bolt-row and weld-length steps call
 * back into OptimizationSynchronizerHandler, so both halves always carry the same plate length.
 * Reporting and property reads forward to the two halves, top first.
 */
using System;
using System.Linq;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements;
using ConnectionDesignFramework.Joint;
using ASConnectionDesign.Loads;
using SteelConnectionElements;
using ASConnectionDesign.AS4100_1998.DesignCode;

namespace ASConnectionDesign.AS4100_1998.Design.WebCoverPlate
{
  internal class WebCoverPlateCSDesign : IDesign, IDesignReport, IOptimizationNotification
  {
    #region Members
    /// <summary>
    /// Shared with both halves, which get the same designer, optimizer, loads and design code in
    /// the constructor.
    /// </summary>
    private readonly ConnectionDesigner m_designer;
    private readonly SteelFrameConnectionOptimizer m_optimizer;
    private readonly WebCoverPlateDesign m_topDesign;
    private readonly WebCoverPlateDesign m_bottomDesign;

    private readonly MemberDesignLoadsShearConnectionsAS m_loads;

    private readonly DesignCodeAS m_designCode;

    /// <summary>
    /// Edge distances and bolt spacings copied from the plate and bolt inputs; only GetPlateLength
    /// reads them. A "Left" field holds the top vertical edge distance and a "Right" field holds
    /// the bottom one.
    /// </summary>
    private double m_topLeftLev;
    private double m_topRightLev;
    private double m_bottomLeftLev;
    private double m_bottomRightLev;
    private double m_topSpaV;
    private double m_bottomSpaV;
    /// <summary>
    /// Read by GetPlateLength and by the optimize steps to choose between bolt and weld sizing for
    /// each half.
    /// </summary>
    private bool m_topPlateIsWelded;
    private bool m_bottomPlateIsWelded;

    #endregion


    #region Private Methods

    /// <summary>
    /// Gives the bolted length as both edge distances plus the gaps between rows. For example,
    /// edges 40 and 40, spacing 70 and 3 rows give 40 + 40 + 2 * 70 = 220.
    /// </summary>
    private double GetCalculatedPlateLength(double leftEdgeDistance, double rightEdgeDistance, double spacing, int nrwos)
    {
      return (leftEdgeDistance + rightEdgeDistance + (nrwos - 1) * spacing);
    }

    /// <summary>
    /// Only the half with the thinner web gets packing, equal to the thickness difference. For
    /// example, webs of 8 and 10 give top packing 2 and bottom packing 0, and equal webs give 0 to
    /// both.
    /// </summary>
    private double GetTopTotalPackingThickness(double topWebThickness, double bottomWebThickness)
    {
      return Math.Max(bottomWebThickness - topWebThickness, 0);
    }

    private double GetBottomTotalPackingThickness(double topWebThickness, double bottomWebThickness)
    {
      return Math.Max(topWebThickness - bottomWebThickness, 0);
    }

    /// <summary>
    /// When one half is welded and the other bolted, the bolted half's rows fix the length, and the
    /// welded half's own length is ignored.
    /// </summary>
    private double GetPlateLength()
    {
      if (m_topPlateIsWelded && !m_bottomPlateIsWelded)
      {
        return GetCalculatedPlateLength(m_bottomLeftLev, m_bottomRightLev, m_bottomSpaV, BottomBoltsRows);
      }

      if (!m_topPlateIsWelded && m_bottomPlateIsWelded)
      {
        return GetCalculatedPlateLength(m_topLeftLev, m_topRightLev, m_topSpaV, TopBoltsRows);
      }

      // When both halves are bolted, the longer bolt pattern wins, so one plate fits both halves.
      if (!m_topPlateIsWelded && !m_bottomPlateIsWelded)
      {
        return Math.Max(GetCalculatedPlateLength(m_topLeftLev, m_topRightLev, m_topSpaV, TopBoltsRows),
          GetCalculatedPlateLength(m_bottomLeftLev, m_bottomRightLev, m_bottomSpaV, BottomBoltsRows));
      }

      // When both halves are welded, each half's current PlateLength is read, and after a sync the
      // two already match.
      return Math.Max(TopWeldedLength, BottomWeldedLength);
    }

    /// <summary>
    /// Passed as a callback to row and weld-length optimization, so that a change in either half's
    /// rows or length is copied to both halves before they are checked.
    /// </summary>
    private void OptimizationSynchronizerHandler()
    {
      m_topDesign.PlateLength = GetPlateLength();
      m_bottomDesign.PlateLength = GetPlateLength();
    }

    #endregion


    public WebCoverPlateCSDesign(MemberDesignLoadsShearConnectionsAS loads,
                       ConnectionDesigner designer,
                       SteelFrameConnectionOptimizer optimizer,
                       DesignCodeAS designCode,
                       BoltGroupDesignInfo boltsTop,
                       WebPlateDesignInfo webPlateTop,
                       BeamSpliceDesignInfo memberTop,
                       BoltGroupDesignInfo boltsBottom,
                       WebPlateDesignInfo webPlateBottom,
                       BeamSpliceDesignInfo memberBottom,
                       WebCoverPlateOptimizableDesignInfo optimizableParameters,
                       DesignParametersAS designParameters)
    {
      m_loads = loads;
      m_designer = designer;
      m_optimizer = optimizer;
      m_designCode = designCode;

      // Both halves get the same loads, designer, optimizer and code, so their checks go to the
      // one shared optimizer.
      m_topDesign = new WebCoverPlateDesign(loads, designer, optimizer, designCode, boltsTop, webPlateTop, memberTop, 3, JointType.ColumnSplice);
      m_bottomDesign = new WebCoverPlateDesign(loads, designer, optimizer, designCode, boltsBottom, webPlateBottom, memberBottom, 4, JointType.ColumnSplice);

      m_topDesign.AssignPackingThickness(GetTopTotalPackingThickness(memberTop.Tw, memberBottom.Tw));
      m_topDesign.PlateThickness = optimizableParameters.PlateThickness;
      m_topDesign.BoltsColumns = optimizableParameters.LeftBoltsColumns;
      m_topDesign.BoltsRows = optimizableParameters.LeftBoltsRows;
      m_topDesign.WeldSize = optimizableParameters.LeftWeldSize;
      // The welded lengths from the optimizable inputs are stored as PlateLength. The welded
      // centroid calculation below reads them through GetPlateLength before the final length is
      // set.
      m_topDesign.PlateLength = optimizableParameters.LeftWeldedLength;

      m_bottomDesign.AssignPackingThickness(GetBottomTotalPackingThickness(memberTop.Tw, memberBottom.Tw));
      m_bottomDesign.PlateThickness = optimizableParameters.PlateThickness;
      m_bottomDesign.BoltsColumns = optimizableParameters.RightBoltsColumns;
      m_bottomDesign.BoltsRows = optimizableParameters.RightBoltsRows;
      m_bottomDesign.WeldSize = optimizableParameters.RightWeldSize;
      m_bottomDesign.PlateLength = optimizableParameters.RightWeldedLength;

      // The strict comparison picks the bottom member when the depths are equal. Both halves get
      // the same smaller-section properties.
      BeamSpliceDesignInfo smaller = memberTop.Depth.IsLessThan(memberBottom.Depth) ? memberTop : memberBottom;

      m_topDesign.AssignSmallerSectionDepth(smaller.Depth, smaller.KTop, smaller.KBottom, smaller.Area, smaller.ThickestElement, smaller.Fyn);
      m_bottomDesign.AssignSmallerSectionDepth(smaller.Depth, smaller.KTop, smaller.KBottom, smaller.Area, smaller.ThickestElement, smaller.Fyn);

      m_topLeftLev = webPlateTop.VerticalTopEdgeDistance;
      m_topRightLev = webPlateTop.VerticalBottomEdgeDistance;

      m_bottomLeftLev = webPlateBottom.VerticalTopEdgeDistance;
      m_bottomRightLev = webPlateBottom.VerticalBottomEdgeDistance;

      m_topSpaV = boltsTop.LongitudinalSpacing;
      m_bottomSpaV = boltsBottom.LongitudinalSpacing;

      m_topPlateIsWelded = webPlateTop.IsWelded;
      m_bottomPlateIsWelded = webPlateBottom.IsWelded;

      // The opposite plate's group centroid is measured from the splice centre. For bolts it is
      // the internal distance plus half the spread of the columns, e.g. 50 + (3 - 1) * 60 / 2 = 110.
      // For welds it comes from the design code, using the shared plate length, so PlateLength
      // must already hold the welded lengths set above.
      double distToCGTop =
        webPlateTop.IsWelded ?
          designCode.WCPWeldGroupCentroid(webPlateTop.WidthToSpliceCentre - webPlateTop.WeldSetback, GetPlateLength())
          : boltsTop.InternalDistanceToSpliceCentre + (TopBoltsColumns - 1) * boltsTop.TransverseSpacing / 2;

      // Each half is told about the other half's plate: the top half's data goes to the bottom
      // design, and the bottom half's data goes to the top design further down.
      m_bottomDesign.AssignOppositeSidePlateInfo(webPlateTop.WidthToSpliceCentre, distToCGTop, webPlateTop.IsWelded);

      double distToCGBottom =
        webPlateBottom.IsWelded ?
        designCode.WCPWeldGroupCentroid(webPlateBottom.WidthToSpliceCentre - webPlateBottom.WeldSetback, GetPlateLength())
        : boltsBottom.InternalDistanceToSpliceCentre + (BottomBoltsColumns - 1) * boltsBottom.TransverseSpacing / 2;

      m_topDesign.AssignOppositeSidePlateInfo(webPlateBottom.WidthToSpliceCentre, distToCGBottom, webPlateBottom.IsWelded);

      // After the centroids are found, both halves are set to the one shared length.
      m_topDesign.PlateLength = GetPlateLength();
      m_bottomDesign.PlateLength = GetPlateLength();
    }

    /// <summary>
    /// The checks and capacities of both halves are collected into one CapacityInfo, so the chosen
    /// thickness must satisfy both halves at once.
    /// </summary>
    private void OptimizeThickness()
    {
      CapacityInfo topCapacity = new CapacityInfo();
      topCapacity.Reset();

      m_topDesign.AddChecksForPlateThicknessOptimization(topCapacity);
      m_topDesign.AddCapacitiesForPlateThicknessOptimization(topCapacity);

      m_bottomDesign.AddChecksForPlateThicknessOptimization(topCapacity);
      m_bottomDesign.AddCapacitiesForPlateThicknessOptimization(topCapacity);

      // Standard plate thicknesses in millimetres, tried in ascending order. Each value is scaled
      // by GlobalUnitSystem.Length.mm into internal length units before it is applied.
      double[] thicknesses = { 5, 6, 8, 10, 12, 16, 20, 25, 28, 32, 36, 40, 45, 50 };
      m_optimizer.OptimizeEnumerator<double>(null, (thickness) =>
      {
        // Both halves always receive the same thickness, so PlateThickness can report the top
        // half's value for the whole plate.
        m_topDesign.PlateThickness = thickness * GlobalUnitSystem.Length.mm;
        m_bottomDesign.PlateThickness = thickness * GlobalUnitSystem.Length.mm;
      }, thicknesses.GetEnumerator(), topCapacity);
    }

    /// <summary>
    /// Only a bolted half has its columns and rows sized. Row changes pass through the synchronizer
    /// because they change the shared length.
    /// </summary>
    private void OptimizeBolts()
    {
      if (!m_topPlateIsWelded)
      {
        m_topDesign.OptimizeBoltColumns();
        m_topDesign.OptimizeBoltRows(OptimizationSynchronizerHandler);
      }

      if (!m_bottomPlateIsWelded)
      {
        m_bottomDesign.OptimizeBoltColumns();
        m_bottomDesign.OptimizeBoltRows(OptimizationSynchronizerHandler);
      }
    }

    /// <summary>
    /// Weld size is sized on each welded half separately, since size does not change the shared
    /// length.
    /// </summary>
    private void OptimizeWeldsSizes()
    {
      if (m_topPlateIsWelded)
      {
        m_topDesign.OptimizeWeldSize();
      }

      if (m_bottomPlateIsWelded)
      {
        m_bottomDesign.OptimizeWeldSize(); 
      }
    }

    /// <summary>
    /// Weld length is sized only when both halves are welded. When just one half is welded, the
    /// bolted half fixes the length through GetPlateLength.
    /// </summary>
    private void OptimizeWeldsLengths()
    {
      if (m_topPlateIsWelded && m_bottomPlateIsWelded) // because they affect the C.G
      {
        m_topDesign.OptimizeWeldLength(OptimizationSynchronizerHandler);
        m_bottomDesign.OptimizeWeldLength(OptimizationSynchronizerHandler);
      }
    }

    /// <summary>
    /// The order matters: thickness is set up first, then bolts, then weld sizes and lengths, and
    /// Run is called only after every step has been registered with the optimizer.
    /// </summary>
    public void Optimize()
    {
      OptimizeThickness();
      OptimizeBolts();
      OptimizeWeldsSizes();
      OptimizeWeldsLengths();

      m_optimizer.Run();
    }

    /// <summary>
    /// Writes the design code line and a blank line, then the full calculation report, in which
    /// both halves act as report sections. That report is built only when loads are present.
    /// </summary>
    public void Report()
    {
      
      m_designer.ReportText(string.Format("\t{0}: {1}", LanguageStrings.LanguageReport.DesignCode, m_designCode.Description));
      m_designer.ReportText(string.Empty);

      if (m_loads != null)
      {
        DesignTemplate report = new DesignTemplate(m_designer, new IDesignReport[] { m_topDesign, m_bottomDesign }, new global::ASConnectionDesign.Design.EquationNomenclature(), m_loads.DataTable);
        report.Report();
      }
    }

    /// <summary>
    /// Each reporting member forwards to the top half and then to the bottom half, which keeps the
    /// report order fixed.
    /// </summary>
    void IDesignReport.ReportGeometry()
    {
      m_topDesign.ReportGeometry();
      m_bottomDesign.ReportGeometry();
    }

    void IDesignReport.ReportCapacities()
    {
      m_topDesign.ReportCapacities();
      m_bottomDesign.ReportCapacities();
    }

    void IDesignReport.CollectWarnings()
    {
      m_topDesign.CollectWarnings();
      m_bottomDesign.CollectWarnings();
    }

    void IDesignReport.CollectNotes()
    {
      m_topDesign.CollectNotes();
      m_bottomDesign.CollectNotes();
    }

    int IDesignReport.Location => 0;

    /// <summary>
    /// Taken from the top half, which matches the bottom half because every thickness assignment
    /// sets both.
    /// </summary>
    public double PlateThickness
    {
      get { return m_topDesign.PlateThickness; }
    }

    public int TopBoltsRows
    {
      get { return m_topDesign.BoltsRows; }
    }

    public int TopBoltsColumns
    {
      get { return m_topDesign.BoltsColumns; }
    }

    public double TopWeldSize
    {
      get { return m_topDesign.WeldSize; }
    }

    /// <summary>
    /// This is the top half's PlateLength, the same length used for bolted plates. After a sync it
    /// equals BottomWeldedLength.
    /// </summary>
    public double TopWeldedLength
    {
      get { return m_topDesign.PlateLength; }
    }

    public int BottomBoltsRows
    {
      get { return m_bottomDesign.BoltsRows; }
    }

    public int BottomBoltsColumns
    {
      get { return m_bottomDesign.BoltsColumns; }
    }

    public double BottomWeldSize
    {
      get { return m_bottomDesign.WeldSize; }
    }

    public double BottomWeldedLength
    {
      get { return m_bottomDesign.PlateLength; }
    }

    /// <summary>
    /// Settable hook that fulfils IOptimizationNotification, and nothing in this class reads it.
    /// </summary>
    public AfterOptimizationEvent AfterOptimization { get; set; }
  }
}
