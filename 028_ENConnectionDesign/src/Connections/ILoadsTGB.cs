/*
 * Declares a table and row contract for two chord groups and six branches under a label. The right
 * chord and the left chord each have axial, moment and shear members, and Branch1 to Branch6 each
 * have one axial force, with an integer LoadType last. The row tags only the two chord moments as
 * moments; the other ten quantities are forces.
 */
using General.Core;

namespace ENConnectionDesign.Connections
{
    public interface ILoadsTGB
    {
        IStringColumn Description { get; }
        /// <summary>
        /// Both chord groups list their members in axial, moment, shear order, right chord first,
        /// so the left group mirrors the right.
        /// </summary>
        IQuantityColumn RightChordAxial { get; }
        IQuantityColumn RightChordMoment { get; }
        IQuantityColumn RightChordShear { get; }
        IQuantityColumn LeftChordAxial { get; }
        IQuantityColumn LeftChordMoment { get; }
        IQuantityColumn LeftChordShear { get; }
        /// <summary>
        /// The branch axial columns are separate fixed members, not a collection, so a seventh
        /// branch would need a new member on both the table and the row.
        /// </summary>
        IQuantityColumn Branch1Axial { get; }
        IQuantityColumn Branch2Axial { get; }
        IQuantityColumn Branch3Axial { get; }
        IQuantityColumn Branch4Axial { get; }
        IQuantityColumn Branch5Axial { get; }
        IQuantityColumn Branch6Axial { get; }
        /// <summary>
        /// LoadType sits last and is this table's only integer column.
        /// </summary>
        IIntColumn LoadType { get; }
    }

    public interface ILoadsTGBRecord
    {
        string Description { get; set; }

        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity RightChordAxial { get; set; }
        
        [QuantitySpecifications(DataType.Moment)]
        Bentley.Structural.Units.Quantity RightChordMoment { get; set; }
        
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity RightChordShear { get; set; }
        
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity LeftChordAxial { get; set; }
        
        [QuantitySpecifications(DataType.Moment)]
        Bentley.Structural.Units.Quantity LeftChordMoment { get; set; }
        
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity LeftChordShear { get; set; }
        
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity Branch1Axial { get; set; }
        
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity Branch2Axial { get; set; }
        
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity Branch3Axial { get; set; }
        
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity Branch4Axial { get; set; }
        
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity Branch5Axial { get; set; }
        
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity Branch6Axial { get; set; }
        
        int LoadType { get; set; }
    }
}
