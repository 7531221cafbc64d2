/*
 * Pairs a column view and a record view of a description; axial, moment and shear for a right and
 * a left chord; axial only for six numbered branches; and an int LoadType. It is the
 * ILoadsChordBranches layout without branch moments or point loads, keeping the same names and
 * order for the members it retains.
 */
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
	public interface ILoadsTGB
	{
		IStringColumn Description { get; }
		IQuantityColumn RightChordAxial { get; }
		IQuantityColumn RightChordMoment { get; }
		IQuantityColumn RightChordShear { get; }
		IQuantityColumn LeftChordAxial { get; }
		IQuantityColumn LeftChordMoment { get; }
		IQuantityColumn LeftChordShear { get; }
		/// <summary>
		/// The branch axials run from 1 to 6 in order, and each is a Force quantity in the record.
		/// </summary>
		IQuantityColumn Branch1Axial { get; }
		IQuantityColumn Branch2Axial { get; }
		IQuantityColumn Branch3Axial { get; }
		IQuantityColumn Branch4Axial { get; }
		IQuantityColumn Branch5Axial { get; }
		IQuantityColumn Branch6Axial { get; }
		IIntColumn LoadType { get; }

	}
	public interface ILoadsTGBRecord
	{
		string Description { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity RightChordAxial { get; set; }
		[QuantitySpecifications(DataType.LinearMoment)]
		Quantity RightChordMoment { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity RightChordShear { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity LeftChordAxial { get; set; }
		[QuantitySpecifications(DataType.LinearMoment)]
		Quantity LeftChordMoment { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity LeftChordShear { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Branch1Axial { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Branch2Axial { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Branch3Axial { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Branch4Axial { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Branch5Axial { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Branch6Axial { get; set; }
		/// <summary>
		/// Apart from Description, LoadType is the only member without a QuantitySpecifications
		/// tag.
		/// </summary>
		int LoadType { get; set; }

	}
}
