using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.Design;
using CSAConnectionDesign.Loads;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using LanguageReport = CSAConnectionDesign.LanguageStrings.LanguageReport;
using Structural = Bentley.Structural;

namespace CSAConnectionDesign.CSAS16_2014.Design.FlangeCoverPlate
{
  /// <summary>
  /// Designs a symmetric beam splice by delegating to a single FlangeCoverPlateDesign, so top and
  /// bottom flanges receive identical results.
  /// </summary>
  public class FlangeCoverPlateBSDesign : IDesign, IOptimizationNotification
  {
    private readonly FlangeCoverPlateDesign m_symmetricDesign;
    private readonly SteelFrameConnectionOptimizer m_optimizer;
    private readonly ConnectionDesigner m_designer;
    private readonly MemberDesignLoadsMomentConnectionsCSA m_loads;
    private readonly DesignCodeCSA m_designCode;
    private readonly double m_minimumFlangeWidth;
    private readonly double m_minimumMemberK1;

    private void OptimizePlateThickness()
    {
      //On this step all the valid values of thickness are tested until some of them has a luck value with the
      //other properties pre established
      var infiniteCapacity = new CapacityInfo();
      // Reset before filling, so entries left unset by the fill stay at their reset values.
      infiniteCapacity.Reset();
      //Set infinite capacity values on all the accumulators andpoint of failure variables
      m_symmetricDesign.FillCapacitiesForPlateOptimization(infiniteCapacity);
      //Possible plate thicknesses without blocking the optimization
      var plateThicknesses = new[] { 5.0, 6.0, 8.0, 10.0, 12.0, 16.0, 20.0, 25.0 };
      //When the size is changed an event is triggered and the values of procedure are changed and controlled in sizeAccept
      //Inside Optimize Enumerator the size is changed and an action stored is executed. Once this action is executed, the event sizeAccept takes place in
      //the changed value
      m_optimizer.OptimizeEnumerator<double>(null, thickness => { m_symmetricDesign.PlateThickness = thickness * Structural.Units.GlobalUnitSystem.Length.mm; }, plateThicknesses.GetEnumerator(), infiniteCapacity);
    }

    private void OptimizeInteriorPlateThickness()
    {
      //On this step all the valid values of thickness are tested until some of them has a luck value with the
      //other properties pre established
      var infiniteCapacity = new CapacityInfo();
      infiniteCapacity.Reset();
      //Set infinite capacity values on all the accumulators andpoint of failure variables
      m_symmetricDesign.FillCapacitiesForInteriorPlateOptimization(infiniteCapacity);
      //Possible plate thicknesses without blocking the optimization
      var plateThicknesses = new[] { 5.0, 6.0, 8.0, 10.0, 12.0, 16.0, 20.0, 25.0 };
      //When the size is changed an event is triggered and the values of procedure are changed and controlled in sizeAccept
      //Inside Optimize Enumerator the size is changed and an action stored is executed. Once this action is executed, the event sizeAccept takes place in
      //the changed value
      m_optimizer.OptimizeEnumerator<double>(null, thickness => { m_symmetricDesign.InteriorPlateThickness = thickness * Structural.Units.GlobalUnitSystem.Length.mm; }, plateThicknesses.GetEnumerator(), infiniteCapacity);
    }

    public FlangeCoverPlateBSDesign(MemberDesignLoadsMomentConnectionsCSA loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
      DesignCodeCSA designCode, PlateInfo flangePlate, MemberInfo beamInfo,
      BoltInfo bolts, HoleInfo holesPlate, HoleInfo holesBeam, OptimizableDesignInfo optimizableInfo, int location)
    {
      m_designer = designer;
      m_optimizer = optimizer;

      //Design both top and bottom beams with the same information
      m_symmetricDesign = new FlangeCoverPlateDesign(loads, designer, optimizer, designCode, flangePlate,
        beamInfo, bolts, holesPlate, holesBeam, optimizableInfo,
        JointType.BeamSplice, location);

      m_loads = loads;

      m_designCode = designCode;

      // Seeds the start values; the optimizer may change them later.
      m_symmetricDesign.BoltRows = optimizableInfo.BoltRows;

      m_symmetricDesign.PlateThickness = optimizableInfo.PlateThickness;

      // Orientation cannot matter here, since the smaller of the two widths is taken either way.
      m_minimumFlangeWidth = System.Math.Min(beamInfo.TopFlangeWidth, beamInfo.BottomFlangeWidth);

      m_minimumMemberK1 = beamInfo.K1;
    }

    public void Optimize()
    {
      #region Optimize section thickness

      // Order matters: the gauge and inner plate width fix the geometry before bolt rows, weld
      // size and then thicknesses are sized against it.
      m_symmetricDesign.AdjustBoltGauge(m_minimumFlangeWidth, m_minimumMemberK1);

      m_symmetricDesign.AdjustInteriorPlateWidth(m_minimumMemberK1);

      m_symmetricDesign.OptimizeBoltsRows();

      m_symmetricDesign.OptimizeWeldSize();

      OptimizePlateThickness();

        OptimizeInteriorPlateThickness();
        #endregion Optimize section thickness

        // Earlier steps only queue their searches; no trial values are evaluated until Run
        // executes.
        m_optimizer.Run();
    }

    public void AssignWelds(FilletWeldsInfo welds)
    {
      m_symmetricDesign.AssignWelds(welds);
    }

        public void AssignInteriorPlate(double thickness, double width, double gapBetweenPlates, bool sameMemberSize, bool equalInteriorFlangePlatesWidth)
        {
            m_symmetricDesign.AssignInteriorPlate(thickness, width, gapBetweenPlates,sameMemberSize, equalInteriorFlangePlatesWidth);
        }

    public void Report()
    {
      m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
      m_designer.ReportText(string.Empty);

      // Without loads only the design code line is reported, and the detailed template is skipped.
      if (m_loads == null)
        return;

      var template = new DesignTemplate(m_designer, m_symmetricDesign, new EquationNomenclature(), m_loads.DataTable);
      template.Report();
    }
    #region IDesign Members

    public double PlateThickness => m_symmetricDesign.PlateThickness;
        
        public double InteriorPlateThickness => m_symmetricDesign.InteriorPlateThickness;

        public double InteriorPlateWidth => m_symmetricDesign.InteriorPlateWidth;

        public double BoltGauge => m_symmetricDesign.BoltGauge;

    public int BoltsRows => m_symmetricDesign.BoltRows;

    public int BoltsColumns => m_symmetricDesign.BoltColumns;

    public double WeldSize => m_symmetricDesign.WeldSize;

    public AfterOptimizationEvent AfterOptimization { get; set; }

    #endregion IDesign Members
  }
}
