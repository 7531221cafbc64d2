using ConnectionDesignFramework.Reports;
using NZSConnectionDesign.Loads;

namespace NZSConnectionDesign.NZS3404_1997.Design
{
}
