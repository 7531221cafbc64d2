/*
 * Assembles the design code, the optional optimizer and the connection designer for one design
 * run, as types that the builders below take in their constructors. The constructor accepts only
 * the CSA_14 design code. It creates the optimizer only when the configuration turns optimization
 * on, and it picks a reporting designer when the configuration supplies a reporter. The three
 * objects are exposed read-only, and Optimizer stays null when optimization is off, so consumers
 * must handle a null optimizer.
 */
using System;
using CSAConnectionDesign.Design;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Framework;

namespace CSAConnectionDesign.Builders {
	
	class CSAS16_14_DesignObjects
  {
    private readonly DesignCodeCSA m_designCode;
    private readonly SteelFrameConnectionOptimizer m_optimizer;
    private readonly ConnectionDesigner m_designer;
    private DesignConfiguration m_configuration;

    private DesignCodeCSA CreateDesignCode(DesignParametersCSA designParameters)
    {
      return new DesignCodeCSA(designParameters);
    }

    /// <summary>
    /// A null reporter gives the plain designer; otherwise the reporting variant is returned
    /// through the same ConnectionDesigner type, so callers work with either one unchanged.
    /// </summary>
    private ConnectionDesigner GetDesigner(
                                 IDesignResultsCollector collector,
                                 CapacitySolicitationCalculator calculator,
                                 IDesignReporterCallback reporter)
    {
      if (reporter == null) {
        return new ConnectionDesigner(collector, calculator);
      }

      return new ConnectionDesignerReporter(collector, calculator, reporter);
    }

    private SteelFrameConnectionOptimizer CreateOptimizer()
    {     
      // The ratio limit is taken from DesignCalculator.UserMaxRatio when the optimizer is created,
      // not when it is later used.
      return new SteelFrameConnectionOptimizer(DesignCalculator.UserMaxRatio);    
    }

    /// <summary>
    /// Delegates to the full constructor with no load-validity callback.
    /// </summary>
    public CSAS16_14_DesignObjects(DesignConfiguration configuration,
                                   LoadsCursor loadsCursor,
                                   DesignParametersCSA designParameters)
    : this(configuration, loadsCursor, null, designParameters)
    { }

    public CSAS16_14_DesignObjects(DesignConfiguration configuration,
                                   LoadsCursor loadsCursor,
                                   IsValidLoadDelegate onIsValidLoad,
                                   DesignParametersCSA designParameters)
    {
      m_configuration = configuration;
      // Any other code throws an ArgumentException, so a constructed instance always holds a
      // design code.
      if (designParameters.DesignCode == CSADesignCode.CSA_14) {
        m_designCode = CreateDesignCode(designParameters);
      } else {
        throw new ArgumentException(string.Format("Unknonwn desing code \"{0}\"",
                                                  designParameters.DesignCode));
      }
      // Without optimization m_optimizer keeps its default null.
      if (configuration.Optimization) {
        m_optimizer = CreateOptimizer();
      }

      // Each instance wraps the loads cursor in its own new calculator.
      m_designer = GetDesigner(m_configuration.ResultsCollector,
                               new CapacitySolicitationCalculator(loadsCursor),
                               configuration.DesignReporter);
    }

    public DesignCodeCSA DesignCode {
      get {
        return m_designCode;
      }
    }
    
    public SteelFrameConnectionOptimizer Optimizer
    {
      get
      {
        return m_optimizer;
      }
    }

    public ConnectionDesigner Designer
    {
      get
      {
        return m_designer;
      }
    }
   
  }
}
