/*
 * Lets a grid edit load rows that carry a description and two parallel sets of three quantities:
 * Axial, V2 and M33, and ColAxial, ColV2 and ColM33. LoadsHSSMitredKnee_VM wraps a SpreadSheetData
 * of ILoadsHSSMitredKneeRecord. Its Records getter copies every stored record, all seven fields,
 * into a new LoadsHSSMitredKneeRecord_VM. Its setter builds a new LoadsHSSMitredKneeRecord per row
 * and replaces the wrapped Data in one assignment. Rows read from Records are detached copies, so
 * edits persist only when an array is written back.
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
    /// Three group headings split the seven columns by their Indexing values: 0, 0 is Description,
    /// 1, 3 is Axial to M33, and 4, 6 is ColAxial to ColM33.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_SCR_0000000D", typeof(ENStrings), 0, 0)]
    [ColumnGroupHeading("LABEL_SCR_00000004", typeof(ENStrings), 1, 3)]
    [ColumnGroupHeading("LABEL_SCR_00000006", typeof(ENStrings), 4, 6)]
    public class LoadsHSSMitredKneeRecord_VM
    {
        private String mDescription;
        private Quantity mAxial;
        private Quantity mV2;
        private Quantity mM33;
        private Quantity mColAxial;
        private Quantity mColV2;
        private Quantity mColM33;

        public LoadsHSSMitredKneeRecord_VM()
        {
            // All six quantities start at zero, with the two axial and two V2 values in
            // DataType.Axial and the two moments in DataType.Moment. Each setter's Equals check
            // therefore has a stored value to compare.
            mAxial = QuantityExtensions.FromDataType(0d, DataType.Axial);
            mV2 = QuantityExtensions.FromDataType(0d, DataType.Axial);
            mM33 = QuantityExtensions.FromDataType(0d, DataType.Moment);
            mColAxial = QuantityExtensions.FromDataType(0d, DataType.Axial);
            mColV2 = QuantityExtensions.FromDataType(0d, DataType.Axial);
            mColM33 = QuantityExtensions.FromDataType(0d, DataType.Moment);
        }

        [Indexing(0)]
        [Column("LABEL_SCR_00000007", typeof(ENStrings), Width = 110)]
        public String Description
        {
            get { return mDescription; }
            set
            {
                // If no description is stored yet, the value is always taken; otherwise an equal
                // string leaves the field unchanged.
                if (mDescription != null && mDescription.Equals(value))
                    return;
                mDescription = value;
            }
        }
        /// <summary>
        /// The width here is 50, not 60, which fits seven columns in one row.
        /// </summary>
        [Indexing(1)]
        [Column("LABEL_SCR_00000008", typeof(ENStrings), Width = 50)]
        [QuantitySpecifications(DataType.Axial, false)]
        public Quantity Axial
        {
            get { return mAxial; }
            set
            {
                // An equal value returns early, leaving the stored quantity in place.
                if (mAxial.Equals(value))
                    return;
                mAxial = value;
            }
        }
        [Indexing(2)]
        [Column("LABEL_SCR_00000009", typeof(ENStrings), Width = 50)]
        [QuantitySpecifications(DataType.Axial, false)]
        public Quantity V2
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
        [Column("LABEL_SCR_0000000A", typeof(ENStrings), Width = 50)]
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
        /// <summary>
        /// Uses the same column label as Axial. The two are told apart only by the group headings
        /// 1, 3 and 4, 6 and by Indexing 1 versus 4.
        /// </summary>
        [Indexing(4)]
        [Column("LABEL_SCR_00000008", typeof(ENStrings), Width = 50)]
        [QuantitySpecifications(DataType.Axial, false)]
        public Quantity ColAxial
        {
            get { return mColAxial; }
            set
            {
                if (mColAxial.Equals(value))
                    return;
                mColAxial = value;
            }
        }
        /// <summary>
        /// Shares its label with V2, and the second group heading separates it.
        /// </summary>
        [Indexing(5)]
        [Column("LABEL_SCR_00000009", typeof(ENStrings), Width = 50)]
        [QuantitySpecifications(DataType.Axial, false)]
        public Quantity ColV2
        {
            get { return mColV2; }
            set
            {
                if (mColV2.Equals(value))
                    return;
                mColV2 = value;
            }
        }
        /// <summary>
        /// Shares its label with M33, and sits at the last index, 6, closing the second heading's
        /// range 4, 6.
        /// </summary>
        [Indexing(6)]
        [Column("LABEL_SCR_0000000A", typeof(ENStrings), Width = 50)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity ColM33
        {
            get { return mColM33; }
            set
            {
                if (mColM33.Equals(value))
                    return;
                mColM33 = value;
            }
        }
    }

    public class LoadsHSSMitredKnee_VM
    {
        /// <summary>
        /// The caller's instance is stored without copying, and no rows are cached beside it.
        /// </summary>
        private readonly SpreadSheetData<ILoadsHSSMitredKneeRecord> mData;

        #region private methods
        /// <summary>
        /// Every field is copied one by one, so a field added to the record type shows in the grid
        /// only if it is also copied here and in AssignRecords.
        /// </summary>
        private LoadsHSSMitredKneeRecord_VM[] CreateRecords()
        {
            List<LoadsHSSMitredKneeRecord_VM> result = new List<LoadsHSSMitredKneeRecord_VM>();
            foreach (ILoadsHSSMitredKneeRecord record in mData)
            {
                LoadsHSSMitredKneeRecord_VM record_vm = new LoadsHSSMitredKneeRecord_VM();
                record_vm.Description = record.Description;
                record_vm.Axial = record.Axial;
                record_vm.V2 = record.V2;
                record_vm.M33 = record.M33;
                record_vm.ColAxial = record.ColAxial;
                record_vm.ColV2 = record.ColV2;
                record_vm.ColM33 = record.ColM33;
                result.Add(record_vm);
            }
            return result.ToArray();
        }
        /// <summary>
        /// Rebuilds the stored array from scratch: row i becomes a new record at dataRecords[i],
        /// and mData.Data is replaced as a whole. Passing one row when mData held five therefore
        /// leaves one record.
        /// </summary>
        private void AssignRecords(LoadsHSSMitredKneeRecord_VM[] Records)
        {
            ILoadsHSSMitredKneeRecord[] dataRecords = new ILoadsHSSMitredKneeRecord[Records.Length];
            int i = 0;
            foreach (LoadsHSSMitredKneeRecord_VM record in Records)
            {
                LoadsHSSMitredKneeRecord dataRecord = new LoadsHSSMitredKneeRecord();
                dataRecord.Description = record.Description;
                dataRecord.Axial = record.Axial;
                dataRecord.V2 = record.V2;
                dataRecord.M33 = record.M33;
                dataRecord.ColAxial = record.ColAxial;
                dataRecord.ColV2 = record.ColV2;
                dataRecord.ColM33 = record.ColM33;
                dataRecords[i] = dataRecord;
                i++;
            }
            mData.Data = dataRecords;
        }
        #endregion

        #region constructor
        public LoadsHSSMitredKnee_VM(SpreadSheetData<ILoadsHSSMitredKneeRecord> Data)
        {
            mData = Data;
        }
        #endregion

        #region indicators
        /// <summary>
        /// Two reads return two separate arrays of copies. Changing a ColM33 value in one of them
        /// affects nothing until that array is set here.
        /// </summary>
        public LoadsHSSMitredKneeRecord_VM[] Records
        {
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
        #endregion
    }
}
