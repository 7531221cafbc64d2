/*
 * Declares a table and row contract for a label and two forces, Axial and V2, with no moment;
 * member for member it matches ILoadsCV2Ax.
 */
using General.Core;

namespace ENConnectionDesign.Connections
{
    public interface ILoadsV2Ax
    {
        IStringColumn Description { get; }
        IQuantityColumn Axial { get; }
        IQuantityColumn V2 { get; }
    }

    public interface ILoadsV2AxRecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity Axial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity V2 { get; set; }
    }
}
