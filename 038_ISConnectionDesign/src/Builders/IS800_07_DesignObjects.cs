/*
 * Creates, in one constructor call, the design code, an optional optimizer and the connection
 * designer used for IS 800-07 connection design, and exposes them read-only. The optimizer exists
 * only when the configuration enables optimization; otherwise the Optimizer property returns null.
 * The designer type depends on whether the configuration supplies a report callback.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Optimization;

using ISConnectionDesign.IS800_07.DesignCode;

namespace ISConnectionDesign.Builders
{
    internal class IS800_07_DesignObjects
    {
        private readonly DesignCodeIS m_designCode;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly ConnectionDesigner m_designer;

        public DesignCodeIS DesignCode
        {
            get { return m_designCode; }
        }

        public SteelFrameConnectionOptimizer Optimizer
        {
            get { return m_optimizer; }
        }

        public ConnectionDesigner Designer
        {
            get { return m_designer; }
        }

        private DesignCodeIS CreateDesignCode(DesignParametersIS designParameters)
        {
            return new DesignCodeIS(designParameters);
        }

        private SteelFrameConnectionOptimizer CreateOptimizer()
        {
            // The maximum ratio is read from DesignCalculator.UserMaxRatio when the optimizer is
            // created, not each time it is used.
            return new SteelFrameConnectionOptimizer(DesignCalculator.UserMaxRatio);
        }

        private ConnectionDesigner CreateDesigner(
            IDesignResultsCollector collector, 
            CapacitySolicitationCalculator calculator,
            IDesignReporterCallback reporter)
        {
            // The reporting variant is used only when a callback is supplied; otherwise a plain
            // ConnectionDesigner is built.
            return reporter == null ? 
                new ConnectionDesigner(collector, calculator) : 
                new ConnectionDesignerReporter(collector, calculator, reporter);
        }

        public IS800_07_DesignObjects(
            DesignConfiguration configuration, 
            LoadsCursor loadsCursor, 
            IsValidLoadDelegate onIsValidLoad,
            DesignParametersIS designParameters)
        {
            m_designCode = CreateDesignCode(designParameters);

            // With optimization off, m_optimizer stays null.
            if (configuration.Optimization) m_optimizer = CreateOptimizer();
            
            var calculator = new CapacitySolicitationCalculator(loadsCursor);
            // The load filter set here may be null when the shorter constructor is used.
            calculator.OnIsValidLoad = onIsValidLoad;

            m_designer = CreateDesigner(configuration.ResultsCollector, calculator, configuration.DesignReporter);
        }

        public IS800_07_DesignObjects(
            DesignConfiguration configuration, 
            LoadsCursor loadsCursor,
            DesignParametersIS designParameters
            )
            : this(configuration, loadsCursor, null, designParameters) { }

    }


}
