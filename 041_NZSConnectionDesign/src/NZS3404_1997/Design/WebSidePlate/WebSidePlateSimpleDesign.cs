/*
 * Specializes WebSidePlateDesign for designs loaded with
 * SupportBeamDesignLoadsShearConnectionsNZS. Every constructor argument is passed to the base, and
 * the class keeps its own references to the designer and loads for reporting. Report replaces the
 * base report with a SimpleDesignTemplate built over this design and the loads' data table.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Definitions.Elements;

namespace NZSConnectionDesign.NZS3404_1997.Design.WebSidePlate
{
    internal class WebSidePlateSimpleDesign : WebSidePlateDesign
    {
        private readonly ConnectionDesigner m_designer;
        private readonly IDesignLoadsShearConnectionsNZS m_loads;

        /// <summary>
        /// beamInfo and copeInfo reach the base constructor in the order beamInfo, copeInfo, which
        /// is the reverse of this signature.
        /// </summary>
        public WebSidePlateSimpleDesign(SupportBeamDesignLoadsShearConnectionsNZS loads, ConnectionDesigner designer,
                                           SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCode,
                                           WebSidePlateDesignInfo webSidePlateInfo, 
                                           BoltGroupDesignInfo boltsInfo,
                                           CopeInfo copeInfo,
                                           BeamDesignInfo beamInfo,
                                           SupportingMemberDesignInfo supportInfo,
                                           WebSidePlateOptimizableDesignInfo optimizableParamters,
                                           RGeometricLimits limits,
                                           JointType supportPositionType,
                                           GetBooleanDelegate compatibilityCheck,
                                           GetBooleanDelegate connectorFitInBeamCheck,
                                           int location)
                : base(loads, designer, optimizer, designCode, webSidePlateInfo, boltsInfo, beamInfo, copeInfo, supportInfo, optimizableParamters, limits, supportPositionType, compatibilityCheck, connectorFitInBeamCheck, location)
        {
            // Loads are kept through the IDesignLoadsShearConnectionsNZS interface, which gives
            // Report the DataTable it needs.
            m_designer = designer;
            m_loads = loads;
        }
        /// <summary>
        /// When no loads were given, nothing at all is reported, not even a heading.
        /// </summary>
        public override void Report()
        {
            if (m_loads == null)
                return;
            
            new SimpleDesignTemplate(m_designer, this, m_loads.DataTable).Report();
        }
    }
}
