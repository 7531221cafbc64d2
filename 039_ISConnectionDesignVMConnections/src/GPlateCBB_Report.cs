using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using ISConnectionDesign.Connections;

namespace ISConnectionDesignVM.Connections
{
    public partial class GPlateCBB_Report : IConnectionDataReport
    {
        /// <summary>
        /// Set once in the constructor; null is not checked here.
        /// </summary>
        private readonly GPlateCBB mConnection;
        private readonly GussetBeamBracesJointDXF mJoint;

        /// <summary>
        /// Partial class: the report members that read these fields live in other parts; this part
        /// only stores the connection and joint drawing.
        /// </summary>
        public GPlateCBB_Report(GPlateCBB Connection, GussetBeamBracesJointDXF Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }
    }
}
