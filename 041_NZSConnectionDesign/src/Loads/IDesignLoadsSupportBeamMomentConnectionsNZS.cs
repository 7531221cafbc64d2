/*
 * Load contract for moment connections to a supporting member, and the widest of these interfaces.
 * It adds panel zone shear and column axial compression to the axial, shear and moment getters.
 */
using SteelFrameConnectionElements.Loads;
using ConnectionDesignFramework.Reports;

namespace NZSConnectionDesign.Loads
{
    public interface IDesignLoadsSupportBeamMomentConnectionsNZS : IDesignLoads
    {
        int Count { get; }
        string Description { get; }
        int ID { get; }
        DesignLoadType LoadType { get; }
        double Axial();
        double AxialTension();
        double AxialCompression();
        double ColumnAxialCompression();
        double InPlaneMoment();
        /// <summary>
        /// Puf getters cover top and bottom, each with compression and tension forms, and a
        /// parallel Left set repeats them. MaxPuf has plain, compression, tension and Left forms.
        /// </summary>
        double MaxPuf();
        double MaxPufCompression();
        double MaxPufLeft();
        double MaxPufTension();
        double PanelZoneShear();
        double PufBottom();
        double PufBottomCompression();
        double PufBottomLeft();
        double PufBottomLeftCompression();
        double PufBottomLeftTension();
        double PufBottomTension();
        double PufTop();
        double PufTopCompression();
        double PufTopLeft();
        double PufTopLeftCompression();
        double PufTopLeftTension();
        double PufTopTension();
        double Shear();

        IDataTable DataTable { get; }
    }
}
