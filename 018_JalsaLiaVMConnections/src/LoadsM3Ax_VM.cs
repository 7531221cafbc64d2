/*
 * Presents M3Ax load records as spreadsheet rows holding a Description, an Axial force and an M33
 * moment, and moves them to and from the spreadsheet data source. LoadsM3Ax_VM reads by building a
 * new LoadsM3AxRecord_VM for each stored record. It writes by building new data records and
 * replacing the source's Data array.
 */
using General.ControlsBuilder.Annotations;
using General.Core;
using Bentley.Structural.Units;
using System;
using System.Collections.Generic;
using JalsaLia.LanguageStrings;

namespace JalsaLiaVM.Connections
{
    /// <summary>
    /// The heading spans columns 1 to 2, which matches the Indexing values of Axial and M33.
    /// Description, at index 0, is left outside it.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_SCR_00000002", typeof(BSStrings), 1, 2)]
    public class LoadsM3AxRecord_VM
    {
        private string mDescription;

        private Quantity mAxial;
        private Quantity mM33;

        /// <summary>
        /// Axial starts as zero force and M33 as zero moment, so each quantity carries its kind
        /// before any value is copied in.
        /// </summary>
        public LoadsM3AxRecord_VM()
        {
            mAxial = QuantityExtensions.FromDataType(0, DataType.Force);
            mM33 = QuantityExtensions.FromDataType(0, DataType.Moment);
        }

        [Indexing(0)]
        [Column("LABEL_SCR_00000001", typeof(BSStrings), Width = 110)]
        public string Description
        {
            get
            {
                return mDescription;
            }
            set
            {
                if (mDescription != null && mDescription.Equals(value))
                    return;
                mDescription = value;
            }
        }

        [Indexing(1)]
        [Column("LABEL_SCR_00000003", typeof(BSStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity Axial
        {
            get
            {
                return mAxial;
            }
            set
            {
                // An equal value returns early, so the field is written only on a change. The
                // constructor sets the field first, so even a fresh row has a value to compare
                // against.
                if (mAxial.Equals(value))
                    return;
                mAxial = value;
            }
        }

        [Indexing(2)]
        [Column("LABEL_SCR_00000004", typeof(BSStrings), Width = 60)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity M33
        {
            get
            {
                return mM33;
            }
            set
            {
                if (mM33.Equals(value))
                    return;
                mM33 = value;
            }
        }
    }

    public class LoadsM3Ax_VM
    {
        private readonly SpreadSheetData<JalsaLia.Connections.ILoadsM3AxRecord> mData;

        /// <summary>
        /// Rows follow the source's enumeration order. An empty source gives an empty array, not
        /// null.
        /// </summary>
        private LoadsM3AxRecord_VM[] CreateRecords()
        {
            var operationResult = new List<LoadsM3AxRecord_VM>();
            foreach (var item in mData)
            {
                var resultItem = new LoadsM3AxRecord_VM();
                resultItem.Description = item.Description;
                resultItem.Axial = item.Axial;
                resultItem.M33 = item.M33;
                operationResult.Add(resultItem);
            }
            return operationResult.ToArray();
        }

        /// <summary>
        /// Each input row becomes a new data record at the same index. The Data written therefore
        /// has the same length and order as the array passed in.
        /// </summary>
        private void AssignRecords(LoadsM3AxRecord_VM[] Records)
        {
            var operationResult = new JalsaLia.Connections.ILoadsM3AxRecord[Records.Length];
            int i = 0;
            foreach (var item in Records)
            {
                var dataItem = new JalsaLia.Connections.LoadsM3AxRecord();
                dataItem.Description = item.Description;
                dataItem.Axial = item.Axial;
                dataItem.M33 = item.M33;
                operationResult[i++] = dataItem;
            }
            mData.Data = operationResult;
        }

        public LoadsM3Ax_VM(SpreadSheetData<JalsaLia.Connections.ILoadsM3AxRecord> Data)
        {
            mData = Data;
        }

        public LoadsM3AxRecord_VM[] Records
        {
            get
            {
                return CreateRecords();
            }

            set
            {
                AssignRecords(value);
            }
        }


    }
}
