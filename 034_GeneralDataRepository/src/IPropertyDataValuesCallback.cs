/*
 * A visitor interface that callers implement to receive a record's values one at a time, with one
 * setter per value kind. IData2.ForeachProperties takes it as its parameter.
 */
namespace General.DataRepository
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("F0164FD2-C374-4B8A-869E-8944FC9FDB4B")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IPropertyDataValuesCallback
    {
        [DispId(1)]
        void SetIntValue(string Name, int Value);
        [DispId(2)]
        void SetDoubleValue(string Name, double Value);
        [DispId(3)]
        void SetStrValue(string Name, string Value);
        [DispId(4)]
        void SetBoolValue(string Name, bool Value);
        [DispId(5)]
        void SetTableValue(string Name, ITable Value);
    }
}
