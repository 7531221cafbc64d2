using Bentley.Structural.Units;
using General.Core;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// Load table with axial force, shear and major axis moment per load case; LoadsV2M3Ax is its spreadsheet.
    /// </summary>
    public interface ILoadsV2M3Ax
    {
        IStringColumn Description { get; }
        IQuantityColumn Axial { get; }
        IQuantityColumn V2 { get; }
        IQuantityColumn M33 { get; }
        IIntColumn LoadType { get; }
    }

    /// <summary>
    /// Row of ILoadsV2M3Ax.
    /// </summary>
    public interface ILoadsV2M3AxRecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Axial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity V2 { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity M33 { get; set; }
        int LoadType { get; set; }
    }
}
