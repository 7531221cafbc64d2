/*
 * Load contract for moment connections on a flange, extending IDesignLoads.
 */
using SteelFrameConnectionElements.Loads;
using ConnectionDesignFramework.Reports;

namespace NZSConnectionDesign.Loads
{
    public interface IDesignLoadsMomentConnectionsOnFlangeNZS : IDesignLoads
    {
        int Count { get; }
        string Description { get; }
        int ID { get; }
        DesignLoadType LoadType { get; }

        /// <summary>
        /// FactoredAxial sits beside separate tension and compression axial getters. Puf comes as a
        /// maximum, a top and a bottom value, each also split into compression and tension forms.
        /// </summary>
        double FactoredAxial();
        double AxialTension();
        double AxialCompression();
        double InPlaneMoment();
        double MaxPuf();
        double MaxPufCompression();
        double MaxPufTension();
        double PufBottom();
        double PufBottomCompression();
        double PufBottomTension();
        double PufTop();
        double PufTopCompression();
        double PufTopTension();

        IDataTable DataTable { get; }
    }
}
