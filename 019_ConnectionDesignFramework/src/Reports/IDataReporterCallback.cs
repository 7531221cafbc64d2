/*
 * Sink that COM clients can implement to receive a data report: titled sections bracketed by
 * TitleBegin and TitleEnd, and inside them bitmaps, free text, name-value pairs and tables.
 */
using System;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Reports
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("1BECD048-B18A-4E44-9FB7-72E645D6C49E")]
    public interface IDataReporterCallback
    {
        [DispId(1)]
        void Bitmap(string Description, string FileName);

        [DispId(2)]
        void Data(string Data);

        [DispId(3)]
        void DataTable(string Name, IDataTable Data);

        [DispId(4)]
        void TitleBegin(string Title);

        [DispId(5)]
        void TitleEnd();

        [DispId(6)]
        void Value(string Name, string Value);
    }
}
