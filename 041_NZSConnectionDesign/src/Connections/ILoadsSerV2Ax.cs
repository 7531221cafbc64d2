/*
 * Pairs a column view and a record view of a description, Axial and V2 tagged Force, and an int
 * LoadType. These are the same members as ILoadsV2Ax and ILoadsV2AxRecord.
 */
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
	public interface ILoadsSerV2Ax
	{
		IStringColumn Description { get; }
		IQuantityColumn Axial { get; }
		IQuantityColumn V2 { get; }
		IIntColumn LoadType { get; }

	}
	public interface ILoadsSerV2AxRecord
	{
		string Description { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Axial { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity V2 { get; set; }
		int LoadType { get; set; }

	}
}
