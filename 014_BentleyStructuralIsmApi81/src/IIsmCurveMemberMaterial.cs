/*
 * Describes a material that reports the curve members using it, matching the
 * IIsmCurveMember.Material type.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmCurveMemberMaterial : IIsmMaterial, IIsmObject, IIsmPropertyHolder
	{
		IList<IIsmCurveMember> UsedByCurveMembers { get; }
	}
}
