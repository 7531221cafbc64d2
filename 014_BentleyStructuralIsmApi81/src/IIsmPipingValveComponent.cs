/*
 * Declares a valve component with a tag, a valve type, a segment Location hiding the inherited
 * one, valve and actuator weights, an actuator flag and length, and a pressure rating.
 */
using System;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmPipingValveComponent : IIsmPipingComponent, IIsmPipingMember, IIsmMember, IIsmObject, IIsmPropertyHolder
	{
		string Tag{ get; set; }
		Nullable<IsmPipingValveType> ValveType{ get; set; }
		IIsmLineSegment3D Location{ get; set; }
		Nullable<double> ValveWeight{ get; set; }
		Nullable<bool> HasActuator{ get; set; }
		Nullable<double> ActuatorWeight{ get; set; }
		Nullable<double> ActuatorLength{ get; set; }
		string PressureRating{ get; set; }
	}
}
