/*
 * Declares load tables for connection checks as pairs of contracts. A table interface exposes each
 * load component as a column: IStringColumn for the text label, IQuantityColumn for loads and
 * IIntColumn for an integer field. Its record interface exposes one row with the same member names
 * as settable values. Record quantities carry QuantitySpecifications, which tags each one as
 * DataType.Force or DataType.Moment. A column added to a table needs a like-named, correctly
 * tagged property on its record, and renaming a member on one side breaks the name match with the
 * other.
 */
using General.Core;

namespace ENConnectionDesign.Connections
{
    /// <summary>
    /// Every load column here carries a Col prefix, unlike the other tables in this file, and its
    /// record uses the same prefixed names.
    /// </summary>
    public interface ILoadsAxV2V3M2M3
    {
        IStringColumn Description { get; }
        IQuantityColumn ColAxial { get; }
        IQuantityColumn ColV2 { get; }
        IQuantityColumn ColV3 { get; }
        IQuantityColumn ColM22 { get; }
        IQuantityColumn ColM33 { get; }
    }

    /// <summary>
    /// Three forces come first, then two moments; ColM22 and ColM33 are the only members tagged as
    /// moments.
    /// </summary>
    public interface ILoadsAxV2V3M2M3Record
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity ColAxial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity ColV2 { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity ColV3 { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Bentley.Structural.Units.Quantity ColM22 { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Bentley.Structural.Units.Quantity ColM33 { get; set; }
    }

    public interface ILoadsCAx
    {
        IStringColumn Description { get; }
        IQuantityColumn Axial { get; }
    }
    /// <summary>
    /// This is the smallest record in the file: a label and one force.
    /// </summary>
    public interface ILoadsCAxRecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity Axial { get; set; }
    }

    /// <summary>
    /// This is the widest table in the file: besides the unprefixed Axial, V2 and M33 it has
    /// columns prefixed LeftBeam, Col and Brace1 to Brace4, plus an integer LoadType.
    /// </summary>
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
        IQuantityColumn Brace1Axial { get; }
        IQuantityColumn Brace2Axial { get; }
        IQuantityColumn Brace3Axial { get; }
        IQuantityColumn Brace4Axial { get; }
        /// <summary>
        /// This is the only integer column in this file; its values are plain ints, and these
        /// interfaces give them no meaning.
        /// </summary>
        IIntColumn LoadType { get; }
    }

    public interface ILoadsCBBRecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity Axial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity V2 { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Bentley.Structural.Units.Quantity M33 { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity LeftBeamAxial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity LeftBeamV2 { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Bentley.Structural.Units.Quantity LeftBeamM3 { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity ColAxial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity ColV2 { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity Brace1Axial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity Brace2Axial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity Brace3Axial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity Brace4Axial { get; set; }
        /// <summary>
        /// LoadType is a plain int matching the IIntColumn on the table side, so no force or moment
        /// tag applies to it.
        /// </summary>
        int LoadType { get; set; }
    }
}
