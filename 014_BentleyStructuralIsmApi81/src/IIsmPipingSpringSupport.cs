/*
 * Declares a spring support. It repeats every member of the constant support (design method,
 * travel range, movement, load, catalog name, spring type, designed flag and hanger count) and
 * adds a load variation ratio, a stiffness, a spring size and a spring figure.
 */
using System;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmPipingSpringSupport : IIsmPipingSupport, IIsmPipingMember, IIsmMember, IIsmObject, IIsmPropertyHolder
	{
		Nullable<IsmPipingSpringSupportDesignMethod> DesignMethod{ get; set; }
		Nullable<double> MaximumVerticalTravelRange{ get; set; }
		Nullable<double> MovementDistance{ get; set; }
		Nullable<double> Load{ get; set; }
		Nullable<double> LoadVariationRatio{ get; set; }
		Nullable<double> Stiffness{ get; set; }
		string CatalogName{ get; set; }
		Nullable<IsmPipingSupportHangerType> SpringType{ get; set; }
		Nullable<bool> IsDesigned{ get; set; }
		Nullable<int> HangerCount{ get; set; }
		string SpringSize{ get; set; }
		string SpringFigure{ get; set; }
	}
}
