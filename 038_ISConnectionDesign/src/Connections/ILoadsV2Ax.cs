using Bentley.Structural.Units;
using General.Core;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// Load table with axial force and beam shear per load case; LoadsV2Ax is its spreadsheet.
    /// </summary>
    public interface ILoadsV2Ax
    {
        IStringColumn Description { get; }
        IQuantityColumn Axial { get; }
        IQuantityColumn V2 { get; }
        IIntColumn LoadType { get; }
    }

    /// <summary>
    /// Row of ILoadsV2Ax.
    /// </summary>
    public interface ILoadsV2AxRecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Axial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity V2 { get; set; }
        int LoadType { get; set; }
    }
}
