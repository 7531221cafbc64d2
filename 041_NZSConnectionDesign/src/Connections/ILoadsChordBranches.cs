/*
 * Defines the largest of these load layouts as a column view and a matching record view. Each has
 * a description; axial, moment and shear for a right and a left chord; axial plus in-plane and
 * out-of-plane moments for six numbered branches; two point loads; and an int LoadType. That makes
 * 26 quantity members per interface, each tagged Force or LinearMoment in the record. Member names
 * and order match between the two interfaces.
 */
using General.Core;
using Bentley.Structural.Units;

namespace NZSConnectionDesign.Connections
{
	public interface ILoadsChordBranches
	{
		IStringColumn Description { get; }
		/// <summary>
		/// The right and left chord groups use the same three names, in the order axial, moment,
		/// shear.
		/// </summary>
		IQuantityColumn RightChordAxial { get; }
		IQuantityColumn RightChordMoment { get; }
		IQuantityColumn RightChordShear { get; }
		IQuantityColumn LeftChordAxial { get; }
		IQuantityColumn LeftChordMoment { get; }
		IQuantityColumn LeftChordShear { get; }
		/// <summary>
		/// Each branch from 1 to 6 repeats the same three-member pattern. Adding a branch therefore
		/// means adding three columns here and three tagged properties in the record.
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
		/// <summary>
		/// The two point loads come after the branches and are Force quantities in the record, not
		/// moments.
		/// </summary>
		IQuantityColumn PointLoadVert { get; }
		IQuantityColumn PointLoadHorz { get; }
		IIntColumn LoadType { get; }

	}
	public interface ILoadsChordBranchesRecord
	{
		string Description { get; set; }
		/// <summary>
		/// In the record, chord and branch Axial and chord Shear are Force, while every Moment,
		/// InPlaneMoment and OutOfPlaneMoment is LinearMoment.
		/// </summary>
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
		[QuantitySpecifications(DataType.LinearMoment)]
		Quantity Branch1InPlaneMoment { get; set; }
		[QuantitySpecifications(DataType.LinearMoment)]
		Quantity Branch1OutOfPlaneMoment { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Branch2Axial { get; set; }
		[QuantitySpecifications(DataType.LinearMoment)]
		Quantity Branch2InPlaneMoment { get; set; }
		[QuantitySpecifications(DataType.LinearMoment)]
		Quantity Branch2OutOfPlaneMoment { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Branch3Axial { get; set; }
		[QuantitySpecifications(DataType.LinearMoment)]
		Quantity Branch3InPlaneMoment { get; set; }
		[QuantitySpecifications(DataType.LinearMoment)]
		Quantity Branch3OutOfPlaneMoment { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Branch4Axial { get; set; }
		[QuantitySpecifications(DataType.LinearMoment)]
		Quantity Branch4InPlaneMoment { get; set; }
		[QuantitySpecifications(DataType.LinearMoment)]
		Quantity Branch4OutOfPlaneMoment { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Branch5Axial { get; set; }
		[QuantitySpecifications(DataType.LinearMoment)]
		Quantity Branch5InPlaneMoment { get; set; }
		[QuantitySpecifications(DataType.LinearMoment)]
		Quantity Branch5OutOfPlaneMoment { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity Branch6Axial { get; set; }
		[QuantitySpecifications(DataType.LinearMoment)]
		Quantity Branch6InPlaneMoment { get; set; }
		[QuantitySpecifications(DataType.LinearMoment)]
		Quantity Branch6OutOfPlaneMoment { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity PointLoadVert { get; set; }
		[QuantitySpecifications(DataType.Force)]
		Quantity PointLoadHorz { get; set; }
		/// <summary>
		/// LoadType carries no QuantitySpecifications attribute, being an int rather than a
		/// Quantity.
		/// </summary>
		int LoadType { get; set; }

	}
}
