/*
 * Declares a tie link support with a nullable stiffness, forward and backward gaps, a gap type and
 * a friction coefficient, and no direction.
 */
using System;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmPipingTieLinkSupport : IIsmPipingSupport, IIsmPipingMember, IIsmMember, IIsmObject, IIsmPropertyHolder
	{
		Nullable<double> Stiffness{ get; set; }
		Nullable<double> GapForward{ get; set; }
		Nullable<double> GapBackward{ get; set; }
		Nullable<IsmPipingSupportGapType> GapType{ get; set; }
		Nullable<double> FrictionCoefficient{ get; set; }
	}
}
