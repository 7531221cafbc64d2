/*
 * Converts between a SpreadSheetData of ILoadsV2AxRecord and grid rows holding a description, an
 * axial force, V2 and a load type. Getting Records copies each record, in enumeration order, into
 * a new LoadsV2AxRecord_VM. Setting Records turns each row into a new LoadsV2AxRecord and replaces
 * the data array as a whole. The row class declares its grid layout through Indexing, Column and
 * QuantitySpecifications attributes.
 */
using ASConnectionDesign.LanguageStrings;

using ASConnectionDesign.Connections;
using Bentley.Structural.Units;
using General.Core;
using General.ControlsBuilder.Annotations;
using System;
using System.Collections.Generic;
using System.ComponentModel;


namespace ASConnectionDesignVM.Connections
{
    /// <summary>
    /// The only group heading spans Indexing 1 to 2, the two force columns; Description and
    /// LoadType have none.
    /// </summary>
    [Serializable][ColumnGroupHeading("LABEL_SER_0000000C", typeof(ASStrings), 1, 2)]
    public class LoadsV2AxRecord_VM
    {
        string mDescription;
        Quantity mAxial;
        Quantity mV2;
        int mLoadType;

        /// <summary>
        /// Both forces start as zero Force quantities to match their column specifications.
        /// Description starts null and LoadType 0.
        /// </summary>
        public LoadsV2AxRecord_VM()
        {
            mAxial = 0.0.FromDataType(DataType.Force);
            mV2 = 0.0.FromDataType(DataType.Force);
        }

        /// <summary>
        /// Offers keys 0 and 2 for the LoadType column at position 3, each paired with a displayed
        /// string.
        /// </summary>
        [Indexing(3), ValuesList()]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            return new DisplayedKeyValuePair<int>[]
            {
                new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000001),
                new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_00000002),
            };
        }

        [Indexing(0)][Column("LABEL_SER_00000006", typeof(ASStrings), Width = 110)]
        public string Description
        {
            get { return mDescription; }
            // A null field is always overwritten; otherwise the write is skipped when the text is
            // equal.
            set { if (mDescription != null && mDescription.Equals(value)) return; mDescription= value; }
        }

        [Indexing(1)][Column("LABEL_SER_00000007", typeof(ASStrings), Width = 60)][QuantitySpecifications(DataType.Force, false)]
        public Quantity Axial
        {
            get { return mAxial; }
            set { if (mAxial.Equals(value)) return; mAxial = value; }
        }

        [Indexing(2)][Column("LABEL_SER_00000008", typeof(ASStrings), Width = 60)][QuantitySpecifications(DataType.Force, false)]
        public Quantity V2
        {
            get { return mV2; }
            set { if (mV2.Equals(value)) return; mV2 = value; }
        }

        [Indexing(3)][Column("LABEL_SER_00000017", typeof(ASStrings), Width = 100)]
        public int LoadType
        {
            get { return mLoadType; }
            set { if (mLoadType.Equals(value)) return; mLoadType = value; }
        }
    }

    public class LoadsV2Ax_VM
    {

        private readonly SpreadSheetData<ILoadsV2AxRecord> mData;
        /// <summary>
        /// Creates one row per record in enumeration order, so an empty data set gives an empty
        /// array.
        /// </summary>
        private LoadsV2AxRecord_VM[] CreateRecords()
        {
            List<LoadsV2AxRecord_VM> resultList = new List<LoadsV2AxRecord_VM>();

            foreach (ILoadsV2AxRecord record in mData)
            {
                LoadsV2AxRecord_VM vmrec = new LoadsV2AxRecord_VM();
                vmrec.Description = record.Description;
                vmrec.Axial = record.Axial;
                vmrec.V2 = record.V2;
                vmrec.LoadType = record.LoadType;
                resultList.Add(vmrec);
            }

            return resultList.ToArray();
        }

        /// <summary>
        /// Builds the full replacement array before touching mData. If a null row throws, the
        /// previous records stay intact.
        /// </summary>
        private void AssignRecords(LoadsV2AxRecord_VM[] Records)
        {
            var records = new ILoadsV2AxRecord[Records.Length];
            int i = 0;
            foreach (LoadsV2AxRecord_VM vmrec in Records)
            {
                LoadsV2AxRecord rec = new LoadsV2AxRecord();
                rec.Description = vmrec.Description;
                rec.Axial = vmrec.Axial;
                rec.V2 = vmrec.V2;
                rec.LoadType = vmrec.LoadType;
                records[i++] = rec;
            }
            
            mData.Data = records;
        }

        public LoadsV2Ax_VM(SpreadSheetData<ILoadsV2AxRecord> Data ) {
            mData = Data;
        }

        /// <summary>
        /// A get yields fresh copies; changing them has no effect until they are assigned back
        /// through the setter.
        /// </summary>
        public LoadsV2AxRecord_VM[] Records { get { return CreateRecords(); } set { AssignRecords(value); } }
    }
}
