using AISCConnectionDesign.Loads;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using General.Data;
using AISCConnectionDesign.AISC360.Loads;
using AISCConnectionDesign.AISC360.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Optimization;
using AISCConnectionDesign;

namespace AISCConnectionDesign.AISC360.Design
{


    /// <summary>
    /// Uses a single reporter and installs callbacks on it before each run, so one executer pass
    /// either optimizes or reports, depending on which callbacks were set last.
    /// </summary>
    public class GussetDesignAISC : IOptimizationNotification
    {
        #region Fields
        /// Methods to calculate the loads per each brace edge
        private IGussetDesignLoadsAISC m_loads;

        /// Object to execute the optimization or report on entire gusset plate frame for braces connectors
        private readonly GussetBracesDesignAISC m_reporter;

        /// Data for UFM loads
        private readonly TGussetUFMLoadsAISC m_UFMLoads;

        private readonly ConnectionDesigner m_designer;
        #endregion Fields

        #region Private Methods
        ///<summary>
        /// Method to report in the brace connector
        ///</summary>
        ///<param name="Index">Index brace edge</param> 
        private void POnReportBrace(BracePosition Index)
        {
            m_reporter.ReportBraceHeading(Index);
            m_reporter.BraceReport(Index).Report();
        }

        ///<summary>
        /// Method to report in the flange connector
        ///</summary>
        ///<param name="Index">Index brace edge</param> 
        private void POnReportFlangeConnector(BracePosition Index)
        {
            m_reporter.ReportFlangeConnectorHeading(Index);
            m_reporter.FlangeConnectorReport(Index).Report();
        }

        ///<summary>
        /// Method to report in the web connector
        ///</summary>
        ///<param name="Index">Index brace edge</param> 
        private void POnReportWebConnector(BracePosition Index)
        {
            m_reporter.ReportWebConnectorHeading(Index);
            m_reporter.WebConnectorReport(Index).Report();
        }

        ///<summary>
        /// Method to report in the load equations
        ///</summary>
        ///<param name="Index">Index brace edge</param> 
        private void POnReportLoadEquations(BracePosition Index)
        {
            // With no UFM loads there are no interface equations, so the whole section and its
            // heading are left out.
            if (m_UFMLoads == null) return;
            m_designer.ReportBegin(EParagraphType.eHeading5, LanguageStrings.LanguageReport.BraceInterfaceForces);
            try
            {
                // Equations are reported once per load case in the designer's loads cursor; an
                // empty cursor gives a heading with nothing under it.
                for (int i = 0; i < m_designer.LoadsCursor.Count; i++) m_UFMLoads.ReportEquations(Index, i);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        ///<summary>
        /// Method to optimize the brace connector
        ///</summary>
        ///<param name="Index">Index brace edge</param> 
        private void POnOptimizeBrace(BracePosition Index)
        {
            m_reporter.BraceReport(Index).Optimize();
        }

        ///<summary>
        /// Method to optimize the flange connector
        ///</summary>
        ///<param name="Index">Index brace edge</param> 
        private void POnOptimizeFlangeConnector(BracePosition Index)
        {
            m_reporter.FlangeConnectorReport(Index).Optimize();
        }

        ///<summary>
        /// Method to optimize the web connector
        ///</summary>
        ///<param name="Index">Index brace edge</param> 
        private void POnOptimizeWebConnector(BracePosition Index)
        {
            m_reporter.WebConnectorReport(Index).Optimize();
        }

        ///<summary>
        /// Method to execute all the design objects
        ///</summary>
        protected virtual void ExecuteDesignObjects()
        {
            // Callbacks must be assigned before this runs, since the executer only calls what the
            // reporter holds at that moment.
            TGussetBracesExecuter vExecuter = new TGussetBracesExecuter(m_reporter);
            vExecuter.Execute();
        }
        #endregion private Methods

        #region Public Methods
        ///<summary>
        /// Class Constructor
        ///</summary>
        ///<param name="Loads">Connection loads</param>
        ///<param name="UFMLoads">UFM loads</param>
        ///<param name="Designer">Handles calcs, documentation, warnings and errors</param>
        ///<param name="Optimizer">Steel frame connection elements optimizer</param>
        ///<param name="DesignCodeAISC">Represents the AISC design code houses business logic</param>
        ///<param name="Braces">Connector braces</param>
        ///<param name="Reporter">Gusset braces reporter</param>
        ///<param name="DesignParameters">Parameters that need user provided inputs</param>
        public GussetDesignAISC(IGussetDesignLoadsAISC Loads,
                               TGussetUFMLoadsAISC UFMLoads,
                               ConnectionDesigner Designer,
                               SteelFrameConnectionOptimizer Optimizer,
                               TDesignCodeAISC DesignCodeAISC,
                               EnumDictionary<BracePosition, TBraceDXF> Braces,
                               GussetBracesDesignAISC Reporter,
                               DesignParametersAISC DesignParameters)
        {
            // Optimizer, design code, braces and design parameters are not stored by this class.
            m_loads = Loads;
            m_reporter = Reporter;
            m_designer = Designer;
            m_UFMLoads = UFMLoads;
        }

        ///<summary>
        ///AISC implementation of the IOptimization interface
        ///All elements from the connection  are designed considering optimization as objective function to be minimize
        ///</summary>
        public virtual void Optimize()
        {
            // The load equations callback left over from an earlier report run is cleared.
            m_reporter.OnExecuteLoadEquations = null;
            m_reporter.OnExecuteBrace = POnOptimizeBrace;
            m_reporter.OnExecuteWebConnector = POnOptimizeWebConnector;
            m_reporter.OnExecuteFlangeConnector = POnOptimizeFlangeConnector;
            ExecuteDesignObjects();
        }

        ///<summary>
        ///AISC implementation to report all elements of the connection
        ///</summary>
        public virtual void ReportGusset()
        {
            // Report mode also installs the load equations callback, which optimize mode never
            // sets.
            m_reporter.OnExecuteBrace = POnReportBrace;
            m_reporter.OnExecuteWebConnector = POnReportWebConnector;
            m_reporter.OnExecuteFlangeConnector = POnReportFlangeConnector;
            m_reporter.OnExecuteLoadEquations = POnReportLoadEquations;
            ExecuteDesignObjects();
        }

        ///<summary>
        ///User method to be called after optimization process
        ///</summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }
        #endregion Public Methods
    }


    
}
