/*
 * Declares a line stop support with a nullable stiffness, forward and backward gaps and a gap
 * type; unlike the incline support it has no direction or friction.
 */
using System;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmPipingLineStopSupport : IIsmPipingSupport, IIsmPipingMember, IIsmMember, IIsmObject, IIsmPropertyHolder
	{
		Nullable<double> Stiffness{ get; set; }
		Nullable<double> GapForward{ get; set; }
		Nullable<double> GapBackward{ get; set; }
		Nullable<IsmPipingSupportGapType> GapType{ get; set; }
	}
}
