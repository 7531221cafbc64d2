/*
 * Keeps one GPlateCBB connection and its joint for this IConnectionDataReport implementation.
 */
using CSAConnectionDesign.Connections;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;

namespace CSAConnectionDesignVM.Connections
{
	public partial class GPlateCBB_Report : IConnectionDataReport
	{
		private readonly GPlateCBB mConnection;
		private readonly GussetBeamBracesJointDXF mJoint;

		/// <summary>
		/// Both arguments are stored as given, without null checks; the readonly fields cannot be
		/// reassigned after construction.
		/// </summary>
		public GPlateCBB_Report(GPlateCBB Connection, GussetBeamBracesJointDXF Joint)
		{
			mConnection = Connection;
			mJoint = Joint;
		}
	}
}
