/*
 * Wraps a GPlateCBB connection and its GussetBeamBracesJointDXF joint as an IConnectionDataReport.
 */
using ASConnectionDesign.Connections;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Joint;
namespace ASConnectionDesignVM.Connections
{
    public partial class GPlateCBB_Report :IConnectionDataReport
    {
        private readonly GPlateCBB mConnection;
        private readonly GussetBeamBracesJointDXF mJoint;
        /// <summary>
        /// Fields are readonly, so each report stays bound to the connection and joint passed here.
        /// </summary>
        public GPlateCBB_Report(GPlateCBB Connection, GussetBeamBracesJointDXF Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }
    }
}
