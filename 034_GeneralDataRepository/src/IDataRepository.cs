/*
 * A COM interface for a store of IData records keyed by Guid. Records can be created with or
 * without a given ID, found, removed and cloned. Count and the indexer enumerate the records by
 * position.
 */
namespace General.DataRepository
{
    using System;
    using System.Runtime.InteropServices;

    [Guid("1418AF1B-1BFE-45E0-9FD6-9869B025C149")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IDataRepository
    {
        [DispId(1)]
        IData New();
        [DispId(2)]
        IData New(Guid ID);
        [DispId(3)]
        IData Find(Guid ID);
        [DispId(4)]
        bool Remove(Guid ID);
        [DispId(5)]
        void Clear();
        [DispId(6)]
        IData Clone(IData Source);

        [DispId(7)]
        int Count { get; }
        [DispId(8)]
        IData this[int index] { get; }
        [DispId(9)]
        int Version { get; }
    }
}
