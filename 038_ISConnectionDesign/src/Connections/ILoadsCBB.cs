/*
 * Pairs a column view of a load table with the row shape it holds. Each IQuantityColumn in
 * ILoadsCBB has a same-named Quantity in ILoadsCBBRecord, and Description and LoadType map
 * likewise to string and int. Adding a force therefore means adding it to both interfaces.
 */
using Bentley.Structural.Units;
using General.Core;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// Load table of a column-beam-braces gusset: beam, opposite beam, column and four brace forces, per load case; LoadsCBB is its spreadsheet.
    /// </summary>
    public interface ILoadsCBB
    {
        IStringColumn Description { get; }
        IQuantityColumn Axial { get; }
        IQuantityColumn V2 { get; }
        IQuantityColumn M33 { get; }
        /// <summary>
        /// The LeftBeam moment is named M3, not M33 as on the first three columns; names must match
        /// the record exactly.
        /// </summary>
        IQuantityColumn LeftBeamAxial { get; }
        IQuantityColumn LeftBeamV2 { get; }
        IQuantityColumn LeftBeamM3 { get; }
        IQuantityColumn ColAxial { get; }
        IQuantityColumn ColV2 { get; }
        IQuantityColumn ColM3 { get; }
        IQuantityColumn ColM2 { get; }
        /// <summary>
        /// Braces carry axial force only, one column per brace, fixed at four.
        /// </summary>
        IQuantityColumn Brace1Axial { get; }
        IQuantityColumn Brace2Axial { get; }
        IQuantityColumn Brace3Axial { get; }
        IQuantityColumn Brace4Axial { get; }
        IIntColumn LoadType { get; }
    }

    /// <summary>
    /// Row of ILoadsCBB.
    /// </summary>
    public interface ILoadsCBBRecord
    {
        string Description { get; set; }
        /// <summary>
        /// Each attribute tags the value's DataType as Force or Moment; axial and shear values are
        /// forces, and the M-values are moments.
        /// </summary>
        [QuantitySpecifications(DataType.Force)]
        Quantity Axial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity V2 { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity M33 { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity LeftBeamAxial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity LeftBeamV2 { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity LeftBeamM3 { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity ColAxial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity ColV2 { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity ColM3 { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity ColM2 { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Brace1Axial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Brace2Axial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Brace3Axial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Brace4Axial { get; set; }
        /// <summary>
        /// LoadType is a bare int; nothing here restricts its values.
        /// </summary>
        int LoadType { get; set; }
    }
}
