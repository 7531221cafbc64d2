using Bentley.Structural.Units;
using General.Core;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// Load table with one beam shear per load case; LoadsV2 is its spreadsheet.
    /// </summary>
    public interface ILoadsV2
    {
        IStringColumn Description { get; }
        IQuantityColumn V2 { get; }
        IIntColumn LoadType { get; }
    }

    /// <summary>
    /// Row of ILoadsV2.
    /// </summary>
    public interface ILoadsV2Record
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity V2 { get; set; }
        int LoadType { get; set; }
    }
}
