/*
 * Row record matching ILoadsV2Ax by name, with Axial and V2 tagged Force plus an untagged int
 * LoadType.
 */
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
	public interface ILoadsV2AxRecord
	{
		string Description { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Axial { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity V2 { get; set; }
		int LoadType { get; set; }

	}
}
