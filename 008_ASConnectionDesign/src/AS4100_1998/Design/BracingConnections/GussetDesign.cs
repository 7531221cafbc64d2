/*
 * Runs one design pass over a gusset's braces and their web and flange connectors, either
 * optimising them or reporting them. Optimize and ReportGusset each install their own set of
 * callbacks on the shared GussetBracesDesign reporter and then call ExecuteDesignObjects, which
 * hands that reporter to an executer. The callbacks stay on the reporter after the call, so
 * whichever of the two methods ran last decides what a later execution does. Subclasses override
 * ExecuteDesignObjects to run a different executer.
 */
using ASConnectionDesign.LanguageStrings;
using ASConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Data;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using System;

namespace ASConnectionDesign.AS4100_1998.Design.BracingConnections
{
    public class GussetDesign : IOptimizationNotification

    {
        #region private based variables 

        private IGussetDesignLoadsAS m_loads;
        private readonly GussetLoadsAS m_distributedLoads; 
        private readonly GussetBracesDesign m_reporter;
        private readonly ConnectionDesigner m_designer;

        #region private bases methods 

        /// <summary>
        /// The heading goes out before the brace's own report so the report sits under it.
        /// </summary>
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
        /// Skipped when no distributed loads were given. Writes equations for each load case index
        /// under one BraceInterfaceForces paragraph; the finally closes the paragraph even if
        /// writing fails.
        /// </summary>
        private void POnReportLoadEquations(BracePosition index)
        {
            if (m_distributedLoads == null) return;
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BraceInterfaceForces);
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
        /// Optimising callbacks write no headings, unlike their report counterparts.
        /// </summary>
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

        #endregion

        #region protected bases methods

        /// <summary>
        /// The base run uses the brace executer over m_reporter alone.
        /// </summary>
        protected virtual void ExecuteDesignObjects()
        {
            TGussetBracesExecuter Executer = new TGussetBracesExecuter(m_reporter);
            Executer.Execute();
        }
        #endregion
        #endregion

        #region public based states

        public GussetDesign(IGussetDesignLoadsAS loads, GussetLoadsAS distributedLoads,  
            ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
            EnumDictionary<BracePosition, SteelFrameConnectionElements.Connector.TBraceDXF> braces, GussetBracesDesign reporter)
        {
            m_loads = loads;
            m_distributedLoads = distributedLoads;
            m_designer = designer;
            m_reporter = reporter;
        }

        #endregion
        #region public bases methods

        /// <summary>
        /// The load equation callback is set to do nothing here, so optimising never writes equations.
        /// </summary>
        public virtual void Optimize()
        {            
            m_reporter.OnExecuteBrace = new TOnExecuteGussetObject(POnOptimizeBrace);            
            m_reporter.OnExecuteWebConnector = new TOnExecuteGussetObject(POnOptimizeWebConnector);
            m_reporter.OnExecuteFlangeConnector = new TOnExecuteGussetObject(POnOptimizeFlangeConnector);
            m_reporter.OnExecuteLoadEquations = new TOnExecuteGussetObject(index => { });
            ExecuteDesignObjects();
        }
        
        /// <summary>
        /// Report counterpart of Optimize: each object reports after its heading, and the load
        /// equations are written.
        /// </summary>
        public virtual void ReportGusset()
        {
            m_reporter.OnExecuteBrace = new TOnExecuteGussetObject(POnReportBrace);
            m_reporter.OnExecuteWebConnector = new TOnExecuteGussetObject(POnReportWebConnector);
            m_reporter.OnExecuteFlangeConnector = new TOnExecuteGussetObject(POnReportFlangeConnector);
            m_reporter.OnExecuteLoadEquations = new TOnExecuteGussetObject(POnReportLoadEquations);
            ExecuteDesignObjects();
        }

     public AfterOptimizationEvent AfterOptimization
        { get; set; }

        #endregion
    }
}
