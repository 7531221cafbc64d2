/*
 * Declares a table and row contract for an Axial force, a V2 force, an M33 moment and an integer
 * LoadType. Its members match ILoadsSerV2M3Ax exactly, and dropping LoadType leaves the
 * ILoadsV2M3Ax set.
 */
using General.Core;

namespace ENConnectionDesign.Connections
{
    public interface ILoadsSerCV2M3Ax
    {
        IStringColumn Description { get; }
        IQuantityColumn Axial { get; }
        IQuantityColumn V2 { get; }
        IQuantityColumn M33 { get; }
        IIntColumn LoadType { get; }
    }
    public interface ILoadsSerCV2M3AxRecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity Axial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity V2 { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Bentley.Structural.Units.Quantity M33 { get; set; }
        int LoadType { get; set; }
    }
}
