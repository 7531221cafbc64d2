/*
 * Presents StiffenerM load records as spreadsheet rows of a Description and six quantities in
 * three groups: Axial and M33; LeftBeamAxial and LeftBeamM3; and ColAxial and ColV2.
 * LoadsStiffenerM_VM reads the spreadsheet data source into new LoadsStiffenerMRecord_VM rows. It
 * writes the rows back as new data records that replace the source's Data array. The layout
 * matches StiffenerE, except that the first group has no V2 column.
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
    /// Without a V2 column, the ranges are 1 to 2, 3 to 4 and 5 to 6. Each range sits one lower
    /// than the matching StiffenerE heading after the first group, and each must match the Indexing
    /// values below.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_SCR_00000006", typeof(BSStrings), 1, 2)]
    [ColumnGroupHeading("LABEL_SCR_00000008", typeof(BSStrings), 3, 4)]
    [ColumnGroupHeading("LABEL_SCR_00000009", typeof(BSStrings), 5, 6)]
    public class LoadsStiffenerMRecord_VM
    {
        private string mDescription;

        private Quantity mAxial;
        private Quantity mM33;
        private Quantity mLeftBeamAxial;
        private Quantity mLeftBeamM3;
        private Quantity mColAxial;
        private Quantity mColV2;

        /// <summary>
        /// Each column starts at zero of its own kind: force for the axial values and ColV2, and
        /// moment for M33 and LeftBeamM3.
        /// </summary>
        public LoadsStiffenerMRecord_VM()
        {
            mAxial = QuantityExtensions.FromDataType(0, DataType.Force);
            mM33 = QuantityExtensions.FromDataType(0, DataType.Moment);
            mLeftBeamAxial = QuantityExtensions.FromDataType(0, DataType.Force);
            mLeftBeamM3 = QuantityExtensions.FromDataType(0, DataType.Moment);
            mColAxial = QuantityExtensions.FromDataType(0, DataType.Force);
            mColV2 = QuantityExtensions.FromDataType(0, DataType.Force);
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
                // A non-null field equal to the new text returns early, and a null field always
                // takes the value.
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

        /// <summary>
        /// M33 takes index 2 here, where StiffenerE puts V2 and moves M33 to index 3. The label key
        /// and the moment type are the same in both.
        /// </summary>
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

        [Indexing(3)]
        [Column("LABEL_SCR_00000003", typeof(BSStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity LeftBeamAxial
        {
            get
            {
                return mLeftBeamAxial;
            }
            set
            {
                if (mLeftBeamAxial.Equals(value))
                    return;
                mLeftBeamAxial = value;
            }
        }

        [Indexing(4)]
        [Column("LABEL_SCR_00000004", typeof(BSStrings), Width = 60)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity LeftBeamM3
        {
            get
            {
                return mLeftBeamM3;
            }
            set
            {
                if (mLeftBeamM3.Equals(value))
                    return;
                mLeftBeamM3 = value;
            }
        }

        [Indexing(5)]
        [Column("LABEL_SCR_00000003", typeof(BSStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity ColAxial
        {
            get
            {
                return mColAxial;
            }
            set
            {
                if (mColAxial.Equals(value))
                    return;
                mColAxial = value;
            }
        }

        /// <summary>
        /// ColV2 is the only V2 quantity in this row, and it closes the last heading's range at
        /// index 6.
        /// </summary>
        [Indexing(6)]
        [Column("LABEL_SCR_00000007", typeof(BSStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity ColV2
        {
            get
            {
                return mColV2;
            }
            set
            {
                if (mColV2.Equals(value))
                    return;
                mColV2 = value;
            }
        }
    }

    public class LoadsStiffenerM_VM
    {
        private readonly SpreadSheetData<JalsaLia.Connections.ILoadsStiffenerMRecord> mData;

        /// <summary>
        /// Builds one row per stored record in enumeration order, copying the Description and all
        /// six quantities. Any record property not copied here would appear as the constructor's
        /// zero.
        /// </summary>
        private LoadsStiffenerMRecord_VM[] CreateRecords()
        {
            var operationResult = new List<LoadsStiffenerMRecord_VM>();
            foreach (var item in mData)
            {
                var resultItem = new LoadsStiffenerMRecord_VM();
                resultItem.Description = item.Description;
                resultItem.Axial = item.Axial;
                resultItem.M33 = item.M33;
                resultItem.LeftBeamAxial = item.LeftBeamAxial;
                resultItem.LeftBeamM3 = item.LeftBeamM3;
                resultItem.ColAxial = item.ColAxial;
                resultItem.ColV2 = item.ColV2;
                operationResult.Add(resultItem);
            }
            return operationResult.ToArray();
        }

        /// <summary>
        /// Copies the same seven properties back into new data records at the same indexes. A null
        /// Records throws at its Length, and a null row throws at its first read; in either case
        /// this happens before Data is replaced.
        /// </summary>
        private void AssignRecords(LoadsStiffenerMRecord_VM[] Records)
        {
            var operationResult = new JalsaLia.Connections.ILoadsStiffenerMRecord[Records.Length];
            int i = 0;
            foreach (var item in Records)
            {
                var dataItem = new JalsaLia.Connections.LoadsStiffenerMRecord();
                dataItem.Description = item.Description;
                dataItem.Axial = item.Axial;
                dataItem.M33 = item.M33;
                dataItem.LeftBeamAxial = item.LeftBeamAxial;
                dataItem.LeftBeamM3 = item.LeftBeamM3;
                dataItem.ColAxial = item.ColAxial;
                dataItem.ColV2 = item.ColV2;
                operationResult[i++] = dataItem;
            }
            // The source sees the new records only at this line, as one replacement of its whole
            // Data.
            mData.Data = operationResult;
        }

        public LoadsStiffenerM_VM(SpreadSheetData<JalsaLia.Connections.ILoadsStiffenerMRecord> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Reading twice gives two separate arrays. To change the stored data, edit a returned
        /// array's rows and assign the array back.
        /// </summary>
        public LoadsStiffenerMRecord_VM[] Records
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
