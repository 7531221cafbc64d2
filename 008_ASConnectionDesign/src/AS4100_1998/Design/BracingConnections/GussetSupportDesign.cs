/*
 * Extends the gusset design pass to the connectors that join the gusset to its supports. Optimize
 * and ReportGusset first install connector callbacks on the GussetConnectorsDesign. Then the base
 * installs the brace callbacks and calls the overridden ExecuteDesignObjects, which runs a
 * TGussetConnectorsExecuter over both reporters. Each connector callback recomputes that
 * connector's loads first, so every report or optimisation uses loads refreshed through
 * UpdateData.
 */
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.LanguageStrings;
using ASConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Data;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using System;

namespace ASConnectionDesign.AS4100_1998.Design.BracingConnections
{
    public abstract class GussetSupportDesign : GussetDesign
    {
        #region private attributes

        private readonly GussetBracesDesign m_reporterBraces;
        private readonly GussetConnectorsDesign m_reporterConnectors;
        /// <summary>
        /// Same designer and distributed loads as given to the base; GussetDesign's own copies are
        /// private and cannot be reached here.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        private readonly GussetLoadsAS m_distributedLoads;      

        #endregion

        #region private methods

        /// <summary>
        /// Loads are recalculated before the heading and report, so both reflect the current data.
        /// </summary>
        private void POnReportConnector(ConnectorPosition Index)
        {
            m_reporterConnectors.CalculateConnectorLoads(Index);
            m_reporterConnectors.ReportConnectorHeading(Index);
            m_reporterConnectors.ConnectorReport(Index).Report();
        }

        /// <summary>
        /// Same paragraph and try/finally scheme as the brace load equations in GussetDesign, keyed
        /// by connector position.
        /// </summary>
        private void POnReportLoadEquations(ConnectorPosition Index)
        {
            if (m_distributedLoads == null) return;
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BraceInterfaceForces);
            try
            {
                for (int i = 0; i < m_designer.LoadsCursor.Count; i++)
                    m_distributedLoads.ReportEquations(Index, i);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }        
        
        /// <summary>
        /// After optimising, the report object is told through AfterOptimization when it implements
        /// IOptimizationNotification; other report objects get no notice.
        /// </summary>
        private void POnOptimizeConnector(ConnectorPosition index)
        {
            m_reporterConnectors.CalculateConnectorLoads(index);
            m_reporterConnectors.ConnectorReport(index).Optimize();

            if (m_reporterConnectors.ConnectorReport(index) is IOptimizationNotification)
           (m_reporterConnectors.ConnectorReport(index) as IOptimizationNotification).
AfterOptimization();           
        }

        #endregion
        #region protected methods

        protected override void ExecuteDesignObjects()
        {
            // Declared as the brace executer type but built as TGussetConnectorsExecuter, given
            // both the brace and connector reporters.
            TGussetBracesExecuter Executer = new TGussetConnectorsExecuter(m_reporterBraces, m_reporterConnectors);
            Executer.Execute();            
        }

        #endregion

        #region constructor

        public GussetSupportDesign(IGussetDesignLoadsAS loads, GussetLoadsAS distributedLoads,
            ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
            DesignCodeAS designCode, EnumDictionary<BracePosition, SteelFrameConnectionElements.Connector.TBraceDXF> braces,
            GussetBracesDesign reporterBraces, GussetConnectorsDesign reporterConnectors,DesignParametersAS designParameters)
            : base(loads,distributedLoads, designer, 
                optimizer,braces, reporterBraces)
        {
            m_reporterBraces = reporterBraces;
            m_reporterConnectors = reporterConnectors;
            m_designer = designer;
            m_distributedLoads = distributedLoads;
        }
        #endregion

        #region public methods

        /// <summary>
        /// Connector callbacks are set before base.Optimize runs the executer, so they are in place
        /// when it starts.
        /// </summary>
        public override void Optimize()
        {
            m_reporterConnectors.OnExecuteConnector = new TOnExecuteConnectorObject(POnOptimizeConnector);            
            m_reporterConnectors.OnExecuteLoadEquations = new TOnExecuteConnectorObject(index => { });
            base.Optimize();
        }
        /// <summary>
        /// The report callbacks replace any optimising ones left from an earlier Optimize call.
        /// </summary>
        public override void ReportGusset()
        {
            m_reporterConnectors.OnExecuteLoadEquations = new TOnExecuteConnectorObject(POnReportLoadEquations);
            m_reporterConnectors.OnExecuteConnector = new TOnExecuteConnectorObject(POnReportConnector);
            base.ReportGusset();
        }

        #endregion
    }
    
}
