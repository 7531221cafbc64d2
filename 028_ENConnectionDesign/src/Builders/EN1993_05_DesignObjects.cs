using ENConnectionDesign.EN1993_05.DesignCode;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;

namespace ENConnectionDesign.Builders
{
    /// <summary>
    /// This class creates all the necessary objects for EN1993_05 design.
    /// </summary>
    class EN1993_05_DesignObjects
    {
        #region Fields
        private readonly DesignCodeEN m_designCode;
        /// <summary>
        /// Optimization class
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Designer
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        #endregion

        #region Private Methods
        private DesignCodeEN CreateDesignCode(DesignParametersEN designParameters)
        {
            return new DesignCodeEN(designParameters);
        }
        /// <summary>
        /// A null reporter gives a plain designer; otherwise a ConnectionDesignerReporter passes
        /// progress to the callback.
        /// </summary>
        private ConnectionDesigner CreateDesigner(IDesignResultsCollector collector, CapacitySolicitationCalculator calculator, IDesignReporterCallback reporter)
        {
            if (reporter == null)
            {
                return new ConnectionDesigner(collector, calculator);
            }
            return new ConnectionDesignerReporter(collector, calculator, reporter);
        }
        private SteelFrameConnectionOptimizer CreateOptimizer()
        {
            // The optimizer caps the ratios at the user's maximum ratio setting.
            return new SteelFrameConnectionOptimizer(DesignCalculator.UserMaxRatio);
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Creates an object with all design objects needed.
        /// </summary>
        public EN1993_05_DesignObjects(DesignConfiguration configuration, LoadsCursor loadsCursor, IsValidLoadDelegate onIsValidLoad, DesignParametersEN designParameters)
        {
            //Step 1
            m_designCode = CreateDesignCode(designParameters);

            //Optional Step
            if (configuration.Optimization)
            {
                // Without optimization the optimizer stays null, so anything using Optimizer must
                // accept null.
                m_optimizer = CreateOptimizer();
            }

            //Step 2
            CapacitySolicitationCalculator designCalculator = new CapacitySolicitationCalculator(loadsCursor);
            // The load filter may be null when the shorter constructor is used.
            designCalculator.OnIsValidLoad = onIsValidLoad;

            //Step 3
            m_designer = CreateDesigner(configuration.ResultsCollector, designCalculator, configuration.DesignReporter);
        }

        /// <summary>
        /// Creates an object with all design objects needed.
        /// </summary>
        public EN1993_05_DesignObjects(DesignConfiguration configuration, LoadsCursor loadsCursor, DesignParametersEN designParameters) :
            this(configuration, loadsCursor, null, designParameters)
        { }
        /// <summary>
        /// Gets the Design Code
        /// </summary>
        public DesignCodeEN DesignCode { get { return m_designCode; } }
        /// <summary>
        /// Gets the optimizer used.
        /// </summary>
        public SteelFrameConnectionOptimizer Optimizer { get { return m_optimizer; } }
        /// <summary>
        /// Gets the designer used.
        /// </summary>
        public ConnectionDesigner Designer { get { return m_designer; } }
        #endregion
    }
}
