/*
 * Declares a table and row contract for a label plus two forces, Axial and V2; both row quantities
 * are tagged as forces and no moment appears.
 */
using General.Core;

namespace ENConnectionDesign.Connections
{
    public interface ILoadsCV2Ax
    {
        IStringColumn Description { get; }
        IQuantityColumn Axial { get; }
        IQuantityColumn V2 { get; }
    }

    public interface ILoadsCV2AxRecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity Axial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity V2 { get; set; }
    }
}
