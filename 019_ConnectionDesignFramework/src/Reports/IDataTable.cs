/*
 * Table view for reports: ColumnCount columns reached by index, each one an IDataColumn, and a
 * RowCount for the rows those columns hold.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Reports
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("C07F23CA-9618-4E96-A446-9E403E5DF15E")]
    public interface IDataTable
    {
        [DispId(1)]
        Int32 ColumnCount
        {
            get;
        }

        [DispId(2)]
        Int32 RowCount
        {
            get;
        }

        [DispId(3)]
        IDataColumn this[int Index]
        {
            get;
        }
    }
}
