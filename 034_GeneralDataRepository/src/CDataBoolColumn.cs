/*
 * A bool column that routes the explicit IBoolDataColumn indexer to the base class's shared
 * fixed-length storage.
 */
namespace General.DataRepository
{
    class CDataBoolColumn : CDataColumn<bool>, IBoolDataColumn
    {

        public CDataBoolColumn(string Name, int Capacity) : base(Name, Capacity)
        {
        }
        public override EColumnType Type { get { return EColumnType.Bool; } }


        bool IBoolDataColumn.this[int Index]
        {
            get { return GetValue(Index); }

            set { SetValue(Index, value); }
        }



    }
}
