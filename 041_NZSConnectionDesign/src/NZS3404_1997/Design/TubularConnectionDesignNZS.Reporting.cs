using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using NZSConnectionDesign.Loads;

namespace NZSConnectionDesign.NZS3404_1997.Design
{
}
