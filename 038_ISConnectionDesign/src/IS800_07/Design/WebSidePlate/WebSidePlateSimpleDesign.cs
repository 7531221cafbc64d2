/*
 * Specialises the web side plate design so that reporting goes through a simple design template.
 * The constructor forwards every input to the base class in the base's own argument order, with
 * the notch argument moved to after the weld argument. It also keeps the loads and the designer
 * for Report.
 */
using ConnectionDesignFramework.Database;
using ISConnectionDesign.IS800_07.DesignCode;
using ISConnectionDesign.Loads;
using SteelFrameConnectionElements.Design;

namespace ISConnectionDesign.IS800_07.Design.WebSidePlate
{
    internal class WebSidePlateSimpleDesign : WebSidePlateDesign
    {
        public WebSidePlateSimpleDesign(SupportBeamDesignLoadsShearConnectionsIS loads, ConnectionDesignFramework.Design.ConnectionDesigner designer, SteelFrameConnectionElements.Optimization.SteelFrameConnectionOptimizer optimizer, DesignCodeIS designCode, WebSidePlateDesignInfo webSidePlateInfo, BoltGroupDesignInfo boltsInfo, NotchDesignInfo copeInfo, BeamDesignInfo beamInfo, SupportingMemberDesignInfo supportInfo, WebSidePlateWeldDesignInfo weldInfo, WebSidePlateOptimizableDesignInfo optimizableParamters, SteelFrameConnectionElements.Definitions.Elements.RGeometricLimits limits, SteelFrameConnectionElements.JointType supportPositionType, ConnectionDesignFramework.GetBooleanDelegate compatibilityCheck, ConnectionDesignFramework.GetBooleanDelegate connectorFitInBeamCheck, bool slipResistanceApplicable, bool insideSupport, int location)
            : base(loads, designer, optimizer, designCode, webSidePlateInfo, boltsInfo, beamInfo, supportInfo, weldInfo, copeInfo, optimizableParamters, limits, supportPositionType, compatibilityCheck, connectorFitInBeamCheck, slipResistanceApplicable, insideSupport, location)
        {
            m_designer = designer;
            m_loads = loads;
        }
        /// <summary>
        /// Produces nothing when no loads were supplied. Otherwise it builds a template from the
        /// designer, this design and the loads' data table, and lets the template write the report.
        /// </summary>
        public override void Report()
        {
            if (m_loads == null)
            {
                return;
            }
            SimpleDesignTemplate simpleDesignTemplate = new SimpleDesignTemplate(m_designer, this, m_loads.DataTable);
            simpleDesignTemplate.Report();
        }
        /// <summary>
        /// Held here so that Report can reach them after construction.
        /// </summary>
        private readonly ConnectionDesignFramework.Design.ConnectionDesigner m_designer;
        private readonly SupportBeamDesignLoadsShearConnectionsIS m_loads;
    }
}
