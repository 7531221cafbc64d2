/*
 * A string column that maps the explicit IStringDataColumn indexer onto the base GetValue and
 * SetValue, so callers reach it only through that interface.
 */
namespace General.DataRepository
{
    class CDataStringColumn
        : CDataColumn<string>, IStringDataColumn
    {

        public CDataStringColumn(string Name, int Capacity) : base(Name, Capacity)
        {
        }
        public override EColumnType Type { get { return EColumnType.String; } }


        string IStringDataColumn.this[int Index]
        {
            get { return GetValue(Index); }

            set { SetValue(Index, value); }
        }
    }
}
