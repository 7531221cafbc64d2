/*
 * Adapts the gusset design for CSA connectors by switching which per-connector callbacks
 * GussetConnectorsDesign runs. Optimize routes each connector to load calculation followed by
 * optimization. ReportGusset routes each connector to load calculation, a heading and a report,
 * and also turns on reporting of the brace interface load equations. The callbacks are assigned
 * before each base call, so they are in place while the base method runs, and each mode overwrites
 * what the other left behind. ExecuteDesignObjects runs the connectors through a
 * TGussetConnectorsExecuter built from the brace and connector reporters, and WeldedPlateInfo
 * pairs a weld with its size and drawing type.
 */
using System;

using General.Data;

using CSAConnectionDesign.Loads;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.LanguageStrings;

using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Optimization;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Joint;

namespace  CSAConnectionDesign.CSAS16_2014.Design.BracingConnections
{
    public abstract class GussetSupportDesign : GussetDesign
    {
        readonly GussetBracesDesign m_reporterBraces;
        readonly GussetConnectorsDesign m_reporterConnectors;
        readonly ConnectionDesigner m_designer;
        readonly GussetLoadsCSA m_distributedLoads;

        private void POnReportConnector(SteelFrameConnectionElements.ConnectorPosition Index)
        {
            // Loads are calculated before the heading and the report are written, so the report
            // works from this connector's current loads.
            m_reporterConnectors.CalculateConnectorLoads(Index);
            m_reporterConnectors.ReportConnectorHeading(Index);
            m_reporterConnectors.ConnectorReport(Index).Report();
        }

        private void POnReportLoadEquations(SteelFrameConnectionElements.ConnectorPosition Index)
        {
            // Without distributed loads there are no equations to report, so no paragraph is
            // opened.
            if (m_distributedLoads == null) return;

            m_designer.ReportBegin(EParagraphType.Text, LanguageReport.BraceInterfaceForces);

            // ReportEnd sits in finally so that the paragraph opened by ReportBegin is closed even
            // if reporting a load case throws.
            try
            {
                // Reports one set of equations per load case, indexed 0 to LoadsCursor.Count - 1;
                // with zero load cases, only the begin and end calls run.
                for (int i = 0; i < m_designer.LoadsCursor.Count; i++)
                    m_distributedLoads.ReportEquations(Index, i);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }


        private void POnOptimizeConnector(SteelFrameConnectionElements.ConnectorPosition index)
        {
            m_reporterConnectors.CalculateConnectorLoads(index);
            m_reporterConnectors.ConnectorReport(index).Optimize();

            // Only reports that implement IOptimizationNotification get the AfterOptimization
            // callback, which is invoked right after Optimize returns.
            if (m_reporterConnectors.ConnectorReport(index) is IOptimizationNotification)
                (m_reporterConnectors.ConnectorReport(index)
                    as IOptimizationNotification).AfterOptimization.Invoke();
        }


        protected override void ExecuteDesignObjects()
        {
            TGussetConnectorsExecuter executer
                = new TGussetConnectorsExecuter(m_reporterBraces,
                                                m_reporterConnectors);

            executer.Execute();
        }


        /// <summary>
        /// Keeps its own references to the reporters, the designer and the distributed loads for
        /// use by the callbacks, in addition to passing them to the base.
        /// </summary>
        public GussetSupportDesign(IGussetDesignLoadsCSA loads,
                                   GussetLoadsCSA distributedLoads,
                                   ConnectionDesigner designer,
                                   SteelFrameConnectionOptimizer optimizer,
                                   DesignCodeCSA designCode,
                                   EnumDictionary<BracePosition, TBraceDXF> braces,
                                   GussetBracesDesign reporterBraces,
                                   GussetConnectorsDesign reporterConnectors,
                                   DesignParametersCSA designParameters)
            : base(loads, distributedLoads, designer, optimizer, braces, reporterBraces)
        {
            m_reporterBraces = reporterBraces;
            m_reporterConnectors = reporterConnectors;
            m_designer = designer;
            m_distributedLoads = distributedLoads;
        }



        public override void Optimize()
        {
            m_reporterConnectors.OnExecuteConnector = POnOptimizeConnector;
            // A load equation callback left by an earlier ReportGusset is cleared.
            m_reporterConnectors.OnExecuteLoadEquations = null;
            base.Optimize();
        }


        public override void ReportGusset()
        {
            m_reporterConnectors.OnExecuteLoadEquations = POnReportLoadEquations;
            m_reporterConnectors.OnExecuteConnector = POnReportConnector;
            base.ReportGusset();
        }
    }



    public struct WeldedPlateInfo
    {
        readonly double m_size;
        readonly Weld m_weld;
        readonly WeldTypeDraw m_weldType;

        public WeldedPlateInfo(double size, Weld weld, WeldTypeDraw weldType)
        {
            m_size = size;
            m_weld = weld;
            m_weldType = weldType;
        }

        public double WeldSize { get { return m_size; } }
        public Weld Weld { get { return m_weld; } }
        public WeldTypeDraw WeldType { get { return m_weldType; } }
    }

}
