/*
 * Two views of one load row layout: ILoadsHSSMitredKnee exposes each value as a column across all
 * rows, while ILoadsHSSMitredKneeRecord holds one row, whose attributes tag the N and V values as
 * forces and the M values as linear moments.
 */
using General.Core;
using Bentley.Structural.Units;

namespace ASConnectionDesign.Connections
{
	public interface ILoadsHSSMitredKnee
	{
		IStringColumn Description { get; }
		IQuantityColumn Nx_2 { get; }
		IQuantityColumn Vx_2 { get; }
		IQuantityColumn Mx_2 { get; }
		IQuantityColumn Nx_1 { get; }
		IQuantityColumn Vx_1 { get; }
		IQuantityColumn Mx_1 { get; }

	}
	public interface ILoadsHSSMitredKneeRecord
	{
		string Description { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Nx_2 { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Vx_2 { get; set; }
		[QuantitySpecifications(DataType.LinearMoment)]
		Quantity Mx_2 { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Nx_1 { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Vx_1 { get; set; }
		[QuantitySpecifications(DataType.LinearMoment)]
		Quantity Mx_1 { get; set; }

	}
}
