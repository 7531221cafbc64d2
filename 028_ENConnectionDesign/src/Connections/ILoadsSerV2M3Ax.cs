/*
 * Declares the same shape as ILoadsSerCV2M3Ax: a label, Axial and V2 forces, an M33 moment and
 * LoadType, split across a table and a row contract.
 */
using General.Core;

namespace ENConnectionDesign.Connections
{
    public interface ILoadsSerV2M3Ax
    {
        IStringColumn Description { get; }
        IQuantityColumn Axial { get; }
        IQuantityColumn V2 { get; }
        IQuantityColumn M33 { get; }
        IIntColumn LoadType { get; }
    }
    public interface ILoadsSerV2M3AxRecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity Axial { get; set; }

        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity V2 { get; set; }

        [QuantitySpecifications(DataType.Moment)]
        Bentley.Structural.Units.Quantity M33 { get; set; }
        /// <summary>
        /// LoadType is a plain int with no unit tag, unlike the three quantities above it.
        /// </summary>
        int LoadType { get; set; }
    }
}
