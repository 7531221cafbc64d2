namespace General.Data
{
    /// <summary>
    /// Kinds of values a column holds.
    /// </summary>
    public enum ColumnDataType
    {
        NullColumn,
        DoubleColumn,
        BooleanColumn,
        IntegerColumn,
        StringColumn,
        GuidColumn,
        RawDataColumn,
        NoneColumn
    }
    internal interface IColumnAdapter
    {
        Column Column { get; }
    }
}
