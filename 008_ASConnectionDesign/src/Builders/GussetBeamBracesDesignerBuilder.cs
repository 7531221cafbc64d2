using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.Connections;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Optimization;

namespace ASConnectionDesign.Builders
{
    /// <summary>
    /// Holds the joint, code, loads, loads cursor, optimiser and design parameters for a gusset
    /// beam brace connection. As shown, it only stores these and builds no designer.
    /// </summary>
    internal class GussetBeamBracesDesignerBuilder
    {
        private readonly GussetBeamBracesJoint m_joint;
        private readonly DesignCodeAS m_designCode;
        private readonly LoadsCBB m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignParametersAS m_designParameters;
        private readonly LoadsCursor m_loadsCursor;

        /// <summary>
        /// The constructor stores every argument as given, without null checks, so any missing
        /// dependency shows up only when a member is later used.
        /// </summary>
        public GussetBeamBracesDesignerBuilder(GussetBeamBracesJoint joint, DesignCodeAS designCode, LoadsCBB loads,
            ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignParametersAS designParameters,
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
