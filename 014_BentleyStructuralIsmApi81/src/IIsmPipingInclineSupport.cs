/*
 * Declares an incline support with a nullable stiffness, forward and backward gaps, a gap type and
 * friction, plus a direction point.
 */
using System;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmPipingInclineSupport : IIsmPipingSupport, IIsmPipingMember, IIsmMember, IIsmObject, IIsmPropertyHolder
	{
		Nullable<double> Stiffness{ get; set; }
		Nullable<double> GapForward{ get; set; }
		Nullable<double> GapBackward{ get; set; }
		Nullable<IsmPipingSupportGapType> GapType{ get; set; }
		Nullable<double> FrictionCoefficient{ get; set; }
		IIsmPoint3D Direction{ get; set; }
	}
}
