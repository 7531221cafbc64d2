/*
 * Row record matching ILoadsV2, holding a description and one V2 value tagged Force.
 */
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
	public interface ILoadsV2Record
	{
		string Description { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity V2 { get; set; }

	}
}
