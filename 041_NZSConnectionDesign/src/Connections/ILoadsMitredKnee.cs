/*
 * Pairs a column view and a record view of a description, Nx_1 and Vx_1 tagged Force, and an
 * unsuffixed Mx tagged LinearMoment. Unlike ILoadsHSSMitredKnee, it has no _2 set.
 */
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
	public interface ILoadsMitredKnee
	{
		IStringColumn Description { get; }
		IQuantityColumn Nx_1 { get; }
		IQuantityColumn Vx_1 { get; }
		IQuantityColumn Mx { get; }

	}
	public interface ILoadsMitredKneeRecord
	{
		string Description { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Nx_1 { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Vx_1 { get; set; }
		[QuantitySpecifications(DataType.LinearMoment)]
		Quantity Mx { get; set; }

	}
}
