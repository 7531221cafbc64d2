/*
 * Declares a reducer whose segment Location hides the inherited one and whose end diameters sit
 * alongside the inherited Diameter and NominalDiameter.
 */
using System;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmPipingReducerComponent : IIsmPipingComponent, IIsmPipingMember, IIsmMember, IIsmObject, IIsmPropertyHolder
	{
		IIsmLineSegment3D Location{ get; set; }
		Nullable<double> EndDiameter{ get; set; }
		Nullable<double> EndNominalDiameter{ get; set; }
	}
}
