/*
 * Declares the load contracts that AISC connection checks read forces from. A shared base of
 * amplified and extreme axial values is extended separately for shear connections, in-plane moment
 * connections and moment connections on flanges. Gusset and horizontal gusset loads have their own
 * contracts that do not inherit that base. Each contract pairs numeric force accessors with a
 * DesignLoadType and a Description and DataTable for display.
 */
using System.Collections.Generic;

using SteelFrameConnectionElements.Loads;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;

namespace AISCConnectionDesign.Loads
{
    /// <summary>
    /// Shared base: any shear or moment connection load object must supply these amplified axial,
    /// Rup and in-plane moment values plus the maximum axial compression and tension.
    /// </summary>
    public interface IDesignLoads
    {
        double AmplifiedAxial();
        double AmplifiedRup();
        double AmplifiedInPlaneMoment();

        double MaxAxialCompression();
        double MaxAxialTension();
    }

    /// <summary>
    /// Shear-connection loads expose both plain and amplified forms of axial, force angle and force
    /// magnitude, and add column axial and M22/M33 values.
    /// </summary>
    public interface IDesignLoadsShearConnectionsAISC: IDesignLoads
    {
        int Count { get; }  // count of items in AnalysisResults list
        int ID { get; }  // ID of requested case
        string Description { get; }

        double Axial();
        double Rup();
        double AxialTension();

        double AmplifiedAxialCompression();
        double AmplifiedAxialTension();
        double AmplifiedForceAngle();
        double AmplifiedForceMagnitude();

        double ForceAngle();
        double ForceMagnitude();

        double ColumnAxial();
        double ColumnM22();
        double ColumnM33();


        // to display in Report and EQ/DQ page
        IDataTable DataTable { get; }

        DesignLoadType LoadType { get; }

        /// <summary>
        /// Only contract here with a settable member, so callers can change the moment flag on an
        /// existing loads object.
        /// </summary>
        bool HasMoment { get; set; }
    }

    public interface IDesignLoadsMomentConnectionsAISC : IDesignLoads
    {
        int Count { get; }  // count of items in AnalysisResults list
        int ID { get; }  // ID of requested case
        string Description { get; }

        double Axial();
        double AxialTension();
        double AxialCompression();
        double ForceAngle();
        double InPlaneMoment();
        double Rup();

        // to display in Report and EQ/DQ page
        IDataTable DataTable { get; }

        DesignLoadType LoadType { get; }
    }


    /// <summary>
    /// Flange moment-connection loads split Puf by top or bottom flange, by left side and by
    /// compression or tension sign, with Max variants, and add panel zone shear and out-of-plane
    /// moment.
    /// </summary>
    public interface IDesignLoadsMomentConnectionsOnFlangesAISC : IDesignLoads
    {
        int Count { get; }  // count of items in AnalysisResults list
        int ID { get; }  // ID of requested case
        string Description { get; }

        double Axial();
        double AxialTension();
        double AxialCompression();

        double ForceAngle();
        double InPlaneMoment();
        double OutOfPlaneMoment();
        
        double MaxCompressionBucklingForce();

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

        double Rup();

        double ColumnAxialCompression();

        // to display in Report and EQ/DQ page
        IDataTable DataTable { get; }

        DesignLoadType LoadType { get; }
    }



    /// <summary>
    /// Brace forces are reachable both through four numbered properties and through BraceAxial
    /// keyed by BracePosition; DataTable yields a sequence of tables rather than one.
    /// </summary>
    public interface IGussetDesignLoadsAISC
    {
        string Description { get; } 

        double Brace1Axial { get; }
        double Brace2Axial { get; }
        double Brace3Axial { get; }
        double Brace4Axial { get; }
        double BraceAxial(BracePosition BraceIndex);
        double ColAxial { get; }
        double ColV2 { get; }
        double LeftAxial { get; }
        double LeftM33 { get; }
        double LeftV2 { get; }
        double RightAxial { get; }
        double RightM33 { get; }
        double RightV2 { get; }



        // to display in Report and EQ/DQ page
        IEnumerable<IDataTable> DataTable { get; }

        DesignLoadType LoadType { get; }
    }

    /// <summary>
    /// Horizontal gusset loads carry a single Axial value and an Id, and do not inherit
    /// IDesignLoads.
    /// </summary>
    public interface IHorizontalGussetDesignLoadsAISC
    {
        int Id { get; }

        double Axial { get; }

        // to display in Report and EQ/DQ page
        IDataTable DataTable { get; }
        string Description { get; }

        DesignLoadType LoadType { get; }
    }

    /// <summary>
    /// Four brace axials are exposed only as numbered properties, with no indexed accessor and no
    /// Id.
    /// </summary>
    public interface IHorizontalGussetHXBDesignLoadsAISC
    {
        double Brace1Axial { get; }
        double Brace2Axial { get; }
        double Brace3Axial { get; }
        double Brace4Axial { get; }

        // to display in Report and EQ/DQ page
        IDataTable DataTable { get; }
        string Description { get; }

        DesignLoadType LoadType { get; }
    }

}
