/*
 * Describes one column cap connection load case. Its identity and load type are properties, its
 * force values are read through methods, and it also exposes a data table.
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
    public interface IDesignLoadsColumnCapConnectionsCSA : IDesignLoads
    {
        int Count { get; }
        string Description { get; }
        int ID { get; }
        DesignLoadType LoadType { get; }
        double ColumnAxial();
        double Shear();
        double InPlaneMoment();
        double Puf();
        IDataTable DataTable { get; }
    }
}
