/*
 * Declares a nozzle component with a segment Location that hides the inherited one, a flexibility
 * method, a vessel direction and diameter, and three nullable stiffnesses.
 */
using System;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmPipingNozzleComponent : IIsmPipingComponent, IIsmPipingMember, IIsmMember, IIsmObject, IIsmPropertyHolder
	{
		IIsmLineSegment3D Location{ get; set; }
		Nullable<IsmPipingNozzleFlexibilityType> FlexibilityMethod{ get; set; }
		IIsmPoint3D VesselDirection{ get; set; }
		Nullable<double> VesselDiameter{ get; set; }
		Nullable<double> RadialStiffness{ get; set; }
		Nullable<double> CircularStiffness{ get; set; }
		Nullable<double> LongitudinalStiffness{ get; set; }
	}
}
