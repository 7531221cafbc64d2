/*
 * Runs the design of a gusset's braces and connectors in one of two modes through a shared
 * GussetBracesDesign object. Optimize and ReportGusset each assign the four callback properties on
 * that object, then run a TGussetBracesExecuter over it. The optimize handlers call Optimize on
 * the brace and web connector reports. The report handlers write a heading and then the report,
 * and also write the interface force equations for every load case. Because the callbacks are
 * stored on the shared object, whichever mode runs last decides what a later execution does.
 */
using System;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.LanguageStrings;
using General.Data;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Connector;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using CSAConnectionDesign.Loads;
using ConnectionDesignFramework.Reports;

namespace CSAConnectionDesign.CSAS16_2014.Design.BracingConnections
{
    public class GussetDesign : IOptimizationNotification
    {
        //Arguments
        IGussetDesignLoadsCSA m_loads;

        /// <summary>
        /// This value may be null, in which case the load equations handler writes nothing.
        /// </summary>
        readonly GussetLoadsCSA m_distributedLoads;

        /// <summary>
        /// Its callback properties are overwritten by each Optimize or ReportGusset call.
        /// </summary>
        readonly GussetBracesDesign m_reporter;

        readonly ConnectionDesigner m_designer;

        /// <summary>
        /// Writes the heading first so the brace report appears under it.
        /// </summary>
        void POnReportBrace(BracePosition index)
        {
            m_reporter.ReportBraceHeading(index);
            m_reporter.BraceReport(index).Report();
        }

        void POnReportWebConnector(BracePosition index)
        {
            m_reporter.ReportWebConnectorHeading(index);
            m_reporter.WebConnectorReport(index).Report();
        }

        void POnReportFlangeConnector(BracePosition Index)
        {
            m_reporter.ReportFlangeConnectorHeading(Index);
            m_reporter.FlangeConnectorReport(Index).Report();
        }

        /// <summary>
        /// ReportBegin and ReportEnd bracket the equations. The finally block closes the paragraph
        /// even when an equation report throws. One ReportEquations call is made per load case
        /// index, from zero up to the cursor's Count.
        /// </summary>
        void POnReportLoadEquations(BracePosition index)
        {
            if (m_distributedLoads == null)
                return;
            m_designer.ReportBegin(EParagraphType.Equation, global::CSAConnectionDesign.LanguageStrings.LanguageReport.BraceInterfaceForces);

            try
            {
                for (int i = 0; i < m_designer.LoadsCursor.Count; i++)
                    m_distributedLoads.ReportEquations(index, i);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Optimizes the brace report for this position. The web connector handler does the same
        /// for web connectors.
        /// </summary>
        void POnOptimizeBrace(BracePosition index)
        {
            m_reporter.BraceReport(index).Optimize();
        }

        void POnOptimizeWebConnector(BracePosition index)
        {
            m_reporter.WebConnectorReport(index).Optimize();
        }

        /// <summary>
        /// Virtual, so a subclass can run the reporter with a different executer. Both Optimize and
        /// ReportGusset go through it.
        /// </summary>
        protected virtual void ExecuteDesignObjects()
        {
            new TGussetBracesExecuter(m_reporter).Execute();
        }

        public GussetDesign(IGussetDesignLoadsCSA loads, GussetLoadsCSA distributedLoads,
                            ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
                            EnumDictionary<BracePosition, TBraceDXF> braces, GussetBracesDesign reporter)
        {
            m_loads = loads;
            m_distributedLoads = distributedLoads;
            m_designer = designer;
            m_reporter = reporter;
        }

        /// <summary>
        /// Only the brace and web connector handlers are replaced here. The flange connector and
        /// load equation handlers are cleared, so no value set by an earlier ReportGusset call runs.
        /// </summary>
        public virtual void Optimize()
        {
            m_reporter.OnExecuteBrace = POnOptimizeBrace;
            m_reporter.OnExecuteWebConnector = POnOptimizeWebConnector;
            m_reporter.OnExecuteFlangeConnector = null;
            m_reporter.OnExecuteLoadEquations = null;

            ExecuteDesignObjects();
        }


        /// <summary>
        /// Assigns all four handlers, so any nulls left by an earlier Optimize call are replaced
        /// before the executer runs.
        /// </summary>
        public virtual void ReportGusset()
        {
            m_reporter.OnExecuteBrace = POnReportBrace;
            m_reporter.OnExecuteWebConnector = POnReportWebConnector;
            m_reporter.OnExecuteFlangeConnector = POnReportFlangeConnector;
            m_reporter.OnExecuteLoadEquations = POnReportLoadEquations;

            ExecuteDesignObjects();
        }

        #region IOptimizationNotification Members

        /// <summary>
        /// Auto-property that satisfies IOptimizationNotification.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization
        {
            get;
            set;
        }
        #endregion
    }

}
