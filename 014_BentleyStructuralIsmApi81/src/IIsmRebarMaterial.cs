/*
 * Declares a rebar material with a nullable area, diameter, yield stress, coating, surface and
 * detailing code, and the bars that use it. Its shadow id copying takes one tolerance each for
 * area, diameter and stress.
 */
using System;
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmRebarMaterial : IIsmObject, IIsmPropertyHolder
	{
		Nullable<double> Area{ get; set; }
		Nullable<double> Diameter{ get; set; }
		Nullable<double> YieldStress{ get; set; }
		Nullable<IsmRebarCoating> Coating{ get; set; }
		Nullable<IsmRebarSurface> Surface{ get; set; }
		IList<IIsmRebar> UsedByBars{ get; }
		Nullable<IsmRebarDetailingCode> DetailingCode{ get; set; }
		bool CopyShadowId(double areaTolerance, double diameterTolerance, double stressTolerance);
	}
}
