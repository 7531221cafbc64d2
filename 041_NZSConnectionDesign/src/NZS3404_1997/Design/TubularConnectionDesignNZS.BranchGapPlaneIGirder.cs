using ConnectionDesignFramework;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using PSectionTCA = Bentley.Structural.Info.PSectionTCA;
using SectionTCA = Bentley.Structural.Info.SectionTCA;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.Loads;
using NZSConnectionDesign.Loads;

namespace NZSConnectionDesign.NZS3404_1997.Design
{
}
