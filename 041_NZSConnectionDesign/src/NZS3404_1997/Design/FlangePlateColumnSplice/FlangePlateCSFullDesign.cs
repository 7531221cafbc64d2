/*
 * Runs a flange-plate column splice design as two independent single-flange designs, one for the
 * top plate and one for the bottom plate, and presents them as one design. Both halves are built
 * from the same loads, designer, optimizer, design code and optimizable sizes, and differ in their
 * DesignInfo, their member length and a trailing integer. Most calls are forwarded to both halves,
 * and the size properties return the larger value of the two. Reporting writes a design-code
 * header first and then, only when loads exist, hands both halves to a DesignTemplate.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using NZSConnectionDesign.Design;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.Design;
using NZSConnectionDesign.NZS3404_1997.Design.FlangePlate;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using System;
using System.Linq;

namespace NZSConnectionDesign.NZS3404_1997.Design.FlangePlateColumnSplice
{
  class FlangePlateCSFullDesign:IDesign,IDesignReport,IOptimizationNotification
  {
    private readonly ColumnSpliceDesignLoadsMomentConnectionsOnFlangeNZS m_loads;
    private readonly ConnectionDesigner m_designer;
    private readonly SteelFrameConnectionOptimizer m_optimizer;
    private readonly DesignCodeNZS m_designCode;

    /// <summary>
    /// Both halves are created in the constructor and are never replaced.
    /// </summary>
    private readonly FlangePlateCSSingleDesign m_topDesign;
    private readonly FlangePlateCSSingleDesign m_bottomDesign;
    
   
    #region Public Methons
    public FlangePlateCSFullDesign(ColumnSpliceDesignLoadsMomentConnectionsOnFlangeNZS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCode , DesignParametersNZS designParameters, DesignInfo top, DesignInfo bot,OptimizableDesignInfo optimizable, double momentArm )
    {
      m_loads = loads;
      m_designer = designer;
      m_optimizer = optimizer;
      m_designCode = designCode;

      // The top half uses MemberLength1 and the bottom half uses MemberLength2; the trailing 3 and
      // 4 are passed through unchanged.
      m_topDesign = new FlangePlateCSSingleDesign(loads, designer, optimizer, designCode, designParameters.MemberLength1, designParameters, top, optimizable, momentArm, 3);
      m_bottomDesign = new FlangePlateCSSingleDesign(loads, designer, optimizer, designCode, designParameters.MemberLength2, designParameters, bot, optimizable, momentArm, 4);
    }

    /// <summary>
    /// Filler thickness is passed only to the top half.
    /// </summary>
    public void AssignFillers(double thickness)
    {
      m_topDesign.AssignFillers(thickness);
    }
    /// <summary>
    /// The same weld record and inner plate sizes are applied to both halves.
    /// </summary>
    public void AssignWelds(FilletWeldsInfo welds)
    {
      m_topDesign.AssignWelds(welds);
      m_bottomDesign.AssignWelds(welds);
    }

    public void AssignInnerPlate(double thickness, double width)
    {
      m_topDesign.AssignInnerPlate(thickness, width);
      m_bottomDesign.AssignInnerPlate(thickness, width);

    }
    #endregion

    #region IDesign

    public AfterOptimizationEvent AfterOptimization { get; set; }

    /// <summary>
    /// Always reports location 0, whichever half is involved.
    /// </summary>
    public int Location { get { return 0; } }

    public void CollectNotes()
    {
      m_topDesign.CollectNotes();
      m_bottomDesign.CollectNotes();
    }

    public void CollectWarnings()
    {
      m_topDesign.CollectWarnings();
      m_bottomDesign.CollectWarnings();
    }

    /// <summary>
    /// The bottom half is optimized before the top half, and each half runs its own optimization.
    /// </summary>
    public void Optimize()
    {
      m_bottomDesign.Optimize();
      m_topDesign.Optimize();
    }

    /// <summary>
    /// Each size takes the larger value of the two halves so that one value covers both plates, for
    /// example top thickness 12 and bottom 16 give 16.
    /// </summary>
    public double PlateThickness { get { return Math.Max(m_topDesign.PlateThickness, m_bottomDesign.PlateThickness); } }
    public double WeldSize { get { return Math.Max(m_topDesign.WeldSize, m_bottomDesign.WeldSize); } }
    public int BoltRows { get { return Math.Max( m_topDesign.BoltRows, m_bottomDesign.BoltRows ); } }
    public int BoltCols { get { return Math.Max( m_topDesign.BoltCols, m_bottomDesign.BoltCols ); } }
    #endregion

    #region IDesignReport
    /// <summary>
    /// The design-code line and the blank line are written even when there are no loads; with null
    /// loads the method returns before any per-flange report.
    /// </summary>
    public void Report()
    {
      m_designer.ReportText(string.Format("\t{0}: {1}",LanguageReport.DesignCode,m_designCode.Description));
      m_designer.ReportText(string.Empty);

      if (m_loads == null)
      {
        return;
      }
      // The template reports the top half and then the bottom half against the loads' data table.
      var template = new DesignTemplate(m_designer, new IDesignReport[] { m_topDesign,  m_bottomDesign }, new EquationNomenclature(), m_loads.DataTable);
      template.Report();

    }
    /// <summary>
    /// Capacities and geometry are reported for the top half and then the bottom half.
    /// </summary>
    public void ReportCapacities()
    {
      m_topDesign.ReportCapacities();
      m_bottomDesign.ReportCapacities();
    }

    public void ReportGeometry()
    {
      m_topDesign.ReportGeometry();
      m_bottomDesign.ReportGeometry();

    }
    #endregion
  }
}
