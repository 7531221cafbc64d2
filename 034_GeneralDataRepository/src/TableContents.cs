using System.Collections;
using System.Collections.Generic;

namespace General.DataRepository
{
    /// <summary>
    /// The records of one table as text; enumeration yields the records in the order added.
    /// </summary>
    class TableContents : ITableContents
    {
        readonly List<ITableRecordContents> mRecords = new List<ITableRecordContents>();

        public void AddRecord(ITableRecordContents Record)
        {
            mRecords.Add(Record);
        }

        public int RecordCount { get { return mRecords.Count; } }

        public IEnumerator GetEnumerator()
        {
            return mRecords.GetEnumerator();
        }
    }
}
