/*
 * Gives a grid load rows of a description, Axial, M22 and M33. LoadsM3M2Ax_VM holds a
 * SpreadSheetData of ILoadsM3M2AxRecord. Each read of Records builds new LoadsM3M2AxRecord_VM
 * copies of the stored records. Each write creates new LoadsM3M2AxRecord objects from the rows and
 * replaces the wrapped Data in one assignment. A caller must therefore assign the edited array
 * back for its changes to count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Units;
using General.Core;
using General.ControlsBuilder.Annotations;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;

namespace ENConnectionDesignVM.Connections
{
    /// <summary>
    /// The pair 1, 3 matches the Indexing values of Axial, M22 and M33. Description, at index 0,
    /// has no group heading.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_SCR_00000015", typeof(ENStrings), 1, 3)]
    public class LoadsM3M2AxRecord_VM
    {
        private String mDescription;
        private Quantity mAxial;
        private Quantity mM22;
        private Quantity mM33;

        public LoadsM3M2AxRecord_VM()
        {
            // Both moments start at zero Moment and Axial at zero Axial, so a new row is filled
            // before any setter call.
            mAxial = QuantityExtensions.FromDataType(0d, DataType.Axial);
            mM22 = QuantityExtensions.FromDataType(0d, DataType.Moment);
            mM33 = QuantityExtensions.FromDataType(0d, DataType.Moment);
        }

        [Indexing(0)]
        [Column("LABEL_SCR_00000007", typeof(ENStrings), Width = 110)]
        public String Description
        {
            get { return mDescription; }
            set
            {
                // The equality test runs only when a description exists, so a null field always
                // takes the incoming value.
                if (mDescription != null && mDescription.Equals(value))
                    return;
                mDescription = value;
            }
        }
        [Indexing(1)]
        [Column("LABEL_SCR_00000008", typeof(ENStrings), Width = 60)]
        [QuantitySpecifications(DataType.Axial, false)]
        public Quantity Axial
        {
            get { return mAxial; }
            set
            {
                // When the value is equal, the stored quantity is kept and the setter returns.
                if (mAxial.Equals(value))
                    return;
                mAxial = value;
            }
        }
        [Indexing(2)]
        [Column("LABEL_SCR_0000000F", typeof(ENStrings), Width = 60)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity M22
        {
            get { return mM22; }
            set
            {
                if (mM22.Equals(value))
                    return;
                mM22 = value;
            }
        }
        [Indexing(3)]
        [Column("LABEL_SCR_0000000A", typeof(ENStrings), Width = 60)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity M33
        {
            get { return mM33; }
            set
            {
                if (mM33.Equals(value))
                    return;
                mM33 = value;
            }
        }
    }

    public class LoadsM3M2Ax_VM
    {
        /// <summary>
        /// Stores the caller's instance without copying, and is consulted on every access to
        /// Records.
        /// </summary>
        private readonly SpreadSheetData<ILoadsM3M2AxRecord> mData;

        #region private methods
        /// <summary>
        /// Maps records in enumeration order, one new row each, and returns an empty array for
        /// empty data.
        /// </summary>
        private LoadsM3M2AxRecord_VM[] CreateRecords()
        {
            List<LoadsM3M2AxRecord_VM> result = new List<LoadsM3M2AxRecord_VM>();
            foreach (ILoadsM3M2AxRecord record in mData)
            {
                LoadsM3M2AxRecord_VM record_vm = new LoadsM3M2AxRecord_VM();
                record_vm.Description = record.Description;
                record_vm.Axial = record.Axial;
                record_vm.M22 = record.M22;
                record_vm.M33 = record.M33;
                result.Add(record_vm);
            }
            return result.ToArray();
        }
        /// <summary>
        /// For example, two rows become two new records at indexes 0 and 1, and that array replaces
        /// mData.Data outright, so any earlier records are dropped. A null array throws at
        /// Records.Length.
        /// </summary>
        private void AssignRecords(LoadsM3M2AxRecord_VM[] Records)
        {
            ILoadsM3M2AxRecord[] dataRecords = new ILoadsM3M2AxRecord[Records.Length];
            int i = 0;
            foreach (LoadsM3M2AxRecord_VM record in Records)
            {
                LoadsM3M2AxRecord dataRecord = new LoadsM3M2AxRecord();
                dataRecord.Description = record.Description;
                dataRecord.Axial = record.Axial;
                dataRecord.M22 = record.M22;
                dataRecord.M33 = record.M33;
                dataRecords[i] = dataRecord;
                i++;
            }
            mData.Data = dataRecords;
        }
        #endregion

        #region constructor
        public LoadsM3M2Ax_VM(SpreadSheetData<ILoadsM3M2AxRecord> Data)
        {
            mData = Data;
        }
        #endregion

        #region indicators
        /// <summary>
        /// Every get hands out a separate array of copies, so setting this property is the only way
        /// edits reach mData.
        /// </summary>
        public LoadsM3M2AxRecord_VM[] Records
        {
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
        #endregion
    }
}
