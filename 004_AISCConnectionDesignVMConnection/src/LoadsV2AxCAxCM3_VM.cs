/*
 * Shows load records as grid rows, each holding a description, axial and V2 forces, a column axial
 * force, a ColM33 moment and an integer load type, and copies edited rows back.
 * LoadsV2AxCAxCM3Record_VM declares the grid columns through attributes and supplies the choices
 * for the load type column. LoadsV2AxCAxCM3_VM wraps a SpreadSheetData of ILoadsV2AxCAxCM3Record.
 * Reading Records copies the stored records into new row objects, and assigning Records converts
 * each row into a new LoadsV2AxCAxCM3Record and replaces the stored data at once.
 */
using AISCConnectionDesign.Connections;
using General.Core;
using General.ControlsBuilder.Annotations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using AISCConnectionDesign.LanguageStrings;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// The heading ranges match the Indexing values below: 0 covers Description, 1 to 2 cover Axial
    /// and V2, and 3 to 4 cover ColAxial and ColM33. LoadType, at index 5, has no group heading.
    /// </summary>
    [System.Serializable]
    [ColumnGroupHeadingAttribute("LABEL_SCR_00000001", typeof(AISCStrings), 0, 0)]
    [ColumnGroupHeadingAttribute("LABEL_SCR_00000003", typeof(AISCStrings), 1, 2)]
    [ColumnGroupHeadingAttribute("LABEL_SCR_00000005", typeof(AISCStrings), 3, 4)]
    public class LoadsV2AxCAxCM3Record_VM
    {
        private string mDescription;
        private Bentley.Structural.Units.Quantity mAxial;
        private Bentley.Structural.Units.Quantity mV2;
        private Bentley.Structural.Units.Quantity mColAxial;
        private Bentley.Structural.Units.Quantity mColM33;

        /// <summary>
        /// Starts at 0, the key of the first LoadTypeItems entry, so a new row shows that choice.
        /// </summary>
        private int mLoadType;

        public LoadsV2AxCAxCM3Record_VM()
        {
            mAxial = 0.0.FromDataType(General.Core.DataType.Force);
            mV2 = 0.0.FromDataType(General.Core.DataType.Force);
            mColAxial = 0.0.FromDataType(General.Core.DataType.Force);
            mColM33 = 0.0.FromDataType(General.Core.DataType.Moment);
        }
        /// <summary>
        /// Shares Indexing(5) with LoadType, which ties this list of choices to that column. Keys 0
        /// and 1 are paired with localized display strings, and the column stores only the key.
        /// </summary>
        [Indexing(5)]
        [ValuesList]
        public static General.Core.DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            return new General.Core.DisplayedKeyValuePair<int>[] { new General.Core.DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_SCR_00000001), new General.Core.DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_SCR_00000002) };

        }
        [Indexing(0)]
        [Column("LABEL_SCR_00000002", typeof(AISCStrings), Width = 110)]
        public string Description
        {
            get { return mDescription; }
            set
            {
                // The field is null on a new row, so the first assignment always stores; after
                // that, an equal string is skipped and null or a different string replaces it.
                if ((mDescription != null) && (mDescription.Equals(value)))
                    return;
                mDescription = value;
            }
        }

        [Indexing(1)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
        public Bentley.Structural.Units.Quantity Axial
        {
            get { return mAxial; }
            set
            {
                if (mAxial.Equals(value))
                    return;
                mAxial = value;
            }
        }

        [Indexing(2)]
        [Column("LABEL_SCR_00000006", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
        public Bentley.Structural.Units.Quantity V2
        {
            get { return mV2; }
            set
            {
                if (mV2.Equals(value))
                    return;
                mV2 = value;
            }
        }

        [Indexing(3)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
        public Bentley.Structural.Units.Quantity ColAxial
        {
            get { return mColAxial; }
            set
            {
                if (mColAxial.Equals(value))
                    return;
                mColAxial = value;
            }
        }

        [Indexing(4)]
        [Column("LABEL_SCR_0000000A", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Bentley.Structural.Units.Quantity ColM33
        {
            get { return mColM33; }
            set
            {
                if (mColM33.Equals(value))
                    return;
                mColM33 = value;
            }
        }

        [Indexing(5)]
        [Column("LABEL_SCR_00000007", typeof(AISCStrings), Width = 100)]
        public int LoadType
        {
            get { return mLoadType; }
            set
            {
                // Any int is accepted, including keys that LoadTypeItems does not list.
                if (mLoadType.Equals(value))
                    return;
                mLoadType = value;
            }
        }
    }

    public class LoadsV2AxCAxCM3_VM
    {
        private readonly SpreadSheetData<ILoadsV2AxCAxCM3Record> mData;

        /// <summary>
        /// Creates new row objects on each call, one for each stored record and in the same order.
        /// Changes made to them stay local until the array is assigned to Records.
        /// </summary>
        private LoadsV2AxCAxCM3Record_VM[] CreateRecords()
        {
            List<LoadsV2AxCAxCM3Record_VM> aRecordList = new List<LoadsV2AxCAxCM3Record_VM>();
            foreach (ILoadsV2AxCAxCM3Record aConnectionRecord in mData)
            {
                LoadsV2AxCAxCM3Record_VM newRecord = new LoadsV2AxCAxCM3Record_VM();
                newRecord.Description = aConnectionRecord.Description;
                newRecord.Axial = aConnectionRecord.Axial;
                newRecord.V2 = aConnectionRecord.V2;
                newRecord.ColAxial = aConnectionRecord.ColAxial;
                newRecord.ColM33 = aConnectionRecord.ColM33;

                newRecord.LoadType = aConnectionRecord.LoadType;
                aRecordList.Add(newRecord);
            }
            return aRecordList.ToArray();
        }

        /// <summary>
        /// Records must be non-null, since its Length sizes the output array. Row i becomes a new
        /// LoadsV2AxCAxCM3Record at index i, and an empty array leaves the stored data empty.
        /// </summary>
        private void AssignRecords(LoadsV2AxCAxCM3Record_VM[] Records)
        {
            ILoadsV2AxCAxCM3Record[] aRecordList = new ILoadsV2AxCAxCM3Record[Records.Length];
            int index = 0;
            foreach (LoadsV2AxCAxCM3Record_VM connectionRecord_VM in Records)
            {
                LoadsV2AxCAxCM3Record connectionRecord = new LoadsV2AxCAxCM3Record();
                connectionRecord.Description = connectionRecord_VM.Description;
                connectionRecord.Axial = connectionRecord_VM.Axial;
                connectionRecord.V2 = connectionRecord_VM.V2;
                connectionRecord.ColAxial = connectionRecord_VM.ColAxial;
                connectionRecord.ColM33 = connectionRecord_VM.ColM33;
                connectionRecord.LoadType = connectionRecord_VM.LoadType;

                aRecordList[index] = connectionRecord;
                index++;
            }
            // Replaces the stored collection in one assignment, once all rows have been converted.
            mData.Data = aRecordList;
        }

        public LoadsV2AxCAxCM3_VM(SpreadSheetData<ILoadsV2AxCAxCM3Record> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Reads go through CreateRecords and writes through AssignRecords, so nothing is cached
        /// between calls.
        /// </summary>
        public LoadsV2AxCAxCM3Record_VM[] Records
        {
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
    }
}
