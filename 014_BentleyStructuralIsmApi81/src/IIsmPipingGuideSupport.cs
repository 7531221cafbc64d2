/*
 * Declares a guide support with a stiffness, four directional gaps, a gap type and a friction
 * coefficient, each nullable so an unset value reads as null.
 */
using System;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmPipingGuideSupport : IIsmPipingSupport, IIsmPipingMember, IIsmMember, IIsmObject, IIsmPropertyHolder
	{
		Nullable<double> Stiffness{ get; set; }
		Nullable<double> GapUp{ get; set; }
		Nullable<double> GapDown{ get; set; }
		Nullable<double> GapLeft{ get; set; }
		Nullable<double> GapRight{ get; set; }
		Nullable<double> FrictionCoefficient{ get; set; }
		Nullable<IsmPipingSupportGapType> GapType{ get; set; }
	}
}
