using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ISConnectionDesign.IS800_07.DesignCode;
using ISConnectionDesign.Loads;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Design;
using General.Data;
using SteelFrameConnectionElements.Connector;
using ISConnectionDesign.LanguageStrings;

namespace ISConnectionDesign.IS800_07.Design.BracingConnections
{
    /// <summary>
    /// This class represents a design for a gusset plate with or without connectors in a supported moment connection 
    /// for Indian code. This class is responsible for managing the algorithm that makes every step of the design process 
    /// for the brace, web and flange gusset connectors.
    /// </summary>
    public class GussetDesign : IOptimizationNotification
    {
        /// <summary>
        /// The constructor stores this field, and this class never reads it afterwards. The
        /// optimizer parameter is not stored at all.
        /// </summary>
        private IGussetDesignLoadsIS m_loads;
        private readonly GussetLoadsIS m_distributedLoads;
        private readonly GussetBracesDesign m_reporter;
        private readonly ConnectionDesigner m_designer;

        /// <summary>
        /// GussetSupportDesign calls AfterOptimization on connector reports without a null check,
        /// so that delegate must be set first.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }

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
        /// Adds one hidden paragraph with the interface force equations of each load case for this
        /// brace. ReportEnd runs even if an equation throws, so the begin and end calls always stay
        /// paired.
        /// </summary>
        private void POnReportLoadEquations(BracePosition index)
        {
            if (m_distributedLoads == null)
                return;

            m_designer.ReportBegin(ConnectionDesignFramework.Reports.EParagraphType.Text, LanguageReport.BraceInterfaceForces);
            try
            {
                for (int i = 0; i < m_designer.LoadsCursor.Count; i++)
                {
                    m_distributedLoads.ReportEquations(index, i);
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
        /// Execute the objects of the model to run an algorithm 
        /// </summary>
        protected virtual void ExecuteDesignObjects()
        {
            // Both Optimize and ReportGusset go through here. Only the callbacks assigned
            // beforehand decide whether a pass optimizes or reports.
            new TGussetBracesExecuter(m_reporter).Execute();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GussetDesign"/> class.
        /// </summary>
        /// <param name="loads">Represents a set of loads that are beeing studied.</param>
        /// <param name="distributedLoads">Represents distributed loads working in the gusset.</param>
        /// <param name="designer"></param>
        /// <param name="optimizer">Represents the optimizer of the brace connectors.</param>
        /// <param name="braces">Represents all the information about braces geometry, dimensions and connectors.</param>
        /// <param name="reporter">Represents the report for the brace.</param>
        public GussetDesign(IGussetDesignLoadsIS loads, GussetLoadsIS distributedLoads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
                                            EnumDictionary<BracePosition, TBraceDXF> braces, GussetBracesDesign reporter)
        {
            this.m_loads = loads;
            this.m_distributedLoads = distributedLoads;
            this.m_designer = designer;
            this.m_reporter = reporter;
        }

        /// <summary>
        /// Does the optimization of the braces and their connectors.
        /// </summary>
        public virtual void Optimize()
        {
            // Assigns callbacks to the shared reporter. The last call to Optimize or ReportGusset
            // wins, so the two must not run at the same time. The load equation callback an
            // earlier ReportGusset set is cleared.
            m_reporter.OnExecuteLoadEquations = null;
            m_reporter.OnExecuteBrace = POnOptimizeBrace;
            m_reporter.OnExecuteWebConnector = POnOptimizeWebConnector;
            m_reporter.OnExecuteFlangeConnector = POnOptimizeFlangeConnector;
            ExecuteDesignObjects();
        }

        /// <summary>
        /// Generates all the information report for gusset plate design.
        /// </summary>
        public virtual void ReportGusset()
        {
            m_reporter.OnExecuteBrace = POnReportBrace;
            m_reporter.OnExecuteWebConnector = POnReportWebConnector;
            m_reporter.OnExecuteFlangeConnector = POnReportFlangeConnector;
            // Only the report pass sets the load-equations callback. After a report, it stays
            // assigned on the reporter for later passes.
            m_reporter.OnExecuteLoadEquations = POnReportLoadEquations;
            ExecuteDesignObjects();
        }
    }
}
