/*
 * Load contract for moment connections that keeps tension and compression axial values apart, next
 * to the in-plane moment, identity fields, load type and DataTable.
 */
using SteelFrameConnectionElements.Loads;
using ConnectionDesignFramework.Reports;

namespace NZSConnectionDesign.Loads
{
    public interface IDesignLoadsMomentConnectionsNZS : IDesignLoads
    {
        int Count { get; }
        string Description { get; }
        int ID { get; }
        DesignLoadType LoadType { get; }
        double AxialTension();
        double AxialCompression();
        double InPlaneMoment();

        IDataTable DataTable { get; }
    }
}
