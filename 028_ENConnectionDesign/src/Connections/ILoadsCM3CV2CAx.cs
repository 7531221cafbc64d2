/*
 * Pairs a table of Axial, M33 and V22 columns with a row contract of the same names. In the row,
 * Axial and V22 are tagged as forces and M33 as a moment, and there is no LoadType member.
 */
using General.Core;

namespace ENConnectionDesign.Connections
{
    public interface ILoadsCM3CV2CAx
    {
        IStringColumn Description { get; }
        IQuantityColumn Axial { get; }
        IQuantityColumn M33 { get; }
        IQuantityColumn V22 { get; }
    }
    public interface ILoadsCM3CV2CAxRecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity Axial { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Bentley.Structural.Units.Quantity M33 { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity V22 { get; set; }
    }
}
