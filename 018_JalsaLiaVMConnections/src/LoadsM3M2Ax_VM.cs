/*
 * Presents M3M2Ax load records as spreadsheet rows with a Description, an Axial force and two
 * moments, M22 and M33, and converts between those rows and the spreadsheet data source. On each
 * read of Records, LoadsM3M2Ax_VM builds new rows from the source. On each write, it fills a new
 * array of data records and hands that array to the source as its Data.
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
    /// The heading covers columns 1 to 3, which are Axial, M22 and M33. It uses the same label key
    /// as the M3Ax row, whose heading covers only two columns.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_SCR_00000002", typeof(BSStrings), 1, 3)]
    public class LoadsM3M2AxRecord_VM
    {
        private string mDescription;

        private Quantity mAxial;
        private Quantity mM22;
        private Quantity mM33;

        /// <summary>
        /// Each quantity starts at zero of its own kind: Axial as a force, and M22 and M33 as
        /// moments.
        /// </summary>
        public LoadsM3M2AxRecord_VM()
        {
            mAxial = QuantityExtensions.FromDataType(0, DataType.Force);
            mM22 = QuantityExtensions.FromDataType(0, DataType.Moment);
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
                if (mAxial.Equals(value))
                    return;
                mAxial = value;
            }
        }

        [Indexing(2)]
        [Column("LABEL_SCR_00000005", typeof(BSStrings), Width = 60)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity M22
        {
            get
            {
                return mM22;
            }
            set
            {
                if (mM22.Equals(value))
                    return;
                mM22 = value;
            }
        }

        [Indexing(3)]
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

    public class LoadsM3M2Ax_VM
    {
        private readonly SpreadSheetData<JalsaLia.Connections.ILoadsM3M2AxRecord> mData;

        /// <summary>
        /// Copies all four values of each stored record into a new row. Because the row is new
        /// every time, a caller who edits it must assign the array back to Records to keep the
        /// change.
        /// </summary>
        private LoadsM3M2AxRecord_VM[] CreateRecords()
        {
            var operationResult = new List<LoadsM3M2AxRecord_VM>();
            foreach (var item in mData)
            {
                var resultItem = new LoadsM3M2AxRecord_VM();
                resultItem.Description = item.Description;
                resultItem.Axial = item.Axial;
                resultItem.M22 = item.M22;
                resultItem.M33 = item.M33;
                operationResult.Add(resultItem);
            }
            return operationResult.ToArray();
        }

        /// <summary>
        /// Replaces the stored records rather than merging with them. Records missing from the
        /// input disappear, an empty input empties the source, and a null input throws at
        /// Records.Length before anything is changed.
        /// </summary>
        private void AssignRecords(LoadsM3M2AxRecord_VM[] Records)
        {
            var operationResult = new JalsaLia.Connections.ILoadsM3M2AxRecord[Records.Length];
            int i = 0;
            foreach (var item in Records)
            {
                var dataItem = new JalsaLia.Connections.LoadsM3M2AxRecord();
                dataItem.Description = item.Description;
                dataItem.Axial = item.Axial;
                dataItem.M22 = item.M22;
                dataItem.M33 = item.M33;
                operationResult[i++] = dataItem;
            }
            // Only this line touches the source, so a null row that throws during the copy leaves
            // the old Data in place.
            mData.Data = operationResult;
        }

        public LoadsM3M2Ax_VM(SpreadSheetData<JalsaLia.Connections.ILoadsM3M2AxRecord> Data)
        {
            mData = Data;
        }

        public LoadsM3M2AxRecord_VM[] Records
        {
            // Each get calls CreateRecords anew, so two reads return different arrays with equal
            // values. Compare their contents, not their references.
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
