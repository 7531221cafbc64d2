/*
 * Builds, in its constructor, the objects an AS4100-1998 connection design needs and exposes them
 * read-only: the design code made from the design parameters, an optional optimizer, and the
 * connection designer. The designer gets the configuration's results collector and a capacity
 * calculator over the given loads cursor. It becomes a reporting designer when the configuration
 * carries a reporter.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Optimization;
using System;

namespace ASConnectionDesign.Builders
{
    /// <summary>
    /// Inner structure that create all objects and provide access 
    /// for concrete classes of AS4100-1998 design
    /// </summary>
    internal class AS4100_98_DesignObjects
    {
        private readonly AS4100_1998.DesignCode.DesignCodeAS m_designCode;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly ConnectionDesigner m_designer;
       
        private DesignConfiguration m_configuration;

        private AS4100_1998.DesignCode.DesignCodeAS CreateDesignCode(DesignParametersAS designParameters)
        {
            return new AS4100_1998.DesignCode.DesignCodeAS(designParameters);
        }

        private ConnectionDesigner GetDesigner(IDesignResultsCollector collector, CapacitySolicitationCalculator calculator, 
                                                                                    ConnectionDesignFramework.Reports.IDesignReporterCallback reporter)
        {
            // A null reporter gives the plain designer; otherwise the reporting subclass is built,
            // and it also receives the reporter callback.
            if (reporter == null)
                return new ConnectionDesigner(collector, calculator);
            else
                return new ConnectionDesignFramework.Reports.ConnectionDesignerReporter(collector, calculator, reporter);
        }

        private SteelFrameConnectionOptimizer CreateOptimizer()
        {
            // The optimizer is bounded by the user's maximum ratio, read from DesignCalculator
            // when the optimizer is created.
            return new SteelFrameConnectionOptimizer(DesignCalculator.UserMaxRatio);
        }

        /// <summary>
        /// Overload that passes null as the load-validity delegate.
        /// </summary>
        public AS4100_98_DesignObjects(DesignConfiguration configuration, LoadsCursor loadsCursor, DesignParametersAS designParameters) :
                                        this(configuration, loadsCursor, null, designParameters)
        {
        }

        public AS4100_98_DesignObjects(DesignConfiguration configuration, LoadsCursor loadsCursor, 
                                                    IsValidLoadDelegate onIsValidLoad, DesignParametersAS designParameters)
        {
            m_configuration = configuration;

            // Only the AS_98 code is accepted; any other value throws an ArgumentException before
            // the optimizer or designer is made.
            if(designParameters.DesignCode== ASDesignCode.AS_98)
            {
                m_designCode = CreateDesignCode(designParameters);
            }
            else
            {
                throw new ArgumentException(string.Format("Unknonwn desing code \"{0}\"", designParameters.DesignCode));
            }
            
            // When optimization is off, m_optimizer stays null, so Optimizer returns null and
            // callers must check it.
            if(configuration.Optimization)
            {
                m_optimizer = CreateOptimizer();
            }

            m_designer = GetDesigner(m_configuration.ResultsCollector, new CapacitySolicitationCalculator(loadsCursor), configuration.DesignReporter);
        }

        public AS4100_1998.DesignCode.DesignCodeAS DesignCode { get { return m_designCode; } }

        public SteelFrameConnectionOptimizer Optimizer { get { return m_optimizer; } }

        public ConnectionDesigner Designer { get { return m_designer; } }
    }
}
