/*
 * Declares load contracts for connection design: the base interface gives in-plane moment and
 * maximum axial compression and tension, and the shear-connection variant adds plain and amplified
 * axial, angle and magnitude values, column forces and a report data table.
 */
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.Loads;

namespace AASHTOConnectionDesign.Loads
{
    public interface IDesignLoads
    {
        double InPlaneMoment();
        double MaxAxialCompression();
        double MaxAxialTension();      
    }
    

    public interface IDesignLoadsShearConnectionsAASHTO: IDesignLoads
    {

        int Count { get; }

        int ID { get; }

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

        IDataTable DataTable { get; }

        DesignLoadType LoadType { get; }
        /// <summary>
        /// This is the only settable member in either interface, so implementers must let callers
        /// change it after the object is created.
        /// </summary>
        bool HasMoment { get; set; }

    }

    
}
