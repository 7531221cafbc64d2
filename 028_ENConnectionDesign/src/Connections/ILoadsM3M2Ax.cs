/*
 * Declares a table and row contract for one axial force and two moments, M22 and M33, under a text
 * label. Its members match ILoadsCM3M2Ax name for name, and the Ser-prefixed variants add an
 * integer LoadType to the same set.
 */
using General.Core;

namespace ENConnectionDesign.Connections
{
    public interface ILoadsM3M2Ax
    {
        IStringColumn Description { get; }
        IQuantityColumn Axial { get; }
        IQuantityColumn M22 { get; }
        IQuantityColumn M33 { get; }
    }

    public interface ILoadsM3M2AxRecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity Axial { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Bentley.Structural.Units.Quantity M22 { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Bentley.Structural.Units.Quantity M33 { get; set; }
    }
}
