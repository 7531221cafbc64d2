/*
 * An int column that maps the explicit IIntDataColumn indexer onto the base GetValue and SetValue,
 * so callers reach it only through that interface.
 */
using System;

namespace General.DataRepository
{
    class CDataIntColumn : CDataColumn<int>, IIntDataColumn
    {

        public CDataIntColumn(string Name, int Capacity) : base(Name, Capacity)
        {
        }

        public override EColumnType Type { get { return EColumnType.Int; } }


        int IIntDataColumn.this[int Index]
        {
            get { return GetValue(Index); }

            set { SetValue(Index, value); }
        }

    }
}
