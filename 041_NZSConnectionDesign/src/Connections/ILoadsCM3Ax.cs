/*
 * Pairs a column view and a record view of a description, an Axial Force value, an M33
 * LinearMoment value and an untagged int LoadType.
 */
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
	public interface ILoadsCM3Ax
	{
		IStringColumn Description { get; }
		IQuantityColumn Axial { get; }
		IQuantityColumn M33 { get; }
		IIntColumn LoadType { get; }

	}
	public interface ILoadsCM3AxRecord
	{
		string Description { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Axial { get; set; }
		[QuantitySpecifications(DataType.LinearMoment)]
		Quantity M33 { get; set; }
		int LoadType { get; set; }

	}
}
