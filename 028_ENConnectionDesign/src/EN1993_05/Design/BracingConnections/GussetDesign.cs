/*
 * Runs a gusset's braces and connectors in one of two modes by setting the callbacks of a
 * GussetBracesDesign and then executing it through TGussetBracesExecuter. Optimize points each
 * callback at the matching design object's Optimize. ReportGusset writes a heading and a report
 * for each brace, web connector and flange connector, and adds the interface-force equations. The
 * callbacks stay set on the shared reporter after each call, so the method that ran last decides
 * what the next execution does.
 */
using System;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Data;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.Optimization;
using ENConnectionDesign.LanguageStrings;
using ENConnectionDesign.Loads;
namespace ENConnectionDesign.EN1993_05.Design.BracingConnections {
    public class GussetDesign : IOptimizationNotification {
        private readonly GussetLoadsEN m_distributedLoads;
        private readonly GussetBracesDesign m_reporter;
        private readonly ConnectionDesigner m_designer;
        private IGussetDesignLoadsEN m_loads;


        public AfterOptimizationEvent AfterOptimization { get; set; }
        /// <summary>
        /// Each report callback writes the heading before the object's own report.
        /// </summary>
        private void POnReportBrace( BracePosition index ) {
            m_reporter.ReportBraceHeading( index );
            m_reporter.BraceReport( index ).Report();
        }

        private void POnReportWebConnector( BracePosition index ) {
            m_reporter.ReportWebConnectorHeading( index );
            m_reporter.WebConnectorReport( index ).Report();
        }

        private void POnReportFlangeConnector( BracePosition Index ) {
            m_reporter.ReportFlangeConnectorHeading( Index );
            m_reporter.FlangeConnectorReport( Index ).Report();
        }

        /// <summary>
        /// Skipped when no distributed loads were supplied. Otherwise the equations of every load
        /// case go into one design-capacity paragraph, and the finally closes that paragraph even
        /// if writing throws.
        /// </summary>
        private void POnReportLoadEquations( BracePosition index ) {
            if ( m_distributedLoads == null )
                return;

            m_designer.ReportBegin( EParagraphType.DesignCapacity,
                                    LanguageReport.BraceInterfaceForces );
            try {
                for ( var i = 0; i < m_designer.LoadsCursor.Count; i++ ) {
                    m_distributedLoads.ReportEquations( index, i );
                }
            }
            finally {
                m_designer.ReportEnd();
            }
        }

        private void POnOptimizeBrace( BracePosition index ) {
            m_reporter.BraceReport( index ).Optimize();
        }

        private void POnOptimizeWebConnector( BracePosition index ) {
            m_reporter.WebConnectorReport( index ).Optimize();
        }

        private void POnOptimizeFlangeConnector( BracePosition Index ) {
            m_reporter.FlangeConnectorReport( Index ).Optimize();
        }

        /// <summary>
        /// Virtual, so a subclass can replace how the reporter is run while keeping the callbacks
        /// that Optimize or ReportGusset set.
        /// </summary>
        protected virtual void ExecuteDesignObjects() {
            new TGussetBracesExecuter( m_reporter ).Execute();
        }

        public GussetDesign( IGussetDesignLoadsEN loads, GussetLoadsEN distributedLoads,
                             ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
                             EnumDictionary<BracePosition, TBraceDXF> braces, GussetBracesDesign reporter ) {
            m_loads = loads;
            m_distributedLoads = distributedLoads;
            m_designer = designer;
            m_reporter = reporter;
        }

        /// <summary>
        /// Optimize clears the load-equation callback, so none set by an earlier ReportGusset
        /// runs during optimization.
        /// </summary>
        public virtual void Optimize() {
            m_reporter.OnExecuteLoadEquations = null;
            m_reporter.OnExecuteBrace = POnOptimizeBrace;
            m_reporter.OnExecuteWebConnector = POnOptimizeWebConnector;
            m_reporter.OnExecuteFlangeConnector = POnOptimizeFlangeConnector;

            ExecuteDesignObjects();
        }

        /// <summary>
        /// Sets the load-equation callback that Optimize clears, so a report run includes the
        /// interface force equations.
        /// </summary>
        public virtual void ReportGusset() {
            m_reporter.OnExecuteBrace = POnReportBrace;
            m_reporter.OnExecuteWebConnector = POnReportWebConnector;
            m_reporter.OnExecuteFlangeConnector = POnReportFlangeConnector;
            m_reporter.OnExecuteLoadEquations = POnReportLoadEquations;

            ExecuteDesignObjects();
        }
    }
}
