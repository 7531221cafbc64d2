/*
 * Defines a chevron gusset connector design that adds no logic of its own. Its constructor passes
 * the loads, designer, optimizer, design code, braces, connectors and design parameters straight
 * to GussetConnectorsDesignAISC. From the gusset info it takes only the OnUpdateData member, and
 * it passes null for the last two base arguments.
 */
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.AISC360.Loads;
using AISCConnectionDesign.Design;

using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Database;

using General.Core;
using General.Data;


using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;

namespace AISCConnectionDesign.AISC360.Design
{
    /// <summary>
    /// All capacities, checks and optimization come from GussetConnectorsDesignAISC; this type only
    /// fixes how the base is built.
    /// </summary>
    public class ChevronConnectorsDesignAISC : GussetConnectorsDesignAISC
    {
        /// <summary>
        /// GussetInfo is used only for its OnUpdateData member. Its other data is not read here, so
        /// it must reach the base through the other arguments if it is needed.
        /// </summary>
        public ChevronConnectorsDesignAISC(TGussetUFMLoadsAISC Loads,
                                           ConnectionDesigner Designer,
                                           SteelFrameConnectionOptimizer Optimizer,
                                           TDesignCodeAISC DesignCodeAISC,
                                           EnumDictionary<BracePosition, TBraceDXF> Braces,
                                           EnumDictionary<ConnectorPosition, TConnectorDXF> Connectors,
                                           RGussetInfo GussetInfo,
                                           DesignParametersAISC DesignParameters)
            : base(Loads,
                   Designer,
                   Optimizer,
                   DesignCodeAISC,
                   Braces,
                   Connectors,
                   DesignParameters,
                   GussetInfo.OnUpdateData,
                   null,
                   null)
        {

        }
    }
}
