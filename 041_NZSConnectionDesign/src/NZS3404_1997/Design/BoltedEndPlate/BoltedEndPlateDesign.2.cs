using ConnectionDesignFramework;
using ConnectionDesignFramework.Geometry;
using System.ComponentModel;
using BentleyDesignMath;
using ConnectionDesignFramework.Reports;
using IComponent = SteelFrameConnectionElements.IComponent;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Formatters.Soap;
using ConnectionDesignFramework.Design;
using AISC_14.Loads;
using Bentley.Structural.OM.Services.Communication;
using Bentley.Structural.Info;
using Bentley.Structural.Utils;
using NZSConnectionDesign.NZS3404_1997.Definitions;
using NZSConnectionDesign.Loads;
using SteelFrameConnectionElements.Loads;

namespace NZSConnectionDesign.NZS3404_1997.Design.BoltedEndPlate
{
    /// <summary>
    /// Callback for a bolt row: takes e and returns a result, with m and n as extra outputs.
    /// </summary>
    public delegate double RowResults(double e, out double m, out double n);
}
