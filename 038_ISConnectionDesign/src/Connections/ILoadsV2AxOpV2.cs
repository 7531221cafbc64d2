using Bentley.Structural.Units;
using General.Core;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// Load table with axial force and shear of the beam, and shear of the opposite (left) beam, per load case; LoadsV2AxOpV2 is its spreadsheet.
    /// </summary>
    public interface ILoadsV2AxOpV2
    {
        IStringColumn Description { get; }
        IQuantityColumn Axial { get; }
        IQuantityColumn V2 { get; }
        IQuantityColumn LeftBeamV2 { get; }
        IIntColumn LoadType { get; }
    }

    /// <summary>
    /// Row of ILoadsV2AxOpV2.
    /// </summary>
    public interface ILoadsV2AxOpV2Record
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Axial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity V2 { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity LeftBeamV2 { get; set; }
        int LoadType { get; set; }
    }
}
