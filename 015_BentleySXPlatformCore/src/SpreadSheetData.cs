using System.Collections;
using System.Collections.Generic;

namespace General.Core
{
    /// <summary>
    /// A named table whose rows are records; Count and Name are what callers read without knowing
    /// the record type.
    /// </summary>
    public interface ISpreadSheetData
    {
        string Name { get; }

        int Count { get; }

        void Clear();
    }

    /// <summary>
    /// Rows of T records; the derived table says which record class a new row gets. Its columns
    /// (CStringColumn, CQuantityColumn...) read and write the records through the indexer.
    /// </summary>
    public abstract class SpreadSheetData<T> : ISpreadSheetData, IEnumerable<T>
    {
        private readonly List<T> mRecords = new List<T>();

        protected SpreadSheetData(string Name)
        {
            this.Name = Name;
        }

        protected abstract T CreateRecord();

        public string Name { get; private set; }

        public int Count
        {
            get { return mRecords.Count; }
        }

        public T this[int Row]
        {
            get { return mRecords[Row]; }
        }

        /// <summary>
        /// Replaces every record with the given rows, in their order (the load grids hand back the
        /// whole table at once).
        /// </summary>
        public T[] Data
        {
            set
            {
                mRecords.Clear();
                mRecords.AddRange(value);
            }
        }

        /// <summary>
        /// Adds a new record at the end and returns its row.
        /// </summary>
        public int Append()
        {
            mRecords.Add(CreateRecord());
            return mRecords.Count - 1;
        }

        public void Clear()
        {
            mRecords.Clear();
        }

        public IEnumerator<T> GetEnumerator()
        {
            return mRecords.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
