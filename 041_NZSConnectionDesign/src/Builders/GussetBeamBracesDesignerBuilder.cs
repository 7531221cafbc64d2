using NZSConnectionDesign.Connections;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;

namespace NZSConnectionDesign.Builders
{
    /// <summary>
    /// Stores the joint, loads, cursor and design services for gusset beam-brace design; no
    /// designer is built from them here.
    /// </summary>
    internal class GussetBeamBracesDesignerBuilder
    { 
        private readonly GussetBeamBracesJoint m_joint;
        private readonly DesignCodeNZS m_designCode;
        private readonly LoadsCBB m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignParametersNZS m_designParameters;
        private readonly LoadsCursor m_loadsCursor;

        /// <summary>
        /// All dependencies are kept as given, with no null checks or copies, so changes made
        /// through them later are seen through these fields.
        /// </summary>
        public GussetBeamBracesDesignerBuilder(GussetBeamBracesJoint joint, DesignCodeNZS designCode, LoadsCBB loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignParametersNZS designParameters, LoadsCursor loadsCursor)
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
