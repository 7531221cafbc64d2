/*
 * Presents CV2Ax load records as spreadsheet rows. LoadsCV2AxRecord_VM holds a Description and two
 * force columns, Axial and V2, and LoadsCV2Ax_VM copies those three values between such rows and
 * the spreadsheet data source. Reading Records rebuilds the rows from the source, and assigning
 * Records replaces the source's Data array as a whole.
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
    /// The heading's numbers 1 and 2 match the Indexing values of Axial and V2, the two force
    /// columns under it. Description, at index 0, stands outside the group.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_SCR_00000009", typeof(BSStrings), 1, 2)]
    public class LoadsCV2AxRecord_VM
    {
        private string mDescription;

        private Quantity mAxial;
        private Quantity mV2;

        /// <summary>
        /// Both quantities start as zero force, so a new row holds typed values before
        /// CreateRecords copies the stored ones in.
        /// </summary>
        public LoadsCV2AxRecord_VM()
        {
            mAxial = QuantityExtensions.FromDataType(0, DataType.Force);
            mV2 = QuantityExtensions.FromDataType(0, DataType.Force);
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
                // The null check keeps Equals from being called on a null field. A first
                // assignment always stores its value, and later assignments are skipped only when
                // the text is unchanged.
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
        [Column("LABEL_SCR_00000007", typeof(BSStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity V2
        {
            get
            {
                return mV2;
            }
            set
            {
                if (mV2.Equals(value))
                    return;
                mV2 = value;
            }
        }
    }

    public class LoadsCV2Ax_VM
    {
        private readonly SpreadSheetData<JalsaLia.Connections.ILoadsCV2AxRecord> mData;

        /// <summary>
        /// Rows come out in the source's enumeration order. The array is new on every read, so a
        /// change to a row reaches the source only through the Records setter.
        /// </summary>
        private LoadsCV2AxRecord_VM[] CreateRecords()
        {
            var operationResult = new List<LoadsCV2AxRecord_VM>();
            foreach (var item in mData)
            {
                var resultItem = new LoadsCV2AxRecord_VM();
                resultItem.Description = item.Description;
                resultItem.Axial = item.Axial;
                resultItem.V2 = item.V2;
                operationResult.Add(resultItem);
            }
            return operationResult.ToArray();
        }

        private void AssignRecords(LoadsCV2AxRecord_VM[] Records)
        {
            // A null input throws at Records.Length. The counter i follows the foreach loop, so
            // the output order matches the input order.
            var operationResult = new JalsaLia.Connections.ILoadsCV2AxRecord[Records.Length];
            int i = 0;
            foreach (var item in Records)
            {
                var dataItem = new JalsaLia.Connections.LoadsCV2AxRecord();
                dataItem.Description = item.Description;
                dataItem.Axial = item.Axial;
                dataItem.V2 = item.V2;
                operationResult[i++] = dataItem;
            }
            mData.Data = operationResult;
        }

        public LoadsCV2Ax_VM(SpreadSheetData<JalsaLia.Connections.ILoadsCV2AxRecord> Data)
        {
            mData = Data;
        }

        public LoadsCV2AxRecord_VM[] Records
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
