/*
 * Declares only the RowResults delegate, a function that takes e, returns a double and also hands
 * back two values, m and n, through out parameters.
 */
using ConnectionDesignFramework;
using System.ComponentModel;
using ConnectionDesignFramework.Reports;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Formatters.Soap;
using ConnectionDesignFramework.Design;
using NZSConnectionDesign.Loads;
using SteelFrameConnectionElements.Loads;

namespace NZSConnectionDesign.NZS3404_1997.Design.BoltedEndPlate
{
    public delegate double RowResults(double e, out double m, out double n);
}
