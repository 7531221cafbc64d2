using Bentley.Structural.Units;

namespace General.Core
{
    /// <summary>
    /// Reads the cell of a column at Row.
    /// </summary>
    public delegate T DGetCellValue<T>(int Row);

    /// <summary>
    /// Writes the cell of a column at Row.
    /// </summary>
    public delegate void DSetCellValue<T>(int Row, T Value);

    /// <summary>
    /// A column of a spreadsheet table, addressed by row.
    /// </summary>
    public interface IColumn<T>
    {
        T this[int Row] { get; set; }
    }

    public interface IStringColumn : IColumn<string>
    {
    }

    public interface IBoolColumn : IColumn<bool>
    {
    }

    public interface IIntColumn : IColumn<int>
    {
    }

    public interface IDoubleColumn : IColumn<double>
    {
    }

    public interface IQuantityColumn : IColumn<Quantity>
    {
    }

    /// <summary>
    /// Represent a string column
    /// </summary>
    public class CStringColumn : CColumn<string>, IStringColumn
    {
        public CStringColumn(DGetCellValue<string> GetMethod, DSetCellValue<string> SetMethod) : base(GetMethod, SetMethod) { }
    }
}
