using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Components;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Report;
using ConnectionDesignFramework;
using General.Data;
using SteelFrameConnectionElements.Report;
using General.Geometry;
using SteelFrameConnectionElements.Database.Sections;
using SteelFrameConnectionElements.Drawings;
using ConnectionDesignFramework.Joint;
using General.Exceptions;
using SFCAutoDesignDotNet;
using SteelFrameConnectionElements.Connector;

using ASConnectionDesign.Loads;
using ConnectionDesignFramework.Loads;
using General.Mathematics;
using ASConnectionDesign.Annotations;
using ASConnectionDesign.AS4100_1998.Design.BlockTearing;
using ASConnectionDesign.AS4100_1998.Design.Bolts;
using ASConnectionDesign.AS4100_1998.Design.Welds;
using General.DxfDrawing;
using General.Units;
using SteelFrameConnectionElements.Database.ComponentServices;

namespace ASConnectionDesign.AS4100_1998.Design.BracingConnections
{
}
