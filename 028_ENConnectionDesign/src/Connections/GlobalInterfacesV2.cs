/*
 * Declares a table and row contract for an axial force, M22 and M33 moments and an integer
 * LoadType. The row tags Axial as a force and both M members as moments, and its member names
 * match the table's columns one to one.
 */
using General.Core;

namespace ENConnectionDesign.Connections
{
    public interface ILoadsSerM3M2Ax
    {
        IStringColumn Description { get; }
        IQuantityColumn Axial { get; }
        IQuantityColumn M22 { get; }
        IQuantityColumn M33 { get; }
        IIntColumn LoadType { get; }
    }
    public interface ILoadsSerM3M2AxRecord
    {
        string Description { get; set; }
        [QuantitySpecifications(DataType.Force)]
        Bentley.Structural.Units.Quantity Axial { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Bentley.Structural.Units.Quantity M22 { get; set; }
        [QuantitySpecifications(DataType.Moment)]
        Bentley.Structural.Units.Quantity M33 { get; set; }
        int LoadType { get; set; }
    }
}
