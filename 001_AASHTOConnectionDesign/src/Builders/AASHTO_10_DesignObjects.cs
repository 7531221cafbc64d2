/*
 * Builds and holds the three collaborators that one AASHTO splice design run needs: a design code
 * made from the parameters, an optimizer only when the configuration asks for optimization, and a
 * designer. The designer wraps a CapacitySolicitationCalculator over the shared load cursor, and
 * its OnIsValidLoad filter decides which load applies to which capacity. Everything is created
 * once in the constructor and exposed through read-only properties.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using AASHTOConnectionDesign.AASHTO_10.DesignCode;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Reports;


namespace AASHTOConnectionDesign.Builders
{
    internal class AASHTO_10_DesignObjects
    {
        #region Private Fields

        private readonly DesignCodeAASHTO mDesignCode;
        private readonly SteelFrameConnectionOptimizer mOptimizer;
        private readonly ConnectionDesigner mDesigner;
        private DesignConfiguration mConfiguration;

        #endregion

        #region Private Methods
        private DesignCodeAASHTO CreateDesignCode(DesignParametersAASHTO designParameters)
        {
            return new DesignCodeAASHTO(designParameters);
        }
        /// <summary>
        /// Chooses the reporting subclass only when a reporter callback is present; when the
        /// reporter is null, the plain ConnectionDesigner is used.
        /// </summary>
        private ConnectionDesigner GetDesigner(IDesignResultsCollector collector, CapacitySolicitationCalculator calculator, IDesignReporterCallback reporter)
        {
            return (reporter == null)
                ? new ConnectionDesigner(collector, calculator)
                : new ConnectionDesignerReporter(collector, calculator, reporter);
        }
        private SteelFrameConnectionOptimizer CreateOptimizer()
        {
            // The maximum ratio comes from the static DesignCalculator.UserMaxRatio and is read
            // once, when the optimizer is created.
            return new SteelFrameConnectionOptimizer(DesignCalculator.UserMaxRatio);
        }
        #endregion

        #region Public Constructors
        public AASHTO_10_DesignObjects(DesignConfiguration configuration, AASHTODesignCode designCode,
            LoadsCursor loadsCursor, IsValidLoadDelegate onIsValidLoad, DesignParametersAASHTO designParameters)
        {
            mConfiguration = configuration;

            // Create objects
            mDesignCode = CreateDesignCode(designParameters);
            // When optimization is off, mOptimizer stays null, and the Optimizer property returns
            // null.
            if (configuration.Optimization)
            {
                mOptimizer = CreateOptimizer();
            }
            // The calculator is built over the same cursor as the loads, so the load index it
            // hands to OnIsValidLoad addresses the same column entries.
            CapacitySolicitationCalculator calculator = new CapacitySolicitationCalculator(loadsCursor) { OnIsValidLoad = onIsValidLoad };
            mDesigner = GetDesigner(mConfiguration.ResultsCollector, calculator, configuration.DesignReporter);
        }

        #endregion

        #region Public Properties
        public DesignCodeAASHTO DesignCode
        {
            get { return mDesignCode; }
        }
        public SteelFrameConnectionOptimizer Optimizer
        {
            get { return mOptimizer; }
        }
        public ConnectionDesigner Designer
        {
            get { return mDesigner; }
        }

        #endregion

    }
}
