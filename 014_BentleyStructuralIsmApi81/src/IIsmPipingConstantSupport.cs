/*
 * Declares a constant support on a piping line. Every value is either nullable or a reference, so
 * any of them can be unset and callers must check before use.
 */
using System;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmPipingConstantSupport : IIsmPipingSupport, IIsmPipingMember, IIsmMember, IIsmObject, IIsmPropertyHolder
	{
		Nullable<IsmPipingSpringSupportDesignMethod> DesignMethod{ get; set; }
		Nullable<double> MaximumVerticalTravelRange{ get; set; }
		Nullable<double> MovementDistance{ get; set; }
		Nullable<double> Load{ get; set; }
		string CatalogName{ get; set; }
		Nullable<IsmPipingSupportHangerType> SpringType{ get; set; }
		Nullable<bool> IsDesigned{ get; set; }
		Nullable<int> HangerCount{ get; set; }
	}
}
