using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Loads;

namespace AISCConnectionDesign.AISC360.Design.SinglePlate
{
    /// <summary>
    /// Single plate connection.
    /// </summary>
    internal class SinglePlateSimpleDesignAISC : SinglePlateDesignAISC
    {
        //*=================================================================================================
        //* Fields
        //*=================================================================================================
        private readonly ConnectionDesigner                      m_designer;
        /// <summary>
        /// Kept so Report can check for missing loads and pass the loads' data table to the
        /// template.
        /// </summary>
        private readonly IDesignLoadsShearConnectionsAISC m_loads;

        #region Constructor

        /// <summary>
        /// Single plate AISC constructor.
        /// </summary>
        /// <param name="Loads">Loads</param>
        /// <param name="Designer">Connection designer.</param>
        /// <param name="Optimizer">Optimizer.</param>
        /// <param name="DesignCodeAISC">Design code.</param>
        /// <param name="DesignParameters">Design parameters.</param>
        /// <param name="jointType">Joint type.</param>
        /// <param name="beamInfo">Beam info.</param>
        /// <param name="supportInfo">Support info.</param>
        /// <param name="limits">Geometric limits.</param>
        /// <param name="compatibilityMethod">Compatibility method.</param>
        /// <param name="fitInBeamMethod">Fit in beam method.</param>
        /// <param name="isBeamEndInsideSupport">Beam end is inside support.</param>
        /// <param name="hasMomentConnection">Has moment connection.</param>
        /// <param name="location">Location.</param>
        public SinglePlateSimpleDesignAISC(
            IDesignLoadsShearConnectionsAISC Loads,
            ConnectionDesigner Designer,
            SteelFrameConnectionOptimizer Optimizer,
            TDesignCodeAISC DesignCodeAISC, DesignParametersAISC DesignParameters, JointType jointType,
            BeamDesignInfo beamInfo, SupportDesignInfo supportInfo, SinglePlateDesignInfo plateInfo, CopedDesignInfo copeInfo,
            WeldDesignInfo weldInfo, BoltGroupDesignInfo boltInfo, OptimizableDesignInfo optimizableInfo,
            RGeometricLimits limits,
            GetBooleanDelegate compatibilityMethod, GetBooleanDelegate fitInBeamMethod,
            bool isBeamEndInsideSupport, bool hasMomentConnection, int location)
            : base(Loads, Designer, Optimizer, DesignCodeAISC, DesignParameters, jointType, beamInfo, supportInfo,
                   plateInfo, copeInfo, weldInfo, new WeldDesignInfo(), boltInfo, optimizableInfo, limits,
                   compatibilityMethod, fitInBeamMethod, isBeamEndInsideSupport, hasMomentConnection, location)
        {
            // The base class also receives these objects. This class keeps its own references for
            // use in Report.
            m_designer = Designer;
            m_loads = Loads;
        }
        #endregion Constructor

        #region Public Methods
        /// <summary>
        /// Makes a new report with the calculations.
        /// </summary>
        public override void Report()
        {
            // With no loads there is nothing to report on, so the method returns without building
            // a template.
            if (m_loads == null)
            {
                return;
            }
            // The template receives this object as the report source, plus the loads' data table.
            SimpleDesignTemplate reportTemplate = new SimpleDesignTemplate(m_designer, this, m_loads.DataTable);
            reportTemplate.Report();
        }
        #endregion Public Methods
    }
}
