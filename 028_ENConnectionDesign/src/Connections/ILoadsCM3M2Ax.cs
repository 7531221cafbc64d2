/*
 * Pairs a table of Axial, M22 and M33 columns with a row contract of matching names: one force and
 * two moments. Its members equal those of ILoadsM3M2Ax and differ from ILoadsSerCM3M2Ax only in
 * lacking LoadType.
 */
using General.Core;

namespace ENConnectionDesign.Connections
{
    public interface ILoadsCM3M2Ax
    {
        IStringColumn Description { get; }
        IQuantityColumn Axial { get; }
        IQuantityColumn M22 { get; }
        IQuantityColumn M33 { get; }
    }
    public interface ILoadsCM3M2AxRecord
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
