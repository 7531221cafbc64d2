using BentleyDesignMath;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.UnitsInformation;
using SteelFrameConnectionElements.Validation;
using Bentley.Structural.Units;
using NZSConnectionDesign.Loads;

namespace NZSConnectionDesign.NZS3404_1997.Design
{
}
