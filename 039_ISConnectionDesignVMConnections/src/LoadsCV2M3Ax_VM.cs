/*
 * Presents stored records holding axial force, shear and one moment as editable grid rows, with a
 * row class and an adapter over SpreadSheetData of ILoadsCV2M3AxRecord. Reading Records copies
 * each stored record into a new row. Writing Records builds new LoadsCV2M3AxRecord objects and
 * replaces the stored data as a whole.
 */
using General.ControlsBuilder.Annotations;
using General.Core;
using ISConnectionDesign.Connections;
using System.Collections.Generic;
using ISConnectionDesign.LanguageStrings;

namespace ISConnectionDesignVM.Connections
{
    /// <summary>
    /// Groups columns 1 to 3 (Axial, V2, M33) under one heading. Description at 0 and LoadType at 4
    /// stay outside it.
    /// </summary>
    [ColumnGroupHeading("LABEL_SER_00000005", typeof (ISStrings), 1, 3)]
    [System.Serializable()]
    public class LoadsCV2M3AxRecord_VM
    {
        private string mDescription;
        private Bentley.Structural.Units.Quantity mAxial;
        private Bentley.Structural.Units.Quantity mV2;
        private Bentley.Structural.Units.Quantity mM33;
        private int mLoadType;


        /// <summary>
        /// Axial and V2 start as force zeros and M33 as a moment zero, matching their
        /// QuantitySpecifications. Description starts null and LoadType starts at 0.
        /// </summary>
        public LoadsCV2M3AxRecord_VM()
        {
            mAxial = 0.0.FromDataType(DataType.Force);
            mV2 = 0.0.FromDataType(DataType.Force);
            mM33 = 0.0.FromDataType(DataType.Moment);
        }

        /// <summary>
        /// Supplies the LoadType choices through the shared index 4. Only keys 0 and 2 are listed,
        /// and the setter does not enforce them.
        /// </summary>
        [Indexing(4)]
        [ValuesList]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            return new DisplayedKeyValuePair<int> []
                   {
                           new DisplayedKeyValuePair<int>(0, ISStrings.DROPDOWN_SER_00000001),
                           new DisplayedKeyValuePair<int>(2, ISStrings.DROPDOWN_SER_00000002)
                   };
        }

        [Indexing (0)]
        [Column ("LABEL_SER_00000006", typeof(ISStrings), Width = 110.0)]
        public string Description
        {
            get { return mDescription; }
            set
            {
                // The first assignment always stores, even null. After that an equal string is
                // skipped.
                if (mDescription != null && mDescription.Equals(value)) return;
                mDescription = value;
            }
        }

        [Indexing (1)]
        [Column ("LABEL_SER_00000007",  typeof(ISStrings), Width = 60.0)]
        [QuantitySpecifications (DataType.Force)]
        public Bentley.Structural.Units.Quantity Axial
        {
            get
            {
                return mAxial;
            }
            set
            {
                if (mAxial.Equals(value)) return;
                mAxial = value;
            }
        }

        [Indexing (2)]
        [Column ("LABEL_SER_00000008",  typeof(ISStrings), Width = 60.0)]
        [QuantitySpecifications (DataType.Force)]
        public Bentley.Structural.Units.Quantity V2
        {
            get
            {
                return mV2;
            }
            set
            {
                if (mV2.Equals(value)) return;
                mV2 = value;
            }
        }

        [Indexing (3)]
        [Column ("LABEL_SER_0000000B",  typeof(ISStrings), Width = 60.0)]
        [QuantitySpecifications (DataType.Moment)]
        public Bentley.Structural.Units.Quantity M33
        {
            get
            {
                return mM33;
            }
            set
            {
                if (mM33.Equals(value)) return;
                mM33 = value;
            }
        }

        [Indexing (4)]
        [Column ("LABEL_SER_0000000C", typeof (ISStrings), Width = 100.0)]
        public int LoadType
        {
            get { return mLoadType; }
            set
            {
                if (mLoadType.Equals (value)) return;
                mLoadType = value;
            }
        }
    }

    public class LoadsCV2M3Ax_VM
    {
        private readonly SpreadSheetData<ILoadsCV2M3AxRecord> mData;

        /// <summary>
        /// One new row per stored record, in enumeration order. An empty store gives an empty array
        /// and a null mData throws.
        /// </summary>
        private LoadsCV2M3AxRecord_VM[] CreateRecords()
        {
            List<LoadsCV2M3AxRecord_VM> recordArray = new List<LoadsCV2M3AxRecord_VM>();

            foreach (ILoadsCV2M3AxRecord record in mData)
            {
                LoadsCV2M3AxRecord_VM loadRecord = new LoadsCV2M3AxRecord_VM();

                loadRecord.Description = record.Description;
                loadRecord.Axial = record.Axial;
                loadRecord.V2 = record.V2;
                loadRecord.M33 = record.M33;
                loadRecord.LoadType = record.LoadType;

                recordArray.Add(loadRecord);
            }

            return recordArray.ToArray();
        }

        /// <summary>
        /// A null array throws at Length. Otherwise slots 0 to Length - 1 are filled and the whole
        /// array replaces mData.Data only after all rows convert, so omitted rows disappear from
        /// the data.
        /// </summary>
        private void AssignRecords (LoadsCV2M3AxRecord_VM [] Records)
        {
            ILoadsCV2M3AxRecord [] recordArray = new ILoadsCV2M3AxRecord [Records.Length];

            int i = 0;

            foreach (LoadsCV2M3AxRecord_VM record in Records)
            {
                LoadsCV2M3AxRecord loadRecord = new LoadsCV2M3AxRecord();

                loadRecord.Description = record.Description;
                loadRecord.Axial = record.Axial;
                loadRecord.V2 = record.V2;
                loadRecord.M33 = record.M33;
                loadRecord.LoadType = record.LoadType;

                recordArray [i++] = loadRecord;
            }

            mData.Data = recordArray;
        }

        public LoadsCV2M3Ax_VM (SpreadSheetData<ILoadsCV2M3AxRecord> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Every read builds new rows, so edits reach the data only by assigning an array back.
        /// </summary>
        public LoadsCV2M3AxRecord_VM [] Records
        {
            get { return CreateRecords (); }
            set { AssignRecords (value);}
        }
    }
}
