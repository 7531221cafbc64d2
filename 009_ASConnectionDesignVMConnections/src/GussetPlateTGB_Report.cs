/*
 * Pairs a GussetPlateTGB connection with its TrussGussetBranchesJoint for reporting through
 * IConnectionDataReport, with both references fixed once at construction.
 */
using ConnectionDesignFramework.Reports;
using ASConnectionDesign.Connections;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_Report : IConnectionDataReport
    {
        // -------- Class members -------- //
        private readonly GussetPlateTGB mConnection;
        private readonly TrussGussetBranchesJoint mJoint;

        // -------- Constructors -------- //
        public GussetPlateTGB_Report(GussetPlateTGB Connection, TrussGussetBranchesJoint Joint)
        {
            // Both arguments are stored as given, with no null check, and being readonly they
            // cannot be replaced later.
            mConnection = Connection; 
            mJoint = Joint;
        }
    }

}
