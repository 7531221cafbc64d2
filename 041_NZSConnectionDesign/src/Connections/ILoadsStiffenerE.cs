/*
 * Pairs a column view and a record view of a description, an unprefixed Nx, Vx and Mx set, a
 * Left-prefixed set of the same three, and a separate Vx_s. Every N and V member, Vx_s included,
 * is tagged Force and every M member LinearMoment.
 */
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
	public interface ILoadsStiffenerE
	{
		IStringColumn Description { get; }
		IQuantityColumn Nx { get; }
		IQuantityColumn Vx { get; }
		IQuantityColumn Mx { get; }
		IQuantityColumn LeftNx { get; }
		IQuantityColumn LeftVx { get; }
		IQuantityColumn LeftMx { get; }
		IQuantityColumn Vx_s { get; }

	}
	public interface ILoadsStiffenerERecord
	{
		string Description { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Nx { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Vx { get; set; }
		[QuantitySpecifications(DataType.LinearMoment)]
		Quantity Mx { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity LeftNx { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity LeftVx { get; set; }
		[QuantitySpecifications(DataType.LinearMoment)]
		Quantity LeftMx { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Vx_s { get; set; }

	}
}
