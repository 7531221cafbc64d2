/*
 * Declares what a pipe component on a piping line carries: nullable rigidity and diameters, a
 * geometric location, an orientation point and a read-only ordered node list.
 */
using System;
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmPipingComponent : IIsmPipingMember, IIsmMember, IIsmObject, IIsmPropertyHolder
	{
		Nullable<bool> IsRigid{ get; set; }
		IIsmGeometric3D Location{ get; set; }
		Nullable<double> Diameter{ get; set; }
		Nullable<double> NominalDiameter{ get; set; }
		Nullable<double> WallThickness{ get; set; }
		IList<IIsmNode> NodesInOrder{ get; }
		IIsmPoint3D Orientation{ get; set; }
	}
}
