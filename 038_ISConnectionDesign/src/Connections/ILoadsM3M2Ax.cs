using Bentley.Structural.Units;
using General.Core;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// Load table of a beam splice: axial force and both moments, per load case; LoadsM3M2Ax is its spreadsheet.
    /// </summary>
    public interface ILoadsM3M2Ax
    {
        IStringColumn Description { get; }
        IQuantityColumn Axial { get; }
        IQuantityColumn M22 { get; }
        IQuantityColumn M33 { get; }
        IIntColumn LoadType { get; }
    }

    /// <summary>
    /// Row of ILoadsM3M2Ax.
    /// </summary>
    public interface ILoadsM3M2AxRecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity Axial { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity M22 { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity M33 { get; set; }
        int LoadType { get; set; }
    }
}
