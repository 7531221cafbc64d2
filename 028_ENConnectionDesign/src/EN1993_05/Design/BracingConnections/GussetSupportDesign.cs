using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.Loads;
using ENConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using General.Data;
using SteelFrameConnectionElements.Connector;

namespace ENConnectionDesign.EN1993_05.Design.BracingConnections
{
    /// <summary>
    /// This class represents a design for a gusset plate with or without connectors in a supported moment connection 
    /// for Eurocode. This class is responsible for managing the algorithm that makes every step of the design process 
    /// for the brace, web and flange gusset connectors and for the gusset support connectors.
    /// </summary>
    public abstract class GussetSupportDesign : GussetDesign
    {
        /// <summary>
        /// These duplicate base fields that are private there. They must be given the same objects
        /// as those passed to the base constructor.
        /// </summary>
        private readonly GussetBracesDesign m_reporterBraces;
        private readonly GussetConnectorsDesign m_reporterConnectors;
        private readonly ConnectionDesigner m_designer;
        private readonly GussetLoadsEN m_distributedLoads;

        private void POnReportConnector(ConnectorPosition Index)
        {
            // Loads are recalculated on every report, so the report reflects current data even
            // without a prior optimize.
            m_reporterConnectors.CalculateConnectorLoads(Index);
            m_reporterConnectors.ReportConnectorHeading(Index);
            m_reporterConnectors.ConnectorReport(Index).Report();
        }

        private void POnReportLoadEquations(ConnectorPosition Index)
        {
            if (m_distributedLoads == null)
                return;

            m_designer.ReportBegin(EParagraphType.Text, LanguageReport.BraceInterfaceForces);
            try
            {
                for (int i = 0; i < m_designer.LoadsCursor.Count; i++)
                {
                    m_distributedLoads.ReportEquations(Index, i);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Connector loads must be calculated before Optimize, because the connector design reads
        /// them.
        /// </summary>
        private void POnOptimizeConnector(ConnectorPosition index)
        {
            m_reporterConnectors.CalculateConnectorLoads(index);
            m_reporterConnectors.ConnectorReport(index).Optimize();

            // The notification fires only for reports that implement IOptimizationNotification,
            // and only after their own optimization.
            if (m_reporterConnectors.ConnectorReport(index) is IOptimizationNotification)
                (m_reporterConnectors.ConnectorReport(index) as IOptimizationNotification).AfterOptimization();
        }
        
        /// <summary>
        /// Execute the objects of the model to run an algorithm 
        /// </summary>
        protected override void ExecuteDesignObjects()
        {
            // Replaces the brace-only executer, so braces and support connectors run through one
            // executer with both reporters.
            new TGussetConnectorsExecuter(m_reporterBraces, m_reporterConnectors).Execute();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GussetSupportDesign"/> class.
        /// </summary>
        /// <param name="loads">Represents a set of loads that are beeing studeid.</param>
        /// <param name="distributedLoads">Represents distrubuted loads working in the gusset.</param>
        /// <param name="designer"></param>
        /// <param name="optimizer">Represents the optimizer of the brace connectors.</param>
        /// <param name="designCode"></param>
        /// <param name="braces">Represents all the information about braces geometry, dimensions and connectors.</param>
        /// <param name="reporterBraces">Represents the report for the brace.</param>
        /// <param name="reporterConnectors">Represents the report for shear and axial connecitons.</param>
        public GussetSupportDesign(IGussetDesignLoadsEN loads, GussetLoadsEN distributedLoads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
                                            DesignCodeEN designCode, EnumDictionary<BracePosition, TBraceDXF> braces, 
                                            GussetBracesDesign reporterBraces, GussetConnectorsDesign reporterConnectors, DesignParametersEN designParameters)
            : base(loads, distributedLoads, designer, optimizer, braces, reporterBraces)
        {
            this.m_reporterBraces = reporterBraces;
            this.m_reporterConnectors = reporterConnectors;
            this.m_designer = designer;
            this.m_distributedLoads = distributedLoads;
        }

        /// <summary>
        /// Does the optimization of the support connectors and then of the braces.
        /// </summary>
        public override void Optimize()
        {
            // Only the connector callback is set here. The base call then sets the brace callbacks
            // and runs the executer, so the order the executer chooses decides what is optimized
            // first.
            m_reporterConnectors.OnExecuteConnector = POnOptimizeConnector;
            // A load equation callback left by an earlier ReportGusset is cleared.
            m_reporterConnectors.OnExecuteLoadEquations = null;
            base.Optimize();
        }

        /// <summary>
        /// Generates all the information report for gusset plate design.
        /// </summary>
        public override void ReportGusset()
        {
            // Set before the base call, because base.ReportGusset runs the executer at its end.
            m_reporterConnectors.OnExecuteLoadEquations = POnReportLoadEquations;
            m_reporterConnectors.OnExecuteConnector = POnReportConnector;
            base.ReportGusset();
        }
    }
}
