/*
 * Pairs a GPlateCBB connection with its GussetBeamBracesJointDXF joint behind the
 * IConnectionDataReport interface, storing both once at construction.
 */
using ConnectionDesignFramework.Reports;

namespace GBConnectionDesignVM.Connections
{
	public partial class GPlateCBB_Report : IConnectionDataReport
	{
		private readonly GBConnectionDesign.Connections.GPlateCBB mConnection;
		private readonly ConnectionDesignFramework.Joint.GussetBeamBracesJointDXF mJoint;

		/// <summary>
		/// Both arguments are stored as given, with no null checks.
		/// </summary>
		public GPlateCBB_Report(GBConnectionDesign.Connections.GPlateCBB Connection, ConnectionDesignFramework.Joint.GussetBeamBracesJointDXF Joint)
		{
			mConnection = Connection;
			mJoint = Joint;
		}
	}
}
