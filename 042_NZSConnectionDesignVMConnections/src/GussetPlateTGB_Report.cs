/*
 * Keeps a gusset plate connection and its truss gusset branches joint, set once in the
 * constructor, as the data behind this connection report.
 */
using NZSConnectionDesign.Connections;
using ConnectionDesignFramework.Reports;

namespace NZSConnectionDesignVM.Connections {
	public partial class GussetPlateTGB_Report : IConnectionDataReport {

		private readonly NZSConnectionDesign.Connections.GussetPlateTGB mConnection;
		private readonly ConnectionDesignFramework.Joint.TrussGussetBranchesJoint mJoint;

		/// <summary>
		/// Stores both arguments as given; a null argument stays null in its field.
		/// </summary>
		public GussetPlateTGB_Report(NZSConnectionDesign.Connections.GussetPlateTGB Connection, ConnectionDesignFramework.Joint.TrussGussetBranchesJoint Joint) {
			mConnection = Connection;
			mJoint = Joint;
		}
	}
}
