/*
 * Presents StiffenerE load records as spreadsheet rows. Besides the Description, each row holds
 * seven quantities in three groups: Axial, V2 and M33; LeftBeamAxial and LeftBeamM3; and ColAxial
 * and ColV2. LoadsStiffenerE_VM reads the spreadsheet data source by building a new
 * LoadsStiffenerERecord_VM for each stored record. It writes by building new data records from the
 * rows and replacing the source's Data array. Every value is copied by plain property assignment,
 * field for field, in both directions.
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
    /// The three headings cover the Indexing ranges 1 to 3, 4 to 5 and 6 to 7. These ranges match
    /// the seven quantity columns in order, with no gap or overlap, so a new column needs its
    /// Indexing value and these ranges kept in step.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_SCR_00000006", typeof(BSStrings), 1, 3)]
    [ColumnGroupHeading("LABEL_SCR_00000008", typeof(BSStrings), 4, 5)]
    [ColumnGroupHeading("LABEL_SCR_00000009", typeof(BSStrings), 6, 7)]
    public class LoadsStiffenerERecord_VM
    {
        private string mDescription;

        private Quantity mAxial;
        private Quantity mV2;
        private Quantity mM33;
        private Quantity mLeftBeamAxial;
        private Quantity mLeftBeamM3;
        private Quantity mColAxial;
        private Quantity mColV2;

        /// <summary>
        /// The forces (Axial, V2, LeftBeamAxial, ColAxial and ColV2) start as zero force, and the
        /// moments (M33 and LeftBeamM3) start as zero moment. This matches each column's
        /// QuantitySpecifications.
        /// </summary>
        public LoadsStiffenerERecord_VM()
        {
            mAxial = QuantityExtensions.FromDataType(0, DataType.Force);
            mV2 = QuantityExtensions.FromDataType(0, DataType.Force);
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
                // A null stored text always takes the new value. Otherwise, an equal string
                // returns without writing.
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

        /// <summary>
        /// This column shares Axial's label key and force type. Only the heading over columns 4 and
        /// 5 tells the two columns apart.
        /// </summary>
        [Indexing(4)]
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

        [Indexing(5)]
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

        /// <summary>
        /// This column uses the same label key as Axial and LeftBeamAxial and is grouped under the
        /// heading over columns 6 and 7.
        /// </summary>
        [Indexing(6)]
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

        [Indexing(7)]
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

    public class LoadsStiffenerE_VM
    {
        private readonly SpreadSheetData<JalsaLia.Connections.ILoadsStiffenerERecord> mData;

        /// <summary>
        /// Copies the Description and all seven quantities for each stored record. A field left out
        /// here would show as the constructor's zero in every row, not as the stored value.
        /// </summary>
        private LoadsStiffenerERecord_VM[] CreateRecords()
        {
            var operationResult = new List<LoadsStiffenerERecord_VM>();
            foreach (var item in mData)
            {
                var resultItem = new LoadsStiffenerERecord_VM();
                resultItem.Description = item.Description;
                resultItem.Axial = item.Axial;
                resultItem.V2 = item.V2;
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
        /// Works as the mirror of CreateRecords: the same eight properties are copied the other
        /// way. A field added to the row must therefore be copied in both methods, or it will not
        /// be written back.
        /// </summary>
        private void AssignRecords(LoadsStiffenerERecord_VM[] Records)
        {
            var operationResult = new JalsaLia.Connections.ILoadsStiffenerERecord[Records.Length];
            int i = 0;
            foreach (var item in Records)
            {
                var dataItem = new JalsaLia.Connections.LoadsStiffenerERecord();
                dataItem.Description = item.Description;
                dataItem.Axial = item.Axial;
                dataItem.V2 = item.V2;
                dataItem.M33 = item.M33;
                dataItem.LeftBeamAxial = item.LeftBeamAxial;
                dataItem.LeftBeamM3 = item.LeftBeamM3;
                dataItem.ColAxial = item.ColAxial;
                dataItem.ColV2 = item.ColV2;
                operationResult[i++] = dataItem;
            }
            // Sets the whole Data array at once. A null row in Records throws before this line,
            // which leaves the old Data untouched.
            mData.Data = operationResult;
        }

        public LoadsStiffenerE_VM(SpreadSheetData<JalsaLia.Connections.ILoadsStiffenerERecord> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Both get and set pass the full array, and there is no access to a single row.
        /// </summary>
        public LoadsStiffenerERecord_VM[] Records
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
