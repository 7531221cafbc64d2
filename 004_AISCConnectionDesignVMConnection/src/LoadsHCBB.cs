/*
 * Moves single-brace load rows (a description, one brace axial force and an integer load type)
 * between a SpreadSheetData of ILoadsHCBBRecord and a grid of LoadsHCBBRecord_VM rows. Reading
 * Records on LoadsHCBB_VM builds new view rows from the stored ones. Assigning Records builds a
 * new LoadsHCBBRecord per view row and sets the whole array on the data object. LoadTypeItems
 * gives the two choices for the LoadType column.
 */
using AISCConnectionDesign.LanguageStrings;
using General.ControlsBuilder.Annotations;
using System.Collections.Generic;
using General.Core;
using System;
using General.ControlsBuilder;
using Bentley.Structural.Units;
using AISCConnectionDesign.Connections;
using General.DesktopControls;

namespace AISCConnectionDesignVM.Connections
{
    /// <summary>
    /// The group heading bounds 0,0 and 1,1 each cover one column: Description and Brace1Axial, by
    /// their Indexing values. LoadType at index 2 falls under neither.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_SCR_00000001", typeof(AISCStrings), 0, 0)]
    [ColumnGroupHeading("LABEL_SER_0000001B", typeof(AISCStrings), 1, 1)]
    public class LoadsHCBBRecord_VM
    {
        string mDescription;
        Bentley.Structural.Units.Quantity mBrace1Axial;
        int mLoadType;

        /// <summary>
        /// Brace1Axial starts at zero force. LoadType holds 0, the first listed key, and
        /// Description stays null.
        /// </summary>
        public LoadsHCBBRecord_VM()
        {
            mBrace1Axial = 0.0.FromDataType(DataType.Force);
        }

        /// <summary>
        /// Paired with the LoadType column through the shared Indexing value 2. The keys are 0 and
        /// 1, though the LoadType setter stores any int.
        /// </summary>
        [Indexing(2)]
        [ValuesList]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, AISCStrings.DROPDOWN_SCR_00000001), 
                                                      new DisplayedKeyValuePair<int>(1, AISCStrings.DROPDOWN_SCR_00000002) };

        }

        [Indexing(0)]
        [Column("LABEL_SCR_00000002", typeof(AISCStrings), Width = 110)]
        public string Description
        {
            get { return mDescription; }
            set
            { 
                // Skips an unchanged write, but always stores while the current text is null.
                if (mDescription != null && mDescription.Equals(value)) return;
                mDescription = value;
            }
        }

        [Indexing(1)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 60)]
        [QuantitySpecifications(DataType.Force)]
        public Bentley.Structural.Units.Quantity Brace1Axial
        {
            get { return mBrace1Axial; }
            set
            { 
                if (mBrace1Axial.Equals(value)) return;
                mBrace1Axial = value;
            }
        }

        [Indexing(2)]
        [Column("LABEL_SCR_00000007", typeof(AISCStrings), Width = 100)]
        public int LoadType
        {
            get { return mLoadType; }
            set
            { 
                if (mLoadType.Equals(value)) return;
                mLoadType = value;
            }
        }
    }

    public class LoadsHCBB_VM
    {
        readonly SpreadSheetData<ILoadsHCBBRecord> mData;

        /// <summary>
        /// New view rows are built on each read, in the order mData enumerates, so the returned
        /// array holds no stored record objects.
        /// </summary>
        private LoadsHCBBRecord_VM[] CreateRecords()
        {
            List<LoadsHCBBRecord_VM> toret = new List<LoadsHCBBRecord_VM>();
            foreach (ILoadsHCBBRecord record in mData)
            {
                LoadsHCBBRecord_VM rec = new LoadsHCBBRecord_VM();
                rec.Description = record.Description;
                rec.Brace1Axial = record.Brace1Axial;
                rec.LoadType = record.LoadType;

                toret.Add(rec);
            }
            return toret.ToArray();
        }

        private void AssignRecords(LoadsHCBBRecord_VM[] Records)
        {
            // Same length and order as the input, with i tracking the slot. A null array throws at
            // Records.Length, and an empty one assigns an empty array.
            ILoadsHCBBRecord[] newdata = new ILoadsHCBBRecord[Records.Length];
            int i = 0;
            foreach (LoadsHCBBRecord_VM record_VM in Records)
            {
                LoadsHCBBRecord rec = new LoadsHCBBRecord();
                rec.Description = record_VM.Description;
                rec.Brace1Axial = record_VM.Brace1Axial;
                rec.LoadType = record_VM.LoadType;

                newdata[i] = rec;
                i++;
            }
            // Set once with the complete array after the loop.
            mData.Data = newdata;
        }

        public LoadsHCBB_VM(SpreadSheetData<ILoadsHCBBRecord> Data)
        {
            mData = Data;
        }

        public LoadsHCBBRecord_VM[] Records
        {
            get { return CreateRecords(); }
            set
            {
                AssignRecords(value);
            }
        }
    }
}
