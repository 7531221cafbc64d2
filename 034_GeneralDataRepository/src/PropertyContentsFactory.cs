/*
 * Parses name=value lines into an ITextContents and gathers table lines into ITableContents. A
 * table opens with a key of the form "Table.Count" and continues with keys of the form
 * "Table.Property.Index". Create collects those row lines while they keep coming; at the first
 * other line, or at the end, it turns them into records through CreateTableContents. Any remaining
 * line with exactly one "=" becomes a plain property, and the rest are dropped.
 */
using System;
using System.Collections.Generic;

namespace General.DataRepository
{
    class PropertyContentsFactory
    {
        public ITextContents Create(string[] Lines)
        {
            TextContents contents = new TextContents();
            bool startTable = false;
            List<string> tableLines = null;

            foreach (string stringLine in Lines)
            {
                // Row lines count only while a block is open. Outside a block, "T.P.1=x" falls
                // through and is stored as a plain property named "T.P.1".
                if (startTable && IsTableContents(stringLine))
                {
                    tableLines.Add(stringLine);
                    continue;
                }
                // Getting here with a block open means the current line has ended it. The block is
                // flushed before that line is examined, so a new "Count" line can start the next
                // table at once.
                if (startTable && tableLines != null)
                {
                    string tableName;
                    ITableContents tableContent = CreateTableContents(tableLines, out tableName);
                    contents.Add(tableName, tableContent);
                    startTable = false;
                    tableLines = null;
                }
                if (IsStartPropertyTable(stringLine))
                {
                    tableLines = new List<string>();
                    tableLines.Add(stringLine);
                    startTable = true;
                    continue;
                }
                string propName;
                string propValue;
                // Name and value are stored untrimmed, so "Width = 5" gives the name "Width " and
                // the value " 5". A second "=" in a line rejects it.
                if (TryGetPropertyValues(stringLine, out propName, out propValue))
                {
                    contents.Add(propName, propValue);
                }
            }
            // Flushes a table that runs up to the last line, since no later line would close it.
            if(startTable && tableLines != null)
            {
                string tableName;
                ITableContents tableContent = CreateTableContents(tableLines, out tableName);
                contents.Add(tableName, tableContent);
            }
            return contents;
        }

        private bool TryGetPropertyValues(string Entry, out string Name, out string Value)
        {
            string[] splitstr = Entry.Split(new char[] { '=' });
            if (splitstr.Length == 2)
            {
                Name = splitstr[0];
                Value = splitstr[1];
                return true;
            }
            Name = string.Empty;
            Value = string.Empty;
            return false;
        }

        /// <summary>
        /// True when the key has exactly two dot-separated parts and the second, trimmed, is
        /// "count" in any case, as in "Loads. COUNT =2". The number after "=" is never read.
        /// </summary>
        private bool IsStartPropertyTable(string Entry)
        {
            string[] splitstr = Entry.Split(new char[] { '=' });
            if (splitstr.Length != 2)
                return false;
            string[] count = splitstr[0].Split(new char[] { '.' });
            if (count.Length != 2)
                return false;
            return count[1].Trim().ToLower() == "count";
        }

        /// <summary>
        /// Accepts a key with exactly three dot-separated parts whose third parses as an int, as in
        /// "Loads.Force.2=10". The table name is not compared with the open block's.
        /// </summary>
        private bool IsTableContents(string Entry)
        {
            string[] splitstr = Entry.Split(new char[] { '=' });
            if (splitstr.Length != 2)
                return false;
            string[] propValue = splitstr[0].Split(new char[] { '.' });
            if (propValue.Length != 3)
                return false;
            int recordIndex;
            return int.TryParse(propValue[2], out recordIndex);
        }

        /// <summary>
        /// The first line supplies only the table name. A new record starts whenever a line's index
        /// differs from the line before it, so the keys T.A.1, T.B.1, T.A.2 give two records;
        /// indices are grouped by change, not sorted.
        /// </summary>
        private ITableContents CreateTableContents(List<string> TableLines, out string TableName)
        {
            TableName = string.Empty;
            if(TableLines.Count == 0)
                return null;

            TableContents tableContents = new TableContents();
            // This first record is never added, so a block holding only its Count line yields no
            // records.
            TableRecordContents recordContent = new TableRecordContents();

            TableValueSplitter splitter = new TableValueSplitter(TableLines[0]);
            TableName = splitter.TableName;

            int recordindex = -1;
            for (int index = 1; index < TableLines.Count; index++)
            {
                TableValueSplitter rowSplitter = new TableValueSplitter(TableLines[index]);
                if (recordindex != rowSplitter.RecordIndex)
                {
                    recordContent = new TableRecordContents();
                    tableContents.AddRecord(recordContent);
                }
                recordContent.Add(rowSplitter.Property);
                recordindex = rowSplitter.RecordIndex;
            }
            return tableContents;
        }
        /// <summary>
        /// Splits "Table.Property.Index=Value" into its parts. Missing parts stay at their defaults
        /// (null strings, index 0), and only Value is trimmed.
        /// </summary>
        private struct TableValueSplitter
        {
            public string TableName { get; private set; }
            public string PropertyName { get; private set; }
            public int RecordIndex { get; private set; }
            public string Value { get; private set; }

            public string Property
            {
                get
                {
                    // Rebuilds a plain "Property=Value" entry for the record, without the table
                    // name or index.
                    return string.Format("{0}={1}", PropertyName, Value);
                }
            }

            public TableValueSplitter(string Entry)
            {
                // Assigning this first lets the constructor use the auto-property setters before
                // every field is definitely assigned.
                this = new TableValueSplitter();
                string[] splitstr = Entry.Split(new char[] { '=' });
                if (splitstr.Length > 0)
                {
                    string[] tableKeys = splitstr[0].Split(new char[] { '.' });
                    if (tableKeys.Length > 0)
                        TableName = tableKeys[0];
                    if (tableKeys.Length > 1)
                        PropertyName = tableKeys[1];
                    if (tableKeys.Length > 2)
                        RecordIndex = int.Parse(tableKeys[2]);
                }
                if (splitstr.Length > 1)
                    Value = splitstr[1].Trim();
            }

        }
    }
}
