 /*
  * Keeps a gusset-plate connection and its truss branches joint together as the data behind a
  * connection report, both fixed when the report is built.
  */
 using ConnectionDesignFramework;
using ConnectionDesignFramework.Reports;

namespace AISCConnectionDesignVM.Connections
{
    public partial class GussetPlateTGB_Report : IConnectionDataReport
    {
        #region Fields
        /// <summary>
        /// Readonly, so the report stays bound to the connection and joint it was built with.
        /// </summary>
        private readonly AISCConnectionDesign.Connections.GussetPlateTGB mConnection;
        private readonly ConnectionDesignFramework.Joint.TrussGussetBranchesJoint mJoint;
        #endregion


        /// <summary>
        /// Both arguments are stored as given; a null is kept rather than rejected.
        /// </summary>
        public GussetPlateTGB_Report(AISCConnectionDesign.Connections.GussetPlateTGB Connection, ConnectionDesignFramework.Joint.TrussGussetBranchesJoint Joint)
        {
            mConnection = Connection;
            mJoint = Joint;
        }
    }
}
