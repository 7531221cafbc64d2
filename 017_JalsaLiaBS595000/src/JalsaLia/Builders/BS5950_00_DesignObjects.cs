/*
 * Builds the three shared objects a BS 5950 connection design run needs: a design code instance,
 * an optimizer that exists only when the configuration asks for optimization, and a connection
 * designer that sends results to the configured collector. When a reporter is supplied, the
 * designer also reports through it. Callers read all three through the read-only properties.
 */
using ConnectionDesignFramework.Design;

using JalsaLia.BS5950_00.DesignCode;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Reports;

namespace JalsaLia.Builders
{
    class BS5950_00_DesignObjects
    {
        private readonly TDesignCodeBS mDesignCode;
        private readonly SteelFrameConnectionOptimizer mOptimizer;
        private readonly ConnectionDesigner mDesigner;

        #region Creation Methods

        private TDesignCodeBS CreateDesignCode()
        {
            return new TDesignCodeBS();
        }

        /// <summary>
        /// A null reporter yields a plain ConnectionDesigner. Otherwise the reporting subclass is
        /// built with the same collector and calculator plus the reporter.
        /// </summary>
        ConnectionDesigner CreateDesigner(IDesignResultsCollector collector, CapacitySolicitationCalculator calculator, IDesignReporterCallback reporter)
        {
            if (reporter == null)
                return new ConnectionDesigner(collector, calculator);

            return new ConnectionDesignerReporter(collector, calculator, reporter);
        }

        SteelFrameConnectionOptimizer CreateOptimizer()
        {
            // The ratio limit comes from the static DesignCalculator.UserMaxRatio and is read
            // once, when the optimizer is built.
            return new SteelFrameConnectionOptimizer(DesignCalculator.UserMaxRatio);
        }

        #endregion

        public BS5950_00_DesignObjects(DesignConfiguration configuration, LoadsCursor loadsCursor)
        {
            mDesignCode = CreateDesignCode();

            // When optimization is off, mOptimizer stays null and Optimizer returns null, so
            // anything that consumes it must accept a null optimizer.
            if (configuration.Optimization)
                mOptimizer = CreateOptimizer();

            mDesigner = CreateDesigner(configuration.ResultsCollector, new CapacitySolicitationCalculator(loadsCursor),
                configuration.DesignReporter);

        }

        #region Properties

        public TDesignCodeBS DesignCode { get { return mDesignCode; } }

        public SteelFrameConnectionOptimizer Optimizer { get { return mOptimizer; } }

        public ConnectionDesigner Designer { get { return mDesigner; } }

        #endregion
    }
}
