/*
 * Declares a VStop support with a nullable VStop type, up and down gaps, a gap type and a friction
 * coefficient.
 */
using System;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmPipingVStopSupport : IIsmPipingSupport, IIsmPipingMember, IIsmMember, IIsmObject, IIsmPropertyHolder
	{
		Nullable<IsmPipingVStopSupportType> VStopType{ get; set; }
		Nullable<double> GapUp{ get; set; }
		Nullable<double> GapDown{ get; set; }
		Nullable<IsmPipingSupportGapType> GapType{ get; set; }
		Nullable<double> FrictionCoefficient{ get; set; }
	}
}
