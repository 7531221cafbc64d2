using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;
using General.Data;
using ConnectionDesignFramework.Joint;
using SteelFrameConnectionElements.Connector;

using ASConnectionDesign.Loads;

namespace ASConnectionDesign.AS4100_1998.Design.BracingConnections
{
}
