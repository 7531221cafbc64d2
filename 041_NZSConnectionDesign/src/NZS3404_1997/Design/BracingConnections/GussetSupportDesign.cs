/*
 * Extends gusset design to the column-side connectors, handled by a GussetConnectorsDesign
 * reporter next to the brace reporter. Each override puts the connector callbacks in place and
 * then calls the base method, which sets the brace callbacks and runs ExecuteDesignObjects. That
 * method is overridden here to run an executer over both reporters. Every connector callback
 * recalculates that connector's loads before it reports or optimizes.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Data;
using NZSConnectionDesign.NZS3404_1997.Design.Braces;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Joint;

namespace NZSConnectionDesign.NZS3404_1997.Design.BracingConnections
{
    public abstract class GussetSupportDesign : GussetDesign
    {
        private readonly GussetBracesDesign m_reporterBraces;
        private readonly GussetConnectorsDesign m_reporterConnectors;
        /// <summary>
        /// Kept here because the base class fields of the same role are private.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        private readonly Loads.GussetLoadsNZS m_distributedLoads;

        /// <summary>
        /// Loads are recalculated first, so the heading and report that follow use loads filled
        /// from the current data.
        /// </summary>
        private void POnReportConnector(ConnectorPosition Index)
        {
            m_reporterConnectors.CalculateConnectorLoads(Index);
            m_reporterConnectors.ReportConnectorHeading(Index);
            m_reporterConnectors.ConnectorReport(Index).Report();
        }

        /// <summary>
        /// Works like the base's load equation report, but per connector position.
        /// </summary>
        private void POnReportLoadEquations(ConnectorPosition Index)
        {
            if (m_distributedLoads == null)
            {
                return;
            }
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.BraceInterfaceForces);
            try
            {
                for (int loads = 0; loads < m_designer.LoadsCursor.Count; loads++)
                {
                    m_distributedLoads.ReportEquations(Index, loads);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// After optimizing, a report that implements IOptimizationNotification has its
        /// AfterOptimization delegate invoked; ConnectorReport is called anew each time, which
        /// repeats its IDesign check.
        /// </summary>
        private void POnOptimizeConnector(ConnectorPosition index)
        {
            m_reporterConnectors.CalculateConnectorLoads(index);
            m_reporterConnectors.ConnectorReport(index).Optimize();   
            if(m_reporterConnectors.ConnectorReport(index) is IOptimizationNotification)
            {
                (m_reporterConnectors.ConnectorReport(index) as IOptimizationNotification).AfterOptimization();
            }
        }

        protected override void ExecuteDesignObjects()
        {
            // The executer gets both reporters, so braces and connectors run in one pass.
            new TGussetConnectorsExecuter(m_reporterBraces, m_reporterConnectors).Execute();
        }

        public GussetSupportDesign(Loads.IGussetDesignLoadsNZS loads, Loads.GussetLoadsNZS distributedLoads,
            ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCode,
            EnumDictionary<BracePosition, TBraceDXF> braces, GussetBracesDesign reporterBraces, GussetConnectorsDesign reporterConnectors, ConnectionDesignFramework.Joint.DesignParametersNZS designParameters)
            : base(loads, distributedLoads, designer, optimizer, braces, reporterBraces)
        {
            m_reporterBraces = reporterBraces;
            m_reporterConnectors = reporterConnectors;
            m_designer = designer;
            m_distributedLoads = distributedLoads;
        }

        public override void Optimize()
        {
            // The connector callbacks are set before base.Optimize, which sets the brace callbacks
            // and then runs the executer that uses both.
            m_reporterConnectors.OnExecuteConnector = POnOptimizeConnector;
            // A load equation callback left by an earlier ReportGusset is cleared.
            m_reporterConnectors.OnExecuteLoadEquations = null;
            base.Optimize();
        }

        public override void ReportGusset()
        {
            // Set before base.ReportGusset runs the executer, so connector reports and load
            // equations are in place when it starts.
            m_reporterConnectors.OnExecuteLoadEquations = POnReportLoadEquations;
            m_reporterConnectors.OnExecuteConnector = POnReportConnector;
            base.ReportGusset();
        }
    }
}
