using ConnectionDesignFramework;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using PSectionTCA = Bentley.Structural.Info.PSectionTCA;
using SectionTCA = Bentley.Structural.Info.SectionTCA;
using Bentley.Structural.Units;
using NZSConnectionDesign.Loads;

namespace NZSConnectionDesign.NZS3404_1997.Design
{
}
