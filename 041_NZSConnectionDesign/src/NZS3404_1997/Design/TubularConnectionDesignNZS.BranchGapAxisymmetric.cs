using BentleyDesignMath;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using NZSConnectionDesign.Loads;
using SteelFrameConnectionElements.Leaf;

namespace NZSConnectionDesign.NZS3404_1997.Design
{
}
