
/*
 * Holds a GussetPlateTGB connection and its TrussGussetBranchesJoint for a connection data report,
 * both fixed at construction.
 */
namespace CSAConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_Report : ConnectionDesignFramework.Reports.IConnectionDataReport
    {
        private readonly CSAConnectionDesign.Connections.GussetPlateTGB mConnection;
        private readonly ConnectionDesignFramework.Joint.TrussGussetBranchesJoint mJoint;

        public GussetPlateTGB_Report(CSAConnectionDesign.Connections.GussetPlateTGB Connection, ConnectionDesignFramework.Joint.TrussGussetBranchesJoint Joint)
        {
            // References are stored as passed, and readonly fields keep them from being replaced
            // afterwards.
            mConnection = Connection;
            mJoint = Joint;
        }
    }
}
