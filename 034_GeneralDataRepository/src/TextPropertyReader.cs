/*
 * Loads name=value text into IData records, guided by an array of property descriptors. Read
 * parses the lines with PropertyContentsFactory. For each descriptor it then writes the matching
 * table or scalar value through DataRepositoryWriter, skipping names the text lacks. Finally it
 * adds the record to a list, so Items returns every IData read so far, duplicates included.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace General.DataRepository
{
    public class TextPropertyReader
    {
        private readonly IPropertyDescriptor[] mDescriptors;
        readonly List<IData> mDataList = new List<IData>(); 
        public TextPropertyReader(IPropertyDescriptor[] Descriptors)
        {
            mDescriptors = Descriptors;
        }
        public void Read(string[] Lines, IData Data)
        {
            PropertyContentsFactory factory = new PropertyContentsFactory();
            ITextContents contents = factory.Create(Lines);

            Read(contents, Data);
        }

        private void Read(ITextContents Contents, IData Data)
        {
            DataRepositoryWriter writer = new DataRepositoryWriter(Data);
            foreach (IPropertyDescriptor propDescriptor in mDescriptors)
            {
                // Table descriptors need the table form of the entry, so they are handled here and
                // never reach the scalar write below.
                if (propDescriptor.Type == DataValueType.Table)
                {
                    if (Contents.Contains(propDescriptor.Name))
                    {
                        ITableContents TableContents = Contents.TableValueOf(propDescriptor.Name);
                        writer.WriteTableValues(propDescriptor, TableContents);
                    }
                    continue;
                }
                if (Contents.Contains(propDescriptor.Name))
                {
                    writer.WriteValue(propDescriptor, Contents.ValueOf(propDescriptor.Name));
                }
            }
            mDataList.Add(Data);
        }

        public IEnumerable Items
        {
            get
            {
                return mDataList;
            }
        }
    }
}
