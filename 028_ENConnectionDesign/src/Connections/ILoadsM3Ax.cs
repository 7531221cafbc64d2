/*
 * Declares a table and row contract for a label, an Axial force and an M33 moment. It is the
 * smallest set in these files that holds a moment, with no shear-named or LoadType member.
 */
using General.Core;

namespace ENConnectionDesign.Connections
{
    public interface ILoadsM3Ax
    {
        IStringColumn Description { get; }
        IQuantityColumn Axial { get; }
        IQuantityColumn M33 { get; }
    }

    public interface ILoadsM3AxRecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity Axial { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Bentley.Structural.Units.Quantity M33 { get; set; }
    }
}
