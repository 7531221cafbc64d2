/*
 * Pairs a column view and a record view of a description, an Nx Force value, an Mx LinearMoment
 * value and an untagged int LoadType.
 */
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
	public interface ILoadsM3Ax
	{
		IStringColumn Description { get; }
		IQuantityColumn Nx { get; }
		IQuantityColumn Mx { get; }
		IIntColumn LoadType { get; }

	}
	public interface ILoadsM3AxRecord
	{
		string Description { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Nx { get; set; }
		[QuantitySpecifications(DataType.LinearMoment)]
		Quantity Mx { get; set; }
		int LoadType { get; set; }

	}
}
