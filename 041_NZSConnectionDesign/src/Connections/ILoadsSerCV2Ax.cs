/*
 * Pairs a column view and a record view of a description, Axial and V2 both tagged Force, and an
 * untagged int LoadType. The member set equals that of ILoadsSerV2Ax.
 */
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
	public interface ILoadsSerCV2Ax
	{
		IStringColumn Description { get; }
		IQuantityColumn Axial { get; }
		IQuantityColumn V2 { get; }
		IIntColumn LoadType { get; }

	}
	public interface ILoadsSerCV2AxRecord
	{
		string Description { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Axial { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity V2 { get; set; }
		int LoadType { get; set; }

	}
}
