/*
 * Pairs a column view and a record view of a description, an Axial Force quantity and an untagged
 * int LoadType.
 */
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
	public interface ILoadsCAx
	{
		IStringColumn Description { get; }
		IQuantityColumn Axial { get; }
		IIntColumn LoadType { get; }

	}
	public interface ILoadsCAxRecord
	{
		string Description { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Axial { get; set; }
		int LoadType { get; set; }

	}
}
