/*
 * Declares a piping material that exposes, without a setter, the piping members that use it.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmPipingMemberMaterial : IIsmMaterial, IIsmObject, IIsmPropertyHolder
	{
		IList<IIsmPipingMember> UsedByPipingMembers{ get; }
	}
}
