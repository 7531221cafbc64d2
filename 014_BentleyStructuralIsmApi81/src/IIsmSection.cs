/*
 * Declares a section that lists the curve members using it and reports whether it includes
 * material.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmSection : IIsmObject, IIsmPropertyHolder
	{
		IList<IIsmCurveMember> UsedByCurveMembers{ get; }
		bool IncludesMaterial{ get; }
	}
}
