using ConnectionDesignFramework.Reports;
using NZSConnectionDesign.Loads;
using SteelFrameConnectionElements.UnitsInformation;

namespace NZSConnectionDesign.NZS3404_1997.Design
{
}
