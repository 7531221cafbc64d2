using Bentley.Structural.Units;
using General.Core;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// Load table of a column splice web cover plate: axial force, shear and moment, per load case; LoadsCV2M3Ax is its spreadsheet.
    /// </summary>
    public interface ILoadsCV2M3Ax
    {
        IStringColumn Description { get; }
        IQuantityColumn Axial { get; }
        IQuantityColumn V2 { get; }
        IQuantityColumn M33 { get; }
        IIntColumn LoadType { get; }
    }

    /// <summary>
    /// Row of ILoadsCV2M3Ax.
    /// </summary>
    public interface ILoadsCV2M3AxRecord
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
