using ConnectionDesignFramework.Reports;
using NZSConnectionDesign.Connections;

namespace NZSConnectionDesignVM.Connections
{
    public partial class GPlateCBB_Report : IConnectionDataReport
    {
        /// <summary>
        /// Held for the report's lifetime; readonly, so set only by the constructor and never
        /// replaced afterwards.
        /// </summary>
        private readonly GPlateCBB mConnection;
        private readonly ConnectionDesignFramework.Joint.GussetBeamBracesJointDXF mJoint;

        /// <summary>
        /// Both arguments are stored as given, with no null check.
        /// </summary>
        public GPlateCBB_Report(GPlateCBB Connection, ConnectionDesignFramework.Joint.GussetBeamBracesJointDXF Joint)

        {
            mConnection = Connection;
            mJoint = Joint;

        }
    }
}
