/*
 * Describes a shear connection load case: axial and shear values with their angle and magnitude,
 * compression and tension values, column axial and moment values, and a data table.
 */
using CSAConnectionDesign;
using ConnectionDesignFramework;
using ConnectionDesignFramework.LanguageStrings;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using System.Data;

namespace CSAConnectionDesign.Loads
{
    public interface IDesignLoadsShearConnectionsCSA : IDesignLoads
    {
        int Count { get; }
        int ID { get; }
        string Description { get; }
        double Axial();
        double Shear();
        double ForceAngle();
        double ForceMagnitude();
        double AxialCompression();
        double AxialTension();
        double MaxAxialCompression();
        double MaxAxialTension();
        double ColumnAxial();
        double ColumnM22();
        double ColumnM33();
        /// <summary>
        /// HasMoment is the only settable member in this interface, so callers can change it on an
        /// existing load object.
        /// </summary>
        bool HasMoment { get; set; }
        IDataTable DataTable { get; }
    }
}
