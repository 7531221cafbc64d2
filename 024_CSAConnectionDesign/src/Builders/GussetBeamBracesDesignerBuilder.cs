/*
 * Holds the gusset-plate beam-braces joint, the CSA design code, the loads, the connection
 * designer, the optimizer, the design parameters and a loads cursor in read-only fields that are
 * set once by the constructor.
 */
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.Connections;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace CSAConnectionDesign.Builders
{
    internal partial class GussetBeamBracesDesignerBuilder
    {
        private readonly GussetBeamBracesJoint m_joint;
        private readonly DesignCodeCSA m_designCode;
        private readonly LoadsCBB m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignParametersCSA m_designParameters;
        private readonly LoadsCursor m_loadsCursor;

        /// <summary>
        /// Stores each argument as given, with no checks or copying, so the builder shares these
        /// objects with the caller.
        /// </summary>
        public GussetBeamBracesDesignerBuilder(GussetBeamBracesJoint joint, 
            DesignCodeCSA designCode, LoadsCBB loads, ConnectionDesigner designer, 
            SteelFrameConnectionOptimizer optimizer, DesignParametersCSA designParameters, 
            LoadsCursor loadsCursor)
        {
            m_joint = joint;
            m_designCode = designCode;
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designParameters = designParameters;
            m_loadsCursor = loadsCursor;
        }
    }
}
