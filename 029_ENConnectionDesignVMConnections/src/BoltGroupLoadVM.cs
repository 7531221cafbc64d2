/*
 * Maps bolt group load rows between a spreadsheet data store and grid-bindable view-model rows.
 * BoltGroupLoadRecord_VM is one row, and its attributes set column order, width, localized
 * headings and quantity types. BoltGroupLoad_VM wraps a SpreadSheetData<IBoltGroupLoadRecord>.
 * Reading Records copies every stored record into a fresh row array. Assigning Records builds new
 * records from the rows and replaces the store's data in one step. Rows are detached copies, so
 * edits reach the store only when the edited array is assigned back to Records.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Bentley.Structural.Units;
using General.ControlsBuilder;
using General.ControlsBuilder.Annotations;
using General.Core;
using ENConnectionDesign.Connections;
using ENConnectionDesign.LanguageStrings;
using SteelFrameConnectionElements;

namespace ENConnectionDesignVM.Connections
{
    /// <summary>
    /// Record representing one row in a grid of bolt group loads
    /// </summary>
    [Serializable]
    [ColumnGroupHeading("LABEL_GON_0000001D", typeof(ENStrings), 1, 2)]
    [ColumnGroupHeading("LABEL_GON_0000001E", typeof(ENStrings), 3, 4)]
    [ColumnGroupHeading("LABEL_GON_0000001F", typeof(ENStrings), 5, 5)]
    public class BoltGroupLoadRecord_VM
    {
        /// <summary>
        /// Stays null until Description is first set, which is why its setter checks for null
        /// before calling Equals.
        /// </summary>
        private string mDescription;

        private Quantity mEccentricityX;
        private Quantity mEccentricityZ;
        private Quantity mVv;
        private Quantity mVh;
        private Quantity mF;

        /// <summary>
        /// Constructor
        /// </summary>
        public BoltGroupLoadRecord_VM()
        {
            // Each field gets a zero of the matching data type, so a new row shows zeros and the
            // setters' Equals calls have a value to compare with.
            mEccentricityX = 0.0.FromDataType(DataType.Length);
            mEccentricityZ = 0.0.FromDataType(DataType.Length);
            mVv = 0.0.FromDataType(DataType.Force);
            mVh = 0.0.FromDataType(DataType.Force);
            mF = 0.0.FromDataType(DataType.Force);
        }

        /// <summary>
        /// Indexing orders the columns. The class's ColumnGroupHeading ranges 1–2, 3–4 and 5–5 line
        /// up with these indexes, which groups the two eccentricities together, Vv with Vh, and F
        /// alone, while Description at 0 sits outside any group.
        /// </summary>
        [Indexing(0)]
        [Column("LABEL_SCR_00000007", typeof(ENStrings), Width = 110.0)]
        public string Description
        {
            get { return mDescription; }
            set
            {
                // An equal value leaves the field untouched; anything else, including null, is
                // stored as given.
                if ((mDescription != null) && mDescription.Equals(value)) return;
                mDescription = value;
            }
        }

        [Indexing(1)]
        [Column("LABEL_GON_00000020", typeof(ENStrings), Width = 80.0)]
        [QuantitySpecifications(DataType.Length, false)]
        public Quantity EccentricityX
        {
            get { return mEccentricityX; }
            set
            {
                if (mEccentricityX.Equals(value)) return;
                mEccentricityX = value;
            }
        }

        [Indexing(2)]
        [Column("LABEL_GON_00000021", typeof(ENStrings), Width = 80.0)]
        [QuantitySpecifications(DataType.Length, false)]
        public Quantity EccentricityZ
        {
            get { return mEccentricityZ; }
            set
            {
                if (mEccentricityZ.Equals(value)) return;
                mEccentricityZ = value;
            }
        }

        [Indexing(3)]
        [Column("LABEL_GON_00000022", typeof(ENStrings), Width = 60.0)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity Vv
        {
            get { return mVv; }
            set
            {
                if (mVv.Equals(value)) return;
                mVv = value;
            }
        }

        [Indexing(4)]
        [Column("LABEL_GON_00000023", typeof(ENStrings), Width = 60.0)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity Vh
        {
            get { return mVh; }
            set
            {
                if (mVh.Equals(value)) return;
                mVh = value;
            }
        }

        [Indexing(5)]
        [Column("LABEL_GON_00000024", typeof(ENStrings), Width = 60.0)]
        [QuantitySpecifications(DataType.Force, false)]
        public Quantity F
        {
            get { return mF; }
            set
            {
                if (mF.Equals(value)) return;
                mF = value;
            }
        }
    }

    /// <summary>
    /// View model for the bolt group load grid
    /// </summary>
    public class BoltGroupLoad_VM
    {
        /// <summary>
        /// The backing store; this view model keeps no rows of its own, so every read and write of
        /// Records goes through it.
        /// </summary>
        private readonly SpreadSheetData<IBoltGroupLoadRecord> mData;

        /// <summary>
        /// Walks the store in enumeration order and copies each record's six values onto a new row,
        /// so an empty store gives an empty array and repeated reads give distinct arrays.
        /// </summary>
        private BoltGroupLoadRecord_VM[] CreateRecords()
        {
            var VMs = new List<BoltGroupLoadRecord_VM>();
            foreach (var Member in mData)
            {
                var VM = new BoltGroupLoadRecord_VM();

                VM.Description = Member.Description;
                VM.EccentricityX = Member.EccentricityX;
                VM.EccentricityZ = Member.EccentricityZ;
                VM.Vv = Member.Vv;
                VM.Vh = Member.Vh;
                VM.F = Member.F;

                VMs.Add(VM);
            }
            return VMs.ToArray();
        }
        private void AssignRecords(BoltGroupLoadRecord_VM[] Records)
        {
            // The output array is sized from the input, so a null Records value fails here before
            // the store is touched.
            var Data = new IBoltGroupLoadRecord[Records.Length];
            var i = 0;
            foreach (var VM in Records)
            {
                // A new record is made for each row rather than reusing stored ones, so the store
                // ends up holding only the values copied here.
                var Member = new BoltGroupLoadRecord();

                Member.Description = VM.Description;
                Member.EccentricityX = VM.EccentricityX;
                Member.EccentricityZ = VM.EccentricityZ;
                Member.Vv = VM.Vv;
                Member.Vh = VM.Vh;
                Member.F = VM.F;
                
                Data[i] = Member;
                i++;
            }
            // The whole array replaces the store's data at once, keeping row order; an empty input
            // leaves the store with an empty array.
            mData.Data = Data;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public BoltGroupLoad_VM(SpreadSheetData<IBoltGroupLoadRecord> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// List of view model rows
        /// </summary>
        public BoltGroupLoadRecord_VM[] Records
        {
            // Each get rebuilds the rows from the store, so changes made to a returned row are
            // lost unless that array is assigned back.
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
    }
}
