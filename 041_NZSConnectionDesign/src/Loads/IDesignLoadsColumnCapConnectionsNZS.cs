/*
 * Load contract for column cap connections. It gives column axial, shear, in-plane moment and Puf
 * as getter methods, next to identity, description, load type and a DataTable.
 */
using SteelFrameConnectionElements.Loads;
using ConnectionDesignFramework.Reports;

namespace NZSConnectionDesign.Loads
{
    public interface IDesignLoadsColumnCapConnectionsNZS : IDesignLoads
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
