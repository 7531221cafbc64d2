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
namespace AISCConnectionDesign.AISC360.Design
{

    ///<summary>
    ///AISC gusset design with a support
    ///</summary>
    public abstract class GussetSupportDesignAISC : GussetDesignAISC
    {
        readonly GussetBracesDesignAISC m_reporterBraces;
        readonly GussetConnectorsDesignAISC m_reporterConnectors;
        readonly ConnectionDesigner m_designer;
        readonly TGussetUFMLoadsAISC m_UFMLoads;

        ///<summary>
        /// Method to report in the connector
        ///</summary>
        ///<param name="Index">Index connector edge</param> 
        private void POnReportConnector(ConnectorPosition Index)
        {
            // Connector loads are recalculated before every report or optimization, because the
            // connector design reads them and they may have changed since the previous pass.
            m_reporterConnectors.CalculateConnectorLoads(Index);
            //Report Connector.
            m_reporterConnectors.ReportConnectorHeading(Index);
            m_reporterConnectors.ConnectorReport(Index).Report();

        }

        ///<summary>
        /// Method to optimize the connector
        ///</summary>
        ///<param name="Index">Index connector edge</param> 
        private void POnOptimizeConnector(ConnectorPosition Index)
        {
            // Loads are computed first so the optimizer works on current forces for this
            // connector.
            m_reporterConnectors.CalculateConnectorLoads(Index);
            m_reporterConnectors.ConnectorReport(Index).Optimize();
            // Only connector designs that implement IOptimizationNotification receive the
            // after-optimization call; the others are left alone.
            if (m_reporterConnectors.ConnectorReport(Index) is IOptimizationNotification)
                (m_reporterConnectors.ConnectorReport(Index) as IOptimizationNotification).AfterOptimization();
        }

        ///<summary>
        /// Method to report in the load equations
        ///</summary>
        ///<param name="Index">Index connector edge</param> 
        private void POnReportLoadEquations(ConnectorPosition Index)
        {
            // Without UFM loads this section is omitted entirely, the same as for braces.
            if (m_UFMLoads == null) return;
            m_designer.ReportBegin(EParagraphType.eHeading5, LanguageStrings.LanguageReport.BraceInterfaceForces);
            try
            {
                for (int i = 0; i < m_designer.LoadsCursor.Count; i++) m_UFMLoads.ReportEquations(Index, i);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        ///<summary>
        /// Method to execute all the design objects
        ///</summary>
        protected override void ExecuteDesignObjects()
        {
            // Replaces the base executer, so the braces and connectors run together through one
            // executer with both reporters.
            TGussetConnectorsExecuter vExecuter = new TGussetConnectorsExecuter(m_reporterBraces, m_reporterConnectors);
            vExecuter.Execute();
        }


        ///<summary>
        /// Class constructor
        ///</summary>
        ///<param name="Loads">Connection loads</param>
        ///<param name="Designer">Handles calcs, documentation, warnings and errors</param>
        ///<param name="Optimizer">Steel frame connection elements optimizer</param>
        ///<param name="Braces">Braces</param>
        ///<param name="DesignParameters">User parameters needed</param>
        public GussetSupportDesignAISC(IGussetDesignLoadsAISC Loads,
                               TGussetUFMLoadsAISC UFMLoads,
                               ConnectionDesigner Designer,
                               SteelFrameConnectionOptimizer Optimizer,
                               TDesignCodeAISC DesignCodeAISC,
                               EnumDictionary<BracePosition, TBraceDXF> Braces,
                               GussetBracesDesignAISC ReporterBraces,
                               GussetConnectorsDesignAISC ReporterConnectors,
                               DesignParametersAISC DesignParameters)
            : base(Loads, UFMLoads, Designer, Optimizer, DesignCodeAISC, Braces, ReporterBraces, DesignParameters)
        {
            // The designer and UFM loads are kept again here because the base class holds them in
            // private fields.
            m_UFMLoads = UFMLoads;
            m_designer = Designer;
            m_reporterBraces = ReporterBraces;
            m_reporterConnectors = ReporterConnectors;    
        }

        ///<summary>
        ///AISC implementation of the IOptimization interface
        ///All elements from the connection  are designed considering optimization as objective function to be minimize
        ///</summary>
        public override void Optimize()
        {
            // The connector callback is set before base.Optimize, which sets the brace callbacks
            // and then runs the executer, so all callbacks are in place when execution starts.
            m_reporterConnectors.OnExecuteConnector = POnOptimizeConnector;
            // A load equation callback left by an earlier report run is cleared.
            m_reporterConnectors.OnExecuteLoadEquations = null;
            base.Optimize();
        }

        ///<summary>
        ///AISC implementation to report all elements of the connection
        ///</summary>
        public override void ReportGusset()
        {
            // The connector callbacks must be set before base.ReportGusset, because the base runs
            // the executer as its last step.
            m_reporterConnectors.OnExecuteLoadEquations = POnReportLoadEquations;
            m_reporterConnectors.OnExecuteConnector = POnReportConnector;
            base.ReportGusset();
        }
    }
}
