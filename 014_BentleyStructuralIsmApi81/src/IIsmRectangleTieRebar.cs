/*
 * Declares a rectangular tie rebar with a nullable depth and width.
 */
using System;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmRectangleTieRebar : IIsmPerpendicularRebar, IIsmRebar, IIsmSubObject, IIsmObject, IIsmPropertyHolder
	{
		Nullable<double> Depth{ get; set; }
		Nullable<double> Width{ get; set; }
	}
}
