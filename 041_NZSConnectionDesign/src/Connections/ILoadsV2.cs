/*
 * Column view of a description and a single V2 column, with ILoadsV2Record holding the matching
 * row values.
 */
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
	public interface ILoadsV2
	{
		IStringColumn Description { get; }
		IQuantityColumn V2 { get; }

	}
}
