using ConnectionDesignFramework;
using ConnectionDesignFramework.Reports;
using Bentley.Structural.Units;
using SteelFrameConnectionElements;
using NZSConnectionDesign.Loads;

namespace NZSConnectionDesign.NZS3404_1997.Design
{
}
