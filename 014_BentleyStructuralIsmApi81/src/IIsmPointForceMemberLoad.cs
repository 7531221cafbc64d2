/*
 * Declares a point load on a member with force and moment given as points, a location and a
 * nullable nodal-load flag.
 */
using System;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmPointForceMemberLoad : IIsmForceMemberLoad, IIsmMemberLoad, IIsmLoad, IIsmSubObject, IIsmObject, IIsmPropertyHolder
	{
		IIsmPoint3D Force{ get; set; }
		IIsmPoint3D Moment{ get; set; }
		IIsmPoint3D Location{ get; set; }
		Nullable<bool> IsNodalLoad{ get; set; }
	}
}
