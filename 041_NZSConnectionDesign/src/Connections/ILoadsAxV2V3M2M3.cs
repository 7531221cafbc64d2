/*
 * Declares a load table of a description column plus five quantity columns, and a matching row
 * record. The record's properties have the same names and hold single values, each tagged as Force
 * or LinearMoment.
 */
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
	public interface ILoadsAxV2V3M2M3
	{
		IStringColumn Description { get; }
		IQuantityColumn ColAxial { get; }
		IQuantityColumn ColV2 { get; }
		IQuantityColumn ColV3 { get; }
		IQuantityColumn ColM22 { get; }
		IQuantityColumn ColM33 { get; }

	}
	public interface ILoadsAxV2V3M2M3Record
	{
		string Description { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity ColAxial { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity ColV2 { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity ColV3 { get; set; }
		/// <summary>
		/// ColM22 and ColM33 are the only LinearMoment members in the record; the other three are
		/// Force.
		/// </summary>
		[QuantitySpecifications(DataType.LinearMoment)]
		Quantity ColM22 { get; set; }
		[QuantitySpecifications(DataType.LinearMoment)]
		Quantity ColM33 { get; set; }

	}
}
