/*
 * Typed read access to a column keyed by row guid: lookup by row, value equality, default value
 * and search by value.
 */
namespace General.Data
{
    public interface IColumnData<T>
    {
        System.Collections.Generic.IEnumerable<System.Guid> Find<VT>(VT value);
        bool Equals(T value1, T value2);
        bool EqualTo(System.Guid row, T value);
        T this[System.Guid row] { get; }
        T DefaultValue { get; }
    }
}
