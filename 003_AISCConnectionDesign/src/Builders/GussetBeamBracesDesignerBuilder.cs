using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Optimization;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.AISC360.Design;
using AISCConnectionDesign.AISC341.DesignCode;
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.Loads;

namespace AISCConnectionDesign.Builders
{
    /// <summary>
    /// Holds the joint, design codes, loads, designer, optimizer and parameters for a gusset brace
    /// joint. The constructor only stores them, so no design object is built here.
    /// </summary>
    public class GussetBeamBracesDesignerBuilder
    {
        private readonly GussetBeamBracesJoint m_joint;
        private readonly TDesignCodeAISC m_designCodeAISC;
        private readonly TDesignCodeAISCSeismic m_designCodeAISCSeismic;
        private readonly LoadsCBB m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignParametersAISC m_designParameters;
        private readonly LoadsCursor m_loadsCursor;
        /// <summary>
        /// No argument is checked for null. Each one is stored as given and shared with the caller,
        /// not copied.
        /// </summary>
        public GussetBeamBracesDesignerBuilder(GussetBeamBracesJoint Joint, TDesignCodeAISC DesignCodeAISC, TDesignCodeAISCSeismic DesignCodeAISCSeismic, LoadsCBB Loads,
                                               ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer,
                                               DesignParametersAISC DesignParameters, LoadsCursor LoadsCursor)
        {
            this.m_joint = Joint;
            this.m_designCodeAISC = DesignCodeAISC;
            this.m_designCodeAISCSeismic = DesignCodeAISCSeismic;
            this.m_loads = Loads;
            this.m_designer = Designer;
            this.m_optimizer = Optimizer;
            this.m_designParameters = DesignParameters;
            this.m_loadsCursor = LoadsCursor;
        }

    }

}
