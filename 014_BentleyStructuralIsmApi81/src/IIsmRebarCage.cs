/*
 * Declares a rebar cage that lists its bars and assigns itself to a substructure, with includeBars
 * choosing whether the bars go too.
 */
using System.Collections.Generic;

namespace Bentley.Structural.Ism.Api_8_1
{
	public interface IIsmRebarCage : IIsmObject, IIsmPropertyHolder
	{
		IList<IIsmRebar> Bars{ get; }
		void AssignToSubStructure(IIsmSubStructure ismSubStructure, bool includeBars);
	}
}
