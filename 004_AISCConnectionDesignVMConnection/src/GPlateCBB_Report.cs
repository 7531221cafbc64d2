/*
 * Keeps a GPlateCBB connection and its GussetBeamBracesJointDXF joint in read-only fields that
 * only the constructor sets.
 */
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Joint;


namespace AISCConnectionDesignVM.Connections
{
    public partial class GPlateCBB_Report : IConnectionDataReport
    {
        readonly AISCConnectionDesign.Connections.GPlateCBB mConnection;
        readonly GussetBeamBracesJointDXF mJoint;
        public GPlateCBB_Report(AISCConnectionDesign.Connections.GPlateCBB Connection, GussetBeamBracesJointDXF Joint)
        {
            // Both arguments are stored as given, null included, with no checks.
            mConnection = Connection; mJoint = Joint;
        }
    }
}
