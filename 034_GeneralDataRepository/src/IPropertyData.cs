/*
 * A COM interface for one named value with its DataValueType. Callers choose the GetAs accessor
 * that matches Type, and tables come back as ITable2 rather than ITable.
 */
namespace General.DataRepository
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("4A9904B7-FE45-4F1B-82A3-8F0F299FAFDA")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IPropertyData
    {
        [DispId(1)]
        DataValueType Type { get; }

        [DispId(2)]
        string Name { get; }

        [DispId(3)]
        int GetAsInt();

        [DispId(4)]
        double GetAsDbl();

        [DispId(5)]
        string GetAsStr();

        [DispId(6)]
        bool GetAsBool();

        [DispId(7)]
        ITable2 GetAsTable();
    }
}
