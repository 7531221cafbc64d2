/*
 * Describes a load table of a description plus fourteen quantity columns, and a record with the
 * same fourteen names holding single values. The names fall into an unprefixed group, a LeftBeam
 * group, a Col group and four Brace axials. In the record every Axial, V2 and Brace member is
 * tagged Force and every M member LinearMoment.
 */
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
	public interface ILoadsCBB
	{
		IStringColumn Description { get; }
		IQuantityColumn Axial { get; }
		IQuantityColumn V2 { get; }
		IQuantityColumn M33 { get; }
		IQuantityColumn LeftBeamAxial { get; }
		IQuantityColumn LeftBeamV2 { get; }
		IQuantityColumn LeftBeamM3 { get; }
		IQuantityColumn ColAxial { get; }
		IQuantityColumn ColV2 { get; }
		IQuantityColumn ColM3 { get; }
		IQuantityColumn ColM2 { get; }
		IQuantityColumn Brace1Axial { get; }
		IQuantityColumn Brace2Axial { get; }
		IQuantityColumn Brace3Axial { get; }
		IQuantityColumn Brace4Axial { get; }

	}
	/// <summary>
	/// Row counterpart of ILoadsCBB, whose member names and order it matches one to one.
	/// </summary>
	public interface ILoadsCBBRecord
	{
		string Description { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Axial { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity V2 { get; set; }
		[QuantitySpecifications(DataType.LinearMoment)]
		Quantity M33 { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity LeftBeamAxial { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity LeftBeamV2 { get; set; }
		[QuantitySpecifications(DataType.LinearMoment)]
		Quantity LeftBeamM3 { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity ColAxial { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity ColV2 { get; set; }
		/// <summary>
		/// Unlike the unprefixed M33, the column moments are named ColM3 and ColM2, with ColM3
		/// listed first.
		/// </summary>
		[QuantitySpecifications(DataType.LinearMoment)]
		Quantity ColM3 { get; set; }
		[QuantitySpecifications(DataType.LinearMoment)]
		Quantity ColM2 { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Brace1Axial { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Brace2Axial { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Brace3Axial { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Brace4Axial { get; set; }

	}
}
