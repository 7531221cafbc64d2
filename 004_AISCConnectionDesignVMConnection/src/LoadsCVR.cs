/*
 * Maps nine-value load rows between a SpreadSheetData of ILoadsCVRRecord and a grid of
 * LoadsCVRRecord_VM rows. Each row holds a description, an axial force, a shear V2, a moment M33,
 * four brace axial forces and an integer load type. Reading LoadsCVR_VM.Records copies each stored
 * row field by field into a new view row. Assigning Records copies each view row into a new
 * LoadsCVRRecord and sets the complete array on the data object in one step. Stored and displayed
 * rows are separate objects, so edits reach the data only through the Records setter.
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
    /// Six group headings: the first spans index 0 alone, and the second spans 1 to 3, the Indexing
    /// values of Axial, V2 and M33. Each of the other four spans a single index from 4 to 7,
    /// matching Brace1Axial to Brace4Axial. All four brace columns reuse Axial's column label key,
    /// so these single-index headings carry the only label keys that differ between them.
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_SCR_00000001", typeof(AISCStrings), 0, 0)]
    [ColumnGroupHeading("LABEL_SCR_00000003", typeof(AISCStrings), 1, 3)]
    [ColumnGroupHeading("LABEL_SCR_0000000B", typeof(AISCStrings), 4, 4)]
    [ColumnGroupHeading("LABEL_SCR_0000000C", typeof(AISCStrings), 5, 5)]
    [ColumnGroupHeading("LABEL_SCR_0000000F", typeof(AISCStrings), 6, 6)]
    [ColumnGroupHeading("LABEL_SCR_00000010", typeof(AISCStrings), 7, 7)]
    public class LoadsCVRRecord_VM
    {
        string mDescription;
        Bentley.Structural.Units.Quantity mAxial;
        Bentley.Structural.Units.Quantity mV2;
        Bentley.Structural.Units.Quantity mM33;
        Bentley.Structural.Units.Quantity mBrace1Axial;
        Bentley.Structural.Units.Quantity mBrace2Axial;
        Bentley.Structural.Units.Quantity mBrace3Axial;
        Bentley.Structural.Units.Quantity mBrace4Axial;
        int mLoadType;

        /// <summary>
        /// Every quantity starts at zero: moment units for M33 and force units for the other six.
        /// LoadType stays 0, the first key in LoadTypeItems, and Description stays null.
        /// </summary>
        public LoadsCVRRecord_VM()
        {
            mAxial = 0.0.FromDataType(DataType.Force);
            mV2 = 0.0.FromDataType(DataType.Force);
            mM33 = 0.0.FromDataType(DataType.Moment);
            mBrace1Axial = 0.0.FromDataType(DataType.Force);
            mBrace2Axial = 0.0.FromDataType(DataType.Force);
            mBrace3Axial = 0.0.FromDataType(DataType.Force);
            mBrace4Axial = 0.0.FromDataType(DataType.Force);
        }

        /// <summary>
        /// Indexing 8 matches LoadType, the last column, tying this list with keys 0 and 1 to it.
        /// The LoadType setter accepts any int, so values outside the list are not rejected here.
        /// </summary>
        [Indexing(8)]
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
                // When the stored value is null the equality test is skipped and the assignment
                // always happens.
                if (mDescription != null && mDescription.Equals(value)) return;
                mDescription = value;
            }
        }

        [Indexing(1)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force)]
        public Bentley.Structural.Units.Quantity Axial
        {
            get { return mAxial; }
            set
            { 
                if (mAxial.Equals(value)) return;
                mAxial = value;
            }
        }

        [Indexing(2)]
        [Column("LABEL_SCR_00000006", typeof(AISCStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force)]
        public Bentley.Structural.Units.Quantity V2
        {
            get { return mV2; }
            set
            { 
                if (mV2.Equals(value)) return;
                mV2 = value;
            }
        }

        [Indexing(3)]
        [Column("LABEL_SCR_0000000A", typeof(AISCStrings), Width = 50)]
        [QuantitySpecifications(DataType.Moment)]
        public Bentley.Structural.Units.Quantity M33
        {
            get { return mM33; }
            set
            { 
                if (mM33.Equals(value)) return;
                mM33 = value;
            }
        }

        /// <summary>
        /// The four brace properties share Axial's label key and width 50. They differ only in
        /// their backing field and Indexing value, 4 through 7.
        /// </summary>
        [Indexing(4)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 50)]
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

        [Indexing(5)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force)]
        public Bentley.Structural.Units.Quantity Brace2Axial
        {
            get { return mBrace2Axial; }
            set
            { 
                if (mBrace2Axial.Equals(value)) return;
                mBrace2Axial = value;
            }
        }

        [Indexing(6)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force)]
        public Bentley.Structural.Units.Quantity Brace3Axial
        {
            get { return mBrace3Axial; }
            set
            { 
                if (mBrace3Axial.Equals(value)) return;
                mBrace3Axial = value;
            }
        }

        [Indexing(7)]
        [Column("LABEL_SCR_00000004", typeof(AISCStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force)]
        public Bentley.Structural.Units.Quantity Brace4Axial
        {
            get { return mBrace4Axial; }
            set
            { 
                if (mBrace4Axial.Equals(value)) return;
                mBrace4Axial = value;
            }
        }

        [Indexing(8)]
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

    public class LoadsCVR_VM
    {
        /// <summary>
        /// Fixed at construction; Records reads from and writes to this object only.
        /// </summary>
        readonly SpreadSheetData<ILoadsCVRRecord> mData;

        /// <summary>
        /// Runs on every read of Records and returns new objects each time, so a grid that edits
        /// the returned rows changes only these copies.
        /// </summary>
        private LoadsCVRRecord_VM[] CreateRecords()
        {
            List<LoadsCVRRecord_VM> toret = new List<LoadsCVRRecord_VM>();
            foreach (ILoadsCVRRecord record in mData)
            {
                LoadsCVRRecord_VM rec = new LoadsCVRRecord_VM();
                // All nine values are copied. A property left out here would show its constructor
                // default (zero or null) in the grid rather than the stored value.
                rec.Description = record.Description;
                rec.Axial = record.Axial;
                rec.V2 = record.V2;
                rec.M33 = record.M33;
                rec.Brace1Axial = record.Brace1Axial;
                rec.Brace2Axial = record.Brace2Axial;
                rec.Brace3Axial = record.Brace3Axial;
                rec.Brace4Axial = record.Brace4Axial;
                rec.LoadType = record.LoadType;

                toret.Add(rec);
            }
            return toret.ToArray();
        }

        private void AssignRecords(LoadsCVRRecord_VM[] Records)
        {
            // Length and order follow the input: for four view rows, i runs 0 to 3 and newdata[3]
            // holds the last. A null array throws at Records.Length, and an empty one yields an
            // empty array.
            ILoadsCVRRecord[] newdata = new ILoadsCVRRecord[Records.Length];
            int i = 0;
            foreach (LoadsCVRRecord_VM record_VM in Records)
            {
                LoadsCVRRecord rec = new LoadsCVRRecord();
                // Mirrors the copy in CreateRecords and must list the same nine properties, since
                // a value missing here would not be written back.
                rec.Description = record_VM.Description;
                rec.Axial = record_VM.Axial;
                rec.V2 = record_VM.V2;
                rec.M33 = record_VM.M33;
                rec.Brace1Axial = record_VM.Brace1Axial;
                rec.Brace2Axial = record_VM.Brace2Axial;
                rec.Brace3Axial = record_VM.Brace3Axial;
                rec.Brace4Axial = record_VM.Brace4Axial;
                rec.LoadType = record_VM.LoadType;

                newdata[i] = rec;
                i++;
            }
            // The data object receives the whole array in one assignment after every row is built.
            mData.Data = newdata;
        }

        public LoadsCVR_VM(SpreadSheetData<ILoadsCVRRecord> Data)
        {
            mData = Data;
        }

        public LoadsCVRRecord_VM[] Records
        {
            get { return CreateRecords(); }
            set
            {
                AssignRecords(value);
            }
        }
    }
}
