/*
 * Presents stored load records as editable grid rows with six columns: a description, two force
 * pairs made of Axial and V2 and of ColAxial and ColM22, and an integer load type.
 * LoadsV2AxCAxM2_VM wraps a SpreadSheetData store and keeps no rows of its own. Reading Records
 * copies every stored record into a new LoadsV2AxCAxM2Record_VM. Writing Records builds a new
 * LoadsV2AxCAxM2Record for each row and replaces the store's Data in one step. Edits to the
 * returned row objects therefore reach the store only when a whole array is assigned back to
 * Records.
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
    /// The two numbers of each group heading match the Indexing values of the columns it spans. Key
    /// ...01 covers column 0 (Description), ...03 covers columns 1–2 (Axial, V2) and ...05 covers
    /// columns 3–4 (ColAxial, ColM22). Axial and ColAxial share the label key ...04, so only the
    /// group heading tells them apart.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_SCR_00000001", typeof(AISCStrings), 0, 0)]
    [ColumnGroupHeading("LABEL_SCR_00000003", typeof(AISCStrings), 1, 2)]
    [ColumnGroupHeading("LABEL_SCR_00000005", typeof(AISCStrings), 3, 4)]

    public class LoadsV2AxCAxM2Record_VM
    {
        private string mDescription;
        private Quantity mAxial;
        private Quantity mV2;
        private Quantity mColAxial;
        private Quantity mColM22;
        private int mLoadType;

        /// <summary>
        /// Each quantity starts as a zero of its data type, three forces and one moment, so a new
        /// row holds typed zeros before any value is set. Description stays null and LoadType stays
        /// 0, which is the key of the first load type item.
        /// </summary>
        public LoadsV2AxCAxM2Record_VM()
        {
            mAxial = 0d.FromDataType(DataType.Force);
            mV2 = 0d.FromDataType(DataType.Force);
            mColAxial = 0d.FromDataType(DataType.Force);
            mColM22 = 0d.FromDataType(DataType.Moment);
        }

        /// <summary>
        /// Supplies the choices for LoadType, and its Indexing value 5 matches that property's. Key
        /// 0 shows DROPDOWN_SCR_00000001 and key 1 shows DROPDOWN_SCR_00000002. The integer key is
        /// what LoadType stores.
        /// </summary>
        [Indexing(5)]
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
                // While the field is still null, Equals is not called and any value, null
                // included, is assigned. After that, an equal string returns early and leaves the
                // field as it is.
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
                // None of the setters raises an event, so returning early on an equal value only
                // skips the store into the field.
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

        [Indexing(4)]
        [Column("LABEL_SCR_00000009", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Moment, false)]
        public Quantity ColM22
        {
            get { return mColM22; }
            set
            {
                if (mColM22.Equals(value))
                    return;

                mColM22 = value;
            }
        }

        [Indexing(5)]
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

    public class LoadsV2AxCAxM2_VM
    {
        private readonly SpreadSheetData<ILoadsV2AxCAxM2Record> mData;

        /// <summary>
        /// Runs on every read of Records, so each read returns new row objects in the store's
        /// enumeration order. An empty store gives an empty array.
        /// </summary>
        private LoadsV2AxCAxM2Record_VM[] CreateRecords()
        {
            List<LoadsV2AxCAxM2Record_VM> list = new List<LoadsV2AxCAxM2Record_VM>();

            foreach (ILoadsV2AxCAxM2Record data in mData)
            {
                LoadsV2AxCAxM2Record_VM record = new LoadsV2AxCAxM2Record_VM
                {
                    Description = data.Description,
                    Axial = data.Axial,
                    V2 = data.V2,
                    ColAxial = data.ColAxial,
                    ColM22 = data.ColM22,
                    LoadType = data.LoadType
                };

                list.Add(record);
            }

            return list.ToArray();
        }

        /// <summary>
        /// A null array throws at Records.Length, and a null element throws when its properties are
        /// read. Both happen before mData.Data is assigned, so the store is left unchanged.
        /// </summary>
        private void AssignRecords(LoadsV2AxCAxM2Record_VM[] Records)
        {
            ILoadsV2AxCAxM2Record[] records = new ILoadsV2AxCAxM2Record[Records.Length];

            int index = 0;
            foreach (LoadsV2AxCAxM2Record_VM LoadsV2AxCAxM2Record_VM in Records)
            {
                LoadsV2AxCAxM2Record record = new LoadsV2AxCAxM2Record
                {
                    Description = LoadsV2AxCAxM2Record_VM.Description,
                    Axial = LoadsV2AxCAxM2Record_VM.Axial,
                    V2 = LoadsV2AxCAxM2Record_VM.V2,
                    ColAxial = LoadsV2AxCAxM2Record_VM.ColAxial,
                    ColM22 = LoadsV2AxCAxM2Record_VM.ColM22,
                    LoadType = LoadsV2AxCAxM2Record_VM.LoadType
                };

                // The post-increment fills slots 0, 1, 2 in turn, which keeps the grid's row
                // order. For three rows, index ends at 3, equal to Records.Length.
                records[index++] = record;
            }

            // The new array replaces the previous Data whole. Rows missing from Records are
            // dropped, and two equal rows become two separate records.
            mData.Data = records;
        }

        /// <summary>
        /// Keeps the passed store by reference, so every read and write of Records goes to that
        /// same object. A null store fails only at the first read or write.
        /// </summary>
        public LoadsV2AxCAxM2_VM(SpreadSheetData<ILoadsV2AxCAxM2Record> Data)
        {
            mData = Data;
        }

        public LoadsV2AxCAxM2Record_VM[] Records
        {
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
    }
}
