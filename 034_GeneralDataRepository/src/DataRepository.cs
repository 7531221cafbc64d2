using System;
using System.Collections.Generic;

namespace General.DataRepository
{
    /// <summary>
    /// The repository of data objects, in the order they were created.
    /// </summary>
    public class DataRepository : IDataRepository
    {
        /// <summary>
        /// Format of repositories built now. The converters still upgrade version 3 files, so the
        /// repository their last pass builds carries the next number.
        /// </summary>
        const int CURRENT_VERSION = 4;

        readonly List<IData> mItems = new List<IData>();
        readonly int mVersion;

        public DataRepository() : this(CURRENT_VERSION)
        {
        }

        /// <summary>
        /// Version is the format version read from a file, which the converters check.
        /// </summary>
        public DataRepository(int Version)
        {
            mVersion = Version;
        }

        public IData New()
        {
            return New(Guid.NewGuid());
        }

        public IData New(Guid ID)
        {
            CData data = new CData(ID);
            mItems.Add(data);
            return data;
        }

        /// <summary>
        /// Returns null for an unknown ID.
        /// </summary>
        public IData Find(Guid ID)
        {
            return mItems.Find(item => item.ID == ID);
        }

        public bool Remove(Guid ID)
        {
            return mItems.Remove(Find(ID));
        }

        public void Clear()
        {
            mItems.Clear();
        }

        /// <summary>
        /// The copy gets a new ID and its own copies of Source's tables.
        /// </summary>
        public IData Clone(IData Source)
        {
            IData data = New();
            Source.CopyTo(data);
            return data;
        }

        public int Count { get { return mItems.Count; } }

        public IData this[int index] { get { return mItems[index]; } }

        public int Version { get { return mVersion; } }
    }
}
