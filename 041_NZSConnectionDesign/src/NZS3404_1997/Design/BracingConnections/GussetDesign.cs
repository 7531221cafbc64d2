/*
 * Runs the design of a gusset's braces and their web and flange connectors through a shared
 * GussetBracesDesign reporter. Optimize and ReportGusset each put their own callbacks on the
 * reporter and then call ExecuteDesignObjects, whose executer calls them for each brace position.
 * Report callbacks write a heading and then the report, while optimize callbacks only call
 * Optimize, and load equations are written in report mode only. The callbacks stay on the reporter
 * after each call, so whichever mode ran last stays in place.
 */
using System;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Data;
using NZSConnectionDesign.NZS3404_1997.Design.Braces;
using NZSConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Reports;

namespace NZSConnectionDesign.NZS3404_1997.Design.BracingConnections
{
    public class GussetDesign : ConnectionDesignFramework.Framework.IOptimizationNotification
    {
        private Loads.IGussetDesignLoadsNZS m_loads;
        /// <summary>
        /// May be null; then load equations are not reported.
        /// </summary>
        private readonly Loads.GussetLoadsNZS m_distributedLoads;
        private readonly GussetBracesDesign m_reporter;
        private readonly ConnectionDesigner m_designer;

        private void POnReportBrace(BracePosition index)
        {
            m_reporter.ReportBraceHeading(index);
            m_reporter.BraceReport(index).Report();
        }

        private void POnReportWebConnector(BracePosition index)
        {
            m_reporter.ReportWebConnectorHeading(index);
            m_reporter.WebConnectorReport(index).Report();
        }

        private void POnReportFlangeConnector(BracePosition Index)
        {
            m_reporter.ReportFlangeConnectorHeading(Index);
            m_reporter.FlangeConnectorReport(Index).Report();
        }

        /// <summary>
        /// Writes the load equations for every load case inside one DesignCapacity paragraph; the
        /// finally block ends the paragraph even if an equation throws.
        /// </summary>
        private void POnReportLoadEquations(BracePosition index)
        {
            if (m_distributedLoads == null)
            {
                return;
            }
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BraceInterfaceForces);
            try
            {
                for (int loads = 0; loads < m_designer.LoadsCursor.Count; loads++)
                {
                    m_distributedLoads.ReportEquations(index, loads);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void POnOptimizeBrace(BracePosition index)
        {
            m_reporter.BraceReport(index).Optimize();
        }

        private void POnOptimizeFlangeConnector(BracePosition Index)
        {
            m_reporter.FlangeConnectorReport(Index).Optimize();
        }

        private void POnOptimizeWebConnector(BracePosition index)
        {
            m_reporter.WebConnectorReport(index).Optimize();
        }

        /// <summary>
        /// Subclasses override this to use a different executer over the same callbacks.
        /// </summary>
        protected virtual void ExecuteDesignObjects()
        {
            new TGussetBracesExecuter(m_reporter).Execute();
        }

        public GussetDesign(Loads.IGussetDesignLoadsNZS loads, Loads.GussetLoadsNZS distributedLoads,
            ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
            EnumDictionary<BracePosition, TBraceDXF> braces, GussetBracesDesign reporter)
        {
            m_loads = loads;
            m_distributedLoads = distributedLoads;
            m_designer = designer;
            m_reporter = reporter;
        }

        public virtual void Optimize()
        {
            // The load equation callback is cleared here, so none set by an earlier ReportGusset
            // is attached during optimization.
            m_reporter.OnExecuteLoadEquations = null;
            m_reporter.OnExecuteBrace = POnOptimizeBrace;
            m_reporter.OnExecuteWebConnector = POnOptimizeWebConnector;
            m_reporter.OnExecuteFlangeConnector = POnOptimizeFlangeConnector;
            ExecuteDesignObjects();
        }

        public virtual void ReportGusset()
        {
            // All four callbacks are set, including load equations, which Optimize clears.
            m_reporter.OnExecuteBrace = POnReportBrace;
            m_reporter.OnExecuteWebConnector = POnReportWebConnector;
            m_reporter.OnExecuteFlangeConnector = POnReportFlangeConnector;
            m_reporter.OnExecuteLoadEquations = POnReportLoadEquations;
            ExecuteDesignObjects();
        }

        /// <summary>
        /// Delegate slot for IOptimizationNotification; invoking it while it is unset would throw,
        /// so whoever calls it needs it assigned first.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }
    }
}
