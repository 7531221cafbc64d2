/*
 * Declares a damper support with a nullable stiffness and a direction given as a 3D point.
 */
using System;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmPipingDamperSupport : IIsmPipingSupport, IIsmPipingMember, IIsmMember, IIsmObject, IIsmPropertyHolder
	{
		Nullable<double> Stiffness{ get; set; }
		IIsmPoint3D Direction{ get; set; }
	}
}
