using System;
using System.Collections;
using System.Collections.Generic;

namespace General.DataRepository
{
    /// <summary>
    /// ITableContents represents a set of record contents.
    /// </summary>
    public interface ITableContents : IEnumerable
    {
        /// <summary>
        /// The record count of this set.
        /// </summary>
        Int32 RecordCount { get; }
    };

    /// <summary>
    /// ITableRecordContents represents a single record's contents.
    /// </summary>
    public interface ITableRecordContents : IEnumerable
    {
        /// <summary>
        /// The value count of this record.
        /// </summary>
        Int32 ValueCount { get; }

        /// <summary>
        /// Return the name of the value at the specified offset.
        /// </summary>
        /// <param name="Index">the offset of interest</param>
        /// <returns>the name of the value at the specified offset</returns>
        String Name(Int32 Index);

        /// <summary>
        /// Return the value at the specified offset.
        /// </summary>
        /// <param name="Index">the offset of interest</param>
        /// <returns>the value the at the specified offset</returns>
        String Value(Int32 Index);

        /// <summary>
        /// Find the offset of the specified named value.
        /// Return -1 if not found.
        /// </summary>
        /// <param name="Name">the name to look for</param>
        /// <returns>the offset of the named ivalue</returns>
        Int32 IndexOf(String Name);

        /// <summary>
        /// Return a property Enumerable.
        /// </summary>
        /// <returns>the property Enumerable</returns>
        IEnumerable<String> ValuesProperty();
    };
}
