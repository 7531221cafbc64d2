/*
 * Presents stored load records as grid rows of a description, an axial force, a V2 force and an
 * integer load type. LoadsV2Ax_VM wraps a SpreadSheetData store. Reading Records maps each stored
 * record to a new LoadsV2AxRecord_VM. Assigning Records maps each row to a new LoadsV2AxRecord and
 * swaps the store's Data for that array in one assignment.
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
    /// Heading ...01 spans column 0 (Description) and heading ...03 spans columns 1–2 (Axial, V2).
    /// LoadType, at Indexing 3, falls under neither heading.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_SCR_00000001", typeof(AISCStrings), 0, 0)]
    [ColumnGroupHeading("LABEL_SCR_00000003", typeof(AISCStrings), 1, 2)]

    public class LoadsV2AxRecord_VM
    {
        private string mDescription;
        private Quantity mAxial;
        private Quantity mV2;
        private int mLoadType;

        /// <summary>
        /// Both quantities begin as zero forces, so a blank row holds typed zeros. LoadType begins
        /// at 0, the first key in LoadTypeItems.
        /// </summary>
        public LoadsV2AxRecord_VM()
        {
            mAxial = 0d.FromDataType(DataType.Force);
            mV2 = 0d.FromDataType(DataType.Force);
        }

        /// <summary>
        /// Shares Indexing 3 with LoadType, which links these two choices to that column. Keys 0
        /// and 1 are the only values offered, and the key is what gets stored.
        /// </summary>
        [Indexing(3)]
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
                // When mDescription is null the comparison is skipped and the value is stored
                // unconditionally. Otherwise an equal string returns without assigning.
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

        [Indexing(3)]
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

    public class LoadsV2Ax_VM
    {
        private readonly SpreadSheetData<ILoadsV2AxRecord> mData;

        /// <summary>
        /// Invoked on each get of Records, so callers never receive the same row objects twice.
        /// Rows come out in the store's enumeration order.
        /// </summary>
        private LoadsV2AxRecord_VM[] CreateRecords()
        {
            List<LoadsV2AxRecord_VM> list = new List<LoadsV2AxRecord_VM>();

            foreach (ILoadsV2AxRecord data in mData)
            {
                LoadsV2AxRecord_VM record = new LoadsV2AxRecord_VM
                {
                    Description = data.Description,
                    Axial = data.Axial,
                    V2 = data.V2,
                    LoadType = data.LoadType
                };

                list.Add(record);
            }

            return list.ToArray();
        }

        /// <summary>
        /// A null Records array or a null element throws before the final assignment, so Data keeps
        /// its previous rows.
        /// </summary>
        private void AssignRecords(LoadsV2AxRecord_VM[] Records)
        {
            ILoadsV2AxRecord[] records = new ILoadsV2AxRecord[Records.Length];

            int index = 0;
            foreach (LoadsV2AxRecord_VM LoadsV2AxRecord_VM in Records)
            {
                LoadsV2AxRecord record = new LoadsV2AxRecord
                {
                    Description = LoadsV2AxRecord_VM.Description,
                    Axial = LoadsV2AxRecord_VM.Axial,
                    V2 = LoadsV2AxRecord_VM.V2,
                    LoadType = LoadsV2AxRecord_VM.LoadType
                };

                // Slots are filled in input order starting at 0. Two rows give indices 0 and 1,
                // and index ends at 2.
                records[index++] = record;
            }

            // Replaces Data whole, so deleted grid rows disappear from the store and new rows are
            // added.
            mData.Data = records;
        }

        /// <summary>
        /// Stores the reference only, so this wrapper and its creator share one store.
        /// </summary>
        public LoadsV2Ax_VM(SpreadSheetData<ILoadsV2AxRecord> Data)
        {
            mData = Data;
        }

        public LoadsV2AxRecord_VM[] Records
        {
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
    }
}
