using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ISConnectionDesign.IS800_07.DesignCode;
using ISConnectionDesign.Connections;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using ISConnectionDesign.IS800_07.Design;

namespace ISConnectionDesign.Builders
{
    /// <summary>
    /// Holds the joint, design code, loads, designer, optimizer, parameters and loads cursor for a
    /// gusset beam braces joint. Only the constructor is present, so nothing here builds a designer
    /// yet.
    /// </summary>
    class GussetBeamBracesDesignerBuilder
    {
        readonly GussetBeamBracesJoint m_joint;
        readonly DesignCodeIS m_designCode;
        readonly LoadsCBB m_loads;
        readonly ConnectionDesigner m_designer;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly DesignParametersIS m_designParameters;
        readonly LoadsCursor m_loadsCursor;

        /// <summary>
        /// Stores every argument as given, with no null checks, so a null shows up only when a
        /// later member uses it.
        /// </summary>
        public GussetBeamBracesDesignerBuilder(GussetBeamBracesJoint joint, DesignCodeIS designCode, LoadsCBB loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignParametersIS designParameters, LoadsCursor loadsCursor)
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
