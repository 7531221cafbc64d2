/*
 * Presents stored load records as grid rows with a description, Axial, V2 and M33 for one member,
 * ColAxial and ColV2, and an integer load type. LoadsV2M3AxCV2CAx_VM wraps a SpreadSheetData store
 * without keeping rows. Getting Records builds a new LoadsV2M3AxCV2CAxRecord_VM per stored record.
 * Setting Records builds a new LoadsV2M3AxCV2CAxRecord per row and replaces the store's Data with
 * the resulting array. Changes made to returned rows stay local until an array is assigned back.
 */
using AISCConnectionDesign.Connections;
using AISCConnectionDesign.LanguageStrings;
using Bentley.Structural.Units;
using General.Core;
using General.ControlsBuilder.Annotations;
using System.Collections.Generic;
using System;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// Heading ...03 spans columns 1–3 (Axial, V2, M33) and heading ...05 spans columns 4–5
    /// (ColAxial, ColV2). Description (0) and LoadType (6) sit under no group heading. Axial and
    /// ColAxial share label ...04, and V2 and ColV2 share label ...06, so the group headings tell
    /// each pair apart.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_SCR_00000003", typeof(AISCStrings), 1, 3)]
    [ColumnGroupHeading("LABEL_SCR_00000005", typeof(AISCStrings), 4, 5)]

    public class LoadsV2M3AxCV2CAxRecord_VM
    {
        private string mDescription;
        private Quantity mAxial;
        private Quantity mV2;
        private Quantity mM33;
        private Quantity mColAxial;
        private Quantity mColV2;
        private int mLoadType;

        /// <summary>
        /// Four quantities start as zero forces and M33 starts as a zero moment, matching the
        /// DataType given in each QuantitySpecifications. A new row therefore holds typed zeros,
        /// and LoadType holds 0.
        /// </summary>
        public LoadsV2M3AxCV2CAxRecord_VM()
        {
            mAxial = 0d.FromDataType(DataType.Force);
            mV2 = 0d.FromDataType(DataType.Force);
            mM33 = 0d.FromDataType(DataType.Moment);
            mColAxial = 0d.FromDataType(DataType.Force);
            mColV2 = 0d.FromDataType(DataType.Force);
        }

        /// <summary>
        /// Indexing 6 ties these choices to LoadType, which is also column 6. Key 0 and key 1 are
        /// offered, each with its DROPDOWN string.
        /// </summary>
        [Indexing(6)]
        [ValuesList()]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            return new[]
            {
                new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_SCR_00000001),
                new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_SCR_00000002)
            };
        }

        [Indexing(0)]
        [Column("LABEL_SCR_00000002", typeof(AISCStrings), Width = 110)]
        public string Description
        {
            get { return mDescription; }
            set
            {
                // The first assignment always goes through because mDescription starts null.
                // Later, an equal string is ignored.
                if (mDescription != null && mDescription.Equals(value))
                    return;

                mDescription = value;
            }
        }

        [Indexing(1)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity Axial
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

        /// <summary>
        /// The only moment column in this row; the rest of the quantity columns are forces.
        /// </summary>
        [Indexing(3)]
        [Column("LABEL_SCR_0000000A", typeof(AISCStrings), Width = 60)]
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

        [Indexing(4)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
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

        [Indexing(5)]
        [Column("LABEL_SCR_00000006", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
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

        [Indexing(6)]
        [Column("LABEL_SCR_00000007", typeof(AISCStrings), Width = 100)]
        public int LoadType
        {
            get { return mLoadType; }
            set
            {
                if (mLoadType.Equals(value))
                    return;

                mLoadType = value;
            }
        }
    }

    public class LoadsV2M3AxCV2CAx_VM
    {
        private readonly SpreadSheetData<ILoadsV2M3AxCV2CAxRecord> mData;

        /// <summary>
        /// Every read of Records runs this, producing fresh objects in the store's order. An empty
        /// store yields an empty array.
        /// </summary>
        private LoadsV2M3AxCV2CAxRecord_VM[] CreateRecords()
        {
            List<LoadsV2M3AxCV2CAxRecord_VM> list = new List<LoadsV2M3AxCV2CAxRecord_VM>();

            foreach (ILoadsV2M3AxCV2CAxRecord data in mData)
            {
                LoadsV2M3AxCV2CAxRecord_VM record = new LoadsV2M3AxCV2CAxRecord_VM
                {
                    Description = data.Description,
                    Axial = data.Axial,
                    V2 = data.V2,
                    M33 = data.M33,
                    ColAxial = data.ColAxial,
                    ColV2 = data.ColV2,
                    LoadType = data.LoadType
                };

                list.Add(record);
            }

            return list.ToArray();
        }

        /// <summary>
        /// A null array fails at Records.Length, and a null row fails when its properties are read.
        /// Neither reaches the assignment to mData.Data.
        /// </summary>
        private void AssignRecords(LoadsV2M3AxCV2CAxRecord_VM[] Records)
        {
            ILoadsV2M3AxCV2CAxRecord[] records = new ILoadsV2M3AxCV2CAxRecord[Records.Length];

            int index = 0;
            foreach (LoadsV2M3AxCV2CAxRecord_VM LoadsV2M3AxCV2CAxRecord_VM in Records)
            {
                LoadsV2M3AxCV2CAxRecord record = new LoadsV2M3AxCV2CAxRecord
                {
                    Description = LoadsV2M3AxCV2CAxRecord_VM.Description,
                    Axial = LoadsV2M3AxCV2CAxRecord_VM.Axial,
                    V2 = LoadsV2M3AxCV2CAxRecord_VM.V2,
                    M33 = LoadsV2M3AxCV2CAxRecord_VM.M33,
                    ColAxial = LoadsV2M3AxCV2CAxRecord_VM.ColAxial,
                    ColV2 = LoadsV2M3AxCV2CAxRecord_VM.ColV2,
                    LoadType = LoadsV2M3AxCV2CAxRecord_VM.LoadType
                };

                // The post-increment writes row 0 first, then 1, and so on, so the output order
                // equals the input order.
                records[index++] = record;
            }

            // The store receives the whole new array. Any earlier rows not in Records are gone,
            // and duplicates stay as separate entries.
            mData.Data = records;
        }

        /// <summary>
        /// Holds the given store by reference for the wrapper's lifetime, since mData is readonly.
        /// </summary>
        public LoadsV2M3AxCV2CAx_VM(SpreadSheetData<ILoadsV2M3AxCV2CAxRecord> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Each get returns a new array. Assigning the array back is the only path by which edits
        /// reach the store.
        /// </summary>
        public LoadsV2M3AxCV2CAxRecord_VM[] Records
        {
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
    }
}
