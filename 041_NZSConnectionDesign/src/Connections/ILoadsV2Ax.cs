/*
 * Column view of a description, Axial, V2 and an int LoadType, matched by name in
 * ILoadsV2AxRecord.
 */
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
	public interface ILoadsV2Ax
	{
		IStringColumn Description { get; }
		IQuantityColumn Axial { get; }
		IQuantityColumn V2 { get; }
		IIntColumn LoadType { get; }

	}
}
