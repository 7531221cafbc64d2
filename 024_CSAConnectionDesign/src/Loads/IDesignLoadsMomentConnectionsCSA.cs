/*
 * Describes a moment connection load case as a flat set of read-only members: identity members,
 * axial, shear, angle and moment values, and a large family of Puf values split by position and
 * sign. Every force value is read through a method, while identity, load type and the data table
 * are properties.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.LanguageStrings;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Loads;
using System.Data;
using CSAConnectionDesign;

namespace CSAConnectionDesign.Loads
{
    public interface IDesignLoadsMomentConnectionsCSA : IDesignLoads
    {
        int Count { get; }
        string Description { get; }
        int ID { get; }
        DesignLoadType LoadType { get; }
        double P();
        double AxialTension();
        double AxialCompression();
        double ColumnAxialCompression();
        double ForceAngle();
        double InPlaneMoment();
        double OutOfPlaneMoment();
        double MaxCompressionBucklingForce();
        double MaxPuf();
        double MaxPufCompression();
        double MaxPufLeft();
        double MaxPufTension();
        double PanelZoneShear();
        /// <summary>
        /// The Puf methods follow one naming pattern: Top or Bottom, then an optional Left, then an
        /// optional Compression or Tension suffix. The Max methods sit beside this pattern.
        /// </summary>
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
        double V();
        IDataTable DataTable { get; }
    }
}
