/*
 * Declares a node on a piping line with a joint type, a weld size, joint offsets and overall,
 * in-plane and out-of-plane stress intensification factors, all nullable.
 */
using System;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmPipingNode : IIsmNode, IIsmObject, IIsmPropertyHolder
	{
		Nullable<IsmPipingJointType> JointType{ get; set; }
		Nullable<double> WeldSize{ get; set; }
		Nullable<double> OffsetJoint{ get; set; }
		Nullable<double> OffsetAverage{ get; set; }
		Nullable<double> OffsetMaximum{ get; set; }
		Nullable<double> StressIntensificationFactor{ get; set; }
		Nullable<double> InPlaneStressIntensificationFactor{ get; set; }
		Nullable<double> OutPlaneStressIntensificationFactor{ get; set; }
	}
}
