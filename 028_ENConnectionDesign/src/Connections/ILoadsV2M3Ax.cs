/*
 * Declares a table and row contract for an Axial force, a V2 force and an M33 moment under a text
 * label; it is the ILoadsSerV2M3Ax set without the integer LoadType.
 */
using General.Core;

namespace ENConnectionDesign.Connections
{
    public interface ILoadsV2M3Ax
    {
        IStringColumn Description { get; }
        IQuantityColumn Axial { get; }
        IQuantityColumn V2 { get; }
        IQuantityColumn M33 { get; }
    }

    public interface ILoadsV2M3AxRecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity Axial { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity V2 { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Bentley.Structural.Units.Quantity M33 { get; set; }
    }
}
