/*
 * A double column that maps the explicit IDoubleDataColumn indexer onto the base GetValue and
 * SetValue, so callers reach it only through that interface.
 */
namespace General.DataRepository
{
    class CDataDoubleColumn : CDataColumn<double>, IDoubleDataColumn
    {

        public CDataDoubleColumn(string Name, int Capacity) : base(Name, Capacity)
        {
        }
        public override EColumnType Type { get { return EColumnType.Double; } }


        double IDoubleDataColumn.this[int Index]
        {
            get { return GetValue(Index); }

            set { SetValue(Index, value); }
        }

    }
}
