using Bentley.Structural.Units;
using General.Core;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// Load table of a beam-to-column-flange moment connection with column stiffeners: beam axial force, shear and moment, the opposite beam's axial force and moment, and the column axial force and shear, per load case; LoadsStiffenerE is its spreadsheet.
    /// </summary>
    public interface ILoadsStiffenerE
    {
        IStringColumn Description { get; }
        IQuantityColumn Axial { get; }
        IQuantityColumn V2 { get; }
        IQuantityColumn M33 { get; }
        IQuantityColumn LeftBeamAxial { get; }
        IQuantityColumn LeftBeamM3 { get; }
        IQuantityColumn ColAxial { get; }
        IQuantityColumn ColV2 { get; }
        IIntColumn LoadType { get; }
    }

    /// <summary>
    /// Row of ILoadsStiffenerE.
    /// </summary>
    public interface ILoadsStiffenerERecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Axial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity V2 { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity M33 { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity LeftBeamAxial { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity LeftBeamM3 { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity ColAxial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity ColV2 { get; set; }
        int LoadType { get; set; }
    }
}
