/*
 * An immutable value that pairs a column with the table hosting it and with its reference type;
 * ReferencesCollector reads all three when it follows referencing rows.
 */
namespace General.Data
{
    public struct Reference
    {
        public Reference(Column column, ITable hostTable, ReferenceType referenceType) : this()
        {
            this.Column = column;
            this.Table = hostTable;
            this.ReferenceType = referenceType;
        }

        public ReferenceType ReferenceType { get; private set; }

        public ITable Table { get; private set; }

        public Column Column { get; private set; }
    }
}
