/*
 * Declares a flange component with a tag, a flange type, a pressure rating, weights, a series, a
 * placement, a joint type and joint offsets; all its numeric and enum values are nullable.
 */
using System;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmPipingFlangeComponent : IIsmPipingComponent, IIsmPipingMember, IIsmMember, IIsmObject, IIsmPropertyHolder
	{
		string Tag{ get; set; }
		/// <summary>
		/// Redeclares Location as a point, which hides the geometric Location inherited from
		/// IIsmPipingComponent, so the member a caller reaches depends on which interface type it
		/// holds.
		/// </summary>
		IIsmPoint3D Location{ get; set; }
		Nullable<IsmPipingFlangeType> FlangeType{ get; set; }
		string PressureRating{ get; set; }
		Nullable<double> Weight{ get; set; }
		Nullable<double> BoltNutWeight{ get; set; }
		string Series{ get; set; }
		IIsmPoint3D Direction{ get; set; }
		Nullable<IsmPipingFlangePlacement> Placement{ get; set; }
		Nullable<IsmPipingJointType> JointType{ get; set; }
		Nullable<double> JointStressIntensificationFactor{ get; set; }
		Nullable<double> OffsetJoint{ get; set; }
		Nullable<double> OffsetAverage{ get; set; }
		Nullable<double> OffsetMaximum{ get; set; }
	}
}
