/*
 * A COM dual interface for one record of named values, identified by a Guid. Write and Read are
 * overloaded by value type. The scalar Read overloads take a DefaultValue argument, and
 * Read(string) with no default returns an ITable. Each overload carries its own DispId, so
 * automation clients can address the overloads separately. ValueType and ExistsValue let callers
 * check a name's stored kind before reading it, and the indexer is hidden from COM.
 */
using System.Collections;
using System.Runtime.InteropServices;

namespace General.DataRepository
{
    /// <summary>
    /// IData (a "physical" object) maintains single values (int, double, bool, string) and tables.
    /// This is an implementation of the <i>Data</i> pattern.
    /// </summary>

    [Guid("50ED92FE-8C7C-4C17-8D7E-BDB2568831CD")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IData : IEnumerable
    {
        [DispId(1)]
        System.Guid ID { get; }
        [DispId(2)]
        int Count { get; }
        [DispId(3)]
        void Clear();

        [DispId(4)]
        bool Equals(IData Other);
        [DispId(5)]
        void CopyTo(IData Other);

        [DispId(6)]
        void Write(string Name, bool Value);

        [DispId(7)]
        void Write(string Name, int Value);

        [DispId(8)]
        void Write(string Name, double Value);

        [DispId(9)]
        void Write(string Name, ITable Value);

        [DispId(10)]
        void Write(string Name, string Value);

        [DispId(11)]
        bool Read(string Name, bool DefaultValue);

        [DispId(12)]
        int Read(string Name, int DefaultValue);

        [DispId(13)]
        double Read(string Name, double DefaultValue);

        [DispId(14)]
        ITable Read(string Name);

        [DispId(15)]
        string Read(string Name, string DefaultValue);
        
        [DispId(16)]
        ITable NewTable(string Name, int RowCount);

        [DispId(17)]
        bool Exists(string Name);

        [DispId(18)]
        DataValueType ValueType(string Name);

        /// <summary>
        /// TextPropertyWriter calls this before each scalar read, so values that are missing or
        /// stored as another kind are skipped.
        /// </summary>
        [DispId(19)]
        bool ExistsValue(string Name, DataValueType Type);

        [ComVisible(false)]
        object this[string Name] { get; }
    }
}
