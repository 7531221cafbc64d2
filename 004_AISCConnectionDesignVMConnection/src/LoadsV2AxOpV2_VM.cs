/*
 * Presents stored load records as editable grid rows with a description, three forces (Axial, V2
 * and LeftBeamV2) and an integer load type. LoadsV2AxOpV2_VM holds only a reference to a
 * SpreadSheetData store. Getting Records converts each stored record into a fresh
 * LoadsV2AxOpV2Record_VM. Setting Records turns each row back into a LoadsV2AxOpV2Record and hands
 * the whole array to the store at once.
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
    /// Heading ...01 spans column 0, heading ...0D spans columns 1–2 (Axial, V2), and heading ...0E
    /// spans column 3 alone (LeftBeamV2). V2 and LeftBeamV2 share the label key ...06, so their
    /// group headings are what set them apart.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_SCR_00000001", typeof(AISCStrings), 0, 0)]
    [ColumnGroupHeading("LABEL_SCR_0000000D", typeof(AISCStrings), 1, 2)]
    [ColumnGroupHeading("LABEL_SCR_0000000E", typeof(AISCStrings), 3, 3)]

    public class LoadsV2AxOpV2Record_VM
    {
        private string mDescription;
        private Quantity mAxial;
        private Quantity mV2;
        private Quantity mLeftBeamV2;
        private int mLoadType;

        /// <summary>
        /// All three quantities start as zero forces, so an untouched row has typed zero values.
        /// LoadType starts at 0, the first key offered by LoadTypeItems.
        /// </summary>
        public LoadsV2AxOpV2Record_VM()
        {
            mAxial = 0d.FromDataType(DataType.Force);
            mV2 = 0d.FromDataType(DataType.Force);
            mLeftBeamV2 = 0d.FromDataType(DataType.Force);
        }

        /// <summary>
        /// Indexing 4 pairs this list with the LoadType column, which also carries Indexing 4.
        /// Choosing the second entry stores 1 in LoadType.
        /// </summary>
        [Indexing(4)]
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
                // The null test guards the Equals call. With no description yet, the incoming
                // value, even null, is always stored.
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
                // The equal-value check only avoids a redundant assignment, because no
                // notification follows.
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
        [Column("LABEL_SCR_00000006", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity LeftBeamV2
        {
            get { return mLeftBeamV2; }
            set
            {
                if (mLeftBeamV2.Equals(value))
                    return;

                mLeftBeamV2 = value;
            }
        }

        [Indexing(4)]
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

    public class LoadsV2AxOpV2_VM
    {
        private readonly SpreadSheetData<ILoadsV2AxOpV2Record> mData;

        /// <summary>
        /// Each get of Records builds new objects. Setting a property on one of them changes only
        /// that object's field, not the stored record.
        /// </summary>
        private LoadsV2AxOpV2Record_VM[] CreateRecords()
        {
            List<LoadsV2AxOpV2Record_VM> list = new List<LoadsV2AxOpV2Record_VM>();

            foreach (ILoadsV2AxOpV2Record data in mData)
            {
                LoadsV2AxOpV2Record_VM record = new LoadsV2AxOpV2Record_VM
                {
                    Description = data.Description,
                    Axial = data.Axial,
                    V2 = data.V2,
                    LeftBeamV2 = data.LeftBeamV2,
                    LoadType = data.LoadType
                };

                list.Add(record);
            }

            return list.ToArray();
        }

        /// <summary>
        /// Reading Records.Length throws on a null array, and reading a null element's properties
        /// throws inside the loop. Either happens before mData.Data is written.
        /// </summary>
        private void AssignRecords(LoadsV2AxOpV2Record_VM[] Records)
        {
            ILoadsV2AxOpV2Record[] records = new ILoadsV2AxOpV2Record[Records.Length];

            int index = 0;
            foreach (LoadsV2AxOpV2Record_VM LoadsV2AxOpV2Record_VM in Records)
            {
                LoadsV2AxOpV2Record record = new LoadsV2AxOpV2Record
                {
                    Description = LoadsV2AxOpV2Record_VM.Description,
                    Axial = LoadsV2AxOpV2Record_VM.Axial,
                    V2 = LoadsV2AxOpV2Record_VM.V2,
                    LeftBeamV2 = LoadsV2AxOpV2Record_VM.LeftBeamV2,
                    LoadType = LoadsV2AxOpV2Record_VM.LoadType
                };

                // index counts 0, 1, 2…, placing each converted row at its grid position. An empty
                // input leaves a zero-length array.
                records[index++] = record;
            }

            // Assigns the complete array, so the store ends with exactly the rows passed in and
            // nothing from before.
            mData.Data = records;
        }

        /// <summary>
        /// No copy of the store is made. The wrapper works on the caller's instance for its whole
        /// life.
        /// </summary>
        public LoadsV2AxOpV2_VM(SpreadSheetData<ILoadsV2AxOpV2Record> Data)
        {
            mData = Data;
        }

        public LoadsV2AxOpV2Record_VM[] Records
        {
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
    }
}
