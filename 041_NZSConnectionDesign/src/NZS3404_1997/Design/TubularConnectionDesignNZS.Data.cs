using BentleyDesignMath;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using Bentley.Structural.Info;
using NZSConnectionDesign.Loads;

namespace NZSConnectionDesign.NZS3404_1997.Design
{
}
