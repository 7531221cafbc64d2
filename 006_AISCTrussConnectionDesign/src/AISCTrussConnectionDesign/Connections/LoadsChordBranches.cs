/*
 * Describes a load table for a chord with up to six branches in two parallel forms:
 * ILoadsChordBranches exposes whole columns, and ILoadsChordBranchesRecord exposes one row. Both
 * list the same 28 members by name, with IStringColumn, IQuantityColumn and IIntColumn matching
 * string, Quantity and int. Each row holds a description and the axial, moment and shear at the
 * right and left chord ends. It also holds an axial force plus in-plane and out-of-plane moments
 * for six numbered branches, vertical and horizontal point loads, and an integer load type.
 */
using General.Core;
using General.DataRepository;


namespace AISCTrussConnectionDesign.Connections
{
	/// <summary>
	/// Column view: each property yields one column spanning all load rows. All are get-only, so
	/// the column objects themselves cannot be swapped through this interface.
	/// </summary>
	public interface ILoadsChordBranches
	{
		IStringColumn Description { get; }

		IQuantityColumn RightChordAxial { get; }
		IQuantityColumn RightChordMoment { get; }
		IQuantityColumn RightChordShear { get; }

		IQuantityColumn LeftChordAxial { get; }
		IQuantityColumn LeftChordMoment { get; }
		IQuantityColumn LeftChordShear { get; }

		/// <summary>
		/// The branch columns run from Branch1 to Branch6, each with an axial, in-plane moment and
		/// out-of-plane moment column, giving 18 columns.
		/// </summary>
		IQuantityColumn Branch1Axial { get; }
		IQuantityColumn Branch1InPlaneMoment { get; }
		IQuantityColumn Branch1OutOfPlaneMoment { get; }

		IQuantityColumn Branch2Axial { get; }
		IQuantityColumn Branch2InPlaneMoment { get; }
		IQuantityColumn Branch2OutOfPlaneMoment { get; }

		IQuantityColumn Branch3Axial { get; }
		IQuantityColumn Branch3InPlaneMoment { get; }
		IQuantityColumn Branch3OutOfPlaneMoment { get; }

		IQuantityColumn Branch4Axial { get; }
		IQuantityColumn Branch4InPlaneMoment { get; }
		IQuantityColumn Branch4OutOfPlaneMoment { get; }

		IQuantityColumn Branch5Axial { get; }
		IQuantityColumn Branch5InPlaneMoment { get; }
		IQuantityColumn Branch5OutOfPlaneMoment { get; }

		IQuantityColumn Branch6Axial { get; }
		IQuantityColumn Branch6InPlaneMoment { get; }
		IQuantityColumn Branch6OutOfPlaneMoment { get; }

		IQuantityColumn PointLoadVert { get; }
		IQuantityColumn PointLoadHorz { get; }

		/// <summary>
		/// The load type is a plain integer column; the interface attaches no enumeration or range
		/// to it.
		/// </summary>
		IIntColumn LoadType { get; }
	}

	/// <summary>
	/// Row view: one settable value for each column of ILoadsChordBranches, under the same names.
	/// Each Quantity property carries a QuantitySpecifications attribute naming a DataType, either
	/// AXIAL_FORCE or SHEAR_FORCE.
	/// </summary>
	public interface ILoadsChordBranchesRecord
	{
		/// <summary>
		/// Description is the only text field and the only non-int property without a
		/// QuantitySpecifications attribute.
		/// </summary>
		string Description { get; set; }

		[QuantitySpecifications(DataType.AXIAL_FORCE)]
		Bentley.Structural.Units.Quantity RightChordAxial{ get; set; }

		[QuantitySpecifications(DataType.SHEAR_FORCE)]
		Bentley.Structural.Units.Quantity RightChordMoment { get; set; }

		[QuantitySpecifications(DataType.AXIAL_FORCE)]
		Bentley.Structural.Units.Quantity RightChordShear { get; set; }

		[QuantitySpecifications(DataType.AXIAL_FORCE)]
		Bentley.Structural.Units.Quantity LeftChordAxial { get; set; }

		[QuantitySpecifications(DataType.SHEAR_FORCE)]
		Bentley.Structural.Units.Quantity LeftChordMoment { get; set; }

		[QuantitySpecifications(DataType.AXIAL_FORCE)]
		Bentley.Structural.Units.Quantity LeftChordShear { get; set; }

		/// <summary>
		/// Within each branch, the axial property is tagged AXIAL_FORCE and both moment properties
		/// are tagged SHEAR_FORCE.
		/// </summary>
		[QuantitySpecifications(DataType.AXIAL_FORCE)]
		Bentley.Structural.Units.Quantity Branch1Axial { get; set; }

		[QuantitySpecifications(DataType.SHEAR_FORCE)]
		Bentley.Structural.Units.Quantity Branch1InPlaneMoment { get; set; }

		[QuantitySpecifications(DataType.SHEAR_FORCE)]
		Bentley.Structural.Units.Quantity Branch1OutOfPlaneMoment { get; set; }

		[QuantitySpecifications(DataType.AXIAL_FORCE)]
		Bentley.Structural.Units.Quantity Branch2Axial { get; set; }

		[QuantitySpecifications(DataType.SHEAR_FORCE)]
		Bentley.Structural.Units.Quantity Branch2InPlaneMoment { get; set; }

		[QuantitySpecifications(DataType.SHEAR_FORCE)]
		Bentley.Structural.Units.Quantity Branch2OutOfPlaneMoment { get; set; }

		[QuantitySpecifications(DataType.AXIAL_FORCE)]
		Bentley.Structural.Units.Quantity Branch3Axial { get; set; }

		[QuantitySpecifications(DataType.SHEAR_FORCE)]
		Bentley.Structural.Units.Quantity Branch3InPlaneMoment { get; set; }

		[QuantitySpecifications(DataType.SHEAR_FORCE)]
		Bentley.Structural.Units.Quantity Branch3OutOfPlaneMoment { get; set; }

		[QuantitySpecifications(DataType.AXIAL_FORCE)]
		Bentley.Structural.Units.Quantity Branch4Axial { get; set; }

		[QuantitySpecifications(DataType.SHEAR_FORCE)]
		Bentley.Structural.Units.Quantity Branch4InPlaneMoment { get; set; }

		[QuantitySpecifications(DataType.SHEAR_FORCE)]
		Bentley.Structural.Units.Quantity Branch4OutOfPlaneMoment { get; set; }

		[QuantitySpecifications(DataType.AXIAL_FORCE)]
		Bentley.Structural.Units.Quantity Branch5Axial { get; set; }

		[QuantitySpecifications(DataType.SHEAR_FORCE)]
		Bentley.Structural.Units.Quantity Branch5InPlaneMoment { get; set; }

		[QuantitySpecifications(DataType.SHEAR_FORCE)]
		Bentley.Structural.Units.Quantity Branch5OutOfPlaneMoment { get; set; }

		[QuantitySpecifications(DataType.AXIAL_FORCE)]
		Bentley.Structural.Units.Quantity Branch6Axial { get; set; }

		[QuantitySpecifications(DataType.SHEAR_FORCE)]
		Bentley.Structural.Units.Quantity Branch6InPlaneMoment { get; set; }

		[QuantitySpecifications(DataType.SHEAR_FORCE)]
		Bentley.Structural.Units.Quantity Branch6OutOfPlaneMoment { get; set; }

		/// <summary>
		/// Both point loads are tagged AXIAL_FORCE.
		/// </summary>
		[QuantitySpecifications(DataType.AXIAL_FORCE)]
		Bentley.Structural.Units.Quantity PointLoadVert { get; set; }

		[QuantitySpecifications(DataType.AXIAL_FORCE)]
		Bentley.Structural.Units.Quantity PointLoadHorz { get; set; }

		/// <summary>
		/// This property is an untagged int, matching the IIntColumn LoadType.
		/// </summary>
		int LoadType { get; set; }
	}
}
