using Bentley.Structural.Units;
using General.Core;

namespace ISConnectionDesign.Connections
{
    /// <summary>
    /// Load table of a column base: column axial force, both shears and both moments per load case;
    /// LoadsAxV2V3M2M3 is its spreadsheet.
    /// </summary>
    public interface ILoadsAxV2V3M2M3
    {
        IStringColumn Description { get; }
        IQuantityColumn ColAxial { get; }
        IQuantityColumn ColV2 { get; }
        IQuantityColumn ColV3 { get; }
        IQuantityColumn ColM22 { get; }
        IQuantityColumn ColM33 { get; }
        IIntColumn LoadType { get; }
    }

    /// <summary>
    /// Row of ILoadsAxV2V3M2M3.
    /// </summary>
    public interface ILoadsAxV2V3M2M3Record
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity ColAxial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity ColV2 { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Quantity ColV3 { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity ColM22 { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Quantity ColM33 { get; set; }
        int LoadType { get; set; }
    }
}
