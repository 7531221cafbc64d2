/*
 * Load contract for shear connections. It gives axial and shear components, a force angle and
 * magnitude, and the largest axial compression and tension.
 */
using SteelFrameConnectionElements.Loads;
using ConnectionDesignFramework.Reports;

namespace NZSConnectionDesign.Loads
{
    public interface IDesignLoadsShearConnectionsNZS : IDesignLoads
    {
        int Count { get; }
        int ID { get; }
        string Description { get; }
        IDataTable DataTable { get; }
        double Axial();
        double Shear();
        double ForceAngle();
        double ForceMagnitude();
        double MaxAxialCompression();
        double MaxAxialTension();
        DesignLoadType LoadType { get; }

        /// <summary>
        /// HasMoment is the only settable member, so callers can change it after the object is
        /// built.
        /// </summary>
        bool HasMoment { get; set; }
    }
}
