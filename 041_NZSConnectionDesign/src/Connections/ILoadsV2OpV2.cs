/*
 * Pairs a column view and a record view of a description, V2 and LeftBeamV2, both tagged Force,
 * with no Axial or LoadType.
 */
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
	public interface ILoadsV2OpV2
	{
		IStringColumn Description { get; }
		IQuantityColumn V2 { get; }
		IQuantityColumn LeftBeamV2 { get; }

	}
	public interface ILoadsV2OpV2Record
	{
		string Description { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity V2 { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity LeftBeamV2 { get; set; }

	}
}
