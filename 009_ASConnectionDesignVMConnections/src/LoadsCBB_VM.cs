/*
 * Adapts stored connection load records to and from grid rows. LoadsCBB_VM wraps a SpreadSheetData
 * of ILoadsCBBRecord. Reading its Records property copies every stored record into a new
 * LoadsCBBRecord_VM row. Assigning the property copies every row into a new LoadsCBBRecord and
 * replaces the stored data in one step. Attributes on the row class set the grid columns: Indexing
 * values 0 to 15 give each column's position, and the ColumnGroupHeading ranges group those
 * positions under headings.
 */
using ASConnectionDesign.Connections;
using ASConnectionDesign.LanguageStrings;
using General.Core;
using General.ControlsBuilder.Annotations;
using Core = General.Core;

namespace ASConnectionDesignVM.Connections
{
    /// <summary>
    /// The two numbers in each heading line up with the Indexing values below. Range 1 to 3 covers
    /// Axial, V2 and M33; 4 to 6 covers the LeftBeam trio; 7 to 10 covers the four Col values; 11
    /// to 14 gives each brace its own heading.
    /// </summary>
    [ColumnGroupHeading("LABEL_SER_00000004", typeof(ASStrings), 0, 0)]
    [ColumnGroupHeading("LABEL_SER_00000012", typeof(ASStrings), 1, 3)]
    [ColumnGroupHeading("LABEL_SER_00000013", typeof(ASStrings), 4, 6)]
    [ColumnGroupHeading("LABEL_SER_00000005", typeof(ASStrings), 7, 10)]
    [ColumnGroupHeading("LABEL_SER_00000018", typeof(ASStrings), 11, 11)]
    [ColumnGroupHeading("LABEL_SER_00000019", typeof(ASStrings), 12, 12)]
    [ColumnGroupHeading("LABEL_SER_0000001A", typeof(ASStrings), 13, 13)]
    [ColumnGroupHeading("LABEL_SER_0000001B", typeof(ASStrings), 14, 14)]
    [System.Serializable]
    public class LoadsCBBRecord_VM
    {
        /// <summary>
        /// Each quantity starts at zero with the Force or Moment data type named in its
        /// QuantitySpecifications attribute. Description stays null and LoadType stays 0 until
        /// values are copied in.
        /// </summary>
        public LoadsCBBRecord_VM()
        {
            mAxial = QuantityExtensions.FromDataType(0, DataType.Force);
            mV2 = QuantityExtensions.FromDataType(0, DataType.Force);
            mM33 = QuantityExtensions.FromDataType(0, DataType.Moment);
            mLeftBeamAxial = QuantityExtensions.FromDataType(0, DataType.Force);
            mLeftBeamV2 = QuantityExtensions.FromDataType(0, DataType.Force);
            mLeftBeamM3 = QuantityExtensions.FromDataType(0, DataType.Moment);
            mColAxial = QuantityExtensions.FromDataType(0, DataType.Force);
            mColV2 = QuantityExtensions.FromDataType(0, DataType.Force);
            mColM3 = QuantityExtensions.FromDataType(0, DataType.Moment);
            mColM2 = QuantityExtensions.FromDataType(0, DataType.Moment);
            mBrace1Axial = QuantityExtensions.FromDataType(0, DataType.Force);
            mBrace2Axial = QuantityExtensions.FromDataType(0, DataType.Force);
            mBrace3Axial = QuantityExtensions.FromDataType(0, DataType.Force);
            mBrace4Axial = QuantityExtensions.FromDataType(0, DataType.Force);
        }

        private string mDescription;
        [Column("LABEL_SER_00000006", typeof(ASStrings), Width = 110)]
        [Core.Indexing(0)]
        public string Description
        {
            get { return mDescription; }
            // The setter returns early only when the current value is non-null and equal. A null
            // current value is always overwritten, so the first copy into a fresh row always
            // lands.
            set { if (mDescription != null && mDescription.Equals(value)) return; mDescription = value; }
        }


        /// <summary>
        /// Indexing(1) makes this the first column of the 1 to 3 group. Its label is reused by
        /// every other axial column, so only the group heading tells them apart.
        /// </summary>
        private Bentley.Structural.Units.Quantity mAxial;
        [Column("LABEL_SER_00000007", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force, false)]
        [Core.Indexing(1)]
        public Bentley.Structural.Units.Quantity Axial
        {
            get
            { return mAxial; }
            // Every quantity setter below uses this same guard, with the Quantity type's own
            // Equals deciding whether a write is skipped.
            set
            { if (mAxial.Equals(value)) return; mAxial = value; }
        }

        private Bentley.Structural.Units.Quantity mV2;
        [Column("LABEL_SER_00000008", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force, false)]
        [Core.Indexing(2)]
        public Bentley.Structural.Units.Quantity V2
        {
            get
            { return mV2; }
            set
            { if (mV2.Equals(value)) return; mV2 = value; }
        }

        private Bentley.Structural.Units.Quantity mM33;
        [Column("LABEL_SER_0000000B", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.Moment, false)]
        [Core.Indexing(3)]
        public Bentley.Structural.Units.Quantity M33
        {
            get
            { return mM33; }
            set
            { if (mM33.Equals(value)) return; mM33 = value; }
        }

        /// <summary>
        /// The LeftBeam columns (Indexing 4 to 6) reuse the axial, shear and moment labels of the
        /// first group.
        /// </summary>
        private Bentley.Structural.Units.Quantity mLeftBeamAxial;
        [Column("LABEL_SER_00000007", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force, false)]
        [Core.Indexing(4)]
        public Bentley.Structural.Units.Quantity LeftBeamAxial
        {
            get
            { return mLeftBeamAxial; }
            set
            { if (mLeftBeamAxial.Equals(value)) return; mLeftBeamAxial = value; }
        }

        private Bentley.Structural.Units.Quantity mLeftBeamV2;
        [Column("LABEL_SER_00000008", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force, false)]
        [Core.Indexing(5)]
        public Bentley.Structural.Units.Quantity LeftBeamV2
        {
            get
            { return mLeftBeamV2; }
            set
            { if (mLeftBeamV2.Equals(value)) return; mLeftBeamV2 = value; }
        }

        private Bentley.Structural.Units.Quantity mLeftBeamM3;
        [Column("LABEL_SER_0000000B", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.Moment, false)]
        [Core.Indexing(6)]
        public Bentley.Structural.Units.Quantity LeftBeamM3
        {
            get
            { return mLeftBeamM3; }
            set
            { if (mLeftBeamM3.Equals(value)) return; mLeftBeamM3 = value; }
        }

        /// <summary>
        /// The Col group spans Indexing 7 to 10. It is the only group with a fourth column, ColM2,
        /// which has its own label.
        /// </summary>
        private Bentley.Structural.Units.Quantity mColAxial;
        [Column("LABEL_SER_00000007", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force, false)]
        [Core.Indexing(7)]
        public Bentley.Structural.Units.Quantity ColAxial
        {
            get
            { return mColAxial; }
            set
            { if (mColAxial.Equals(value)) return; mColAxial = value; }
        }

        private Bentley.Structural.Units.Quantity mColV2;
        [Column("LABEL_SER_00000008", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force, false)]
        [Core.Indexing(8)]
        public Bentley.Structural.Units.Quantity ColV2
        {
            get
            { return mColV2; }
            set
            { if (mColV2.Equals(value)) return; mColV2 = value; }
        }

        private Bentley.Structural.Units.Quantity mColM3;
        [Column("LABEL_SER_0000000B", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.Moment, false)]
        [Core.Indexing(9)]
        public Bentley.Structural.Units.Quantity ColM3
        {
            get
            { return mColM3; }
            set
            { if (mColM3.Equals(value)) return; mColM3 = value; }
        }

        private Bentley.Structural.Units.Quantity mColM2;
        [Column("LABEL_SER_0000000A", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.Moment, false)]
        [Core.Indexing(10)]
        public Bentley.Structural.Units.Quantity ColM2
        {
            get
            { return mColM2; }
            set
            { if (mColM2.Equals(value)) return; mColM2 = value; }
        }

        /// <summary>
        /// Brace axial forces occupy Indexing 11 to 14. Each one sits alone under a separate
        /// single-column group heading.
        /// </summary>
        private Bentley.Structural.Units.Quantity mBrace1Axial;
        [Column("LABEL_SER_00000007", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force, false)]
        [Core.Indexing(11)]
        public Bentley.Structural.Units.Quantity Brace1Axial
        {
            get
            { return mBrace1Axial; }
            set
            { if (mBrace1Axial.Equals(value)) return; mBrace1Axial = value; }
        }

        private Bentley.Structural.Units.Quantity mBrace2Axial;
        [Column("LABEL_SER_00000007", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force, false)]
        [Core.Indexing(12)]
        public Bentley.Structural.Units.Quantity Brace2Axial
        {
            get
            { return mBrace2Axial; }
            set
            { if (mBrace2Axial.Equals(value)) return; mBrace2Axial = value; }
        }

        private Bentley.Structural.Units.Quantity mBrace3Axial;
        [Column("LABEL_SER_00000007", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force, false)]
        [Core.Indexing(13)]
        public Bentley.Structural.Units.Quantity Brace3Axial
        {
            get
            { return mBrace3Axial; }
            set
            { if (mBrace3Axial.Equals(value)) return; mBrace3Axial = value; }
        }

        private Bentley.Structural.Units.Quantity mBrace4Axial;
        [Column("LABEL_SER_00000007", typeof(ASStrings), Width = 50)]
        [QuantitySpecifications(DataType.Force, false)]
        [Core.Indexing(14)]
        public Bentley.Structural.Units.Quantity Brace4Axial
        {
            get
            { return mBrace4Axial; }
            set
            { if (mBrace4Axial.Equals(value)) return; mBrace4Axial = value; }
        }

        /// <summary>
        /// Holds the selected key from LoadTypeItems rather than its displayed text.
        /// </summary>
        private int mLoadType;
        /// <summary>
        /// Shares Indexing(15) with the LoadType property, so this ValuesList supplies the dropdown
        /// choices for that column. Only keys 0 and 2 are offered; a stored key of 1 or any other
        /// value has no matching entry.
        /// </summary>
        [Core.Indexing(15)]
        [ValuesList]
        public static DisplayedKeyValuePair<int>[] LoadTypeItems()
        {
            return new DisplayedKeyValuePair<int>[] { new DisplayedKeyValuePair<int>(0, ASStrings.DROPDOWN_SER_00000001), 
                                                      new DisplayedKeyValuePair<int>(2, ASStrings.DROPDOWN_SER_00000002) };
        }


        /// <summary>
        /// The setter does not check the value against LoadTypeItems. Any integer copied from a
        /// record is kept and written back unchanged.
        /// </summary>
        [Core.Indexing(15)]
        [Column("LABEL_SER_00000017", typeof(ASStrings), Width = 100)]
        public int LoadType
        {
            get
            { return mLoadType; }
            set
            { if (mLoadType.Equals(value)) return; mLoadType = value; }
        }
    }

    /// <summary>
    /// The grid-facing wrapper that builds row arrays from the held data and writes edited arrays
    /// back to it.
    /// </summary>
    public class LoadsCBB_VM
    {
        /// <summary>
        /// The wrapper holds this reference without copying it. AssignRecords replaces its Data, so
        /// whoever passed it to the constructor sees the new records.
        /// </summary>
        private readonly SpreadSheetData<ILoadsCBBRecord> mData;

        /// <summary>
        /// A new array is built on every call. For example, two reads of Records give two separate
        /// arrays whose rows are not linked to each other or to the stored records. Empty data
        /// gives an empty array.
        /// </summary>
        private LoadsCBBRecord_VM[] CreateRecords()
        {
            System.Collections.Generic.List<LoadsCBBRecord_VM> Records = new System.Collections.Generic.List<LoadsCBBRecord_VM>();
            foreach (ILoadsCBBRecord Record in mData)
            {
                LoadsCBBRecord_VM VM = new LoadsCBBRecord_VM();
                
                // The row's own setters do the copying. Because each row is new, the equality
                // guards never block these first assignments.
                VM.Description = Record.Description;
                VM.Axial = Record.Axial;
                VM.V2 = Record.V2;
                VM.M33 = Record.M33;
                VM.LeftBeamAxial = Record.LeftBeamAxial;
                VM.LeftBeamV2 = Record.LeftBeamV2;
                VM.LeftBeamM3 = Record.LeftBeamM3;
                VM.ColAxial = Record.ColAxial;
                VM.ColV2 = Record.ColV2;
                VM.ColM3 = Record.ColM3;
                VM.ColM2 = Record.ColM2;
                VM.Brace1Axial = Record.Brace1Axial;
                VM.Brace2Axial = Record.Brace2Axial;
                VM.Brace3Axial = Record.Brace3Axial;
                VM.Brace4Axial = Record.Brace4Axial;
                // LoadType is copied as a raw key with no check against the dropdown entries.
                VM.LoadType = Record.LoadType;

                Records.Add(VM);
            }
            // Rows keep the order in which mData enumerates the records, and AssignRecords writes
            // them back in that order.
            return Records.ToArray();
        }

        /// <summary>
        /// Converts grid rows back into stored records. A null array throws at Records.Length, and
        /// a null element throws when its Description is read. In both cases the throw happens
        /// before mData is touched.
        /// </summary>
        private void AssignRecords(LoadsCBBRecord_VM[] Records)
        {
            // Sized to the incoming array so that i fills each slot in order. A row removed in the
            // grid simply has no record here.
            ILoadsCBBRecord[] Stirrups = new ILoadsCBBRecord[Records.Length];
            int i = 0;
            foreach (LoadsCBBRecord_VM Record in Records)
            {
                // Every row becomes a new concrete record; no existing record object is reused or
                // updated in place.
                LoadsCBBRecord tRecord = new LoadsCBBRecord();

                tRecord.Description = Record.Description;
                tRecord.Axial = Record.Axial;
                tRecord.V2 = Record.V2;
                tRecord.M33 = Record.M33;
                tRecord.LeftBeamAxial = Record.LeftBeamAxial;
                tRecord.LeftBeamV2 = Record.LeftBeamV2;
                tRecord.LeftBeamM3 = Record.LeftBeamM3;
                tRecord.ColAxial = Record.ColAxial;
                tRecord.ColV2 = Record.ColV2;
                tRecord.ColM3 = Record.ColM3;
                tRecord.ColM2 = Record.ColM2;
                tRecord.Brace1Axial = Record.Brace1Axial;
                tRecord.Brace2Axial = Record.Brace2Axial;
                tRecord.Brace3Axial = Record.Brace3Axial;
                tRecord.Brace4Axial = Record.Brace4Axial;
                tRecord.LoadType = Record.LoadType;

                Stirrups[i++] = tRecord;
            }
            // One assignment replaces all stored records at once. If three rows were read, one was
            // edited and the array assigned back, all three records are rebuilt from the rows.
            mData.Data = Stirrups;
        }

        /// <summary>
        /// The reference is stored without a null check. A null Data only fails later, when Records
        /// is read or assigned.
        /// </summary>
        public LoadsCBB_VM(SpreadSheetData<ILoadsCBBRecord> Data)
        {
            mData = Data;
        }

        /// <summary>
        /// Changing a row returned by the getter does not change the stored data. The edited array
        /// must be assigned back through this setter before mData reflects the change.
        /// </summary>
        public LoadsCBBRecord_VM[] Records
        {
            get { return CreateRecords(); }
            set { AssignRecords(value); }
        }
    }
}
