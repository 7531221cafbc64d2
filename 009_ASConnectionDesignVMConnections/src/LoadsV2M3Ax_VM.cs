/*
 * Bridges a SpreadSheetData of ILoadsV2M3AxRecord and grid rows holding a description, an axial
 * force, V2 and the moment M33; there is no load type column. Reading Records copies each record,
 * in enumeration order, into a new LoadsV2M3AxRecord_VM. Assigning Records builds a new
 * LoadsV2M3AxRecord for each row and swaps in the whole array at once.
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
    /// Position 0 has a heading of its own, and positions 1 to 3, the two force columns and the
    /// moment column, share one.
    /// </summary>
    [Serializable][ColumnGroupHeading("LABEL_SER_00000004", typeof(ASStrings), 0, 0)][ColumnGroupHeading("LABEL_SER_0000000C", typeof(ASStrings), 1, 3)]
    public class LoadsV2M3AxRecord_VM
    {
        string mDescription;
        Quantity mAxial;
        Quantity mV2;
        Quantity mM33;

        /// <summary>
        /// M33 starts as a MomentSmall zero and the two forces as Force zeros, each matching its
        /// column's QuantitySpecifications. Description is left null.
        /// </summary>
        public LoadsV2M3AxRecord_VM()
        {
            mAxial = 0.0.FromDataType(DataType.Force);
            mV2 = 0.0.FromDataType(DataType.Force);
            mM33 = 0.0.FromDataType(DataType.MomentSmall);
        }


        [Indexing(0)][Column("LABEL_SER_00000006", typeof(ASStrings), Width = 110)]
        public string Description
        {
            get { return mDescription; }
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

        /// <summary>
        /// The attribute and the constructor both use MomentSmall; changing one without the other
        /// would make the default and the column differ in unit kind.
        /// </summary>
        [Indexing(3)][Column("LABEL_SER_0000000B", typeof(ASStrings), Width = 60)][QuantitySpecifications(DataType.MomentSmall, false)]
        public Quantity M33
        {
            get { return mM33; }
            set { if (mM33.Equals(value)) return; mM33 = value; }
        }
    }

    public class LoadsV2M3Ax_VM
    {

        private readonly SpreadSheetData<ILoadsV2M3AxRecord> mData;
        /// <summary>
        /// Builds one row per record, in the order the data enumerates them.
        /// </summary>
        private LoadsV2M3AxRecord_VM[] CreateRecords()
        {
            List<LoadsV2M3AxRecord_VM> resultList = new List<LoadsV2M3AxRecord_VM>();

            foreach (ILoadsV2M3AxRecord record in mData)
            {
                LoadsV2M3AxRecord_VM vmrec = new LoadsV2M3AxRecord_VM();
                vmrec.Description = record.Description;
                vmrec.Axial = record.Axial;
                vmrec.V2 = record.V2;
                vmrec.M33 = record.M33;
                resultList.Add(vmrec);
            }

            return resultList.ToArray();
        }

        /// <summary>
        /// Fills an array sized to the row count, in order; nothing reaches mData until every row
        /// has been converted.
        /// </summary>
        private void AssignRecords(LoadsV2M3AxRecord_VM[] Records)
        {
            var records = new ILoadsV2M3AxRecord[Records.Length];
            int i = 0;
            foreach (LoadsV2M3AxRecord_VM vmrec in Records)
            {
                LoadsV2M3AxRecord rec = new LoadsV2M3AxRecord();
                rec.Description = vmrec.Description;
                rec.Axial = vmrec.Axial;
                rec.V2 = vmrec.V2;
                rec.M33 = vmrec.M33;
                records[i++] = rec;
            }
            
            mData.Data = records;
        }

        public LoadsV2M3Ax_VM(SpreadSheetData<ILoadsV2M3AxRecord> Data ) {
            mData = Data;
        }

        /// <summary>
        /// Every get rebuilds the rows from the data, so edits need a set to persist.
        /// </summary>
        public LoadsV2M3AxRecord_VM[] Records { get { return CreateRecords(); } set { AssignRecords(value); } }
    }
}
