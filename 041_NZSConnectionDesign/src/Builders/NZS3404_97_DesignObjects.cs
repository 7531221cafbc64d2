/*
 * Builds the three objects one NZS 3404:1997 design run needs: the design code, an optimizer only
 * when the configuration asks for optimization, and a designer. The designer checks capacities
 * through a calculator that walks the given loads cursor. All three are made once in the
 * constructor and then only read through the getters.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelFrameConnectionElements.Optimization;
using System;

namespace NZSConnectionDesign.Builders
{
    /// <summary>
    /// Design code, optional optimizer and designer of one NZS 3404:1997 design run.
    /// </summary>
    internal class NZS3404_97_DesignObjects
    {
        private readonly DesignCodeNZS m_designCode;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly ConnectionDesigner m_designer;

        public NZS3404_97_DesignObjects(DesignConfiguration configuration, LoadsCursor loadsCursor, DesignParametersNZS designParameters)
            : this(configuration, loadsCursor, null, designParameters)
        {
        }

        /// <summary>
        /// onIsValidLoad (may be null) filters the load cases each capacity is checked against.
        /// </summary>
        public NZS3404_97_DesignObjects(DesignConfiguration configuration, LoadsCursor loadsCursor, IsValidLoadDelegate onIsValidLoad, DesignParametersNZS designParameters)
        {
            // Any code other than NZS_97 stops construction with an ArgumentException before any
            // object is built.
            if (designParameters.DesignCode != NZSDesignCode.NZS_97)
                throw new ArgumentException(string.Format("Unknonwn desing code \"{0}\"", designParameters.DesignCode));
            m_designCode = new DesignCodeNZS(designParameters);

            // Without optimization m_optimizer stays null, so callers of Optimizer must handle
            // null.
            if (configuration.Optimization)
                m_optimizer = new SteelFrameConnectionOptimizer(DesignCalculator.UserMaxRatio);

            // The optional load filter is set on the calculator, which both designer kinds share.
            CapacitySolicitationCalculator calculator = new CapacitySolicitationCalculator(loadsCursor) { OnIsValidLoad = onIsValidLoad };
            // A reporter in the configuration selects the reporting designer; otherwise the plain
            // designer is used. Both get the same results collector and calculator.
            m_designer = configuration.DesignReporter == null
                ? new ConnectionDesigner(configuration.ResultsCollector, calculator)
                : new ConnectionDesignerReporter(configuration.ResultsCollector, calculator, configuration.DesignReporter);
        }

        public DesignCodeNZS DesignCode { get { return m_designCode; } }

        public SteelFrameConnectionOptimizer Optimizer { get { return m_optimizer; } }

        public ConnectionDesigner Designer { get { return m_designer; } }
    }
}
