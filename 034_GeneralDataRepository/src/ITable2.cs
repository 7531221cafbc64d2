/*
 * A second COM interface on tables. It adds the column count, per-type column dispatch through a
 * callback and an indexed column list; RecordCount2 exposes RecordCount under a separate name.
 */
using System.Runtime.InteropServices;

namespace General.DataRepository
{
    using System;

    [Guid("A333581D-971F-407F-8562-D0A26A3F45E4")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ITable2
    {
        [DispId(1)]
        int ColumnCount { get; }

        [DispId(2)]
        void ForeachColumns(ITableColumnsCallback ColumnsCallback);

        [DispId(3)]
        IDataColumnList GetDataColumnList();

        [DispId(4)]
        int RecordCount2 { get; }
    }
}
