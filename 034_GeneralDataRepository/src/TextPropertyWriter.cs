/*
 * Gathers text lines for one or more IData records, each under a bracketed section header, and
 * uses property descriptors to decide which values to emit. Add writes the header and then, for
 * each descriptor, either a Name=Value line or a block of table lines read through
 * DataRepositoryReader. Lines returns a new array of everything gathered so far.
 */
using System;
using System.Collections.Generic;

namespace General.DataRepository
{
    public class TextPropertyWriter
    {
        private readonly IPropertyDescriptor[] mDescriptors;
        private readonly List<string> mLines = new List<string>();

        public TextPropertyWriter(IPropertyDescriptor[] Descriptors)
        {
            mDescriptors = Descriptors;
        }
        public void Add(string Name, IData Data)
        {
            AddSectionName(Name);
            DataRepositoryReader reader = new DataRepositoryReader(Data);
            foreach (IPropertyDescriptor propDescriptor in mDescriptors)
            {
                // A Quantity descriptor is written only when the record holds that name as a
                // String value.
                if (propDescriptor.Type == DataValueType.Quantity)
                {
                    if (Data.ExistsValue(propDescriptor.Name, DataValueType.String))
                    {
                        AddProperty(propDescriptor.Name, reader.ReadValue(propDescriptor));
                    }
                    continue;
                }
                if (propDescriptor.Type == DataValueType.Table)
                {
                    ITableContents contents = reader.ReadTableRecordsValue(propDescriptor);
                    // A null result means the record has no table to write for this descriptor.
                    if (contents == null)
                        continue;
                    AddPropertyAsTable(propDescriptor.Name, contents);
                    continue;
                }
                if (Data.ExistsValue(propDescriptor.Name, propDescriptor.Type))
                {
                    AddProperty(propDescriptor.Name, reader.ReadValue(propDescriptor));
                }
            }
        }
        private void AddProperty(string Name, string Value)
        {
            mLines.Add(string.Format("{0}={1}", Name, Value));
        }

        private void AddSectionName(string Name)
        {
            mLines.Add(string.Format("[{0}]", Name));
        }

        /// <summary>
        /// Writes "Name.Count=N", then one "Name.Property.Index=Value" line for each value, with
        /// record indices starting at 1. For example, two records of one value each give
        /// "Loads.Count=2", "Loads.Force.1=a" and "Loads.Force.2=b", the layout
        /// PropertyContentsFactory parses. An empty table writes nothing.
        /// </summary>
        private void AddPropertyAsTable(string TableName, ITableContents TableValues)
        {
            if (TableValues.RecordCount == 0)
                return;
            mLines.Add(string.Format("{0}.Count={1}", TableName, TableValues.RecordCount));
            int recIndex = 1;
            foreach (ITableRecordContents recContent in TableValues)
            {
                for (int index = 0; index < recContent.ValueCount; index++)
                {
                    mLines.Add(string.Format("{0}.{1}.{2}={3}", new object[] { TableName, recContent.Name(index), recIndex, recContent.Value(index) }));
                }
                recIndex += 1;
            }
            
        }

        public string[] Lines
        {
            get
            {
                return mLines.ToArray();
            }
        }
    }
}
