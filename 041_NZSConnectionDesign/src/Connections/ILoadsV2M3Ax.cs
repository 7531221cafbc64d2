/*
 * Pairs a column view and a record view of a description with Axial and V2 tagged Force and M33
 * tagged LinearMoment. Unlike ILoadsV2Ax, there is no LoadType.
 */
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
	public interface ILoadsV2M3Ax
	{
		IStringColumn Description { get; }
		IQuantityColumn Axial { get; }
		IQuantityColumn V2 { get; }
		IQuantityColumn M33 { get; }

	}
	public interface ILoadsV2M3AxRecord
	{
		string Description { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Axial { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity V2 { get; set; }
		[QuantitySpecifications(DataType.LinearMoment)]
		Quantity M33 { get; set; }

	}
}
