/*
 * Pairs a column view and a record view that add LeftBeamV2 to the ILoadsV2Ax members. Axial, V2
 * and LeftBeamV2 are all tagged Force, and LoadType is a plain int.
 */
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
	public interface ILoadsV2AxOpV2
	{
		IStringColumn Description { get; }
		IQuantityColumn Axial { get; }
		IQuantityColumn V2 { get; }
		IQuantityColumn LeftBeamV2 { get; }
		IIntColumn LoadType { get; }

	}
	public interface ILoadsV2AxOpV2Record
	{
		string Description { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Axial { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity V2 { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity LeftBeamV2 { get; set; }
		int LoadType { get; set; }

	}
}
